/*
 * Hosts the model tools menu: most buttons open a separate tool form as a modal dialog, so this
 * window waits until that form closes, and each click builds a fresh form with no state carried
 * over. The bolt button instead reports the X spacings of bolt arrays directly, after checking
 * that Tekla Structures is running.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Filtering;
using Tekla.Structures.Filtering.Categories;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.ModelInternal;
using Tekla.Structures.Drawing;
using TSRemote = Tekla.Structures.Model;
using TSDrawing = Tekla.Structures.Drawing;

namespace TeklaChnTools
{
    public partial class frm_model_tools : Form
    {
        public frm_model_tools()
        {
            InitializeComponent();
        }

        private void cmd_beam_point_change_Click(object sender, EventArgs e)
        {
            frmBeamPointChange stp = new frmBeamPointChange();
            // ShowDialog blocks until the dialog closes; the other tool buttons follow the same
            // pattern.
            stp.ShowDialog();
        }

        private void cmd_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd_modify_assembly_Click(object sender, EventArgs e)
        {
            frmModifyAssemblyOrPartPrefix fma = new frmModifyAssemblyOrPartPrefix();
            fma.ShowDialog();
        }

        private void cmd_ga_mark_checking_Click(object sender, EventArgs e)
        {
            frmGAMarkChecking gaMarkChecking = new frmGAMarkChecking();
            gaMarkChecking.ShowDialog();
        }

        private void cmd_axis_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the X spacings of the selected bolt groups, a line for each.
        /// </summary>
        private void cmd_get_bolt_distX_Click(object sender, EventArgs e)
        {
            TSRemote.Model model = new TSRemote.Model();
            // Returning early here means the selection is not queried when no Tekla Structures
            // instance is connected.
            if (!model.GetConnectionStatus())
            {
                MessageBox.Show("未能连接TS软件，请先打开TS软件!", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            List<BoltArray> boltArrays = new List<BoltArray>();
            PartSelection.GetSelectedObjects<BoltArray>(boltArrays);
            List<string> lines = new List<string>();
            // Each bolt array yields one line of its X spacings joined by spaces, in index order;
            // spacings 70 and 80 give "70 80". With an empty list the message box shows no text.
            foreach (BoltArray boltArray in boltArrays)
            {
                List<string> distX = new List<string>();
                for (int i = 0; i < boltArray.GetBoltDistXCount(); i++)
                    distX.Add(boltArray.GetBoltDistX(i).ToString());
                lines.Add(string.Join(" ", distX));
            }
            MessageBox.Show(string.Join(Environment.NewLine, lines), "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void cmd_create_model_by_excel_Click(object sender, EventArgs e)
        {
            frmCreateModelByExcel fc = new frmCreateModelByExcel();
            fc.ShowDialog();
        }

    
    }
}
