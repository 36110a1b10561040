/*
 * Drives an accounting-voucher entry form: header editors (word, number, date, attachment count),
 * an entry grid with summary, account, quantity, price, debit and credit columns, and a one-row
 * totals grid. Debit and credit cells hold whole-cent strings; they are shown as units while a
 * cell is edited and turned back into cents when it is left, and CellValueChanged then re-sums
 * them into the totals row. Load sets the period, date and next number, and InitdgvSummaryAF fills
 * the grid from the voucher in lID, from the caller's asstsList, or blank. SaveVoucher validates
 * and writes through BllVoucher, and the navigation buttons step lID through IDList and re-run
 * Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;
using Bean.Windows.Forms.PrintSystem;

namespace Bean.Windows.Forms
{
    public partial class xfrmCreateAFVoucher : Bean.Windows.Controls.SkinMain
    {
        /// <summary>
        /// Id of the voucher on screen; 0 means a new, unsaved voucher. Load, save, print and
        /// navigation all key off it, and a successful save without reset sets it to the saved
        /// voucher's ID.
        /// </summary>
        public long lID = 0;
        /// <summary>
        /// Dirty flag for unsaved edits. Cell edits and header changes set it; Load, a reset and a
        /// successful save clear it. btnSave_Click refuses to save while it is false, and
        /// btnAdd_Click asks about saving only while it is true.
        /// </summary>
        public bool isInPut = false;
        /// <summary>
        /// Period as "yyyyMM". Load fills it from SavedData.CurPeriod only while it is empty, so a
        /// period picked through the date editor survives a navigation reload. It feeds number
        /// generation, the title and the saved voucher's period.
        /// </summary>
        string defaultPeriod = "";
        BllVoucher bllVoucher = new BllVoucher();
        /// <summary>
        /// Entry lines supplied by the caller. When it is non-empty, the add, print and save
        /// buttons are hidden, the date is fixed to billDate, and the voucher is saved with type 3
        /// instead of 0.
        /// </summary>
        public List<utVoucherList> asstsList = new List<utVoucherList>();
        /// <summary>
        /// Voucher word copied into cboWord on each Load.
        /// </summary>
        public string word = "记";
        /// <summary>
        /// Date text applied to the date editor only when asstsList is non-empty.
        /// </summary>
        public string billDate = "";
        Printer Printer = new Printer(0);
        /// <summary>
        /// Cleared by ImgShowBill_Click; lblOut_Leave pulls focus back to the list only while this
        /// is true.
        /// </summary>
        bool cIsFocus = true;
        /// <summary>
        /// Voucher ids the First/Before/Next/Last buttons step through. Load adds lID if it is
        /// missing, and a save removes the ID and adds it back, which moves that ID to the end of
        /// the list.
        /// </summary>
        public List<long> IDList = new List<long>();
        /// <summary>
        /// Header of the loaded voucher; replaced by the saved header or by an empty one after each
        /// save, add or reset.
        /// </summary>
        utVoucher orderVoucher = new utVoucher();
        List<utVoucherList> VoucherLists = new List<utVoucherList>();
        /// <summary>
        /// Set from the result of the last save through the save or confirm buttons; FormClosing
        /// turns a true value into DialogResult.OK for the caller.
        /// </summary>
        bool isPrintAndRe = false;
        /// <summary>
        /// Per-row flags aligned with asstsList. InitdgvSummaryAF applies each flag to that row's
        /// debit and credit cells, then rewrites it to say whether the row has an account.
        /// CellClick uses the rewritten flag to block re-picking the account.
        /// </summary>
        public List<bool> readonlyList = new List<bool>();
        public xfrmCreateAFVoucher()
        {
            InitializeComponent();
            // Gives the summary grid's double-clicks to dgvSummary_CellDoubleClick through
            // xfmAbstract.PassDoubleClicks, which opens the summary picker for column 0.
            xfmAbstract.PassDoubleClicks(dgvSummary, dgvSummary_CellDoubleClick);

            // On Windows NT 5.1 the form's transparency key is replaced with a green colour
            // instead of the designer's magenta.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT && 
                Environment.OSVersion.Version.Major == 5 && Environment.OSVersion.Version.Minor == 1)
            {
                this.TransparencyKey = Color.FromArgb(0, 192, 0);
            }
        }
        private void xfrmCreateAFVoucher_Load(object sender, EventArgs e)
        {
            // Rights come from the second '|'-separated segment of UserPower. If its character at
            // index 1 is "0" and its character at index 2 is also "0", the form refuses and
            // closes. If only index 1 is "0", the form opens with add and save disabled. "Admin"
            // skips both checks.
            if (SavedData.UserName != "Admin")
            {
                if (Bean.Class.Public.SavedData.UserPower.Split('|')[1].Substring(1,1)=="0")
                {
                    if (SavedData.UserName != "Admin")
                    {
                        if (Bean.Class.Public.SavedData.UserPower.Split('|')[1].Substring(2, 1) == "0")
                        {
                            XtraMessageBox.Show("对不起，没有权限创建记账凭证，请联系管理员！\r\n（修改记账凭证权限标识：记账凭证管理 - 修改）");
                            this.Close();
                            return;
                        }
                    }
                    btnAdd.Enabled = false;
                    btnSave.Enabled = false;
                    // Users with restricted rights are shown as the creator themselves;
                    // InitdgvSummaryAF may overwrite this label later.
                    lblCreate.Text = "　　制单人：" + SavedData.UserName;
                }
            }
            // Ensures the voucher opened by the caller can be reached by the navigation buttons.
            if (lID != 0)
            {
                if (!IDList.Contains(lID))
                {
                    this.IDList.Add(lID);
                }
            }
            
            // Keeps a period that was already chosen, because navigation calls this method again
            // without resetting the field.
            defaultPeriod = defaultPeriod == "" ? SavedData.CurPeriod : defaultPeriod;            
            // In the current calendar month the default date is today; otherwise it is the last
            // day of the period. The period string gets a dash after the year and "-01" appended,
            // then the code moves one month forward and one day back.
            if (defaultPeriod == DateTime.Now.ToString("yyyyMM"))
            {
                dedBillDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }
            else
            {
                DateTime preiod = DateTime.Parse(defaultPeriod.Insert(4, "-") + "-01");
                dedBillDate.Text = preiod.AddDays(1 - preiod.Day).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
            }

            // Inserts 年 after the four-digit year of the period, so "yyyyMM" becomes "yyyy年MM"
            // followed by 月记账凭证.
            lblTitle.Text = defaultPeriod.Insert(4, "年") + "月记账凭证";
            
            cboWord.Text = word;
            // Proposes the next free number for this word and period, for example 12 when the
            // highest stored number is 11.
            txtNum.Text = (bllVoucher.GetMaxVoucherNum(cboWord.Text, defaultPeriod) + 1).ToString();

            // Must run before isInPut is cleared below. The grid set-up and the header assignments
            // above fire EditValueChanged into btnCreate_Click, which marks the form dirty and may
            // enable save.
            InitdgvSummaryAF();
            DataTable dtVoucher = bllVoucher.GetVoucherWord();
            foreach (DataRow dr in dtVoucher.Rows)
            {
                // Items are appended to the combo on every call of this method, including calls
                // made by navigation.
                cboWord.Properties.Items.Add(dr["cWord"].ToString());
            }

            // Undoes the dirty state that the programmatic header changes above produced through
            // btnCreate_Click.
            isInPut = false;
            if (asstsList.Count == 0)
            {
                btnApprove.Enabled = false;
            }
            // Save stays disabled until a real edit re-enables it, even for users who may save.
            btnSave.Enabled = false;
        }
        /// <summary>
        /// 初始化记账凭证表单
        /// </summary>
        private void InitdgvSummary(int rowHeight)
        {
            // Row 0 must already exist here; columns 2 and 3 (quantity and price) start hidden and
            // the account column returns to its full width of 300.
            dgvSummary.Rows[0].Height = 40;
            dgvSummary.Rows[0].Cells[1].Style.SelectionBackColor = Color.White;
            dgvSummary.Rows[0].Cells[1].Style.SelectionForeColor = Color.Black;
            dgvSummary.Columns[2].Visible = false;
            dgvSummary.Columns[3].Visible = false;
            lblIsNumAuxi.Visible = false;
            dgvSummary.Columns[1].Width = 300;
            (dgvSummary.Columns[0] as DataGridViewTextBoxColumn).MaxInputLength = 33;

            // Lets long summary and account text wrap inside the 40-pixel rows.
            dgvSummary.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;            
            dgvSummary.Columns[1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgvSummary.RowTemplate.Height = 40;
            // The account column is never typed into directly: CellClick overlays txtCourseName,
            // and the chosen account is written to the cell by code.
            dgvSummary.Columns[1].ReadOnly = true;
            dgvDebitCredit.DefaultCellStyle.Font = new Font("Arial", 12, FontStyle.Bold);
            // The assignment expression evaluates to rowHeight, so Rows.Add(int) adds rowHeight
            // blank rows. Callers pass a row count, 5 or the number of stored lines.
            dgvSummary.Rows.Add(new DataGridViewRow().Height = rowHeight);
            dgvDebitCredit.Rows[0].Height = 30;
            dgvDebitCredit.Rows[0].Cells[0].Style.Font = new Font("Arial", 12, FontStyle.Bold);
            dgvDebitCredit.Rows[0].Cells[1].Style.Font = new Font("Arial", 12, FontStyle.Bold);
            dgvDebitCredit.Rows[0].Cells[2].Style.Font = new Font("Arial", 12, FontStyle.Bold);
            // The totals row starts with its plain label; CellValueChanged appends the amount in
            // words once debit and credit totals match.
            dgvDebitCredit.Rows[0].Cells[0].Value = "合　　计：￥";
            // Same default-date rule as in Load, repeated so that add and reset also restore it.
            if (defaultPeriod == DateTime.Now.ToString("yyyyMM"))
            {
                dedBillDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }
            else
            {
                DateTime preiod = DateTime.Parse(defaultPeriod.Insert(4, "-") + "-01");
                dedBillDate.Text = preiod.AddDays(1 - preiod.Day).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
            }
            // Dates are limited to the range from the first day of the current period to 31
            // December of that period's year.
            dedBillDate.Properties.MaxValue = DateTime.Parse(SavedData.CurPeriod.Substring(0, 4) + "-12-31");
            dedBillDate.Properties.MinValue = DateTime.Parse(SavedData.CurPeriod.Insert(4, "-") + "-01");
        }
        /// <summary>
        /// 初始化法币记账凭证表单
        /// </summary>
        private void InitdgvSummaryAF()
        {
            // A non-zero lID loads that voucher; otherwise a blank voucher with five rows is
            // prepared.
            if (lID != 0)
            {
                orderVoucher = bllVoucher.GetVoucherByID(lID)[0];
                // Status -1 marks a voucher that can no longer be changed. The form resets lID,
                // builds an empty grid and closes.
                if (orderVoucher != null && orderVoucher.status == -1)
                {
                    XtraMessageBox.Show("对不起，该凭证已经结账，无法修改！");
                    lID = 0;
                    InitdgvSummary(5);
                    this.Close();
                    return;
                }
                cboWord.Text = orderVoucher.cWord.ToString();
                txtNum.Text = orderVoucher.cNo.ToString();
                lblTitle.Text = orderVoucher.period.ToString().Insert(4, "年") + "月记账凭证";
                txtFile.Text = orderVoucher.bill.ToString();
                string author = Bean.Windows.Forms.Properties.Settings.Default.Creater;
                // An empty stored creator falls back to the creator saved in application settings.
                lblCreate.Text = "　　制单人：" + (string.IsNullOrEmpty(orderVoucher.creater) ? author : orderVoucher.creater);
                lblCheck.Text = "    审核：" + orderVoucher.chencker;
                lblAccounting.Text = "  　记帐：" + orderVoucher.carryer;
                // Approved vouchers (status > 0) and typed vouchers opened without asstsList
                // become read-only. Only approved ones also lock the header and show the approved
                // stamp. Typed, unapproved ones keep the header editable, but their grid is still
                // read-only.
                if (int.Parse(orderVoucher.status.ToString()) > 0 || (orderVoucher.type > 0 && asstsList.Count == 0))
                {
                    if (orderVoucher.status > 0)
                    {
                        //结账
                        lblApproved.Visible = true;
                        dedBillDate.Enabled = false;
                        cboWord.Enabled = false;
                        txtNum.Enabled = false;
                        txtFile.Enabled = false;
                    }
                    else
                    {
                        dedBillDate.Enabled = true;
                        cboWord.Enabled = true;
                        txtNum.Enabled = true;
                        txtFile.Enabled = true;
                    }
                    lblCreate.Enabled = false;
                    dgvSummary.ReadOnly = true;
                    btnSave.Enabled = false;
                    btnApprove.Enabled = false;
                }

                DataTable dt = bllVoucher.GetVoucherListByID(lID);
                VoucherLists = bllVoucher.GetVoucherListByVID(lID);
                // Shows at least five rows even when the voucher has fewer lines.
                int summaryCount = dt.Rows.Count;
                if (summaryCount < 5)
                {
                    summaryCount = 5;
                }
                InitdgvSummary(summaryCount);
                // Runs after InitdgvSummary, which resets the date, so the stored bill date wins.
                dedBillDate.Text = orderVoucher.billDate.Value.ToShortDateString();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    try
                    {

                        dgvSummary.Rows[i].Cells[0].Value = dt.Rows[i]["summary"].ToString();
                        // Display text is "code(name)" plus "_auxiNum" when the line has an
                        // auxiliary id other than "0". The Tag "code|auxiID" is what SaveVoucher
                        // reads back, and CellClick relies on the "(" to extract the code.
                        dgvSummary.Rows[i].Cells[1].Value = dt.Rows[i]["cCode"].ToString() + "(" + dt.Rows[i]["cName"].ToString() + ")" + (dt.Rows[i]["auxiID"].ToString() == "0" ? "" : "_" + dt.Rows[i]["auxiNum"].ToString());
                        dgvSummary.Rows[i].Cells[1].Tag = dt.Rows[i]["cCode"].ToString() + "|" + dt.Rows[i]["auxiID"].ToString();
                        // Any line with a positive quantity makes the quantity and price columns
                        // visible for the whole grid and narrows the account column to 200 to make
                        // room.
                        if (double.Parse(dt.Rows[i]["amount"].ToString()) > 0)
                        {
                            dgvSummary.Columns[1].Width = 200;
                            dgvSummary.Columns[2].Visible = true;
                            dgvSummary.Columns[3].Visible = true;
                            dgvSummary.Rows[i].Cells[2].ReadOnly = false;
                            dgvSummary.Rows[i].Cells[3].ReadOnly = false;
                            dgvSummary.Rows[i].Cells[2].Value = dt.Rows[i]["amount"].ToString();
                            dgvSummary.Rows[i].Cells[3].Value = dt.Rows[i]["price"].ToString();
                            lblIsNumAuxi.Visible = true;
                        }
                        dgvSummary.Rows[i].Cells[4].Style.Font = new Font("Arial", 12, FontStyle.Bold);
                        dgvSummary.Rows[i].Cells[5].Style.Font = new Font("Arial", 12, FontStyle.Bold);

                        // Stored amounts are in currency units, while the grid keeps cents: a
                        // debit of 12.5 becomes "1250". A stored "0" becomes an empty cell.
                        dgvSummary.Rows[i].Cells[4].Value = dt.Rows[i]["debit"].ToString() == "0" ? null : (double.Parse(dt.Rows[i]["debit"].ToString()) * 100).ToString();
                        dgvSummary.Rows[i].Cells[5].Value = dt.Rows[i]["credit"].ToString() == "0" ? null : (double.Parse(dt.Rows[i]["credit"].ToString()) * 100).ToString();
                    }
                    catch (Exception)
                    {
                    }

                }
            }
            else
            {
                string strDefaultUser = Bean.Windows.Forms.Properties.Settings.Default.Creater;
                lblCreate.Text = "　　制单人：" + (string.IsNullOrEmpty(strDefaultUser) ? SavedData.UserName : strDefaultUser);
                InitdgvSummary(5);
            }

            // Caller-supplied lines are written over the first rows after any loaded voucher, and
            // the date comes from billDate and cannot be edited.
            if (asstsList.Count > 0)
            {
                btnAdd.Visible = false;
                btnPrint.Visible = false;
                btnSave.Visible = false;
                btnApprove.Enabled = true;
                dedBillDate.Text = billDate;
                dedBillDate.Enabled = false;
                dgvSummary.ReadOnly = false;
                for (int i = 0; i < asstsList.Count; i++)
                {
                    try
                    {
                        // A summary that is already present, such as one from a loaded voucher, is
                        // not overwritten.
                        if (dgvSummary.Rows[i].Cells[0].Value==null)
                        {
                            dgvSummary.Rows[i].Cells[0].Value = asstsList[i].summary.ToString();
                        }                        
                        dgvSummary.Rows[i].Cells[1].Value = asstsList[i].cNum == "" ? null : asstsList[i].cNum;
                        // The Tag takes auxiID as given; SaveVoucher takes the account code from
                        // the text before the first '|' in it and the auxiliary id from the text
                        // after it.
                        dgvSummary.Rows[i].Cells[1].Tag = asstsList[i].auxiID;
                        dgvSummary.Rows[i].Cells[4].Style.Font = new Font("Arial", 12, FontStyle.Bold);
                        dgvSummary.Rows[i].Cells[5].Style.Font = new Font("Arial", 12, FontStyle.Bold);
                        // Prefilled amounts are converted to cents the same way as stored lines.
                        dgvSummary.Rows[i].Cells[4].Value = asstsList[i].debit.ToString() == "0" ? null : (asstsList[i].debit * 100).ToString();
                        dgvSummary.Rows[i].Cells[5].Value = asstsList[i].credit.ToString() =="0" ? null : (asstsList[i].credit * 100).ToString();
                        // The row's read-only state uses the flag as passed in; the flag is then
                        // replaced by whether the row has an account, which CellClick checks.
                        if (readonlyList.Count > i)
                        {
                            dgvSummary.Rows[i].Cells[4].ReadOnly = readonlyList[i];
                            dgvSummary.Rows[i].Cells[5].ReadOnly = readonlyList[i];
                            if (dgvSummary.Rows[i].Cells[1].Value == null || string.IsNullOrWhiteSpace(dgvSummary.Rows[i].Cells[1].Value.ToString()))
                            {
                                readonlyList[i] = false;
                            }
                            else
                            {
                                readonlyList[i] = true;
                            }
                        }
                        
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Also wired to the totals grid, but it always acts on the summary grid's selection.
        /// </summary>
        private void dgvSummary_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSummary.ReadOnly)
            {
                return;
            }
            if (dgvSummary.SelectedCells.Count > 0)
            {
                // Only editable debit and credit cells (columns 4 and 5) are converted. The cents
                // string becomes units for editing: "1250" shows as 12.5.
                if (dgvSummary.SelectedCells[0].ColumnIndex > 3)
                {
                    if (dgvSummary.SelectedCells[0].ReadOnly == false)
                    {
                        dgvSummary.SelectedCells[0].Style.Font = new Font("Arial", 12, FontStyle.Bold);

                         if (dgvSummary.SelectedCells[0].Value != null && dgvSummary.SelectedCells[0].Value.ToString() != "")
                        {
                            dgvSummary.SelectedCells[0].Value = double.Parse(dgvSummary.SelectedCells[0].Value.ToString()) / 100 ;
                        }
                    }                    
                }
            }
        }
        /// <summary>
        /// Turns the edit being left into stored form: it clears empty input, expands "=" into the
        /// balancing amount, converts typed amounts to cents, and derives debit from quantity ×
        /// price. It also marks the form dirty and enables confirm, and enables save when rights
        /// allow.
        /// </summary>
        private void dgvSummary_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSummary.ReadOnly)
            {
                return;
            }
            if (dgvSummary.SelectedCells.Count > 0)
            {
                int currRow=dgvSummary.SelectedCells[0].RowIndex;
                int index = dgvSummary.SelectedCells[0].ColumnIndex;
                // Clearing a cell that held a value counts as an edit. The cell is always reset to
                // null and the pending edit is discarded.
                if (dgvSummary.SelectedCells[0].EditedFormattedValue.ToString() == "")
                {
                    if (dgvSummary.SelectedCells[0].Value != null && dgvSummary.SelectedCells[0].Value != (object)"")
                    {
                        isInPut = true;
                        btnApprove.Enabled = true;
                        // Save is allowed for "Admin" or when the second UserPower segment does
                        // not have "0" at index 1, the same rule used in Load.
                        if (SavedData.UserName == "Admin" || SavedData.UserPower.Split('|')[1].Substring(1, 1) != "0")
                        {
                            btnSave.Enabled = true;
                        }
                    }
                    dgvSummary.SelectedCells[0].Value = null;
                    dgvSummary.CancelEdit();
                    return;
                }
                if (index == 1)
                {
                    if (dgvSummary.SelectedCells[0].Value != null && dgvSummary.SelectedCells[0].Value != (object)"")
                    {
                        isInPut = true;
                        btnApprove.Enabled = true;
                        if (SavedData.UserName == "Admin" || SavedData.UserPower.Split('|')[1].Substring(1, 1) != "0")
                        {
                            btnSave.Enabled = true;
                        }
                    }
                }
                // Quantity and price edits that Common.PubFuction.DecimalOK rejects are cancelled,
                // so the old value stays.
                if (index == 2 || index == 3)
                {
                    if (!Common.PubFuction.DecimalOK(dgvSummary.SelectedCells[0].EditedFormattedValue.ToString(), true, -9999999999.99, 9999999999.99, 13, false))
                    {
                        dgvSummary.CancelEdit();
                        return;
                    }
                }
                if (index > 3 && dgvSummary.SelectedCells[0].ReadOnly == false)
                {
                    #region "判断是否金额平衡"
                    // "=" fills the cell with the amount that balances the voucher. The current
                    // cell is cleared first so it is left out of the sums. Example: debits of
                    // 10000 cents and credits of 2500 give 2500 − 10000 = −7500; a debit cell
                    // would get "-7500" and a credit cell "7500". A zero difference leaves the
                    // cell empty.
                    if (dgvSummary.SelectedCells[0].EditedFormattedValue.ToString() == "=")
                    {
                        dgvSummary.SelectedCells[0].Value = null;
                        long debitAmount = 0, creditAmount = 0;
                        foreach (DataGridViewRow dgvr in this.dgvSummary.Rows)
                        {
                            debitAmount += dgvr.Cells[4].Value == null ? 0 : long.Parse(dgvr.Cells[4].Value.ToString());
                            creditAmount += dgvr.Cells[5].Value == null ? 0 : long.Parse(dgvr.Cells[5].Value.ToString());
                        }
                        debitAmount = creditAmount - debitAmount;
                        if (index==4)
                        {
                            dgvSummary.SelectedCells[0].Value = debitAmount == 0 ? null : debitAmount.ToString();
                        }
                        else if (index == 5)
                        {
                            dgvSummary.SelectedCells[0].Value = debitAmount == 0 ? null : (-debitAmount).ToString();
                            // For a credit filled by "=" on a row with a quantity, the unit price
                            // is back-computed as cents / 100 / quantity: 7500 with quantity 3
                            // gives 25.
                            if (dgvSummary.SelectedCells[0].Value != null && dgvSummary.Rows[currRow].Cells[2].Value !=null && dgvSummary.Rows[currRow].Cells[2].Value.ToString() !="")
                            {
                                dgvSummary.Rows[currRow].Cells[3].Value = Math.Round(double.Parse(dgvSummary.SelectedCells[0].Value.ToString()), 2) / 100 / double.Parse(dgvSummary.Rows[currRow].Cells[2].Value.ToString());
                            }                            
                        }
                        dgvSummary.CancelEdit();
                        return;
                    }
                    #endregion
                    double numRes = 0;
                    // Input that parses as a number but fails DecimalOK is cancelled. Any existing
                    // value is rewritten without its decimal point and leading zeros.
                    if (double.TryParse(dgvSummary.SelectedCells[0].EditedFormattedValue.ToString(), out numRes) && !Common.PubFuction.DecimalOK(dgvSummary.SelectedCells[0].EditedFormattedValue.ToString(), true, -9999999999.99, 9999999999.99, 13, false))
                    {
                        dgvSummary.CancelEdit();
                        if (dgvSummary.SelectedCells[0].Value != null)
                        {
                            dgvSummary.SelectedCells[0].Value = dgvSummary.SelectedCells[0].Value.ToString().Replace(".", "").TrimStart(new char[] { '0' });
                        }

                        return;
                    }
                    #region "如果对方科目已经有金额，忽略值改变"
                    // A row may hold either a debit or a credit, not both; typing into one side
                    // while the other side has a value clears the cell instead.
                    if (index == 4)
                    {
                        if (dgvSummary.Rows[currRow].Cells[5].Value != null)
                        {
                            dgvSummary.CancelEdit();
                            dgvSummary.SelectedCells[0].Value = null;
                            return;
                        }
                    }
                    else
                    {
                        if (dgvSummary.Rows[currRow].Cells[4].Value != null)
                        {
                            dgvSummary.CancelEdit();
                            dgvSummary.SelectedCells[0].Value = null;
                            return;
                        }
                    }
                    #endregion
                    // Builds the cent string from the parsed number by padding to at least two
                    // decimals, cutting after two, dropping the point and trimming leading zeros.
                    // Examples: "12.5" → "12.500" → "12.50" → "1250"; "7" → "700"; "0.05" → "005"
                    // → "5". Text that does not parse leaves numRes at 0, which yields null.
                    string sCurrenValue = numRes.ToString();
                    sCurrenValue += sCurrenValue.IndexOf('.') < 0 ? ".00" : "00";
                    if (sCurrenValue.IndexOf('.') > 0)
                    {
                        sCurrenValue = sCurrenValue.Substring(0, sCurrenValue.IndexOf('.') + 3);
                    }
                    dgvSummary.CancelEdit();
                    sCurrenValue = sCurrenValue.Replace(".", "");
                    dgvSummary.CurrentCell.Value = float.Parse(sCurrenValue) == 0 ? null : sCurrenValue.TrimStart(new char[] { '0' });
                }
                else if (index == 2)
                {
                    // A quantity edit recalculates the debit only when the row already has a
                    // price, and a price edit does so only when the row already has a quantity.
                    if (dgvSummary.Rows[currRow].Cells[3].Value == null || dgvSummary.Rows[currRow].Cells[3].Value.ToString() == "")
                    {
                        return;
                    }
                    dgvSummary.Rows[currRow].Cells[4].Style.Font = new Font("Arial", 12, FontStyle.Bold);
                    // Debit = quantity × price × 100, rounded to a whole cent string: quantity 3
                    // and price 25 give "7500". Any credit on the row is cleared.
                    dgvSummary.Rows[currRow].Cells[4].Value =
                        (double.Parse(dgvSummary.CurrentCell.EditedFormattedValue.ToString())
                            * double.Parse(dgvSummary.Rows[currRow].Cells[3].Value.ToString()) * 100).ToString("0");
                    dgvSummary.Rows[currRow].Cells[5].Value = null;
                }
                else if (index == 3)
                {
                    if (dgvSummary.Rows[currRow].Cells[2].Value == null || dgvSummary.Rows[currRow].Cells[2].Value.ToString() == "")
                    {
                        return;
                    }
                    dgvSummary.Rows[currRow].Cells[4].Style.Font = new Font("Arial", 12, FontStyle.Bold);
                    dgvSummary.Rows[currRow].Cells[4].Value =
                        (double.Parse(dgvSummary.CurrentCell.EditedFormattedValue.ToString())
                            * double.Parse(dgvSummary.Rows[currRow].Cells[2].Value.ToString()) * 100).ToString("0");
                    dgvSummary.Rows[currRow].Cells[5].Value = null;
                }
                // Any remaining difference between the edited text and the stored value counts as
                // an edit.
                if (dgvSummary.SelectedCells[0].EditedFormattedValue.ToString() != (dgvSummary.SelectedCells[0].Value == null ? "" : dgvSummary.SelectedCells[0].Value.ToString()))
                {
                    isInPut = true;
                    btnApprove.Enabled = true;
                    if (SavedData.UserName == "Admin" || SavedData.UserPower.Split('|')[1].Substring(1, 1) != "0")
                    {
                        btnSave.Enabled = true;
                    }
                }
            }
        }
        private void dgvSummary_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Scrolls so the first newly added row becomes the top visible row.
            dgvSummary.FirstDisplayedScrollingRowIndex = dgvSummary.Rows[e.RowIndex].Index;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!isInPut)
            {
                XtraMessageBox.Show("新记账凭证无内容，不保存。");
                return;
            }
            // A non-negative period status blocks saving. Otherwise the result of a save with
            // reset is kept for FormClosing.
            if (SavedData.CurPeriodStatus >= 0)
            {
                XtraMessageBox.Show("对不起，系统已经结账，无法保存！");
            }
            else
            {
                isPrintAndRe = SaveVoucher(true, false);
            }
        }
        /// <summary>
        /// 保存记账凭证
        /// </summary>
        /// <param name="isRest">是否重置,是增加凭证，否保存凭证</param>
        /// <param name="isPrint">是否提示保存成功</param>
        private bool SaveVoucher(bool isRest, bool isPrint)
        {
            #region "判断是否借贷平衡"
            // Checks the balance from the totals row that CellValueChanged maintains. When both
            // totals are empty, the save is refused if the first grid row has neither a debit nor
            // a credit.
            if (this.dgvDebitCredit.Rows[0].Cells[1].Value == null && this.dgvDebitCredit.Rows[0].Cells[2].Value == null)
            {
                if (this.dgvSummary.Rows[0].Cells[4].Value == null && this.dgvSummary.Rows[0].Cells[5].Value == null)
                {
                    XtraMessageBox.Show("借方、贷方合计金额皆为空，无法保存！");
                    return false;
                }
            }
            else
            {
                // Both totals must exist and match as strings. For example, debit "10000" against
                // credit "9999" is refused.
                if (this.dgvDebitCredit.Rows[0].Cells[1].Value == null || this.dgvDebitCredit.Rows[0].Cells[2].Value == null)
                {
                    XtraMessageBox.Show("记账凭证借方贷方不平衡：借方、贷方合计金额应该相等！");
                    return false;
                }
                if (this.dgvDebitCredit.Rows[0].Cells[1].Value.ToString() != this.dgvDebitCredit.Rows[0].Cells[2].Value.ToString())
                {
                    XtraMessageBox.Show("记账凭证借方贷方不平衡：借方、贷方合计金额应该相等！");
                    return false;
                }
                // If the voucher being edited was closed elsewhere in the meantime, the user may
                // continue, and then it is saved as a new voucher because lID becomes 0.
                if (lID != 0)
                {
                    utVoucher savedVoucher = bllVoucher.GetVoucherByID(lID)[0];
                    if (savedVoucher != null && savedVoucher.status == -1)
                    {
                        if (XtraMessageBox.Show("数据已统计或者已被另一会计用户关闭，是否继续增加记账凭证？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                        {
                            return false;
                        }
                        lID = 0;
                    }
                }
            }
            #endregion
            #region "判断是否金额平衡"
            // Recomputes both sums from the cells and refuses to save if either exceeds the bound,
            // matching the check in CellValueChanged.
            decimal isDiffAmount1 = 0, isDiffAmount2 = 0;
            foreach (DataGridViewRow dgvr in this.dgvSummary.Rows)
            {
                isDiffAmount1 += dgvr.Cells[4].Value == null ? 0 : decimal.Parse(dgvr.Cells[4].Value.ToString());
                isDiffAmount2 += dgvr.Cells[5].Value == null ? 0 : decimal.Parse(dgvr.Cells[5].Value.ToString());
            }
            if (Math.Abs(isDiffAmount1) > decimal.Parse("9999999999.99"))
            {
                XtraMessageBox.Show("当前借方金额无法超过最大金额（99.99亿）！");
                return false;
            }
            if (Math.Abs(isDiffAmount2) > decimal.Parse("9999999999.99"))
            {
                XtraMessageBox.Show("当前贷方金额无法超过最大金额（99.99亿）！");
                return false;
            }
            #endregion
            #region "判断凭证号是否重复"
            // Uniqueness is checked for this word within the month of the chosen date, ignoring
            // the voucher's own lID.
            string BillDate = DateTime.Parse(dedBillDate.Text).ToString("yyyyMM");
            if (bllVoucher.ifEXistsVoucherNum(cboWord.Text, BillDate, (long)txtNum.Value, lID))
            {
                XtraMessageBox.Show("当前凭证号已经存在，请手动调整凭证号！");
                // After a clash the number box is reset: to the next free number when the voucher
                // is new, otherwise to the lID value.
                txtNum.Value = (decimal)(lID == 0 ? bllVoucher.GetMaxVoucherNum(cboWord.Text, BillDate) + 1 : lID);
                return false;
            }
            #endregion
            List<utVoucherList> list = new List<utVoucherList>();
            foreach (DataGridViewRow dgvr in this.dgvSummary.Rows)
            {
                // Only rows with a quantity, a debit or a credit are saved; rows holding only a
                // summary are skipped.
                if (dgvr.Cells[2].Value != null || dgvr.Cells[4].Value != null || dgvr.Cells[5].Value != null)
                {
                    utVoucherList res = new utVoucherList();
                    if (dgvr.Cells[1].Value == null)
                    {
                        XtraMessageBox.Show("科目不能为空！");
                        return false;
                    }
                    if (dgvr.Cells[4].Value == null && dgvr.Cells[5].Value == null)
                    {
                        XtraMessageBox.Show("借方贷方合计金额中至少要有一个不为空！");
                        return false;
                    }
                    if (dgvr.Cells[4].Value != null && dgvr.Cells[5].Value != null)
                    {
                        XtraMessageBox.Show("借方贷方合计金额不能同时填写！");
                        return false;
                    }
                    // The account must have a Tag set by the pickers or the loaders, because the
                    // saved code and auxiliary id come only from that Tag.
                    if (dgvr.Cells[1].Tag == null || dgvr.Cells[1].Tag.ToString() == "" || dgvr.Cells[1].Value == null)
                    {
                        XtraMessageBox.Show("科目不能为空！");
                        return false;
                    }
                    res.summary = dgvr.Cells[0].Value == null ? "" : dgvr.Cells[0].Value.ToString();
                    res.cNum = dgvr.Cells[1].Tag.ToString().Split('|')[0];
                    // A Tag without '|' saves auxiID "0"; "1001|7" saves code "1001" and auxiliary
                    // id "7".
                    res.auxiID = dgvr.Cells[1].Tag.ToString().Split('|').Length <= 1 ? "0" : dgvr.Cells[1].Tag.ToString().Split('|')[1];
                    // Cent strings go back to units for storage: "1250" becomes 12.5.
                    res.debit = dgvr.Cells[4].Value == null ? 0 : double.Parse(dgvr.Cells[4].Value.ToString()) / 100;
                    res.credit = dgvr.Cells[5].Value == null ? 0 : double.Parse(dgvr.Cells[5].Value.ToString()) / 100;
                    res.amount = dgvr.Cells[2].Value == null ? 0 : double.Parse(dgvr.Cells[2].Value.ToString());
                    res.price = dgvr.Cells[3].Value == null ? 0 : double.Parse(dgvr.Cells[3].Value.ToString());
                    list.Add(res);
                }
            }
            if (list[0] == null)
            {
                XtraMessageBox.Show("该笔记账凭证无内容，无法保存！");
                return false;
            }

            utVoucher voucher = new utVoucher();
            voucher.ID = lID;
            voucher.cWord = cboWord.Text;
            voucher.cNo = long.Parse(txtNum.Text);
            voucher.creater = "";
            voucher.period = defaultPeriod;
            // Type 3 marks vouchers built from caller-supplied lines; others use 0.
            voucher.type = asstsList.Count > 0 ? 3 : 0;

            voucher.bill = long.Parse(txtFile.Text);
            voucher.billDate = DateTime.Parse(dedBillDate.Text);
            voucher.createDate = DateTime.Now;
            voucher.status = 0;
            // The creator is the label text after its fixed prefix, so edits to the prefix string
            // must stay in step with every place that sets this label.
            voucher.creater = lblCreate.Text.Substring("　　制单人：".Length);
                    
            // The id is removed before saving and appended again after a successful create, so
            // navigation order follows save order.
            if (voucher.ID != 0)
            {
                IDList.Remove(voucher.ID);
            }
            if (BllVoucher.CreateVoucher(voucher, list))
            {
                if (!IDList.Contains(voucher.ID))
                {
                    this.IDList.Add(voucher.ID);
                }
                // Resetting clears the grid, totals and held voucher and proposes the next number
                // for another entry. Otherwise the saved voucher stays on screen and lID takes the
                // saved voucher's ID.
                if (isRest)
                {
                    lID = 0;
                    lblApproved.Visible = false;
                    txtNum.Text = (bllVoucher.GetMaxVoucherNum(cboWord.Text, defaultPeriod) + 1).ToString();
                    this.dgvSummary.Rows.Clear();
                    this.dgvDebitCredit.Rows.Clear();
                    InitdgvSummary(5);
                    this.orderVoucher = new utVoucher();
                    this.VoucherLists = new List<utVoucherList>();
                }
                else
                {
                    lID = voucher.ID;
                    this.orderVoucher = voucher;
                    this.VoucherLists = list;
                    lblApproved.Visible = false;
                }
                lblCreate.Enabled = true;
                isInPut = false;
                btnApprove.Enabled = false;
                btnSave.Enabled = false;
                OperateLogBll.CallOperateLog("会计核算/记账凭证", "修改", "修改");
                    if (isPrint)
                {
                    XtraMessageBox.Show("记账凭证保存成功！（准备继续建立凭证）");
                }
            }
            else
            {
                // On failure the form stays dirty, so add will still prompt about unsaved changes.
                isInPut = true;
                XtraMessageBox.Show("记账凭证保存失败！");
                return false;
            }
            return true;
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Yes saves with reset and returns, because that save already prepares a blank
            // voucher. No discards the edits and falls through to the reset below.
            if (isInPut)
            {
                DialogResult dr = XtraMessageBox.Show("当前记账凭证尚未保存，是否保存？", "信息提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
                if (dr == DialogResult.Yes)
                {
                    SaveVoucher(true, false);
                    return;
                }
            }
            // Reopens every header editor and the grid, which approved or typed vouchers may have
            // locked.
            dedBillDate.Enabled = true;
            cboWord.Enabled = true;
            txtNum.Enabled = true;
            txtFile.Enabled = true;
            btnApprove.Enabled = true;
            if (SavedData.UserName == "Admin" || SavedData.UserPower.Split('|')[1].Substring(1, 1) != "0")
            {
                btnSave.Enabled = true;
            }
            lID = 0;
            lblApproved.Visible = false;
            lblCreate.Enabled = true;
            txtNum.Text = (bllVoucher.GetMaxVoucherNum(cboWord.Text, defaultPeriod) + 1).ToString();
            dgvSummary.ReadOnly = false;
            this.dgvSummary.Rows.Clear();
            this.dgvDebitCredit.Rows.Clear();
            InitdgvSummary(5);
            isInPut = false;
            this.orderVoucher = new utVoucher();
            this.VoucherLists = new List<utVoucherList>();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing works only on a stored voucher, and only the one currently shown.
            if (lID == 0)
            {
                XtraMessageBox.Show("请先保存记账凭证，再进行打印！");
                return;
            }
            List<long> printList = new List<long>();
            printList.Add(lID);
            Printer.PrintVoucher(printList);
        }
        /// <summary>
        /// Handler of the confirm button. Caller-supplied lines may be saved even without user
        /// edits; the save keeps the voucher on screen and reports success.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (!isInPut&&asstsList.Count==0)
            {
                XtraMessageBox.Show("新记账凭证无内容，不保存。");
                return;
            }
            if (SavedData.CurPeriodStatus >= 0)
            {
                XtraMessageBox.Show("对不起，系统已经结账，无法确认保存！");
                return;
            }
            if (SaveVoucher(false, true))
            {
                isPrintAndRe = true;
                if (asstsList != null)
                {
                    // When the form is shown modally, setting DialogResult closes it and returns
                    // OK to the caller.
                    this.DialogResult = DialogResult.OK;
                }
            }
        }
        /// <summary>
        /// Shared EditValueChanged handler of the four header editors; programmatic changes trigger
        /// it too, which is why Load clears the dirty flag afterwards.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (!this.dgvSummary.ReadOnly)
            {
                isInPut = true;
                btnApprove.Enabled = true;
                if (SavedData.UserName == "Admin" || SavedData.UserPower.Split('|')[1].Substring(1, 1) != "0")
                {
                    btnSave.Enabled = true;
                }
                // "btnWord" is the Name given to cboWord. A new word proposes that word's next
                // number in the current period.
                if ((sender as Control).Name == "btnWord")
                {
                    txtNum.Text = (bllVoucher.GetMaxVoucherNum(cboWord.Text, defaultPeriod) + 1).ToString();
                }
                else if ((sender as Control).Name == "dedBillDate")
                {
                    // A new date moves the period and title to that date's month, but the number
                    // is not recalculated.
                    defaultPeriod = DateTime.Parse(dedBillDate.Text).ToString("yyyyMM");
                    lblTitle.Text = DateTime.Parse(dedBillDate.Text).ToString("yyyy年MM月记账凭证");
                }
            }
        }
        private void dgvSummary_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Conversion errors are swallowed. An error on the second-to-last row also appends one
            // more row to the grid.
            e.ThrowException = false;
            if (e.RowIndex == dgvSummary.Rows.Count - 2)
            {
                this.dgvSummary.Rows.Add(1);
            }
        }
        private void NavigationBtn_Click(object sender, EventArgs e)
        {
            if (IDList.Count == 0)
            {
                return;
            }
            // IndexOf gives -1 when lID is not in the list. Before then lands on the first id, and
            // Next computes -1 + 1, which is also the first id.
            int index = IDList.IndexOf(lID);
            var btn = sender as Button;
            if (btn.Name == "btnFirst")
            {
                lID = IDList[0];
            }
            else if (btn.Name == "btnBefore")
            {
                lID = IDList[index > 0 ? index - 1 : 0];
            }
            else if (btn.Name == "btnNext")
            {
                lID = IDList[index < IDList.Count - 1 ? index + 1 : index];
            }
            else if (btn.Name == "btnLast")
            {
                lID = IDList[IDList.Count - 1];
            }
            btnApprove.Enabled = false;
            btnSave.Enabled = false;
            lblApproved.Visible = false;
            lblCreate.Enabled = true;
            // Clears the locked and approved state before Load and InitdgvSummaryAF reapply it for
            // the selected voucher.
            dgvSummary.ReadOnly = false;
            btn.Focus();
            btn.Select();
            this.dgvSummary.Rows.Clear();
            this.dgvDebitCredit.Rows.Clear();
            isInPut = false;
            // Reloads by re-running the whole Load path, including the permission check, which can
            // close the form.
            xfrmCreateAFVoucher_Load(null, null);
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnCloseForm_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void lblCreate_Click(object sender, EventArgs e)
        {
            // The creator dialog starts with the name currently shown, without the label prefix.
            xfrmCreater creater = new xfrmCreater(lblCreate.Text.Substring("　　制单人：".Length));
            if (DialogResult.OK == creater.ShowDialog(this))
            {
                // On OK the label is refreshed from Settings.Default.Creater rather than from a
                // value returned by the dialog.
                lblCreate.Text = "　　制单人：" + Bean.Windows.Forms.Properties.Settings.Default.Creater;
            }
        }
        /// <summary>
        /// Attached to the debit and credit editors. Once ten digits are typed (eleven characters
        /// when the text contains a minus), any key other than backspace (8) or '.' first appends a
        /// '.', so the typed digit becomes a decimal. For example, "1234567890" followed by 5
        /// becomes "1234567890.5"; TextChanged raises MaxLength to 13 once the point appears, which
        /// lets the digit in.
        /// </summary>
        private void txtInputNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox editTB = (TextBox)dgvSummary.EditingControl;
            #region "判断是否超出长度"
            if (editTB.Text.IndexOf('-') >= 0 && editTB.Text.Length == 11 && e.KeyChar != 8)
            {
                if (editTB.Text.IndexOf('.') < 0 && e.KeyChar != '.')
                {
                    editTB.Text = editTB.Text + ".";
                    editTB.SelectionStart = editTB.Text.Length;
                }
            }
            else if (editTB.Text.Replace("-", "").Length == 10 && e.KeyChar != 8 && editTB.Text.IndexOf('.') < 0 && e.KeyChar != '.')
            {
                editTB.Text = editTB.Text + ".";
                editTB.SelectionStart = editTB.Text.Length;
            }
            #endregion
            // A leading minus gets one extra character of length so it does not use up a digit.
            if (e.KeyChar == '-' && !editTB.Text.StartsWith("-") && editTB.SelectionStart == 0)
            {
                editTB.MaxLength += 1;
            }
        }
        
        /// <summary>
        /// 科目名称搜索
        /// </summary>
        private void txtCourseName_EditValueChanged(object sender, EventArgs e)
        {
            // Typing shows the suggestion list. Clearing the box while the list is visible also
            // clears the account cell's text and Tag.
            if (!lblOut.Visible && txtCourseName.Text != "")
            {
                lblOut.Visible = true;
            }
            else if (lblOut.Visible && txtCourseName.Text == "")
            {
                dgvSummary.SelectedCells[0].Tag = null;
                dgvSummary.SelectedCells[0].Value = null;
            }

            // Every change re-queries the accounts by the typed text; the list shows cName and
            // returns cCode as its value.
            object dt = bllVoucher.GetCourseByNum(txtCourseName.Text);
            lblOut.DataSource = dt;
        }
        /// <summary>
        /// 科目列表鼠标双击
        /// </summary>
        private void lblOut_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SelectedLblOut();
        }
        /// <summary>
        /// 科目列表键盘输入
        /// </summary>
        private void lblOut_KeyDown(object sender, KeyEventArgs e)
        {
            // Key 13 is Enter.
            if (e.KeyValue == 13)
            {
                SelectedLblOut();
            }
        }
        /// <summary>
        /// 科目名称输入框键盘操作
        /// </summary>
        private void txtCourseName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks the highlighted account, and the down (40) and up (38) arrow keys move
            // the highlight while the focus stays in the text box.
            if (e.KeyValue == 13 && lblOut.Visible)
            {
                SelectedLblOut();               
            }
            else if (e.KeyValue == 40 && lblOut.Visible)
            {
                lblOut.SelectedIndex = lblOut.SelectedIndex + 1;
            }
            else if (e.KeyValue == 38 && lblOut.Visible)
            {
                lblOut.SelectedIndex = lblOut.SelectedIndex - 1;
            }
        }
        /// <summary>
        /// 科目列表选中方法
        /// </summary>
        private void SelectedLblOut()
        {
            // Picks the highlighted account into the grid cell, then asks for auxiliary data or
            // enables quantity and price as the account's flags require.
            if (lblOut.SelectedIndex < 0)
            {
                return;
            }
            DataTable dt = lblOut.DataSource as DataTable;
            string strID = lblOut.SelectedValue.ToString();
            // The code is quoted for DataTable.Select with single quotes doubled. A code that
            // matches more than one row is ignored.
            DataRow[] foundRows = dt.Select("cCode='" + strID.Replace("'", "''") + "'");
            if (foundRows.Count() > 1)
            {
                return;
            }
            if (dt.Rows.Count==0)
            {
                lblOut.Visible = false;
                return;
            }
            // The flags are read by SelectedIndex, which relies on the list order matching the
            // table row order.
            string IsAuxi = dt.Rows[lblOut.SelectedIndex]["isAuxi"].ToString();
            string IsNumAuxi = dt.Rows[lblOut.SelectedIndex]["isNumAuxi"].ToString();

            lblOut.Visible = false;
            txtCourseName.Visible = false;

            // Stores "code|0" so that a later auxiliary choice can replace the part after '|'.
            dgvSummary.SelectedCells[0].Tag = lblOut.SelectedValue + "|" + "0";
            dgvSummary.SelectedCells[0].Value = lblOut.Text;
            
            // An isAuxi value other than "" or "0" opens the auxiliary picker for that value.
            if (IsAuxi != "" && IsAuxi != "0")
            {
                ShowBillAuxi(IsAuxi, "");
            }
            // Only "Y", in any case, enables quantity and price for this row; other accounts make
            // those cells read-only.
            if (IsNumAuxi.ToUpper() == "Y")
            {
                dgvSummary.Columns[1].Width = 200;
                this.lblIsNumAuxi.Visible = true;
                dgvSummary.Columns[2].Visible = true;
                dgvSummary.Columns[3].Visible = true;
                dgvSummary.Rows[dgvSummary.SelectedCells[0].RowIndex].Cells[2].ReadOnly = false;
                dgvSummary.Rows[dgvSummary.SelectedCells[0].RowIndex].Cells[3].ReadOnly = false;
            }
            else
            {
                dgvSummary.Rows[dgvSummary.SelectedCells[0].RowIndex].Cells[2].ReadOnly = true;
                dgvSummary.Rows[dgvSummary.SelectedCells[0].RowIndex].Cells[3].ReadOnly = true;
            }
        }
        /// <summary>
        /// 显示辅助核算选择
        /// </summary>
        private void ShowBillAuxi(string strAuxiID, string strAuxiListID)
        {
            frmVoucherAuxi auxi = new frmVoucherAuxi();
            auxi.strAuxiID = strAuxiID;
            auxi.strAuxiListID = strAuxiListID;
            // Places the dialog just below the search box. When the form is hosted in a parent
            // control the position is computed in screen coordinates; otherwise it is computed
            // from the form's own position.
            if (this.Parent != null)
            {
                auxi.Top = this.PointToScreen(this.Location).Y + txtCourseName.Top + 20;
                auxi.Left = lblOut.Left + this.PointToScreen(this.Location).X + 6;
            }
            else
            {
                auxi.Top = lblOut.Top + this.Top + 20;
                auxi.Left = lblOut.Left + this.Left + 6;
            }
            DialogResult dr = auxi.ShowDialog(this);
            // Cancel reopens the search box and list. When no auxiliary id was given, as with a
            // fresh pick, the account is also cleared, so an account that needs auxiliary data is
            // not left without it.
            if (dr == DialogResult.Cancel)
            {
                if (strAuxiListID == "")
                {
                    lblOut.Visible = true;
                    txtCourseName.Visible = true;
                    dgvSummary.SelectedCells[0].Tag = null;
                    dgvSummary.SelectedCells[0].Value = null;
                    return;
                }
                lblOut.Visible = true;
                txtCourseName.Visible = true;
                return;
            }
            if (dr == DialogResult.OK)
            {
                // OK keeps the account code and replaces the auxiliary part: Tag "1001|0" becomes
                // "1001|7", and the text becomes everything before the first '_' plus "_" and the
                // chosen name.
                dgvSummary.SelectedCells[0].Tag = dgvSummary.SelectedCells[0].Tag.ToString().Split('|')[0] + "|" + auxi.strAuxiListID;
                dgvSummary.SelectedCells[0].Value = dgvSummary.SelectedCells[0].Value.ToString().Split('_')[0] + "_" + auxi.strAuxiListName;
            }
            auxi.Dispose();
        }
        private void txtCourseName_VisibleChanged(object sender, EventArgs e)
        {
        }
        private void txtCourseName_Leave(object sender, EventArgs e)
        {
        }
        private void dgvSummary_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSummary.ReadOnly)
            {
                return;
            }
            // Accounts of prefilled rows that were flagged by InitdgvSummaryAF cannot be changed.
            if (dgvSummary.CurrentCell.ColumnIndex == 1 && readonlyList.Count > dgvSummary.CurrentCell.RowIndex && readonlyList[dgvSummary.CurrentCell.RowIndex] == true)
            {
                return;
            }
            if (txtCourseName.Visible)
            {
                txtCourseName.Visible = false;
            }
            if (lblOut.Visible)
            {
                lblOut.Visible = false;
            }
            // Clicking the account column overlays txtCourseName on the cell, seeded with the code
            // before "(" from "code(name)" text, with the suggestion list 34 pixels below it.
            if (dgvSummary.SelectedCells[0].ColumnIndex == 1)
            {
                if (dgvSummary.SelectedCells[0].Value != null)
                {
                    txtCourseName.Text = dgvSummary.SelectedCells[0].Value.ToString().Substring(0, dgvSummary.SelectedCells[0].Value.ToString().IndexOf('('));
                }
                else
                {
                    txtCourseName.Text = "";
                }

                int x, y;
                Rectangle cellDisplayRectangle = dgvSummary.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                
                x = cellDisplayRectangle.X;
                y = dgvSummary.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Y;
                txtCourseName.Width = dgvSummary.Columns[1].Width - 1;
                txtCourseName.Top = y + dgvSummary.Location.Y;
                txtCourseName.Left = x + dgvSummary.Location.X;

                lblOut.Top = txtCourseName.Top + 34;
                lblOut.Left = txtCourseName.Left;
                txtCourseName.Visible = true;
                if (!txtCourseName.Focused)
                {
                    txtCourseName.Focus();
                }
            }
        }
        private void lblOut_Leave(object sender, EventArgs e)
        {
            // While the list is open during an edit, focus is pulled back to it unless the course
            // selector cleared cIsFocus.
            if (lblOut.Visible && cIsFocus && isInPut)
            {
                lblOut.Focus();
                cIsFocus = true;
            }          
        }
        private void dgvSummary_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSummary.SelectedCells.Count == 0)
            {
                return;
            }
            int index = e.ColumnIndex;
            // Only debit and credit changes recompute the totals row. The sums are kept in cents;
            // if either is over the bound, a message is shown and the totals are left as they
            // were.
            if (index > 3)
            {
                decimal isDiffAmount1 = 0, isDiffAmount2 = 0;
                foreach (DataGridViewRow dgvr in this.dgvSummary.Rows)
                {
                    isDiffAmount1 += dgvr.Cells[4].Value == null ? 0 : decimal.Parse(dgvr.Cells[4].Value.ToString());
                    isDiffAmount2 += dgvr.Cells[5].Value == null ? 0 : decimal.Parse(dgvr.Cells[5].Value.ToString());
                }
                if (Math.Abs(isDiffAmount1) > decimal.Parse("9999999999.99"))
                {
                    XtraMessageBox.Show("当前借方金额无法超过最大金额（99.99亿）！");
                    return;
                }
                if (Math.Abs(isDiffAmount2) > decimal.Parse("9999999999.99"))
                {
                    XtraMessageBox.Show("当前贷方金额无法超过最大金额（99.99亿）！");
                    return;
                }
                // A zero total is shown as an empty cell, which SaveVoucher treats as a missing
                // total.
                this.dgvDebitCredit.Rows[0].Cells[1].Value = isDiffAmount1 == 0 ? null : isDiffAmount1.ToString();
                this.dgvDebitCredit.Rows[0].Cells[2].Value = isDiffAmount2 == 0 ? null : isDiffAmount2.ToString();
                // When both totals exist and are equal, the label gets the amount in units,
                // converted by Rmb.CmycurD: 10000 cents is passed as 100. When they differ, it
                // gets the plain label; when one total is empty, the label keeps its previous
                // text.
                if (this.dgvDebitCredit.Rows[0].Cells[1].Value != null && this.dgvDebitCredit.Rows[0].Cells[2].Value != null)
                {
                    if (this.dgvDebitCredit.Rows[0].Cells[1].Value.ToString() == this.dgvDebitCredit.Rows[0].Cells[2].Value.ToString())
                    {
                        this.dgvDebitCredit.Rows[0].Cells[0].Value = "合　　计：￥" + Bean.Class.Public.Rmb.CmycurD(decimal.Parse(this.dgvDebitCredit.Rows[0].Cells[1].Value.ToString()) / 100);
                    }
                    else
                    {
                        this.dgvDebitCredit.Rows[0].Cells[0].Value = "合　　计：￥";
                    }
                }
            }
        }
        private void dgvSummary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a summary cell opens the summary picker; the cell is made read-only
            // while the picker is open and made editable again afterwards.
            if (e.ColumnIndex == 0)
            {
                this.dgvSummary.Rows[e.RowIndex].Cells[0].ReadOnly = true;
                xfmAbstract abstractList = new xfmAbstract();
                if (abstractList.ShowDialog(this) == DialogResult.OK)
                {
                    this.dgvSummary.EndEdit();   // .NET ends the edit of a cell made read-only; Mono keeps its editor open (ended before the dialog, it leaves the keyboard nowhere)
                    this.dgvSummary.Rows[e.RowIndex].Cells[0].Value = abstractList.strMemo;
                }
                this.dgvSummary.Rows[e.RowIndex].Cells[0].ReadOnly = false;
            }
        }
        /// <summary>
        /// Click handler of the search box. With an empty box, the full course selector opens
        /// instead of the suggestion list.
        /// </summary>
        private void ImgShowBill_Click(object sender, EventArgs e)
        {
            cIsFocus = false;
            (txtCourseName as Control).Select();
            if (txtCourseName.Text == "")
            {
                string strIsAuxi = "";
                xfrmCourseSelect csList = new xfrmCourseSelect();
                if (csList.ShowDialog(this) == DialogResult.OK)
                {
                    // The cell text is "id(name" and the Tag is "id|0", so CellClick can still
                    // take the code before "(" and the auxiliary picker can replace the part after
                    // '|'.
                    this.dgvSummary.CurrentCell.Value = csList.strCourseID + "(" + csList.strCourseName;
                    this.dgvSummary.CurrentCell.Tag = csList.strCourseID + "|" + "0";
                    strIsAuxi = csList.strAuxiliary;
                    txtCourseName.Visible = false;
                    if (csList.strIsNumAuxi.ToUpper() =="Y")
                    {
                        dgvSummary.Columns[1].Width = 200;
                        this.lblIsNumAuxi.Visible = true;
                        dgvSummary.Columns[2].Visible = true;
                        dgvSummary.Columns[3].Visible = true;
                        dgvSummary.Rows[dgvSummary.SelectedCells[0].RowIndex].Cells[2].ReadOnly = false;
                        dgvSummary.Rows[dgvSummary.SelectedCells[0].RowIndex].Cells[3].ReadOnly = false;
                    }
                    else
                    {
                        dgvSummary.Rows[dgvSummary.SelectedCells[0].RowIndex].Cells[2].ReadOnly = true;
                        dgvSummary.Rows[dgvSummary.SelectedCells[0].RowIndex].Cells[3].ReadOnly = true;
                    }                    
                }
                csList.Close();
                csList.Dispose();
                // The auxiliary picker opens after the selector has been disposed, only for a
                // value other than "" or "0".
                if (strIsAuxi != "" && strIsAuxi != "0")
                {
                    ShowBillAuxi(strIsAuxi, "");
                }
            }

        }
        private void dgvSummary_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only the debit and credit editors get the length limits and the two handlers.
            // Because the editing control is reused between cells, each handler is removed before
            // it is added, so it runs only once per event.
            if (dgvSummary.CurrentCell.ColumnIndex > 3)
            {
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    DataGridViewTextBoxEditingControl dtb = (DataGridViewTextBoxEditingControl)e.Control;
                    // Ten integer digits, plus one character each for a minus or a decimal point
                    // and two decimal places: 10 with neither, 13 with one of them, and 14 with
                    // both.
                    if (dtb.Text.Contains("-") && dtb.Text.Contains("."))
                    {
                        dtb.MaxLength = 14;
                    }
                    else if (dtb.Text.Contains("-") || dtb.Text.Contains("."))
                    {
                        dtb.MaxLength = 13;
                    }
                    else
                    {
                        dtb.MaxLength = 10;
                    }

                    TextBox tb = null;
                    tb = (DataGridViewTextBoxEditingControl)e.Control;
                    //这里使用-=是为了防止两次调用TextChanged方法
                    tb.TextChanged -= new EventHandler(editControl_TextChanged);
                    tb.TextChanged += new EventHandler(editControl_TextChanged);
                    tb.KeyPress -= new KeyPressEventHandler(txtInputNumber_KeyPress);
                    tb.KeyPress += new KeyPressEventHandler(txtInputNumber_KeyPress);
                }
            }
        }


        protected void editControl_TextChanged(object sender, EventArgs e)
        {
            // Recomputes the same 10/13/14 limit on every keystroke, so adding a minus or a point
            // while typing widens the editor.
            if (dgvSummary.SelectedCells[0].ColumnIndex > 3)
            {
                #region 设置

                DataGridViewTextBoxEditingControl dgvTxt = (DataGridViewTextBoxEditingControl)sender;
                if (dgvTxt.Text.Contains("-") && dgvTxt.Text.Contains("."))
                {
                    dgvTxt.MaxLength = 14;
                }
                else if (dgvTxt.Text.Contains("-") || dgvTxt.Text.Contains("."))
                {
                    dgvTxt.MaxLength = 13;
                }
                else
                {
                    dgvTxt.MaxLength = 10;
                }

                #endregion
            }
        }
        private void xfrmCreateAFVoucher_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Reports OK to the caller whenever the last save through the save or confirm buttons
            // succeeded, however the form is closed.
            if (isPrintAndRe)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components before the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
