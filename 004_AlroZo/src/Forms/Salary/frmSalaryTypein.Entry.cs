// Members of frmSalaryTypein that no copy of this build holds: IsEditStatus/SaveSalary and EditStatusList ported from
// the obfuscated copy (OtherBuilds/frmSalaryTypein.Obfuscated.cs), and the methods the constructor and Load call
// (ResetSocialRateSet, LimitCtrlsForBS, LoadOnDutyEmployee, BindSalaryItemCtrls) with the designer's handlers;
// initShouldNum and InsuranceSubisdy are ported from the Project.Client copy onto this build's controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;
using DevExpress.XtraEditors;
using Bean.Windows.Forms.Common;

namespace Bean.Windows.Forms.frmSalary
{
    public partial class frmSalaryTypein
    {
        // 编辑状态枚举
        private enum EditStatusList
        {
            /// <summary>编辑</summary>
            Edit = 1,
            /// <summary>保存</summary>
            Save,
            /// <summary>取消编辑</summary>
            CancelEdit,
        }

        EditStatusList editStatus = EditStatusList.Save;
        bool loadingData;

        /// <summary>
        /// 保存工资资料
        /// </summary>
        public void SaveSalary()
        {
            // 保存常规工资 (in this build overtime, assessment, discount and the other items are salary items of
            // the same month record, so SaveNorSalary saves them all)
            SaveNorSalary();
        }

        /// <summary>
        /// 是否为编辑状态
        /// </summary>
        public bool IsEditStatus()
        {
            return editStatus == EditStatusList.Edit;
        }

        private void SaveNorSalary()
        {
            if (this.gridView1.FocusedRowHandle < 0)
            {
                return;
            }
            CalcuSalaryTotals();
            SaveBaseSalaryRecord();
            MarkCurrentTypein();
            editStatus = EditStatusList.Save;
            OperateLogBll.CallOperateLog(StringResource.Get(30252), "保存一个月数据", StringResource.Get(2546));
        }

        private void ResetSocialRateSet()
        {
            this.socialRateSet = new SocialRateSet();
        }

        /// <summary>
        /// 录入框只接受金额
        /// </summary>
        private void LimitCtrlsForBS()
        {
            foreach (TextEdit te in this.bsTbs.Concat(new[] { this.txtFundBase, this.txtEndowmentBase, this.txtMedicalBase, this.txtUnemployedBase }))
            {
                te.Validating += (s, e) => e.Cancel = !PubFuction.DecimalOK(((TextEdit)s).Text, true, 0, 9999999999.99, 13, false);
            }
            this.numDailyDays.ValueChanged += SalaryEdit_EditValueChanged;
            foreach (TextEdit te in new[] { this.txtEndowmentBase, this.txtMedicalBase, this.txtUnemployedBase, this.txtFundBase })
            {
                te.EditValueChanged += (s, e) => InsuranceSubisdy((TextEdit)s);
            }
        }

        /// <summary>
        /// 载入在职人员（按筛选条件）
        /// </summary>
        private void LoadOnDutyEmployee()
        {
            List<utEmployee> es = EmployeeBll.EnumEmployeeByPeriod(spCurPeriod) ?? new List<utEmployee>();
            if (this.enumDepartment.SelectedIndex > 0)
            {
                es = es.Where(a => a.departmentName == this.enumDepartment.Text).ToList();
            }
            if (this.enumAppStatus.SelectedIndex > 0)
            {
                es = es.Where(a => a.employedStatus == this.enumAppStatus.Text).ToList();
            }
            MarkSalaryEntry(ref es);
            if (this.enumDepts.SelectedIndex == 1)
            {
                es = es.Where(a => a.isTypeinStr == StringResource.Get(8316)).ToList();
            }
            else if (this.enumDepts.SelectedIndex == 2)
            {
                es = es.Where(a => a.isTypeinStr != StringResource.Get(8316)).ToList();
            }
            this.onDuties = es;
            this.loadingData = true;
            this.gridControl1.DataSource = es;
            this.loadingData = false;
        }

        /// <summary>
        /// 工资项目 ID 1..16 对应 bsTbs[0..15]（SalaryBll.Salary1Num..TakePayNum）；前 13 项录入，标题取工资项目设置，
        /// 后 3 项（应发、扣款、实发合计）由保存时计算
        /// </summary>
        private void BindSalaryItemCtrls()
        {
            this.salaryTemtxtTb.Clear();
            Dictionary<int, utSalaryItem> items = (SalaryBll.EnumSalaryItem() ?? new List<utSalaryItem>()).ToDictionary(a => a.ID);
            for (int i = 0; i < this.bsTbs.Count; i++)
            {
                this.salaryTemtxtTb[i + 1] = this.bsTbs[i];
                if (i >= this.layoutDynItems.Count) continue;
                utSalaryItem item;
                bool used = items.TryGetValue(i + 1, out item) && item.status == 1;
                if (item != null) this.layoutDynItems[i].Text = item.siName;
                this.layoutDynItems[i].Visible = used;
                this.bsTbs[i].Visible = this.bsTbs[i].Enabled = used;
            }
            this.layoutControl1.Arrange();
        }

        private double Money(int i)
        {
            double m; double.TryParse(this.bsTbs[i].Text, out m); return m;
        }

