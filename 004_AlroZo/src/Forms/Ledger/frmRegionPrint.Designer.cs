namespace Bean.Windows.Forms.frmLedger
{
    partial class frmRegionPrint
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblCrs;
        private DevExpress.XtraEditors.TextEdit txtBeginCrs;
        private Bean.Windows.Controls.BeanButtonNew btnBeginCrs;
        private DevExpress.XtraEditors.LabelControl lblCrsTo;
        private DevExpress.XtraEditors.TextEdit txtEndCrs;
        private Bean.Windows.Controls.BeanButtonNew btnEndCrs;
        private DevExpress.XtraEditors.LabelControl lblLevel;
        private DevExpress.XtraEditors.SpinEdit spnMinLevel;
        private DevExpress.XtraEditors.LabelControl lblLevelTo;
        private DevExpress.XtraEditors.SpinEdit spnMaxLevel;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.SpinEdit spnBeginPeriod;
        private DevExpress.XtraEditors.LabelControl lblPeriodTo;
        private DevExpress.XtraEditors.SpinEdit spnEndPeriod;
        private DevExpress.XtraEditors.LabelControl lblUser;
        private DevExpress.XtraEditors.TextEdit txtUserName;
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

        private static void Place(System.Windows.Forms.Control c, int x, int y, int w, string text)
        {
            c.Location = new System.Drawing.Point(x, y);
            if (w > 0) c.Size = new System.Drawing.Size(w, 22);
            if (text != null) c.Text = text;
        }

        private void InitializeComponent()
        {
            this.lblCrs = new DevExpress.XtraEditors.LabelControl();
            this.txtBeginCrs = new DevExpress.XtraEditors.TextEdit();
            this.btnBeginCrs = new Bean.Windows.Controls.BeanButtonNew();
            this.lblCrsTo = new DevExpress.XtraEditors.LabelControl();
            this.txtEndCrs = new DevExpress.XtraEditors.TextEdit();
            this.btnEndCrs = new Bean.Windows.Controls.BeanButtonNew();
            this.lblLevel = new DevExpress.XtraEditors.LabelControl();
            this.spnMinLevel = new DevExpress.XtraEditors.SpinEdit();
            this.lblLevelTo = new DevExpress.XtraEditors.LabelControl();
            this.spnMaxLevel = new DevExpress.XtraEditors.SpinEdit();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.spnBeginPeriod = new DevExpress.XtraEditors.SpinEdit();
            this.lblPeriodTo = new DevExpress.XtraEditors.LabelControl();
            this.spnEndPeriod = new DevExpress.XtraEditors.SpinEdit();
            this.lblUser = new DevExpress.XtraEditors.LabelControl();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new Bean.Windows.Controls.BeanButtonNew();
            this.btnCancel = new Bean.Windows.Controls.BeanButtonNew();
            this.SuspendLayout();
            this.lbTitle.Text = "区域打印";
            Place(this.lblCrs, 30, 56, 0, "科目范围：");
            Place(this.txtBeginCrs, 110, 52, 90, null);
            this.txtBeginCrs.Name = "txtBeginCrs";
            Place(this.btnBeginCrs, 202, 52, 24, "…");
            this.btnBeginCrs.Click += new System.EventHandler(this.btnBeginCrs_Click);
            Place(this.lblCrsTo, 232, 56, 0, "至");
            Place(this.txtEndCrs, 252, 52, 90, null);
            this.txtEndCrs.Name = "txtEndCrs";
            Place(this.btnEndCrs, 344, 52, 24, "…");
            this.btnEndCrs.Click += new System.EventHandler(this.btnEndCrs_Click);
            Place(this.lblLevel, 30, 96, 0, "科目级次：");
            Place(this.spnMinLevel, 110, 92, 60, null);
            this.spnMinLevel.Name = "spnMinLevel";
            this.spnMinLevel.Properties.IsFloatValue = false;
            this.spnMinLevel.Properties.MinValue = 1;
            this.spnMinLevel.Properties.MaxValue = 9;
            this.spnMinLevel.Value = 1;
            Place(this.lblLevelTo, 232, 96, 0, "至");
            Place(this.spnMaxLevel, 252, 92, 60, null);
            this.spnMaxLevel.Name = "spnMaxLevel";
            this.spnMaxLevel.Properties.IsFloatValue = false;
            this.spnMaxLevel.Properties.MinValue = 1;
            this.spnMaxLevel.Properties.MaxValue = 9;
            this.spnMaxLevel.Value = 1;
            Place(this.lblPeriod, 30, 136, 0, "会计期间：");
            Place(this.spnBeginPeriod, 110, 132, 60, null);
            this.spnBeginPeriod.Name = "spnBeginPeriod";
            this.spnBeginPeriod.Properties.IsFloatValue = false;
            Place(this.lblPeriodTo, 232, 136, 0, "至");
            Place(this.spnEndPeriod, 252, 132, 60, null);
            this.spnEndPeriod.Name = "spnEndPeriod";
            this.spnEndPeriod.Properties.IsFloatValue = false;
            Place(this.lblUser, 30, 176, 0, "打 印 人：");
            Place(this.txtUserName, 110, 172, 120, null);
            this.txtUserName.Name = "txtUserName";
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.IsUseTheme = true;
            this.btnOK.Name = "btnOK";
            this.btnOK.Location = new System.Drawing.Point(208, 216);
            this.btnOK.Size = new System.Drawing.Size(68, 28);
            this.btnOK.Text = "确 定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.IsUseTheme = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Location = new System.Drawing.Point(290, 216);
            this.btnCancel.Size = new System.Drawing.Size(68, 28);
            this.btnCancel.Text = "取 消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(390, 262);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblCrs, this.txtBeginCrs, this.btnBeginCrs, this.lblCrsTo, this.txtEndCrs, this.btnEndCrs,
            this.lblLevel, this.spnMinLevel, this.lblLevelTo, this.spnMaxLevel,
            this.lblPeriod, this.spnBeginPeriod, this.lblPeriodTo, this.spnEndPeriod,
            this.lblUser, this.txtUserName, this.btnOK, this.btnCancel});
            this.Name = "frmRegionPrint";
            this.Text = "区域打印";
            this.Load += new System.EventHandler(this.frmRegionPrint_Load);
            this.ResumeLayout(false);
        }
    }
}
