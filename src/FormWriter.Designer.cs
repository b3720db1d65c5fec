namespace WindowsApplication2
{
    partial class FormWriter
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.menuStripWriter = new System.Windows.Forms.MenuStrip();
            this.宝库搜索ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStripWriter.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripWriter
            // 
            this.menuStripWriter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.宝库搜索ToolStripMenuItem});
            this.menuStripWriter.Location = new System.Drawing.Point(0, 0);
            this.menuStripWriter.Name = "menuStripWriter";
            this.menuStripWriter.Size = new System.Drawing.Size(800, 28);
            this.menuStripWriter.TabIndex = 0;
            this.menuStripWriter.Text = "menuStripWriter";
            // 
            // 宝库搜索ToolStripMenuItem
            // 
            this.宝库搜索ToolStripMenuItem.Name = "宝库搜索ToolStripMenuItem";
            this.宝库搜索ToolStripMenuItem.Size = new System.Drawing.Size(81, 24);
            this.宝库搜索ToolStripMenuItem.Text = "宝库搜索";
            this.宝库搜索ToolStripMenuItem.Click += new System.EventHandler(this.宝库搜索ToolStripMenuItem_Click);
            // 
            // FormWriter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.menuStripWriter);
            this.MainMenuStrip = this.menuStripWriter;
            this.Name = "FormWriter";
            this.Text = "FormWriter";
            this.menuStripWriter.ResumeLayout(false);
            this.menuStripWriter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
