/*
 * Checks that the Excel form inserts one beam per sheet row, and that it inserts nothing when the
 * path is empty or the file cannot be opened.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace TeklaChnTools.Tests
{
    public class CreateModelByExcelTests
    {
        [Fact]
        public void EachRowOfTheSheetBecomesABeam()
        {
            string folder = Ui.UseModel("<beam id='1'/>");
            frmCreateModelByExcel form = new frmCreateModelByExcel();
            Ui.Get<TextBox>(form, "txt_path").Text = Path.GetFullPath("beams.xlsx");
            Assert.Equal(new List<string> { "自动建模完成，共创建 2 根构件!" }, Ui.Click(form, "cmd_ok"));
            // The model already holds id 1, so NextId gives the new beams 2 and 3; the unset
            // numbering prefixes are written as empty attributes.
            Assert.Equal("<beam id=\"2\" name=\"GL1\" profile=\"HN400*200\" material=\"Q345B\" partPrefix=\"\" assemblyPrefix=\"\" start=\"0,0,3000\" end=\"8000,0,3000\" />",
                Ui.Committed(folder, 2).ToString());
            Assert.Equal("<beam id=\"3\" name=\"GL2\" profile=\"H300*150*6.5*9\" material=\"Q235B\" partPrefix=\"\" assemblyPrefix=\"\" start=\"0,4000,3000\" end=\"8000,4000,3000\" />",
                Ui.Committed(folder, 3).ToString());
        }

        [Fact]
        public void EmptyPathOrUnreadableFileInsertsNothing()
        {
            string folder = Ui.UseModel("<beam id='1'/>");
            frmCreateModelByExcel form = new frmCreateModelByExcel();
            Assert.Equal(new List<string> { "请先选择Excel文件！" }, Ui.Click(form, "cmd_ok"));

            Ui.Get<TextBox>(form, "txt_path").Text = Path.Combine(folder, "missing.xlsx");
            // File.Open throws FileNotFoundException, whose ToString text is the only message, and
            // the model keeps its single beam because nothing was inserted.
            Assert.Contains("FileNotFoundException", Ui.Click(form, "cmd_ok").Single());
            Assert.Single(XDocument.Load(Path.Combine(folder, "model.xml")).Root.Elements());
        }
    }
}
