/*
 * Handles the voucher form's interactive events: editing cells in the entry grid bPVPPeyB80I
 * through pop-up pickers, adding, deleting and reordering rows, moving between entries, saving,
 * printing and saving as a template. Form fields carry state between handlers: lID is the id that
 * printing uses and that navigation moves, isInPut marks unsaved edits, and iALPP9E90Oo carries
 * the last clicked row to the context menu. Both navigation handlers change lID, clear both grids,
 * reset isInPut and then call dtpDate_TextChanged. The save path checks the date against
 * inkPPrP4AMB and the period status before it calls doSave.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Bean.Class.Bll;
using Bean.Class.Model;
using System.Data.OleDb;
using System.Data;
using Bean.Windows.Forms.Common;
using Bean.Windows.Forms.PrintSystem;
using Bean.Class.Public;
using Bean.Windows.Controls;
using EncodedText = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ;

namespace Bean.Windows.Forms
{
    public partial class xfrmCreateVoucher : DevExpress.XtraEditors.XtraForm
    {
        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // sText and ss are read from the current cell before the read-only check. If the
            // course dialog is cancelled, the cell is written back with its own value and tag.
            string sText = "";
            string ss = "";
            if (bPVPPeyB80I.CurrentCell != null && bPVPPeyB80I.CurrentCell.Value != null)
            {
                sText = bPVPPeyB80I.CurrentCell.Value.ToString();
            }
            if (bPVPPeyB80I.CurrentCell != null && bPVPPeyB80I.CurrentCell.Tag != null)
            {
                ss = bPVPPeyB80I.CurrentCell.Tag.ToString();
            }
            if (bPVPPeyB80I.ReadOnly == true) return;
            if (e.ColumnIndex == 0)
            {
                // Column 0 is locked while the xfmAbstract dialog is open and unlocked afterwards.
                // Its value changes only when the dialog returns OK.
                bPVPPeyB80I.Rows[e.RowIndex].Cells[0].ReadOnly = true;
                xfmAbstract frm = new xfmAbstract();
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    bPVPPeyB80I.Rows[e.RowIndex].Cells[0].Value = frm.strMemo;
                }

                bPVPPeyB80I.Rows[e.RowIndex].Cells[0].ReadOnly = false;
            }

            if (e.ColumnIndex == 1)
            {
                string auxi = "";
                xfrmCourseSelect frm = new xfrmCourseSelect();
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // The visible text joins the course id and name with a separator. The tag
                    // keeps the id with a different suffix, so the cell carries both a display
                    // form and a key form.
                    sText = frm.strCourseID + EncodedText.eTePQhoYB7L(732) + frm.strCourseName;
                    ss = frm.strCourseID + EncodedText.eTePQhoYB7L(43948);
                    auxi = frm.strAuxiliary;
                    // When the picked course matches this flag, column 1 narrows to 200,
                    // Ys0PEwQ2ssd and columns 2 and 3 are shown, and cells 2 and 3 of the selected
                    // row become editable. Otherwise those two cells are locked, so quantity-style
                    // input follows the course choice.
                    if (frm.strIsNumAuxi.ToUpper() == EncodedText.eTePQhoYB7L(574))
                    {
                        bPVPPeyB80I.Columns[1].Width = 200;
                        Ys0PEwQ2ssd.Visible = true;
                        bPVPPeyB80I.Columns[2].Visible = true;
                        bPVPPeyB80I.Columns[3].Visible = true;
                        bPVPPeyB80I.Rows[bPVPPeyB80I.SelectedCells[0].RowIndex].Cells[2].ReadOnly = false;
                        bPVPPeyB80I.Rows[bPVPPeyB80I.SelectedCells[0].RowIndex].Cells[3].ReadOnly = false;
                    }
                    else
                    {
                        bPVPPeyB80I.Rows[bPVPPeyB80I.SelectedCells[0].RowIndex].Cells[2].ReadOnly = true;
                        bPVPPeyB80I.Rows[bPVPPeyB80I.SelectedCells[0].RowIndex].Cells[3].ReadOnly = true;
                    }

                }

                // The full course list from GetAllCourse is handed to capudvF1m7 together with 1,
                // and this runs whether or not the dialog returned OK.
                List<string> ss1 = h7cPPnhu6g4.GetAllCourse();
                bPVPPeyB80I.capudvF1m7(1, ss1);
                // Commas and spaces are trimmed first, so an auxiliary string such as " , , "
                // counts as blank and getSS1 is skipped. When getSS1 does run, it may rewrite both
                // sText and ss through ref before they are stored.
                if (auxi.Trim().Trim(new char[] { ',' }).Trim() != "" && auxi != EncodedText.eTePQhoYB7L(568))
                {
                    getSS1(auxi, "", ref sText, ref ss);
                }

                bPVPPeyB80I.V3pu7IiFdL(sText);
                bPVPPeyB80I.CurrentCell.Tag = ss;
                bPVPPeyB80I.CurrentCell.Value = sText;
            }
        }

        private void OnPrint(object sender, EventArgs e)
        {
            // Printing is refused while lID is 0 or edits are unsaved, so only a stored entry is
            // sent to PrintVoucher.
            if (lID == 0 || isInPut == true)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(EncodedText.eTePQhoYB7L(43956));
                return;
            }
            List<long> params2 = new List<long>();
            params2.Add(lID);
            xZpPPYM6EOO.PrintVoucher(params2);
        }

        private void OnSave(object sender, EventArgs e)
        {
            savedate = this.zK9PP0URyNB.Text.ToString();
            if (savedate != "")
            {
                // The date text is split on '-' and its first two parts are joined into one
                // number, in the form yyyyMM, which is then compared with inkPPrP4AMB. An earlier
                // period is rejected, and so is a year part greater than the first four characters
                // of inkPPrP4AMB.
                string[] strDate = savedate.Split('-');
                if (int.Parse(strDate[0] + strDate[1]) < int.Parse(inkPPrP4AMB))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(EncodedText.eTePQhoYB7L(85494));
                    return;
                }
                else if (int.Parse(strDate[0].ToString()) > int.Parse(inkPPrP4AMB.Substring(0, 4)))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(EncodedText.eTePQhoYB7L(85528));
                    return;
                }
            }
            else
            {
                DateTime parsedDate;
                // This branch runs only when the date text is empty. The TryParse failure then
                // shows the prompt and stops the save.
                if (!System.DateTime.TryParse(this.zK9PP0URyNB.Text.ToString(), out parsedDate))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请输入凭证日期！");
                    return;
                }
                string[] strDate = parsedDate.ToString(EncodedText.eTePQhoYB7L(10422)).Split('-');
                if (int.Parse(strDate[0] + strDate[1]) < int.Parse(inkPPrP4AMB))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(EncodedText.eTePQhoYB7L(85494));
                    return;
                }
            }
            // When nothing is being input and asstsList is empty, the save stops. A non-negative
            // CurPeriodStatus also blocks saving.
            if (isInPut == false && asstsList.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(EncodedText.eTePQhoYB7L(43434));
                return;
            }
            if (SavedData.CurPeriodStatus >= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(EncodedText.eTePQhoYB7L(43976));
                return;
            }
            if (isLoading)
            {
                // While loading, a successful save reloads the data through LoadVoucherData.
                // Otherwise a successful save closes the dialog with OK, and doSave gets different
                // first-flag values on the two paths.
                if (doSave(true, true, false, true))
                {
                    LoadVoucherData();
                }
            }
            else
            {
                if (doSave(false, true, false, true) && asstsList != null)
                    this.DialogResult = DialogResult.OK;
            }
        }

        private void OnAppend(object sender, EventArgs e)
        {
            if (bPVPPeyB80I.ReadOnly == false)
            {
                // Appending marks the form dirty and enables FExPExOmM1B. mdePPGoiii9 is enabled
                // only for one user name or when the second character of the second '|'-separated
                // part of UserPower differs from the constant. UserPower must therefore hold a '|'
                // unless the name matches, because || short-circuits.
                isInPut = true;
                FExPExOmM1B.Enabled = true;
                if (SavedData.UserName == EncodedText.eTePQhoYB7L(3040) || SavedData.UserPower.Split('|')[1].Substring(0x1, 0x1) != EncodedText.eTePQhoYB7L(568))
                {
                    mdePPGoiii9.Enabled = true;
                }
                // The sender's control name picks the action. One sets lfmPEEGQZyx to
                // GetMaxVoucherNum + 1, so a maximum of 12 gives 13. The other reformats the date
                // into inkPPrP4AMB and K2mPPm9f0Id.
                if ((sender as Control).Name == EncodedText.eTePQhoYB7L(21580))
                {
                    lfmPEEGQZyx.Text = (h7cPPnhu6g4.GetMaxVoucherNum(oSgPPK49xQg.Text, inkPPrP4AMB) + 1).ToString();
                }
                else if ((sender as Control).Name == EncodedText.eTePQhoYB7L(21408))
                {
                    inkPPrP4AMB = System.DateTime.Parse(zK9PP0URyNB.Text).ToString(EncodedText.eTePQhoYB7L(38536));
                    K2mPPm9f0Id.Text = System.DateTime.Parse(zK9PP0URyNB.Text).ToString(EncodedText.eTePQhoYB7L(44006));
                }
            }
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Grid data errors are swallowed instead of thrown. An error on the row just above the
            // last one adds a row, which keeps a spare row below it.
            e.ThrowException = false;
            if (e.RowIndex == bPVPPeyB80I.Rows.Count - 2)
            {
                bPVPPeyB80I.Rows.Add(1);
            }
        }

        private void OnNavigate(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // lID moves to the entry after its position in iV, or stays put at the last position.
            // If lID is not found, IndexOf gives -1 and lID is left unchanged.
            int i = iV.IndexOf(lID);
            if (i <= iV.Count && i >= 0)
            {
                if (i < iV.Count - 0x1)
                    lID = lID = iV[i + 0x1];
                else
                    lID = lID = iV[i];
            }
            FExPExOmM1B.Enabled = false;
            mdePPGoiii9.Enabled = false;
            ivxPEbPodpc.Visible = false;
            kaOPEkhtZrw.Enabled = true;
            bPVPPeyB80I.ReadOnly = false;
            btn.Focus();
            btn.Select();
            bPVPPeyB80I.Rows.Clear();
            y83PPB1Sr5L.Rows.Clear();
            isInPut = false;
            // dtpDate_TextChanged is called with null sender and args, so that handler must accept
            // nulls.
            dtpDate_TextChanged(null, null);
        }

        private void OnInsert(object sender, EventArgs e)
        {
            if (iV.Count == 0)
            {
                return;
            }
            int i = iV.IndexOf(lID);
            int k = 0;
            // Unsaved input triggers a Yes/No/Cancel prompt. Cancel aborts the move, Yes saves and
            // aborts if doSave fails, and No moves on and drops the edits. k becomes 1 only after
            // a successful save.
            if (isInPut)
            {
                DialogResult idf2 = DevExpress.XtraEditors.XtraMessageBox.Show(EncodedText.eTePQhoYB7L(43882), EncodedText.eTePQhoYB7L(1070), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (idf2 != DialogResult.Cancel)
                {
                    if (idf2 == DialogResult.Yes)
                    {
                        if (!doSave(true, false, false, true))
                        {
                            return;
                        }
                        k = 1;
                    }
                }
                else
                {
                    return;
                }
            }

            Button btn = (Button)sender;
            // The button name selects one of four moves: the first entry of iV, one step back, one
            // step forward, or the last entry. The step-back branch refuses at position 0 and the
            // step-forward branch refuses at the last position.
            if (btn.Name == EncodedText.eTePQhoYB7L(44026))
            {
                lID = iV[0];
            }
            else if (btn.Name == EncodedText.eTePQhoYB7L(44046))
            {
                if (i == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(EncodedText.eTePQhoYB7L(85558));
                    return;
                }
                // Here i is either positive or -1, because 0 returned above. With i = -1, Count =
                // 5 and k = 1, the index is 5 - 1 - 1 = 3.
                lID = iV[i > 0 ? i - 1 : iV.Count - 1 - k];
            }
            else if (btn.Name == EncodedText.eTePQhoYB7L(21916))
            {
                if (i == iV.Count - 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(EncodedText.eTePQhoYB7L(85580));
                    return;
                }
                // With i = -1 (lID not in iV) this yields i + 1 = 0, which is the first entry.
                lID = iV[i < iV.Count - 1 ? i + 1 : i];
            }
            else if (btn.Name == EncodedText.eTePQhoYB7L(44068))
            {
                lID = iV[iV.Count - 1];
            }

            FExPExOmM1B.Enabled = false;
            mdePPGoiii9.Enabled = false;
            ivxPEbPodpc.Visible = false;
            kaOPEkhtZrw.Enabled = true;
            bPVPPeyB80I.ReadOnly = false;
            btn.Focus();
            btn.Select();
            bPVPPeyB80I.Rows.Clear();
            y83PPB1Sr5L.Rows.Clear();
            isInPut = false;
            dtpDate_TextChanged(null, null);
        }

        private void InsertRow_Click(object sender, EventArgs e)
        {
            if (bPVPPeyB80I.SelectedCells.Count > 0 && bPVPPeyB80I.ReadOnly == false)
            {
                int i = bPVPPeyB80I.CurrentCell.RowIndex;
                int j = bPVPPeyB80I.CurrentCell.ColumnIndex;
                // A blank row is inserted at the selected row's index, pushing that row down. The
                // current cell is then set to column 0 of the old current index, which is the new
                // blank row, and editing starts without selecting the text.
                bPVPPeyB80I.Rows.Insert(bPVPPeyB80I.SelectedCells[0].RowIndex, 1);
                bPVPPeyB80I.CurrentCell = bPVPPeyB80I.Rows[i].Cells[0];
                bPVPPeyB80I.BeginEdit(false);
            }
        }

        private void DelRow_Click(object sender, EventArgs e)
        {

            // The last grid row can never be deleted. Deleting asks for confirmation only if
            // column 0 has non-blank text or any of columns 1 to 5 is non-null.
            if (bPVPPeyB80I.SelectedCells.Count > 0 && bPVPPeyB80I.ReadOnly == false && bPVPPeyB80I.SelectedCells[0].RowIndex != bPVPPeyB80I.Rows.Count - 1)
            {
                int curRowIndex = bPVPPeyB80I.SelectedCells[0].RowIndex;
                if ((bPVPPeyB80I.Rows[curRowIndex].Cells[0].Value != null && !string.IsNullOrWhiteSpace(bPVPPeyB80I.Rows[curRowIndex].Cells[0].Value.ToString()))
                    || bPVPPeyB80I.Rows[curRowIndex].Cells[1].Value != null
                    || bPVPPeyB80I.Rows[curRowIndex].Cells[2].Value != null
                    || bPVPPeyB80I.Rows[curRowIndex].Cells[3].Value != null
                    || bPVPPeyB80I.Rows[curRowIndex].Cells[4].Value != null
                    || bPVPPeyB80I.Rows[curRowIndex].Cells[5].Value != null)
                {
                    if (DialogResult.Yes != DevExpress.XtraEditors.XtraMessageBox.Show(EncodedText.eTePQhoYB7L(85604), EncodedText.eTePQhoYB7L(30060), MessageBoxButtons.YesNo))
                    {
                        return;
                    }
                }
                int i = bPVPPeyB80I.CurrentCell.RowIndex;
                bPVPPeyB80I.Rows.RemoveAt(bPVPPeyB80I.SelectedCells[0].RowIndex);
                // The grid is kept at six or more rows: deleting one of six leaves five, and one
                // blank row is added back.
                if (bPVPPeyB80I.Rows.Count < 6)
                {
                    bPVPPeyB80I.Rows.Add(1);
                }
                // Focus moves to the row above the deleted one, or to row 0 when the first row was
                // removed.
                bPVPPeyB80I.CurrentCell = bPVPPeyB80I.Rows[i - 1 < 0 ? 0 : i - 1].Cells[0];
                bPVPPeyB80I.BeginEdit(false);

                // Debit (column 4) and credit (column 5) are totalled as whole numbers with
                // long.Parse. Every non-null cell must therefore hold an integer string, or the
                // parse throws.
                long debitTotal = 0, creditTotal = 0;
                foreach (DataGridViewRow dgvr in bPVPPeyB80I.Rows)
                {
                    debitTotal += dgvr.Cells[0x4].Value == null ? 0 : long.Parse(dgvr.Cells[0x4].Value.ToString());
                    creditTotal += dgvr.Cells[0x5].Value == null ? 0 : long.Parse(dgvr.Cells[0x5].Value.ToString());
                }
                // A zero total is shown as an empty cell. The caption in cell 0 is rewritten only
                // when both totals are non-zero.
                y83PPB1Sr5L.Rows[0].Cells[1].Value = debitTotal == 0 ? null : debitTotal.ToString();
                y83PPB1Sr5L.Rows[0].Cells[2].Value = creditTotal == 0 ? null : creditTotal.ToString();
                if (y83PPB1Sr5L.Rows[0].Cells[1].Value != null && y83PPB1Sr5L.Rows[0].Cells[2].Value != null)
                {
                    if (y83PPB1Sr5L.Rows[0].Cells[1].Value.ToString() == y83PPB1Sr5L.Rows[0].Cells[2].Value.ToString())
                    {
                        // The amounts are held in hundredths. When the totals balance at 12345,
                        // the decimal 123.45 is passed to Rmb.CmycurD and appended to the prefix.
                        y83PPB1Sr5L.Rows[0].Cells[0].Value = EncodedText.eTePQhoYB7L(43306) + Rmb.CmycurD(decimal.Parse(y83PPB1Sr5L.Rows[0].Cells[1].Value.ToString()) / 100);
                    }
                    else
                    {
                        y83PPB1Sr5L.Rows[0].Cells[0].Value = EncodedText.eTePQhoYB7L(43306);
                    }
                }
            }
        }

        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The row index is remembered here because the context-menu handler has no row
            // argument of its own.
            iALPP9E90Oo = e.RowIndex;
        }

        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Moving up removes the clicked row and reinserts it one index higher, as long as
                // it is not row 0. Moving down lifts the following row above the clicked one, but
                // never the grid's new-row placeholder. Any exception during the move is ignored.
                if (e.ClickedItem.Text == EncodedText.eTePQhoYB7L(85638) && iALPP9E90Oo > 0)
                {
                    DataGridViewRow dvr = bPVPPeyB80I.Rows[iALPP9E90Oo];
                    bPVPPeyB80I.Rows.RemoveAt(iALPP9E90Oo);
                    bPVPPeyB80I.Rows.Insert(iALPP9E90Oo - 1, dvr);
                }
                if (e.ClickedItem.Text == EncodedText.eTePQhoYB7L(85650) && iALPP9E90Oo >= 0 && iALPP9E90Oo + 1 < bPVPPeyB80I.Rows.Count && !bPVPPeyB80I.Rows[iALPP9E90Oo + 1].IsNewRow)
                {
                    DataGridViewRow dvr = bPVPPeyB80I.Rows[iALPP9E90Oo + 1];
                    bPVPPeyB80I.Rows.RemoveAt(iALPP9E90Oo + 1);
                    bPVPPeyB80I.Rows.Insert(iALPP9E90Oo, dvr);
                }
            }
            catch
            {
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The dialog receives the current text with the fixed prefix cut off, so
            // kaOPEkhtZrw.Text must be at least as long as that prefix. On OK the text is rebuilt
            // from the saved Creater setting and the form is marked dirty.
            xfrmCreater frm = new xfrmCreater(kaOPEkhtZrw.Text.Substring(EncodedText.eTePQhoYB7L(43294).Length).Trim());
            if (DialogResult.OK == frm.ShowDialog(this))
            {
                this.kaOPEkhtZrw.Text = EncodedText.eTePQhoYB7L(43294) + Properties.Settings.Default.Creater;
                isInPut = true;
                FExPExOmM1B.Enabled = true;
            }
        }

        private void txtNo_Validating(object sender, CancelEventArgs e)
        {
            // Setting e.Cancel keeps focus in the control until dmbPPzvKvsb.Text passes NumOK with
            // these bounds.
            if (!PubFuction.NumOK(dmbPPzvKvsb.Text, 4, true, 0, 999, false))
                e.Cancel = true;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // A repaint is forced once the form is first shown.
            Invalidate();
        }

        private List<int> GetMonthsBetween()
        {
            List<int> list = new List<int>();
            // The start is the month after CurPeriod. The end is built from CurPeriod's first four
            // characters. Each month with start < end adds its day count, and the list stays empty
            // if start is not before end.
            DateTime FStartDate = DateTime.Parse(SavedData.CurPeriod.Insert(4, EncodedText.eTePQhoYB7L(5564)) + EncodedText.eTePQhoYB7L(34648)).AddMonths(1);
            DateTime FEndDate = DateTime.Parse(SavedData.CurPeriod.Substring(0, 4) + EncodedText.eTePQhoYB7L(43316));
            while (FStartDate < FEndDate)
            {
                list.Add(getMonthMaxDay(FStartDate));
                FStartDate = FStartDate.AddMonths(1);
            }
            return list;
        }

        private int getMonthMaxDay(DateTime CurrDate)
        {
            // AddDays(1 - Day) moves to day 1, so day 17 moves back 16 days. Adding a month and
            // then subtracting a day lands on the month's last day, for example 30.
            DateTime FirstDate = CurrDate.AddDays(1 - CurrDate.Day);
            DateTime SecondDate = FirstDate.AddMonths(1);
            return int.Parse(SecondDate.AddDays(-1).ToString(EncodedText.eTePQhoYB7L(5570)));
        }

        private void txtMemo_RightToLeftChanged(object sender, EventArgs e)
        {

        }

        private void cmbType_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {

        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            // The entry is saved first and the template dialog opens only if that save succeeds.
            // After a template is created and ID is set, the entry is saved again with other
            // flags.
            if (doSave(true, false, true, false))
            {
                BllVoucher bllVoucher = new BllVoucher();
                BllVoucherTemplate bllTemplate = new BllVoucherTemplate();
                Bean.Windows.Forms.frmVoucher.xfrmCreateVoucherTemplate frm = new Bean.Windows.Forms.frmVoucher.xfrmCreateVoucherTemplate();
                frm.ShowDialog(this);
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)//创建了模板
                {
                    if (ID != null)//最新的不为空
                    {
                        doSave(true, false, true, true);
                        List<utVoucher> list = bllVoucher.GetLastTimeTemplate();
                        // If the most recent entry from GetLastTimeTemplate has status -1, the
                        // template loaded by ID gets that entry's ID as its VID and is updated.
                        if (list != null && list[0].status == -1)
                        {
                            utVouchertpl model = bllTemplate.GetVoucherTemplateByID(long.Parse(ID));
                            if (model != null)
                            {
                                model.VID = list[0].ID;
                                bllTemplate.UpdateTemplate(model);
                            }
                        }

                    }
                }
            }
        }

    }
}
