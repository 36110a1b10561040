namespace Bean.Windows.Forms.BasisSet
{
    partial class frmOperateLog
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
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.dtBegin = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.dtEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblUser = new DevExpress.XtraEditors.LabelControl();
            this.cbUser = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnQuery = new Bean.Windows.Controls.BeanButtonNew { IsUseTheme = true };
            this.btnClear = new Bean.Windows.Controls.BeanButtonNew { IsUseTheme = true };
            this.gcMain = new DevExpress.XtraGrid.GridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            this.SuspendLayout();
            this.lblDate.Location = new System.Drawing.Point(10, 20);
            this.lblDate.Text = "日期：";
            this.dtBegin.Location = new System.Drawing.Point(53, 17);
            this.dtBegin.Name = "dtBegin";
            this.dtBegin.Size = new System.Drawing.Size(110, 20);
            this.lblTo.Location = new System.Drawing.Point(170, 20);
            this.lblTo.Text = "至";
            this.dtEnd.Location = new System.Drawing.Point(190, 17);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(110, 20);
            this.lblUser.Location = new System.Drawing.Point(315, 20);
            this.lblUser.Text = "用户：";
            this.cbUser.Location = new System.Drawing.Point(360, 17);
            this.cbUser.Name = "cbUser";
            this.cbUser.Size = new System.Drawing.Size(120, 20);
            this.btnQuery.Location = new System.Drawing.Point(495, 12);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(68, 28);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.btnClear.Location = new System.Drawing.Point(571, 12);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(68, 28);
            this.btnClear.Text = "清除";
            this.btnClear.Visible = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.gcMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gcMain.Location = new System.Drawing.Point(5, 50);
            this.gcMain.MainView = this.gvMain;
            this.gcMain.Name = "gcMain";
            this.gcMain.Size = new System.Drawing.Size(970, 545);
            this.gcMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvMain });
            this.gvMain.GridControl = this.gcMain;
            this.gvMain.Name = "gvMain";
            Bean.Windows.Forms.AssetGrid.Columns(this.gvMain, "OperatDate|操作时间", "Operator|操作员", "Model|模块", "Action|操作", "Memo|说明", "Computer|计算机", "Ip|IP地址");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 600);
            this.Controls.Add(this.gcMain);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.cbUser);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.dtEnd);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtBegin);
            this.Controls.Add(this.lblDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmOperateLog";
            this.Text = "操作日志";
            this.Load += new System.EventHandler(this.frmOperateLog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit dtBegin;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.DateEdit dtEnd;
        private DevExpress.XtraEditors.LabelControl lblUser;
        private DevExpress.XtraEditors.ComboBoxEdit cbUser;
        private Bean.Windows.Controls.BeanButtonNew btnQuery;
        private Bean.Windows.Controls.BeanButtonNew btnClear;
        private DevExpress.XtraGrid.GridControl gcMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
    }
}
