/*
 * Lets the user map each department's salary item to a cost account and a salary account, save
 * that mapping, and generate the current period's salary voucher from it. On load, CommonInit
 * checks that departments and calculation items exist, InitScreenBtn fills the voucher word list
 * and the date range, InitCompany loads or creates the allocation header and binds one grid row
 * per department, and InitData sets the button state. The salaryCostAlloc field and the grid's
 * bound list of DepartMentandSalary rows are the shared state that saving and voucher generation
 * read back. Save and Generate work as a toggle: any edit enables Save and disables Generate, so a
 * voucher can only be built from saved settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using Bean.Windows.Controls;
using Bean.Class.Bll;
using Bean.Class.Public;
using Bean.Class.Model;
using Bean.Windows.Forms;
using Bean.Windows.Forms.Common;
using System.Data;
namespace Bean.Windows.Forms.frmSalary
{

    /// <summary>
    /// Hosted form for the salary cost allocation table; grid rows are plain DepartMentandSalary
    /// objects, not data rows.
    /// </summary>
    public class frmSalaryAlloc : XtraForm
    {
        /// <summary>
        /// Constructor for use inside the main window's tab control; fm and tp are what CommonInit
        /// uses to swap this tab for department management.
        /// </summary>
        public frmSalaryAlloc(frmMain fm, TabPage tp)
        {
            voucherBll = new BllVoucher();
            InitializeComponent();
            _fm = fm;
            tpItself = tp;
        }

        /// <summary>
        /// Loads a header by id. frmSalaryAlloc_Load still runs InitCompany, which reassigns
        /// salaryCostAlloc in both of its branches, so this loaded value is replaced once the form
        /// loads.
        /// </summary>
        public frmSalaryAlloc(long allocId)
        {
            voucherBll = new BllVoucher();
            InitializeComponent();
            salaryCostAlloc = SalaryBll.GetSalaryCostAllocById(allocId);
        }
        /// <summary>
        /// Used by the account picker handlers to look up the chosen account;
        /// btnGenSalaryVoucher_Click builds its own BllVoucher instead.
        /// </summary>
        private BllVoucher voucherBll;
        /// <summary>
        /// Allocation header; set by InitCompany, then updated with the voucher word and abstract
        /// and saved by btnOK_Click.
        /// </summary>
        private Bean.Class.Model.utSalaryCostAlloc salaryCostAlloc;
        frmMain _fm = null;
        TabPage tpItself = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblAbstract;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private RepositoryItemComboBox repositoryItemComboBox2;
        private RepositoryItemButtonEdit repositoryItemButtonCourseNum;
        private GridView gvSCAItem;
        private GridColumn colDepartMentName;
        private GridColumn colSalaryName;
        private GridColumn colCostCourseNum;
        private GridColumn colSalaryCourseNum;
        private DevExpress.XtraGrid.GridControl gcSCA;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private BeanButtonNew btnGenSalaryVoucher;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private System.Windows.Forms.Label lblWord;
        private BeanButtonNew btnOK;
        private System.Windows.Forms.Label lblDate;
        private TextEdit txbSCAAbstract;
        private LookUpEdit cbSCAWord;
        private DateEdit dtDateStart;

        /// <summary>
        /// Order matters: InitScreenBtn fills the voucher words before InitCompany copies
        /// cbSCAWord.Text into a new header, and InitCompany binds the grid before InitData reads
        /// it.
        /// </summary>
        void frmSalaryAlloc_Load(object sender, System.EventArgs e)
        {
            Bean.Windows.Controls.LoadingWait.CreateWaitDialog();
            // On failure the wait dialog is closed before the form is, so it is not left open.
            if (!CommonInit())
            {
                Bean.Windows.Controls.LoadingWait.CloseWaitDialog();
                this.Close();
                return;
            }

            InitScreenBtn();

            InitCompany();
            InitData();

            //如果当期已经生成工资凭证则不让更改
            if (Bean.Class.Bll.SalaryBll.IsAlreadyGenSalaryVoucher(Bean.Class.Public.SavedData.CurPeriod))
            {
                // Runs after InitData and overrides its button state, locking every input once the
                // current period already has a salary voucher.
                cbSCAWord.ReadOnly = true;
                txbSCAAbstract.ReadOnly = true;
                dtDateStart.ReadOnly = true;
                btnOK.Enabled = false;
                btnGenSalaryVoucher.Enabled = false;
                gvSCAItem.OptionsBehavior.Editable = false;
            }
            OperateLogBll.CallOperateLog("工资管理", "载入工资分配表设置", "成功");
            LoadingWait.CloseWaitDialog();
        }
        /// <summary>
        /// Returns false only when the department list is null or empty; in the empty case it also
        /// swaps this tab for department management. A missing calculation item only opens the item
        /// settings dialog and still returns true.
        /// </summary>
        private bool CommonInit()
        {
            List<Bean.Class.Model.utDepartment> departs = Bean.Class.Bll.DepartmentBll.EnumDepartment();
            if (departs == null)
            {
                XtraMessageBox.Show("企业至少需要一个部门");
                return false;
            }
            if (departs.Count <= 0)
            {
                XtraMessageBox.Show("企业至少需要一个部门");
                _fm.ChangeTabl(tpItself, new frmDepartmentMgr());
                return false;
            }

            List<Bean.Class.Model.utSalaryItem> salaryItems = Bean.Class.Bll.SalaryBll.EnumSalaryItem();

            // Items with siType 1 are left out; the same filter is used when InitCompany resolves
            // row names.
            List<Bean.Class.Model.utSalaryItem> calcItems = (from a in salaryItems where a.siType != 1 select a).ToList();
            if (calcItems == null || calcItems.Count == 0)
            {
                XtraMessageBox.Show("提示：请先设置计算项目");

                frmSalaryItemSetting frm = new frmSalaryItemSetting(_fm);
                frm.ShowDialog(this);
            }
            return true;
        }
        /// <summary>
        /// If any row has a null cost or salary account, the form starts in the unsaved state (Save
        /// on, Generate off); otherwise it starts saved. Only null counts here, while btnOK_Click
        /// also rejects empty or whitespace accounts.
        /// </summary>
        private void InitData()
        {
            List<frmSalaryAlloc.DepartMentandSalary> allocsource = gvSCAItem.DataSource as List<frmSalaryAlloc.DepartMentandSalary>;

            foreach (frmSalaryAlloc.DepartMentandSalary item in allocsource)
            {
                if (item.costCourseNum == null || item.salaryCourseNum == null)
                {
                    bnBtnCancel();
                    return;
                }
            }
            bnBtnDisable();
        }
        /// <summary>
        /// Only the first header returned is used. With none stored, an in-memory header with ID 1
        /// and allocRate 1 is built; it is not stored until btnOK_Click saves it.
        /// </summary>
        private void InitCompany()
        {
            bool isNew = false;
            List<Bean.Class.Model.utSalaryCostAlloc> list = Bean.Class.Bll.SalaryBll.EnumSalaryCostAlloc();

            if (list.Count > 0)
            {
                salaryCostAlloc = list[0];
                txbSCAAbstract.Text = salaryCostAlloc.scAbstract;
            }
            else
            {
                isNew = true;
                salaryCostAlloc = new Bean.Class.Model.utSalaryCostAlloc();
                salaryCostAlloc.ID = 1;
                salaryCostAlloc.scName = "工资成本分配设置";
                salaryCostAlloc.allocRate = 1;
                salaryCostAlloc.cWord = cbSCAWord.Text;
            }

            List<Bean.Class.Model.utDepartment> departs = Bean.Class.Bll.DepartmentBll.EnumDepartment();
            List<Bean.Class.Model.utSalaryCostAllocItem> allocItems = new List<Bean.Class.Model.utSalaryCostAllocItem>();

            // Every department gets exactly one item. A new header, or an existing header with no
            // item for this department, gets a default item with salaryItemId 14 and no accounts.
            foreach (var item in departs)
            {
                if (isNew == true)
                {

                    Bean.Class.Model.utSalaryCostAllocItem itm = new Bean.Class.Model.utSalaryCostAllocItem();
                    itm.parentAllocId = salaryCostAlloc.ID;
                    itm.departmentId = item.ID;
                    itm.salaryItemId = 14;
                    allocItems.Add(itm);
                }
                else
                {
                    Bean.Class.Model.utSalaryCostAllocItem itm = Bean.Class.Bll.SalaryBll.GetSalaryCostAllocItemByDepartment(salaryCostAlloc.ID, item.ID);
                    if (itm == null)
                    {
                        itm = new Bean.Class.Model.utSalaryCostAllocItem();
                        itm.parentAllocId = salaryCostAlloc.ID;
                        itm.departmentId = item.ID;
                        itm.salaryItemId = 14;
                    }
                    allocItems.Add(itm);
                }

            }

            // Items are built from departs, so the department lookup by ID always finds a match
            // and [0] is safe here. SalaryName is null when the item's salaryItemId is not among
            // the non-type-1 salary items.
            List<frmSalaryAlloc.DepartMentandSalary> dtDepNsalary = new List<DepartMentandSalary>();
            List<Bean.Class.Model.utSalaryItem> list1 = Bean.Class.Bll.SalaryBll.EnumSalaryItem();
            List<Bean.Class.Model.utSalaryItem> list2 = (from A in list1 where A.siType != 1 select A).ToList();

            for (int i = 0; i < allocItems.Count; i++)
            {
                DepartMentandSalary row = new DepartMentandSalary();

                var matchDepartMent = from DepartmentItem in departs where DepartmentItem.ID == allocItems[i].departmentId select DepartmentItem;
                row.DepartMentName = matchDepartMent.ToList<Bean.Class.Model.utDepartment>()[0].dName;

                var matchSalaryItem = from salaryItem in list2 where salaryItem.ID == allocItems[i].salaryItemId select salaryItem;
                row.SalaryName = matchSalaryItem.Select(s => s.siName).FirstOrDefault();

                row.costCourseNum = allocItems[i].costCourseNum;
                row.salaryCourseNum = allocItems[i].salaryCourseNum;
                row.departmentId = allocItems[i].departmentId;
                row.salaryItemId = allocItems[i].salaryItemId;
                row.parentAllocId = allocItems[i].parentAllocId;
                dtDepNsalary.Add(row);
            }

            // This list instance is what btnOK_Click, InitData and btnGenSalaryVoucher_Click later
            // get back through gvSCAItem.DataSource, so edits in the grid land directly in these
            // row objects.
            gcSCA.DataSource = dtDepNsalary;
        }
        /// <summary>
        /// Fills the voucher word lookup and selects its first entry if any. It then limits the
        /// voucher date to the current period.
        /// </summary>
        private void InitScreenBtn()
        {
            System.Data.DataTable voucherWords = new BllVoucher().GetVoucherWord();
            cbSCAWord.Properties.DataSource = voucherWords;

            if (voucherWords.Rows.Count > 0)
            {
                cbSCAWord.ItemIndex = 0;
            }
            List<Bean.Class.Model.utDepartment> depat = Bean.Class.Bll.DepartmentBll.EnumDepartment();
            // CurPeriod is read as yyyyMM. For example, "202403" becomes "2024-03-01" as the
            // minimum and, after one month is added and one day taken off, 2024-03-31 as the
            // maximum.
            dtDateStart.Properties.MaxValue = DateTime.Parse(SavedData.CurPeriod.Insert(4, "-") + "-01").AddMonths(1).AddDays(-1);
            dtDateStart.Properties.MinValue = DateTime.Parse(SavedData.CurPeriod.Insert(4, "-") + "-01");
            // When the period is the current calendar month, the format string contains only
            // digits and dashes, which DateTime formatting copies literally, so the date becomes
            // the period's first day. For any other period, d is already day 1, so the chain gives
            // the period's last day, for example 2024-03-31.
            if (SavedData.CurPeriod == System.DateTime.Now.ToString("yyyyMM"))
            {
                dtDateStart.Text = System.DateTime.Now.ToString(SavedData.CurPeriod.Insert(4, "-") + "-01");
            }
            else
            {
                DateTime d = DateTime.Parse(SavedData.CurPeriod.Insert(4, "-") + "-01");
                dtDateStart.Text = d.AddDays(1 - d.Day).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
            }
        }

        /// <summary>
        /// Unsaved state: settings must be saved before a voucher can be generated.
        /// </summary>
        private void bnBtnCancel()
        {
            btnOK.Enabled = true;
            btnGenSalaryVoucher.Enabled = false;
        }
        /// <summary>
        /// Saved state: nothing left to save, so generation is allowed.
        /// </summary>
        private void bnBtnDisable()
        {
            btnOK.Enabled = false;
            btnGenSalaryVoucher.Enabled = true;
        }
        /// <summary>
        /// Validates the abstract first, then rebuilds every allocation item from the grid rows.
        /// One blank account anywhere aborts the whole save before anything is written.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!Bean.Windows.Forms.Common.PubFuction.AllOK(txbSCAAbstract.Text, 33, false))
            {
                Bean.Windows.Forms.Common.PubFuction.XktcmdqmS2(txbSCAAbstract);
                return;
            }
            List<Bean.Class.Model.utSalaryCostAllocItem> items = new List<Bean.Class.Model.utSalaryCostAllocItem>();

            List<frmSalaryAlloc.DepartMentandSalary> deptSalary = gvSCAItem.DataSource as List<frmSalaryAlloc.DepartMentandSalary>;
            foreach (frmSalaryAlloc.DepartMentandSalary item in deptSalary)
            {
                if (string.IsNullOrWhiteSpace(item.costCourseNum))
                {
                    XtraMessageBox.Show("请先设置成本科目!");
                    return;
                }
                if (string.IsNullOrWhiteSpace(item.salaryCourseNum))
                {
                    XtraMessageBox.Show("请先设置工资科目!");
                    return;
                }
                Bean.Class.Model.utSalaryCostAllocItem itm = new Bean.Class.Model.utSalaryCostAllocItem();
                itm.departmentId = item.departmentId;
                itm.salaryItemId = item.salaryItemId;
                itm.parentAllocId = item.parentAllocId;
                itm.salaryCourseNum = item.salaryCourseNum;
                itm.costCourseNum = item.costCourseNum;

                items.Add(itm);
            }

            salaryCostAlloc.cWord = cbSCAWord.Text;
            salaryCostAlloc.scAbstract = txbSCAAbstract.Text;
            // Only a successful save switches to the saved state; on failure Save stays enabled
            // and Generate stays disabled.
            if (Bean.Class.Bll.SalaryBll.UpdateSalaryCostAlloc(salaryCostAlloc, items))
            {
                Bean.Class.Bll.OperateLogBll.CallOperateLog("工资管理", "修改工资分配表设置", "成功");
                bnBtnDisable();
            }
            else
            {
                XtraMessageBox.Show("保存失败");
            }
        }

        /// <summary>
        /// Shown on its own (no parent), the form closes. Hosted, it removes its own tab page from
        /// the TabControl; this assumes the parent is a TabPage inside a TabControl.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (this.Parent == null)
            {
                this.Close();
                return;
            }
            TabPage tp = this.Parent as TabPage;
            TabControl tabControl = tp.Parent as TabControl;
            tabControl.Controls.Remove(tp);
        }
        /// <summary>
        /// Writes the picked account into the cell as "courseNum" or, for an account with auxiliary
        /// items, "courseNum|auxiListId", which is the format btnGenSalaryVoucher_Click splits on
        /// '|'. Cancelling the auxiliary dialog clears the cell. If the lookup finds no account, or
        /// the picker is cancelled, the cell is left unchanged.
        /// </summary>
        private void repositoryItemButtonCourseNum_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            xfrmCourseSelect course = new xfrmCourseSelect();
            if (course.ShowDialog(this) == DialogResult.OK)
            {
                ButtonEdit Edit = sender as ButtonEdit;
                DataTable dtcourse = voucherBll.GetCourseByNum(course.strCourseID);
                if (dtcourse.Rows.Count > 0)
                {
                    // The auxiliary field counts as set only if something other than spaces and
                    // commas remains after trimming.
                    if (dtcourse.Rows[0]["Auxiliary"].ToString().Trim().Trim(',').Trim() != "")
                    {
                        string auxiListId = selectAuxi(dtcourse.Rows[0]["Auxiliary"].ToString(), "");
                        if (string.IsNullOrEmpty(auxiListId))
                        {
                            Edit.Text = "";
                            return;
                        }
                        Edit.Text = course.strCourseID + "|" + auxiListId;
                        return;
                    }
                    Edit.Text = course.strCourseID;
                }
            }
        }

        /// <summary>
        /// Checks for a date and for an existing voucher in the current period, asks for
        /// confirmation, then builds one voucher that debits cost accounts and credits salary
        /// accounts by each department's salary total.
        /// </summary>
        private void btnGenSalaryVoucher_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(dtDateStart.Text))
            {
                XtraMessageBox.Show("请先设置生成工资凭证日期");
                return;
            }

            if (SalaryBll.IsAlreadyGenSalaryVoucher(SavedData.CurPeriod))
            {
                XtraMessageBox.Show("当期工资凭证已经生成过,如要重新生成,请先删除当期的工资凭证", "提示");
                return;
            }

            if (XtraMessageBox.Show("工资凭证一旦生成则无法进行自动化生成,\r\n如需更改请先从凭证中取消凭证!\r\n您确定要生成工资凭证吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                return;

            BllVoucher voucherBll = new BllVoucher();
            utVoucher voucher = new utVoucher();
            voucher.ID = 0;
            voucher.cWord = cbSCAWord.Text;
            // The number follows the highest existing number for this word and period; for
            // example, if the highest is 7, the new voucher is 8.
            voucher.cNo = voucherBll.GetMaxVoucherNum(cbSCAWord.Text, SavedData.CurPeriod) + 1;
            voucher.creater = Bean.Windows.Forms.Properties.Settings.Default.Creater; //录入者==操作员
            voucher.period = SavedData.CurPeriod;
            voucher.type = 2;
            voucher.bill = 0;
            voucher.billDate = DateTime.Parse(dtDateStart.Text);
            voucher.createDate = System.DateTime.Now;
            voucher.status = 0;


            List<utVoucherList> voucherList = new List<utVoucherList>();
            List<utVoucherList> vchListDebit = new List<utVoucherList>();
            List<utVoucherList> vchListCredit = new List<utVoucherList>();
            List<frmSalaryAlloc.DepartMentandSalary> allocsource = gvSCAItem.DataSource as List<frmSalaryAlloc.DepartMentandSalary>;

            // Starts true and is cleared by the first row with a nonzero total, so a true value
            // after the loop means every row summed to exactly zero.
            bool hasSalary = true;
            foreach (frmSalaryAlloc.DepartMentandSalary item in allocsource)
            {
                double salaryAmount = SalaryBll.CalcuDepartSalaryAmountSum(item.departmentId, item.salaryItemId, SavedData.CurPeriod);
                // Rows whose total is exactly 0.0 add no lines.
                if (salaryAmount.Equals(0.0)) continue;
                hasSalary = false;
                utVoucherList vchDebit = new utVoucherList();
                // The part after '|' is the auxiliary list id; without one, "0" is used so that
                // lines can still be matched.
                var CostCourseNum = item.costCourseNum.Split('|');

                vchDebit.cNum = CostCourseNum[0];
                vchDebit.summary = txbSCAAbstract.Text;
                vchDebit.debit = salaryAmount;
                vchDebit.credit = 0;
                vchDebit.auxiID = CostCourseNum.Length > 1 ? CostCourseNum[1] : "0";
                vchDebit.amount = 0;
                vchDebit.price = 0;
                // Lines with the same account and auxiliary id are merged. For example,
                // departments totalling 3000 and 2000 that both map to one cost account with no
                // auxiliary id give a single debit line of 5000.
                var existing = (from record in vchListDebit
                                where record.cNum == vchDebit.cNum && record.auxiID == vchDebit.auxiID
                                select record).FirstOrDefault();
                if (existing == null)
                {
                    vchListDebit.Add(vchDebit);
                }
                else
                {
                    existing.debit += salaryAmount;
                }

                utVoucherList vchCredit = new utVoucherList();
                var SalaryCourseNum = item.salaryCourseNum.Split('|');
                vchCredit.cNum = SalaryCourseNum[0];
                vchCredit.summary = txbSCAAbstract.Text;
                vchCredit.debit = 0;
                vchCredit.credit = salaryAmount;
                vchCredit.auxiID = SalaryCourseNum.Length > 1 ? SalaryCourseNum[1] : "0";
                vchCredit.amount = 0;
                vchCredit.price = 0;


                // Credits are merged by the same key, so each salary account and auxiliary pair
                // appears only once.
                var existing1 = (from record in vchListCredit
                                 where record.cNum == vchCredit.cNum && record.auxiID == vchCredit.auxiID
                                 select record).FirstOrDefault();
                if (existing1 == null)
                {
                    vchListCredit.Add(vchCredit);
                }
                else
                {
                    existing1.credit += salaryAmount;
                }
            }
            if (hasSalary)
            {
                XtraMessageBox.Show("生成出错，请先设置所有科目和计算工资。");
                return;
            }
            // All debit lines come before all credit lines. The two sides balance because each
            // row's amount is added once to a debit and once to a credit.
            voucherList.AddRange(vchListDebit);
            voucherList.AddRange(vchListCredit);
            if (Bean.Class.Bll.BllVoucher.CreateVoucher(voucher, voucherList))
            {
                string message = string.Format("当期工资凭证生成成功. 凭证字:{0},号:{1} ", voucher.cWord, voucher.cNo);
                XtraMessageBox.Show(message);
                Bean.Class.Bll.OperateLogBll.CallOperateLog("工资管理",
                    "生成工资凭证", "成功");
            }
            else
            {
                XtraMessageBox.Show("生成凭证出错,请检查科目设置!");
            }
        }

        /// <summary>
        /// Together with the next three handlers, this returns the form to the unsaved state, so
        /// settings have to be saved again before generating.
        /// </summary>
        private void cbSCAWord_EditValueChanged(object sender, EventArgs e)
        {
            bnBtnCancel();
        }

        private void txbSCAAbstract_EditValueChanged(object sender, EventArgs e)
        {
            bnBtnCancel();
        }

        private void repositoryItemButtonCourseNum_EditValueChanged(object sender, EventArgs e)
        {
            bnBtnCancel();
        }

        private void repositoryItemLookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            bnBtnCancel();
        }

        private void repositoryItemButtonCourseNum_DoubleClick(object sender, EventArgs e)
        {
            xfrmCourseSelect course = new xfrmCourseSelect();
            if (course.ShowDialog(this) == DialogResult.OK)
            {
                var edit = sender as ButtonEdit;
                System.Data.DataTable dtcourse = voucherBll.GetCourseByNum(course.strCourseID);
                if (dtcourse.Rows.Count > 0)
                {
                    if (dtcourse.Rows[0]["Auxiliary"].ToString().Trim().Trim(',').Trim() != "")
                    {
                        string auxiListId = selectAuxi(dtcourse.Rows[0]["Auxiliary"].ToString(), "");
                        if (string.IsNullOrEmpty(auxiListId))
                        {
                            edit.Text = "";
                            return;
                        }
                        edit.Text = course.strCourseID + "|" + auxiListId;
                        return;
                    }
                    edit.Text = course.strCourseID;
                }
            }
        }
        /// <summary>
        /// Opens the auxiliary picker seeded with the account's auxiliary field and any previous
        /// selection. It returns the chosen list id on OK and an empty string otherwise, which the
        /// callers treat as cancel.
        /// </summary>
        private string selectAuxi(string auxiID, string auxiListIDs)
        {
            frmVoucherAuxi frm = new frmVoucherAuxi();
            frm.strAuxiID = auxiID;
            frm.strAuxiListID = auxiListIDs;
            frm.StartPosition = FormStartPosition.CenterParent;
            if (DialogResult.OK == frm.ShowDialog(this.TopLevelControl))
                return frm.strAuxiListID;
            else
                frm.Dispose();
            return string.Empty;
        }
        /// <summary>
        /// When the grid has no rows, draws a gray "no records" message centered in a 50-pixel
        /// band, 100 pixels below the top of the empty area.
        /// </summary>
        private void gvSCAItem_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            if (this.gvSCAItem.RowCount < 1)
            {
                string text = "没有记录";
                Font fontdraw = new Font("宋体", 12);
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                Rectangle r = new Rectangle(e.Bounds.Left, e.Bounds.Top + 100, e.Bounds.Width, 50);
                e.Graphics.DrawString(text, fontdraw, Brushes.Gray, r, format);
            }
        }

        /// <summary>
        /// Puts focus on Save when it is enabled, otherwise on Generate, matching the state chosen
        /// during load.
        /// </summary>
        private void frmSalaryAlloc_Shown(object sender, EventArgs e)
        {
            if (btnOK.Enabled)
            {
                btnOK.Focus();
            }
            else
            {
                btnGenSalaryVoucher.Focus();
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both account columns use repositoryItemButtonCourseNum, whose button click and
        /// double-click handlers write the chosen account, and its value change returns the form to
        /// the unsaved state. Sorting, filtering, grouping and the find panel are turned off, so
        /// the grid keeps one row per department.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAbstract = new System.Windows.Forms.Label();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemButtonCourseNum = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gvSCAItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDepartMentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colSalaryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCostCourseNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaryCourseNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSCA = new DevExpress.XtraGrid.GridControl();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.btnGenSalaryVoucher = new Bean.Windows.Controls.BeanButtonNew();
            this.lblWord = new System.Windows.Forms.Label();
            this.btnOK = new Bean.Windows.Controls.BeanButtonNew();
            this.lblDate = new System.Windows.Forms.Label();
            this.txbSCAAbstract = new DevExpress.XtraEditors.TextEdit();
            this.cbSCAWord = new DevExpress.XtraEditors.LookUpEdit();
            this.dtDateStart = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonCourseNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSCAItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSCA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbSCAAbstract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSCAWord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateStart.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAbstract
            // 
            this.lblAbstract.AutoSize = true;
            this.lblAbstract.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAbstract.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAbstract.Location = new System.Drawing.Point(158, 24);
            this.lblAbstract.Name = "lblAbstract";
            this.lblAbstract.Size = new System.Drawing.Size(74, 19);
            this.lblAbstract.TabIndex = 5;
            this.lblAbstract.Text = "凭证摘要：";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemButtonCourseNum
            // 
            this.repositoryItemButtonCourseNum.AutoHeight = false;
            this.repositoryItemButtonCourseNum.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonCourseNum.Name = "repositoryItemButtonCourseNum";
            this.repositoryItemButtonCourseNum.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonCourseNum_ButtonClick);
            this.repositoryItemButtonCourseNum.EditValueChanged += new System.EventHandler(this.repositoryItemButtonCourseNum_EditValueChanged);
            this.repositoryItemButtonCourseNum.DoubleClick += new System.EventHandler(this.repositoryItemButtonCourseNum_DoubleClick);
            // 
            // gvSCAItem
            // 
            this.gvSCAItem.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.gvSCAItem.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.gvSCAItem.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gvSCAItem.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gvSCAItem.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvSCAItem.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvSCAItem.Appearance.EvenRow.Options.UseFont = true;
            this.gvSCAItem.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvSCAItem.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gvSCAItem.Appearance.FixedLine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gvSCAItem.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvSCAItem.Appearance.FixedLine.Options.UseBorderColor = true;
            this.gvSCAItem.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gvSCAItem.Appearance.FocusedCell.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gvSCAItem.Appearance.FocusedCell.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gvSCAItem.Appearance.FocusedCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gvSCAItem.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvSCAItem.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.gvSCAItem.Appearance.FocusedCell.Options.UseFont = true;
            this.gvSCAItem.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvSCAItem.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gvSCAItem.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gvSCAItem.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gvSCAItem.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gvSCAItem.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvSCAItem.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gvSCAItem.Appearance.FocusedRow.Options.UseFont = true;
            this.gvSCAItem.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvSCAItem.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.gvSCAItem.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.gvSCAItem.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gvSCAItem.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvSCAItem.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvSCAItem.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvSCAItem.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvSCAItem.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvSCAItem.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvSCAItem.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvSCAItem.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gvSCAItem.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gvSCAItem.Appearance.HideSelectionRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gvSCAItem.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gvSCAItem.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvSCAItem.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvSCAItem.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gvSCAItem.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvSCAItem.Appearance.HorzLine.BackColor = System.Drawing.Color.Transparent;
            this.gvSCAItem.Appearance.HorzLine.BorderColor = System.Drawing.Color.Transparent;
            this.gvSCAItem.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvSCAItem.Appearance.HorzLine.Options.UseBorderColor = true;
            this.gvSCAItem.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.gvSCAItem.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.gvSCAItem.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gvSCAItem.Appearance.OddRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gvSCAItem.Appearance.OddRow.Options.UseBackColor = true;
            this.gvSCAItem.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvSCAItem.Appearance.OddRow.Options.UseFont = true;
            this.gvSCAItem.Appearance.OddRow.Options.UseForeColor = true;
            this.gvSCAItem.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.gvSCAItem.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.gvSCAItem.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gvSCAItem.Appearance.Row.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gvSCAItem.Appearance.Row.Options.UseBackColor = true;
            this.gvSCAItem.Appearance.Row.Options.UseBorderColor = true;
            this.gvSCAItem.Appearance.Row.Options.UseFont = true;
            this.gvSCAItem.Appearance.Row.Options.UseForeColor = true;
            this.gvSCAItem.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gvSCAItem.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gvSCAItem.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gvSCAItem.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gvSCAItem.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvSCAItem.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gvSCAItem.Appearance.SelectedRow.Options.UseFont = true;
            this.gvSCAItem.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvSCAItem.Appearance.VertLine.BackColor = System.Drawing.Color.Transparent;
            this.gvSCAItem.Appearance.VertLine.Options.UseBackColor = true;
            this.gvSCAItem.ColumnPanelRowHeight = 30;
            this.gvSCAItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDepartMentName,
            this.colSalaryName,
            this.colCostCourseNum,
            this.colSalaryCourseNum});
            this.gvSCAItem.GridControl = this.gcSCA;
            this.gvSCAItem.GroupRowHeight = 30;
            this.gvSCAItem.Name = "gvSCAItem";
            this.gvSCAItem.OptionsCustomization.AllowFilter = false;
            this.gvSCAItem.OptionsCustomization.AllowGroup = false;
            this.gvSCAItem.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvSCAItem.OptionsCustomization.AllowSort = false;
            this.gvSCAItem.OptionsFind.AllowFindPanel = false;
            this.gvSCAItem.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSCAItem.OptionsView.EnableAppearanceEvenRow = true;
            this.gvSCAItem.OptionsView.EnableAppearanceOddRow = true;
            this.gvSCAItem.OptionsView.ShowGroupPanel = false;
            this.gvSCAItem.OptionsView.ShowIndicator = false;
            this.gvSCAItem.RowHeight = 30;
            this.gvSCAItem.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gvSCAItem_CustomDrawEmptyForeground);
            // 
            // colDepartMentName
            // 
            this.colDepartMentName.Caption = "部门";
            this.colDepartMentName.ColumnEdit = this.repositoryItemTextEdit1;
            this.colDepartMentName.FieldName = "DepartMentName";
            this.colDepartMentName.Name = "colDepartMentName";
            this.colDepartMentName.OptionsColumn.AllowEdit = false;
            this.colDepartMentName.OptionsColumn.AllowFocus = false;
            this.colDepartMentName.OptionsColumn.ReadOnly = true;
            this.colDepartMentName.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.colDepartMentName.Visible = true;
            this.colDepartMentName.VisibleIndex = 0;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colSalaryName
            // 
            this.colSalaryName.Caption = "工资项目";
            this.colSalaryName.ColumnEdit = this.repositoryItemTextEdit1;
            this.colSalaryName.FieldName = "SalaryName";
            this.colSalaryName.Name = "colSalaryName";
            this.colSalaryName.OptionsColumn.AllowEdit = false;
            this.colSalaryName.OptionsColumn.AllowFocus = false;
            this.colSalaryName.OptionsColumn.ReadOnly = true;
            this.colSalaryName.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.colSalaryName.Visible = true;
            this.colSalaryName.VisibleIndex = 1;
            // 
            // colCostCourseNum
            // 
            this.colCostCourseNum.Caption = "成本科目";
            this.colCostCourseNum.ColumnEdit = this.repositoryItemButtonCourseNum;
            this.colCostCourseNum.DisplayFormat.FormatString = "n";
            this.colCostCourseNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCostCourseNum.FieldName = "costCourseNum";
            this.colCostCourseNum.Name = "colCostCourseNum";
            this.colCostCourseNum.OptionsColumn.ReadOnly = true;
            this.colCostCourseNum.Visible = true;
            this.colCostCourseNum.VisibleIndex = 2;
            // 
            // colSalaryCourseNum
            // 
            this.colSalaryCourseNum.Caption = "工资科目";
            this.colSalaryCourseNum.ColumnEdit = this.repositoryItemButtonCourseNum;
            this.colSalaryCourseNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalaryCourseNum.FieldName = "salaryCourseNum";
            this.colSalaryCourseNum.Name = "colSalaryCourseNum";
            this.colSalaryCourseNum.OptionsColumn.ReadOnly = true;
            this.colSalaryCourseNum.Visible = true;
            this.colSalaryCourseNum.VisibleIndex = 3;
            // 
            // gcSCA
            // 
            this.gcSCA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcSCA.Location = new System.Drawing.Point(5, 66);
            this.gcSCA.MainView = this.gvSCAItem;
            this.gcSCA.Name = "gcSCA";
            this.gcSCA.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemButtonCourseNum,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemTextEdit1,
            this.repositoryItemRichTextEdit1});
            this.gcSCA.Size = new System.Drawing.Size(970, 528);
            this.gcSCA.TabIndex = 12;
            this.gcSCA.TabStop = false;
            this.gcSCA.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSCAItem});
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("cName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.repositoryItemLookUpEdit1.DisplayMember = "cName";
            this.repositoryItemLookUpEdit1.DropDownRows = 5;
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "请选择";
            this.repositoryItemLookUpEdit1.PopupWidth = 30;
            this.repositoryItemLookUpEdit1.ReadOnly = true;
            this.repositoryItemLookUpEdit1.ShowFooter = false;
            this.repositoryItemLookUpEdit1.ShowHeader = false;
            this.repositoryItemLookUpEdit1.ValueMember = "ID";
            this.repositoryItemLookUpEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEdit1_EditValueChanged);
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("siName", "项目")});
            this.repositoryItemLookUpEdit2.DisplayMember = "siName";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "请选择";
            this.repositoryItemLookUpEdit2.ReadOnly = true;
            this.repositoryItemLookUpEdit2.ShowFooter = false;
            this.repositoryItemLookUpEdit2.ShowHeader = false;
            this.repositoryItemLookUpEdit2.ValueMember = "ID";
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            this.repositoryItemLookUpEdit3.NullText = "";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.OptionsExport.PlainText.ExportFinalParagraphMark = DevExpress.XtraRichEdit.Export.PlainText.ExportFinalParagraphMark.Never;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // btnGenSalaryVoucher
            // 
            this.btnGenSalaryVoucher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenSalaryVoucher.BackColor = System.Drawing.Color.Transparent;
            this.btnGenSalaryVoucher.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnGenSalaryVoucher.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnGenSalaryVoucher.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnGenSalaryVoucher.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnGenSalaryVoucher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGenSalaryVoucher.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnGenSalaryVoucher.ForeColor = System.Drawing.Color.White;
            this.btnGenSalaryVoucher.HoverfontColor = System.Drawing.Color.White;
            this.btnGenSalaryVoucher.HoverImage = null;
            this.btnGenSalaryVoucher.IsUseTheme = true;
            this.btnGenSalaryVoucher.Location = new System.Drawing.Point(888, 17);
            this.btnGenSalaryVoucher.Name = "btnGenSalaryVoucher";
            this.btnGenSalaryVoucher.Size = new System.Drawing.Size(68, 28);
            this.btnGenSalaryVoucher.TabIndex = 4;
            this.btnGenSalaryVoucher.Text = "生成凭证";
            this.btnGenSalaryVoucher.UseVisualStyleBackColor = false;
            this.btnGenSalaryVoucher.Click += new System.EventHandler(this.btnGenSalaryVoucher_Click);
            // 
            // lblWord
            // 
            this.lblWord.AutoSize = true;
            this.lblWord.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWord.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblWord.Location = new System.Drawing.Point(10, 24);
            this.lblWord.Name = "lblWord";
            this.lblWord.Size = new System.Drawing.Size(61, 19);
            this.lblWord.TabIndex = 3;
            this.lblWord.Text = "凭证字：";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnOK.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.HoverfontColor = System.Drawing.Color.White;
            this.btnOK.HoverImage = null;
            this.btnOK.IsUseTheme = true;
            this.btnOK.Location = new System.Drawing.Point(802, 17);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(68, 28);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "保存";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDate.Location = new System.Drawing.Point(435, 24);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(74, 19);
            this.lblDate.TabIndex = 17;
            this.lblDate.Text = "凭证日期：";
            // 
            // txbSCAAbstract
            // 
            this.txbSCAAbstract.Location = new System.Drawing.Point(238, 23);
            this.txbSCAAbstract.Name = "txbSCAAbstract";
            this.txbSCAAbstract.Size = new System.Drawing.Size(191, 20);
            this.txbSCAAbstract.TabIndex = 1;
            this.txbSCAAbstract.EditValueChanged += new System.EventHandler(this.txbSCAAbstract_EditValueChanged);
            // 
            // cbSCAWord
            // 
            this.cbSCAWord.Location = new System.Drawing.Point(77, 23);
            this.cbSCAWord.Name = "cbSCAWord";
            this.cbSCAWord.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSCAWord.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("cWord", "凭证字")});
            this.cbSCAWord.Properties.DisplayMember = "cWord";
            this.cbSCAWord.Properties.DropDownRows = 4;
            this.cbSCAWord.Properties.NullText = "请选择";
            this.cbSCAWord.Properties.ShowFooter = false;
            this.cbSCAWord.Properties.ShowHeader = false;
            this.cbSCAWord.Properties.ValueMember = "cWord";
            this.cbSCAWord.Size = new System.Drawing.Size(75, 20);
            this.cbSCAWord.TabIndex = 0;
            this.cbSCAWord.EditValueChanged += new System.EventHandler(this.cbSCAWord_EditValueChanged);
            // 
            // dtDateStart
            // 
            this.dtDateStart.EditValue = null;
            this.dtDateStart.Location = new System.Drawing.Point(515, 23);
            this.dtDateStart.Name = "dtDateStart";
            this.dtDateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDateStart.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtDateStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDateStart.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dtDateStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDateStart.Size = new System.Drawing.Size(93, 20);
            this.dtDateStart.TabIndex = 2;
            // 
            // frmSalaryAlloc
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 600);
            this.Controls.Add(this.dtDateStart);
            this.Controls.Add(this.cbSCAWord);
            this.Controls.Add(this.txbSCAAbstract);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.btnGenSalaryVoucher);
            this.Controls.Add(this.gcSCA);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblWord);
            this.Controls.Add(this.lblAbstract);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSalaryAlloc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "工资分配表";
            this.Load += new System.EventHandler(this.frmSalaryAlloc_Load);
            this.Shown += new System.EventHandler(this.frmSalaryAlloc_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonCourseNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSCAItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSCA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbSCAAbstract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSCAWord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateStart.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region 属性
        /// <summary>
        /// One grid row per department. The names are for display only, and the three ids are
        /// copied back into utSalaryCostAllocItem on save. costCourseNum and salaryCourseNum hold
        /// either an account number or "account|auxiliary list id".
        /// </summary>
        public class DepartMentandSalary
        {
            public string DepartMentName { get; set; }
            public string SalaryName { get; set; }
            public string costCourseNum { get; set; }
            public string salaryCourseNum { get; set; }
            public long departmentId { get; set; }
            public long salaryItemId { get; set; }
            public long parentAllocId { get; set; }
        }
        #endregion
    }
}
