/*
 * Runs month-end closing and its reversal for the current accounting period held in SavedData. On
 * load, CurPeriodStatus and whether the period ends in "12" decide which of the continue,
 * year-profit and close buttons show. Closing checks voucher review, carry-over, depreciation and
 * salary state, calls EndTerm, then either advances CurPeriod by one or, for month 12, sets status
 * 1 and offers next() to copy the book into a new year. Continue reverses a close through
 * UnEndTerm, and the profit button creates the year income carry voucher that month-12 closing
 * waits for.
 */
using System;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Public;
using Bean.Windows.Controls;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms
{
    public partial class xfrmEndTerm : SkinMain
    {
        private BllVoucher bllVoucher = new BllVoucher();
        private BllFixedAsset bllFixedAsset = new BllFixedAsset();
        /// <summary>
        /// Filled by next() only after a successful copy, together with DialogResult OK, so the
        /// caller can open the new book.
        /// </summary>
        public string nextYearBookName = "";
        public xfrmEndTerm()
        {
            InitializeComponent();
        }

        private void xfrmEndTerm_Load(object sender, EventArgs e)
        {
            lblPeriod.Text = "当前会计期间:" + SavedData.CurPeriod + "月份";
            // With a non-negative status only continue is offered; btnSign_Click also refuses to
            // close in that state.
            if (SavedData.CurPeriodStatus >= 0)//计提
            {
                btnContinue.Visible = true;
                btnSign.Visible = false;
            }
            else
            {
                if (SavedData.CurPeriod.EndsWith("12"))
                {
                    // In month 12 with nonzero year income and no carry voucher yet, only the
                    // profit button shows, so the carry voucher must be made before closing.
                    if (BllVoucher.GetYearIncome() != 0 && !BllVoucher.IsExistsYeaerIncomeVoucher())
                    {
                        btnContinue.Visible = false;
                        btnProfit.Visible = true;
                        btnSign.Visible = false;
                    }
                    else
                    {
                        btnProfit.Visible = false;
                        btnContinue.Visible = false;
                        btnSign.Visible = true;
                    }
                }
                else
                {
                    btnContinue.Visible = false;
                    btnSign.Visible = true;
                }
            }
        }

        private void btnSign_Click(object sender, EventArgs e)
        {
            if (SavedData.CurPeriodStatus >= 0)//计提
            {
                XtraMessageBox.Show("请先点击继续");
                return;
            }
            if (bllVoucher.isNoCheckVoucher(SavedData.CurPeriod))
            {
                XtraMessageBox.Show("本月还有记账凭证未检查签字，请检查签字后才允许结账本月！");
                return;
            }
            if (bllVoucher.isNoCaryy(SavedData.CurPeriod))
            {
                XtraMessageBox.Show("本月还存在未结转凭证，请先做与月份同步的结转凭证再执行！");
                return;
            }
            // When depreciation is not yet made, the prompt depends on salary: without a salary
            // voucher it warns about salary, otherwise about depreciation and amortization; each
            // No answer aborts the close.
            if (!BllFixedAsset.isDepr())
            {
                //没计提工资
                if (!SalaryBll.IsAlreadyGenSalaryVoucher(SavedData.CurPeriod))
                {
                    if (XtraMessageBox.Show("本月没有进行工资结提，是否继续结账", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                        return;
                }
                else
                {
                    if (XtraMessageBox.Show("检测到还没结转【本期折旧计提】以及【本期摊销和预提】，是否继续结账", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                        return;
                }
            }
            else
            {
                if (!SalaryBll.IsAlreadyGenSalaryVoucher(SavedData.CurPeriod))
                {
                    if (XtraMessageBox.Show("本月没有进行工资结提，是否继续结账", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                        return;
                }
            }

            bllVoucher.EndTerm(SavedData.CurPeriod);
            // IndexOf from index 4 skips the four-digit year, so a period like yyyy12 returns 4
            // and takes the year-end branch, while yyyy11 returns -1.
            if (SavedData.CurPeriod.IndexOf("12", 4) == 4)//年度年终结账结转
            {
                // Status 1 keeps the period at month 12 instead of rolling it to a thirteenth
                // month; the next load then shows only continue.
                SavedData.CurPeriodStatus = 1;
                string msg = @"会计年度结束，您确定要创建下一个会计年度的账套吗？
现在创建与本年度末格式(包括科目、余额、工资账等)一致的账套吗？";
                if (XtraMessageBox.Show(msg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    next();//创建下一个会计年度的账套
            }
            else

            {
                // Plain integer increment of the yyyyMM text, e.g. yyyy10 becomes yyyy11; month 12
                // never reaches here.
                SavedData.CurPeriod = (int.Parse(SavedData.CurPeriod) + 1).ToString();
                if (System.Windows.Forms.DialogResult.OK == XtraMessageBox.Show("是否生成下月工资？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel))
                {
                    LoadingWait.CreateWaitDialog();
                    SalaryBll.MakeNextPeriodEmployeeSalary(SavedData.CurPeriod);
                    LoadingWait.CloseWaitDialog();
                }
                XtraMessageBox.Show("现在进入会计期间" + SavedData.CurPeriod + "月份。");
                OperateLogBll.CallOperateLog("月末结账", "月末结账", "月末结账");
            }

            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 点击继续，反结账创建收益结转凭证计提折旧等
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            int curPerioStsus = SavedData.CurPeriodStatus;
            // With status at or above 0 the closed period is the current one; otherwise the last
            // closed period is the month before CurPeriod.
            int isCreateVoucherPeriod = SavedData.CurPeriodStatus >= 0 ? int.Parse(SavedData.CurPeriod) : int.Parse(SavedData.CurPeriod) - 1;

            // Reversal is refused while depreciation exists for the period, so it must be
            // cancelled first.
            if (SavedData.CurPeriodStatus <= 0 && BllFixedAsset.isDepr())
            {
                XtraMessageBox.Show("请先取消计提折旧！");
                return;
            }
            //删除收益结转凭证        
            if (SavedData.CurPeriodStatus >= 0 && SavedData.CurPeriod.EndsWith("12"))
            {
                BllVoucher.DeleteYeaerIncomeVoucher();
            }
            if (bllVoucher.UnEndTerm(isCreateVoucherPeriod.ToString()))
            {
                // A reversed year-end close only resets status to -1 and keeps month 12; a normal
                // reversal steps the period back by one month.
                if (SavedData.CurPeriodStatus >= 0)
                {
                    SavedData.CurPeriodStatus = -1;
                }
                else
                {
                    SavedData.CurPeriod = (int.Parse(SavedData.CurPeriod) - 1).ToString();
                }
                XtraMessageBox.Show("现在进入会计期间" + SavedData.CurPeriod + "月份。");
                OperateLogBll.CallOperateLog("月末结账", "继续", "继续");
            }
            else
            {
                XtraMessageBox.Show("反结转操作失败！");
                // Puts back the status read at entry.
                SavedData.CurPeriodStatus = curPerioStsus;
            }
            this.Close();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            next();
            this.Close();
        }
        /// <summary>
        /// 拷贝账套
        /// </summary>
        private void next()
        {
            string str;
            frmRcyBookName frm = new frmRcyBookName();
            frm.Text = "创建一个新账套";
            // Suggested name appends the following year, taken from the first four characters of
            // the period, to the current book name.
            frm.BookName = SavedData.BookName + "_" + (Convert.ToInt32(SavedData.CurPeriod.Substring(0, 4)) + 1);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                LoadingWait.CreateWaitDialog();
                LoadingWait.SetWaitDialogCaption("正在复制客户资料库，请稍后...");
                // YearendCarryOver reports success as a bool; the wait dialog is closed before the
                // result is shown.
                bool bl = Book.YearendCarryOver(SavedData.BookId, frm.BookName);
                LoadingWait.CloseWaitDialog();
                if (bl)
                {
                    str = "已创建新账套【" + frm.BookName;
                    XtraMessageBox.Show(str);
                    nextYearBookName = frm.BookName;
                    // OK tells the caller a new book exists; status -1 marks the year-end close as
                    // finished.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    SavedData.CurPeriodStatus = -1;
                }
                else
                {
                    XtraMessageBox.Show("账套复制失败！");
                }
            }
        }
        private void btnProfit_Click(object sender, EventArgs e)
        {
            int MaxVoucherNum = bllVoucher.GetMaxVoucherNum("记", SavedData.CurPeriod);
            // Next voucher number is the largest "记" number in the period plus one, e.g. 57 gives
            // 58.
            MaxVoucherNum++;
            // The voucher is dated the last day of the period's year; the creator comes from
            // settings unless that is blank, then from SavedData.Creater.
            BllVoucher.CreateYearCarry(SavedData.CurPeriod.Substring(0, 4) + "年度结转", "记", MaxVoucherNum.ToString(), SavedData.CurPeriod.Substring(0, 4) + "-12-31", (string.IsNullOrWhiteSpace(Properties.Settings.Default.Creater) ? SavedData.Creater : Properties.Settings.Default.Creater));
            XtraMessageBox.Show("生成第" + MaxVoucherNum.ToString() + "号记账凭证【年度收益结转”成功！");
            OperateLogBll.CallOperateLog("创建年度收益结转凭证", "创建年度收益结转凭证", "生成第" + MaxVoucherNum.ToString());
            // Switches to the same button state that load shows once the carry voucher exists.
            btnProfit.Visible = false;
            btnContinue.Visible = false;
            btnSign.Visible = true;
        }
    }
}
