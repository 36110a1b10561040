namespace Bean.Windows.Forms.frmSalary
{
    partial class frmEmployeeMgr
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
            this.btnDepartment = new Bean.Windows.Controls.BeanButtonNew();
            this.m_gridControl = new DevExpress.XtraGrid.GridControl();
            this.m_gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coleNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemployeeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldutyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colidentitycardId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemployedStatus = new DevExpress.XtraGrid.Columns.GridColumn();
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
            // btnDepartment
            // 
            this.btnDepartment.Location = new System.Drawing.Point(235, 15);
            this.btnDepartment.Name = "btnDepartment";
            this.btnDepartment.Size = new System.Drawing.Size(80, 28);
            this.btnDepartment.TabIndex = 3;
            this.btnDepartment.Text = "部门档案";
            this.btnDepartment.Click += new System.EventHandler(this.btnDepartment_Click);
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
            this.m_gridControl.TabIndex = 4;
            this.m_gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.m_gridView });
            this.m_gridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.btnEdit_Click);
            // 
            // m_gridView
            // 
            this.m_gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coleNum,
            this.coleName,
            this.colsex,
            this.coldepartmentName,
            this.colemployeeType,
            this.coldutyName,
            this.colidentitycardId,
            this.colemployedStatus});
            this.m_gridView.GridControl = this.m_gridControl;
            this.m_gridView.Name = "m_gridView";
            this.m_gridView.OptionsBehavior.Editable = false;
            this.m_gridView.OptionsView.ColumnAutoWidth = false;
            this.m_gridView.OptionsView.ShowGroupPanel = false;
            this.m_gridView.OptionsView.ShowIndicator = false;
            this.coleNum.Caption = "工号";
            this.coleNum.FieldName = "eNum";
            this.coleNum.Name = "coleNum";
            this.coleNum.Visible = true;
            this.coleNum.VisibleIndex = 0;
            this.coleNum.Width = 80;
            this.coleName.Caption = "姓名";
            this.coleName.FieldName = "eName";
            this.coleName.Name = "coleName";
            this.coleName.Visible = true;
            this.coleName.VisibleIndex = 1;
            this.coleName.Width = 90;
            this.colsex.Caption = "性别";
            this.colsex.FieldName = "sex";
            this.colsex.Name = "colsex";
            this.colsex.Visible = true;
            this.colsex.VisibleIndex = 2;
            this.colsex.Width = 50;
            this.coldepartmentName.Caption = "部门";
            this.coldepartmentName.FieldName = "departmentName";
            this.coldepartmentName.Name = "coldepartmentName";
            this.coldepartmentName.Visible = true;
            this.coldepartmentName.VisibleIndex = 3;
            this.coldepartmentName.Width = 120;
            this.colemployeeType.Caption = "人员类别";
            this.colemployeeType.FieldName = "employeeType";
            this.colemployeeType.Name = "colemployeeType";
            this.colemployeeType.Visible = true;
            this.colemployeeType.VisibleIndex = 4;
            this.colemployeeType.Width = 90;
            this.coldutyName.Caption = "职务";
            this.coldutyName.FieldName = "dutyName";
            this.coldutyName.Name = "coldutyName";
            this.coldutyName.Visible = true;
            this.coldutyName.VisibleIndex = 5;
            this.coldutyName.Width = 90;
            this.colidentitycardId.Caption = "身份证号";
            this.colidentitycardId.FieldName = "identitycardId";
            this.colidentitycardId.Name = "colidentitycardId";
            this.colidentitycardId.Visible = true;
            this.colidentitycardId.VisibleIndex = 6;
            this.colidentitycardId.Width = 160;
            this.colemployedStatus.Caption = "工作状态";
            this.colemployedStatus.FieldName = "employedStatus";
            this.colemployedStatus.Name = "colemployedStatus";
            this.colemployedStatus.Visible = true;
            this.colemployedStatus.VisibleIndex = 7;
            this.colemployedStatus.Width = 80;
            // 
            // frmEmployeeMgr
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 600);
            this.Controls.Add(this.m_gridControl);
            this.Controls.Add(this.btnDepartment);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmEmployeeMgr";
            this.Text = "工资人员";
            this.Load += new System.EventHandler(this.frmEmployeeMgr_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Bean.Windows.Controls.BeanButtonNew btnAdd;
        private Bean.Windows.Controls.BeanButtonNew btnEdit;
        private Bean.Windows.Controls.BeanButtonNew btnDelete;
        private Bean.Windows.Controls.BeanButtonNew btnDepartment;
        private DevExpress.XtraGrid.GridControl m_gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView m_gridView;
        private DevExpress.XtraGrid.Columns.GridColumn coleNum;
        private DevExpress.XtraGrid.Columns.GridColumn coleName;
        private DevExpress.XtraGrid.Columns.GridColumn colsex;
        private DevExpress.XtraGrid.Columns.GridColumn coldepartmentName;
        private DevExpress.XtraGrid.Columns.GridColumn colemployeeType;
        private DevExpress.XtraGrid.Columns.GridColumn coldutyName;
        private DevExpress.XtraGrid.Columns.GridColumn colidentitycardId;
        private DevExpress.XtraGrid.Columns.GridColumn colemployedStatus;
    }
}
