namespace Bean.Windows.Forms
{
    partial class xfrmFixeAssets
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
            this.btnAdd = new Bean.Windows.Controls.BeanButtonNew { IsUseTheme = true };
            this.btnEdit = new Bean.Windows.Controls.BeanButtonNew { IsUseTheme = true };
            this.btnReduce = new Bean.Windows.Controls.BeanButtonNew { IsUseTheme = true };
            this.btnImport = new Bean.Windows.Controls.BeanButtonNew { IsUseTheme = true };
            this.btnRefresh = new Bean.Windows.Controls.BeanButtonNew { IsUseTheme = true };
            this.gcMain = new DevExpress.XtraGrid.GridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            this.SuspendLayout();
            this.btnAdd.Location = new System.Drawing.Point(10, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(68, 28);
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnEdit.Location = new System.Drawing.Point(88, 12);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(68, 28);
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnReduce.Location = new System.Drawing.Point(166, 12);
            this.btnReduce.Name = "btnReduce";
            this.btnReduce.Size = new System.Drawing.Size(68, 28);
            this.btnReduce.Text = "减少";
            this.btnReduce.Click += new System.EventHandler(this.btnReduce_Click);
            this.btnImport.Location = new System.Drawing.Point(244, 12);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(68, 28);
            this.btnImport.Text = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            this.btnRefresh.Location = new System.Drawing.Point(322, 12);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(68, 28);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.gcMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gcMain.Location = new System.Drawing.Point(5, 50);
            this.gcMain.MainView = this.gvMain;
            this.gcMain.Name = "gcMain";
            this.gcMain.Size = new System.Drawing.Size(970, 545);
            this.gcMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvMain });
            this.gvMain.GridControl = this.gcMain;
            this.gvMain.Name = "gvMain";
            AssetGrid.Columns(this.gvMain, "fNum|资产编号", "fName|资产名称", "typeName|资产类型", "fModels|规格型号", "fStartDate|开始使用日期",
                "fValue|原值|n2", "sumOld|累计折旧|n2", "diff|减值准备|n2", "net|净值|n2", "state|状态");
            this.gvMain.DoubleClick += new System.EventHandler(this.gvMain_DoubleClick);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 600);
            this.Controls.Add(this.gcMain);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnReduce);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "xfrmFixeAssets";
            this.Text = "固定资产";
            this.Load += new System.EventHandler(this.xfrmFixeAssets_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            this.ResumeLayout(false);
        }

        private Bean.Windows.Controls.BeanButtonNew btnAdd;
        private Bean.Windows.Controls.BeanButtonNew btnEdit;
        private Bean.Windows.Controls.BeanButtonNew btnReduce;
        private Bean.Windows.Controls.BeanButtonNew btnImport;
        private Bean.Windows.Controls.BeanButtonNew btnRefresh;
        private DevExpress.XtraGrid.GridControl gcMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
    }
}
