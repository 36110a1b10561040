/*
 * Handles editing in a voucher entry grid. It checks each edited cell by column, turns typed debit
 * and credit amounts into whole-number strings in hundredths, balances a row from the other rows'
 * totals when "-" is typed, and keeps quantity, unit price and amount in step. Any accepted change
 * sets the shared isInPut flag and enables Save, and Audit when the user's power string allows it.
 * btnSave_Click reads that flag and the period status before it calls save, so nothing is saved
 * until an edit has set isInPut. _Trimmer does the same hundredths conversion as the inline amount
 * code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Bean.Windows.Forms.Common;
using Bean.Interface.Bll;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;
using Bean.Class.Affair;
using BeanPb.JsonSerializer;
using BeanPb.Core;
using DevExpress.XtraEditors.Repository;
using XDevEsp;

namespace Bean.Windows.Forms
{
    public partial class xfrmCreateVoucher : XtraForm
    {
        /// <summary>
        /// Works on SelectedCells[0], the selected cell, rather than the cell index in e, and on
        /// the stored row and column of that cell. Amount cells store text in hundredths, so 12.5
        /// is kept as "1250". Some paths return early and skip the change check at the end.
        /// </summary>
        private void dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A read-only grid ignores all edits.
            if (dataGridView.ReadOnly)
            {
                return;
            }
            // Amount edits are ignored when the debit column is read-only, even for an edit to the
            // credit column.
            if (e.ColumnIndex == (int)VoucherDataColumn.borrowsum || e.ColumnIndex == (int)VoucherDataColumn.loansum)
            {
                if (dataGridView.Columns[(int)VoucherDataColumn.borrowsum].ReadOnly)
                {
                    return;
                }
            }

            if (dataGridView.SelectedCells.Count > 0)
            {
                int row = dataGridView.SelectedCells[0].RowIndex;
                int col = dataGridView.SelectedCells[0].ColumnIndex;
                // An emptied cell is cleared and its edit cancelled. It counts as input only if
                // the cell held a value before, so blanking an empty cell changes nothing.
                if (dataGridView.SelectedCells[0].EditedFormattedValue.ToString() == "")
                {
                    // The comparison with "" compares references, so it is true for any stored
                    // value that is not null and not that same string instance.
                    if (dataGridView.SelectedCells[0].Value != null && dataGridView.SelectedCells[0].Value != (object)"")
                    {
                        isInPut = true;
                        btnSave.Enabled = true;
                        // Audit is enabled for the admin user, or when the second character of the
                        // second '|'-separated part of UserPower is not the number of
                        // PrintStatus.印. For "x|a0b" the character checked is "0".
                        if (SavedData.UserName == Manager.admin || SavedData.UserPower.Split('|')[1].Substring(1,1)!=((int)PrintStatus.印).ToString())
                        {
                            btnAudit.Enabled = true;
                        }
                    }
                    dataGridView.SelectedCells[0].Value = null;
                    dataGridView.CancelEdit();
                    return;
                }

                // A subject name that is not empty counts as input at once. The prefix check below
                // may still clear it.
                if (col == (int)VoucherDataColumn.subjectname)
                {
                    if (dataGridView.SelectedCells[0].Value != null && dataGridView.SelectedCells[0].Value != (object)"")
                    {
                        isInPut = true;
                        btnSave.Enabled = true;
                        if (SavedData.UserName == Manager.admin || SavedData.UserPower.Split('|')[1].Substring(1, 1) != ((int)PrintStatus.印).ToString())
                        {
                            btnAudit.Enabled = true;
                        }
                    }
                }
                // Quantity and unit price must parse as double. Text that fails to parse always
                // returns here. The cell is cleared only when PubFuction.DecimalOK accepts the
                // text with these bounds.
                if (col == (int)VoucherDataColumn.quantity || col == (int)VoucherDataColumn.unitprice)
                {
                    double dblTest;
                    if (!double.TryParse(dataGridView.SelectedCells[0].EditedFormattedValue.ToString(), out dblTest))
                    {
                        if (PubFuction.DecimalOK(dataGridView.SelectedCells[0].EditedFormattedValue.ToString(), true, -9999999999.99, 9999999999.99, 13, false))
                        {
                            dataGridView.SelectedCells[0].Value = null;
                            dataGridView.CancelEdit();
                            dataGridView.ClearSelection();
                        }
                        return;
                    }
                }
                // A subject number that fails the Voucher_SubjectID check has its edit cancelled,
                // and the earlier value stays.
                if (col == (int)VoucherDataColumn.subjectno && !PubFuction.AllOK(dataGridView.SelectedCells[0].EditedFormattedValue.ToString(), VoucherCheck.Voucher_SubjectID.GetHashCode(), false))
                {
                    dataGridView.CancelEdit();
                    dataGridView.ClearSelection();
                }
                else
                {
                    if (col == (int)VoucherDataColumn.subjectname)
                    {
                        // Subject names that start with these three prefixes are refused on the
                        // voucher. The cell is cleared and a message is shown.
                        if (dataGridView.SelectedCells[0].EditedFormattedValue.ToString().StartsWith("应收账款明细")
                            || dataGridView.SelectedCells[0].EditedFormattedValue.ToString().StartsWith("原材料明细")
                            || dataGridView.SelectedCells[0].EditedFormattedValue.ToString().StartsWith("库存商品明细"))
                        {
                            XtraMessageBox.Show("此句当前不支持在凭证上做分录，请到出库单或调整单上录入！");
                            dataGridView.Rows[row].Cells[col].Value = null;
                            dataGridView.CancelEdit();
                            dataGridView.ClearSelection();
                            return;
                        }
                    }
                    // Columns past index 3 are handled as amount columns here. Quantity and unit
                    // price are handled in the else branch below.
                    if (col > 3)
                    {
                        // Typing "-" fills the cell with the amount that balances the voucher.
                        if (dataGridView.SelectedCells[0].EditedFormattedValue.ToString() == "-")
                        {
                            // The cell is cleared before the totals are summed, so its old value
                            // is not counted. Each amount must parse as Int64, which holds for the
                            // hundredths strings this method stores.
                            dataGridView.SelectedCells[0].Value = null;
                            long dblBorrowSumTotal = 0;
                            long dblLoanSumTotal = 0;

                            foreach (DataGridViewRow dr in dataGridView.Rows)
                            {
                                dblBorrowSumTotal += dr.Cells[(int)VoucherDataColumn.borrowsum].Value == null ? 0 : Int64.Parse(dr.Cells[(int)VoucherDataColumn.borrowsum].Value.ToString());
                                dblLoanSumTotal += dr.Cells[(int)VoucherDataColumn.loansum].Value == null ? 0 : Int64.Parse(dr.Cells[(int)VoucherDataColumn.loansum].Value.ToString());
                            }
                            // 如果要在改有借方录入,通过借贷的差算出来
                            dblBorrowSumTotal = dblLoanSumTotal - dblBorrowSumTotal;



                            // With debit total 15000 and credit total 20000, the difference is
                            // 5000. A debit cell gets "5000", and a zero difference leaves it
                            // empty.
                            if (col == (int)VoucherDataColumn.borrowsum)//借
                            {
                                // This reads the next column as the row's credit cell, so the
                                // column order must place credit right after debit.
                                if (dataGridView.Rows[dataGridView.SelectedCells[0].RowIndex].Cells[dataGridView.SelectedCells[0].ColumnIndex + 1].Value == null)
                                    dataGridView.SelectedCells[0].Value = dblBorrowSumTotal == 0 ? null : dblBorrowSumTotal.ToString();
                            }
                            else if (col == (int)VoucherDataColumn.loansum)//贷
                            {
                                // The previous column is read as the debit cell. Because the
                                // difference is credit minus debit, it is negated here: debits of
                                // 20000 against credits of 15000 give -5000, and the credit cell
                                // gets "5000".
                                if (dataGridView.Rows[dataGridView.SelectedCells[0].RowIndex].Cells[dataGridView.SelectedCells[0].ColumnIndex - 1].Value == null)
                                {
                                    dataGridView.SelectedCells[0].Value = dblBorrowSumTotal == 0 ? null : (-dblBorrowSumTotal).ToString();
                                    if (dataGridView.SelectedCells[0].Value != null
                                         && dataGridView.Rows[row].Cells[(int)VoucherDataColumn.quantity].Value != null
                                         && dataGridView.Rows[row].Cells[(int)VoucherDataColumn.quantity].Value.ToString() != "")
                                    {
                                        // The stored amount is in hundredths, so it is divided by
                                        // 100 before dividing by quantity. For "5000" and a
                                        // quantity of 4, the unit price is 50 / 4 = 12.5.
                                        dataGridView.Rows[row].Cells[(int)VoucherDataColumn.unitprice].Value = Math.Round(Double.Parse(dataGridView.SelectedCells[0].Value.ToString()), 2) / 100 / Double.Parse(dataGridView.Rows[row].Cells[(int)VoucherDataColumn.quantity].Value.ToString());
                                    }
                                }
                            }
                            dataGridView.CancelEdit();
                            return;
                        }
                        double dblTest;
                        // Amount text that does not parse as double always returns. When DecimalOK
                        // accepts it, the edit is cancelled and the stored value has its separator
                        // and leading zeros removed.
                        if (!double.TryParse(dataGridView.SelectedCells[0].EditedFormattedValue.ToString(), out dblTest))
                        {
                            if (PubFuction.DecimalOK(dataGridView.SelectedCells[0].EditedFormattedValue.ToString(), true, -9999999999.99, 9999999999.99, 13, false))
                            {
                                dataGridView.CancelEdit();
                                if (dataGridView.SelectedCells[0].Value != null)
                                    dataGridView.SelectedCells[0].Value = dataGridView.SelectedCells[0].Value.ToString().Replace(Manager.DecimalSeparator, "").TrimStart('0');
                            }
                            return;
                        }
                        // When only debit is filled and a quantity exists, unit price is the typed
                        // amount divided by quantity, rounded to 2 places. Here the typed text is
                        // not yet in hundredths: 100 with a quantity of 3 gives 33.33.
                        if (col == (int)VoucherDataColumn.borrowsum)
                        {
                            if (dataGridView.Rows[dataGridView.SelectedCells[0].RowIndex].Cells[dataGridView.SelectedCells[0].ColumnIndex + 1].Value == null
                                && dataGridView.Rows[row].Cells[(int)VoucherDataColumn.quantity].Value != null
                                && dataGridView.Rows[row].Cells[(int)VoucherDataColumn.quantity].Value.ToString() != "")
                            {
                                dataGridView.Rows[row].Cells[(int)VoucherDataColumn.unitprice].Value = Math.Round(double.Parse(dataGridView.CurrentCell.EditedFormattedValue.ToString()) / Double.Parse(dataGridView.Rows[row].Cells[(int)VoucherDataColumn.quantity].Value.ToString()), 2);
                            }
                        }
                        if (col == (int)VoucherDataColumn.loansum)
                        {
                            if (dataGridView.Rows[dataGridView.SelectedCells[0].RowIndex].Cells[dataGridView.SelectedCells[0].ColumnIndex - 1].Value == null
                                && dataGridView.Rows[row].Cells[(int)VoucherDataColumn.quantity].Value != null
                                && dataGridView.Rows[row].Cells[(int)VoucherDataColumn.quantity].Value.ToString() != "")
                            {
                                dataGridView.Rows[row].Cells[(int)VoucherDataColumn.unitprice].Value = Math.Round(double.Parse(dataGridView.CurrentCell.EditedFormattedValue.ToString()) / Double.Parse(dataGridView.Rows[row].Cells[(int)VoucherDataColumn.quantity].Value.ToString()), 2);
                            }
                        }
                        // A row may carry only one side. An amount typed while the other side
                        // already holds a value is cancelled and cleared.
                        if (col == (int)VoucherDataColumn.borrowsum)
                        {
                            if (dataGridView.Rows[row].Cells[(int)VoucherDataColumn.loansum].Value != null)
                            {
                                dataGridView.CancelEdit();
                                dataGridView.SelectedCells[0].Value = null;
                                return;
                            }
                        }
                        else
                        {
                            if (dataGridView.Rows[row].Cells[(int)VoucherDataColumn.borrowsum].Value != null)
                            {
                                dataGridView.CancelEdit();
                                dataGridView.SelectedCells[0].Value = null;
                                return;
                            }
                        }

                        // Converts to hundredths by appending "00" and cutting after two decimals.
                        // For 12.5, "12.500" becomes "12.50" and then "1250". For 12, "1200" has
                        // no separator and stays. For 0.5, "0.500" becomes "050", which parses as
                        // 50.
                        string value = dblTest.ToString();
                        value += "00";
                        if (value.IndexOf(Manager.DecimalSeparator) > 0)
                        {
                            value = value.Substring(0, value.IndexOf(Manager.DecimalSeparator) + 3);
                        }
                        // Cancelling first discards the editor's text, so the converted value
                        // written next is what the cell keeps. A zero result leaves the cell
                        // empty.
                        dataGridView.CancelEdit();

                        value = long.Parse(value.Replace(Manager.DecimalSeparator, "")).ToString();
                        dataGridView.CurrentCell.Value = float.Parse(value) == 0 ? null : value.ToString().TrimStart('0');

                    }
                    else
                    {
                        // Quantity and unit price are stored rounded to 2 places, and the editor
                        // is shown in "0.00" form.
                        if (col == (int)VoucherDataColumn.quantity)
                        {
                            dataGridView.Rows[row].Cells[(int)VoucherDataColumn.quantity].Value = Math.Round(Double.Parse(dataGridView.CurrentCell.EditedFormattedValue.ToString()), 2);
                            dataGridView.EditingControl.Text = Math.Round(Double.Parse(dataGridView.CurrentCell.EditedFormattedValue.ToString()), 2).ToString("0.00");
                            // With both values present, the product becomes the debit amount in
                            // hundredths and credit is cleared. A quantity of 3 at 12.5 gives
                            // 37.50, stored as "3750". Without a unit price, the method returns
                            // before the change check.
                            if (dataGridView.Rows[row].Cells[(int)VoucherDataColumn.unitprice].Value != null && dataGridView.Rows[row].Cells[(int)VoucherDataColumn.unitprice].Value.ToString() != "")
                            {
                                dataGridView.Rows[row].Cells[(int)VoucherDataColumn.borrowsum].Style.Font = new System.Drawing.Font("宋体", 12, FontStyle.Bold);
                                dataGridView.Rows[row].Cells[(int)VoucherDataColumn.borrowsum].Value = _Trimmer(Math.Round(Double.Parse(dataGridView.CurrentCell.EditedFormattedValue.ToString()) * Double.Parse(dataGridView.Rows[row].Cells[(int)VoucherDataColumn.unitprice].Value.ToString()), 2).ToString("0.00"));
                                dataGridView.Rows[row].Cells[(int)VoucherDataColumn.loansum].Value = null;
                            }
                            else
                            {
                                return;
                            }
                        }
                        else if (col == (int)VoucherDataColumn.unitprice)
                        {
                            dataGridView.Rows[row].Cells[(int)VoucherDataColumn.unitprice].Value = Math.Round(Double.Parse(dataGridView.CurrentCell.EditedFormattedValue.ToString()), 2);
                            dataGridView.EditingControl.Text = Math.Round(Double.Parse(dataGridView.CurrentCell.EditedFormattedValue.ToString()), 2).ToString("0.00");
                            // Same as the quantity case with the roles swapped. Without a
                            // quantity, nothing is derived and the method returns.
                            if (dataGridView.Rows[row].Cells[(int)VoucherDataColumn.quantity].Value != null && dataGridView.Rows[row].Cells[(int)VoucherDataColumn.quantity].Value.ToString() != "")
                            {
                                dataGridView.Rows[row].Cells[(int)VoucherDataColumn.borrowsum].Style.Font = new System.Drawing.Font("宋体", 12, FontStyle.Bold);
                                dataGridView.Rows[row].Cells[(int)VoucherDataColumn.borrowsum].Value = _Trimmer(Math.Round(Double.Parse(dataGridView.CurrentCell.EditedFormattedValue.ToString()) * Double.Parse(dataGridView.Rows[row].Cells[(int)VoucherDataColumn.quantity].Value.ToString()), 2).ToString("0.00"));
                                dataGridView.Rows[row].Cells[(int)VoucherDataColumn.loansum].Value = null;
                            }
                            else
                            {
                                return;
                            }
                        }
                    }

                    // Only a typed text that differs from the stored value marks the voucher as
                    // having input.
                    if (dataGridView.SelectedCells[0].EditedFormattedValue.ToString() != (dataGridView.SelectedCells[0].Value == null ? "" : dataGridView.SelectedCells[0].Value.ToString()))
                    {
                        isInPut = true;
                        btnSave.Enabled = true;
                        if (SavedData.UserName == Manager.admin || SavedData.UserPower.Split('|')[1].Substring(1, 1) != ((int)PrintStatus.印).ToString())
                        {
                            btnAudit.Enabled = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Turns a decimal string into a whole-number string in hundredths with leading zeros
        /// trimmed, or null when it is zero. "37.50" becomes "37.5000", then "37.50", then "3750".
        /// It also cancels any open edit on the grid.
        /// </summary>
        private object _Trimmer(object value)
        {
            string strVaue = value.ToString();

            strVaue += "00";
            // The cut keeps two digits after the separator and drops any further digits without
            // rounding.
            if (strVaue.IndexOf(Manager.DecimalSeparator) > 0)
            {
                strVaue = strVaue.Substring(0, strVaue.IndexOf(Manager.DecimalSeparator) + 3);
            }
            dataGridView.CancelEdit();
            strVaue = long.Parse(strVaue.Replace(Manager.DecimalSeparator, "")).ToString();
            // float.Parse on the integer string only tests for zero. The string returned comes
            // from the long.
            return float.Parse(strVaue) == 0 ? null : strVaue.ToString().TrimStart('0');
        }
        /// <summary>
        /// Scrolls so that the first newly added row is the first row displayed.
        /// </summary>
        private void dataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            dataGridView.FirstDisplayedScrollingRowIndex = dataGridView.Rows[e.RowIndex].Index;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // federalTax is reset on every save attempt, including ones refused below.
            federalTax = false;
            // Saving is refused when no grid edit has set isInPut. It is also refused when
            // CurPeriodStatus is zero or more, which the message reports as a closed accounting
            // period.
            if (!isInPut)
            {
                XtraMessageBox.Show("凭证未输入,保存失败");
                return;
            }            
            else if( Bean.Class.Public.SavedData.CurPeriodStatus >=0 ){
                XtraMessageBox.Show("当前会计账期间已关闭，保存失败");
                return;
            }
            else
            {
                save(true, false, false, true);
            }
        }
        }
}
