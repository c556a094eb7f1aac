namespace TeklaChnTools
{
    partial class frmModifyAssemblyOrPartPrefix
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModifyAssemblyOrPartPrefix));
            this.grp_add = new System.Windows.Forms.GroupBox();
            this.chk_add = new System.Windows.Forms.CheckBox();
            this.txt_add_string = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chk_modify = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_new_string = new System.Windows.Forms.TextBox();
            this.txt_old_string = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmd_ok = new System.Windows.Forms.Button();
            this.cmd_cancel = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rad_part = new System.Windows.Forms.RadioButton();
            this.rad_assembly = new System.Windows.Forms.RadioButton();
            this.grp_add.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp_add
            // 
            this.grp_add.Controls.Add(this.chk_add);
            this.grp_add.Controls.Add(this.txt_add_string);
            this.grp_add.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_add.Location = new System.Drawing.Point(12, 13);
            this.grp_add.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grp_add.Name = "grp_add";
            this.grp_add.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grp_add.Size = new System.Drawing.Size(411, 70);
            this.grp_add.TabIndex = 3;
            this.grp_add.TabStop = false;
            this.grp_add.Text = "增加";
            // 
            // chk_add
            // 
            this.chk_add.AutoSize = true;
            this.chk_add.Checked = true;
            this.chk_add.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_add.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_add.Location = new System.Drawing.Point(19, 31);
            this.chk_add.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_add.Name = "chk_add";
            this.chk_add.Size = new System.Drawing.Size(106, 23);
            this.chk_add.TabIndex = 4;
            this.chk_add.Text = "前缀字符前";
            this.chk_add.UseVisualStyleBackColor = true;
            this.chk_add.CheckedChanged += new System.EventHandler(this.chk_add_CheckedChanged);
            // 
            // txt_add_string
            // 
            this.txt_add_string.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_add_string.Location = new System.Drawing.Point(146, 27);
            this.txt_add_string.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_add_string.Name = "txt_add_string";
            this.txt_add_string.Size = new System.Drawing.Size(259, 27);
            this.txt_add_string.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chk_modify);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txt_new_string);
            this.groupBox2.Controls.Add(this.txt_old_string);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(12, 91);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(411, 66);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "修改";
            // 
            // chk_modify
            // 
            this.chk_modify.AutoSize = true;
            this.chk_modify.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_modify.Location = new System.Drawing.Point(19, 27);
            this.chk_modify.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_modify.Name = "chk_modify";
            this.chk_modify.Size = new System.Drawing.Size(121, 23);
            this.chk_modify.TabIndex = 7;
            this.chk_modify.Text = "前缀字符修改";
            this.chk_modify.UseVisualStyleBackColor = true;
            this.chk_modify.CheckedChanged += new System.EventHandler(this.chk_modify_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(264, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 19);
            this.label1.TabIndex = 6;
            this.label1.Text = "=>";
            // 
            // txt_new_string
            // 
            this.txt_new_string.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_new_string.Location = new System.Drawing.Point(296, 25);
            this.txt_new_string.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_new_string.Name = "txt_new_string";
            this.txt_new_string.Size = new System.Drawing.Size(109, 27);
            this.txt_new_string.TabIndex = 5;
            // 
            // txt_old_string
            // 
            this.txt_old_string.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_old_string.Location = new System.Drawing.Point(146, 25);
            this.txt_old_string.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_old_string.Name = "txt_old_string";
            this.txt_old_string.Size = new System.Drawing.Size(112, 27);
            this.txt_old_string.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmd_ok);
            this.groupBox1.Controls.Add(this.cmd_cancel);
            this.groupBox1.Location = new System.Drawing.Point(12, 227);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(411, 60);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // cmd_ok
            // 
            this.cmd_ok.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_ok.Location = new System.Drawing.Point(6, 18);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(84, 32);
            this.cmd_ok.TabIndex = 7;
            this.cmd_ok.Text = "更新";
            this.cmd_ok.UseVisualStyleBackColor = true;
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cmd_cancel
            // 
            this.cmd_cancel.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_cancel.Location = new System.Drawing.Point(321, 18);
            this.cmd_cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmd_cancel.Name = "cmd_cancel";
            this.cmd_cancel.Size = new System.Drawing.Size(84, 32);
            this.cmd_cancel.TabIndex = 6;
            this.cmd_cancel.Text = "退出";
            this.cmd_cancel.UseVisualStyleBackColor = true;
            this.cmd_cancel.Click += new System.EventHandler(this.cmd_cancel_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rad_assembly);
            this.groupBox3.Controls.Add(this.rad_part);
            this.groupBox3.Location = new System.Drawing.Point(12, 164);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(411, 57);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            // 
            // rad_part
            // 
            this.rad_part.AutoSize = true;
            this.rad_part.Checked = true;
            this.rad_part.Location = new System.Drawing.Point(14, 26);
            this.rad_part.Name = "rad_part";
            this.rad_part.Size = new System.Drawing.Size(90, 23);
            this.rad_part.TabIndex = 0;
            this.rad_part.TabStop = true;
            this.rad_part.Text = "零件前缀";
            this.rad_part.UseVisualStyleBackColor = true;
            // 
            // rad_assembly
            // 
            this.rad_assembly.AutoSize = true;
            this.rad_assembly.Location = new System.Drawing.Point(126, 26);
            this.rad_assembly.Name = "rad_assembly";
            this.rad_assembly.Size = new System.Drawing.Size(90, 23);
            this.rad_assembly.TabIndex = 1;
            this.rad_assembly.Text = "构件前缀";
            this.rad_assembly.UseVisualStyleBackColor = true;
            // 
            // frmModifyAssemblyOrPartPrefix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 299);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.grp_add);
            this.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frmModifyAssemblyOrPartPrefix";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "更新零/构件前缀";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmModifyAssemblyOrPartPrefix_Load);
            this.grp_add.ResumeLayout(false);
            this.grp_add.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grp_add;
        private System.Windows.Forms.TextBox txt_add_string;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_new_string;
        private System.Windows.Forms.TextBox txt_old_string;
        private System.Windows.Forms.CheckBox chk_add;
        private System.Windows.Forms.CheckBox chk_modify;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button cmd_ok;
        private System.Windows.Forms.Button cmd_cancel;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rad_assembly;
        private System.Windows.Forms.RadioButton rad_part;
    }
}
