namespace Bean.Windows.Forms.frnFixedAsset
{
    partial class frmDiffValue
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
            this.lblWord = new DevExpress.XtraEditors.LabelControl();
            this.cbbWord = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.edtDate = new DevExpress.XtraEditors.DateEdit();
            this.lblSummary = new DevExpress.XtraEditors.LabelControl();
            this.edtSummary = new DevExpress.XtraEditors.TextEdit();
            this.gcMain = new DevExpress.XtraGrid.GridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnOk = new Bean.Windows.Controls.BeanButtonNew { IsUseTheme = true };
            this.btnCancel = new Bean.Windows.Controls.BeanButtonNew { IsUseTheme = true };
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            this.SuspendLayout();
            this.lbTitle.Text = "计提减值准备";
            this.lblWord.Location = new System.Drawing.Point(15, 50);
            this.lblWord.Text = "凭证字：";
            this.cbbWord.Location = new System.Drawing.Point(70, 47);
            this.cbbWord.Name = "cbbWord";
            this.cbbWord.Size = new System.Drawing.Size(60, 20);
            this.lblDate.Location = new System.Drawing.Point(145, 50);
            this.lblDate.Text = "日期：";
            this.edtDate.Location = new System.Drawing.Point(190, 47);
            this.edtDate.Name = "edtDate";
            this.edtDate.Size = new System.Drawing.Size(110, 20);
            this.lblSummary.Location = new System.Drawing.Point(315, 50);
            this.lblSummary.Text = "摘要：";
            this.edtSummary.Location = new System.Drawing.Point(360, 47);
            this.edtSummary.Name = "edtSummary";
            this.edtSummary.Size = new System.Drawing.Size(220, 20);
            this.edtSummary.Text = "计提减值准备";
            this.gcMain.Location = new System.Drawing.Point(12, 80);
            this.gcMain.MainView = this.gvMain;
            this.gcMain.Name = "gcMain";
            this.gcMain.Size = new System.Drawing.Size(676, 300);
            this.gcMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvMain });
            this.gvMain.GridControl = this.gcMain;
            this.gvMain.Name = "gvMain";
            Bean.Windows.Forms.AssetGrid.Columns(this.gvMain, "fNum|资产编号", "fName|资产名称", "fValue|原值|n2", "sumOld|累计折旧|n2", "diff|减值准备|n2", "net|净值|n2");
            this.gvMain.OptionsBehavior.Editable = true;
            this.colMoney.Caption = "本期减值";
            this.colMoney.FieldName = "money";
            this.colMoney.Name = "colMoney";
            this.colMoney.Width = 100;
            this.gvMain.Columns.Add(this.colMoney);
            this.colMoney.Visible = true;
            this.colMoney.VisibleIndex = 6;
            this.btnOk.Location = new System.Drawing.Point(520, 392);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(68, 28);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(610, 392);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(700, 432);
            this.Controls.Add(this.lblWord);
            this.Controls.Add(this.cbbWord);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.edtDate);
            this.Controls.Add(this.lblSummary);
            this.Controls.Add(this.edtSummary);
            this.Controls.Add(this.gcMain);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "frmDiffValue";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "计提减值准备";
            this.Load += new System.EventHandler(this.frmDiffValue_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblWord;
        private DevExpress.XtraEditors.ComboBoxEdit cbbWord;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit edtDate;
        private DevExpress.XtraEditors.LabelControl lblSummary;
        private DevExpress.XtraEditors.TextEdit edtSummary;
        private DevExpress.XtraGrid.GridControl gcMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colMoney;
        private Bean.Windows.Controls.BeanButtonNew btnOk;
        private Bean.Windows.Controls.BeanButtonNew btnCancel;
    }
}
