/*
 * Compares the assembly marks listed in a text report with the marks placed on the drawing that is
 * open in Tekla Structures, and lists the report entries that have no matching mark. The extract
 * button reads the report into one sorted list and the active drawing's marks into another. The
 * check button then walks both sorted lists once and fills the result list. Export writes the
 * result list to a text file in the model folder, and open launches that file. modelPath is set
 * only by extract and filePath only by export, so export needs an earlier extract and open needs
 * an earlier export.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using System.Diagnostics;
using Tekla.Structures;
using Tekla.Structures.Model;
using Tekla.Structures.Drawing;

namespace TeklaChnTools
{
    public partial class frmGAMarkChecking : Form
    {
        /// <summary>
        /// Handles to the running model and its drawings, created with the form and shared by every
        /// button.
        /// </summary>
        private Model model = new Model();
        private DrawingHandler mydrawinghandler = new DrawingHandler();
        /// <summary>
        /// Path of the exported result file; while it is still empty, Process.Start in the open
        /// button throws and the not-found message is shown.
        /// </summary>
        private string filePath = String.Empty;
        /// <summary>
        /// Set only by the extract button; before that it is empty, Directory.Exists returns false,
        /// and export stops with its path message.
        /// </summary>
        private string modelPath = String.Empty;
        public frmGAMarkChecking()
        {
            InitializeComponent();
        }

        private void cmd_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Needs at least nine lines: six header lines and three footer lines are dropped. Fewer
        /// lines make RemoveRange throw. A data line with no run of two or more spaces has no
        /// fields[1] and also throws. For example, a 10-line file leaves only its seventh line as
        /// data.
        /// </summary>
        private ArrayList GetXSRFileData(string filePath)
        {
            ArrayList array_data = new ArrayList();
            ArrayList lines = read_data_from_txt_file(filePath);
            lines.RemoveRange(0, 6);
            lines.RemoveRange(lines.Count - 3, 3);
            string[] fields;
            foreach (string line in lines)
            {
                // Turns each run of two or more whitespace characters into '$' and then splits on
                // it, so field 0 is the mark and field 1 is the count. For example,
                // "A1      3" becomes "A1$3", which gives ["A1","3"]. A single space inside a
                // column stays in its field, so "B 2      1" gives ["B 2","1"].
                fields = GetFields(line).Split('$');
                // Adds each mark once per unit of its count, so "A1 3" yields A1 three times. The
                // count must parse as a 16-bit integer; text that does not parse, or a count above
                // 32767, throws, and the extract button reports the report as unreadable.
                for (int j = 0; j < Convert.ToInt16(fields[1]); j++)
                {
                    array_data.Add(fields[0]);
                }
            }
            // The report list and the drawing list must use the same default sort, because the
            // check relies on both being in order.
            array_data.Sort();
            return array_data;
        }
        /// <summary>
        /// Needs an active drawing, which the extract button checks first. Visits every mark in
        /// every view on the sheet, so a mark that appears in two views is counted twice.
        /// </summary>
        private ArrayList GetDrawingData()
        {
            ArrayList result = new ArrayList();
            DrawingObjectEnumerator enms = mydrawinghandler.GetActiveDrawing().GetSheet().GetAllViews();
            while (enms.MoveNext())
            {
                Tekla.Structures.Drawing.View v = enms.Current as Tekla.Structures.Drawing.View;
                if (v == null)
                    continue;
                DrawingObjectEnumerator inenms = v.GetAllObjects();
                while (inenms.MoveNext())
                {
                    Mark mark = inenms.Current as Mark;
                    if (mark == null)
                        continue;
                    // Starts from the mark's own text; GetReportProperty below may replace it
                    // through the ref argument.
                    String assemblyPOS = mark.Attributes.Content.GetUnformattedString();
                    // A mark with empty content is skipped.
                    if (assemblyPOS == "{\n}\n")
                        continue;
                    // The ASSEMBLY_POS of the last related part wins; with no related part the
                    // mark's own content is kept.
                    DrawingObjectEnumerator related = mark.GetRelatedObjects();
                    while (related.MoveNext())
                    {
                        Tekla.Structures.Drawing.Part part = related.Current as Tekla.Structures.Drawing.Part;
                        if (part == null)
                            continue;
                        // The Beam only carries the part's model identifier, so the ASSEMBLY_POS
                        // report property is read from that model object.
                        Beam beam = new Beam();
                        beam.Identifier = part.ModelIdentifier;
                        beam.GetReportProperty("ASSEMBLY_POS", ref assemblyPOS);
                    }
                    result.Add(assemblyPOS);
                }
            }
            // Sorted like the report list, for the single forward pass of the check.
            result.Sort();
            return result;
        }

        /// <summary>
        /// Pairs each report entry with the next equal drawing mark at or after step, so each
        /// drawing mark covers at most one report entry. For example, report [A1,A1,B2] and drawing
        /// [A1,B2]: the first A1 matches j=0 and step becomes 1; the second A1 finds no A1 from
        /// index 1 and is added as missing; B2 matches j=1. The result is [A1]. Drawing marks with
        /// no report entry are ignored.
        /// </summary>
        private void cmd_checking_Click(object sender, EventArgs e)
        {
            // Stops only when both lists are empty. An empty drawing list makes every report entry
            // missing, and an empty report list gives an empty result.
            if (list_drawing.Items.Count == 0 && list_report.Items.Count == 0)
            {
                MessageBox.Show("无可比较对象！", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            list_result.Items.Clear();
            bool flag = false;
            int step = 0;
            for (int i = 0; i < list_report.Items.Count; i++)
            {
                flag = false;
                for (int j = step; j < list_drawing.Items.Count; j++)
                {
                    if (list_report.Items[i].Equals(list_drawing.Items[j]))
                    {
                        // step moves only on a match, so an unmatched report entry does not use up
                        // any drawing marks.
                        step = j + 1;
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                    list_result.Items.Add(list_report.Items[i]);
            }
            initLabel();
            MessageBox.Show("检查完成！!", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// The chosen path goes into the text box, which the view and extract buttons read; a
        /// cancelled dialog leaves the box unchanged.
        /// </summary>
        private void cmd_select_path_Click(object sender, EventArgs e)
        {
            String filename;
            OpenFileDialog myDiolog = new OpenFileDialog();
            myDiolog.Filter = "All xsr Files | *.xsr";
            if (myDiolog.ShowDialog() == DialogResult.Cancel)
                return;
            filename = myDiolog.FileName;
            txt_string.Text = filename;
        }

        /// <summary>
        /// Uses the same path rule as extract: the text box, or Reports\Assembly_list.xsr under the
        /// model path when the box is empty. Any exception while starting the file shows the
        /// cannot-open message.
        /// </summary>
        private void txt_view_Click(object sender, EventArgs e)
        {
            
            try
            {
                Process process = new Process();
                if (txt_string.Text == String.Empty)
                    process.StartInfo.FileName = model.GetInfo().ModelPath + "\\Reports\\Assembly_list.xsr";
                else
                    process.StartInfo.FileName = txt_string.Text;
                process.Start();
            }
            
                catch
            {
                 MessageBox.Show("文件暂时不能打开！请检查此文件的位置是否正确！", "无法打开"
                         , MessageBoxButtons.OK
                         , MessageBoxIcon.Asterisk);
                
            }
        }

        /// <summary>
        /// Only runs of two or more whitespace characters become the field separator '$', so single
        /// spaces are kept inside a field.
        /// </summary>
        private static string GetFields(string strWords)
        {
            // Trimming first keeps leading spaces from making an empty field 0. For example, "  A1
            // 3" would otherwise become "$A1$3".
            Regex regex = new Regex(@"\s{2,}", RegexOptions.IgnoreCase);
            return regex.Replace(strWords.Trim(), "$");
        }
        /// <summary>
        /// Returns every line in file order; an empty file gives an empty list.
        /// </summary>
        private ArrayList read_data_from_txt_file(String filename)
        {
            StreamReader reader = new StreamReader(filename);
            String s = "";
            ArrayList array_data = new ArrayList();

            while (s != null)
            {
                s = reader.ReadLine();
                if (s != null)
                    array_data.Add(s);
            }
            reader.Close();
            return array_data;
        }

        /// <summary>
        /// Checks run in order: connection, active drawing, then that the report exists. The lists
        /// are cleared only after all three pass, so an early return keeps the old data.
        /// list_result is not cleared here, so an earlier check result stays until the next check.
        /// </summary>
        private void cmd_get_data_Click(object sender, EventArgs e)
        {
            if (!mydrawinghandler.GetConnectionStatus())
            {
                MessageBox.Show("未能连接到TS软件，请先打开TS", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (mydrawinghandler.GetActiveDrawing() == null)
            {
                MessageBox.Show("请打开一张布置图纸！", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            String reportPath = null;
            // Stored in the field because export later writes into this folder.
            modelPath = model.GetInfo().ModelPath;
            if (txt_string.Text == String.Empty)
                reportPath = modelPath + "\\Reports\\Assembly_list.xsr";
            else
                reportPath = txt_string.Text;
            if (!File.Exists(reportPath))
            {
                MessageBox.Show("Assembly_list.xsr报表文件不存在，请先生成报表文件", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            list_report.Items.Clear();
            list_drawing.Items.Clear();

            ArrayList reportMarks;
            try
            {
                reportMarks = GetXSRFileData(reportPath);
            }
            catch
            {
                MessageBox.Show("Assembly_list.xsr报表文件无法读取，请检查报表格式！", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Both lists are already cleared at this point, so the labels show zero.
                initLabel();
                return;
            }
            foreach (object obj in reportMarks)
            {
                list_report.Items.Add(obj);
            }
            // Not inside the try, so an error while reading the drawing is not turned into the
            // report message.
            ArrayList drawingMarks = GetDrawingData();
            foreach (object obj in drawingMarks)
            {
                list_drawing.Items.Add(obj);
            }



            initLabel();
        }

        /// <summary>
        /// Writes one line per missing mark to GADrawing_Checking.txt in the model folder and
        /// replaces any earlier content.
        /// </summary>
        private void cmd_export_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(modelPath))
            {
                MessageBox.Show("文件路径不存在！", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            
            filePath = modelPath + "\\GADrawing_Checking.txt";
            if(!File.Exists(filePath))
            {
                FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
                StreamWriter writer = new StreamWriter(fs);
                for (int i = 0; i < list_result.Items.Count; i++)
                {
                    writer.WriteLine(list_result.Items[i].ToString());
                }
                writer.Close();
                fs.Close();
            }
                else
            {
                FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Write);
                // Truncating first keeps the tail of a longer earlier export from staying after
                // the new lines.
                stream.SetLength(0);
                StreamWriter writer = new StreamWriter(stream);
                for (int i = 0; i < list_result.Items.Count; i++)
                {
                    writer.WriteLine(list_result.Items[i].ToString());
                }
                writer.Close();
                stream.Close();
                }
            
            MessageBox.Show("导出到 "+filePath + " 完成！", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void cmd_open_txtfile_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(filePath);
                
            }
            catch
            {
                MessageBox.Show("文件不存在!", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void frmGAMarkChecking_Load(object sender, EventArgs e)
        {
            initLabel();

        }

        /// <summary>
        /// Called after load, extract, a failed report read and check, so the three count labels
        /// follow the list contents.
        /// </summary>
        private void initLabel() 
        {
            lbl_report.Text = "数量：" + list_report.Items.Count;
            lbl_drawing.Text = "数量：" + list_drawing.Items.Count;
            lbl_result.Text = "数量：" +  list_result.Items.Count;            
        }

        /// <summary>
        /// Counts reinforcement groups on the active drawing. The running total is shown once per
        /// view and is not reset between views. For example, views holding 2 and 3 groups show 2,
        /// then 5.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (mydrawinghandler.GetActiveDrawing() == null)
            {
                MessageBox.Show("请打开一张布置图纸！", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ArrayList result = new ArrayList();
            DrawingObjectEnumerator enms = mydrawinghandler.GetActiveDrawing().GetSheet().GetAllViews();
            while(enms.MoveNext())
            {
                Tekla.Structures.Drawing.View v = enms.Current as Tekla.Structures.Drawing.View;
                if(v == null)
                    continue;
                DrawingObjectEnumerator inenms = v.GetAllObjects();
                while(inenms.MoveNext())
                {
                    Tekla.Structures.Drawing.ReinforcementGroup group = inenms.Current as Tekla.Structures.Drawing.ReinforcementGroup;
                    if(group != null)
                        result.Add(group);
                }
                MessageBox.Show(result.Count.ToString());
            }
        }
    }
}
