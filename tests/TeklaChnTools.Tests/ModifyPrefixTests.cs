/*
 * Drives the prefix editing window by setting its controls by field name, clicking OK and reading
 * back the committed model.xml: only the chosen prefix of selected parts changes, and without a
 * model nothing is written.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TeklaChnTools.Tests
{
    public class ModifyPrefixTests
    {
        /// <summary>
        /// Parts 1 and 3 are selected, part 2 is unselected, and bolt array 4 is selected but has
        /// no prefixes.
        /// </summary>
        private const string Parts =
            "<beam id='1' partPrefix='P' assemblyPrefix='GZ' selected='true'/>" +
            "<beam id='2' partPrefix='P' assemblyPrefix='GZ'/>" +
            "<polybeam id='3' partPrefix='PL' assemblyPrefix='GB' selected='true'/>" +
            "<boltarray id='4' distX='70' selected='true'/>";

        [Fact]
        public void AddsTextBeforeThePartPrefixOfTheSelectedParts()
        {
            string folder = Ui.UseModel(Parts);
            frmModifyAssemblyOrPartPrefix form = new frmModifyAssemblyOrPartPrefix();
            // Only the added text is set, so the click adds it before the part prefix: P becomes
            // AP and PL becomes APL.
            Ui.Get<TextBox>(form, "txt_add_string").Text = "A";
            Assert.Equal(new List<string> { "零件前缀更新完成!" }, Ui.Click(form, "cmd_ok"));
            Assert.Equal("AP", (string)Ui.Committed(folder, 1).Attribute("partPrefix"));
            Assert.Equal("APL", (string)Ui.Committed(folder, 3).Attribute("partPrefix"));
            Assert.Equal("GZ", (string)Ui.Committed(folder, 1).Attribute("assemblyPrefix"));
            Assert.Equal("P", (string)Ui.Committed(folder, 2).Attribute("partPrefix"));
            // The bolt array must come back attribute for attribute as written, with no prefix
            // attributes added.
            Assert.Equal("<boltarray id=\"4\" distX=\"70\" selected=\"true\" />", Ui.Committed(folder, 4).ToString());
        }

        [Fact]
        public void ReplacesTextInTheAssemblyPrefixOfTheSelectedParts()
        {
            string folder = Ui.UseModel(Parts);
            frmModifyAssemblyOrPartPrefix form = new frmModifyAssemblyOrPartPrefix();
            // Ticking modify and the assembly option replaces text in the assembly prefix: G to K
            // turns GZ into KZ and GB into KB.
            Ui.Get<CheckBox>(form, "chk_modify").Checked = true;
            Ui.Get<RadioButton>(form, "rad_assembly").Checked = true;
            Ui.Get<TextBox>(form, "txt_old_string").Text = "G";
            Ui.Get<TextBox>(form, "txt_new_string").Text = "K";
            Assert.Equal(new List<string> { "构件前缀更新完成!" }, Ui.Click(form, "cmd_ok"));
            Assert.Equal("KZ", (string)Ui.Committed(folder, 1).Attribute("assemblyPrefix"));
            Assert.Equal("KB", (string)Ui.Committed(folder, 3).Attribute("assemblyPrefix"));
            Assert.Equal("P", (string)Ui.Committed(folder, 1).Attribute("partPrefix"));
            Assert.Equal("GZ", (string)Ui.Committed(folder, 2).Attribute("assemblyPrefix"));
        }

        [Fact]
        public void NotConnectedSaysSoAndChangesNothing()
        {
            // A null body writes no model.xml, so the form reports no connection and must not
            // create the file.
            string folder = Ui.UseModel(null);
            frmModifyAssemblyOrPartPrefix form = new frmModifyAssemblyOrPartPrefix();
            Ui.Get<TextBox>(form, "txt_add_string").Text = "A";
            Assert.Equal(new List<string> { "未能连接TS软件，请先打开TS软件!" }, Ui.Click(form, "cmd_ok"));
            Assert.False(File.Exists(Path.Combine(folder, "model.xml")));
        }
    }
}
