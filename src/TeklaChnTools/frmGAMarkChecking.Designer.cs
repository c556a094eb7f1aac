namespace TeklaChnTools
{
    partial class frmGAMarkChecking
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGAMarkChecking));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_view = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmd_select_path = new System.Windows.Forms.Button();
            this.txt_string = new System.Windows.Forms.TextBox();
            this.cmd_checking = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbl_report = new System.Windows.Forms.Label();
            this.list_report = new System.Windows.Forms.ListBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbl_drawing = new System.Windows.Forms.Label();
            this.list_drawing = new System.Windows.Forms.ListBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lbl_result = new System.Windows.Forms.Label();
            this.list_result = new System.Windows.Forms.ListBox();
            this.cmd_get_data = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cmd_open_txtfile = new System.Windows.Forms.Button();
            this.cmd_export = new System.Windows.Forms.Button();
            this.cmd_cancel = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_view);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmd_select_path);
            this.groupBox1.Controls.Add(this.txt_string);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(16, 9);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(482, 76);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "构件报表路径";
            // 
            // txt_view
            // 
            this.txt_view.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_view.Location = new System.Drawing.Point(435, 24);
            this.txt_view.Margin = new System.Windows.Forms.Padding(2);
            this.txt_view.Name = "txt_view";
            this.txt_view.Size = new System.Drawing.Size(43, 24);
            this.txt_view.TabIndex = 10;
            this.txt_view.Text = "查看";
            this.txt_view.UseVisualStyleBackColor = true;
            this.txt_view.Click += new System.EventHandler(this.txt_view_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft YaHei UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 50);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(313, 14);
            this.label2.TabIndex = 9;
            this.label2.Text = "(如果为空则读取当前模型文件夹下Reports\\Assembly_list.xsr)";
            // 
            // cmd_select_path
            // 
            this.cmd_select_path.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_select_path.Location = new System.Drawing.Point(388, 24);
            this.cmd_select_path.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_select_path.Name = "cmd_select_path";
            this.cmd_select_path.Size = new System.Drawing.Size(43, 24);
            this.cmd_select_path.TabIndex = 8;
            this.cmd_select_path.Text = "选择";
            this.cmd_select_path.UseVisualStyleBackColor = true;
            this.cmd_select_path.Click += new System.EventHandler(this.cmd_select_path_Click);
            // 
            // txt_string
            // 
            this.txt_string.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_string.Location = new System.Drawing.Point(8, 27);
            this.txt_string.Margin = new System.Windows.Forms.Padding(2);
            this.txt_string.Name = "txt_string";
            this.txt_string.Size = new System.Drawing.Size(377, 23);
            this.txt_string.TabIndex = 5;
            // 
            // cmd_checking
            // 
            this.cmd_checking.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_checking.Location = new System.Drawing.Point(297, 182);
            this.cmd_checking.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_checking.Name = "cmd_checking";
            this.cmd_checking.Size = new System.Drawing.Size(56, 24);
            this.cmd_checking.TabIndex = 5;
            this.cmd_checking.Text = "检查";
            this.cmd_checking.UseVisualStyleBackColor = true;
            this.cmd_checking.Click += new System.EventHandler(this.cmd_checking_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbl_report);
            this.groupBox2.Controls.Add(this.list_report);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(16, 90);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(130, 245);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "报表中的构件";
            // 
            // lbl_report
            // 
            this.lbl_report.AutoSize = true;
            this.lbl_report.Location = new System.Drawing.Point(2, 220);
            this.lbl_report.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_report.Name = "lbl_report";
            this.lbl_report.Size = new System.Drawing.Size(42, 15);
            this.lbl_report.TabIndex = 4;
            this.lbl_report.Text = "label1";
            // 
            // list_report
            // 
            this.list_report.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.list_report.FormattingEnabled = true;
            this.list_report.ItemHeight = 15;
            this.list_report.Location = new System.Drawing.Point(4, 16);
            this.list_report.Margin = new System.Windows.Forms.Padding(2);
            this.list_report.Name = "list_report";
            this.list_report.Size = new System.Drawing.Size(121, 199);
            this.list_report.TabIndex = 0;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lbl_drawing);
            this.groupBox3.Controls.Add(this.list_drawing);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.Location = new System.Drawing.Point(163, 90);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox3.Size = new System.Drawing.Size(130, 245);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "图纸中的构件标记";
            // 
            // lbl_drawing
            // 
            this.lbl_drawing.AutoSize = true;
            this.lbl_drawing.Location = new System.Drawing.Point(2, 220);
            this.lbl_drawing.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_drawing.Name = "lbl_drawing";
            this.lbl_drawing.Size = new System.Drawing.Size(42, 15);
            this.lbl_drawing.TabIndex = 5;
            this.lbl_drawing.Text = "label3";
            // 
            // list_drawing
            // 
            this.list_drawing.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.list_drawing.FormattingEnabled = true;
            this.list_drawing.ItemHeight = 15;
            this.list_drawing.Location = new System.Drawing.Point(4, 16);
            this.list_drawing.Margin = new System.Windows.Forms.Padding(2);
            this.list_drawing.Name = "list_drawing";
            this.list_drawing.Size = new System.Drawing.Size(121, 199);
            this.list_drawing.TabIndex = 2;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lbl_result);
            this.groupBox4.Controls.Add(this.list_result);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.Location = new System.Drawing.Point(358, 90);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox4.Size = new System.Drawing.Size(140, 245);
            this.groupBox4.TabIndex = 12;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "图纸中缺失构件标记";
            // 
            // lbl_result
            // 
            this.lbl_result.AutoSize = true;
            this.lbl_result.Location = new System.Drawing.Point(6, 220);
            this.lbl_result.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_result.Name = "lbl_result";
            this.lbl_result.Size = new System.Drawing.Size(42, 15);
            this.lbl_result.TabIndex = 5;
            this.lbl_result.Text = "label4";
            // 
            // list_result
            // 
            this.list_result.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.list_result.FormattingEnabled = true;
            this.list_result.ItemHeight = 15;
            this.list_result.Location = new System.Drawing.Point(9, 16);
            this.list_result.Margin = new System.Windows.Forms.Padding(2);
            this.list_result.Name = "list_result";
            this.list_result.Size = new System.Drawing.Size(121, 199);
            this.list_result.TabIndex = 3;
            // 
            // cmd_get_data
            // 
            this.cmd_get_data.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_get_data.Location = new System.Drawing.Point(297, 141);
            this.cmd_get_data.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_get_data.Name = "cmd_get_data";
            this.cmd_get_data.Size = new System.Drawing.Size(56, 24);
            this.cmd_get_data.TabIndex = 15;
            this.cmd_get_data.Text = "提取";
            this.cmd_get_data.UseVisualStyleBackColor = true;
            this.cmd_get_data.Click += new System.EventHandler(this.cmd_get_data_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button1);
            this.groupBox5.Controls.Add(this.cmd_open_txtfile);
            this.groupBox5.Controls.Add(this.cmd_export);
            this.groupBox5.Controls.Add(this.cmd_cancel);
            this.groupBox5.Location = new System.Drawing.Point(16, 340);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox5.Size = new System.Drawing.Size(482, 51);
            this.groupBox5.TabIndex = 16;
            this.groupBox5.TabStop = false;
            // 
            // cmd_open_txtfile
            // 
            this.cmd_open_txtfile.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_open_txtfile.Location = new System.Drawing.Point(95, 16);
            this.cmd_open_txtfile.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_open_txtfile.Name = "cmd_open_txtfile";
            this.cmd_open_txtfile.Size = new System.Drawing.Size(56, 24);
            this.cmd_open_txtfile.TabIndex = 17;
            this.cmd_open_txtfile.Text = "打开";
            this.cmd_open_txtfile.UseVisualStyleBackColor = true;
            this.cmd_open_txtfile.Click += new System.EventHandler(this.cmd_open_txtfile_Click);
            // 
            // cmd_export
            // 
            this.cmd_export.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_export.Location = new System.Drawing.Point(8, 16);
            this.cmd_export.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_export.Name = "cmd_export";
            this.cmd_export.Size = new System.Drawing.Size(71, 24);
            this.cmd_export.TabIndex = 16;
            this.cmd_export.Text = "导出结果";
            this.cmd_export.UseVisualStyleBackColor = true;
            this.cmd_export.Click += new System.EventHandler(this.cmd_export_Click);
            // 
            // cmd_cancel
            // 
            this.cmd_cancel.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_cancel.Location = new System.Drawing.Point(422, 16);
            this.cmd_cancel.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancel.Name = "cmd_cancel";
            this.cmd_cancel.Size = new System.Drawing.Size(56, 24);
            this.cmd_cancel.TabIndex = 15;
            this.cmd_cancel.Text = "退出";
            this.cmd_cancel.UseVisualStyleBackColor = true;
            this.cmd_cancel.Click += new System.EventHandler(this.cmd_cancel_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(213, 13);
            this.button1.Margin = new System.Windows.Forms.Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(56, 24);
            this.button1.TabIndex = 18;
            this.button1.Text = "test";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmGAMarkChecking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 400);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.cmd_get_data);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmd_checking);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "frmGAMarkChecking";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "布置图构件标记检查";
            this.Load += new System.EventHandler(this.frmGAMarkChecking_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txt_string;
        private System.Windows.Forms.Button cmd_checking;
        private System.Windows.Forms.Button cmd_select_path;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button txt_view;
        private System.Windows.Forms.ListBox list_report;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ListBox list_drawing;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ListBox list_result;
        private System.Windows.Forms.Button cmd_get_data;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button cmd_open_txtfile;
        private System.Windows.Forms.Button cmd_export;
        private System.Windows.Forms.Button cmd_cancel;
        private System.Windows.Forms.Label lbl_report;
        private System.Windows.Forms.Label lbl_drawing;
        private System.Windows.Forms.Label lbl_result;
        private System.Windows.Forms.Button button1;
    }
}
