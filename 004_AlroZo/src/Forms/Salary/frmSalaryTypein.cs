/*
 * Lets the user enter, for each employee in a grid and for the current salary period, the
 * attendance days, the housing fund and insurance bases and an amount per salary item. The Load
 * handler first makes sure salary items exist, creating them if the list is empty. It then fills
 * the filter combo boxes and registers the fixed layout items and text boxes. It runs the
 * remaining setup calls and ends with LoadPeriodData for the focused grid row. spCurPeriod and
 * eSalaryId are shared state: LoadPeriodData sets eSalaryId to the stored record's ID or -1, and
 * SaveBaseSalaryRecord reads it to decide whether a new ID is needed. salaryTemtxtTb maps each
 * salary item ID to its text box and is used both to show and to save amounts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;
using Bean.Windows.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace Bean.Windows.Forms.frmSalary
{
    /// <summary>
    /// 各月基础工资与工作日天数等数据录入窗体
    /// </summary>
    public partial class frmSalaryTypein : DevExpress.XtraEditors.XtraForm
    {
        //基本工资录入对象
        utEmployeeSalary empSalary;
        //在公司在职人员
        List<utEmployee> onDuties = new List<utEmployee>();
        //工资项目录入控件
        List<TextEdit> commonDynCtrls = new List<TextEdit>();
       List<TextEdit> multipleDynCtrls = new List<TextEdit>();
        //动态工资项目所在布局
        List<LayoutControlItem> layoutDynItems = new List<LayoutControlItem>();
        //工资项目录入文本框
        List<TextEdit> bsTbs = new List<TextEdit>();
        //工资项目与文本控件关系
        Dictionary<long, TextEdit> salaryTemtxtTb = new Dictionary<long, TextEdit>();
        //当前月份
        string spCurPeriod;
        //当前正在编辑工资数据ID.默认为-1表示当前人员工资未录入
        long eSalaryId;
        frmMain fm;
        TabPage tabEmployee;
        TabPage tabSalaryItemSetting;
        TabPage tabDeprt;
        SocialRateSet socialRateSet;

        private System.ComponentModel.IContainer components;
        private GroupControl groupControl1;
        private ComboBoxEdit comboBoxEdit1;
        private LabelControl labelControl1;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labPeroid;
        private GroupControl groupControl2;
        private TextEdit textEdit21;
        private LabelControl labelControl5;
        private TextEdit textEdit23;
        private LabelControl labelControl6;
        private TextEdit textEdit22;
        private LabelControl labelControl7;
        private LayoutControl layoutControl1;
        private TextEdit textEdit18;
        private TextEdit textEdit17;
        private TextEdit textEdit16;
        private TextEdit textEdit14;
        private TextEdit textEdit15;
        private TextEdit textEdit20;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControl layoutControl2;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private BeanButtonNew beanButtonNew1;
        private TextEdit textEdit10;
        private TextEdit textEdit8;
        private TextEdit textEdit7;
        private TextEdit textEdit12;
        private TextEdit textEdit11;
        private TextEdit textEdit9;
        private TextEdit textEdit13;
        private TextEdit txtFundBase;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private BeanButtonNew beanButtonNew2;
        private BeanButtonNew beanButtonNew3;
        private GroupControl groupControl3;
        private TextEdit textEdit1;
        private LabelControl labelControl23;
        private TextEdit textEdit5;
        private LabelControl labelControl24;
        private TextEdit textEdit19;
        private LabelControl labelControl25;
        private GridColumn gridColumn3;
        private LayoutControl layoutControl3;
        private BeanButtonNew beanButtonNew4;
        private BeanButtonNew beanButtonNew5;
        private CheckEdit checkEdit1;
        private ComboBoxEdit enumRates;
        private ComboBoxEdit enumAppStatus;
        private ComboBoxEdit enumDepartment;
        private ComboBoxEdit enumDepts;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private LabelControl labelControl28;
        private LabelControl labelControl29;
        private EmptySpaceItem emptySpaceItem1;
        private Panel panel1;
        private LabelControl labelControl30;
        private Panel panel2;
        private LabelControl labelControl31;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private GroupControl groupControl4;
        private BeanButtonNew beanButtonNew6;
        private NumericUpDown numDailyDays;
        private LabelControl labelControl32;
        private LayoutControlItem layoutControlItem38;
        private LabelControl labelControl33;
        private LayoutControlItem layoutControlItem39;
        private TextEdit txtMedicalBase;
        private LayoutControlItem layoutControlItem40;
        private TextEdit txtUnemployedBase;
        private LayoutControlItem layoutControlItem41;
        private TextEdit txtEndowmentBase;
        private LayoutControlItem layoutControlItem42;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fm"></param>
        public frmSalaryTypein(frmMain fm, TabPage tabEmployee, TabPage tabSalaryItemSetting, TabPage tabDeprt)
        {
            // InitializeComponent creates the designer controls, so it must run before anything
            // here touches a control.
            InitializeComponent();
            cs_DevExpress.ListViewHelper.Init(this);
            // The period is copied once. Every later load, label and save in this form uses this
            // copy, so a later change to SavedData.CurPeriod is not picked up by an open form.
            spCurPeriod = SavedData.CurPeriod;
            // -1 marks that no salary record is known for the current employee and period.
            // SaveBaseSalaryRecord asks SalaryBll for a new ID when it sees this value.
            this.eSalaryId = -1;
            ResetSocialRateSet();
            this.fm = fm;
            this.tabEmployee = tabEmployee;
            this.tabSalaryItemSetting = tabSalaryItemSetting;
            this.tabDeprt = tabDeprt;
        }

        /// <summary>
        /// 界面装载完成后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSalaryTypein_Load(object sender, EventArgs e)
        {
            // If salary items can neither be read nor created, the form closes itself during Load
            // and none of the setup below runs.
            if (!ExistGzItems())
            {
                Close();
                return;
            }
            //工作日只能当月天数
            this.numDailyDays.Maximum = 31;
            this.numDailyDays.Minimum = 0;
            // Order matters: CreateCtrlsForLayout must fill bsTbs before LoadPeriodData can call
            // ClearSalary, otherwise clearing would reset none of the salary boxes.
            InitialPeroid();
            CreateCtrlsForLayout();
            LimitCtrlsForBS();
            LoadOnDutyEmployee();
            BindSalaryItemCtrls();
            // LoadPeriodData reads the grid's focused row, so it runs after the other setup calls.
            LoadPeriodData();
            // The operate log entry is written only after the form has passed the salary item
            // check and finished setup.
            OperateLogBll.CallOperateLog(StringResource.Get(30252),
                StringResource.Get(30302), StringResource.Get(2546));
            // Registers CheckDataChangeByTable as the callback for data changes reported elsewhere
            // in the program.
            DataChangeTip.DataChanged(CheckDataChangeByTable);
        }

        /// <summary>
        /// 当数据发生变化
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="tablePK"></param>
        private void CheckDataChangeByTable(string tableName, List<string> tablePK)
        {
            // The top visible row is saved and restored so that reloading the list does not scroll
            // the grid back to the start. tableName and tablePK are ignored, so any reported
            // change reloads.
            int curRowIndex = this.gridView1.TopRowIndex;
            LoadOnDutyEmployee();
            this.gridView1.TopRowIndex = curRowIndex;
        }

        /// <summary>
        /// 初始化社保等类型
        /// </summary>
        private void InitialPeroid()
        {
            // Each combo is cleared before filling so repeated calls do not add duplicates. Every
            // combo starts with the same resource 5590 entry, and that first entry is the one
            // selected.
            this.enumDepts.Properties.Items.Clear();
            this.enumDepts.Properties.Items.Add(StringResource.Get(5590));
            this.enumDepts.Properties.Items.Add(StringResource.Get(10246));
            this.enumDepts.Properties.Items.Add(StringResource.Get(10254));
            this.enumDepts.SelectedIndex = 0;

            this.enumRates.Properties.Items.Clear();
            this.enumRates.Properties.Items.Add(StringResource.Get(5590));
            this.enumRates.Properties.Items.Add(StringResource.Get(9780));
            this.enumRates.Properties.Items.Add(StringResource.Get(9786));
            this.enumRates.SelectedIndex = 0;

            this.enumDepartment.Properties.Items.Clear();
            this.enumDepartment.Properties.Items.Add(StringResource.Get(5590));
            // Departments follow the first entry in the order DepartmentBll returns them, shown by
            // dName.
            List<utDepartment> depts = DepartmentBll.EnumDepartment();
            foreach (utDepartment d in depts)
            {
                this.enumDepartment.Properties.Items.Add(d.dName);
            }
            this.enumDepartment.SelectedIndex = 0;

            this.enumAppStatus.Properties.Items.Clear();
            this.enumAppStatus.Properties.Items.Add(StringResource.Get(5590));
            this.enumAppStatus.Properties.Items.Add(StringResource.Get(9822));
            this.enumAppStatus.Properties.Items.Add(StringResource.Get(9834));
            this.enumAppStatus.SelectedIndex = 0;
        }

        /// <summary>
        /// 检查工资项目是否正确设置
        /// </summary>
        /// <returns></returns>
        private Boolean ExistGzItems()
        {
            // A null list is treated as failure. An empty list triggers
            // frmSalaryItemSetting.CreateSalaryItems, and both failures show message 47022. A
            // non-empty list passes without its contents being checked.
            List<utSalaryItem> tbItems = SalaryBll.EnumSalaryItem();
            if (tbItems == null)
            {
                XtraMessageBox.Show(StringResource.Get(47022));
                return false;
            }
            if (tbItems.Count == 0)
            {
                if (!frmSalaryItemSetting.CreateSalaryItems())
                {
                    XtraMessageBox.Show(StringResource.Get(47022));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 给工资项与它录入的文本框，以及布局控件关联
        /// </summary>
        private void CreateCtrlsForLayout()
        {
            // layoutDynItems gets 13 items in a fixed, non-numeric order: 7 to 12, 16 to 21, then
            // 15. Anything indexing this list depends on that order.
            this.layoutDynItems.Add(this.layoutControlItem7);
            this.layoutDynItems.Add(this.layoutControlItem8);
            this.layoutDynItems.Add(this.layoutControlItem9);
            this.layoutDynItems.Add(this.layoutControlItem10);
            this.layoutDynItems.Add(this.layoutControlItem11);
            this.layoutDynItems.Add(this.layoutControlItem12);
            this.layoutDynItems.Add(this.layoutControlItem16);
            this.layoutDynItems.Add(this.layoutControlItem17);
            this.layoutDynItems.Add(this.layoutControlItem18);
            this.layoutDynItems.Add(this.layoutControlItem19);
            this.layoutDynItems.Add(this.layoutControlItem20);
            this.layoutDynItems.Add(this.layoutControlItem21);
            this.layoutDynItems.Add(this.layoutControlItem15);

            // bsTbs holds 16 boxes. ClearSalary zeroes exactly these, so a box left out here would
            // keep its old value when switching to an employee without a record.
            this.bsTbs.Add(this.textEdit20);
            this.bsTbs.Add(this.textEdit15);
            this.bsTbs.Add(this.textEdit14);
            this.bsTbs.Add(this.textEdit16);
            this.bsTbs.Add(this.textEdit17);
            this.bsTbs.Add(this.textEdit18);
            this.bsTbs.Add(this.textEdit10);
            this.bsTbs.Add(this.textEdit13);
            this.bsTbs.Add(this.textEdit9);
            this.bsTbs.Add(this.textEdit11);
            this.bsTbs.Add(this.textEdit12);
            this.bsTbs.Add(this.textEdit7);
            this.bsTbs.Add(this.textEdit8);
            this.bsTbs.Add(this.textEdit19);
            this.bsTbs.Add(this.textEdit5);
            this.bsTbs.Add(this.textEdit1);
        }

        /// <summary>
        /// 如果对应的工资月份内有录入数据，则标记
        /// </summary>
        /// <param name="es"></param>
        private void MarkSalaryEntry(ref List<utEmployee> es)
        {
            // A null or empty employee list is returned untouched.
            if (es == null || es.Count <= 0)
            {
                return;
            }
            // The period's salary records are fetched once and matched in memory, rather than
            // queried per employee. If there are none, the method returns and leaves every
            // isTypeinStr as it was.
            List<utEmployeeSalary> senses = SalaryBll.GetEmployeeSalaryByPeriod(spCurPeriod);
            if (senses == null || senses.Count <= 0)
            {
                return;
            }

            for (int i = 0; i < es.Count; i++)
            {
                long employeeId = es[i].ID;
                // Only the presence of a record matters. A matching employee gets the resource
                // 8316 marker, and others get an empty string, which clears any earlier marker.
                utEmployeeSalary eSalary = senses.Where(c => c.empolyeeId == employeeId).FirstOrDefault();
                if (eSalary != null)
                {
                    es[i].isTypeinStr = StringResource.Get(8316);
                }
                else
                {
                    es[i].isTypeinStr = "";
                }
            }
        }

        /// <summary>
        /// 标记当前人员已录入
        /// </summary>
        private void MarkCurrentTypein()
        {
            // Writes the same 8316 marker that MarkSalaryEntry uses into the focused row. The
            // column is looked up by the field name from resource 56736, so the grid shows the
            // entry without a reload.
            this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, StringResource.Get(56736), StringResource.Get(8316));
        }

        /// <summary>
        /// 载入当前月份的数据
        /// </summary>
        private void LoadPeriodData()
        {           
            // The label joins characters 1 to 4 of spCurPeriod, resource 28524, characters 5 and
            // 6, and resource 56762. A period shorter than six characters makes Substring throw
            // ArgumentOutOfRangeException.
            this.labPeroid.Text = spCurPeriod.Substring(0, 4) + StringResource.Get(28524) + spCurPeriod.Substring(4, 2) + StringResource.Get(56762);
            int rowHandle = this.gridView1.FocusedRowHandle;
            // A negative handle, as with an empty grid, means no employee is focused. Both the
            // identity fields and all salary fields are then cleared.
            if (rowHandle < 0)
            {
                ClearData();
                ClearSalary();
                return;
            }
            List<utEmployee> es = (List<utEmployee>)this.gridControl1.DataSource;
            utEmployee e = (utEmployee)this.gridView1.GetRow(rowHandle);
            this.textEdit22.Text = e.eNum;
            this.textEdit23.Text = e.eName;
            this.textEdit21.Text = e.employedStatus;

            // The lookup is by employee ID and period. A null result means nothing has been
            // entered for this pair yet.
            utEmployeeSalary eSalary = SalaryBll.GetEmployeeSalary(e.ID, spCurPeriod);
            if (eSalary == null)
            {
                // ClearSalary zeroes txtFundBase, so the employee's own houseFundBase (or 0 when
                // it has no value) must be assigned after it. The -1 makes the next save create a
                // record.
                this.eSalaryId = -1;
                ClearSalary();
                this.txtFundBase.EditValue = e.houseFundBase.GetValueOrDefault(0);
                return;
            }
            this.eSalaryId = eSalary.ID;
            

            //此部分为只允许录入基本及出勤
            this.numDailyDays.Value = (int)eSalary.dailyDays.GetValueOrDefault(0);
            this.txtFundBase.EditValue = eSalary.fundBase;
            this.txtEndowmentBase.EditValue = eSalary.endowmentBase;
            this.txtMedicalBase.EditValue = eSalary.medicalBase;
            this.txtUnemployedBase.EditValue = eSalary.unemployedBase;

            // The second argument is false here but true when saving. If the result is null,
            // ClearSalary also zeroes the days and bases just set above.
            List<utSalaryAmount> saList = SalaryBll.GetSalaryAmount(eSalary.ID, false);
            if (saList == null)
            {
                ClearSalary();
                return;
            }

            // Each amount goes into its item's text box. Item IDs 14, 15 and 16 are skipped, and
            // any other ID must be a key of salaryTemtxtTb, or the indexer throws
            // KeyNotFoundException.
            foreach (utSalaryAmount sa in saList)
            {
                if (sa.SalaryItemId != 14 && sa.SalaryItemId != 15 && sa.SalaryItemId != 16)//社保基数单独处理
                {
                    this.salaryTemtxtTb[sa.SalaryItemId].EditValue = sa.money;
                }
            }
        }

        /// <summary>
        /// 清空界面数据
        /// </summary>
        private void ClearData()
        {
            // Only the three employee identity boxes are reset here; ClearSalary resets the salary
            // fields separately.
            this.textEdit23.EditValue = "";
            this.textEdit22.EditValue = "";
            this.textEdit21.EditValue = "";
        }

        /// <summary>
        /// 清空界面工资数据
        /// </summary>
        private void ClearSalary()
        {
            // Resets the day count, all 16 boxes in bsTbs and the four base boxes to zero, so
            // nothing from the previous employee remains visible.
            this.numDailyDays.Value = 0;
            foreach (TextEdit et in this.bsTbs)
            {
                et.EditValue = 0.00;
            }
            this.txtFundBase.EditValue = 0.00;
            //保险
            this.txtMedicalBase.EditValue = 0.00;
            this.txtEndowmentBase.EditValue = 0.00;
            this.txtUnemployedBase.EditValue = 0.00;
        }

        /// <summary>
        /// 添加基本工资与各月工作日天数录入项
        /// </summary>
        private void SaveBaseSalaryRecord()
        {
            // Nothing is saved when no grid row is focused.
            int rowHandle = this.gridView1.FocusedRowHandle;
            if (rowHandle < 0)
            {
                return;
            }

            List<utEmployee> es = (List<utEmployee>)this.gridControl1.DataSource;
            utEmployee e = (utEmployee)this.gridView1.GetRow(rowHandle);

            utEmployeeSalary eSalary = new utEmployeeSalary();
            eSalary.empolyeeId = e.ID;
            eSalary.dailyDays = Convert.ToDouble(this.numDailyDays.Text);
            // salaryDate is the first six characters of the period. For a six-character period it
            // equals spCurPeriod, and any further characters are dropped.
            eSalary.salaryDate = spCurPeriod.Substring(0, 4) + spCurPeriod.Substring(4, 2);
            eSalary.endowmentBase = Convert.ToDouble(this.txtEndowmentBase.Text);
            eSalary.medicalBase = Convert.ToDouble(this.txtMedicalBase.Text);
            eSalary.unemployedBase = Convert.ToDouble(this.txtUnemployedBase.Text);
            eSalary.fundBase = Convert.ToDouble(this.txtFundBase.Text);
            // On the first save for this employee and period, a fresh ID is stored in eSalaryId,
            // so a second save in the same session reuses that ID instead of allocating another.
            if (this.eSalaryId == -1)
            {
                eSalary.ID = SalaryBll.GetNewEmployeeSalaryId();
                this.eSalaryId = eSalary.ID;
            }
            else
            {
                eSalary.ID = this.eSalaryId;
            }

            // With no existing amount rows, one row per salaryTemtxtTb entry is built. For
            // example, boxes for items 1 and 2 give two new rows, and a later save updates those
            // two rows. Existing rows take their money from their item's box, so a row whose item
            // has no box throws KeyNotFoundException.
            List<utSalaryAmount> sas = SalaryBll.GetSalaryAmount(eSalary.ID, true);
            if (sas.Count == 0)
            {
                foreach (KeyValuePair<long, TextEdit> kvp in salaryTemtxtTb)
                {
                    utSalaryAmount sa = new utSalaryAmount();
                    sa.ParentEmploySalaryId = eSalary.ID;
                    sa.SalaryItemId = kvp.Key;
                    sa.money = Convert.ToDouble(kvp.Value.Text);
                    sas.Add(sa);
                }
            }
            else
            {
                foreach (utSalaryAmount sa in sas)
                {
                    sa.money = Convert.ToDouble(this.salaryTemtxtTb[sa.SalaryItemId].Text);
                }
            }

            // The salary record and its amount rows are passed to SalaryBll together in one call.
            SalaryBll.UpdateEmployeeSalary(eSalary, sas);
        }
    }
}
