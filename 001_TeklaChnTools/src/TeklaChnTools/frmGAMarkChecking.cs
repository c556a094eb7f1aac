/*
 * A Windows form that compares the assembly marks listed in a Tekla report file with the marks
 * found in the open drawing. The fetch handler reads the report and walks every view of the active
 * drawing sheet. The report is the path typed in the text box, or Reports\Assembly_list.xsr under
 * the model folder when the box is empty. It fills two sorted list boxes from these. The check
 * handler then lists the report entries that have no matching drawing entry, and export writes
 * those results to a text file in the model folder. Export needs modelPath from an earlier fetch,
 * and opening the text file needs filePath from an earlier export.
 */
using System;
using System.Diagnostics;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using Tekla.Structures.Model;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Datatype;
using Tekla.Structures.Drawing;
namespace TeklaChnTools
{
    public partial class frmGAMarkChecking : Form
    {
        /// <summary>
        /// Connection to the running Tekla model, used here only to look up the model folder path.
        /// </summary>
        Model model = new Model();
        /// <summary>
        /// Drawing session handler; the fetch uses it to test the connection and to reach the
        /// active drawing.
        /// </summary>
        DrawingHandler mydrawinghandler = new DrawingHandler();
        /// <summary>
        /// Path of the exported result file; it stays empty until export runs, so opening it before
        /// then fails and shows the "file does not exist" warning.
        /// </summary>
        string filePath = string.Empty;
        /// <summary>
        /// Model folder recorded by the last fetch; export refuses to run while it is still empty,
        /// because an empty path is not an existing directory.
        /// </summary>
        string modelPath = string.Empty;

        public frmGAMarkChecking()
        {
            InitializeComponent();
        }
        private void cmd_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private ArrayList GetXSRFileData(string filePath)
        {
            ArrayList xsrArrayList = new ArrayList();
            #region 读取xsr文件
            ArrayList arrayList = read_data_from_txt_file(filePath);

            // 去除头尾无效数据
            arrayList.RemoveRange(0, 6);
            // With the line above, this drops six header lines and three footer lines; a file
            // shorter than nine lines throws here or above, and the caller reports it as
            // unreadable.
            arrayList.RemoveRange(arrayList.Count - 3, 3);

            // 分割数据
            foreach (string item in arrayList)
            {
                // Runs of two or more spaces become '$', so field 0 is the mark and field 1 the
                // count; a single space inside a mark stays in it.
                string item1 = GetFields(item);
                string[] split_arry = item1.Split('$');
                // Each mark is added once per unit of its count, so "B-1 3" yields three "B-1"
                // entries; a count above Int16 range or non-numeric throws, and the fetch reports
                // the report as unreadable.
                for (int s = 0; s < Convert.ToInt16(split_arry[1]); s++)
                {
                    xsrArrayList.Add(split_arry[0]);
                }
            }
            #endregion

            // The default comparer puts duplicates next to each other and gives the same order as
            // the drawing list, which the forward-only matching scan in the check handler relies
            // on.
            xsrArrayList.Sort(); //排序
            return xsrArrayList;
        }
        private ArrayList GetDrawingData()
        {
            ArrayList xcArryList = new ArrayList();

            // This throws if no drawing is active, so the fetch handler checks for one before
            // calling here.
            DrawingObjectEnumerator allviews = mydrawinghandler.GetActiveDrawing().GetSheet().GetAllViews();
            while (allviews.MoveNext())
            {
                Tekla.Structures.Drawing.View view = allviews.Current as Tekla.Structures.Drawing.View;
                // Sheet objects that are not views are skipped.
                if (view == null) continue;

                DrawingObjectEnumerator viewobjects = view.GetAllObjects();
                while (viewobjects.MoveNext())
                {
                    Mark mark = viewobjects.Current as Mark;
                    if (mark != null) //如果当前图元对象为标记，获得他的关系对象
                    {
                        string assemblyPOS = mark.Attributes.Content.GetUnformattedString();
                        // Marks whose unformatted content equals this literal are skipped and add
                        // no entry.
                        if (assemblyPOS != "{\n}\n")
                        {
                            DrawingObjectEnumerator relatedobjects = mark.GetRelatedObjects();


                            // Each related part overwrites assemblyPOS with its ASSEMBLY_POS, so
                            // the last related part wins; with no related part, the mark's raw
                            // content text is what gets stored.
                            while (relatedobjects.MoveNext())
                            {
                                Tekla.Structures.Drawing.Part part = relatedobjects.Current as Tekla.Structures.Drawing.Part;
                                if (part == null) continue;
                                // A Beam is built only to carry the part's model identifier, so
                                // that report properties can be queried for that model object.
                                Beam beam = new Beam();
                                beam.Identifier = part.ModelIdentifier;
                                //这里就能获得构件的属性了
                                beam.GetReportProperty("ASSEMBLY_POS", ref assemblyPOS);
                            }
                            // One entry is added per mark, so an assembly that is marked twice on
                            // the drawing appears twice.
                            xcArryList.Add(assemblyPOS);
                        }
                    }

                }
            }
            xcArryList.Sort(); //排序
            return xcArryList;
        }

