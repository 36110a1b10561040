/*
 * Shows and edits the opening balances of one account subject split by auxiliary items, with
 * quantity and amount figures in a grid. The constructor and the reload handlers fetch the subject
 * from CourseBll, decode its stored item list and "/"-separated value strings in GetValues, and
 * pass the rows through BuildSumRows. BuildSumRows puts a 合计 total row ahead of each subject-code
 * group. Edits, adds and deletes change the bound DataTable. Save flattens the grid back into the
 * same string format and writes it through CourseBll.UpdateCourseBalance. checkSameValued requires
 * every group total to match, and it is checked before the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Bean.Class;
using Bean.Windows.Controls;
using Bean.Windows.Forms;
using Bean.Windows.Forms.Common;


using System.Data;
using Bean.Class.Model;
using Bean.Class.Bll;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;


using DevExpress.XtraGrid;    
using DevExpress.XtraGrid.Columns;    
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Columns;   
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using Bean.Windows.Forms.Common;
using Bean.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace Bean.Windows.Forms.BasisSet
{
    public partial class frmBeginBalanceAuxiliary : Bean.Windows.Controls.SkinMain
    {
        //辅助核算项目
        public string Auxi = "";

        /// <summary>
        /// Subjects returned by CourseBll.GetLikeSumCourse1; only the first value is ever read, and
        /// it is refetched on each reload.
        /// </summary>
        Dictionary<string, utCourse> cInfo = new Dictionary<string, utCourse>();
        #region Press 成员变量
        private string CNum = "";//科目编码
        /// <summary>
        /// Passed back to GetLikeSumCourse1 as its first argument on every reload.
        /// </summary>
        private int type = -1;//区属,新增,修改,借方,贷方
        /// <summary>
        /// False after an add or delete that has not been written yet; the close button uses it to
        /// decide whether to ask about saving.
        /// </summary>
        private bool IfSave = true;//是否保存过
        /// <summary>
        /// Last table built by GetValues or Add, including its 合计 rows.
        /// </summary>
        System.Data.DataTable dt = new DataTable();//当前科目的数据

        #endregion

        #region Press 页面加载
        /// <summary>
        /// 初始化
        /// </summary>
        public frmBeginBalanceAuxiliary(int cType, string cNum)
        {
            // The field resets below repeat the initializers, so the form starts from the same
            // state each time it is constructed.
            InitializeComponent();
            Auxi = "";
            CNum = "";
            type = -1;
            IfSave = true;
            dt = new DataTable();//当前科目的数据

            CNum = cNum;
            type = cType;//区属

            // Index 0 of the value list is read without a count check, so the lookup must return
            // at least one subject.
            cInfo = CourseBll.GetLikeSumCourse1(cType, cNum);
            utCourse c = cInfo.Values.ToList()[0];//获取科目
            Auxi = c.Auxiliary;

            // Characters 5–6 of the start date are compared with "01"; on a match the cost-type
            // columns stay hidden and ColumnAutoWidth is left on.
            if (Bean.Class.Public.SavedData.StartDate.Substring(5, 2).Equals("01"))
            {
                SetAuxiCost(false);
            }
            //如果不是按数量核算科目，初隐藏数据列
            if (c.isNumAuxi == 0 || c.isNumAuxi == null)
            {
                // The quantity and price columns are shown only for subjects whose isNumAuxi is
                // set to a nonzero value.
                this.colNum.Visible = false;
                this.coUnitPrice.Visible = false;
                this.coAmout.Visible = false;
            }
            
           this.gridControl1.DataSource = GetValues(c.BaginAuxiliary, c.BaginAuxiliaryMoney, c.BaginNumAuxi);
        }

        /// <summary>
        /// 是否显示成本核算汇总行和辅助核算资料
        /// </summary>
        /// <param name="visible"></param>
        private void SetAuxiCost(bool visible)
        {
            // Auto width is turned off when the extra columns are visible, so the grid can scroll
            // horizontally instead of squeezing every column.
            this.colIsCostType.Visible = visible;
            this.colIsCostName.Visible = visible;
            this.gridView1.OptionsView.ColumnAutoWidth = !visible;
        }
        /// <summary>
        /// 界面初始化
        /// </summary>
        /// <param name="BaginAuxiliary"></param>
        /// <param name="BaginAuxiliaryMoney"></param>
        /// <param name="BaginNumAuxi"></param>
        /// <returns></returns>
        public DataTable GetValues(string BaginAuxiliary, string BaginAuxiliaryMoney, string BaginNumAuxi)
        {
            // Column order is relied on by index in BuildSumRows, checkSameValued and sbDel: 0
            // subject code, 1 auxiliary code, 2 name, quantities at 3/5/7 and amounts at 4/6/8.
            DataTable dt = new DataTable();
            dt.Columns.Add("科目代码");
            dt.Columns.Add("辅助编码");
            dt.Columns.Add("辅助核算");
            dt.Columns.Add("员工数量", typeof(double));
            dt.Columns.Add("进价额", typeof(double));
            dt.Columns.Add("累计折旧数量", typeof(double));
            dt.Columns.Add("累计折旧原值", typeof(double));
            dt.Columns.Add("科目数量", typeof(double));
            dt.Columns.Add("科目金额", typeof(double));

            BllVoucher BllVoucher = new BllVoucher();
            // The stored auxiliary list is wrapped in commas before the lookup; each returned
            // array is read as [0] code, [1] name, [2] subject code.
            List<string[]> list = BllVoucher.GetAuxiliaryList("," + BaginAuxiliary + ",", Auxi);
            List<string[]> list1 = GetMonryNum(BaginAuxiliaryMoney);
            // Quantities and amounts are separate strings, each holding one "/"-separated entry
            // per auxiliary item in the same order as the item list.
            List<string[]> list2 = GetMonryNum(BaginNumAuxi);
            for (int i = 0; i < list.Count; i++)
            {
                DataRow t = dt.NewRow();
                t[0] = list[i][2];
                t[1] = list[i][0];
                t[2] = list[i][1];
                if (list2.Count != 0)
                {
                    // Row i takes the i-th value entry, so values are matched to items by
                    // position, not by code.
                    t[3] = list2[i][0];
                    t[5] = list2[i][1];
                    t[7] = list2[i][2];
                }
                if (list1.Count != 0)
                {
                    t[4] = list1[i][0];
                    t[6] = list1[i][1];
                    t[8] = list1[i][2];
                }
                dt.Rows.Add(t);



            }
            // Also stored in the dt field, so the field always holds the table that carries total
            // rows.
            return this.dt = BuildSumRows(dt);
        }

        /// <summary>
        /// 处理金额数量
        /// </summary>
        /// <param name="BaginAuxiliaryMoney"></param>
        /// <returns></returns>
        public List<string[]> GetMonryNum(string BaginAuxiliaryMoney)
        {
            List<string[]> list = new List<string[]>();
            // A null or empty string gives an empty list, which makes GetValues leave the value
            // columns unset.
            if (string.IsNullOrEmpty(BaginAuxiliaryMoney))
            {
                return list;
            }
            // Splits "1,2,3/4,5,6" into {1,2,3} and {4,5,6}, the same format Save writes with a
            // trailing "/" that RemoveEmptyEntries drops.
            string[] sr = BaginAuxiliaryMoney.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string item in sr)
            {
                string[] items = item.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                // Only the first three fields of each entry are kept; RemoveEmptyEntries also
                // drops empty fields, which shifts the later values left.
                list.Add(new string[] { items[0], items[1], items[2] });
            }
            return list;
        }
        #endregion

        #region Press 页面事件
        /// <summary>保存并关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbBCGB_Click(object sender, EventArgs e)
        {
            // Yes saves and closes, No closes without saving, and Cancel keeps the form open;
            // FormClosing can still cancel the close afterwards.
            if (IfSave == false)
            {
                DialogResult messResult = XtraMessageBox.Show("是否保存数据后退出！", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);

                if (messResult == DialogResult.Yes)
                {
                    Save();
                    this.Close();
                }
                else if (messResult == DialogResult.Cancel)
                { return; }
                else if (messResult == DialogResult.No)
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// 选择辅助核算项目
        /// </summary>
        /// <param name="auxiID"></param>
        /// <param name="auxiListID"></param>
        /// <returns></returns>
        private string SelectAuxiList(string auxiID, string auxiListID)
        {
            frmVoucherAuxi auxi = new frmVoucherAuxi();
            auxi.strAuxiID = auxiID;
            auxi.strAuxiListID = auxiListID;
            auxi.StartPosition = FormStartPosition.CenterParent;
            // The picker is disposed only when it is not confirmed; on OK the chosen list ID is
            // returned directly.
            if (DialogResult.OK == auxi.ShowDialog(this.TopLevelControl))
            {
                return auxi.strAuxiListID;
            }
            auxi.Dispose();
            return string.Empty;
        }

        void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Every committed cell edit is saved at once, and the grid is then rebuilt from
            // storage so the total rows reflect the new values.
            Save();
            cInfo = CourseBll.GetLikeSumCourse1(type, CNum);
            utCourse c = cInfo.Values.ToList()[0];//获取科目
            Auxi = c.Auxiliary;
            gridControl1.DataSource = null;

             gridControl1.DataSource = GetValues(c.BaginAuxiliary, c.BaginAuxiliaryMoney, c.BaginNumAuxi);
        }
        /// <summary>
        /// 金额是否有效
        /// </summary>
        /// <param name="editMoney"></param>
        /// <returns></returns>
        private bool Ifok(object editMoney)
        {
            bool b = true;
            // A null value is treated as empty, which counts as valid.
            string editValue = (editMoney ?? "").ToString();
            string su = editValue.Split('.')[0];
            // Rejects more than 10 characters before the first '.', so "12345678901.5" fails
            // before any parsing.
            if (su.Length > 10)
            {
                b = false;
            }
            else if (editValue.Length <= 0)
            {
                b = true;
            }
            else
            {
                double i = 0;

                if (double.TryParse(editValue, out i))
                {
                    // Parsed values above 1,000,000,000 are rejected, and so is any text that
                    // double.TryParse cannot read.
                    if (double.Parse(editValue) > 1000000000)
                    {
                        b = false;
                    }
                }
                else
                {
                    b = false;
                }
            }
            return b;
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        private void Save()
        {
            Dictionary<string, string> strauxi = new Dictionary<string, string>();
            string str = "";
            string str1 = "";
            string str2 = "";
            double d = 0;
            double d1 = 0;
            double d2 = 0;
            double d3 = 0;
            double d4 = 0;
            double d5 = 0;
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
               
                // 合计 rows are skipped, so only detail rows reach the stored strings and the sums.
                if (gridView1.GetRowCellValue(i, "辅助编码").ToString() != "合计")
                {
                    // The dictionary collects distinct subject codes; its count is used as the
                    // divisor below.
                    strauxi[gridView1.GetRowCellValue(i, "科目代码").ToString()] = "";
                    str = str + gridView1.GetRowCellValue(i, "辅助编码").ToString() + ",";
                    // Quantities are written as three comma-separated fields per row ending in
                    // "/", matching what GetMonryNum(string) reads back into columns 3/5/7.
                    str2 = str2 + GetMonryNum(gridView1, i, "员工数量") + "," + GetMonryNum(gridView1, i, "累计折旧数量") + "," +
                           GetMonryNum(gridView1, i, "科目数量") + "/";
                    str1 = str1 + GetMonryNum(gridView1, i, "进价额") + "," + GetMonryNum(gridView1, i, "累计折旧原值") + "," +
                           GetMonryNum(gridView1, i, "科目金额") + "/";
                    try
                    {
                        // If a cell fails to parse, the catch skips the rest of that row, but sums
                        // already added for the row are kept.
                        d = d + double.Parse(gridView1.GetRowCellValue(i, "进价额").ToString());
                        d1 = d1 + double.Parse(gridView1.GetRowCellValue(i, "累计折旧原值").ToString());
                        d2 = d2 + double.Parse(gridView1.GetRowCellValue(i, "科目金额").ToString());
                        d3 = d3 + double.Parse(gridView1.GetRowCellValue(i, "员工数量").ToString());
                        d4 = d4 + double.Parse(gridView1.GetRowCellValue(i, "累计折旧数量").ToString());
                        d5 = d5 + double.Parse(gridView1.GetRowCellValue(i, "科目数量").ToString());
                    }
                    catch
                    {
                    }
                }
            }
            if (strauxi.Count > 0)
            {
                // Totals over all groups are divided by the number of subject codes. With two
                // codes each summing 100, d is 200 and 100 is stored, which equals one group's
                // total when checkSameValued holds.
                CourseBll.UpdateCourseBalance(CNum, d / strauxi.Count, d1 / strauxi.Count, d2 / strauxi.Count, str, str2, str1, d3 / strauxi.Count, d4 / strauxi.Count, d5 / strauxi.Count);
            }
            else
            {
                // Reached only when there are no detail rows, so every figure passed is 0.
                CourseBll.UpdateCourseBalance(CNum, d, d1, d2, str, str2, str1, d3, d4, d5);
            }
            IfSave = true;
        }
        /// <summary>
        /// 数据重构
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private DataTable BuildSumRows(DataTable dt)//合计
        {
            // Clone copies only the schema; rows are added back group by group.
            DataTable arr = dt.Clone();
            Dictionary<string, string> dir = new Dictionary<string, string>();
            foreach (DataRow row in dt.Rows)
            {

                // Existing 合计 rows are left out here and are never copied, so calling this again
                // on its own output replaces the totals rather than adding more.
                if (row[1].ToString() != "合计")
                {
                    dir[row[0].ToString()] = "";
                }
            }
            foreach (string item in dir.Keys)
            {
                DataRow newrow = arr.NewRow();
                double JIN = 0, CFY = 0, ZJY = 0, JE = 0, CH = 0,CS=0;
                newrow[2] = "";
                // The total row is added before its details so it sits first in the group. Its
                // fields are filled in after the loop, on the same row object already in the
                // table.
                arr.Rows.Add(newrow);
                foreach (DataRow row in dt.Rows)
                {
                    if (row[0].ToString() == item && row[1].ToString() != "合计")
                    {
                        // Value cells must hold numbers here; double.Parse throws on an empty
                        // cell.
                        JIN = JIN + double.Parse(row[3].ToString());
                        CFY = CFY + double.Parse(row[5].ToString());
                        ZJY = ZJY + double.Parse(row[7].ToString());
                        JE = JE + double.Parse(row[4].ToString());
                        CH = CH + double.Parse(row[6].ToString());
                        CS = CS + double.Parse(row[8].ToString());
                        newrow[0] = row[0];
                        // With rows A(qty 2), A(qty 3), B(qty 5) the result is A-total 5, A, A,
                        // B-total 5, B.
                        arr.Rows.Add(row.ItemArray);
                    }
                }
                newrow[1] = "合计";
                // The total row's name is its subject code followed by 虚拟核算, and its code column
                // holds 合计, which the other handlers use to recognize it.
                newrow[2] = newrow[0] + "虚拟核算";
                newrow[3] = JIN;
                newrow[4] = JE;
                newrow[5] = CFY;
                newrow[6] = CH;
                newrow[7] = ZJY;
                newrow[8] = CS;

            }
            return arr;
        }
        /// <summary>
        /// 条件处理
        /// </summary>
        /// <param name="g"></param>
        /// <param name="row"></param>
        /// <param name="filedname"></param>
        /// <returns></returns>
        string GetMonryNum(GridView g, int row, string filedname)
        {
            // An empty cell is saved as "0", so the stored strings always keep three fields per
            // entry.
            string str = g.GetRowCellValue(row, filedname).ToString();

            if (string.IsNullOrEmpty(str))
            {
                str = "0";
            }
            return str;
        }
        /// <summary>
        /// 新增
        /// </summary> 
        /// <param name="sender"></param> 
        /// <param name="e"></param>
        void sbAdd_Click(object sender, EventArgs e)
        {
            // The picker fills in the new rows; the data is not written until Save runs.
            IfSave = false;
            Add(Auxi, "", gridView1.DataRowCount + 1);
        }

        /// <summary>
        /// 删除
        /// </summary> 
        /// <param name="sender"></param> 
        /// <param name="e"></param>
        void sbDel_Click(object sender, EventArgs e)
        {
            // A handle of -1 or below means no row is focused; 合计 rows cannot be deleted.
            if (gridView1.FocusedRowHandle > -1)
            {
                DataTable dt = (DataTable)this.gridControl1.DataSource;
                if (dt.Rows[gridView1.FocusedRowHandle][1].ToString() != "合计")
                {
                    dt.Rows[gridView1.FocusedRowHandle].Delete();

                    // The totals are rebuilt from the remaining rows and the grid is rebound to
                    // the new table.
                    this.gridControl1.DataSource = BuildSumRows(dt);
                    IfSave = false;
                }
            }

        }

        /// <summary>
        /// 设置数据格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        void set_Click(object sender, EventArgs e)
        {
            Save();
            IfSave = true;
            XtraMessageBox.Show("设置成功！");
        }

        /// <summary>
        /// 查值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void sbCx_Click(object sender, EventArgs e)
        {
            cInfo = CourseBll.GetLikeSumCourse1(type, CNum);
            utCourse c = cInfo.Values.ToList()[0];//获取科目
            Auxi = c.Auxiliary;
            gridControl1.DataSource = null;

            gridControl1.DataSource = GetValues(c.BaginAuxiliary, c.BaginAuxiliaryMoney, c.BaginNumAuxi);
        }

        void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e)
        {
        }
        void SaveManytimes(object sender, EventArgs e)
        {
            // Only shows a message based on checkSameValued; nothing is written here.
            if (!checkSameValued()) XtraMessageBox.Show("请确保数据的正确性！");
            else XtraMessageBox.Show("保存成功"); 
        }
        bool checkSameValued()
        {
            bool istrue = true;
            DataTable dt = (DataTable)this.gridControl1.DataSource;
            List<int> listC = new List<int>();
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Collects the positions of every total row, one per subject-code group.
                if (dt.Rows[i][1].ToString() == "合计")
                {
                    listC.Add(i);
                }
            }
            foreach (int item in listC)
            {
                string str = "";
                // The six totals of a row are joined into one string. If two groups total 5/100
                // and 5/90, they give two keys and validation fails.
                str = dt.Rows[item][3].ToString() + dt.Rows[item][4].ToString() + dt.Rows[item][5].ToString()+ dt.Rows[item][6].ToString()+ dt.Rows[item][7].ToString()+ dt.Rows[item][8].ToString();
                dictionary[str] = "";
            }
            // No total rows or a single distinct key counts as valid.
            if (dictionary.Keys.Count > 1)
            {
                istrue = false;
            }
            else {
                istrue = true;
            }
            return istrue;
        }

        #region Press 区域事件
        /// <summary>
        /// 合计行不可编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void gridView1_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Stops editors from opening on total rows, whose values BuildSumRows computes.
            if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "辅助编码").ToString() == "合计")
            {
                e.Cancel = true;
            }

        }

        /// <summary>
        /// 关闭界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void frmBeginBalanceAuxiliary_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (checkSameValued() == false)
            {
                DialogResult messResult = XtraMessageBox.Show("数据不正确时是否确保数据的正确性！", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                // Yes lets the form close with unmatched totals; No and Cancel both keep it open.
                if (messResult == DialogResult.Yes)
                { }
                else if (messResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return; 
                }
                else if (messResult == DialogResult.No)
                {
                    e.Cancel = true;
                    
                }
            }
        }

        /// <summary>
        /// 限制编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            GridView view = sender as GridView;
            // Columns whose string form contains 数量 get a lower bound of 0.01, while other columns
            // accept down to -9999999999.99.
            if (IfNumber(e.Value, view.FocusedColumn.ToString().Contains("数量")) == false)
            {
                e.Valid = false;
            }
            else
            {
                if (e.Value.ToString() != "")
                {
                    // Accepted non-empty values are rounded to two decimals, so 3.456 is stored as
                    // 3.46.
                    e.Value = Math.Round(double.Parse(e.Value.ToString()), 2);
                }
            }
        }

        /// <summary>
        /// 输入数字过滤
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private bool IfNumber(object code, bool IfNumber)
        {
            //数量不能为0
            string str = code == null ? "" : code.ToString();
            if (IfNumber)
            {
                return PubFuction.DecimalOK(str, false, 0.01, 9999999999.99, 13, false);
            }
            else
            {
                return PubFuction.DecimalOK(str, true, (-9999999999.99), 9999999999.99, 13, false);
            }
        } 
        #endregion

        private void Add(string auxiID, string auxiListID, int rowHandle = -1)
        {
            frmVoucherAuxi auxi = new frmVoucherAuxi();
            auxi.strAuxiID = auxiID;
            auxi.strAuxiListID = auxiListID;
            auxi.StartPosition = FormStartPosition.CenterParent;
            // Under the same start-date check as the constructor, the ID of the first 固定资产
            // auxiliary type is removed from the ID string passed to the picker.
            if (Bean.Class.Public.SavedData.StartDate.Substring(5, 2).Equals("01"))
            {
                List<utAuxiliary> list1 = AuxiliaryBll.GetAuxiTypeDid("固定资产");

                auxi.strAuxiID = list1.Count == 0 ? auxiID : auxiID.Replace(list1[0].ID.ToString(), "");
            }
            DialogResult dr = auxi.ShowDialog(this.TopLevelControl);
            if (dr == DialogResult.Cancel)
            {
                return;
            }
            else if (dr == DialogResult.OK)
            {
                // The picker's list ID and name are written into the given row handle before the
                // new rows are built from the same values.
                this.gridView1.SetRowCellValue(rowHandle, "辅助编码", auxi.strAuxiListID);
                this.gridView1.SetRowCellValue(rowHandle, "辅助核算", auxi.strAuxiListName);
                
                DataTable dt = (DataTable)this.gridControl1.DataSource;
                Dictionary<string, string> aryDt = GetAryItems(dt);
                // The three picker strings are read in parallel by index: IDs split on ",", names
                // on "_" (each then split on ",", keeping field 1), and type names on "," with ":"
                // removed to give the subject code.
                string[] str = auxi.strAuxiListID.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                string[] strInfo = auxi.strAuxiListName.Split(new string[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                string[] strNum = auxi.strAuxiTypeName.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < str.Length; i++)
                {
                    DataRow dr1 = dt.NewRow();
                    dr1["科目代码"] = strNum[i].Replace(":", "");
                    dr1["辅助编码"] = str[i];
                    dr1["辅助核算"] = strInfo[i].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries)[1];
                    dr1["员工数量"] = "0";
                    dr1["进价额"] = "0.00";
                    dr1["累计折旧数量"] = "0";
                    dr1["累计折旧原值"] = "0.00";
                    dr1["科目数量"] = "0";
                    dr1["科目金额"] = "0.00";
                    // Existing auxiliary codes are skipped, so picking an item twice does not add
                    // a duplicate row.
                    if (!aryDt.ContainsKey(dr1["辅助编码"].ToString()))//如果数据不存在插入数据中
                    {
                        dt.Rows.Add(dr1);
                    }


                }
                // Rebuilding regroups the new rows under their subject's total row and refreshes
                // the dt field.
                this.gridControl1.DataSource = this.dt = BuildSumRows(dt);
            }
            auxi.Dispose();
        }

        /// <summary>
        /// 获取编码列表
        /// </summary> 
        /// <param name="dt"></param>
        /// <returns></returns>
        private Dictionary<string, string> GetAryItems(DataTable dt)
        {
            Dictionary<string, string> t = new Dictionary<string, string>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Keyed by the auxiliary code in column 1, so total rows add the key 合计 as well.
                t[dt.Rows[i][1].ToString()] = dt.Rows[i][1].ToString();
            }
            return t;
        } 
        #endregion
    }
}
