namespace Bean.Windows.Forms
{
    partial class frmChangeThemeColor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lbTitle.Text = "主题颜色";
            System.Drawing.Color[] colors = {
                System.Drawing.Color.FromArgb(234, 73, 65), System.Drawing.Color.FromArgb(43, 120, 228), System.Drawing.Color.FromArgb(38, 166, 91),
                System.Drawing.Color.FromArgb(242, 140, 40), System.Drawing.Color.FromArgb(142, 68, 173), System.Drawing.Color.FromArgb(70, 70, 70) };
            for (int i = 0; i < colors.Length; i++)
            {
                System.Windows.Forms.Panel swatch = new System.Windows.Forms.Panel();
                swatch.BackColor = colors[i];
                swatch.Cursor = System.Windows.Forms.Cursors.Hand;
                swatch.Location = new System.Drawing.Point(15 + i * 38, 50);
                swatch.Name = "pnlColor" + i;
                swatch.Size = new System.Drawing.Size(30, 30);
                swatch.Click += new System.EventHandler(this.Color_Click);
                this.Controls.Add(swatch);
            }
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(245, 95);
            this.Name = "frmChangeThemeColor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "主题颜色";
            this.ResumeLayout(false);
        }
    }
}
