namespace Bean.Windows.Forms.PrintSystem
{
    partial class frmReportPrintSetting
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblPaper;
        private DevExpress.XtraEditors.ComboBoxEdit ctlPaperName;
        private DevExpress.XtraEditors.LabelControl lblOrient;
        private DevExpress.XtraEditors.RadioGroup ctlPaperOrient;
        private DevExpress.XtraEditors.LabelControl lblTop;
        private DevExpress.XtraEditors.TextEdit ctlMarginTop;
        private DevExpress.XtraEditors.LabelControl lblBottom;
        private DevExpress.XtraEditors.TextEdit ctlMarginBottom;
        private DevExpress.XtraEditors.LabelControl lblLeft;
        private DevExpress.XtraEditors.TextEdit ctlMarginLeft;
        private DevExpress.XtraEditors.LabelControl lblRight;
        private DevExpress.XtraEditors.TextEdit ctlMarginRight;
        private Bean.Windows.Controls.BeanButtonNew btnOK;
        private Bean.Windows.Controls.BeanButtonNew btnCancel;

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
            this.lblPaper = new DevExpress.XtraEditors.LabelControl();
            this.ctlPaperName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOrient = new DevExpress.XtraEditors.LabelControl();
            this.ctlPaperOrient = new DevExpress.XtraEditors.RadioGroup();
            this.lblTop = new DevExpress.XtraEditors.LabelControl();
            this.ctlMarginTop = new DevExpress.XtraEditors.TextEdit();
            this.lblBottom = new DevExpress.XtraEditors.LabelControl();
            this.ctlMarginBottom = new DevExpress.XtraEditors.TextEdit();
            this.lblLeft = new DevExpress.XtraEditors.LabelControl();
            this.ctlMarginLeft = new DevExpress.XtraEditors.TextEdit();
            this.lblRight = new DevExpress.XtraEditors.LabelControl();
            this.ctlMarginRight = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new Bean.Windows.Controls.BeanButtonNew();
            this.btnCancel = new Bean.Windows.Controls.BeanButtonNew();
            this.SuspendLayout();
            this.lbTitle.Text = "打印设置";
            this.lblPaper.Location = new System.Drawing.Point(30, 56);
            this.lblPaper.Text = "纸张：";
            this.ctlPaperName.Location = new System.Drawing.Point(100, 52);
            this.ctlPaperName.Name = "ctlPaperName";
            this.ctlPaperName.Size = new System.Drawing.Size(200, 22);
            this.lblOrient.Location = new System.Drawing.Point(30, 92);
            this.lblOrient.Text = "方向：";
            this.ctlPaperOrient.Location = new System.Drawing.Point(100, 86);
            this.ctlPaperOrient.Name = "ctlPaperOrient";
            this.ctlPaperOrient.Properties.Columns = 2;
            this.ctlPaperOrient.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "纵向"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "横向")});
            this.ctlPaperOrient.Size = new System.Drawing.Size(200, 27);
            this.lblTop.Location = new System.Drawing.Point(30, 132);
            this.lblTop.Text = "上边距：";
            this.ctlMarginTop.Location = new System.Drawing.Point(100, 128);
            this.ctlMarginTop.Name = "ctlMarginTop";
            this.ctlMarginTop.Size = new System.Drawing.Size(60, 22);
            this.lblBottom.Location = new System.Drawing.Point(180, 132);
            this.lblBottom.Text = "下边距：";
            this.ctlMarginBottom.Location = new System.Drawing.Point(240, 128);
            this.ctlMarginBottom.Name = "ctlMarginBottom";
            this.ctlMarginBottom.Size = new System.Drawing.Size(60, 22);
            this.lblLeft.Location = new System.Drawing.Point(30, 166);
            this.lblLeft.Text = "左边距：";
            this.ctlMarginLeft.Location = new System.Drawing.Point(100, 162);
            this.ctlMarginLeft.Name = "ctlMarginLeft";
            this.ctlMarginLeft.Size = new System.Drawing.Size(60, 22);
            this.lblRight.Location = new System.Drawing.Point(180, 166);
            this.lblRight.Text = "右边距：";
            this.ctlMarginRight.Location = new System.Drawing.Point(240, 162);
            this.ctlMarginRight.Name = "ctlMarginRight";
            this.ctlMarginRight.Size = new System.Drawing.Size(60, 22);
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.IsUseTheme = true;
            this.btnOK.Location = new System.Drawing.Point(150, 210);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(68, 28);
            this.btnOK.Text = "确 定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.IsUseTheme = true;
            this.btnCancel.Location = new System.Drawing.Point(232, 210);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 28);
            this.btnCancel.Text = "取 消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(330, 256);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblPaper, this.ctlPaperName, this.lblOrient, this.ctlPaperOrient, this.lblTop, this.ctlMarginTop,
            this.lblBottom, this.ctlMarginBottom, this.lblLeft, this.ctlMarginLeft, this.lblRight, this.ctlMarginRight,
            this.btnOK, this.btnCancel});
            this.Name = "frmReportPrintSetting";
            this.Text = "打印设置";
            this.Load += new System.EventHandler(this.frmReportPrintSetting_Load);
            this.ResumeLayout(false);
        }
    }
}
