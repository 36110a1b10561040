/*
 * Drives the voucher entry form: it resets the form for a new voucher, checks and saves the grid
 * rows, keeps the debit and credit totals row in step with edits, and picks an account with its
 * auxiliary parameters. The load handler and data_Save share lID, vVoucher, lsVoucherList, isInPut
 * and the grid columns 0–5: summary, account, quantity, price, debit and credit.
 * kVu_CellValueChanged rewrites the totals row that data_Save later reads to check balance, and it
 * sets blnIsCalc, which dgvVoucher_CellBeginEdit reads before copying a summary down. UpDateRow
 * looks up an account by number and calls callAuxi so a dialog can fill in the account text and
 * tag. Amount cells hold 100 times the saved amount.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Bean.Class.Model;
using Bean.Class.Public;
using Bean.Windows.Forms.Common;
using Bean.Class.Bll;
using Bean.Windows.Controls;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms
{
    public partial class xfrmCreateVoucher : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Refuses when the current period status is 0 or above. If there is unsaved input it asks
        /// first: Cancel stops, Yes saves, and No falls through to discard the input and reset the
        /// form.
        /// </summary>
        private void frmCreateVoucher_Load(object sender, EventArgs e)
        {
            // Clearing blnIsCalc lets dgvVoucher_CellBeginEdit copy the previous summary into
            // empty summary cells again.
            blnIsCalc = false;
            if (SavedData.CurPeriodStatus >= 0)
            {
                XtraMessageBox.Show("当前会计期间账套已经结帐，不能增加凭证!");
                return;
            }
            if (this.isInPut)
            {
                DialogResult dr = XtraMessageBox.Show("该凭证信息发生了变化,需要保存吗？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
                else if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    // With isNew set, data_Save clears the grid and picks the next number itself
                    // on success, so the reset below is skipped. notify is false, so no success
                    // message is shown.
                    data_Save(true, false, false, true);
                    return;
                }
            }

            this.dTime_BillDate.Enabled = true;
            this.cboV_Word.Enabled = true;
            this.nudV_No.Enabled = true;
            this.txtBill.Enabled = true;
            this.txtBill.Text = "0";
            this.btnAddCourse.Enabled = true;

            // Besides the admin, only a user whose rights string has a second '|' segment whose
            // second character is not "0" gets the confirm button. For example, "x|a1" enables it
            // and "x|a0" leaves it as it was.
            if (SavedData.UserName == SavedData.AdminName ||
                SavedData.UserPower.Split('|')[1].Substring(1, 1) != "0")
            {
                this.btnSure.Enabled = true;
            }
            // lID 0 marks the voucher as new, and data_Save treats any non-zero value as an edit
            // of a stored record.
            lID = 0;

            this.lbltempID.Visible = false;
            this.lblCreater.Enabled = true;

            // The suggested number is the highest number for this voucher word in the period plus
            // one, so a highest number of 17 gives 18.
            nudV_No.Text = (bllVoucher.GetMaxVoucherNum(cboV_Word.Text, strPeriod) + 1).ToString();

            dgvVoucher.ReadOnly = false;
            dgvVoucher.Columns[4].ReadOnly = false;
            dgvVoucher.Columns[5].ReadOnly = false;
            dgvVoucher.Rows.Clear();
            dgvVoucherHeJi.Rows.Clear();
            CalcHeJi(5);
            isInPut = false;
            vVoucher = new utVoucher();
            lsVoucherList = new List<utVoucherList>();

            // data_Save recovers the creator by cutting off this prefix by its length, so both
            // places must use the same prefix text.
            lblCreater.Text = "制单人：" + Properties.Settings.Default.Creater;
            this.lblCreaterID.Text = "未审核";
            this.lblCreaterInit.Text = "未过账";
        }
        /// <summary>
        /// 保存凭证
        /// </summary>
        /// <param name="isNew">保存并增加</param>
        /// <param name="notify">是否提示</param>
        /// <param name="isTemplate">是否模板</param>
        /// <param name="isSave">是否保存,判断模板的时候使用，不是保存</param>
        /// <returns></returns>
        private bool data_Save(bool isNew, bool notify, bool isTemplate, bool isSave)
        {
            // Templates skip the balance, size and number checks and go straight to row checks.
            if (!isTemplate)
            {
                // When both totals are empty, the first grid row is checked directly, which
                // catches a voucher with no amounts at all.
                if (dgvVoucherHeJi.Rows[0].Cells[1].Value == null && dgvVoucherHeJi.Rows[0].Cells[2].Value == null)
                {
                    if (dgvVoucher.Rows[0].Cells[4].Value == null && dgvVoucher.Rows[0].Cells[5].Value == null)
                    {
                        XtraMessageBox.Show("至少要录入一条借方或贷方的金额信息。");
                        return false;
                    }
                }
                else
                {
                    // One side filled and the other empty counts as unbalanced. After that the
                    // totals are compared as text, so both must be written in the same format, as
                    // kVu_CellValueChanged does with decimal.ToString.
                    if (dgvVoucherHeJi.Rows[0].Cells[1].Value == null || dgvVoucherHeJi.Rows[0].Cells[2].Value == null)
                    {
                        XtraMessageBox.Show("凭证借贷不平衡,请调整。");
                        return false;
                    }
                    if (dgvVoucherHeJi.Rows[0].Cells[1].Value.ToString() != dgvVoucherHeJi.Rows[0].Cells[2].Value.ToString())
                    {
                        XtraMessageBox.Show("凭证借贷不平衡,请调整。");
                        return false;
                    }

                    // When an edited record has stored status -1, the value templates get, the
                    // user must agree to save a copy. Resetting lID to 0 makes the save insert a
                    // new record. The local vVoucher hides the field of the same name.
                    if (lID != 0)
                    {
                        utVoucher vVoucher = bllVoucher.GetVoucherByID(lID)[0];
                        if (vVoucher.status == -1 && vVoucher.status != null)
                        {
                            if (XtraMessageBox.Show("当前编辑的凭证保存发生修改，是否需要复制修改为一份新的保存。", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                            {
                                return false;
                            }
                            else
                            {
                                lID = 0;
                            }
                        }
                    }
                }

                // The totals are summed again from the grid and not taken from the totals row.
                // Each cell goes through decimal.Parse, so text that is not a number throws.
                decimal decDebitTotal = 0;
                decimal decCreditTotal = 0;
                foreach (DataGridViewRow dr in dgvVoucher.Rows)
                {
                    decDebitTotal += dr.Cells[4].Value == null ? 0 : decimal.Parse(dr.Cells[4].Value.ToString());
                    decCreditTotal += dr.Cells[5].Value == null ? 0 : decimal.Parse(dr.Cells[5].Value.ToString());
                }

                // Debit and credit are each limited to an absolute total of
                // 99999999999999999999.99 in grid units.
                if (Math.Abs(decDebitTotal) > decimal.Parse("99999999999999999999.99"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存失败无法继续进行当前操作：\r\n您的当前\"借方\"输入的金额过大，导致该凭证无法保存成功，请减少\"借方\"的输入。");
                    return false;
                }
                if (Math.Abs(decCreditTotal) > decimal.Parse("99999999999999999999.99"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存失败无法继续进行当前操作：\r\n您的当前\"贷方\"输入的金额过大，导致该凭证无法保存成功，请减少\"贷方\"的输入。");
                    return false;
                }

                // The number must be unique for this voucher word and bill date, with the current
                // record lID left out of the check. On a clash, a new voucher gets that date's
                // highest number plus one, an edited one gets lID put in the box, and the save
                // stops so the user can look again.
                string voucherDate = DateTime.Parse(dTime_BillDate.Text).ToString("yyyy-MM-dd");
                if (bllVoucher.ifEXistsVoucherNum(cboV_Word.Text, voucherDate, (long)nudV_No.Value, lID))
                {
                    XtraMessageBox.Show("凭证号已存在，已经自动更换为系统建议的可用凭证号，或者您可以手工修改该凭证号。");
                    nudV_No.Value = (lID == 0 ? bllVoucher.GetMaxVoucherNum(cboV_Word.Text, voucherDate) + 1 : lID);
                    return false;
                }
            }

            // lstVoucherList collects one entry per filled row. declared counts the rows whose
            // summary is not blank.
            List<utVoucherList> lstVoucherList = new List<utVoucherList>();
            int declared = 0;
            //判断科目名称等全面信息是否正确
            foreach (DataGridViewRow dr in dgvVoucher.Rows)
            {
                // A summary that PubFuction.AllOK rejects with arguments 33 and false stops the
                // save.
                if (dr.Cells[0].Value != null
                    && PubFuction.AllOK(dr.Cells[0].Value.ToString(), 33, false) == false)
                {
                    return false;
                }
                // A row with no account and no amounts is skipped, so blank trailing rows do not
                // count.
                if (dr.Cells[1].Value != null || dr.Cells[4].Value != null || dr.Cells[5].Value != null)
                {
                    utVoucherList v_List = new utVoucherList();
                    if (dr.Cells[1].Value == null)
                    {
                        XtraMessageBox.Show("请选择来源科目。");
                        return false;
                    }
                    // Template rows may have no amounts. Ordinary rows need at least one side.
                    if (dr.Cells[4].Value == null && dr.Cells[5].Value == null && !isTemplate)
                    {
                        XtraMessageBox.Show("至少需要录入借方或贷方任一项的金额。");
                        return false;
                    }
                    //当来源科目作为主科目存在的时候需要检测4位
                    string strCcom2 = dr.Cells[1].Value.ToString();
                    string strTag = dr.Cells[1].Tag == null ? "" : dr.Cells[1].Tag.ToString();
                    // The account number is the text before the first '_', so "100201_Name" gives
                    // "100201".
                    string strCnum = dr.Cells[1].Value.ToString().Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries)[0];

                    // These three account numbers are refused here, so the user must choose a more
                    // detailed account before saving.
                    if (strCnum == "1002" || strCnum == "1122" || strCnum == "1403")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("很抱歉，请在会计科目中选择精细科目再保存数据");
                        return false;
                    }

                    //检测科目号是否已经没有输入参数，如果出现错误则给出提示

                    string[] a_kemu = System.Text.RegularExpressions.Regex.Split(strCcom2, "_");//将已选中数据拆分为二段（科目，参数信息）
                    // The account row is looked up by number, and an empty result stops the save.
                    DataRow[] arrCourses = bllVoucher.GetCourseByNum(a_kemu[0]).Select();//先通过科目号码查找科目类型
                    if (arrCourses.Count() == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("未找到输入的科目,请重新输入.");
                        return false;
                    }

                    // An iDC of "C" marks an account that needs quantity or price. The quantity
                    // and price columns are shown, this row's cells are unlocked, and at least one
                    // of the two must be filled.
                    if (arrCourses[0]["iDC"].ToString().ToUpper() == "C") //如果科目类型是数值型
                    {
                        dgvVoucher.Columns[1].Width = 200;
                        lblFanAsterisk.Visible = true;
                        dgvVoucher.Columns[2].Visible = true;
                        dgvVoucher.Columns[3].Visible = true;

                        dr.Cells[2].ReadOnly = false;
                        dr.Cells[3].ReadOnly = false;

                        //判断数值型科目是否填写参数
                        if (dr.Cells[2].Value == null && dr.Cells[3].Value == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("该凭证数值科目没有填写参数。");
                            return false;
                        }

                    }

                    // A row may carry a debit or a credit, but not both.
                    if (dr.Cells[4].Value != null && dr.Cells[5].Value != null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("一行记录里不能同时录入金额。");
                        return false;
                    }
                    // The tag holds "number|auxiliary id". An empty tag on a row with amounts
                    // stops the save, with a different message while isLoading is set.
                    if (dr.Cells[1].Tag == null || dr.Cells[1].Tag.ToString() == "" ||
                        dr.Cells[1].Value == null)
                    {
                        if (dr.Cells[4].Value != null || dr.Cells[5].Value != null)
                        {
                            if (isLoading)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("第 " + strCnum + " 行，来源科目的参数已经被删除。");
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("请选择来源科目。");
                            }
                            return false;
                        }
                    }
                    // While loading, the literal text "null" in the tag marks a parameter that
                    // could not be found.
                    if (dr.Cells[1].Tag.ToString() == "null" && isLoading)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("第 " + strCnum + " 行，来源科目的参数已经找不到，请重新选择科目。");
                        return false;
                    }
                    // If CheckReference rejects the account text and tag pair, the current cell is
                    // cleared and the save stops.
                    if (!CheckReference(strCcom2, strTag))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("第 " + strCnum + " 行，来源科目的参数已经找不到，不需要引用参数。");
                        dgvVoucher.SetCurrentCellValue("");
                        return false;
                    }

                    v_List.summary = dr.Cells[0].Value == null ? "" : dr.Cells[0].Value.ToString();
                    if (!string.IsNullOrWhiteSpace(v_List.summary))
                    {
                        declared++;
                    }
                    // The tag is split on '|'. UpDateRow always writes "number|", so a tag of
                    // "6001|" gives cNum "6001" and an empty auxID.
                    v_List.cNum = dr.Cells[1].Tag.ToString().Split('|')[0];
                    // A template keeps the auxiliary id only when the template form's
                    // SaveAuxiliary is set.
                    v_List.auxiID = (isTemplate && !frmVoucher.xfrmCreateVoucherTemplate.SaveAuxiliary) ? "" : dr.Cells[1].Tag.ToString().Split('|')[1];
                    //模板判断借贷金额是否需要保存
                    v_List.debit = (isTemplate && !frmVoucher.xfrmCreateVoucherTemplate.SaveMoney) ? 0 : (dr.Cells[4].Value == null ? 0 : double.Parse(dr.Cells[4].Value.ToString()) / 100);
                    // Grid amounts are divided by 100, so a cell of "12345" is saved as 123.45.
                    // Templates save 0 unless SaveMoney is set.
                    v_List.credit = (isTemplate && !frmVoucher.xfrmCreateVoucherTemplate.SaveMoney) ? 0 : (dr.Cells[5].Value == null ? 0 : double.Parse(dr.Cells[5].Value.ToString()) / 100);
                    // Quantity and price are saved as entered, with no scaling, and an empty cell
                    // becomes 0.
                    v_List.amount = dr.Cells[2].Value == null ? 0 : double.Parse(dr.Cells[2].Value.ToString());
                    v_List.price = dr.Cells[3].Value == null ? 0 : double.Parse(dr.Cells[3].Value.ToString());

                    lstVoucherList.Add(v_List);
                }
            }

            // Reached when every row was blank and skipped.
            if (lstVoucherList.Count == 0)
            {
                XtraMessageBox.Show("请至少输入一条凭证记录。");
                return false;
            }

            utVoucher mvVoucher = new utVoucher();
            mvVoucher.ID = lID;
            mvVoucher.cWord = cboV_Word.Text;
            mvVoucher.cNo = long.Parse(nudV_No.Text);
            mvVoucher.creater = "";
            mvVoucher.period = strPeriod;
            // The type comes from the loaded voucher, and a fresh voucher gets 0.
            mvVoucher.type = vVoucher.type == null ? 0 : vVoucher.type;
            // An empty bill box saves as 0.
            mvVoucher.bill = long.Parse(txtBill.Text == "" ? "0" : txtBill.Text);
            mvVoucher.billDate = DateTime.Parse(dTime_BillDate.Text);
            mvVoucher.createDate = DateTime.Now;
            mvVoucher.status = 0;

            //如果保存模板的时候
            if (isTemplate)
            {
                // Templates are always inserted as new records, with status -1 and ID 0.
                mvVoucher.status = -1;
                mvVoucher.ID = 0;
            }
            mvVoucher.creater = this.lblCreater.Text.Substring("制单人：".Length);
            int intInsertPos = -1;
            // The record's place in lsNeedUpdate is remembered and the entry removed, so after the
            // save the ID goes back at the same index. New IDs are added at the end.
            if (mvVoucher.ID != 0)//记住记录的位置，以方便保存后仍然回到原位置继续工作
            {
                intInsertPos = lsNeedUpdate.IndexOf(mvVoucher.ID);
                lsNeedUpdate.Remove(mvVoucher.ID);
            }
            // With isSave false, only the checks run and true is returned. The entry has already
            // been removed from lsNeedUpdate by then.
            if (!isSave)
                return true;
            //保存凭证
            if (BllVoucher.CreateVoucher(mvVoucher, lstVoucherList))
            {
                // The ID is added back only if it is not already there, at the remembered index or
                // else at the end.
                if (!lsNeedUpdate.Contains(mvVoucher.ID))
                {
                    if (intInsertPos == -1)
                        lsNeedUpdate.Add(mvVoucher.ID);
                    else
                        lsNeedUpdate.Insert(intInsertPos, mvVoucher.ID);
                }

                // Save-and-add empties the form for the next voucher. A template keeps its grid
                // rows and the current number.
                if (isNew)
                {

                    lID = 0;
                    lbltempID.Visible = false;
                    this.lblCreater.Enabled = true;
                    if (!isTemplate)
                        nudV_No.Text = (bllVoucher.GetMaxVoucherNum(cboV_Word.Text, strPeriod) + 1).ToString();

                    dgvVoucher.Columns[4].ReadOnly = false;
                    dgvVoucher.Columns[5].ReadOnly = false;
                    if (!isTemplate)
                    {
                        dgvVoucher.Rows.Clear();
                        dgvVoucherHeJi.Rows.Clear();
                        txtBill.Text = "0";
                        CalcHeJi(5);
                    }
                    vVoucher = new utVoucher();
                    lsVoucherList = new List<utVoucherList>();
                }
                else
                {
                    // Otherwise the form keeps showing the saved voucher, and the fields hold the
                    // saved header and rows so later edits update it.
                    lID = mvVoucher.ID;
                    vVoucher = mvVoucher;
                    lsVoucherList = lstVoucherList;

                    lbltempID.Visible = false;
                    this.lblCreater.Enabled = true;

                }
                // After an ordinary save, clearing isInPut stops the load handler from asking to
                // save again, and the account and confirm buttons are disabled.
                if (!isTemplate)
                {
                    isInPut = false;
                    this.btnAddCourse.Enabled = false;
                    this.btnSure.Enabled = false;
                }

                OperateLogBll.CallOperateLog("凭证录入", "新增凭证", "新增凭证");
                if (notify)
                    XtraMessageBox.Show("保存成功！");
            }
            else
            {
                // After a failed save, isInPut is set, so the next load asks to save again.
                isInPut = true;
                XtraMessageBox.Show("保存失败！");
            }
            return true;
        }
        /// <summary>
        /// Starting to edit an empty summary cell below the first row copies the previous row's
        /// summary into it. For example, row 2 starts with row 1's text. No copy happens while
        /// blnIsCalc is set.
        /// </summary>
        private void dgvVoucher_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                if (this.dgvVoucher.CurrentCell == null || this.dgvVoucher.CurrentCell.Value == null ||
                    string.IsNullOrWhiteSpace(this.dgvVoucher.CurrentCell.Value.ToString()))
                {
                    if (e.RowIndex > 0 && !blnIsCalc)
                        this.dgvVoucher.CurrentCell.Value = this.dgvVoucher[0, e.RowIndex - 1].Value;
                }
            }
        }
        private void dgvVoucher_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvVoucher.ReadOnly)
                return;
        }
        // 重新计算借贷合计
        private void kVu_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvVoucher.SelectedCells.Count == 0)
                return;
            isInPut = true;
            int col = e.ColumnIndex;
            try
            {
                if (col > 3)
                {
                    decimal decDebitTotal = 0;
                    decimal decCreditTotal = 0;
                    foreach (DataGridViewRow dr in dgvVoucher.Rows)
                    {
                        decDebitTotal += dr.Cells[4].Value == null ? 0 : decimal.Parse(dr.Cells[4].Value.ToString());
                        decCreditTotal += dr.Cells[5].Value == null ? 0 : long.Parse(dr.Cells[5].Value.ToString());
                    }
                    if (Math.Abs(decDebitTotal) > decimal.Parse("99999999999999999999.99"))
                    {
                        XtraMessageBox.Show("保存失败无法继续进行当前操作：\r\n您的当前\"借方\"输入的金额过大，导致该凭证无法保存成功，请减少\"借方\"的输入。");
                        return;
                    }
                    if (Math.Abs(decCreditTotal) > decimal.Parse("99999999999999999999.99"))
                    {
                        XtraMessageBox.Show("保存失败无法继续进行当前操作：\r\n您的当前\"贷方\"输入的金额过大，导致该凭证无法保存成功，请减少\"贷方\"的输入。");
                        return;
                    }
                    // A zero total is stored as null, which data_Save reads as an empty side.
                    dgvVoucherHeJi.Rows[0].Cells[1].Value = decDebitTotal == 0 ? null : decDebitTotal.ToString();
                    dgvVoucherHeJi.Rows[0].Cells[2].Value = decCreditTotal == 0 ? null : decCreditTotal.ToString();
                    // When both sides are equal, blnIsCalc is set and the label shows the amount
                    // over 100 through Rmb.CmycurD, so totals of 12345 pass 123.45. When one side
                    // is empty, the label and blnIsCalc stay as they were.
                    if (dgvVoucherHeJi.Rows[0].Cells[1].Value != null && dgvVoucherHeJi.Rows[0].Cells[2].Value != null)
                    {
                        if (dgvVoucherHeJi.Rows[0].Cells[1].Value.ToString() == dgvVoucherHeJi.Rows[0].Cells[2].Value.ToString())
                        {
                            blnIsCalc = true;
                            dgvVoucherHeJi.Rows[0].Cells[0].Value = "合计：" + Rmb.CmycurD(decimal.Parse(dgvVoucherHeJi.Rows[0].Cells[1].Value.ToString()) / 100);
                        }
                        else
                        {
                            blnIsCalc = false;
                            dgvVoucherHeJi.Rows[0].Cells[0].Value = "合计：";
                        }
                    }
                }
                // Any exception, such as a cell that will not parse, is swallowed, and the totals
                // row keeps its last values.
                dgvVoucherHeJi.Invalidate();
            }
            catch
            {
            }
        }

        //选择会计科目
        private bool UpDateRow(string cnum, ref string strCcom2, ref string strTag)
        {
            DataTable dt = bllVoucher.GetCourseByNum(cnum);
            DataRow[] cr = dt.Select();
            String strAuxi = "";
            String strAuxiName = "";
            if (cr.Length > 0)
            {
                if (bllVoucher.IsHaveChildCourse(cr[0]["cNum"].ToString()))//判断所选择的科目是否有下级科目
                {
                    return false;
                }
                else
                {
                    strAuxi = cr[0]["cAuxi"].ToString();
                    strAuxiName = cr[0]["iDC"].ToString();
                    strTag = cr[0]["cNum"].ToString() + "|";
                    strCcom2 = cr[0]["cNum"].ToString() + "_" + cr[0]["cCrname"];
                    // Spaces and commas are trimmed first, so an auxiliary list of ",," or "0"
                    // opens no parameter dialog.
                    if (strAuxi.Trim().Trim(',').Trim() != ""
                        && strAuxi != "0")
                    {
                        //自动弹出科目参数设置
                        callAuxi(strAuxi, "", ref strCcom2, ref strTag);
                    }
                    // The selected cell's row is the one changed, so a cell must be selected when
                    // this is called.
                    if (strAuxiName.ToUpper() == "C")
                    {
                        //设置列的初始宽度
                        dgvVoucher.Columns[1].Width = 200;
                        //设置数值型要的*
                        lblFanAsterisk.Visible = true;
                        //设置列可见
                        dgvVoucher.Columns[2].Visible = true;
                        dgvVoucher.Columns[3].Visible = true;
                        //设置列可用性设置
                        dgvVoucher.Rows[dgvVoucher.SelectedCells[0].RowIndex].Cells[2].ReadOnly = false;
                        dgvVoucher.Rows[dgvVoucher.SelectedCells[0].RowIndex].Cells[3].ReadOnly = false;
                    }
                    else
                    {
                        dgvVoucher.Rows[dgvVoucher.SelectedCells[0].RowIndex].Cells[2].ReadOnly = true;
                        dgvVoucher.Rows[dgvVoucher.SelectedCells[0].RowIndex].Cells[3].ReadOnly = true;
                    }
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Shows the parameter dialog modally, and the caller's text and tag are updated only by
        /// reference.
        /// </summary>
        private void callAuxi(String strAuxiID, String strAuxiListID,
            ref string strCcom2, ref string strTag)
        {
            frmVoucherAuxi frmAuxi = new frmVoucherAuxi();
            frmAuxi.strAuxiID = strAuxiID;
            frmAuxi.strAuxiListID = strAuxiListID;
            frmAuxi.StartPosition = FormStartPosition.CenterParent;
            DialogResult dialogResult = frmAuxi.ShowDialog(TopLevelControl);

            if (dialogResult == DialogResult.Cancel)
            {
                // Cancel on a new choice with no earlier list id clears both strings, so the
                // caller sees no account. Cancel while editing keeps the previous values.
                if (strAuxiListID == "")
                {
                    strCcom2 = "";
                    strTag = "";
                }
                return;
            }
            else if (dialogResult == DialogResult.OK)
            {
                // OK keeps the account number and replaces the rest, so text "1001_X" and tag
                // "1001|" become "1001_Y" and "1001|7" when the dialog returns name Y and id 7.
                strCcom2 = strCcom2.Split('_')[0] + "_" + frmAuxi.strAuxiListName;
                strTag = strTag.Split('|')[0] + "|" + frmAuxi.strAuxiListID;
            }
            frmAuxi.Dispose();
        }
    }
}