        // 应发合计 = 工资项 1..6，扣款合计 = 社保、公积金、扣款与个税（7..13），实发 = 应发 - 扣款
        private void CalcuSalaryTotals()
        {
            Func<int, double> money = Money;
            initShouldNum();
            double should = Enumerable.Range(SalaryBll.Salary1Num, 6).Sum(money);
            double deduct = Enumerable.Range(SalaryBll.EndowmentNum, 7).Sum(money);
            this.bsTbs[SalaryBll.ShouldPayNum].EditValue = should;
            this.bsTbs[SalaryBll.DeductPayNum].EditValue = deduct;
            this.bsTbs[SalaryBll.TakePayNum].EditValue = should - deduct;
        }

        // 个税 = (应发 - 个税以外的扣款 - 起征点) × 税率 - 速算扣除数
        private void initShouldNum()
        {
            //初始化个税计算基数
            List<utPersonalIncomeTax> TaxList = SalaryBll.EnumPersonalIncomeTax();
            if (TaxList == null || TaxList.Count == 0) return;
            TextEdit txtAcIncomeTax = this.bsTbs[SalaryBll.PersonIndivNum];
            double taxIncome = Enumerable.Range(SalaryBll.Salary1Num, 6).Sum(i => Money(i)); //总收入
            double Income = Enumerable.Range(SalaryBll.EndowmentNum, 7).Sum(i => Money(i));
            double ac1_income = taxIncome - Income + Money(SalaryBll.PersonIndivNum) - SalaryBll.GetPersonIndivIncomeBase(); //税基
            if (ac1_income.CompareTo(0) <= 0)
            {
                txtAcIncomeTax.EditValue = 0d;
                return;
            }
            //计算个税
            utPersonalIncomeTax taxRate = SalaryBll.GetPersonalIncomeTaxByMoney(ac1_income);
            if (taxRate == null)
            {
                txtAcIncomeTax.EditValue = 0d;
                return;
            }
            txtAcIncomeTax.EditValue = ac1_income * taxRate.taxRate - taxRate.quickCalNum;
        }

        // 保险 = 基数 × 费率：费率 1..4（养老、医疗、失业、公积金）对应工资项 7..10
        private void InsuranceSubisdy(TextEdit t)
        {
            int n = Array.IndexOf(new[] { this.txtEndowmentBase, this.txtMedicalBase, this.txtUnemployedBase, this.txtFundBase }, t);
            TextEdit per = this.bsTbs[SalaryBll.EndowmentNum + n];
            if (string.IsNullOrEmpty(t.Text))
            {
                per.EditValue = 0d;
                return;
            }
            List<utSocialRate> rateList = SalaryBll.EnumSocialRate();
            if (rateList == null || rateList.Count == 0) return;
            utSocialRate r = rateList.Where(a => a.ID == n + 1).FirstOrDefault();
            double b;
            if (r != null && per.Enabled && double.TryParse(t.Text, out b))
            {
                per.EditValue = b * r.rate;
            }
        }

        private void Filter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.layoutDynItems.Count == 0) return;   // still loading
            LoadOnDutyEmployee();
            LoadPeriodData();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (this.loadingData || this.layoutDynItems.Count == 0) return;
            this.loadingData = true;
            LoadPeriodData();
            this.loadingData = false;
            editStatus = EditStatusList.Save;
        }

        private void SalaryEdit_EditValueChanged(object sender, EventArgs e)
        {
            // only what the user types (values loaded from the month's record do not count)
            if (!this.loadingData && ((System.Windows.Forms.Control)sender).ContainsFocus) editStatus = EditStatusList.Edit;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SalaryBll.IsAlreadyGenSalaryVoucher(spCurPeriod))
            {
                XtraMessageBox.Show("本月工资凭证已生成，不能修改工资数据！");
                return;
            }
            SaveSalary();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.loadingData = true;
            LoadPeriodData();
            this.loadingData = false;
            editStatus = EditStatusList.CancelEdit;
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (this.gridView1.FocusedRowHandle > 0) this.gridView1.FocusedRowHandle--;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (this.gridView1.FocusedRowHandle < this.onDuties.Count - 1) this.gridView1.FocusedRowHandle++;
        }

        private void btnSalaryItem_Click(object sender, EventArgs e)
        {
            new frmSalaryItemSetting(this.fm).ShowDialog(this);
            BindSalaryItemCtrls();
            LoadPeriodData();
        }

        private Bean.Windows.Controls.BeanButtonNew btnPerInte;

        // ported from the Project.Client copy (个人所得税设置)
        private void btnPerInte_Click(object sender, EventArgs e)
        {
            if (!SavedData.UserName.Equals("admin") && Convert.ToInt32(SavedData.UserPower.Split('|')[22].Substring(3, 1)) <= 0)
            {
                XtraMessageBox.Show("对不起,您无权项设置工资的个人所得税.");
                return;
            }
            new frmPersonIndivIncomeSetting().ShowDialog(this);
        }
    }
}

namespace cs_DevExpress
{
    // Stands in for the grid/list look helper of the lost cs_DevExpress library (frmSalaryTypein calls Init on
    // itself); the stand-in grids already have their look, so there is nothing to apply.
    internal static class ListViewHelper
    {
        public static void Init(System.Windows.Forms.Control owner)
        {
        }
    }
}
