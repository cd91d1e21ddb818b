using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExpressTools.config;
using Xunit;

namespace ExpressTools.Tests
{
    /// <summary>The config files: the names FrmAdd saves and suggests, and XmlHelper's look-ups.</summary>
    public class ConfigTests : Ui
    {
        /// <summary>A name saved through FrmAdd is suggested by the next FrmAdd.</summary>
        [Fact]
        public void SavedNameIsSuggestedByTheNextFrmAdd()
        {
            InChild(() =>
            {
                string file = Path.Combine(Dir, "config", "AccountList.xml");
                string before = File.ReadAllText(file);
                try
                {
                    FrmAdd frm = new FrmAdd();
                    Set(frm, "textBox_C_NAME", "赵六");
                    frm.save();
                    Assert.Contains("赵六", Get<TextBox>(new FrmAdd(), "textBox_C_NAME").AutoCompleteCustomSource.Cast<string>());
                }
                finally
                {
                    File.WriteAllText(file, before);
                }
            });
        }

        /// <summary>getNodeValue takes the child that carries the attribute, and no value where there is no child.</summary>
        [Fact]
        public void XmlHelperReadsTheChildWithTheAttribute()
        {
            XmlHelper helper = new XmlHelper("<root><list><acc accName=\"a\">张三</acc><acc name=\"accName\">李四</acc></list><empty /></root>");
            Assert.Equal("张三", helper.getNodeValue("root/list", "accName"));
            Assert.Null(helper.getNodeValue("root/empty", "accName"));
            Assert.Null(helper.getNodeValue("root/missing", "accName"));
        }
    }
}
