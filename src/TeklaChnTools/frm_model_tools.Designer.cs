namespace TeklaChnTools
{
    partial class frm_model_tools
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_model_tools));
            this.cmd_beam_point_change = new System.Windows.Forms.Button();
            this.cmd_modify_assembly = new System.Windows.Forms.Button();
            this.cmd_cancel = new System.Windows.Forms.Button();
            this.cmd_ga_mark_checking = new System.Windows.Forms.Button();
            this.cmd_get_bolt_distX = new System.Windows.Forms.Button();
            this.cmd_create_model_by_excel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmd_beam_point_change
            // 
            this.cmd_beam_point_change.Location = new System.Drawing.Point(43, 28);
            this.cmd_beam_point_change.Name = "cmd_beam_point_change";
            this.cmd_beam_point_change.Size = new System.Drawing.Size(129, 31);
            this.cmd_beam_point_change.TabIndex = 2;
            this.cmd_beam_point_change.Text = "起始点转置";
            this.cmd_beam_point_change.UseVisualStyleBackColor = true;
            this.cmd_beam_point_change.Click += new System.EventHandler(this.cmd_beam_point_change_Click);
            // 
            // cmd_modify_assembly
            // 
            this.cmd_modify_assembly.Location = new System.Drawing.Point(43, 65);
            this.cmd_modify_assembly.Name = "cmd_modify_assembly";
            this.cmd_modify_assembly.Size = new System.Drawing.Size(129, 31);
            this.cmd_modify_assembly.TabIndex = 3;
            this.cmd_modify_assembly.Text = "更新零/构件前缀";
            this.cmd_modify_assembly.UseVisualStyleBackColor = true;
            this.cmd_modify_assembly.Click += new System.EventHandler(this.cmd_modify_assembly_Click);
            // 
            // cmd_cancel
            // 
            this.cmd_cancel.Location = new System.Drawing.Point(103, 215);
            this.cmd_cancel.Name = "cmd_cancel";
            this.cmd_cancel.Size = new System.Drawing.Size(69, 31);
            this.cmd_cancel.TabIndex = 4;
            this.cmd_cancel.Text = "退出";
            this.cmd_cancel.UseVisualStyleBackColor = true;
            this.cmd_cancel.Click += new System.EventHandler(this.cmd_cancel_Click);
            // 
            // cmd_ga_mark_checking
            // 
            this.cmd_ga_mark_checking.Location = new System.Drawing.Point(43, 102);
            this.cmd_ga_mark_checking.Name = "cmd_ga_mark_checking";
            this.cmd_ga_mark_checking.Size = new System.Drawing.Size(129, 29);
            this.cmd_ga_mark_checking.TabIndex = 5;
            this.cmd_ga_mark_checking.Text = "构件前缀流水号";
            this.cmd_ga_mark_checking.UseVisualStyleBackColor = true;
            this.cmd_ga_mark_checking.Click += new System.EventHandler(this.cmd_ga_mark_checking_Click);
            // 
            // cmd_get_bolt_distX
            // 
            this.cmd_get_bolt_distX.Location = new System.Drawing.Point(43, 137);
            this.cmd_get_bolt_distX.Name = "cmd_get_bolt_distX";
            this.cmd_get_bolt_distX.Size = new System.Drawing.Size(129, 29);
            this.cmd_get_bolt_distX.TabIndex = 6;
            this.cmd_get_bolt_distX.Text = "读取螺栓X间距";
            this.cmd_get_bolt_distX.UseVisualStyleBackColor = true;
            this.cmd_get_bolt_distX.Click += new System.EventHandler(this.cmd_get_bolt_distX_Click);
            // 
            // cmd_create_model_by_excel
            // 
            this.cmd_create_model_by_excel.Location = new System.Drawing.Point(43, 172);
            this.cmd_create_model_by_excel.Name = "cmd_create_model_by_excel";
            this.cmd_create_model_by_excel.Size = new System.Drawing.Size(129, 29);
            this.cmd_create_model_by_excel.TabIndex = 7;
            this.cmd_create_model_by_excel.Text = "自动建模";
            this.cmd_create_model_by_excel.UseVisualStyleBackColor = true;
            this.cmd_create_model_by_excel.Click += new System.EventHandler(this.cmd_create_model_by_excel_Click);
            // 
            // frm_model_tools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(212, 278);
            this.Controls.Add(this.cmd_create_model_by_excel);
            this.Controls.Add(this.cmd_get_bolt_distX);
            this.Controls.Add(this.cmd_ga_mark_checking);
            this.Controls.Add(this.cmd_cancel);
            this.Controls.Add(this.cmd_modify_assembly);
            this.Controls.Add(this.cmd_beam_point_change);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_model_tools";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "模型工具";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmd_beam_point_change;
        private System.Windows.Forms.Button cmd_modify_assembly;
        private System.Windows.Forms.Button cmd_cancel;
        private System.Windows.Forms.Button cmd_ga_mark_checking;
        private System.Windows.Forms.Button cmd_get_bolt_distX;
        private System.Windows.Forms.Button cmd_create_model_by_excel;
    }
}
