namespace Bean.Windows.Forms
{
    partial class xfrmCourseSelect
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.btnAssistAccType0 = new Bean.Windows.Controls.BeanButtonNew();
            this.btnAssistAccType1 = new Bean.Windows.Controls.BeanButtonNew();
            this.btnAssistAccType3 = new Bean.Windows.Controls.BeanButtonNew();
            this.btnAssistAccType4 = new Bean.Windows.Controls.BeanButtonNew();
            this.btnAssistAccType5 = new Bean.Windows.Controls.BeanButtonNew();
            this.treeListBand1 = new DevExpress.XtraTreeList.Columns.TreeListBand();
            this.treeListBand2 = new DevExpress.XtraTreeList.Columns.TreeListBand();
            this.treeListBand3 = new DevExpress.XtraTreeList.Columns.TreeListBand();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn_ID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_Code = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_Name = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_IsNumAuxi = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_Auxiliary = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.btnSelect = new Bean.Windows.Controls.BeanButtonNew();
            this.btnCancel = new Bean.Windows.Controls.BeanButtonNew();
            this.btnAdd = new Bean.Windows.Controls.BeanButtonNew();
            this.btnEdit = new Bean.Windows.Controls.BeanButtonNew();
            this.btnDel = new Bean.Windows.Controls.BeanButtonNew();
            this.btnAssistAccType2 = new Bean.Windows.Controls.BeanButtonNew();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(78, 24);
            this.lbTitle.Text = "辅助核算";
            // 
            // btnAssistAccType0
            // 
            this.btnAssistAccType0.BackColor = System.Drawing.Color.Transparent;
            this.btnAssistAccType0.BaseColor = System.Drawing.Color.White;
            this.btnAssistAccType0.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.btnAssistAccType0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnAssistAccType0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnAssistAccType0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAssistAccType0.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnAssistAccType0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.btnAssistAccType0.HoverfontColor = System.Drawing.Color.White;
            this.btnAssistAccType0.HoverImage = null;
            this.btnAssistAccType0.IsUseTheme = false;
            this.btnAssistAccType0.Location = new System.Drawing.Point(48, 74);
            this.btnAssistAccType0.Name = "btnAssistAccType0";
            this.btnAssistAccType0.RoundStyle = Bean.Windows.Controls.RoundStyle.Left;
            this.btnAssistAccType0.Size = new System.Drawing.Size(50, 26);
            this.btnAssistAccType0.TabIndex = 0;
            this.btnAssistAccType0.Tag = "1";
            this.btnAssistAccType0.Text = "类别1(&1)";
            this.btnAssistAccType0.UseVisualStyleBackColor = false;
            this.btnAssistAccType0.Click += new System.EventHandler(this.SelectClik);
            // 
            // btnAssistAccType1
            // 
            this.btnAssistAccType1.BackColor = System.Drawing.Color.Transparent;
            this.btnAssistAccType1.BaseColor = System.Drawing.Color.White;
            this.btnAssistAccType1.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.btnAssistAccType1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnAssistAccType1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnAssistAccType1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAssistAccType1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnAssistAccType1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.btnAssistAccType1.HoverfontColor = System.Drawing.Color.White;
            this.btnAssistAccType1.HoverImage = null;
            this.btnAssistAccType1.IsUseTheme = false;
            this.btnAssistAccType1.Location = new System.Drawing.Point(97, 74);
            this.btnAssistAccType1.Name = "btnAssistAccType1";
            this.btnAssistAccType1.RoundStyle = Bean.Windows.Controls.RoundStyle.None;
            this.btnAssistAccType1.Size = new System.Drawing.Size(50, 26);
            this.btnAssistAccType1.TabIndex = 1;
            this.btnAssistAccType1.Tag = "2";
            this.btnAssistAccType1.Text = "类别2(&2)";
            this.btnAssistAccType1.UseVisualStyleBackColor = false;
            this.btnAssistAccType1.Click += new System.EventHandler(this.SelectClik);
            // 
            // btnAssistAccType3
            // 
            this.btnAssistAccType3.BackColor = System.Drawing.Color.Transparent;
            this.btnAssistAccType3.BaseColor = System.Drawing.Color.White;
            this.btnAssistAccType3.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.btnAssistAccType3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnAssistAccType3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnAssistAccType3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAssistAccType3.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnAssistAccType3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.btnAssistAccType3.HoverfontColor = System.Drawing.Color.White;
            this.btnAssistAccType3.HoverImage = null;
            this.btnAssistAccType3.IsUseTheme = false;
            this.btnAssistAccType3.Location = new System.Drawing.Point(195, 74);
            this.btnAssistAccType3.Name = "btnAssistAccType3";
            this.btnAssistAccType3.RoundStyle = Bean.Windows.Controls.RoundStyle.None;
            this.btnAssistAccType3.Size = new System.Drawing.Size(50, 26);
            this.btnAssistAccType3.TabIndex = 3;
            this.btnAssistAccType3.Tag = "4";
            this.btnAssistAccType3.Text = "类别4(&4)";
            this.btnAssistAccType3.UseVisualStyleBackColor = false;
            this.btnAssistAccType3.Click += new System.EventHandler(this.SelectClik);
            // 
            // btnAssistAccType4
            // 
            this.btnAssistAccType4.BackColor = System.Drawing.Color.Transparent;
            this.btnAssistAccType4.BaseColor = System.Drawing.Color.White;
            this.btnAssistAccType4.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.btnAssistAccType4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnAssistAccType4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnAssistAccType4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAssistAccType4.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnAssistAccType4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.btnAssistAccType4.HoverfontColor = System.Drawing.Color.White;
            this.btnAssistAccType4.HoverImage = null;
            this.btnAssistAccType4.IsUseTheme = false;
            this.btnAssistAccType4.Location = new System.Drawing.Point(244, 74);
            this.btnAssistAccType4.Name = "btnAssistAccType4";
            this.btnAssistAccType4.RoundStyle = Bean.Windows.Controls.RoundStyle.None;
            this.btnAssistAccType4.Size = new System.Drawing.Size(50, 26);
            this.btnAssistAccType4.TabIndex = 4;
            this.btnAssistAccType4.Tag = "5";
            this.btnAssistAccType4.Text = "类别5(&5)";
            this.btnAssistAccType4.UseVisualStyleBackColor = false;
            this.btnAssistAccType4.Click += new System.EventHandler(this.SelectClik);
            // 
            // btnAssistAccType5
            // 
            this.btnAssistAccType5.BackColor = System.Drawing.Color.Transparent;
            this.btnAssistAccType5.BaseColor = System.Drawing.Color.White;
            this.btnAssistAccType5.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.btnAssistAccType5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnAssistAccType5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnAssistAccType5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAssistAccType5.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnAssistAccType5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.btnAssistAccType5.HoverfontColor = System.Drawing.Color.White;
            this.btnAssistAccType5.HoverImage = null;
            this.btnAssistAccType5.IsUseTheme = false;
            this.btnAssistAccType5.Location = new System.Drawing.Point(293, 74);
            this.btnAssistAccType5.Name = "btnAssistAccType5";
            this.btnAssistAccType5.RoundStyle = Bean.Windows.Controls.RoundStyle.Right;
            this.btnAssistAccType5.Size = new System.Drawing.Size(50, 26);
            this.btnAssistAccType5.TabIndex = 5;
            this.btnAssistAccType5.Tag = "6";
            this.btnAssistAccType5.Text = "类别6(&6)";
            this.btnAssistAccType5.UseVisualStyleBackColor = false;
            this.btnAssistAccType5.Click += new System.EventHandler(this.SelectClik);
            // 
            // treeListBand1
            // 
            this.treeListBand1.Caption = "编码";
            this.treeListBand1.Name = "treeListBand1";
            this.treeListBand1.Width = 107;
            // 
            // treeListBand2
            // 
            this.treeListBand2.Caption = "名称";
            this.treeListBand2.Name = "treeListBand2";
            // 
            // treeListBand3
            // 
            this.treeListBand3.Name = "treeListBand3";
            // 
            // treeList1
            // 
            this.treeList1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.treeList1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn_ID,
            this.treeListColumn_Code,
            this.treeListColumn_Name,
            this.treeListColumn_IsNumAuxi,
            this.treeListColumn_Auxiliary});
            this.treeList1.FixedLineWidth = 4;
            this.treeList1.Location = new System.Drawing.Point(48, 107);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
            this.treeList1.OptionsView.ShowFilterPanelMode = DevExpress.XtraTreeList.ShowFilterPanelMode.Never;
            this.treeList1.PreviewLineCount = 2;
            this.treeList1.RootValue = "-1";
            this.treeList1.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowForFocusedRow;
            this.treeList1.Size = new System.Drawing.Size(501, 293);
            this.treeList1.TabIndex = 2;
            this.treeList1.TabStop = false;
            this.treeList1.DoubleClick += new System.EventHandler(this.treeList1_DoubleClick);
            // 
            // treeListColumn_ID
            // 
            this.treeListColumn_ID.Caption = "编码";
            this.treeListColumn_ID.FieldName = "cNum";
            this.treeListColumn_ID.Name = "treeListColumn_ID";
            this.treeListColumn_ID.OptionsColumn.AllowEdit = false;
            this.treeListColumn_ID.Visible = false;
            this.treeListColumn_ID.VisibleIndex = -1;
            this.treeListColumn_ID.Width = 80;
            // 
            // treeListColumn_Code
            // 
            this.treeListColumn_Code.Caption = "编码";
            this.treeListColumn_Code.FieldName = "cNum";
            this.treeListColumn_Code.Name = "treeListColumn_Code";
            this.treeListColumn_Code.OptionsColumn.AllowEdit = false;
            this.treeListColumn_Code.OptionsColumn.ReadOnly = true;
            this.treeListColumn_Code.Visible = true;
            this.treeListColumn_Code.VisibleIndex = 1;
            this.treeListColumn_Code.Width = 91;
            // 
            // treeListColumn_Name
            // 
            this.treeListColumn_Name.Caption = "名称";
            this.treeListColumn_Name.FieldName = "cName";
            this.treeListColumn_Name.Name = "treeListColumn_Name";
            this.treeListColumn_Name.OptionsColumn.AllowEdit = false;
            this.treeListColumn_Name.OptionsColumn.ReadOnly = true;
            this.treeListColumn_Name.Visible = true;
            this.treeListColumn_Name.VisibleIndex = 2;
            this.treeListColumn_Name.Width = 312;
            // 
            // treeListColumn_IsNumAuxi
            // 
            this.treeListColumn_IsNumAuxi.Caption = "辅助核算";
            this.treeListColumn_IsNumAuxi.FieldName = "isNumAuxi";
            this.treeListColumn_IsNumAuxi.Name = "treeListColumn_IsNumAuxi";
            this.treeListColumn_IsNumAuxi.OptionsColumn.AllowEdit = false;
            // 
            // treeListColumn_Auxiliary
            // 
            this.treeListColumn_Auxiliary.Caption = "辅助核算";
            this.treeListColumn_Auxiliary.FieldName = "Auxiliary";
            this.treeListColumn_Auxiliary.Name = "Auxiliary";
            this.treeListColumn_Auxiliary.OptionsColumn.AllowEdit = false;
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnSelect.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnSelect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelect.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold);
            this.btnSelect.ForeColor = System.Drawing.Color.White;
            this.btnSelect.HoverfontColor = System.Drawing.Color.White;
            this.btnSelect.HoverImage = null;
            this.btnSelect.IsUseTheme = true;
            this.btnSelect.Location = new System.Drawing.Point(177, 418);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(68, 28);
            this.btnSelect.TabIndex = 9;
            this.btnSelect.Text = "选择";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnCancel.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.HoverfontColor = System.Drawing.Color.White;
            this.btnCancel.HoverImage = null;
            this.btnCancel.IsUseTheme = true;
            this.btnCancel.Location = new System.Drawing.Point(337, 418);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 28);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnAdd.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.HoverfontColor = System.Drawing.Color.White;
            this.btnAdd.HoverImage = null;
            this.btnAdd.IsUseTheme = true;
            this.btnAdd.Location = new System.Drawing.Point(365, 72);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(60, 28);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnEdit.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold);
            this.btnEdit.ForeColor = System.Drawing.Color.White;
            this.btnEdit.HoverfontColor = System.Drawing.Color.White;
            this.btnEdit.HoverImage = null;
            this.btnEdit.IsUseTheme = true;
            this.btnEdit.Location = new System.Drawing.Point(427, 72);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(60, 28);
            this.btnEdit.TabIndex = 7;
            this.btnEdit.Text = "修改";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDel
            // 
            this.btnDel.BackColor = System.Drawing.Color.Transparent;
            this.btnDel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnDel.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnDel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDel.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold);
            this.btnDel.ForeColor = System.Drawing.Color.White;
            this.btnDel.HoverfontColor = System.Drawing.Color.White;
            this.btnDel.HoverImage = null;
            this.btnDel.IsUseTheme = true;
            this.btnDel.Location = new System.Drawing.Point(489, 72);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(60, 28);
            this.btnDel.TabIndex = 8;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnAssistAccType2
            // 
            this.btnAssistAccType2.BackColor = System.Drawing.Color.Transparent;
            this.btnAssistAccType2.BaseColor = System.Drawing.Color.White;
            this.btnAssistAccType2.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.btnAssistAccType2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnAssistAccType2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnAssistAccType2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAssistAccType2.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnAssistAccType2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.btnAssistAccType2.HoverfontColor = System.Drawing.Color.White;
            this.btnAssistAccType2.HoverImage = null;
            this.btnAssistAccType2.IsUseTheme = false;
            this.btnAssistAccType2.Location = new System.Drawing.Point(146, 74);
            this.btnAssistAccType2.Name = "btnAssistAccType2";
            this.btnAssistAccType2.RoundStyle = Bean.Windows.Controls.RoundStyle.None;
            this.btnAssistAccType2.Size = new System.Drawing.Size(50, 26);
            this.btnAssistAccType2.TabIndex = 2;
            this.btnAssistAccType2.Tag = "3";
            this.btnAssistAccType2.Text = "类别3(&3)";
            this.btnAssistAccType2.UseVisualStyleBackColor = false;
            this.btnAssistAccType2.Click += new System.EventHandler(this.SelectClik);
            // 
            // xfrmCourseSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(600, 480);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.treeList1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnAssistAccType5);
            this.Controls.Add(this.btnAssistAccType4);
            this.Controls.Add(this.btnAssistAccType2);
            this.Controls.Add(this.btnAssistAccType3);
            this.Controls.Add(this.btnAssistAccType1);
            this.Controls.Add(this.btnAssistAccType0);
            this.Name = "xfrmCourseSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "辅助核算选择";
            this.Load += new System.EventHandler(this.frmCourseSelect_Load);
            this.Controls.SetChildIndex(this.lbTitle, 0);
            this.Controls.SetChildIndex(this.btnAssistAccType0, 0);
            this.Controls.SetChildIndex(this.btnAssistAccType1, 0);
            this.Controls.SetChildIndex(this.btnAssistAccType3, 0);
            this.Controls.SetChildIndex(this.btnAssistAccType2, 0);
            this.Controls.SetChildIndex(this.btnAssistAccType4, 0);
            this.Controls.SetChildIndex(this.btnAssistAccType5, 0);
            this.Controls.SetChildIndex(this.btnSelect, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.treeList1, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.btnEdit, 0);
            this.Controls.SetChildIndex(this.btnDel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Bean.Windows.Controls.BeanButtonNew btnAssistAccType0;
        private Bean.Windows.Controls.BeanButtonNew btnAssistAccType1;
        private Bean.Windows.Controls.BeanButtonNew btnAssistAccType3;
        private Bean.Windows.Controls.BeanButtonNew btnAssistAccType4;
        private Bean.Windows.Controls.BeanButtonNew btnAssistAccType5;
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand1;
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand2;
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand3;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_Code;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_Name;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_ID;
        private Bean.Windows.Controls.BeanButtonNew btnSelect;
        private Bean.Windows.Controls.BeanButtonNew btnCancel;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_Auxiliary;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_IsNumAuxi;
        private Bean.Windows.Controls.BeanButtonNew btnAdd;
        private Bean.Windows.Controls.BeanButtonNew btnEdit;
        private Bean.Windows.Controls.BeanButtonNew btnDel;
        private Bean.Windows.Controls.BeanButtonNew btnAssistAccType2;
    }
}
