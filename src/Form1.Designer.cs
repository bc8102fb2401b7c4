namespace WindowsFormsApplication1
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_find = new System.Windows.Forms.Button();
            this.tb_path = new System.Windows.Forms.TextBox();
            this.lab = new System.Windows.Forms.Label();
            this.lbx = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // btn_find
            // 
            this.btn_find.Location = new System.Drawing.Point(490, 12);
            this.btn_find.Name = "btn_find";
            this.btn_find.Size = new System.Drawing.Size(87, 21);
            this.btn_find.TabIndex = 0;
            this.btn_find.Text = "执行";
            this.btn_find.UseVisualStyleBackColor = true;
            this.btn_find.Click += new System.EventHandler(this.btn_find_Click);
            // 
            // tb_path
            // 
            this.tb_path.Location = new System.Drawing.Point(54, 13);
            this.tb_path.Name = "tb_path";
            this.tb_path.Size = new System.Drawing.Size(424, 21);
            this.tb_path.TabIndex = 2;
            // 
            // lab
            // 
            this.lab.AutoSize = true;
            this.lab.Location = new System.Drawing.Point(13, 16);
            this.lab.Name = "lab";
            this.lab.Size = new System.Drawing.Size(35, 12);
            this.lab.TabIndex = 3;
            this.lab.Text = "路径:";
            // 
            // lbx
            // 
            this.lbx.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbx.FormattingEnabled = true;
            this.lbx.HorizontalExtent = 10;
            this.lbx.HorizontalScrollbar = true;
            this.lbx.ItemHeight = 12;
            this.lbx.Location = new System.Drawing.Point(15, 39);
            this.lbx.Name = "lbx";
            this.lbx.Size = new System.Drawing.Size(562, 136);
            this.lbx.TabIndex = 5;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 190);
            this.Controls.Add(this.lbx);
            this.Controls.Add(this.lab);
            this.Controls.Add(this.tb_path);
            this.Controls.Add(this.btn_find);
            this.Name = "Form1";
            this.Text = "打开目录下所有的bat文件";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_find;
        private System.Windows.Forms.TextBox tb_path;
        private System.Windows.Forms.Label lab;
        private System.Windows.Forms.ListBox lbx;
    }
}
