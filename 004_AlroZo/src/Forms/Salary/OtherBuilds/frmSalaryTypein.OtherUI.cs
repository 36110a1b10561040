/*
 * Runs the salary entry form's editing cycle. InitControlLocation sorts the enabled salary-item
 * editors into an allowance list and a deduction list, while InitUI and the query handlers bind
 * the employees who qualify for the selected month. The EditValueChanged handlers recompute the
 * derived totals and the tax whenever a figure changes: AllIncomeAmount and DeductibleIncome feed
 * calShouldPaidNum, calTotalIncomNum and initShouldNum, and calBefIncomeNum then subtracts their
 * results through the editors' Text. The shared dataType field records ReadWrite or ReadOnly mode,
 * and saving or leaving a row in ReadWrite validates, recomputes in a fixed order, saves and
 * refreshes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Web;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using DevExpress.XtraGrid;
using DevExpress.XtraReports;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Bean.Class;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;


namespace Bean.Windows.Forms.frmSalary
{
    public partial class frmSalaryTypein : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Puts the form into ReadOnly mode by locking every salary editor, the insurance-base
        /// fields and Edit, while enabling Cancel. The voucher button is enabled only when the grid
        /// has at least one row and SalaryBll reports no voucher yet for strMonth. Because callers
        /// run this before SaveSalaryData, that check sees the grid as it was before the save.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DisableData()
        {
            this.txtMonth.Enabled = false;
            for (int i = 0; i < this.listAllowanceEdit.Count; i++)
            {
                this.listAllowanceEdit[i].Enabled = false;
            }
            for (int Index = 0; Index < this.listInIncome.Count; Index++)
            {
                this.listInIncome[Index].Enabled = false;
            }
            // The && short-circuits, so SalaryBll is not queried for an empty grid.
            if (this.gv.RowCount > 0 && !SalaryBll.IsAlreadyGenSalaryVoucher(this.strMonth))
            {
                this.btnGenVoucher.Enabled = true;
            }
            else
            {
                this.btnGenVoucher.Enabled = false;
            }
            this.btnEdit.Enabled = false;
            this.txtbaseOccupatinIniury.Enabled = false;
            this.txtcompensate.Enabled = false;
            this.txtAcSocialCost.Enabled = false;
            this.txtAcIncomeTax.Enabled = false;
            this.txtbaseUrbanPension.Enabled = false;
            this.txtbaseUnemployment.Enabled = false;
            this.txtbaseSocialsec.Enabled = false;
            this.btnCancel.Enabled = true;
            this.dataType = DataType.ReadOnly;
        }
        /// <summary>
        /// Mirror of DisableData that switches to ReadWrite mode. It also hides the glkUnuser
        /// lookup and always disables the voucher button, so a voucher cannot be generated while
        /// figures are being edited.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EnbaleData()
        {
            this.txtMonth.Enabled = true;
            for (int i = 0; i < this.listAllowanceEdit.Count; i++)
            {
                this.listAllowanceEdit[i].Enabled = true;
            }
            for (int Index = 0; Index < this.listInIncome.Count; Index++)
            {
                this.listInIncome[Index].Enabled = true;
            }
            this.btnGenVoucher.Enabled = false;
            this.btnEdit.Enabled = true;
            this.txtbaseOccupatinIniury.Enabled = true;
            this.txtcompensate.Enabled = true;
            this.txtAcSocialCost.Enabled = true;
            this.txtAcIncomeTax.Enabled = true;
            this.txtbaseUrbanPension.Enabled = true;
            this.txtbaseUnemployment.Enabled = true;
            this.txtbaseSocialsec.Enabled = true;
            this.btnCancel.Enabled = false;
            this.glkUnuser.Visible = false;
            this.dataType = DataType.ReadWrite;
        }
        /// <summary>
        /// Builds the first day of the selected month from strMonth, which must be at least six
        /// characters of year then month; for example "202403" becomes "2024-03-1". It keeps only
        /// used employees whose workDate falls on or before that day.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitUI()
        {
            string employedDate = this.strMonth.Substring(0, 4) + "-" + this.strMonth.Substring(4, 2) + "-1";
            List<utEmployee> empList = EmployeeBll.EnumUsedEmployee();
            this.listEmpInfo = empList.Where(u => Convert.ToDateTime(u.workDate) <= Convert.ToDateTime(employedDate)).ToList<utEmployee>();
            // On an empty result the method returns before binding, so GCEmp keeps whatever data
            // source it already had.
            if (this.listEmpInfo.Count <= 0)
            {
                return;
            }
            // listEmpInfo is passed by ref, so the helper may replace the list that is then bound
            // and later filtered by Querydata.
            this.initGridAreaAvailableEmployee(ref listEmpInfo);
            this.GCEmp.DataSource = this.listEmpInfo;
        }
        /// <summary>
        /// Pairs each salary item, by position, with the editor at the same index in listEdit, so
        /// listEdit needs at least as many entries as EnumSalaryItem returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitControlLocation()
        {
            //工资条目
            List<utSalaryItem> itemList = SalaryBll.EnumSalaryItem();
            for (int i = 0; i < itemList.Count; i++)
            {
                // Only the first six items get a caption written to a layout label, and later
                // items keep their designer captions.
                if(i< 6)
                {
                    this.listLyt[i].Text = itemList[i].siName + "：";
                }
                // An item whose status is zero or less leaves its editor disabled and is kept out
                // of both sum lists below, so it never counts toward AllIncomeAmount or
                // DeductibleIncome.
                this.listEdit[i].Enabled = itemList[i].status > 0;
                // siType 0 items are summed as allowances and siType 1 items as deductible income.
                // Any other type only lands in dicControl.
                if (itemList[i].siType == 0)
                {
                    if (this.listEdit[i].Enabled)
                    {
                        this.listAllowanceEdit.Add(this.listEdit[i]);
                    }
                }
                else if (itemList[i].siType == 1)
                {
                    if (this.listEdit[i].Enabled)
                    {
                        this.listInIncome.Add(this.listEdit[i]);
                    }
                }

                //生成个数字典，方便后续代码调用
                this.dicControl.Add(itemList[i].ID, this.listEdit[i]);
            }
            //合计字段设置只读
            this.txtShould.Enabled = false;
            // These totals are computed by calShouldPaidNum, calTotalIncomNum and calBefIncomeNum
            // rather than typed in.
            this.txtInTeIncome.Enabled = false;
            this.txtBefIncome.Enabled = false;
        }
        /// <summary>
        /// Toggles the glkUnuser lookup. btnQuery_Click, glkUnuser_Leave and EnbaleData hide it
        /// again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LabelUnaccess_Click(object sender, EventArgs e)
        {
            if (this.glkUnuser.Visible)
            {
                this.glkUnuser.Visible = false;
            }
            else
            {
                this.glkUnuser.Visible = true;
            }
        }
        /// <summary>
        /// With the all-users box checked, the full month-filtered list is rebound. Otherwise the
        /// four filter combos narrow it through Querydata. Either way the salary detail is
        /// refreshed afterwards for the focused row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (this.cheallUser.Checked)
            {
                this.initGridAreaAvailableEmployee(ref listEmpInfo);
                this.GCEmp.DataSource = this.listEmpInfo;
            }
            else
            {
                List<utEmployee> empList = this.Querydata(this.txtStatus.Text, this.txtDep.Text, this.txtType.Text, this.txtSex.Text);
                this.initGridAreaAvailableEmployee(ref empList);
                this.GCEmp.DataSource = empList;
            }
            this.glkUnuser.Visible = false;
            this.filGVSalary();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void glkUnuser_Leave(object sender, EventArgs e)
        {
            this.glkUnuser.Visible = false;
        }
        /// <summary>
        /// Filters listEmpInfo by status, department, type and sex in that order. A value equal to
        /// the "全部" literal skips that filter, and the method returns as soon as the list runs
        /// empty. When no filter applies, it returns the same list instance as listEmpInfo rather
        /// than a copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<utEmployee> Querydata(string status, string depart, string type, string sex)
        {
            List<utEmployee> empList = this.listEmpInfo;
            if (status != "全部")
            {
                empList = empList.Where(u => u.status == status).ToList<utEmployee>();
            }
            if (empList.Count <= 0)
            {
                return empList;
            }
            if (depart != "全部")
            {
                empList = empList.Where(u => u.depart == depart).ToList<utEmployee>();
            }
            if (empList.Count <= 0)
            {
                return empList;
            }
            if (type != "全部")
            {
                empList = empList.Where(u => u.type == type).ToList<utEmployee>();
            }
            if (empList.Count <= 0)
            {
                return empList;
            }
            if (sex != "全部")
            {
                empList = empList.Where(u => u.sex == sex).ToList<utEmployee>();
            }
            return empList;
        }
        /// <summary>
        /// Returns the form to ReadWrite mode and then locks the income-tax editor again, so that
        /// field stays computed-only until EnbaleData runs again. The action is recorded through
        /// OperateLogBll.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.EnbaleData();
            this.txtAcIncomeTax.Enabled = false;
            OperateLogBll.CallOperateLog("工资条目录入", "撤销编辑", "成功");
        }
        /// <summary>
        /// Sets the income-tax editor from a tax base. The base is total allowances minus
        /// deductible income, plus the tax editor's current value, minus the person's base amount
        /// from SalaryBll. For example, 10000 − 2000 + 0 − 5000 gives a base of 3000. A bracket
        /// with rate 0.03 and quick deduction 0 then gives 3000 × 0.03 − 0 = 90.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initShouldNum()
        {
            //初始化个税计算基数
            List<utPersonalIncomeTax> TaxList = SalaryBll.EnumPersonalIncomeTax();
            // With no tax table configured the method leaves the tax editor unchanged rather than
            // zeroing it.
            if (TaxList == null || TaxList.Count == 0) return;
            double taxIncome = this.AllIncomeAmount(); //总收入
            double Income = this.DeductibleIncome();
            // The tax editor's own current value is added into the base, so the result depends on
            // what that field held before this call.
            double ac1_income = taxIncome - Income + Convert.ToDouble(this.txtAcIncomeTax.EditValue)- SalaryBll.GetPersonIndivIncomeBase(); //税基
            // A base of zero or less, or one that matches no bracket below, sets the tax to 0.
            if (ac1_income.CompareTo(0) <= 0)
            {
                this.txtAcIncomeTax.EditValue = 0d;
                return;
            }
            //计算个税
            utPersonalIncomeTax taxRate = SalaryBll.GetPersonalIncomeTaxByMoney(ac1_income);
            if (taxRate == null)
            {
                this.txtAcIncomeTax.EditValue = 0d;
                return;
            }
            this.txtAcIncomeTax.EditValue = ac1_income * taxRate.taxRate - taxRate.quickCalNum;
        }
        /// <summary>
        /// Writes the allowance total to both EditValue and Text, because calBefIncomeNum parses
        /// Text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void calShouldPaidNum()
        {
            this.txtShould.EditValue = AllIncomeAmount();
            this.txtShould.Text = this.txtShould.EditValue.ToString();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void calTotalIncomNum()
        {
            this.txtInTeIncome.EditValue = this.DeductibleIncome();
        }
        /// <summary>
        /// Net before-tax amount = the should-pay Text minus the deductible-income Text. It has to
        /// run after calShouldPaidNum and calTotalIncomNum, or it subtracts stale figures.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void calBefIncomeNum()
        {
            double sub = Convert.ToDouble(this.txtShould.Text) - Convert.ToDouble(this.txtInTeIncome.Text);
            this.txtBefIncome.EditValue = sub;
        }
        /// <summary>
        /// Recomputes one personal insurance amount from its base editor. The rule is chosen by t's
        /// Name among three fixed control names, each paired with one personal field and one
        /// social-rate ID (1, 2 or 3). An empty base sets the paired field to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InsuranceSubisdy(TextEdit t)
        {
            if (string.IsNullOrEmpty(t.Text))
            {
                if (t.Name.Equals("vh5JdjifxE"))
                {
                    this.txtperSocialsec.EditValue = 0d;
                }
                else if (t.Name.Equals("LMqJV23WvE"))
                {
                    this.txtperUrbanPension.EditValue = 0d;
                }
                else if (t.Name.Equals("JGaJpeGj5E"))
                {
                    this.txtperUnemployment.EditValue = 0d;
                }
                return;
            }
            double empAmount = Convert.ToDouble(t.EditValue);
            List<utSocialRate> rateList = SalaryBll.EnumSocialRate();
            if (rateList == null || rateList.Count == 0) return;
            // Stops at the first rate with the matching ID. The result is only written when the
            // target field is enabled, and it equals the base editor's Text times that rate, for
            // example 4000 × 0.08 = 320.
            foreach (utSocialRate r in rateList)
            {
                if (t.Name.Equals("vh5JdjifxE"))
                {
                    if (r.ID == 1 && this.txtperSocialsec.Enabled)
                    {
                        double baseValue = Convert.ToDouble(this.txtbaseSocialsec.Text);
                        this.txtperSocialsec.EditValue = baseValue * r.rate;
                        break;
                    }
                }
                else if (t.Name.Equals("LMqJV23WvE"))
                {
                    if (r.ID == 2 && this.txtperUrbanPension.Enabled)
                    {
                        double baseValue = Convert.ToDouble(this.txtbaseUrbanPension.Text);
                        this.txtperUrbanPension.EditValue = baseValue * r.rate;
                        break;
                    }
                }
                else if (t.Name.Equals("JGaJpeGj5E"))
                {
                    if (r.ID == 3 && this.txtperUnemployment.Enabled)
                    {
                        double baseValue = Convert.ToDouble(this.txtbaseUnemployment.Text);
                        this.txtperUnemployment.EditValue = baseValue * r.rate;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Company occupational-injury amount = injury base × the rate with ID 4, for example 5000
        /// × 0.005 = 25. It leaves the field untouched when no rates exist, ID 4 is missing, or the
        /// field is disabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CalCompanyOccupation()
        {
            double baseValue = Convert.ToDouble(this.txtbaseOccupatinIniury.EditValue);
            List<utSocialRate> rateList = SalaryBll.EnumSocialRate();
            if (rateList == null || rateList.Count == 0) return;
            utSocialRate rate = rateList.Where(r => r.ID == 4).FirstOrDefault();
            if (rate == null) { return; }
            if (this.txtcpOccupatinIniury.Enabled)
            {
                this.txtcpOccupatinIniury.EditValue = baseValue * rate.rate;
            }
        }
        /// <summary>
        /// Sums every enabled allowance editor (siType 0) and subtracts the compensation and
        /// social-cost editors, for example 8000 + 2000 − 300 − 700 = 9000. Both this and
        /// DeductibleIncome subtract those same two editors.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private double AllIncomeAmount()
        {
            double totalIncome = 0;
            foreach (TextEdit t in this.listAllowanceEdit)
            {
                totalIncome += Convert.ToDouble(t.EditValue);
            }
            totalIncome -= Convert.ToDouble(this.txtcompensate.EditValue);
            totalIncome -= Convert.ToDouble(this.txtAcSocialCost.EditValue);
            return totalIncome;
        }
        /// <summary>
        /// Same shape as AllIncomeAmount, but it sums the enabled siType 1 editors collected in
        /// listInIncome.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private double DeductibleIncome()
        {
            double totalIncome = 0;
            foreach (TextEdit t in this.listInIncome)
            {
                totalIncome += Convert.ToDouble(t.EditValue);
            }
            totalIncome -= Convert.ToDouble(this.txtcompensate.EditValue);
            totalIncome -= Convert.ToDouble(this.txtAcSocialCost.EditValue);
            return totalIncome;
        }
        /// <summary>
        /// Checks the seventeen inputs in order and stops at the first one checkInputData rejects.
        /// Then it locks the form and recomputes. calBefIncomeNum comes last because it reads the
        /// totals set by the calls before it, and only then are the figures saved, the grid
        /// refreshed and the action logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSave_Click(object sender, EventArgs e)
        {
            if(!this.checkInputData(this.glkUserSalary)) { return; }
            if (!this.checkInputData(this.filCombox_tempsalary)) { return; }
            if (!this.checkInputData(this.filCombox_tempwelfar)) { return; }
            if (!this.checkInputData(this.filCombox_tempsubsidy)) { return; }
            if (!this.checkInputData(this.filCombox_tempothcost)) { return; }
            if (!this.checkInputData(this.filCombo_tempincom)) { return; }
            if (!this.checkInputData(this.txtbaseOccupatinIniury)) { return; }
            if (!this.checkInputData(this.txtperSocialsec)) { return; }
            if (!this.checkInputData(this.txtperUrbanPension)) { return; }
            if (!this.checkInputData(this.txtperUnemployment)) { return; }
            if (!this.checkInputData(this.txtcpOccupatinIniury)) { return; }
            if (!this.checkInputData(this.txtcompensate)) { return; }
            if (!this.checkInputData(this.txtAcSocialCost)) { return; }
            if (!this.checkInputData(this.txtAcIncomeTax)) { return; }
            if (!this.checkInputData(this.txtbaseSocialsec)) { return; }
            if (!this.checkInputData(this.txtbaseUrbanPension)) { return; }
            if (!this.checkInputData(this.txtbaseUnemployment)) { return; }
            this.DisableData();
            this.calShouldPaidNum();
            this.initShouldNum();
            this.calTotalIncomNum();
            this.calBefIncomeNum();
            this.SaveSalaryData();
            this.RefreshSalaryData();
            OperateLogBll.CallOperateLog("工资条目录入", "保存一个月数据", "成功");
        }
        /// <summary>
        /// Every user except "admin" must have a digit above zero at offset 3 of the 23rd
        /// '|'-separated field of SavedData.UserPower to open the tax settings dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPerInte_Click(object sender, EventArgs e)
        {
            if (!SavedData.UserName.Equals("admin"))
            {
                string[] chilsUserTrans = SavedData.UserPower.Split('|');
                if (Convert.ToInt32(chilsUserTrans[22].Substring(3, 1)) <= 0)
                {
                    XtraMessageBox.Show("对不起,您无权项设置工资的个人所得税.");
                    return;
                }
            }
            frmPersonIndivIncomeSetting f = new frmPersonIndivIncomeSetting();
            f.ShowDialog(this);
            // Re-runs the tax and deductible total after the dialog closes, so any change to the
            // values SalaryBll returns shows at once.
            this.initShouldNum();
            this.calTotalIncomNum();
        }
        /// <summary>
        /// The four filter combos are enabled only while the all-users box is unchecked, matching
        /// how btnQuery_Click ignores them otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cheallUser_CheckedChanged(object sender, EventArgs e)
        {
            this.txtStatus.Enabled = !this.cheallUser.Checked;
            this.txtSex.Enabled = !this.cheallUser.Checked;
            this.txtDep.Enabled = !this.cheallUser.Checked;
            this.txtType.Enabled = !this.cheallUser.Checked;
        }
        /// <summary>
        /// Income-side editors change the should-pay total and the tax, so each of these handlers
        /// recomputes both.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txbsal_EditValueChanged(object sender, EventArgs e)
        {
            this.calShouldPaidNum();
            this.initShouldNum();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txbbonA_EditValueChanged(object sender, EventArgs e)
        {
            this.calShouldPaidNum();
            this.initShouldNum();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txbbonB_EditValueChanged(object sender, EventArgs e)
        {
            this.calShouldPaidNum();
            this.initShouldNum();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txbothcost_EditValueChanged(object sender, EventArgs e)
        {
            this.calShouldPaidNum();
            this.initShouldNum();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txttrfcost_EditValueChanged(object sender, EventArgs e)
        {
            this.calShouldPaidNum();
            this.initShouldNum();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txttrfcos2_EditValueChanged(object sender, EventArgs e)
        {
            this.calShouldPaidNum();
            this.initShouldNum();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtHousingFund_EditValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Deduction-side editors change the tax and the deductible total, so these handlers
        /// recompute those two instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txbcompen_EditValueChanged(object sender, EventArgs e)
        {
            this.initShouldNum();
            this.calTotalIncomNum();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txbothsubi_EditValueChanged(object sender, EventArgs e)
        {
            this.initShouldNum();
            this.calTotalIncomNum();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txbcompen2_EditValueChanged(object sender, EventArgs e)
        {
            this.initShouldNum();
            this.calTotalIncomNum();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txbothsubi2_EditValueChanged(object sender, EventArgs e)
        {
            this.initShouldNum();
            this.calTotalIncomNum();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txwelf_EditValueChanged(object sender, EventArgs e)
        {
            this.calShouldPaidNum();
            this.initShouldNum();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txbool_EditValueChanged(object sender, EventArgs e)
        {
            this.calShouldPaidNum();
            this.initShouldNum();
        }
        /// <summary>
        /// This editor only affects the deductible total.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txr_EditValueChanged(object sender, EventArgs e)
        {
            this.calTotalIncomNum();
        }
        /// <summary>
        /// These two only need the net before-tax amount refreshed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txh_EditValueChanged(object sender, EventArgs e)
        {
            this.calBefIncomeNum();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txi_EditValueChanged(object sender, EventArgs e)
        {
            this.calBefIncomeNum();
        }
        /// <summary>
        /// Each insurance-base handler passes its base editor to InsuranceSubisdy, which picks the
        /// personal field to update from that editor's name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txthousubi_EditValueChanged(object sender, EventArgs e)
        {
            this.InsuranceSubisdy(this.txtbaseSocialsec);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtbasetrao_EditValueChanged(object sender, EventArgs e)
        {
            this.InsuranceSubisdy(this.txtbaseUnemployment);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txbbaseoldp_EditValueChanged(object sender, EventArgs e)
        {
            this.InsuranceSubisdy(this.txtbaseUrbanPension);
        }
        /// <summary>
        /// The occupational-injury base affects only the company-side amount.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txbaseinyuse_EditValueChanged(object sender, EventArgs e)
        {
            this.CalCompanyOccupation();
        }
        /// <summary>
        /// Refreshes the salary detail whenever the focused row in the salary grid moves.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void filgvSalaryitem_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this.filGVSalary();
        }

        /// <summary>
        /// Runs before the grid allows a row change. In ReadWrite mode the user chooses among three
        /// outcomes. Yes validates the same seventeen inputs as btnSave_Click and then recomputes
        /// and saves in the same order, without writing an operation log. No leaves the edits
        /// unsaved and goes ReadOnly. Cancel keeps the focus on the current row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void filgvSalaryitem_RowAllowEvent(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            if (this.dataType == DataType.ReadWrite)
            {
                DialogResult v = XtraMessageBox.Show("是否保存修改数据?", "工资条目", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (v == DialogResult.Yes)
                {
                    // The || chain short-circuits, so checking stops at the first rejected input
                    // and the row change is refused.
                    if (!this.checkInputData(this.glkUserSalary) || !this.checkInputData(this.filCombox_tempsalary)
                        || !this.checkInputData(this.filCombox_tempwelfar) || !this.checkInputData(this.filCombox_tempsubsidy)
                        || !this.checkInputData(this.filCombox_tempothcost) || !this.checkInputData(this.filCombo_tempincom)
                        || !this.checkInputData(this.txtbaseOccupatinIniury) || !this.checkInputData(this.txtperSocialsec)
                        || !this.checkInputData(this.txtperUrbanPension) || !this.checkInputData(this.txtperUnemployment)
                        || !this.checkInputData(this.txtcpOccupatinIniury) || !this.checkInputData(this.txtcompensate)
                        || !this.checkInputData(this.txtAcSocialCost) || !this.checkInputData(this.txtAcIncomeTax)
                        || !this.checkInputData(this.txtbaseSocialsec) || !this.checkInputData(this.txtbaseUrbanPension)
                        || !this.checkInputData(this.txtbaseUnemployment))
                    {
                        e.Allow = false;
                        return;
                    }
                    this.DisableData();
                    this.calShouldPaidNum();
                    this.initShouldNum();
                    this.calTotalIncomNum();
                    this.calBefIncomeNum();
                    this.SaveSalaryData();
                    this.RefreshSalaryData();
                }
                else if (v == DialogResult.No)
                {
                    this.DisableData();
                }
                else
                {
                    e.Allow = false;
                }
            }
        }
    }
}
