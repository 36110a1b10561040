// Designer part of frmSalaryTypein (工资数据录入): no InitializeComponent of this build is in the repo; written for
// the controls the code behind uses, laid out plainly (employee list left, the month's salary items right).
using System.Drawing;
using System.Windows.Forms;
using Bean.Windows.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace Bean.Windows.Forms.frmSalary
{
    partial class frmSalaryTypein
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new GroupControl();
            this.groupControl2 = new GroupControl();
            this.groupControl3 = new GroupControl();
            this.groupControl4 = new GroupControl();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.enumDepartment = new ComboBoxEdit();
            this.enumDepts = new ComboBoxEdit();
            this.enumRates = new ComboBoxEdit();
            this.enumAppStatus = new ComboBoxEdit();
            this.labelControl1 = new LabelControl();
            this.labelControl26 = new LabelControl();
            this.labelControl27 = new LabelControl();
            this.labelControl28 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labPeroid = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.labelControl32 = new LabelControl();
            this.textEdit21 = new TextEdit();
            this.textEdit22 = new TextEdit();
            this.textEdit23 = new TextEdit();
            this.numDailyDays = new NumericUpDown();
            this.layoutControl1 = new LayoutControl();
            this.beanButtonNew1 = new BeanButtonNew();
            this.beanButtonNew2 = new BeanButtonNew();
            this.beanButtonNew3 = new BeanButtonNew();
            this.beanButtonNew4 = new BeanButtonNew();
            this.beanButtonNew6 = new BeanButtonNew();
            this.btnPerInte = new BeanButtonNew();
            TextEdit[] edits = {
                this.textEdit20 = new TextEdit(), this.textEdit15 = new TextEdit(), this.textEdit14 = new TextEdit(),
                this.textEdit16 = new TextEdit(), this.textEdit17 = new TextEdit(), this.textEdit18 = new TextEdit(),
                this.textEdit10 = new TextEdit(), this.textEdit13 = new TextEdit(), this.textEdit9 = new TextEdit(),
                this.textEdit11 = new TextEdit(), this.textEdit12 = new TextEdit(), this.textEdit7 = new TextEdit(),
                this.textEdit8 = new TextEdit(), this.txtFundBase = new TextEdit(), this.txtEndowmentBase = new TextEdit(),
                this.txtMedicalBase = new TextEdit(), this.txtUnemployedBase = new TextEdit() };
            LayoutControlItem[] items = {
                this.layoutControlItem7 = new LayoutControlItem(), this.layoutControlItem8 = new LayoutControlItem(),
                this.layoutControlItem9 = new LayoutControlItem(), this.layoutControlItem10 = new LayoutControlItem(),
                this.layoutControlItem11 = new LayoutControlItem(), this.layoutControlItem12 = new LayoutControlItem(),
                this.layoutControlItem16 = new LayoutControlItem(), this.layoutControlItem17 = new LayoutControlItem(),
                this.layoutControlItem18 = new LayoutControlItem(), this.layoutControlItem19 = new LayoutControlItem(),
                this.layoutControlItem20 = new LayoutControlItem(), this.layoutControlItem21 = new LayoutControlItem(),
                this.layoutControlItem15 = new LayoutControlItem(), this.layoutControlItem13 = new LayoutControlItem(),
                this.layoutControlItem42 = new LayoutControlItem(), this.layoutControlItem40 = new LayoutControlItem(),
                this.layoutControlItem41 = new LayoutControlItem() };
            // textEdit19/5/1 are the three items that are not typed in (settings); kept hidden
            this.textEdit19 = new TextEdit { Visible = false };
            this.textEdit5 = new TextEdit { Visible = false };
            this.textEdit1 = new TextEdit { Visible = false };
            this.SuspendLayout();

            // 人员列表
            this.groupControl1.Text = "人员列表";
            this.groupControl1.Dock = DockStyle.Left;
            this.groupControl1.Width = 330;
            Panel filter = new Panel { Dock = DockStyle.Top, Height = 56 };
            Place(filter, this.labelControl1, "部门", 4, 4);
            Place(filter, this.enumDepartment, null, 40, 2, 110);
            Place(filter, this.labelControl28, "状态", 160, 4);
            Place(filter, this.enumAppStatus, null, 196, 2, 110);
            Place(filter, this.labelControl26, "录入", 4, 30);
            Place(filter, this.enumDepts, null, 40, 28, 110);
            Place(filter, this.labelControl27, "社保", 160, 30);
            Place(filter, this.enumRates, null, 196, 28, 110);
            foreach (ComboBoxEdit c in new[] { this.enumDepartment, this.enumAppStatus, this.enumDepts, this.enumRates })
            {
                c.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                c.SelectedIndexChanged += new System.EventHandler(this.Filter_SelectedIndexChanged);
            }
            this.gridColumn1.Caption = "编号";
            this.gridColumn1.FieldName = "eNum";
            this.gridColumn1.Visible = true;
            this.gridColumn2.Caption = "姓名";
            this.gridColumn2.FieldName = "eName";
            this.gridColumn2.Visible = true;
            this.gridColumn3.Caption = "录入状态";
            this.gridColumn3.FieldName = "isTypeinStr";
            this.gridColumn3.Visible = true;
            this.gridView1.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3 });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Dock = DockStyle.Fill;
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Controls.Add(filter);

            // 人员信息
            this.groupControl2.Text = "人员信息";
            this.groupControl2.Dock = DockStyle.Top;
            this.groupControl2.Height = 86;
            Place(this.groupControl2, this.labelControl2, "工资月份：", 8, 28);
            Place(this.groupControl2, this.labPeroid, "", 80, 28);
            Place(this.groupControl2, this.labelControl5, "编号", 8, 56);
            Place(this.groupControl2, this.textEdit22, null, 44, 54, 120);
            Place(this.groupControl2, this.labelControl6, "姓名", 180, 56);
            Place(this.groupControl2, this.textEdit23, null, 216, 54, 120);
            Place(this.groupControl2, this.labelControl7, "状态", 352, 56);
            Place(this.groupControl2, this.textEdit21, null, 388, 54, 100);
            Place(this.groupControl2, this.labelControl32, "出勤天数", 504, 56);
            Place(this.groupControl2, this.numDailyDays, null, 564, 54, 60);
            foreach (TextEdit t in new[] { this.textEdit21, this.textEdit22, this.textEdit23 }) t.Properties.ReadOnly = true;

            // 工资项目：13 items that follow utSalaryItem (captions set by BindSalaryItemCtrls), then the social-security bases
            this.groupControl3.Text = "工资项目";
            this.groupControl3.Dock = DockStyle.Fill;
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.BeginInit();
            string[] fixedCaptions = { "公积金基数", "养老保险基数", "医疗保险基数", "失业保险基数" };
            for (int i = 0; i < items.Length; i++)
            {
                edits[i].EditValue = 0.00;
                edits[i].EditValueChanged += new System.EventHandler(this.SalaryEdit_EditValueChanged);
                items[i].Control = edits[i];
                items[i].Text = i >= 13 ? fixedCaptions[i - 13] : "项目" + (i + 1);
                items[i].TextAlignMode = TextAlignModeItem.CustomSize;
                items[i].TextSize = new Size(150, 20);
                items[i].Location = new Point(8 + (i % 2) * 330, 8 + (i / 2) * 30);
                items[i].Size = new Size(320, 28);
                this.layoutControl1.Root.Items.Add(items[i]);
            }
            this.layoutControl1.EndInit();
            this.groupControl3.Controls.Add(this.layoutControl1);
            this.groupControl3.Controls.Add(this.textEdit19);
            this.groupControl3.Controls.Add(this.textEdit5);
            this.groupControl3.Controls.Add(this.textEdit1);

            // 按钮
            this.groupControl4.ShowCaption = false;
            this.groupControl4.Dock = DockStyle.Bottom;
            this.groupControl4.Height = 40;
            SetButton(this.beanButtonNew1, "保存", 8, this.btnSave_Click);
            SetButton(this.beanButtonNew6, "取消", 98, this.btnCancel_Click);
            SetButton(this.beanButtonNew2, "上一个", 188, this.btnPrev_Click);
            SetButton(this.beanButtonNew3, "下一个", 278, this.btnNext_Click);
            SetButton(this.beanButtonNew4, "工资项目", 368, this.btnSalaryItem_Click);
            SetButton(this.btnPerInte, "个人所得税设置", 458, this.btnPerInte_Click);
            this.btnPerInte.Width = 120;

            this.ClientSize = new Size(1020, 620);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl1);
            this.Name = "frmSalaryTypein";
            this.Text = "工资数据录入";
            this.Load += new System.EventHandler(this.frmSalaryTypein_Load);
            this.ResumeLayout(false);
        }

        private static void Place(Control parent, Control c, string text, int x, int y, int width = 0)
        {
            if (text != null) c.Text = text;
            c.Location = new Point(x, y);
            if (width > 0) c.Width = width; else c.AutoSize = true;
            parent.Controls.Add(c);
        }

        private void SetButton(BeanButtonNew b, string text, int x, System.EventHandler click)
        {
            b.Text = text;
            b.SetBounds(x, 7, 84, 26);
            b.Click += click;
            this.groupControl4.Controls.Add(b);
        }
    }
}
