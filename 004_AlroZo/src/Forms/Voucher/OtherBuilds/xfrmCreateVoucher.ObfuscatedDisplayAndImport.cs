/*
 * Fills a voucher-editing grid from three sources: a saved voucher looked up by lID, an in-memory
 * entry list (asstsList), or rows of an imported table (LoadData) processed one voucher at a time.
 * InitializeVoucher sets the header fields, locks controls according to the voucher's status and
 * type, and writes each entry's summary, subject and debit and credit amounts into grid rows. When
 * isLoading is set, it hands off to LoadVoucherData. Each call to LoadVoucherData fills the grid
 * with the next group of LoadData rows that share a column 1 value, and IntRow records where that
 * group ended so the next call continues from there. Double_F123 turns an imported subject string
 * into the "code_ids" tag stored on subject cells, and the cell-end-edit handler rescales typed
 * amounts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Bean.Class.Model;
using Bean.Class.Bll;
using Bean.Windows.Controls;
using Bean.Class.Public;
using DevExpress.XtraEditors;
using System.Data;
using Bean.Class.JsonModels;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 新增、编辑会计凭证
    /// </summary>
    public partial class xfrmCreateVoucher : DevExpress.XtraEditors.XtraForm
    {
        #region 初始化方法
        /// <summary>
        /// 加载赋值
        /// </summary>
        private void InitializeVoucher()
        {

            // A non-zero lID means an existing voucher is edited. Zero falls through to the
            // new-voucher branch, which only sets the creator label and builds a 5-row grid.
            if (lID != 0)
            {
                // Only the first voucher returned for the ID is used.
                dNVPPvliTg6 = h7cPPnhu6g4.GetVoucherByID(lID)[0];
                // Status -1 rejects editing. The form is reset to a blank 5-row voucher with lID
                // cleared and cancelOnClick run, and the method returns early, so neither the
                // asstsList nor the import step below runs.
                if (dNVPPvliTg6.status == -1)
                {
                    XtraMessageBox.Show("该凭证已被审核不允许修改！");
                    lID = 0;
                    Create_DataGridView(5);
                    iV.Clear();
                    cancelOnClick(null, null);
                    return;
                }
                this.oSgPPK49xQg.Text = dNVPPvliTg6.cWord.ToString();
                lfmPEEGQZyx.Text = dNVPPvliTg6.cNo.ToString();
                // Period is assumed to have at least four characters. For example, 202403 becomes
                // "2024年03期".
                this.K2mPPm9f0Id.Text = dNVPPvliTg6.period.ToString().Insert(4, "年") + "期";
                this.dmbPPzvKvsb.Text = dNVPPvliTg6.bill.ToString();
                string creater = Properties.Settings.Default.Creater;
                // The voucher's own creator wins. The locally saved creator name is shown only
                // when the voucher has none.
                this.kaOPEkhtZrw.Text = "制单：" + (string.IsNullOrEmpty(dNVPPvliTg6.creater) ? creater : dNVPPvliTg6.creater);
                // The first voucher opened on a machine with no saved creator seeds the setting
                // with that voucher's creator.
                if (string.IsNullOrEmpty(creater))
                {
                    Properties.Settings.Default.Creater = dNVPPvliTg6.creater;
                    Properties.Settings.Default.Save();
                }
                this.zkWPEVBipL3.Text = "审核：" + dNVPPvliTg6.chencker;
                this.zklPEcibLLU.Text = "记账：" + dNVPPvliTg6.carryer;

                // A positive status or a positive type makes the grid read-only. Only a positive
                // status also shows ivxPEbPodpc and disables the four header inputs.
                if (int.Parse(dNVPPvliTg6.status.ToString()) > 0 || dNVPPvliTg6.type > 0)
                {
                    if (dNVPPvliTg6.status > 0)
                    {
                        this.ivxPEbPodpc.Visible = true;
                        this.zK9PP0URyNB.Enabled = false;
                        this.oSgPPK49xQg.Enabled = false;
                        this.lfmPEEGQZyx.Enabled = false;
                        this.dmbPPzvKvsb.Enabled = false;
                    }
                    else
                    {
                        this.zK9PP0URyNB.Enabled = true;
                        this.oSgPPK49xQg.Enabled = true;
                        this.lfmPEEGQZyx.Enabled = true;
                        this.dmbPPzvKvsb.Enabled = true;
                    }
                    bPVPPeyB80I.ReadOnly = true;
                    this.kaOPEkhtZrw.Enabled = false;
                    this.mdePPGoiii9.Enabled = false;
                    this.FExPExOmM1B.Enabled = false;
                }
                else
                {
                    this.ivxPEbPodpc.Visible = false;
                    this.zK9PP0URyNB.Enabled = true;
                    this.oSgPPK49xQg.Enabled = true;
                    this.lfmPEEGQZyx.Enabled = true;
                    this.dmbPPzvKvsb.Enabled = true;
                    bPVPPeyB80I.ReadOnly = false;
                    this.kaOPEkhtZrw.Enabled = true;
                    this.FExPExOmM1B.Enabled = false;
                }

                // The entries used to fill the grid come from GetVoucherListByID. The VID list is
                // kept in aHiPPJyi7HH for use elsewhere and does not affect the filling below.
                DataTable table = h7cPPnhu6g4.GetVoucherListByID(lID);   //凭证分录
                aHiPPJyi7HH = h7cPPnhu6g4.GetVoucherListByVID(lID);
                int count = table.Rows.Count;
                // The grid always gets at least 5 rows. For example, 3 entries still produce 5
                // rows, and 8 entries produce 8.
                if (count < 5) { count = 5; }
                Create_DataGridView(count);
                this.zK9PP0URyNB.Text = dNVPPvliTg6.billDate.Value.ToString("yyyy-MM-dd");
                // Rows are ordered by the "sort" column only when the table has one. Otherwise the
                // database order is kept.
                if (table.Columns.Contains("sort"))
                {
                    table.DefaultView.Sort = " sort asc ";
                    table = table.DefaultView.ToTable();
                }
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    try
                    {
                        this.bPVPPeyB80I.Rows[i].Cells[0].Value = table.Rows[i]["summary"].ToString();
                        // The subject cell shows "code name", with ":auxiliary" appended unless
                        // the auxiliary value is "0" or empty. The tag keeps "code_auxiliary" even
                        // when that value is empty.
                        this.bPVPPeyB80I.Rows[i].Cells[1].Value = table.Rows[i]["cNum"].ToString() + " " + table.Rows[i]["cName"].ToString() + (table.Rows[i]["auxiliary"].ToString() == "0" || table.Rows[i]["auxiliary"].ToString() == "" ? "" : ":" + table.Rows[i]["auxiliary"].ToString());
                        this.bPVPPeyB80I.Rows[i].Cells[1].Tag = table.Rows[i]["cNum"].ToString() + "_" + table.Rows[i]["auxiliary"].ToString();
                        // A blank quantity counts as 0. Any positive quantity widens the subject
                        // column and shows and unlocks the quantity and price columns for the
                        // whole grid.
                        if (double.Parse(string.IsNullOrWhiteSpace(table.Rows[i]["qunatity"].ToString()) ? "0" : table.Rows[i]["qunatity"].ToString()) > 0)
                        {
                            this.bPVPPeyB80I.Columns[1].Width = 200;
                            this.bPVPPeyB80I.Columns[2].Visible = true;
                            this.bPVPPeyB80I.Columns[3].Visible = true;
                            this.bPVPPeyB80I.Rows[i].Cells[2].ReadOnly = false;
                            this.bPVPPeyB80I.Rows[i].Cells[3].ReadOnly = false;
                            this.bPVPPeyB80I.Rows[i].Cells[2].Value = double.Parse(table.Rows[i]["qunatity"].ToString());
                            this.bPVPPeyB80I.Rows[i].Cells[3].Value = double.Parse(table.Rows[i]["price"].ToString());
                            this.Ys0PEwQ2ssd.Visible = true;
                        }

                        this.bPVPPeyB80I.Rows[i].Cells[4].Style.Font = new System.Drawing.Font("微软雅黑", 12, FontStyle.Bold);
                        this.bPVPPeyB80I.Rows[i].Cells[5].Style.Font = new System.Drawing.Font("微软雅黑", 12, FontStyle.Bold);
                        // Amounts are stored as text scaled by 100, and an exact "0" leaves the
                        // cell empty. For example, debit 12.5 becomes "1250".
                        this.bPVPPeyB80I.Rows[i].Cells[4].Value = table.Rows[i]["debit"].ToString() == "0" ? null : (double.Parse(table.Rows[i]["debit"].ToString()) * 100).ToString();
                        this.bPVPPeyB80I.Rows[i].Cells[5].Value = table.Rows[i]["credit"].ToString() == "0" ? null : (double.Parse(table.Rows[i]["credit"].ToString()) * 100).ToString();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else
            {
                string creater = Properties.Settings.Default.Creater;
                this.kaOPEkhtZrw.Text = "制单：" + (string.IsNullOrEmpty(creater) ? SavedData.UserName : creater);
                if (string.IsNullOrEmpty(creater))
                {
                    Properties.Settings.Default.Creater = SavedData.UserName;
                    Properties.Settings.Default.Save();
                }
                Create_DataGridView(5);
            }
            // asstsList rows fill only the summary and subject cells that are still empty. Amounts
            // are always overwritten, and the bill date is fixed to billDate.
            if (asstsList.Count > 0)
            {
                this.d4HPPq3ajX9.Visible = false;
                this.TEcPEToiyE8.Visible = false;
                this.mdePPGoiii9.Visible = false;
                this.FExPExOmM1B.Enabled = true;
                this.zK9PP0URyNB.Text = billDate;
                this.zK9PP0URyNB.Enabled = false;
                for (int i = 0; i < asstsList.Count; i++)
                {
                    // A row that fails here, for example because asstsList has more items than the
                    // grid has rows, is skipped silently.
                    try
                    {
                        if (bPVPPeyB80I.Rows[i].Cells[0].Value == null)
                        {
                            this.bPVPPeyB80I.Rows[i].Cells[0].Value = asstsList[i].summary.ToString();
                        }
                        if (bPVPPeyB80I.Rows[i].Cells[1].Value == null)
                        {
                            this.bPVPPeyB80I.Rows[i].Cells[1].Value = asstsList[i].cNum == "" ? null : asstsList[i].cNum;
                            // The tag keeps only the text before the first space of cNum, with a
                            // "_0" suffix. For example, "1001 Cash" gives "1001_0".
                            this.bPVPPeyB80I.Rows[i].Cells[1].Tag = asstsList[i].cNum.Split(' ')[0] + "_" + "0";
                        }
                        this.bPVPPeyB80I.Rows[i].Cells[4].Style.Font = new System.Drawing.Font("微软雅黑", 12, FontStyle.Bold);
                        this.bPVPPeyB80I.Rows[i].Cells[5].Style.Font = new System.Drawing.Font("微软雅黑", 12, FontStyle.Bold);

                        this.bPVPPeyB80I.Rows[i].Cells[4].Value = asstsList[i].debit.ToString() == "0" ? null : (asstsList[i].debit * 100).ToString();
                        this.bPVPPeyB80I.Rows[i].Cells[5].Value = asstsList[i].credit.ToString() == "0" ? null : (asstsList[i].credit * 100).ToString();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            // In import mode the date comes from savedate, which the previous LoadVoucherData call
            // left behind, before the next group of LoadData rows is loaded.
            if (isLoading)
            {
                this.d4HPPq3ajX9.Visible = false;
                this.TEcPEToiyE8.Visible = false;
                this.mdePPGoiii9.Visible = false;
                this.FExPExOmM1B.Enabled = true;
                this.zK9PP0URyNB.Enabled = false;
                if (!string.IsNullOrEmpty(savedate))
                {
                    this.zK9PP0URyNB.Text = savedate;
                }
                LoadVoucherData();
            }
        }
        #endregion
        #region 自动EXCEL数据
        /// <summary>
        /// Can be called repeatedly. Each call starts at IntRow and consumes one run of consecutive
        /// rows with the same column 1 value.
        /// </summary>
        public void LoadVoucherData()
        {
            this.Y16PE8XNbBC.Visible = true;
            this.Y16PE8XNbBC.Enabled = true;
            // When every row has been consumed, the form reports completion and closes with
            // DialogResult.OK.
            if (IntRow == LoadData.Rows.Count)
            {
                MessageBox.Show("录入完成！");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            string str = "";
            int count = 0;
            // Counts the rows in the next run. For example, if rows from IntRow have column 1
            // values A, A, A, B, the count is 3.
            for (int i = 0; i < LoadData.Rows.Count; i++)
            {
                if (i >= IntRow)
                {
                    if (str != "" && str != LoadData.Rows[i][1].ToString())
                    {
                        break;
                    }
                    count = count + 1;
                    str = LoadData.Rows[i][1].ToString();
                }
            }
            // Create_DataGridView is called with the excess over 6 only when a run has more than 6
            // rows.
            if (count > 6)
            {
                Create_DataGridView(count - 6);
            }
            str = "";
            int a = 0;
            for (int i = 0; i < LoadData.Rows.Count; i++)
            {
                try
                {
                    // Rows already consumed are counted in a, so i - a maps the current LoadData
                    // row to a grid row starting at 0.
                    if (i < IntRow)
                    {
                        a = a + 1;
                        continue;
                    }
                    // The first row with a different column 1 value ends this voucher. Its index
                    // is saved in IntRow, so the next call starts there.
                    if (str != "" && str != LoadData.Rows[i][1].ToString())
                    {
                        IntRow = i;
                        break;
                    }
                    str = LoadData.Rows[i][1].ToString();
                    // Column 1 is split into its first character, which goes to oSgPPK49xQg, and
                    // the rest, which goes to lfmPEEGQZyx. For example, "X12" gives "X" and "12".
                    this.oSgPPK49xQg.Text = LoadData.Rows[i][1].ToString()[0].ToString();
                    this.lfmPEEGQZyx.Text = LoadData.Rows[i][1].ToString().Remove(0, 1).ToString();
                    this.bPVPPeyB80I.Rows[(i - a)].Cells[0].Value = LoadData.Rows[i][2];
                    this.bPVPPeyB80I.Rows[(i - a)].Cells[1].Value = LoadData.Rows[i][3];
                    // The subject cell's tag is the "code_ids" string from Double_F123, built from
                    // column 3.
                    this.bPVPPeyB80I.Rows[(i - a)].Cells[1].Tag = Double_F123(LoadData.Rows[i][3].ToString());
                    this.bPVPPeyB80I.Rows[(i - a)].Cells[4].Style.Font = new System.Drawing.Font("微软雅黑", 12, FontStyle.Bold);
                    this.bPVPPeyB80I.Rows[(i - a)].Cells[5].Style.Font = new System.Drawing.Font("微软雅黑", 12, FontStyle.Bold);
                    if (LoadData.Rows[i][4].ToString() != "0")
                    {
                        // Thousands separators are removed before scaling by 100, and the result
                        // is stored as a double, not as text. For example, "1,234.5" becomes
                        // 123450. An exact "0" leaves the cell untouched.
                        this.bPVPPeyB80I.Rows[(i - a)].Cells[4].Value = 100 * double.Parse(LoadData.Rows[i][4].ToString().Replace(",", ""));
                    }
                    if (LoadData.Rows[i][5].ToString() != "0")
                    {
                        this.bPVPPeyB80I.Rows[(i - a)].Cells[5].Value = 100 * double.Parse(LoadData.Rows[i][5].ToString().Replace(",", ""));
                    }
                    // Columns 7 and 8 overwrite the creator and checker labels only when they are
                    // non-empty. A later row in the same run replaces an earlier one.
                    if (!string.IsNullOrWhiteSpace(LoadData.Rows[i][7].ToString()))
                    {
                        this.kaOPEkhtZrw.Text = "制单：" + LoadData.Rows[i][7].ToString();
                    }

                    if (!string.IsNullOrEmpty(LoadData.Rows[i][8].ToString()))
                    {
                        this.zkWPEVBipL3.Text = "审核：" + LoadData.Rows[i][8].ToString();
                    }
                    string BillDate = LoadData.Rows[i][0].ToString();
                    // For this marker, the '/'-separated parts are reordered as third-first-second
                    // before parsing. For example, "3/15/2024" becomes "2024-3-15".
                    if (BillDate.Contains("汇总凭证号"))
                    {
                        StringBuilder sb = new StringBuilder();
                        string[] strs = BillDate.Split('/');
                        sb.Append(strs[2] + "-");
                        sb.Append(strs[0] + "-");
                        sb.Append(strs[1]);
                        savedate = DateTime.Parse(sb.ToString()).ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        savedate = (DateTime.Parse(BillDate)).ToString("yyyy-MM-dd");
                    }
                    this.zK9PP0URyNB.Text = savedate;


                    // After each imported row, isInPut is set and date editing is re-enabled while
                    // four other controls are disabled.
                    isInPut = true;
                    this.FExPExOmM1B.Enabled = true;
                    this.YFkPEd9WyM0.Enabled = false;
                    this.TbXPEpwG6Pn.Enabled = false;
                    this.JIyPEQrst13.Enabled = false;
                    this.dwRPEo9hnBC.Enabled = false;
                    this.zK9PP0URyNB.Enabled = true;
                    // When the run reaches the table's last row, IntRow moves past the end, so the
                    // next call reports completion.
                    if (i == LoadData.Rows.Count - 1)
                    {
                        IntRow = i + 1;
                    }
                }
                catch (Exception ex)
                {
                    // A bad row is reported with its 1-based row number, and the loop continues
                    // with the next row.
                    MessageBox.Show("第" + (i + 1) + "行数据有误：" + ex.Message);
                }

            }
        }
        /// <summary>
        /// 匹配科目编码和辅助核算名称得到__的辅助核算ID的字符串 并检查科目是否具有辅助核算
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        private string Double_F123(string a)
        {
            // Expects input like "code name_auxCode auxName_…". The text before the first space is
            // the subject code, and each '_' part after the first names one auxiliary item.
            string CNum = a.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[0];

            string[] assts = a.Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
            // The subject code is looked up first. A course with neither code nor name counts as
            // not found.
            utCourse course = CourseBll.GetCoursebyNo(CNum);
            //科目不存在返回 -2
            if (course.cNum == null && course.cName == null)
            {
                return "-2";
            }
            // This local list of the subject's auxiliary items hides the form's asstsList field
            // within this method.
            List<vwAuxiliary> asstsList = AuxiliaryBll.GetAuByCourseID(CNum);
            //当科目是末级且不存在辅助核算返回 ""
            if (assts.Length - 1 != 0 && AuxiliaryBll.GetAuCountByCourseID(CNum) == 0)
            {
                return "";
            }
            else
            {
                string J_ID = "";
                for (int i = 0; i < assts.Length; i++)
                {
                    if (i != 0)
                    {
                        string[] assts1 = assts[i].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                        // Each auxiliary part must match both code and name. A part with a single
                        // token makes the indexing throw, which the caller's per-row catch
                        // reports.
                        var model = asstsList.Where(b => (b.code == assts1[0] && b.name == assts1[1])).FirstOrDefault();
                        if (model == null)
                        {
                            // One unmatched auxiliary part makes the whole result empty, not just
                            // that part.
                            return "";
                        }
                        else
                        {
                            if (string.IsNullOrWhiteSpace(J_ID))
                            {
                                J_ID = model.ID;
                            }
                            else
                            {
                                J_ID = J_ID + "," + model.ID;
                            }
                        }
                    }
                }
                // Matched IDs are comma-joined in input order. For example, two matches give
                // "1122_id1,id2".
                return CNum + "_" + J_ID;
            }
        }
        #endregion
        #region 单元格编辑后方法
        /// <summary>
        /// 编辑完此格后方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            // Nothing changes when the grid is read-only, or when an amount column was edited
            // while the debit column is locked.
            if (bPVPPeyB80I.ReadOnly)
                return;
            if (e.ColumnIndex == 4 || e.ColumnIndex == 5)
            {
                if (bPVPPeyB80I.Columns[4].ReadOnly)
                    return;
            }
            if (bPVPPeyB80I.SelectedCells.Count <= 0)
                return;

            // Acts on the first selected cell rather than the cell in e. Any column after the
            // price column gets the bold amount font.
            if (bPVPPeyB80I.SelectedCells[0].ColumnIndex > 3)
            {
                bPVPPeyB80I.SelectedCells[0].Style.Font = new System.Drawing.Font("微软雅黑", 12, FontStyle.Bold);
                // Values containing "¥ " are left as they are. Any other non-empty value must
                // parse as a number, or double.Parse throws.
                if (bPVPPeyB80I.SelectedCells[0].Value != null && bPVPPeyB80I.SelectedCells[0].Value.ToString() != ""
                    && !bPVPPeyB80I.SelectedCells[0].Value.ToString().Contains("¥ "))  //变化"¥ "
                {
                    // The typed number is divided by 100. For example, "1250" becomes 12.5.
                    bPVPPeyB80I.SelectedCells[0].Value = double.Parse(bPVPPeyB80I.SelectedCells[0].Value.ToString()) / 100;
                }
            }
        }
        #endregion
    }
}
