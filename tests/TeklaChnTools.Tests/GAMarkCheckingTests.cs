/*
 * Checks the GA mark check form against a model whose drawing marks are compared with an
 * Assembly_list.xsr report in the model's Reports folder. The checks cover loading both lists,
 * finding report positions the drawing lacks and exporting them to a text file. They also cover
 * refusing when the drawing, the report or the lists are missing, and counting reinforcement
 * groups with button1.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TeklaChnTools.Tests
{
    public class GAMarkCheckingTests
    {
        /// <summary>
        /// Beams 1 and 2 carry positions A and B; the first view marks part 2 and holds an empty
        /// mark, and the second marks part 1 beside a reinforcement group.
        /// </summary>
        private const string Drawing =
            "<beam id='1' ASSEMBLY_POS='A'/><beam id='2' ASSEMBLY_POS='B'/>" +
            "<drawing><view><mark content='ASSEMBLY_POS' parts='2'/><part model='2'/><mark content=''/></view>" +
            "<view><mark content='ASSEMBLY_POS' parts='1'/><reinforcementgroup/></view></drawing>";

        private static List<string> Items(Form form, string list)
        {
            // Cast<string> throws if the list holds any item that is not a string.
            return Ui.Get<ListBox>(form, list).Items.Cast<string>().ToList();
        }

        [Fact]
        public void ListsExportsTheReportMarksTheDrawingLacks()
        {
            string folder = Ui.UseModel(Drawing);
            Directory.CreateDirectory(Path.Combine(folder, "Reports"));
            File.WriteAllLines(Path.Combine(folder, "Reports", "Assembly_list.xsr"), new[] {
                "Assembly list", "", "----", "Assembly pos   Quantity", "----", "",
                "B       1", "A       2",
                "----", "Total   3", "" });
            frmGAMarkChecking form = new frmGAMarkChecking();

            Assert.Empty(Ui.Click(form, "cmd_get_data"));
            // Report quantity 2 for A is expected to list A twice, while the drawing's two marks
            // give A and B once each.
            Assert.Equal(new List<string> { "A", "A", "B" }, Items(form, "list_report"));
            Assert.Equal(new List<string> { "A", "B" }, Items(form, "list_drawing"));

            Assert.Equal(new List<string> { "检查完成！!" }, Ui.Click(form, "cmd_checking"));
            // Only one of the two A entries is matched by a drawing mark, so a single A is the
            // expected result.
            Assert.Equal(new List<string> { "A" }, Items(form, "list_result"));

            string result = folder + "\\GADrawing_Checking.txt";
            Assert.Equal(new List<string> { "导出到 " + result + " 完成！" }, Ui.Click(form, "cmd_export"));
            Assert.Equal(new[] { "A" }, File.ReadAllLines(Path.Combine(folder, "GADrawing_Checking.txt")));
        }

        [Fact]
        public void RefusesWithoutDrawingReportOrAnythingToCompare()
        {
            Ui.UseModel("");
            frmGAMarkChecking form = new frmGAMarkChecking();
            Assert.Equal(new List<string> { "请打开一张布置图纸！" }, Ui.Click(form, "cmd_get_data"));
            Assert.Equal(new List<string> { "无可比较对象！" }, Ui.Click(form, "cmd_checking"));
            Assert.Equal(new List<string> { "文件路径不存在！" }, Ui.Click(form, "cmd_export"));

            Ui.UseModel(Drawing);
            form = new frmGAMarkChecking();
            Assert.Equal(new List<string> { "Assembly_list.xsr报表文件不存在，请先生成报表文件" }, Ui.Click(form, "cmd_get_data"));
        }

        [Fact]
        public void TestButtonCountsTheReinforcementGroupsOfAView()
        {
            Ui.UseModel("<drawing><view><reinforcementgroup/><part model='1'/><mark content=''/><reinforcementgroup/></view></drawing>");
            Assert.Equal(new List<string> { "2" }, Ui.Click(new frmGAMarkChecking(), "button1"));
        }
    }
}
