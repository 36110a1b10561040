// Voucher entry of the core xfrmCreateVoucher: the members its other fragments (left out of the build) gave it,
// ported to the core's controls. Grid columns: 0 摘要, 1 会计科目 (Tag "科目编码|辅助项ID"), 2 数量, 3 单价, 4 借方, 5 贷方.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms
{
    public partial class xfrmCreateVoucher
    {
        private long templateVoucherID;

        /// <summary>
        /// 显示凭证：lID 为 0 时为空白新凭证
        /// </summary>
        private void ShowVoucher()
        {
            isModified = false;
            voucher = new utVoucher();
            voucherLines = new List<utVoucherList>();
            if (lID != 0)
            {
                List<utVoucher> found = bllVoucher.GetVoucherByID(lID);
                if (found.Count > 0)
                {
                    voucher = found[0];
                    voucherLines = bllVoucher.GetVoucherListByVID(lID);
                }
                else
                {
                    lID = 0;
                }
            }
            int count = Math.Max(5, voucherLines.Count);
            gridEntries.Rows.Clear();
            if (count > 1)
            {
                gridEntries.Rows.Add(count - 1);
            }
            InitGrid(40);
            string creater = Properties.Settings.Default.Creater;
            if (lID != 0)
            {
                cmbWord.Text = voucher.cWord;
                spnNumber.Text = voucher.cNo.ToString();
                dateVoucher.Text = voucher.billDate.HasValue ? voucher.billDate.Value.ToString("yyyy-MM-dd") : "";
                txtAttachments.Text = (voucher.bill ?? 0).ToString();
                lblMakerValue.Text = string.IsNullOrEmpty(voucher.creater) ? creater : voucher.creater;
                lblAuditor.Text = "审核：" + voucher.chencker;
                lblPoster.Text = "记账：" + voucher.carryer;
                FillLines(voucherLines);
            }
            else
            {
                lblMakerValue.Text = string.IsNullOrEmpty(creater) ? SavedData.UserName : creater;
                lblAuditor.Text = "审核：";
                lblPoster.Text = "记账：";
                txtAttachments.Text = "0";
            }
            bool audited = (voucher.status ?? 0) > 0;
            bool fromAsset = (voucher.type ?? 0) > 0;
            allowEdit = !audited && !fromAsset && SavedData.CurPeriodStatus < 0;
            lblStatus.Text = lID == 0 ? "" : (audited ? "已审核" : "未审核");
            picStamp.Visible = audited;
            gridEntries.ReadOnly = !allowEdit;
            cmbWord.Enabled = spnNumber.Enabled = dateVoucher.Enabled = txtAttachments.Enabled = allowEdit;
            btnSave.Enabled = allowEdit;
            btnDelete.Enabled = lID != 0 && allowEdit;
            if (asstsList.Count > 0)
            {
                FillAssetLines();
            }
            if (isLoading)
            {
                LoadVoucherData();
            }
            CalcTotal();
            isInPut = isLoading || asstsList.Count > 0;
        }

        private void FillLines(List<utVoucherList> lines)
        {
            while (gridEntries.Rows.Count < lines.Count)
            {
                gridEntries.Rows.Add();
            }
            for (int i = 0; i < lines.Count; i++)
            {
                utVoucherList line = lines[i];
                DataGridViewRow row = gridEntries.Rows[i];
                string auxi = line.auxiID == null || line.auxiID == "0" ? "" : line.auxiID;
                row.Cells[0].Value = line.summary;
                row.Cells[1].Value = CourseText(line.cNum, auxi);
                row.Cells[1].Tag = line.cNum + "|" + auxi;
                if ((line.amount ?? 0) != 0)
                {
                    ShowQuantityColumns();
                    row.Cells[2].Value = line.amount;
                    row.Cells[3].Value = line.price;
                }
                row.Cells[4].Value = line.debit == 0 ? null : (object)line.debit;
                row.Cells[5].Value = line.credit == 0 ? null : (object)line.credit;
            }
        }

        private void ShowQuantityColumns()
        {
            gridEntries.Columns[1].Width = 200;
            gridEntries.Columns[2].Visible = true;
            gridEntries.Columns[3].Visible = true;
        }

        /// <summary>
        /// 科目单元格显示的文字："编码 全名_辅助编码 辅助名称"
        /// </summary>
        private string CourseText(string cNum, string auxi)
        {
            DataRow[] rows = bllVoucher.GetCourseByNum(cNum).Select();
            DataRow course = rows.FirstOrDefault(r => r["cNum"].ToString() == cNum);
            string text = course == null ? cNum : course["Text"].ToString();
            List<vwAuxiliary> auxiliaries = AuxiliaryBll.GetAuByCourseID(cNum) ?? new List<vwAuxiliary>();
            foreach (string id in auxi.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                vwAuxiliary aux = auxiliaries.FirstOrDefault(a => a.ID == id);
                if (aux != null)
                {
                    text += "_" + aux.code + " " + aux.name;
                }
            }
            return text;
        }

        /// <summary>
        /// 选择科目后选择辅助核算项目
        /// </summary>
        private bool SelectAuxiliary(string code, ref string display, ref string value)
        {
            DataRow course = bllVoucher.GetCourseByNum(code).Select().FirstOrDefault(r => r["cNum"].ToString() == code);
            if (course == null)
            {
                return false;
            }
            string auxi = course["Auxiliary"].ToString();
            display = course["Text"].ToString();
            value = code + "|";
            if (auxi.Trim().Trim(',').Trim() != "" && auxi != "0")
            {
                frmVoucherAuxi frmAuxi = new frmVoucherAuxi();
                frmAuxi.strAuxiID = auxi;
                frmAuxi.StartPosition = FormStartPosition.CenterParent;
                if (frmAuxi.ShowDialog(this) != DialogResult.OK)
                {
                    return false;
                }
                value = code + "|" + frmAuxi.strAuxiListID;
                display += "_" + frmAuxi.strAuxiListName.Replace(',', ' ');
                frmAuxi.Dispose();
            }
            if (course["isNumAuxi"].ToString() == "1" && gridEntries.CurrentRow != null)
            {
                ShowQuantityColumns();
            }
            return true;
        }

        private void gridEntries_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex > 0)
            {
                DataGridViewCell cell = gridEntries[0, e.RowIndex];
                if (cell.Value == null || string.IsNullOrWhiteSpace(cell.Value.ToString()))
                {
                    cell.Value = gridEntries[0, e.RowIndex - 1].Value;
                }
            }
        }

        /// <summary>
        /// 双击摘要单元格：选择常用摘要
        /// </summary>
        private void gridEntries_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 0 || e.RowIndex < 0 || gridEntries.ReadOnly)
            {
                return;
            }
            gridEntries.Rows[e.RowIndex].Cells[0].ReadOnly = true;
            xfmAbstract frm = new xfmAbstract();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                gridEntries.EndEdit();   // .NET ends the edit of a cell made read-only; Mono keeps its editor open (ended before the dialog, it leaves the keyboard nowhere)
                gridEntries.Rows[e.RowIndex].Cells[0].Value = frm.strMemo;
            }
            gridEntries.Rows[e.RowIndex].Cells[0].ReadOnly = false;
        }

        private void gridEntries_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            isModified = true;
            isInPut = true;
            if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
            {
                DataGridViewRow row = gridEntries.Rows[e.RowIndex];
                double amount, price;
                if (double.TryParse(Convert.ToString(row.Cells[2].Value), out amount) && double.TryParse(Convert.ToString(row.Cells[3].Value), out price))
                {
                    row.Cells[row.Cells[5].Value != null ? 5 : 4].Value = Math.Round(amount * price, 2);
                }
            }
            if (e.ColumnIndex >= 4)
            {
                CalcTotal();
            }
        }

        private void gridEntries_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        private static double CellAmount(DataGridViewCell cell)
        {
            double value;
            return cell.Value != null && double.TryParse(cell.Value.ToString(), out value) ? value : 0;
        }

        /// <summary>
        /// 重新计算借贷合计
        /// </summary>
        private void CalcTotal()
        {
            decimal debit = 0, credit = 0;
            foreach (DataGridViewRow row in gridEntries.Rows)
            {
                debit += (decimal)CellAmount(row.Cells[4]);
                credit += (decimal)CellAmount(row.Cells[5]);
            }
            DataGridViewRow total = gridTotal.Rows[0];
            total.Cells[1].Value = debit == 0 ? null : (object)(double)debit;
            total.Cells[2].Value = credit == 0 ? null : (object)(double)credit;
            total.Cells[0].Value = debit != 0 && debit == credit ? "合计：" + Rmb.CmycurD(debit) : "合计：";
            gridTotal.Invalidate();
        }

        /// <summary>
        /// 保存凭证
        /// </summary>
        private bool SaveVoucher(bool notify, bool isTemplate = false)
        {
            bool keepMoney = !isTemplate || frmVoucher.xfrmCreateVoucherTemplate.SaveMoney;
            bool keepAuxiliary = !isTemplate || frmVoucher.xfrmCreateVoucherTemplate.SaveAuxiliary;
            gridEntries.EndEdit();
            decimal debitTotal = 0, creditTotal = 0;
            List<utVoucherList> lines = new List<utVoucherList>();
            foreach (DataGridViewRow row in gridEntries.Rows)
            {
                double debit = CellAmount(row.Cells[4]), credit = CellAmount(row.Cells[5]);
                if (row.Cells[1].Value == null && debit == 0 && credit == 0)
                {
                    continue;
                }
                string summary = row.Cells[0].Value == null ? "" : row.Cells[0].Value.ToString();
                if (summary != "" && !Common.PubFuction.AllOK(summary, 33, false))
                {
                    return false;
                }
                string tag = row.Cells[1].Tag == null ? "" : row.Cells[1].Tag.ToString();
                if (row.Cells[1].Value == null || tag == "")
                {
                    XtraMessageBox.Show("请选择来源科目。");
                    return false;
                }
                if (debit == 0 && credit == 0 && !isTemplate)
                {
                    XtraMessageBox.Show("至少需要录入借方或贷方任一项的金额。");
                    return false;
                }
                if (debit != 0 && credit != 0)
                {
                    XtraMessageBox.Show("一行记录里不能同时录入金额。");
                    return false;
                }
                string[] parts = tag.Split('|');
                string auxi = parts.Length > 1 && parts[1] != "0" ? parts[1] : "";
                if (bllVoucher.IsHaveChildCourse(parts[0]))
                {
                    XtraMessageBox.Show("第 " + (row.Index + 1) + " 行，请选择末级科目！");
                    return false;
                }
                if (auxi == "" && keepAuxiliary && CourseBll.IsHaveAuxiliary(parts[0]))
                {
                    XtraMessageBox.Show("第 " + (row.Index + 1) + " 行，该科目设有辅助核算，请选择辅助核算项目！");
                    return false;
                }
                debitTotal += (decimal)debit;
                creditTotal += (decimal)credit;
                lines.Add(new utVoucherList
                {
                    summary = summary,
                    cNum = parts[0],
                    auxiID = keepAuxiliary ? auxi : "",
                    debit = keepMoney ? debit : 0,
                    credit = keepMoney ? credit : 0,
                    amount = CellAmount(row.Cells[2]),
                    price = CellAmount(row.Cells[3])
                });
            }
            if (lines.Count == 0)
            {
                XtraMessageBox.Show("至少要录入一条借方或贷方的金额信息。");
                return false;
            }
            if (debitTotal != creditTotal && !isTemplate)
            {
                XtraMessageBox.Show("凭证借贷不平衡,请调整。");
                return false;
            }
            DateTime billDate = DateTime.Parse(dateVoucher.Text);
            string voucherPeriod = billDate.ToString("yyyyMM");
            long number = (long)spnNumber.Value;
            if (!isTemplate && bllVoucher.ifEXistsVoucherNum(cmbWord.Text, voucherPeriod, number, lID))
            {
                XtraMessageBox.Show("凭证号已存在，已经自动更换为系统建议的可用凭证号，或者您可以手工修改该凭证号。");
                spnNumber.Text = (bllVoucher.GetMaxVoucherNum(cmbWord.Text, voucherPeriod) + 1).ToString();
                return false;
            }
            long bill;
            utVoucher saved = new utVoucher
            {
                ID = isTemplate ? 0 : lID,
                cWord = cmbWord.Text,
                cNo = number,
                creater = lblMakerValue.Text,
                period = voucherPeriod,
                type = voucher.type ?? 0,
                bill = long.TryParse(txtAttachments.Text, out bill) ? bill : 0,
                billDate = billDate,
                createDate = DateTime.Now,
                status = isTemplate ? -1 : 0
            };
            long oldID = lID;
            if (!BllVoucher.CreateVoucher(saved, lines))
            {
                XtraMessageBox.Show("保存失败！");
                return false;
            }
            if (isTemplate)
            {
                templateVoucherID = saved.ID;
                return true;
            }
            int index = iV.IndexOf(oldID);
            if (index >= 0)
            {
                iV[index] = saved.ID;
            }
            else
            {
                iV.Add(saved.ID);
            }
            lID = saved.ID;
            voucher = saved;
            voucherLines = lines;
            isInPut = false;
            isModified = false;
            btnDelete.Enabled = true;
            lblStatus.Text = "未审核";
            OperateLogBll.CallOperateLog("凭证录入", oldID == 0 ? "新增凭证" : "修改凭证", cmbWord.Text + number);
            if (notify)
            {
                XtraMessageBox.Show("保存成功！");
            }
            return true;
        }

        /// <summary>
        /// 有未保存的修改时询问是否保存；返回 false 表示取消操作
        /// </summary>
        private bool ConfirmSave()
        {
            if (!isInPut || !isModified || !allowEdit)
            {
                return true;
            }
            DialogResult dr = XtraMessageBox.Show("该凭证信息发生了变化,需要保存吗？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.Cancel)
            {
                return false;
            }
            return dr == DialogResult.No || SaveVoucher(false);
        }

        private void NewVoucher()
        {
            lID = 0;
            ShowVoucher();
            spnNumber.Text = (bllVoucher.GetMaxVoucherNum(cmbWord.Text, period) + 1).ToString();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            if (SavedData.CurPeriodStatus >= 0)
            {
                XtraMessageBox.Show("当前会计期间账套已经结帐，不能增加凭证!");
                return;
            }
            if (ConfirmSave())
            {
                NewVoucher();
            }
        }

        /// <summary>
        /// 调用模板：载入所选模板凭证的分录
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            frmVoucher.xfrmCheckVoucherTemplate.VID = "";
            frmVoucher.xfrmCheckVoucherTemplate frm = new frmVoucher.xfrmCheckVoucherTemplate();
            if (frm.ShowDialog(this) != DialogResult.OK || string.IsNullOrEmpty(frmVoucher.xfrmCheckVoucherTemplate.VID) || !ConfirmSave())
            {
                return;
            }
            long vid = long.Parse(frmVoucher.xfrmCheckVoucherTemplate.VID);
            NewVoucher();
            List<utVoucher> template = bllVoucher.GetVoucherByID(vid);
            if (template.Count > 0)
            {
                cmbWord.Text = template[0].cWord;
                spnNumber.Text = (bllVoucher.GetMaxVoucherNum(cmbWord.Text, period) + 1).ToString();
            }
            FillLines(bllVoucher.GetVoucherListByVID(vid));
            CalcTotal();
            isInPut = isModified = true;
        }

        /// <summary>
        /// 存为模板：xfrmCreateVoucherTemplate 建立模板后，把本凭证存为模板凭证（status -1）并记入模板
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            frmVoucher.xfrmCreateVoucherTemplate frm = new frmVoucher.xfrmCreateVoucherTemplate();
            if (frm.ShowDialog(this) != DialogResult.OK || ID == null || !SaveVoucher(false, true))
            {
                return;
            }
            BllVoucherTemplate bllTemplate = new BllVoucherTemplate();
            utVouchertpl template = bllTemplate.GetVoucherTemplateByID(long.Parse(ID));
            if (template != null)
            {
                template.VID = templateVoucherID;
                bllTemplate.UpdateTemplate(template);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveVoucher(true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lID == 0 || XtraMessageBox.Show("确定要删除该凭证吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
            {
                return;
            }
            if (bllVoucher.UpdateVoucherStatus(lID, "-1"))
            {
                OperateLogBll.CallOperateLog("凭证录入", "删除凭证", voucher.cWord + voucher.cNo);
                int index = iV.IndexOf(lID);
                iV.Remove(lID);
                lID = iV.Count == 0 ? 0 : iV[Math.Min(Math.Max(index, 0), iV.Count - 1)];
                ShowVoucher();
            }
            else
            {
                XtraMessageBox.Show("删除失败");
            }
        }

        /// <summary>
        /// 在 iV 列表中移到第 index 张凭证
        /// </summary>
        private void MoveTo(int index)
        {
            if (iV.Count == 0 || !ConfirmSave())
            {
                return;
            }
            currentIndex = Math.Min(Math.Max(index, 0), iV.Count - 1);
            lID = iV[currentIndex];
            ShowVoucher();
        }

        private void Navigate_Click(object sender, EventArgs e)
        {
            int index = iV.IndexOf(lID);
            if (sender == btnFirst)
            {
                MoveTo(0);
            }
            else if (sender == btnPrev)
            {
                MoveTo(index < 0 ? iV.Count - 1 : index - 1);
            }
            else if (sender == btnNextRecord)
            {
                MoveTo(index < 0 ? iV.Count - 1 : index + 1);
            }
            else
            {
                MoveTo(iV.Count - 1);
            }
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            Navigate_Click(btnPrev, e);
        }

        /// <summary>
        /// 下一张：Excel 导入时保存本张并载入下一张
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (isLoading)
            {
                if (SaveVoucher(false))
                {
                    lID = 0;
                    ShowVoucher();
                }
                return;
            }
            Navigate_Click(btnNextRecord, e);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (lID == 0)
            {
                XtraMessageBox.Show("请先保存凭证！");
                return;
            }
            printer.ShowVoucherPreview(new List<long> { lID });
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            TabPage tp = Parent as TabPage;
            if (tp == null)
            {
                Close();
                return;
            }
            frmMain main = tp.FindForm() as frmMain;
            if (main != null && !main.HIsSaved(tp)) return; // asks before the page goes: while it goes, Mono's tab control points at it
            isInPut = false; // answered: frmMain's ControlRemoved needn't ask again
            tp.Parent.Select(); // Mono: focus left in a removed page reads a stale SelectedIndex
            tp.Parent.Controls.Remove(tp);
        }

        private void xfrmCreateVoucher_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && !ConfirmSave())
            {
                e.Cancel = true;
            }
        }

        private void lblMakerValue_Click(object sender, EventArgs e)
        {
            if (!allowEdit)
            {
                return;
            }
            xfrmCreater creater = new xfrmCreater(lblMakerValue.Text);
            if (creater.ShowDialog(this) == DialogResult.OK)
            {
                lblMakerValue.Text = Properties.Settings.Default.Creater;
            }
        }

        private void menuInsertRow_Click(object sender, EventArgs e)
        {
            if (allowEdit)
            {
                gridEntries.Rows.Insert(gridEntries.CurrentRow == null ? 0 : gridEntries.CurrentRow.Index, 1);
            }
        }

        private void menuDeleteRow_Click(object sender, EventArgs e)
        {
            if (allowEdit && gridEntries.CurrentRow != null)
            {
                gridEntries.Rows.Remove(gridEntries.CurrentRow);
                if (gridEntries.Rows.Count == 0)
                {
                    gridEntries.Rows.Add();
                }
                CalcTotal();
            }
        }

        /// <summary>
        /// 固定资产等传入的分录
        /// </summary>
        private void FillAssetLines()
        {
            dateVoucher.Text = billDate;
            dateVoucher.Enabled = false;
            while (gridEntries.Rows.Count < asstsList.Count)
            {
                gridEntries.Rows.Add();
            }
            for (int i = 0; i < asstsList.Count; i++)
            {
                string code = (asstsList[i].cNum ?? "").Split(' ')[0];
                gridEntries.Rows[i].Cells[0].Value = asstsList[i].summary;
                gridEntries.Rows[i].Cells[1].Value = code == "" ? null : CourseText(code, "");
                gridEntries.Rows[i].Cells[1].Tag = code + "|" + (asstsList[i].auxiID ?? "");
                gridEntries.Rows[i].Cells[4].Value = asstsList[i].debit == 0 ? null : (object)asstsList[i].debit;
                gridEntries.Rows[i].Cells[5].Value = asstsList[i].credit == 0 ? null : (object)asstsList[i].credit;
            }
        }

        /// <summary>
        /// Excel 导入：从 LoadData 的第 IntRow 行起载入一张凭证（列：日期、凭证字号、摘要、科目、借方、贷方、附件、制单人、审核人）
        /// </summary>
        public void LoadVoucherData()
        {
            btnNext.Visible = true;
            btnNext.Enabled = true;
            if (IntRow >= LoadData.Rows.Count)
            {
                XtraMessageBox.Show("录入完成！");
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            string key = LoadData.Rows[IntRow][1].ToString();
            int end = IntRow;
            while (end < LoadData.Rows.Count && LoadData.Rows[end][1].ToString() == key)
            {
                end++;
            }
            while (gridEntries.Rows.Count < end - IntRow)
            {
                gridEntries.Rows.Add();
            }
            for (int i = IntRow; i < end; i++)
            {
                DataRow data = LoadData.Rows[i];
                DataGridViewRow row = gridEntries.Rows[i - IntRow];
                row.Cells[0].Value = data[2].ToString();
                row.Cells[1].Value = data[3].ToString();
                row.Cells[1].Tag = CourseTag(data[3].ToString());
                double amount;
                if (double.TryParse(data[4].ToString().Replace(",", ""), out amount) && amount != 0)
                {
                    row.Cells[4].Value = amount;
                }
                if (double.TryParse(data[5].ToString().Replace(",", ""), out amount) && amount != 0)
                {
                    row.Cells[5].Value = amount;
                }
                if (LoadData.Columns.Count > 6 && data[6].ToString() != "")
                {
                    txtAttachments.Text = data[6].ToString();
                }
                if (LoadData.Columns.Count > 7 && !string.IsNullOrWhiteSpace(data[7].ToString()))
                {
                    lblMakerValue.Text = data[7].ToString();
                }
            }
            if (key != "")
            {
                cmbWord.Text = key.Substring(0, 1);
                spnNumber.Text = key.Substring(1);
            }
            DateTime date;
            if (DateTime.TryParse(LoadData.Rows[IntRow][0].ToString(), out date))
            {
                savedate = date.ToString("yyyy-MM-dd");
                dateVoucher.Text = savedate;
            }
            IntRow = end;
            isInPut = true;
            isModified = true;
        }

        /// <summary>
        /// 由导入的科目文字"编码 名称_辅助编码 辅助名称"得到单元格的 Tag "编码|辅助项ID"；科目不存在时为空
        /// </summary>
        private string CourseTag(string text)
        {
            string[] parts = text.Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
            {
                return "";
            }
            string code = parts[0].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[0];
            utCourse course = CourseBll.GetCoursebyNo(code);
            if (course == null || course.cNum == null)
            {
                return "";
            }
            List<vwAuxiliary> auxiliaries = AuxiliaryBll.GetAuByCourseID(code) ?? new List<vwAuxiliary>();
            List<string> ids = new List<string>();
            for (int i = 1; i < parts.Length; i++)
            {
                string[] aux = parts[i].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                vwAuxiliary item = auxiliaries.FirstOrDefault(a => a.code == aux[0] && (aux.Length < 2 || a.name == aux[1]));
                if (item == null)
                {
                    return "";
                }
                ids.Add(item.ID);
            }
            return code + "|" + string.Join(",", ids);
        }
    }
}
