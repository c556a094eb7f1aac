/*
 * Checks that the point-swap form changes only the selected beams, and that model.xml stays absent
 * when there is no model to connect to.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace TeklaChnTools.Tests
{
    public class BeamPointChangeTests
    {
        [Fact]
        public void SwapsTheStartAndEndPointsOfTheSelectedBeamsOnly()
        {
            string folder = Ui.UseModel("<beam id='1' start='0,0,0' end='6000,0,500' selected='true'/>" +
                                        "<beam id='2' start='1,2,3' end='4,5,6'/>");
            List<string> messages = Ui.Click(new frmBeamPointChange(), "cmd_ok");
            Assert.Equal(new List<string> { "起始点转置完成!" }, messages);
            // Beam 1 alone is marked selected, so its two ends trade places while beam 2 keeps
            // start 1,2,3.
            Assert.Equal("6000,0,500", (string)Ui.Committed(folder, 1).Attribute("start"));
            Assert.Equal("0,0,0", (string)Ui.Committed(folder, 1).Attribute("end"));
            Assert.Equal("1,2,3", (string)Ui.Committed(folder, 2).Attribute("start"));
        }

        [Fact]
        public void NotConnectedSaysSoAndWritesNoModel()
        {
            string folder = Ui.UseModel(null);
            Assert.Equal(new List<string> { "未能连接TS软件，请先打开TS软件!" }, Ui.Click(new frmBeamPointChange(), "cmd_ok"));
            // Without a connection the form shows its message and never reaches CommitChanges, so
            // no model.xml appears.
            Assert.False(File.Exists(Path.Combine(folder, "model.xml")));
        }
    }
}
