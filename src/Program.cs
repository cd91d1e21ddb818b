/*
 * Runs Form_Tools as the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace ExpressTools
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form_Tools());
        }
    }
}
