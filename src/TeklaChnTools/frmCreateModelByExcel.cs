/*
 * Builds beams in the connected Tekla Structures model from the rows of an Excel sheet picked
 * through a file dialog. The select button only fills the path box. The build button checks the
 * connection and the path, then reads the first sheet with ExcelDataReader. It inserts one beam
 * per row after the heading row, commits once and reports the count. Any exception while reading
 * or inserting is shown as its full text, and the commit is then skipped.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ExcelDataReader;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace TeklaChnTools
{
    public partial class frmCreateModelByExcel : Form
    {
        public frmCreateModelByExcel()
        {
            InitializeComponent();
        }

        private void cmd_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd_select_path_Click(object sender, EventArgs e)
        {
            OpenFileDialog myDiolog = new OpenFileDialog();
            // Only .xls and .xlsx files are offered; CreateReader below tells the two formats
            // apart from the stream itself.
            myDiolog.Filter = "Excel Files | *.xls;*.xlsx";
            if (myDiolog.ShowDialog() == DialogResult.Cancel)
                return;
            txt_path.Text = myDiolog.FileName;
        }

        /// <summary>
        /// Row 1 of the first sheet holds the headings; each later row is one beam:
        /// 名称, 截面, 材质, 起点X, 起点Y, 起点Z, 终点X, 终点Y, 终点Z (mm).
        /// </summary>
        private void cmd_ok_Click(object sender, EventArgs e)
        {
            Model model = new Model();

            if (!model.GetConnectionStatus())
            {
                MessageBox.Show("未能连接TS软件，请先打开TS软件!", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only an empty box is rejected here; a wrong or missing path fails at File.Open and
            // ends in the catch below.
            if (txt_path.Text == "")
            {
                MessageBox.Show("请先选择Excel文件！", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                int count = 0;
                using (FileStream stream = File.Open(txt_path.Text, FileMode.Open, FileAccess.Read))
                using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                {
                    // The first Read skips the heading row; on an empty sheet it returns false,
                    // and the loop then inserts nothing and reports 0.
                    reader.Read();
                    while (reader.Read())
                    {
                        Beam beam = new Beam();
                        beam.Name = Convert.ToString(reader.GetValue(0));
                        beam.Profile.ProfileString = Convert.ToString(reader.GetValue(1));
                        beam.Material.MaterialString = Convert.ToString(reader.GetValue(2));
                        beam.StartPoint = new Point(Convert.ToDouble(reader.GetValue(3)), Convert.ToDouble(reader.GetValue(4)), Convert.ToDouble(reader.GetValue(5)));
                        beam.EndPoint = new Point(Convert.ToDouble(reader.GetValue(6)), Convert.ToDouble(reader.GetValue(7)), Convert.ToDouble(reader.GetValue(8)));
                        beam.Insert();
                        count++;
                    }
                }
                model.CommitChanges();

                MessageBox.Show("自动建模完成，共创建 " + count + " 根构件!", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception e1)
            {
                // ToString gives the exception type, message and stack, e.g. FileNotFoundException
                // for a path that no longer exists.
                MessageBox.Show(e1.ToString());
            }
        }
    }
}
