/*
 * Declares an enum with one member, AddInfo, whose value is zero.
 */
using System.Windows.Forms;

namespace ExpressTools
{
    public enum FrmInfo
    {
        AddInfo=0,
    }
}
