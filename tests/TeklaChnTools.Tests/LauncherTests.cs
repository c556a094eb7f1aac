/*
 * Checks that each launcher button opens its tool window, and that the bolt button reports the
 * spacings of selected bolt arrays only.
 */
using System.Collections.Generic;
using Xunit;

namespace TeklaChnTools.Tests
{
    public class LauncherTests
    {
        [Fact]
        public void EachToolButtonOpensItsWindow()
        {
            // An empty body still writes an empty model file.
            Ui.UseModel("");
            frm_model_tools launcher = new frm_model_tools();
            Assert.Equal(new List<string> { "frmBeamPointChange" }, Ui.Click(launcher, "cmd_beam_point_change"));
            Assert.Equal(new List<string> { "frmModifyAssemblyOrPartPrefix" }, Ui.Click(launcher, "cmd_modify_assembly"));
            Assert.Equal(new List<string> { "frmGAMarkChecking" }, Ui.Click(launcher, "cmd_ga_mark_checking"));
            Assert.Equal(new List<string> { "frmCreateModelByExcel" }, Ui.Click(launcher, "cmd_create_model_by_excel"));
        }

        [Fact]
        public void BoltButtonShowsTheXSpacingsOfTheSelectedBoltArrays()
        {
            // Beam 3 is selected but is no bolt array, and array 2 is unselected, so only arrays 1
            // and 4 count.
            Ui.UseModel("<boltarray id='1' distX='70 80' selected='true'/><boltarray id='2' distX='55' />" +
                        "<beam id='3' selected='true'/><boltarray id='4' distX='100' selected='true'/>");
            List<string> messages = Ui.Click(new frm_model_tools(), "cmd_get_bolt_distX");
            // A single message box is expected, with one line per array in model order.
            Assert.Equal(new List<string> { "70 80" + System.Environment.NewLine + "100" }, messages);
        }
    }
}
