/*
 * Rewrites the assembly or part numbering prefix of each part selected in the open Tekla
 * Structures model, either by putting a text in front of it or by replacing a substring within it.
 * The two check boxes work as one either-or switch, kept that way by their paired handlers, and
 * the radio buttons pick which prefix is changed. The update button connects to the model, edits
 * and modifies each selected part, commits once, and reports the result.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Filtering;
using Tekla.Structures.Filtering.Categories;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.ModelInternal;
using TSRemote = Tekla.Structures.Model;

namespace TeklaChnTools
{
    public partial class frmModifyAssemblyOrPartPrefix : Form
    {
        public frmModifyAssemblyOrPartPrefix()
        {
            InitializeComponent();
        }

        private void cmd_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmModifyAssemblyOrPartPrefix_Load(object sender, EventArgs e)
        {
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            TSRemote.ModelObjectEnumerator moe;

            TSRemote.Model model;
            Tekla.Structures.Model.UI.ModelObjectSelector moSelector;
            
            model = new Model();

            // GetConnectionStatus is false when no running Tekla Structures instance answers; then
            // nothing is read and only the message in the else branch is shown.
            if (model.GetConnectionStatus())
            {
                // An empty field only raises a notice and the update still runs: an empty add text
                // leaves each prefix as it was, and an empty old text is skipped below.
                if (chk_add.Checked)
                {
                    if (txt_add_string.Text == "")
                        MessageBox.Show("注意：要增加的字符为空！", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Information );
                }
                if (chk_modify.Checked)
                {
                    if (txt_old_string.Text == "")
                        MessageBox.Show("注意：要被替换的字符为空！", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Information );
                    if (txt_new_string.Text == "")
                        MessageBox.Show("注意：要替换的字符为空！", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Information );
                }


                try
                {

                    // 选择模型对象 
                    moSelector = new ModelObjectSelector();
                    // Reads the objects currently selected in the Tekla user interface, not the
                    // whole model.
                    moe = moSelector.GetSelectedObjects();

                    // ns only holds the prefix as read before any edit, so both branches below
                    // start from the original value.
                    NumberingSeries ns = new NumberingSeries();
                    int failed = 0;

                    while (moe.MoveNext())
                    {
                        // Selected objects that are not parts cast to null and are passed over.
                        var part = moe.Current as Part;

                        if (part != null)
                        {
                            if (rad_assembly.Checked)
                            {
                                ns.Prefix = part.AssemblyNumber.Prefix;

                                if (chk_add.Checked)
                                {
                                    // Example: prefix "B" with add text "X" becomes "XB".
                                    part.AssemblyNumber.Prefix = txt_add_string.Text +ns.Prefix;
                                }

                                if (chk_modify.Checked)
                                {
                                    // string.Replace throws on an empty old value, which is why
                                    // this check is needed; it replaces every occurrence, so old
                                    // "B" and new "C" turn "BAB" into "CAC", and an empty new text
                                    // deletes the matches.
                                    if (txt_old_string.Text != "")
                                        part.AssemblyNumber.Prefix = ns.Prefix.Replace(txt_old_string.Text, txt_new_string.Text);
                                }
                            }
                            else
                            {
                                // The same steps as the assembly branch, applied to the part's own
                                // numbering prefix.
                                ns.Prefix = part.PartNumber.Prefix;
                                if (chk_add.Checked)
                                {
                                    part.PartNumber.Prefix = txt_add_string.Text + ns.Prefix;
                                }

                                if (chk_modify.Checked)
                                {
                                    if (txt_old_string.Text != "")
                                        part.PartNumber.Prefix = ns.Prefix.Replace(txt_old_string.Text, txt_new_string.Text);
                                }
                            }
                            // A part whose Modify is rejected keeps its prefix and is counted, so
                            // the message below does not report it as updated.
                            if (!part.Modify())
                                failed++;
                        }
                    }

                    // A single commit after the loop sends all accepted modifications to the
                    // model; an exception thrown earlier skips it.
                    model.CommitChanges();

                    if (failed > 0)
                        MessageBox.Show("有 " + failed + " 个零件的前缀未能更新!", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else if (rad_assembly.Checked)
                        MessageBox.Show("构件前缀更新完成!", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show("零件前缀更新完成!", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception e1)
                {
                    // Shows the full exception text and leaves the form open.
                    MessageBox.Show(e1.ToString());
                }
            }
            else
            {
                MessageBox.Show("未能连接TS软件，请先打开TS软件!", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void chk_add_CheckedChanged(object sender, EventArgs e)
        {
            
            // Keeps exactly one of the two boxes checked. Unchecking chk_add sets chk_modify to
            // true, which raises chk_modify_CheckedChanged; that handler only sets values already
            // in place, so no further events fire and the pair settles.
            if (chk_add.Checked)
            {
                chk_add.Checked = true;
                chk_modify.Checked = false;
            }
            else
            {
                chk_add.Checked = false;
                chk_modify.Checked = true;
            }

        }

        private void chk_modify_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors chk_add_CheckedChanged, so checking either box clears the other.
            if (chk_modify.Checked)
            {
                chk_modify.Checked = true;
                chk_add.Checked = false;
            }
            else
            {
                chk_modify.Checked = false;
                chk_add.Checked = true;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            TSRemote.Model model = new TSRemote.Model();

            ModelObjectEnumerator en = model.GetModelObjectSelector().GetAllObjects();
            while (en.MoveNext())
            {
                TSRemote.Beam beam = en.Current as TSRemote.Beam;
                TSRemote.PolyBeam polyBeam = en.Current as TSRemote.PolyBeam;
                if (beam != null)
                {
                    MessageBox.Show(beam.Name);
                }
                if (polyBeam != null)
                {
                    MessageBox.Show(polyBeam.Name);
                }
            }
            model.CommitChanges();
        }

        
    }
}
