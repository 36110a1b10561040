/*
 * Displays a quantity detail ledger. The user picks an auxiliary accounting type, then an item
 * from the list that type fills, a period range and an optional course-code filter, and the grid
 * is filled from LedgerReport.GetAccountItemsDetails. Load sets the period boxes and their limits,
 * fills the type combo, binds the item list and runs a first query. Changing the type, clicking
 * Query, clicking an item or searching all end in DisPlayData, which rereads the period boxes, the
 * selected item and the filter box on every call. Excel export, printing and preview all read the
 * table bound to the grid, and each first checks the user's permission string unless the user name
 * is admin. Double-clicking a voucher row hands a voucher form to the main form for the tab page
 * given at construction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using Bean.Windows.Forms;
using Bean.Windows.Controls;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;
using Bean.Class;
using Bean.Windows.Forms.PrintSystem;
using Bean.Windows.Forms.frmLedger;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System.Linq;
using DevExpress.XtraTreeList;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 数量金额明细账
    /// </summary>
    public partial class frmAccountItemsDetails : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 主窗体
        /// </summary>
        frmMain fm;

        /// <summary>
        /// 要改变的页面
        /// </summary>
        TabPage oChangePage;
        /// <summary>
        /// 打印实例
        /// </summary>
        Printer printer = new Printer(1);

        /// <summary>
        /// 初始化期间
        /// </summary>
        public string InitPeriod = "";//初始化期间

        #region 窗体 初始化事件
        /// <summary>
        /// Opens the wait dialog before InitializeComponent; frmAccountItemsDetails_Load closes it
        /// after the first query, so the two calls stay paired across construction and load. The
        /// main form and tab page are kept for the voucher drill-down in
        /// gridControl1_MouseDoubleClick.
        /// </summary>
        public frmAccountItemsDetails(frmMain f, TabPage t)
        {
            LoadingWait.CreateWaitDialog();
            fm = f;
            oChangePage = t;
            InitializeComponent();
        }
        #endregion

        #region  设置期间
        /// <summary>
        /// 设置默认期间
        /// </summary>
        private void comboxPeriod(string initPeriod)
        {
            // A non-empty InitPeriod must hold the begin and end texts joined by '|'. For example,
            // "3|5" puts 3 in the begin box and 5 in the end box, and a value without '|' makes
            // the index 1 lookup throw.
            if (initPeriod.Length > 0)
            {
                this.cbBeginPer.Text = initPeriod.Split('|')[0];
                this.cbEndPer.Text = initPeriod.Split('|')[1];
                string strLevel = LedgerCommon.ConvertPeriodToSpeText(initPeriod);
            }
            else
            {
                // With no preset, both boxes start at the current period converted to box text,
                // which gives a one-period range.
                string strLevel = LedgerCommon.ConvertPeriodToSpeText(SavedData.CurPeriod);
                this.cbBeginPer.Text = strLevel;
                this.cbEndPer.Text = strLevel;
            }
        }
        #endregion

        #region 显示数量金额明细账
        private void DisPlayData()
        {
            // The filter is resolved first, so GetAccountItemsDetails receives either the expanded
            // comma list or the 全部科目 value built by GetCourseRank.
            string sourceCNum = GetCourseRank();

            // Periods are compared as integers. For example, begin 5 with end 3 is rejected and
            // the grid keeps its previous rows, and text that is not a number makes
            // Convert.ToInt32 throw.
            if (Convert.ToInt32(cbBeginPer.Text) > Convert.ToInt32(cbEndPer.Text))
            {
                XtraMessageBox.Show("会计期间选择范围不正确，请重新选择！");
                return;
            }

            DataTable dtData = new DataTable();
            // With no item selected, for example after setAux bound an empty table, an empty
            // DataTable is bound. That clears the grid and lets
            // gridView1_CustomDrawEmptyForeground draw its notice.
            if (lbCourse.SelectedValue != null)
            {
                string cNum = lbCourse.SelectedValue.ToString();//科目编码
                //显示表格内容
                var minperiod = LedgerCommon.ConvertSpeTextToPeriod(cbBeginPer.Text);
                var maxperiod = LedgerCommon.ConvertSpeTextToPeriod(cbEndPer.Text);
                dtData = LedgerReport.GetAccountItemsDetails(minperiod, maxperiod, cNum, sourceCNum);//取得数据视图DataView
            }

            this.gridControl1.DataSource = dtData;

            // The printer's period caption is refreshed on every display, so print and preview
            // headers match the range actually shown.
            LedgerCommon.UpdatePrintPeriod(printer, cbBeginPer.Text, cbEndPer.Text);
        }

        /// <summary>
        /// A click requeries with the current period and filter boxes as well as the newly selected
        /// item.
        /// </summary>
        private void lbCourse_Click(object sender, EventArgs e)
        {
            //显示表格内容
            DisPlayData();
        }
        #endregion

        #region 查询事件
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Only plain entries in the filter box are validated. The item list is then rebuilt so
            // it reflects the current auxiliary type before the grid refreshes.
            if (isInputValidPzNumber())
            {
                setAux();
                DisPlayData();
            }
            else
            {
                XtraMessageBox.Show("凭证号范围不正确，请重新输入！");
            }
        }
        #endregion

        /// <summary>
        /// 设置辅助核算组合框
        /// </summary>
        private void setAux()
        {
            // Starts as an empty table, so with no type selected both the list and the search box
            // are bound to zero rows.
            DataTable dt = new DataTable();
            if (cbAux.SelectedItem!=null)
            {
                string auxID = ((CBItem)cbAux.SelectedItem).Value;
                dt = LedgerReport.GetNumMemoByFID(auxID);
            }
            // Display and value members are set before DataSource, so the binding uses the
            // ShowValue and MemberValue columns from the start.
            lbCourse.DisplayMember = "ShowValue";
            lbCourse.ValueMember = "MemberValue";
            lbCourse.DataSource = dt;

            searchBox1.DisplayMember = "ShowValue";
            searchBox1.ValueMember = "MemberValue";
            searchBox1.DataSource = dt;

            // Selecting the first item gives DisPlayData a SelectedValue to query. An empty table
            // leaves no selection, and DisPlayData then binds an empty grid.
            if (this.lbCourse.Items.Count > 0)
            {
                this.lbCourse.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 辅助核算类型值改变事件
        /// </summary>
        private void GetAux()
        {
            // Cleared first so repeated calls do not add the types twice.
            cbAux.Properties.Items.Clear();
            
            IList<utAuxiliary> list = AuxiliaryBll.GetAuxiliaryType("");
            if (list.Count > 0)
            {
                foreach (utAuxiliary item in list)
                {
                    // The 科目余额 type is left out; every other type becomes a CBItem whose Value is
                    // its ID as text.
                    if (item.dMemo != "科目余额")
                    {
                        cbAux.Properties.Items.Add(new CBItem { Value = item.ID.ToString(), Text = item.dMemo });
                    }
                }
            }
            if (cbAux.Properties.Items.Count > 0)
            {
                // Setting the index can raise cbAux_SelectedIndexChanged, which runs the Query
                // button's handler. A query may therefore already run here, before Load calls
                // setAux and DisPlayData itself.
                cbAux.SelectedIndex = 0;
            }
        }

        private void cbAux_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sends a type change through btnQuery_Click, so the filter box is validated and the
            // item list rebuilt before the grid refreshes.
            btnQuery.PerformClick();
        }

        private void frmAccountItemsDetails_Load(object sender, EventArgs e)
        {
            comboxPeriod(InitPeriod);
            // Limits are set after the texts are filled. The lower limit is the month of the
            // account start date, and the upper limit is the last two characters of the current
            // period, for example a period ending in 07 gives 7.
            this.cbBeginPer.Properties.MinValue = System.DateTime.Parse(SavedData.StartDate).Month;
            this.cbEndPer.Properties.MinValue = System.DateTime.Parse(SavedData.StartDate).Month;
            this.cbBeginPer.Properties.MaxValue = int.Parse(SavedData.CurPeriod.Substring(SavedData.CurPeriod.Length - 2));
            this.cbEndPer.Properties.MaxValue = int.Parse(SavedData.CurPeriod.Substring(SavedData.CurPeriod.Length - 2));
            GetAux();//取值"辅助类型"菜单项
            // setAux and DisPlayData run after GetAux, so the list and grid are filled even when
            // selecting the type raised no change event.
            setAux();
            DisPlayData();
            //记录操作员的操作记录(格式如：XXXX年XX月XX日 XXX 科目明细账表)
            OperateLogBll.CallOperateLog("科目明细账表", "科目明细账表查询", "Bean.Windows.Forms.frmAccountsDetials");

            // The print button's drop-down lists preview and print settings; a pick reaches
            // dbBtnPrint_DropDownItemClick with its caption as sender.
            List<string> items = new List<string>();
            items.Add("打印预览");//添加下拉菜单
            items.Add("设置");//添加下拉菜单
            this.dbBtnPrint.DropDownItems = items;
            this.dbBtnPrint.DropDownItemClick += new BeanDropDownButtonNew.DropDownItemClickHandler(dbBtnPrint_DropDownItemClick);
            // Closes the wait dialog opened in the constructor, once the first query has finished.
            LoadingWait.CloseWaitDialog();
        }

        /// <summary>
        /// 判断输入凭证号是否有效
        /// </summary>
        /// <returns></returns>
        private bool isInputValidPzNumber()
        {
            // Reads the same filter box that GetCourseRank parses. Blank text is valid; otherwise
            // the text is split on commas, entries containing '-' are ranges and are not checked
            // here, and each other entry must pass ExistTheCNum. For example, "1001,2001-2005"
            // checks only 1001. The first entry that fails returns false.
            string pzNumberInput = this.tb_Crs.Text;
            if (!string.IsNullOrWhiteSpace(pzNumberInput))
            {
                BllVoucher _BllVoucher = new BllVoucher();
                string[] pzNumbers = pzNumberInput.Split(new char[] { ',' });
                for (int i = 0; i < pzNumbers.Length; i++)
                {
                    if (!pzNumbers[i].Contains("-"))
                    {
                        if (!_BllVoucher.ExistTheCNum(pzNumbers[i]))
                        {
                            return false;
                        }
                    }
                    
                }
            }
            return true;
        }

        /// <summary>
        /// 取得查询条件括内科目编码
        /// </summary>
        private string GetCourseRank()
        {
            // Expands the filter box into a comma list of course codes. Plain entries are kept,
            // each "a-b" entry is replaced by the codes CourseBll.GetCourseRange returns, entries
            // with more than one '-' are dropped, and duplicates are removed. Blank text returns
            // 全部科目, which GetAccountItemsDetails receives in place of a list.
            string courseRankInput = this.tb_Crs.Text;
            if (!string.IsNullOrWhiteSpace(courseRankInput))
            {
                List<string> allCRS = new List<string>();
                string[] crss = courseRankInput.Split(new char[] { ',' });
                
                for (int i = 0; i < crss.Length; i++)
                {
                    if (crss[i].Contains("-"))
                    {
                        if (crss[i].Split('-').Length == 2)
                        {
                            string crs0 = crss[i].Split('-')[0];
                            List<string> crss1 = CourseBll.GetCourseRange(crs0, crss[i].Split('-')[1]);
                            allCRS.AddRange(crss1);
                        }
                    }
                    else
                    {
                        allCRS.Add(crss[i]);
                    }
                }
                // Distinct keeps first occurrences in input order. For example, "1001,1001,2001"
                // joins to "1001,2001".
                return string.Join(",", allCRS.Distinct());
            }
            else
            {
                return "全部科目";
            }
        }

        #region 科目范围事件
        private void btnAddScope_Click(object sender, EventArgs e)
        {
            string strCourseID = string.Empty;
            // A cancelled dialog leaves strCourseID empty and the filter box unchanged. A chosen
            // code is appended after a comma, so "1001" plus 2001 gives "1001,2001".
            xfrmCourseSelect frm = new xfrmCourseSelect();
            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                strCourseID = frm.strCourseID;
            }

            if (!string.IsNullOrEmpty(strCourseID))
            {
                tb_Crs.Text = string.IsNullOrEmpty(tb_Crs.Text) ? strCourseID : tb_Crs.Text + "," + strCourseID;
            }
        }
        #endregion

        /// <summary>
        /// Submitting the search box and clicking it both run the same lookup.
        /// </summary>
        private void searchBox1_ValueSubmit()
        {
            SearchCourse();
        }

        /// <summary>
        /// 科目查找
        /// </summary>
        private void SearchCourse()
        {
            // FindString returns -1 when no item matches the typed text, and the selection and
            // grid then stay as they were.
            int id = lbCourse.FindString(searchBox1.DispalyValue);
            if (lbCourse.Items.Count >= 0 && id > -1)
            {
                lbCourse.SelectedIndex = id;
                DisPlayData();
            }
        }

        private void searchBox1_SearchBoxClick()
        {
            SearchCourse();
        }


        #region 导出数量金额明细账
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The admin user skips this check. For other users, one digit read at a fixed
                // position of the '|'-separated permission string must be above zero; the print
                // handlers read a different character of the same segment.
                if (SavedData.UserName != "admin")
                {
                    if (Convert.ToInt32(SavedData.UserPower.Split('|')[33].Substring(2, 1)) <= 0)
                    {
                        XtraMessageBox.Show("用户没有导出的数量金额明细账的权限！");
                        return;
                    }
                }

                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Title = "保存数据到Excel文件";
                sfd.Filter = "Excel文件(*.xls)|*.xls";
                DialogResult result = sfd.ShowDialog(this);

                if (result == DialogResult.OK)
                {
                    // Exports the table the grid currently shows, so the file matches the last
                    // DisPlayData result.
                    DataTable dt = (DataTable)this.gridControl1.DataSource;

                    LoadingWait.CreateWaitDialog();
                    // headers and fields are parallel arrays: the nth caption labels the nth
                    // column name, so both must change together.
                    string[] headers = new string[] { "科目编码", "科目名称", "日期", "凭证号", "摘要", "收入数量", "发出数量", "方向", "结存数量" };
                    string[] fields = new string[] { "cNum", "cName", "cDate", "CredWord", "cAbstract", "SrQuantity", "FcQuantity", "balance_Direct", "JcQuantity" };

                    string tableTitle = "数量金额明细账";
                    // The year comes from the first four characters of the account start date, and
                    // the period numbers come from the boxes.
                    string tableSubTitle = string.Format("{0}年{1}至{2}期", SavedData.StartDate.Substring(0, 4), this.cbBeginPer.Text, this.cbEndPer.Text);

                    // The unit label is 元 when the main currency setting contains 金额式 and 数量
                    // otherwise. The extra line joins the auxiliary type text and the selected
                    // item text.
                    LedgerCommon.ExportExcelFile(dt, fields, headers, tableTitle, tableSubTitle, "辅助类型:" + this.cbAux.Text + ":" + this.lbCourse.Text, SavedData.CompanyName, ".金额单位:" + (SavedData.MainCurrency.Contains("金额式") ? "元" : "数量"), sfd.FileName);

                    LoadingWait.CloseWaitDialog(); 
                   

                    XtraMessageBox.Show("保存完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    try
                    {
                        // Opens the saved file with the program associated with .xls. A failure
                        // here only shows a notice, because the file is already written.
                        System.Diagnostics.Process.Start(sfd.FileName);
                    }
                    catch
                    {
                        XtraMessageBox.Show("没有Excel程序的电脑不能打开");
                    }

                }

                //记录操作员的操作记录(格式如：XXXX年XX月XX日 把科目明细账表导出到EXCEL)
                OperateLogBll.CallOperateLog("数量金额明细账", "科目明细账表导出到EXCEL", "Bean.Windows.Forms.frmAccountsDetials");
            }
            catch (Exception)
            {
                // Any failure in the permission read, the dialog or the export lands here and
                // shows one message.
                XtraMessageBox.Show("科目明细账保存到Excel文件时出错！");
            }

        }
        #endregion

        #region 区间导出
        /// <summary>
        /// 区间导出
        /// </summary>
        /// <param name="beginCrs"></param>
        /// <param name="endCrs"></param>
        /// <param name="minLevel"></param>
        /// <param name="maxLevel"></param>
        /// <param name="beginPer"></param>
        /// <param name="endPer"></param>
        /// <param name="userName"></param>
        /// <param name="currentOnly">只导出当前表格</param>
        private void RegionExport(string beginCrs, string endCrs, int minLevel, int maxLevel, string beginPer, string endPer, string userName, bool currentOnly)
        {
            // EnumUsedCourse lists the courses between the two codes and levels. Null and empty
            // results stop with different messages, before any file dialog opens.
            List<LedgerReport.CourseText> sourData = LedgerReport.EnumUsedCourse(beginCrs, endCrs, minLevel, maxLevel);
            if (sourData == null)
            {
                XtraMessageBox.Show("科目列表不能获取!");
                return;
            }

            if (sourData.Count <= 0)
            {
                XtraMessageBox.Show("指定范围内的科目没有明细账！");
                return;
            }

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "保存数据到Excel文件";
            sfd.Filter = "Excel文件(*.xls)|*.xls";
            DialogResult result = sfd.ShowDialog(this);

            if (result == DialogResult.OK)
            {
                // currentOnly writes the grid as it stands, with the selected item's text in the
                // sheet name; the course list is then used only for the checks above.
                if (currentOnly)
                {
                    XlsExportOptions options = new XlsExportOptions();
                    options.SheetName = this.lbCourse.SelectedItem.ToString() + "数量金额明细账";
                    this.gridControl1.ExportToXls(sfd.FileName, options);
                    XtraMessageBox.Show("保存完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    System.Diagnostics.Process.Start(sfd.FileName);
                }
                else
                {
                    // This path merges every listed course's subsidiary ledger into one table,
                    // shows and exports it, then restores the old DataSource so the on-screen
                    // ledger is unchanged.
                    DataTable oldData = (DataTable)this.gridControl1.DataSource;
                    DataTable allData = new DataTable();
                    LoadingWait.CreateWaitDialog();
                    foreach (var item in sourData)
                    {
                        DataTable cData = LedgerReport.GetSubsidiaryLedger(beginPer, endPer, item.cNum, "", 0, 0);
                        // The first table with rows becomes allData itself and fixes its columns,
                        // while tables with no rows add nothing. Later tables are copied row by
                        // row through ItemArray, which relies on each having the same column
                        // count.
                        if (allData.Rows.Count == 0)
                        {
                            allData = cData;
                        }
                        else
                        {
                            // rowValues is reused for every row; Rows.Add builds a new row from
                            // the values, so the added rows do not share it.
                            object[] rowValues = new object[cData.Columns.Count];
                            for (int i = 0; i < cData.Rows.Count; i++)
                            {
                                cData.Rows[i].ItemArray.CopyTo(rowValues, 0);
                                allData.Rows.Add(rowValues);
                            }
                        }
                    }
                    LoadingWait.CloseWaitDialog();

                    this.gridControl1.DataSource = allData;
                    XlsExportOptions options = new XlsExportOptions();
                    options.SheetName = "数量金额明细账";
                    this.gridControl1.ExportToXls(sfd.FileName, options);
                    this.gridControl1.DataSource = oldData;
                    XtraMessageBox.Show("保存完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    try
                    {
                        System.Diagnostics.Process.Start(sfd.FileName);
                    }
                    catch
                    {
                        XtraMessageBox.Show("没有Excel程序的电脑不能打开");
                    }
                }
            }

            // Logged whether or not a file was saved.
            OperateLogBll.CallOperateLog("数量金额明细账", "科目明细账表导出到EXCEL", "Bean.Windows.Forms.frmAccountsDetials");
        }
        #endregion

        #region 保存下拉按钮点击事件
        private void dbBtnPrint_DropDownItemClick(object sender, int preID)
        {
            // Same admin bypass as export, but this check reads the character just before the one
            // export reads.
            if (SavedData.UserName != "admin") { if (int.Parse(SavedData.UserPower.Split('|')[33].Substring(1, 1)) <= 0) { XtraMessageBox.Show("用户没有打印科目明细账表的权限！"); return; } };
            // sender carries the caption, so branches compare its text. 区间打印 opens the range
            // dialog and passes its values to RegionPrint.
            if (sender.ToString().Equals("打印预览"))
            {
                if (this.lbCourse.SelectedValue != null)
                {
                    // The title drops the 其中： marker from the selected value; with nothing
                    // selected a plain title is used.
                    printer.PrintReport(this.gridControl1, lbCourse.SelectedValue.ToString().Replace("其中：", "") + "数量金额明细账", false);
                }
                else
                {
                    printer.PrintReport(this.gridControl1, "数量金额明细账", false);
                }

            }
            else if (sender.ToString().Equals("设置"))
            {
                frmReportPrintSetting prForm = new frmReportPrintSetting();
                prForm.ShowDialog(this);
            }
            else if (sender.ToString().Equals("区间打印"))
            {
                frmRegionPrint rpForm = new frmRegionPrint();
                rpForm.lbTitle.Text = "区间打印";
                if (rpForm.ShowDialog(this) == DialogResult.OK)
                {
                    RegionPrint(rpForm.BeginCrs, rpForm.EndCrs, rpForm.MinLevel, rpForm.MaxLevel, rpForm.BeginPeriod, rpForm.EndPeriod, rpForm.UserName);
                }
            }
        }
        #endregion  

        #region 保存下拉菜单项目
        /// <summary>
        /// 保存下拉菜单项目
        /// </summary>
        private DevExpress.Utils.Menu.DXPopupMenu DropDownMenuOption()
        {
            // Builds a popup whose preview and settings entries both call DropDownMenuEvent, which
            // picks its action by caption.
            DevExpress.Utils.Menu.DXPopupMenu popUpMenu = new DevExpress.Utils.Menu.DXPopupMenu();
            popUpMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("打印预览", new EventHandler(DropDownMenuEvent)));//添加右键菜单 
            popUpMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("设置", new EventHandler(DropDownMenuEvent)));//添加右键菜单
            return popUpMenu;
        }
        #endregion

        #region 右键菜单事件
        /// <summary>
        /// 右键菜单事件
        /// </summary>
        /// <param name="sender">事件参数</param>
        private void DropDownMenuEvent(object sender, EventArgs e)
        {
            if (SavedData.UserName != "admin")
            {
                if (int.Parse(SavedData.UserPower.Split('|')[33].Substring(1, 1)) <= 0)
                {
                    XtraMessageBox.Show("用户没有打印科目明细账表的权限！");
                    return;
                }
            };
            // sender is taken as the DXMenuItem that was clicked, and its Caption selects the same
            // three actions as the drop-down handler.
            DevExpress.Utils.Menu.DXMenuItem pop = sender as DevExpress.Utils.Menu.DXMenuItem;
            if (pop.Caption == "打印预览")
            {
                printer.PrintReport(this.gridControl1, lbCourse.SelectedValue.ToString().Replace("其中：", "") + "数量金额明细账", false);
            }
            else if (pop.Caption == "设置")
            {
                frmReportPrintSetting prForm = new frmReportPrintSetting();
                prForm.ShowDialog(this);
            }
            else if (pop.Caption == "区间打印")
            {

                frmRegionPrint rpForm = new frmRegionPrint();
                rpForm.lbTitle.Text = "区间打印";
                if (rpForm.ShowDialog(this) == DialogResult.OK)
                {
                    RegionPrint(rpForm.BeginCrs, rpForm.EndCrs, rpForm.MinLevel, rpForm.MaxLevel, rpForm.BeginPeriod, rpForm.EndPeriod, rpForm.UserName);
                }
            }
        }
        #endregion
        #region 区间打印
        /// <summary>
        /// 区间打印
        /// </summary>
        /// <param name="beginCrs"></param>
        /// <param name="endCrs"></param>
        /// <param name="minLevel"></param>
        /// <param name="maxLevel"></param>
        /// <param name="beginPer"></param>
        /// <param name="endPer"></param>
        /// <param name="userName"></param>
        private void RegionPrint(string beginCrs, string endCrs, int minLevel, int maxLevel, string beginPer, string endPer, string userName)
        {
            // Same null and empty checks as RegionExport, ending before anything is printed.
            List<LedgerReport.CourseText> sourData = LedgerReport.EnumUsedCourse(beginCrs, endCrs, minLevel, maxLevel);
            if (sourData == null)
            {
                XtraMessageBox.Show("科目列表不能获取!");
                return;
            }

            if (sourData.Count <= 0)
            {
                XtraMessageBox.Show("指定范围内的科目没有明细账！");
                return;
            }

            // pageNum is passed by reference to PrintSLDetail, so page numbers run on across
            // courses. For example, a 3-page report followed by a 2-page one ends at 5.
            int pageNum = 0;

            foreach (var item in sourData)
            {
                DataTable cData = LedgerReport.GetAccountItemsDetails(beginPer, endPer, this.lbCourse.SelectedValue.ToString(), GetCourseRank());

                string printDate = DateTime.Now.ToString("yyyy-MM-dd");

                // Each row becomes a SubsidiaryLedgerInfo through GetSLInfo. A course with no rows
                // prints nothing and uses no page numbers.
                List<SubsidiaryLedgerInfo> infolist = new List<SubsidiaryLedgerInfo>();
                for (int i = 0; i < cData.Rows.Count; i++)
                {
                    SubsidiaryLedgerInfo tempInfo = GetSLInfo(cData.Rows[i]);
                    infolist.Add(tempInfo);
                }

                if (infolist.Count > 0)
                {
                    PrintSLDetail(item.cNum, item.cName, ref pageNum, printDate, userName, infolist);
                }
            }

            //记录操作员的操作记录(格式如：XXXX年XX月XX日 把科目明细账表区间打印)
            OperateLogBll.CallOperateLog("数量金额明细账", "打印", "Bean.Windows.Forms.frmAccountsDetials");

        }
        #endregion

        #region 从DataRow中获取SubsidiaryDetailInfo
        /// <summary>
        /// 从DataRow中获取SubsidiaryDetailInfo
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private SubsidiaryLedgerInfo GetSLInfo(DataRow dr)
        {
            // Maps one ledger row to the report model from the 期, cAbstract, CredWord and
            // balance_Direct columns. A missing column or a value that cannot convert makes the
            // method return null instead of throwing.
            try
            {
                SubsidiaryLedgerInfo info = new SubsidiaryLedgerInfo
                {
                    period = dr["期"].ToString(),
                    summary = dr["cAbstract"].ToString(),
                    credWord = dr["CredWord"].ToString(),
                    balanceDirect = dr["balance_Direct"].ToString()
                };

                // DBNull counts as 0. A zero quantity leaves debit, credit or balance unset, so
                // the report cell stays blank; others get two decimals without grouping, for
                // example 1234.5 becomes 1234.50 and 0.5 becomes 0.50.
                double num = Convert.ToDouble(dr["收入数量"].Equals(DBNull.Value) ? 0 : dr["收入数量"]);
                if (!num.Equals(0)) info.debit = num.ToString("###0.00");
                num = Convert.ToDouble(dr["发出数量"].Equals(DBNull.Value) ? 0 : dr["发出数量"]);
                if (!num.Equals(0)) info.credit = num.ToString("###0.00");
                num = Convert.ToDouble(dr["结存数量"].Equals(DBNull.Value) ? 0 : dr["结存数量"]);
                if (!num.Equals(0)) info.balance = num.ToString("###0.00");

                return info;
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region 打印科目的明细账
        /// <summary>
        /// 打印科目的明细账
        /// </summary>
        /// <param name="cNum"></param>
        /// <param name="title"></param>
        /// <param name="pageNum"></param>
        private void PrintSLDetail(string cNum, string title, ref int pageNum, string printDate, string userName, List<SubsidiaryLedgerInfo> infolist)
        {
            // Builds one ledger report for a course, numbering its pages from the pageNum passed
            // in.
            string currency = SavedData.MainCurrency;

            XtraReportSubsidiaryLedger sl = new XtraReportSubsidiaryLedger();
            sl.SetCompanyName(SavedData.CompanyName);
            sl.SetCourseTitle(title + "其中：" + cNum);
            sl.SetDataSource(infolist);
            sl.SetPrintDate(printDate);
            sl.SetReportTitle(title + "数量金额明细账");
            sl.SetCurrency(currency);
            sl.SetPageNum(pageNum);
            sl.SetUserName(userName);

            ReportPrintTool ptLedger = new ReportPrintTool(sl);
            // Print sends the report straight to the printer without a preview, one job per
            // course.
            ptLedger.Print();

            // Adds this report's page count, so the next course starts after it. For example,
            // pageNum 4 and a 2-page report give 6.
            pageNum = pageNum + sl.GetPrintPageNum();
        }
        #endregion

        #region 科目明细账打印
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Same permission check as the drop-down. The title here uses the list's display text
            // rather than its value.
            if (SavedData.UserName != "admin") { if (int.Parse(SavedData.UserPower.Split('|')[33].Substring(1, 1)) <= 0) { XtraMessageBox.Show("用户没有打印科目明细账表的权限！"); return; } };
            if (this.lbCourse.SelectedValue != null)
            {
                // This call passes true where the preview entries pass false.
                printer.PrintReport(this.gridControl1, this.lbCourse.Text + "数量金额明细账", true);
            }
            else
            {
                printer.PrintReport(this.gridControl1, "数量金额明细账", true);
            }
        }
        #endregion

        #region 表格双击事件
        private void gridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a double-click on a row cell outside the code and name columns opens a voucher.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = this.gridView1.CalcHitInfo(new Point(e.X, e.Y));
            if (!hitInfo.InRow || hitInfo.Column.FieldName.Equals("cNum") || hitInfo.Column.FieldName.Equals("cName"))
            {
                return;
            }
            // A negative focused handle is not a data row, so nothing opens.
            int packegerowhandle = gridView1.FocusedRowHandle;
            if (packegerowhandle < 0)
            {
                return;
            }
            // The xid cell holds the voucher ID. An empty value means the row has no voucher and
            // is ignored, and text that is not a number makes long.Parse throw.
            string yzid = gridView1.GetRowCellValue(packegerowhandle, gridView1.Columns["xid"]).ToString();
            if (yzid.Length <= 0)
            {
                return;
            }
            xfrmCreateVoucher frm = new xfrmCreateVoucher();
            frm.lID = long.Parse(yzid);
            // The main form replaces the tab page kept from the constructor with the voucher form.
            fm.ChangeTabl(oChangePage, frm);
        }
        #endregion

        #region 绘制数据表格为空时的提示信息
        private void gridView1_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            // When the view has no rows, draws a gray centered notice in a 50-pixel band 100
            // pixels below the top of the empty area.
            if (this.gridView1.RowCount < 1)
            {
                string drawText = "无记录显示!";
                Font pFont = new Font("Tahoma", 12);
                StringFormat strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Center;
                Rectangle drawRect = new Rectangle(e.Bounds.Left, e.Bounds.Top + 100, e.Bounds.Width, 50);
                e.Graphics.DrawString(drawText, pFont, Brushes.Gray, drawRect, strFormat);
            }
        }
        #endregion

        /// <summary>
        /// 组合框项目
        /// </summary>
        private class CBItem
        {
            /// <summary>
            /// 值
            /// </summary>
            public string Value { get; set; }

            /// <summary>
            /// 显示文本
            /// </summary>
            public string Text { get; set; }

            /// <summary>
            /// Returning Text makes the combo show the type name, while Value keeps the ID that
            /// setAux reads.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }
    }
}
