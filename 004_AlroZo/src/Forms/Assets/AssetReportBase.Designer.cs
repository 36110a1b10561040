namespace Bean.Windows.Forms
{
    partial class AssetReportBase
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
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.spnBegin = new DevExpress.XtraEditors.SpinEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.spnEnd = new DevExpress.XtraEditors.SpinEdit();
            this.btnQuery = new Bean.Windows.Controls.BeanButtonNew { IsUseTheme = true };
            this.gcMain = new DevExpress.XtraGrid.GridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            this.SuspendLayout();
            this.lblPeriod.Location = new System.Drawing.Point(10, 20);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Text = "期间：";
            this.spnBegin.Location = new System.Drawing.Point(53, 17);
            this.spnBegin.Name = "spnBegin";
            this.spnBegin.Size = new System.Drawing.Size(58, 20);
            this.lblTo.Location = new System.Drawing.Point(117, 20);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "至";
            this.spnEnd.Location = new System.Drawing.Point(137, 17);
            this.spnEnd.Name = "spnEnd";
            this.spnEnd.Size = new System.Drawing.Size(58, 20);
            this.btnQuery.Location = new System.Drawing.Point(205, 12);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(68, 28);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.gcMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gcMain.Location = new System.Drawing.Point(5, 50);
            this.gcMain.MainView = this.gvMain;
            this.gcMain.Name = "gcMain";
            this.gcMain.Size = new System.Drawing.Size(970, 545);
            this.gcMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvMain });
            this.gvMain.GridControl = this.gcMain;
            this.gvMain.Name = "gvMain";
            this.gvMain.DoubleClick += new System.EventHandler(this.gvMain_DoubleClick);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 600);
            this.Controls.Add(this.gcMain);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.spnEnd);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.spnBegin);
            this.Controls.Add(this.lblPeriod);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AssetReportBase";
            this.Load += new System.EventHandler(this.AssetReportBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            this.ResumeLayout(false);
        }

        protected DevExpress.XtraEditors.LabelControl lblPeriod;
        protected DevExpress.XtraEditors.SpinEdit spnBegin;
        protected DevExpress.XtraEditors.LabelControl lblTo;
        protected DevExpress.XtraEditors.SpinEdit spnEnd;
        protected Bean.Windows.Controls.BeanButtonNew btnQuery;
        protected DevExpress.XtraGrid.GridControl gcMain;
        protected DevExpress.XtraGrid.Views.Grid.GridView gvMain;
    }
}
