/*
 * Swaps the start and end points of each beam selected in the connected Tekla Structures model,
 * then commits once and reports how many beams could not be changed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace TeklaChnTools
{
    public partial class frmBeamPointChange : Form
    {
        public frmBeamPointChange()
        {
            InitializeComponent();
        }

        private void cmd_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            Model model = new Model();

            if (model.GetConnectionStatus())
            {
                List<Beam> beams = new List<Beam>();
                PartSelection.GetSelectedObjects<Beam>(beams);
                int failed = 0;

                foreach (Beam beam in beams)
                {
                    // The old start point is held aside before it is overwritten; without it, both
                    // ends would end up at the old end point.
                    Point startPoint = beam.StartPoint;
                    beam.StartPoint = beam.EndPoint;
                    beam.EndPoint = startPoint;
                    // A beam whose Modify returns false is counted, and the loop goes on, so one
                    // failure does not stop the remaining beams.
                    if (!beam.Modify())
                        failed++;
                }
                // A single commit after the loop writes all successful changes together; with an
                // empty selection, the success message is still shown.
                model.CommitChanges();

                if (failed > 0)
                    MessageBox.Show("有 " + failed + " 根梁的起始点未能转置!", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show("起始点转置完成!", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("未能连接TS软件，请先打开TS软件!", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