        private static string GetFields(string strWords)
        {
            // Single spaces are left in place; only runs of two or more become the separator '$'.
            Regex re = new Regex(@"\s{2,}", RegexOptions.IgnoreCase);
            return re.Replace(strWords.Trim(), "$");
        }
        private System.Collections.ArrayList read_data_from_txt_file(string filename)
        {
            // Every line is read into memory; the caller strips the header and footer afterwards.
            StreamReader sr = new StreamReader(filename);
            string str = "";
            ArrayList arr_record = new ArrayList();
            while (str != null)
            {
                str = sr.ReadLine();
                if (str != null)
                    arr_record.Add(str);
            }
            sr.Close();
            return arr_record;
        }
        private void cmd_get_data_Click(object sender, EventArgs e)
        {
            if (!mydrawinghandler.GetConnectionStatus())
            {
                MessageBox.Show("未能连接到TS软件，请先打开TS", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (mydrawinghandler.GetActiveDrawing() == null)
                {
                    MessageBox.Show("请打开一张布置图纸！", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    string xsrPath = null;
                    modelPath = model.GetInfo().ModelPath;
                    // An empty text box falls back to the default report path in the model folder.
                    if (txt_string.Text == string.Empty) xsrPath = modelPath + "\\Reports\\Assembly_list.xsr";
                    else xsrPath = txt_string.Text;
                    if (!File.Exists(xsrPath))
                    {
                        MessageBox.Show("Assembly_list.xsr报表文件不存在，请先生成报表文件", "Tekla Structures", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                    else
                    {
                        // The result list is not cleared here, so results from an earlier check
                        // stay visible until the next check.
                        list_report.Items.Clear();
                        list_drawing.Items.Clear();

                        ArrayList reportMarks;
                        try
                        {
                            reportMarks = GetXSRFileData(xsrPath);
                        }
                        catch
                        {
                            MessageBox.Show("Assembly_list.xsr报表文件无法读取，请检查报表格式！", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Labels are refreshed so the counts match the lists that were just
                            // cleared.
                            initLabel();
                            return;
                        }
                        foreach (string item in reportMarks)
                        {
                            list_report.Items.Add(item);
                        }
                        ArrayList drawingMarks = GetDrawingData();
                        foreach (string item in drawingMarks)
                        {
                            list_drawing.Items.Add(item);
                        }

                        initLabel();
                    }
                }

            }
        }
        private void cmd_checking_Click(object sender, EventArgs e)
        {
            // The check is refused only when both lists are empty; an empty drawing list with
            // report entries puts every report entry into the result.
            if (list_drawing.Items.Count == 0 && list_report.Items.Count == 0)
            {
                MessageBox.Show("无可比较对象！", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                list_result.Items.Clear();
                Boolean b = false;
                // Index in the drawing list where the next search starts; it only moves forward,
                // past the last matched entry.
                int startInt = 0;
                for (int i = 0; i < list_report.Items.Count; i++)
                {
                    b = false;
                    for (int k = startInt; k < list_drawing.Items.Count; k++)
                    {
                        // Both lists share one sorted order, so each drawing entry can satisfy at
                        // most one report entry. Example: report A, A, B against drawing A, B. The
                        // first A matches index 0 and startInt becomes 1. The second A scans from
                        // 1, finds only B, and is reported missing. B then matches index 1, so the
                        // result is A.
                        if (list_report.Items[i].Equals(list_drawing.Items[k]))
                        {
                            startInt = k + 1;
                            b = true;
                            break;
                        }
                    }
                    // A report entry with no match leaves startInt unchanged, so the next entry
                    // searches from the same place.
                    if (b == false) list_result.Items.Add(list_report.Items[i]);
                }

                initLabel();
                MessageBox.Show("检查完成！!", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void cmd_select_path_Click(object sender, EventArgs e)
        {
            string FileName;
            OpenFileDialog dlgOpenFileDialog = new OpenFileDialog();
            dlgOpenFileDialog.Filter = "All xsr Files | *.xsr";
            if (dlgOpenFileDialog.ShowDialog() == DialogResult.Cancel) return;    //取消执行
            FileName = dlgOpenFileDialog.FileName;
            txt_string.Text = FileName;
        }
        private void txt_view_Click(object sender, EventArgs e)
        {
            try
            {
                Process proc = new Process();
                // This uses the same default path as the fetch but reads the model folder
                // directly, so it does not need an earlier fetch; any failure to start, such as a
                // missing file, lands in the catch below.
                if (txt_string.Text == string.Empty) proc.StartInfo.FileName = model.GetInfo().ModelPath + "\\Reports\\Assembly_list.xsr";
                else proc.StartInfo.FileName = txt_string.Text;
                proc.Start();
            }
            catch
            {
                MessageBox.Show("文件暂时不能打开！请检查此文件的位置是否正确！", "无法打开", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cmd_export_Click(object sender, EventArgs e)
        {
            // modelPath is set only by the fetch, so exporting before a fetch shows the
            // path-missing message.
            if (!System.IO.Directory.Exists(modelPath))
            {
                MessageBox.Show("文件路径不存在！", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                filePath = modelPath + "\\GADrawing_Checking.txt";
                // Both branches leave a file that holds only the current results: either a new
                // file is created, or the existing one is truncated to zero length before writing.
                if (!File.Exists(filePath))
                {
                    //创建要输出的文本文件
                    FileStream fs1 = new FileStream(filePath, FileMode.Create, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fs1);

                    // One line is written per missing mark; an empty result list leaves an empty
                    // file.
                    for (int i = 0; i < list_result.Items.Count; i++)
                    {
                        sw.WriteLine(list_result.Items[i].ToString());
                    }
                    sw.Close();
                    fs1.Close();
                }
                else
                {
                    FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Write);
                    fs.SetLength(0);//将文件长度设置为0（即清空文件）  
                    StreamWriter sw1 = new StreamWriter(fs);

                    for (int i = 0; i < list_result.Items.Count; i++)
                    {
                        sw1.WriteLine(list_result.Items[i].ToString());
                    }
                    sw1.Close();
                    fs.Close();
                }
                MessageBox.Show("导出到 " + filePath + " 完成！", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        private void cmd_open_txtfile_Click(object sender, EventArgs e)
        {
            try
            {
                // filePath is empty until an export has run, so clicking open first throws and
                // shows the warning.
                Process.Start(filePath);
            }
            catch
            {
                MessageBox.Show("文件不存在!", "Tekla Structures", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void frmGAMarkChecking_Load(object sender, EventArgs e)
        {
            initLabel();
        }
        /// <summary>
        /// Refreshes the three count labels from the current item counts of the list boxes; it is
        /// called on load, after a fetch and after a check.
        /// </summary>
        private void initLabel()
        {
            lbl_report.Text = "数量：" + list_report.Items.Count.ToString();
            lbl_drawing.Text = "数量：" + list_drawing.Items.Count.ToString();
            lbl_result.Text = "数量：" + list_result.Items.Count.ToString();
        }
    }
}
