using System.Windows.Forms;
namespace Bean.Windows.Forms
{
    partial class frmAddCourse : Bean.Windows.Controls.SkinMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 初始化窗体控件
        /// </summary>
        private void InitializeComponent()
        {
            this.cancelBtn = new Bean.Windows.Controls.BeanButtonNew();
            this.saveBut = new Bean.Windows.Controls.BeanButtonNew();
            this.checkBoxNumber = new DevExpress.XtraEditors.CheckEdit();
            this.panelControlCodeNameAux = new DevExpress.XtraEditors.PanelControl();
            this.textUnit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panle = new DevExpress.XtraEditors.PanelControl();
            this.checkAuxiProject = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxAux = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.comboSubjectAux = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkAuxiMember = new DevExpress.XtraEditors.CheckEdit();
            this.checkAuxiStaff = new DevExpress.XtraEditors.CheckEdit();
            this.checkAuxiDepart = new DevExpress.XtraEditors.CheckEdit();
            this.checkAuxiCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.checkAuxiSupplier = new DevExpress.XtraEditors.CheckEdit();
            this.checkAuxiTeach = new DevExpress.XtraEditors.CheckEdit();
            this.comboSubjectType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxAux = new DevExpress.XtraEditors.CheckEdit();
            this.RadioCredit = new Bean.Windows.Controls.BeanRadioButton();
            this.RadioDebit = new Bean.Windows.Controls.BeanRadioButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comboParent = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textCName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textCnum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new Label();

            ((System.ComponentModel.ISupportInitialize)(this.checkBoxNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlCodeNameAux)).BeginInit();
            this.panelControlCodeNameAux.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panle)).BeginInit();
            this.panle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuxiProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAux.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSubjectAux.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuxiMember.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuxiStaff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuxiDepart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuxiCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuxiSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuxiTeach.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSubjectType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxAux.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCnum.Properties)).BeginInit();
            this.SuspendLayout();
            this.lbTitle.Size = new System.Drawing.Size(78, 24);
            this.lbTitle.Text = "添加科目";
            // 
            // cancelBtn
            // 
            this.cancelBtn.BackColor = System.Drawing.Color.Transparent;
            this.cancelBtn.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.cancelBtn.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.cancelBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.cancelBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.cancelBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelBtn.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.cancelBtn.ForeColor = System.Drawing.Color.White;
            this.cancelBtn.HoverfontColor = System.Drawing.Color.White;
            this.cancelBtn.HoverImage = null;
            this.cancelBtn.IsUseTheme = true;
            this.cancelBtn.Location = new System.Drawing.Point(256, 451);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(68, 28);
            this.cancelBtn.TabIndex = 18;
            this.cancelBtn.TabStop = false;
            this.cancelBtn.Text = "取消(&C)";
            this.cancelBtn.UseVisualStyleBackColor = false;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // saveBut
            // 
            this.saveBut.BackColor = System.Drawing.Color.Transparent;
            this.saveBut.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.saveBut.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.saveBut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.saveBut.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.saveBut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.saveBut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveBut.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.saveBut.ForeColor = System.Drawing.Color.White;
            this.saveBut.HoverfontColor = System.Drawing.Color.White;
            this.saveBut.HoverImage = null;
            this.saveBut.IsUseTheme = true;
            this.saveBut.Location = new System.Drawing.Point(72, 451);
            this.saveBut.Name = "saveBut";
            this.saveBut.Size = new System.Drawing.Size(68, 28);
            this.saveBut.TabIndex = 17;
            this.saveBut.TabStop = false;
            this.saveBut.Text = "保存(&S)";
            this.saveBut.UseVisualStyleBackColor = false;
            this.saveBut.Click += new System.EventHandler(this.saveBut_Click);
            // 
            // checkBoxNumber
            // 
            this.checkBoxNumber.Location = new System.Drawing.Point(92, 380);
            this.checkBoxNumber.Name = "checkBoxNumber";
            this.checkBoxNumber.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxNumber.Properties.Appearance.Options.UseBackColor = true;
            this.checkBoxNumber.Properties.Caption = "数量核算";
            this.checkBoxNumber.Size = new System.Drawing.Size(74, 19);
            this.checkBoxNumber.TabIndex = 15;
            this.checkBoxNumber.CheckedChanged += new System.EventHandler(this.checkBoxNumber_CheckedChanged);
            // 
            // panelControlCodeNameAux
            // 
            this.panelControlCodeNameAux.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlCodeNameAux.Appearance.Options.UseBackColor = true;
            this.panelControlCodeNameAux.Controls.Add(this.textUnit);
            this.panelControlCodeNameAux.Controls.Add(this.labelControl2);
            this.panelControlCodeNameAux.Location = new System.Drawing.Point(73, 388);
            this.panelControlCodeNameAux.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.panelControlCodeNameAux.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControlCodeNameAux.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControlCodeNameAux.Name = "panelControlCodeNameAux";
            this.panelControlCodeNameAux.Size = new System.Drawing.Size(254, 50);
            this.panelControlCodeNameAux.TabIndex = 34;
            // 
            // textUnit
            // 
            this.textUnit.Location = new System.Drawing.Point(77, 18);
            this.textUnit.Name = "textUnit";
            this.textUnit.Size = new System.Drawing.Size(133, 20);
            this.textUnit.TabIndex = 16;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(19, 21);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 14);
            this.labelControl2.TabIndex = 32;
            this.labelControl2.Text = "科目单位：";
            // 
            // panle
            // 
            this.panle.Appearance.BackColor = System.Drawing.Color.White;
            this.panle.Appearance.Options.UseBackColor = true;
            this.panle.Controls.Add(this.checkAuxiProject);
            this.panle.Controls.Add(this.checkBoxAux);
            this.panle.Controls.Add(this.labelControl3);
            this.panle.Controls.Add(this.comboSubjectAux);
            this.panle.Controls.Add(this.checkAuxiMember);
            this.panle.Controls.Add(this.checkAuxiStaff);
            this.panle.Controls.Add(this.checkAuxiDepart);
            this.panle.Controls.Add(this.checkAuxiCustomer);
            this.panle.Controls.Add(this.checkAuxiSupplier);
            this.panle.Controls.Add(this.checkAuxiTeach);
            this.panle.Location = new System.Drawing.Point(73, 252);
            this.panle.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.panle.LookAndFeel.SkinName = "Blue";
            this.panle.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panle.Name = "panle";
            this.panle.Size = new System.Drawing.Size(254, 125);
            this.panle.TabIndex = 23;
            // 
            // checkAuxiProject
            // 
            this.checkAuxiProject.Location = new System.Drawing.Point(125, 41);
            this.checkAuxiProject.Name = "checkAuxiProject";
            this.checkAuxiProject.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkAuxiProject.Properties.Appearance.Options.UseBackColor = true;
            this.checkAuxiProject.Properties.Caption = "项目";
            this.checkAuxiProject.Size = new System.Drawing.Size(95, 19);
            this.checkAuxiProject.TabIndex = 12;
            // 
            // checkBoxAux
            // 
            this.checkBoxAux.Location = new System.Drawing.Point(7, 96);
            this.checkBoxAux.Name = "checkBoxAux";
            this.checkBoxAux.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxAux.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.checkBoxAux.Properties.Appearance.Options.UseBackColor = true;
            this.checkBoxAux.Properties.Appearance.Options.UseForeColor = true;
            this.checkBoxAux.Properties.Caption = "复制科目辅助项设置";
            this.checkBoxAux.Size = new System.Drawing.Size(225, 19);
            this.checkBoxAux.TabIndex = 14;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(6, 73);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 14);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "新增选项：";
            // 
            // comboSubjectAux
            // 
            this.comboSubjectAux.EditValue = "";
            this.comboSubjectAux.Location = new System.Drawing.Point(64, 70);
            this.comboSubjectAux.Name = "comboSubjectAux";
            this.comboSubjectAux.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSubjectAux.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboSubjectAux.Size = new System.Drawing.Size(146, 20);
            this.comboSubjectAux.TabIndex = 13;
            this.comboSubjectAux.SelectedIndexChanged += new System.EventHandler(this.subjectAuxi_SelectIndex);
            this.comboSubjectAux.SelectedValueChanged += new System.EventHandler(this.comboSubjectAux_SelectedValueChanged);
            // 
            // checkAuxiMember
            // 
            this.checkAuxiMember.Location = new System.Drawing.Point(56, 41);
            this.checkAuxiMember.Name = "checkAuxiMember";
            this.checkAuxiMember.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkAuxiMember.Properties.Appearance.Options.UseBackColor = true;
            this.checkAuxiMember.Properties.Caption = "成员";
            this.checkAuxiMember.Size = new System.Drawing.Size(50, 19);
            this.checkAuxiMember.TabIndex = 11;
            this.checkAuxiMember.CheckedChanged += new System.EventHandler(this.studentTypeCheckChanged_CheckedChanged);
            // 
            // checkAuxiStaff
            // 
            this.checkAuxiStaff.Location = new System.Drawing.Point(7, 41);
            this.checkAuxiStaff.Name = "checkAuxiStaff";
            this.checkAuxiStaff.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkAuxiStaff.Properties.Appearance.Options.UseBackColor = true;
            this.checkAuxiStaff.Properties.Caption = "职员";
            this.checkAuxiStaff.Size = new System.Drawing.Size(50, 19);
            this.checkAuxiStaff.TabIndex = 10;
            this.checkAuxiStaff.CheckedChanged += new System.EventHandler(this.adultTypeCheckChanged_CheckedChanged);
            // 
            // checkAuxiDepart
            // 
            this.checkAuxiDepart.Location = new System.Drawing.Point(182, 17);
            this.checkAuxiDepart.Name = "checkAuxiDepart";
            this.checkAuxiDepart.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkAuxiDepart.Properties.Appearance.Options.UseBackColor = true;
            this.checkAuxiDepart.Properties.Caption = "部门";
            this.checkAuxiDepart.Size = new System.Drawing.Size(50, 19);
            this.checkAuxiDepart.TabIndex = 9;
            this.checkAuxiDepart.CheckedChanged += new System.EventHandler(this.normalTypeCheckChanged_CheckedChanged);
            // 
            // checkAuxiCustomer
            // 
            this.checkAuxiCustomer.Location = new System.Drawing.Point(125, 17);
            this.checkAuxiCustomer.Name = "checkAuxiCustomer";
            this.checkAuxiCustomer.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkAuxiCustomer.Properties.Appearance.Options.UseBackColor = true;
            this.checkAuxiCustomer.Properties.Caption = "客户";
            this.checkAuxiCustomer.Size = new System.Drawing.Size(50, 19);
            this.checkAuxiCustomer.TabIndex = 8;
            this.checkAuxiCustomer.CheckedChanged += new System.EventHandler(this.interTypeCheckChanged_CheckedChanged);
            // 
            // checkAuxiSupplier
            // 
            this.checkAuxiSupplier.Location = new System.Drawing.Point(56, 17);
            this.checkAuxiSupplier.Name = "checkAuxiSupplier";
            this.checkAuxiSupplier.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkAuxiSupplier.Properties.Appearance.Options.UseBackColor = true;
            this.checkAuxiSupplier.Properties.Caption = "供应商";
            this.checkAuxiSupplier.Size = new System.Drawing.Size(62, 19);
            this.checkAuxiSupplier.TabIndex = 7;
            this.checkAuxiSupplier.CheckedChanged += new System.EventHandler(this.chineseTypeCheckChanged_CheckedChanged);
            // 
            // checkAuxiTeach
            // 
            this.checkAuxiTeach.Location = new System.Drawing.Point(7, 17);
            this.checkAuxiTeach.Name = "checkAuxiTeach";
            this.checkAuxiTeach.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.checkAuxiTeach.Properties.Appearance.Options.UseBackColor = true;
            this.checkAuxiTeach.Properties.Caption = "教师";
            this.checkAuxiTeach.Size = new System.Drawing.Size(50, 19);
            this.checkAuxiTeach.TabIndex = 6;
            this.checkAuxiTeach.CheckedChanged += new System.EventHandler(this.preferentialCheckChanged_CheckedChanged);
            // 
            // comboSubjectType
            // 
            this.comboSubjectType.Location = new System.Drawing.Point(145, 181);
            this.comboSubjectType.Name = "comboSubjectType";
            this.comboSubjectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.comboSubjectType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboSubjectType.Size = new System.Drawing.Size(182, 20);
            this.comboSubjectType.TabIndex = 3;
            // 
            // comboBoxAux
            // 
            this.comboBoxAux.Location = new System.Drawing.Point(268, 216);
            this.comboBoxAux.Name = "comboBoxAux";
            this.comboBoxAux.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxAux.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxAux.Properties.Caption = "辅助项";
            this.comboBoxAux.Size = new System.Drawing.Size(74, 19);
            this.comboBoxAux.TabIndex = 27;
            this.comboBoxAux.Visible = false;
            this.comboBoxAux.CheckedChanged += new System.EventHandler(this.checkBoxAux_CheckedChanged);
            // 
            // RadioCredit
            // 
            this.RadioCredit.AutoSize = true;
            this.RadioCredit.BackColor = System.Drawing.Color.Transparent;
            this.RadioCredit.Font = new System.Drawing.Font("宋体", 9F);
            this.RadioCredit.Location = new System.Drawing.Point(213, 219);
            this.RadioCredit.Name = "RadioCredit";
            this.RadioCredit.Size = new System.Drawing.Size(37, 18);
            this.RadioCredit.TabIndex = 5;
            this.RadioCredit.Text = "贷方";
            this.RadioCredit.UseVisualStyleBackColor = false;
            // 
            // RadioDebit
            // 
            this.RadioDebit.AutoSize = true;
            this.RadioDebit.BackColor = System.Drawing.Color.Transparent;
            this.RadioDebit.Checked = true;
            this.RadioDebit.Font = new System.Drawing.Font("宋体", 9F);
            this.RadioDebit.Location = new System.Drawing.Point(145, 219);
            this.RadioDebit.Name = "RadioDebit";
            this.RadioDebit.Size = new System.Drawing.Size(37, 18);
            this.RadioDebit.TabIndex = 4;
            this.RadioDebit.TabStop = true;
            this.RadioDebit.Text = "借方";
            this.RadioDebit.UseVisualStyleBackColor = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(72, 220);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 14);
            this.labelControl7.TabIndex = 24;
            this.labelControl7.Text = "余额方向：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(72, 184);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(52, 14);
            this.labelControl6.TabIndex = 23;
            this.labelControl6.Text = "科目类型：";
            // 
            // comboParent
            // 
            this.comboParent.EditValue = "一级科目";
            this.comboParent.Enabled = false;
            this.comboParent.Location = new System.Drawing.Point(145, 144);
            this.comboParent.Name = "comboParent";
            this.comboParent.Size = new System.Drawing.Size(182, 20);
            this.comboParent.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(73, 147);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 14);
            this.labelControl5.TabIndex = 21;
            this.labelControl5.Text = "上级科目：";
            // 
            // comboSubjectName
            // 
            this.textCName.Location = new System.Drawing.Point(145, 108);
            this.textCName.Name = "comboSubjectName";
            this.textCName.Size = new System.Drawing.Size(182, 20);
            this.textCName.TabIndex = 1;
            this.textCName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FUC_KeyDown);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(73, 111);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 14);
            this.labelControl4.TabIndex = 19;
            this.labelControl4.Text = "科目名称：";
            // 
            // comboSubjectRank
            // 
            this.textCnum.Location = new System.Drawing.Point(145, 72);
            this.textCnum.Name = "comboSubjectRank";
            this.textCnum.Size = new System.Drawing.Size(182, 20);
            this.textCnum.TabIndex = 0;
            this.textCnum.EditValueChanged += new System.EventHandler(this.textCnum_EditValueChanged);
            this.textCnum.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.textCnum_EditValueChanging);
            this.textCnum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textCnum_KeyDown);
            this.textCnum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textCode_KeyPress);
            this.textCnum.Leave += new System.EventHandler(this.textCnum_Leave);
            this.textCnum.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textCnum_MouseDoubleClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(73, 75);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "科目编码：";
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSize = true;
            this.labelControl8.Location = new System.Drawing.Point(95, 246);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(53, 12);
            this.labelControl8.TabIndex = 35;
            this.labelControl8.Text = "辅助项";
            this.labelControl8.BackColor = System.Drawing.Color.Transparent;
            // 
            // frmAddCourse
            // 
            this.AcceptButton = this.saveBut;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(407, 510);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.comboBoxAux);
            this.Controls.Add(this.panelControlCodeNameAux);
            this.Controls.Add(this.saveBut);
            this.Controls.Add(this.panle);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.comboSubjectType);
            this.Controls.Add(this.RadioCredit);
            this.Controls.Add(this.RadioDebit);
            this.Controls.Add(this.checkBoxNumber);
            this.Controls.Add(this.textCnum);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textCName);
            this.Controls.Add(this.comboParent);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddCourse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加科目";
            this.Load += new System.EventHandler(this.frmAddCourse_Load);
            this.Controls.SetChildIndex(this.lbTitle, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.comboParent, 0);
            this.Controls.SetChildIndex(this.textCName, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textCnum, 0);
            this.Controls.SetChildIndex(this.comboBoxAux, 0);
            this.Controls.SetChildIndex(this.RadioDebit, 0);
            this.Controls.SetChildIndex(this.RadioCredit, 0);
            this.Controls.SetChildIndex(this.comboSubjectType, 0);
            this.Controls.SetChildIndex(this.cancelBtn, 0);
            this.Controls.SetChildIndex(this.panle, 0);
            this.Controls.SetChildIndex(this.saveBut, 0);
            this.Controls.SetChildIndex(this.panelControlCodeNameAux, 0);
            this.Controls.SetChildIndex(this.checkBoxNumber, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlCodeNameAux)).EndInit();
            this.panelControlCodeNameAux.ResumeLayout(false);
            this.panelControlCodeNameAux.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panle)).EndInit();
            this.panle.ResumeLayout(false);
            this.panle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuxiProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAux.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSubjectAux.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuxiMember.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuxiStaff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuxiDepart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuxiCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuxiSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuxiTeach.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSubjectType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxAux.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCnum.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.PanelControl panle;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        // 科目类型
        private DevExpress.XtraEditors.ComboBoxEdit comboSubjectType;
        // 上级科目
        private DevExpress.XtraEditors.TextEdit comboParent;
        // 数量核算
        private DevExpress.XtraEditors.CheckEdit checkBoxNumber;
        private DevExpress.XtraEditors.CheckEdit checkAuxiProject;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit checkAuxiMember;
        private DevExpress.XtraEditors.CheckEdit checkAuxiStaff;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit comboSubjectAux;
        private DevExpress.XtraEditors.CheckEdit checkAuxiDepart;
        private DevExpress.XtraEditors.CheckEdit checkAuxiSupplier;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit checkAuxiTeach;
        private DevExpress.XtraEditors.PanelControl panelControlCodeNameAux;
        // 取消按钮
        private Bean.Windows.Controls.BeanButtonNew cancelBtn;
        // 保存按钮
        private Bean.Windows.Controls.BeanButtonNew saveBut;
        // 辅助项
        private DevExpress.XtraEditors.CheckEdit comboBoxAux;
        // 复制辅助项到下级科目
        private DevExpress.XtraEditors.CheckEdit checkBoxAux;
        // 科目单位
        private DevExpress.XtraEditors.TextEdit textUnit;
        // 科目余额方向
        private Bean.Windows.Controls.BeanRadioButton RadioCredit;
        private Bean.Windows.Controls.BeanRadioButton RadioDebit;
        // 科目名称
        private DevExpress.XtraEditors.TextEdit textCName;
        //科目代码
        private DevExpress.XtraEditors.TextEdit textCnum;
        private DevExpress.XtraEditors.CheckEdit checkAuxiCustomer;

        private System.Windows.Forms.Label labelControl8;
    }
}
