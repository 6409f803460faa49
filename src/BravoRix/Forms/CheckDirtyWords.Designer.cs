namespace BravoRix.Forms
{
    partial class CheckDirtyWords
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
            this.m_FileName = new System.Windows.Forms.TextBox();
            this.m_SelectBtn = new System.Windows.Forms.Button();
            this.m_ExportBtn = new System.Windows.Forms.Button();
            this.m_ReplaceBtn = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // m_FileName
            // 
            this.m_FileName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.m_FileName.Font = new System.Drawing.Font("SimSun", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.m_FileName.Location = new System.Drawing.Point(122, 52);
            this.m_FileName.Margin = new System.Windows.Forms.Padding(2);
            this.m_FileName.Name = "m_FileName";
            this.m_FileName.ReadOnly = true;
            this.m_FileName.Size = new System.Drawing.Size(159, 24);
            this.m_FileName.TabIndex = 0;
            this.m_FileName.Text = "";
            this.m_FileName.TextChanged += new System.EventHandler(this.m_FileName_TextChanged);
            // 
            // m_SelectBtn
            // 
            this.m_SelectBtn.Font = new System.Drawing.Font("SimSun", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_SelectBtn.Location = new System.Drawing.Point(29, 131);
            this.m_SelectBtn.Margin = new System.Windows.Forms.Padding(2);
            this.m_SelectBtn.Name = "m_SelectBtn";
            this.m_SelectBtn.Size = new System.Drawing.Size(111, 24);
            this.m_SelectBtn.TabIndex = 1;
            this.m_SelectBtn.Text = "Select";
            this.m_SelectBtn.UseVisualStyleBackColor = true;
            this.m_SelectBtn.Click += new System.EventHandler(this.m_SelectBtn_Click);
            // 
            // m_ExportBtn
            // 
            this.m_ExportBtn.Font = new System.Drawing.Font("SimSun", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_ExportBtn.Location = new System.Drawing.Point(145, 131);
            this.m_ExportBtn.Margin = new System.Windows.Forms.Padding(2);
            this.m_ExportBtn.Name = "m_ExportBtn";
            this.m_ExportBtn.Size = new System.Drawing.Size(111, 24);
            this.m_ExportBtn.TabIndex = 1;
            this.m_ExportBtn.Text = "Export";
            this.m_ExportBtn.UseVisualStyleBackColor = true;
            this.m_ExportBtn.Visible = false;
            this.m_ExportBtn.Click += new System.EventHandler(this.m_ExportBtn_Click);
            // 
            // m_ReplaceBtn
            // 
            this.m_ReplaceBtn.Font = new System.Drawing.Font("SimSun", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_ReplaceBtn.Location = new System.Drawing.Point(261, 131);
            this.m_ReplaceBtn.Margin = new System.Windows.Forms.Padding(2);
            this.m_ReplaceBtn.Name = "m_ReplaceBtn";
            this.m_ReplaceBtn.Size = new System.Drawing.Size(111, 24);
            this.m_ReplaceBtn.TabIndex = 1;
            this.m_ReplaceBtn.Text = "Replace";
            this.m_ReplaceBtn.UseVisualStyleBackColor = true;
            this.m_ReplaceBtn.Click += new System.EventHandler(this.m_ReplaceBtn_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox1.ForeColor = System.Drawing.Color.Red;
            this.checkBox1.Location = new System.Drawing.Point(21, 11);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(236, 18);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "Use keytap";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // CheckDirtyWords
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 9F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 194);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.m_ReplaceBtn);
            this.Controls.Add(this.m_ExportBtn);
            this.Controls.Add(this.m_SelectBtn);
            this.Controls.Add(this.m_FileName);
            this.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "CheckDirtyWords";
            this.Load += new System.EventHandler(this.CheckDirtyWords_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button m_SelectBtn;
        private System.Windows.Forms.Button m_ExportBtn;
        private System.Windows.Forms.Button m_ReplaceBtn;
        private System.Windows.Forms.TextBox m_FileName;
        private System.Windows.Forms.CheckBox checkBox1;
    }
}
