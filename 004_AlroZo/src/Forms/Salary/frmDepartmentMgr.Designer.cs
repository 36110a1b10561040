namespace Bean.Windows.Forms.frmSalary
{
    partial class frmDepartmentMgr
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
            this.btnAdd = new Bean.Windows.Controls.BeanButtonNew();
            this.btnEdit = new Bean.Windows.Controls.BeanButtonNew();
            this.btnDelete = new Bean.Windows.Controls.BeanButtonNew();
            this.m_gridControl = new DevExpress.XtraGrid.GridControl();
            this.m_gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coldNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmanager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colphoneNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremarks = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(10, 15);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(68, 28);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(85, 15);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(68, 28);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(160, 15);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(68, 28);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // m_gridControl
            // 
            this.m_gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gridControl.Location = new System.Drawing.Point(5, 55);
            this.m_gridControl.MainView = this.m_gridView;
            this.m_gridControl.Name = "m_gridControl";
            this.m_gridControl.Size = new System.Drawing.Size(970, 540);
            this.m_gridControl.TabIndex = 3;
            this.m_gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.m_gridView });
            this.m_gridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.btnEdit_Click);
            // 
            // m_gridView
            // 
            this.m_gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coldNum,
            this.coldName,
            this.colmanager,
            this.colphoneNum,
            this.colremarks});
            this.m_gridView.GridControl = this.m_gridControl;
            this.m_gridView.Name = "m_gridView";
            this.m_gridView.OptionsBehavior.Editable = false;
            this.m_gridView.OptionsView.ColumnAutoWidth = false;
            this.m_gridView.OptionsView.ShowGroupPanel = false;
            this.m_gridView.OptionsView.ShowIndicator = false;
            this.coldNum.Caption = "部门编码";
            this.coldNum.FieldName = "dNum";
            this.coldNum.Name = "coldNum";
            this.coldNum.Visible = true;
            this.coldNum.VisibleIndex = 0;
            this.coldNum.Width = 100;
            this.coldName.Caption = "部门名称";
            this.coldName.FieldName = "dName";
            this.coldName.Name = "coldName";
            this.coldName.Visible = true;
            this.coldName.VisibleIndex = 1;
            this.coldName.Width = 160;
            this.colmanager.Caption = "负责人";
            this.colmanager.FieldName = "manager";
            this.colmanager.Name = "colmanager";
            this.colmanager.Visible = true;
            this.colmanager.VisibleIndex = 2;
            this.colmanager.Width = 100;
            this.colphoneNum.Caption = "电话";
            this.colphoneNum.FieldName = "phoneNum";
            this.colphoneNum.Name = "colphoneNum";
            this.colphoneNum.Visible = true;
            this.colphoneNum.VisibleIndex = 3;
            this.colphoneNum.Width = 120;
            this.colremarks.Caption = "备注";
            this.colremarks.FieldName = "remarks";
            this.colremarks.Name = "colremarks";
            this.colremarks.Visible = true;
            this.colremarks.VisibleIndex = 4;
            this.colremarks.Width = 250;
            // 
            // frmDepartmentMgr
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 600);
            this.Controls.Add(this.m_gridControl);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmDepartmentMgr";
            this.Text = "部门档案";
            this.Load += new System.EventHandler(this.frmDepartmentMgr_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Bean.Windows.Controls.BeanButtonNew btnAdd;
        private Bean.Windows.Controls.BeanButtonNew btnEdit;
        private Bean.Windows.Controls.BeanButtonNew btnDelete;
        private DevExpress.XtraGrid.GridControl m_gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView m_gridView;
        private DevExpress.XtraGrid.Columns.GridColumn coldNum;
        private DevExpress.XtraGrid.Columns.GridColumn coldName;
        private DevExpress.XtraGrid.Columns.GridColumn colmanager;
        private DevExpress.XtraGrid.Columns.GridColumn colphoneNum;
        private DevExpress.XtraGrid.Columns.GridColumn colremarks;
    }
}
