/*
 * Shows the subsidiary ledger of one course, chosen from a list, over a range of periods, and
 * prints or exports it for one course or for a batch of courses. The constructor opens a wait
 * dialog. The Load handler sets the period limits, fills the period boxes and the course list,
 * runs the first query, wires the print drop-down and then closes that dialog. Every refresh goes
 * through AutoLoad. It reads the two period spinners and the selected list entry, queries
 * LedgerReport and binds the result to gridMain. Batch print and batch export ask a region dialog
 * for a course range, then fetch and print or export each course's ledger in turn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors;
using Bean.Class.Bll;
using Bean.Windows.Forms.PrintSystem;
using Bean.Windows.Forms.frmLedger;
using Bean.Class;
using Bean.Class.Public;
using Bean.Windows.Controls;

namespace Bean.Windows.Forms
{
    public class frmSubsidiaryLedger : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Courses returned by EnumUsedCourse at load time; the batch methods use a local list of
        /// the same name, so they never touch this field.
        /// </summary>
        private List<Bean.Class.Bll.LedgerReport.CourseText> list;//所有科目列表
        /// <summary>
        /// Host form used to swap this tab's content for the voucher editor when a ledger row is
        /// double-clicked.
        /// </summary>
        private frmMain OwnForm;
        private TabPage OwnPage;

        /// <summary>
        /// Course number to preselect; compared with each course's cNum, and if nothing matches the
        /// first list entry is selected instead.
        /// </summary>
        public string InitCourseId = "";
        /// <summary>
        /// Optional period range of the form "begin|end"; empty means the current period is used
        /// for both ends.
        /// </summary>
        public string InitPeriod = "";
        string courseId = "";

        private Bean.Windows.Forms.PrintSystem.Printer myPrinter = new Printer(1);

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelItems;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraEditors.LabelControl lbTitle;
        private DevExpress.XtraEditors.PanelControl panelTitle;
        private DevExpress.XtraEditors.ListBoxControl lbGeneralItems;
        private DevExpress.XtraEditors.SpinEdit txtEndPeriod;
        private DevExpress.XtraEditors.SpinEdit txtBeginPeriod;
        private Bean.Windows.Controls.BeanButtonNew btnSearch;
        private Bean.Windows.Controls.BeanButtonNew btnBatchOut;
        private DevExpress.XtraEditors.LabelControl lbEndPeriod;
        private DevExpress.XtraEditors.LabelControl lbBeginPeriod;
        private Bean.Windows.Controls.SearchBox.SearchBox sbSearchBox;
        private Bean.Windows.Controls.BeanDropDownButtonNew bsiBtnPrint;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriod;
        private DevExpress.XtraGrid.Columns.GridColumn colCredWord;
        private DevExpress.XtraGrid.Columns.GridColumn colSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colBalanceDirect;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colVoucherId;
        private DevExpress.XtraGrid.Columns.GridColumn colContent;

        /// <summary>
        /// The wait dialog opened here stays up until the end of frmSubsidiaryLedger_Load closes
        /// it.
        /// </summary>
        public frmSubsidiaryLedger(frmMain f, TabPage t)
        {
            Bean.Windows.Controls.LoadingWait.CreateWaitDialog();
            OwnForm = f;
            OwnPage = t;
            InitializeComponent();
        }

        /// <summary>
        /// 常规项目：加载控件的数据
        /// </summary>
        /// <param name="CourseName">科目名称</param>
        void LoadComponents(string courseName)
        {
            // A null result leaves the list box and search box unfilled, so AutoLoad later finds
            // no selection and shows nothing.
            list = LedgerReport.EnumUsedCourse();
            if (list == null)
                return;
            DataTable dataSource = new DataTable();
            dataSource.Columns.Add(Bean.Class.Public.Resources.GetString("Content"));
            dataSource.Columns.Add(Bean.Class.Public.Resources.GetString("Num"));

            bool existCourse = false;  //默认科目是否存在

            DataRow dr;
            foreach (LedgerReport.CourseText item in list)
            {
                // Courses with an empty number or name are skipped, so they appear in neither the
                // list box nor the search box.
                if ((item.cNum.Length > 0) && (item.cName.Length > 0))
                {
                    dr = dataSource.NewRow();
                    dr[Bean.Class.Public.Resources.GetString("Content")] = item.Text;
                    dr[Bean.Class.Public.Resources.GetString("Num")] = item.cNum;
                    dataSource.Rows.Add(dr);

                    string strText = item.Text;
                    this.lbGeneralItems.Items.Add(strText);
                    // Matching is by cNum, not by the display text, so InitCourseId must hold a
                    // course number.
                    if (courseName.Length > 0 && item.cNum.Equals(courseName))
                    {
                        existCourse = true;
                        lbGeneralItems.SelectedItem = strText;
                    }
                }
            }

            // Falls back to index 0, which is the first entry in ascending sort order because the
            // list box sorts its items.
            if (lbGeneralItems.Items.Count > 0 && !existCourse)
            {
                lbGeneralItems.SelectedIndex = 0;
            }

            // The search box is bound to the same display texts as the list box, which lets
            // autoSelectRows find its value with FindString.
            sbSearchBox.DataSource = dataSource;
            sbSearchBox.DisplayMember = Bean.Class.Public.Resources.GetString("Content");   //defalut initial display column 
            sbSearchBox.ValueMember = Bean.Class.Public.Resources.GetString("Num");

        }

        /// <summary>
        /// Fills the begin and end spinners either from an explicit "begin|end" string or from the
        /// current period.
        /// </summary>
        private void LoadPeriod(string period)
        {
            if (period.Length > 0)
            {
                // For "3|5" the begin box gets "3" and the end box gets "5"; a string without '|'
                // has no index 1, so the next line would throw.
                txtBeginPeriod.Text = period.Split('|')[0];
                txtEndPeriod.Text = period.Split('|')[1];
                LedgerCommon.ConvertPeriodToSpeText(period);
            }
            else
            {
                // With no explicit range, both ends are set to the converted current period, so
                // the first view covers a single period.
                string temp = LedgerCommon.ConvertPeriodToSpeText(SavedData.CurPeriod);

                txtBeginPeriod.Text = temp;
                txtEndPeriod.Text = temp;
            }


        }

        /// <summary>
        /// Central refresh that every trigger shares: it checks the range, works out the course
        /// number and rebinds the grid.
        /// </summary>
        private void AutoLoad()
        {
            // A begin period after the end period (for example 5 to 3) shows a warning and leaves
            // the grid as it was.
            if (Convert.ToInt32(txtBeginPeriod.Text) > Convert.ToInt32(txtEndPeriod.Text))
            {
                XtraMessageBox.Show(Resources.GetString("PERIODTIP"));
                return;
            }
            string id = "";
            if (lbGeneralItems.SelectedIndex >= 0)
            {
                id = lbGeneralItems.SelectedValue.ToString();
            }
            if (id.Length <= 0)
                return;
            string number = "";

            // Keeps the text before the first underscore, trimmed: a selected value "1002 _X"
            // gives "1002". A value with no underscore makes IndexOf return -1 and Substring
            // throw.
            number = id.Substring(0, id.IndexOf('_')).Trim();

            // The same number is passed as both the begin and the end course, so the query covers
            // exactly the selected course.
            DataTable dtAll = LedgerReport.GetSubsidiaryLedger(
                            LedgerCommon.ConvertSpeTextToPeriod(txtBeginPeriod.Text),
                            LedgerCommon.ConvertSpeTextToPeriod(txtEndPeriod.Text),
                            number, number, 0, 0);
            gridMain.DataSource = dtAll;
            // Keeps the printer's period caption in step with the range now shown in the grid.
            LedgerCommon.UpdatePrintPeriod(myPrinter, txtBeginPeriod.Text, txtEndPeriod.Text);
        }

        /// <summary>
        /// Wired to the course list's Click event, so picking a course reloads the grid.
        /// </summary>
        private void PeriodBegin_Value_Changed(object sender, EventArgs e)
        {
            AutoLoad();
        }

        /// <summary>
        /// Wired to the search button's Click event; it runs the same reload.
        /// </summary>
        private void PeridEnd_Value_Changed(object sender, EventArgs e)
        {
            AutoLoad();
        }

        private void gridMain_DoubleClick(object sender, MouseEventArgs e)
        {
            // The hit test rejects double-clicks on headers or empty space, so only a real row
            // opens a voucher.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = gridView.CalcHitInfo(new Point(e.X, e.Y));
            if (!hit.InRow)
                return;

            // The focused row is taken as the clicked one, since the first click of the
            // double-click focuses it.
            int rowIndex = gridView.FocusedRowHandle;//行索引

            if (rowIndex < 0)
                return;

            //凭证ID
            string VoucherID = gridView.GetRowCellValue(rowIndex, gridView.Columns[Bean.Class.Public.Resources.GetString("GeneralVoucherIdentifier")]).ToString();

            if (VoucherID.Length <= 0)
                return;

            // Opens the voucher editor for that id in this same tab; long.Parse throws if the cell
            // is not numeric.
            xfrmCreateVoucher newForm = new xfrmCreateVoucher() { lID = long.Parse(VoucherID) };
            OwnForm.ChangeTabl(OwnPage, newForm);

        }

        private void frmSubsidiaryLedger_Load(object sender, EventArgs e)
        {
            // The spinners cannot go below the month of the book's start date.
            txtBeginPeriod.Properties.MinValue = System.DateTime.Parse(SavedData.StartDate).Month;
            txtEndPeriod.Properties.MinValue = System.DateTime.Parse(SavedData.StartDate).Month;
            // The upper limit comes from the last two characters of CurPeriod; a value ending in
            // "06" caps both spinners at 6.
            txtBeginPeriod.Properties.MaxValue = int.Parse(SavedData.CurPeriod.Substring(SavedData.CurPeriod.Length - 2));
            txtEndPeriod.Properties.MaxValue = int.Parse(SavedData.CurPeriod.Substring(SavedData.CurPeriod.Length - 2));

            // The order matters: periods must be set before AutoLoad reads them, and the course
            // list must be filled before AutoLoad reads its selection.
            LoadPeriod(InitPeriod);
            LoadComponents(InitCourseId);
            AutoLoad();

            Bean.Class.Bll.OperateLogBll.CallOperateLog(Bean.Class.Public.Resources.GetString("SLTITLE"), Bean.Class.Public.Resources.GetString("BROWSE"), Resources.GetString("STATUSOK"));

            // Replaces the designer-loaded drop-down items with these three captions, which are
            // exactly the strings that bsiBtnPrint_DropDownItemClick compares against.
            bsiBtnPrint.DropDownItems = new List<string>() { 
                Resources.GetString("ButtonPrint"), 
                Resources.GetString("PrintSubLedgerCondition"), 
                Resources.GetString("PrintSetting") };
            bsiBtnPrint.DropDownItemClick += new Bean.Windows.Controls.BeanDropDownButtonNew.DropDownItemClickHandler(bsiBtnPrint_DropDownItemClick);
            Bean.Windows.Controls.LoadingWait.CloseWaitDialog();
        }

        //批量导出
        private void btnBatchOut_Click(object sender, EventArgs e)
        {
            // Export needs the permission checked with code 5 by LedgerCommon.HasExportPower.
            if (!LedgerCommon.HasExportPower(5))
            {
                XtraMessageBox.Show(Resources.GetString("EXPORTRIGHT"));
                return;
            }
            //导出区域
            frmRegionImport batch = new frmRegionImport();
            if (batch.ShowDialog(this) == DialogResult.OK)
            {
                // The dialog's rb1 choice becomes the import flag: checked exports only the
                // current grid, unchecked builds a combined table for the whole course range.
                NewMethodBatchExD(
                    batch.BeginCrs,
                    batch.EndCrs,
                    batch.MinLevel,
                    batch.MaxLevel,
                    batch.BeginPeriod,
                    batch.EndPeriod,
                    batch.UserName,
                    batch.rb1.Checked);

            }
        }

        /// <summary>
        /// Exports either the grid as it is or one table holding the ledgers of every course in the
        /// range, then logs the export.
        /// </summary>
        private void NewMethodBatchExD(string beginCrs, string endCrs, int MinLevel,
            int MaxLevel, string BeginPeriod, string EndPeriod, string UserName, bool import)
        {
            // A null list means the lookup failed and gets an error message; an empty list means
            // no course is in the range.
            List<LedgerReport.CourseText> list = LedgerReport.EnumUsedCourse(beginCrs, endCrs, MinLevel, MaxLevel);
            if (list == null)
            {
                XtraMessageBox.Show(Resources.GetString("PROCERROR"));
            }
            else
            {
                //如果没有返回任何项目，则返回
                if (list.Count <= 0)
                {
                    XtraMessageBox.Show(Resources.GetString("SUCEXNODATA"));
                    return;
                }
                // The title is the DETAILLEDGER caption followed by the two periods, for example 1
                // and 3 give caption + "1-3".
                string title = Resources.GetString("DETAILLEDGER") + BeginPeriod + "-" + EndPeriod;
                if (import)
                {
                    myPrinter.Export(gridMain,
                        this, Resources.GetString("SL_TITLE"), title, null, true);
                }
                else
                {
                    // Kept so the grid can show the on-screen ledger again once the export is
                    // done.
                    DataTable originalData = (DataTable)gridMain.DataSource;
                    DataTable dt = new DataTable();
                    Bean.Windows.Controls.LoadingWait.CreateWaitDialog();
                    foreach (LedgerReport.CourseText item in list)
                    {
                        DataTable dt1 = LedgerReport.GetSubsidiaryLedger(BeginPeriod, EndPeriod, item.cNum, "", 0, 0);
                        // The first ledger that has rows becomes the target table itself; later
                        // tables are appended into it by copying rows, so they must share its
                        // column layout.
                        if (dt.Rows.Count == 0)
                        {
                            dt = dt1;
                            continue;
                        }

                        // One buffer is reused for every row, because Rows.Add(object[]) builds a
                        // new row from the values it is given.
                        object[] values = new object[dt1.Columns.Count];
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            dt1.Rows[i].ItemArray.CopyTo(values, 0);
                            dt.Rows.Add(values);
                        }
                    }
                    // The grid is pointed at the combined table only for the export call and then
                    // restored; BeginUpdate/EndUpdate keeps that swap from being redrawn.
                    gridMain.BeginUpdate();
                    gridMain.DataSource = dt;
                    myPrinter.Export(gridMain, this, Resources.GetString("SL_TITLE"), title, dt, true);
                    gridMain.DataSource = originalData;
                    gridMain.EndUpdate();
                    Bean.Windows.Controls.LoadingWait.CloseWaitDialog();
                }
                // Logged once for the whole export, whichever branch ran.
                Bean.Class.Bll.OperateLogBll.CallOperateLog(Resources.GetString("SL_TITLE"), Resources.GetString("EXPA"), Resources.GetString("STATUSOK"));
            }
        }

        private void bsiBtnPrint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 返回一个菜单列表
        /// </summary>
        /// <returns></returns>
        private DevExpress.Utils.Menu.DXPopupMenu GetPrintMenu()
        {
            // All three items share OnItemClicked, which tells them apart by caption, so the
            // captions here must equal the resource strings it compares.
            DevExpress.Utils.Menu.DXPopupMenu MyMenu = new DevExpress.Utils.Menu.DXPopupMenu();
            MyMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(Resources.GetString("ButtonPrint"), new EventHandler(OnItemClicked)));
            MyMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(Resources.GetString("PrintSubLedgerCondition"), new EventHandler(OnItemClicked)));
            MyMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(Resources.GetString("PrintSetting"), new EventHandler(OnItemClicked)));
            return MyMenu;
        }

        private void OnItemClicked(object sender, EventArgs e)
        {
            // Print actions need the permission checked with code 5, and it is checked before any
            // menu choice is acted on.
            if (!LedgerCommon.HasPrintPower(5))
            {
                XtraMessageBox.Show(Resources.GetString("PRINTRIGHT"));
                return;
            }
            DevExpress.Utils.Menu.DXMenuItem it = sender as DevExpress.Utils.Menu.DXMenuItem;
            //打印
            if (it.Caption == Resources.GetString("ButtonPrint"))
            {
                // The report title is the selected list text with every '-' removed, followed by
                // the SL_TITLE caption.
                myPrinter.PrintReport(
                    gridMain,
                    (lbGeneralItems.SelectedValue == null ? "" : lbGeneralItems.SelectedValue.ToString()).Replace("-", "")
                    + Resources.GetString("SL_TITLE"),
                    false);
            }
                           //打印设置
            else if (it.Caption == Resources.GetString("PrintSetting"))
            {
                frmReportPrintSetting printSetting = new frmReportPrintSetting();
                printSetting.ShowDialog(this);
            }//区域打印
            else
                if (it.Caption == Resources.GetString("PrintSubLedgerCondition"))
                {
                    frmRegionPrint batch = new frmRegionPrint();
                    batch.lbTitle.Text = Resources.GetString("PrintSubLedgerCondition");//条件打印形式
                    if (batch.ShowDialog(this) == DialogResult.OK)
                    {
                        NewMethodBatch(
                            batch.BeginCrs,
                            batch.EndCrs,
                            batch.MinLevel,
                            batch.MaxLevel,
                            batch.BeginPeriod,
                            batch.EndPeriod,
                            batch.UserName);

                    }
                }
        }

        /// <summary>
        /// Dispatches on the clicked item's text, which must match one of the three captions set in
        /// frmSubsidiaryLedger_Load.
        /// </summary>
        private void bsiBtnPrint_DropDownItemClick(object sender, int index)
        {
            if (!LedgerCommon.HasPrintPower(5))
            {
                XtraMessageBox.Show(Resources.GetString("PRINTRIGHT"));
                return;
            }
            if (sender.ToString().Equals(Resources.GetString("ButtonPrint")))
            {
                // The same title rule as the menu handler: selected entry without hyphens plus the
                // SL_TITLE caption.
                myPrinter.PrintReport(
                    gridMain,
                    (lbGeneralItems.SelectedValue == null ? "" : lbGeneralItems.SelectedValue.ToString()).Replace("-", "")
                    + Resources.GetString("SL_TITLE"),
                    false);
            }
            else if (sender.ToString().Equals(Resources.GetString("PrintSetting")))   //打印设置
            {
                frmReportPrintSetting printSetting = new frmReportPrintSetting();
                printSetting.ShowDialog(this);
            }//区域打印
            else if (sender.ToString().Equals(Resources.GetString("PrintSubLedgerCondition")))
            {
                // Conditional printing asks for a course range, levels and periods, then prints
                // one report per course.
                frmRegionPrint batch = new frmRegionPrint();
                batch.lbTitle.Text = Resources.GetString("PrintSubLedgerCondition");//条件打印形式
                if (batch.ShowDialog(this) == DialogResult.OK)
                {
                    NewMethodBatch(
                        batch.BeginCrs,
                        batch.EndCrs,
                        batch.MinLevel,
                        batch.MaxLevel,
                        batch.BeginPeriod,
                        batch.EndPeriod,
                        batch.UserName);
                }
            }
        }

        /// <summary>
        /// Prints a separate report for each course in the range that has ledger rows, with page
        /// numbers running on across courses, and logs once at the end.
        /// </summary>
        private void NewMethodBatch(string beginCrs, string endCrs, int MinLevel,
            int MaxLevel, string BeginPeriod, string EndPeriod, string UserName)
        {

            List<LedgerReport.CourseText> list = LedgerReport.EnumUsedCourse(beginCrs, endCrs, MinLevel, MaxLevel);
            if (list == null)
            {
                XtraMessageBox.Show(Resources.GetString("PROCERROR"));
                return;
            }
            //如果没有返回任何项目，则返回
            if (list.Count <= 0)
            {
                XtraMessageBox.Show(Resources.GetString("NODATA"));
                return;
            }

            // Running page counter passed by reference, so each report starts numbering where the
            // previous one ended.
            int i = 0;
            //遍历科目表，生成并打印总账
            foreach (LedgerReport.CourseText item in list)
            {
                //获取科目明细账
                DataTable dtAll = LedgerReport.GetSubsidiaryLedger(BeginPeriod, EndPeriod, item.cNum, "", 0, 0);
                string Day = DateTime.Now.ToString("yyyy-MM-dd");
                List<SubsidiaryLedgerInfo> subsidiaryLedgerInfos = new List<SubsidiaryLedgerInfo>();
                for (int j = 0; j < dtAll.Rows.Count; j++)
                {
                    SubsidiaryLedgerInfo ItemAdd = AssignmentData(dtAll.Rows[j]);
                    subsidiaryLedgerInfos.Add(ItemAdd);
                }
                //打印
                if (subsidiaryLedgerInfos.Count > 0)
                {
                    NewMethodBatchPrint(item.cNum, item.cName, ref i, Day, UserName, subsidiaryLedgerInfos);
                }
            }
            //写入日志 
            Bean.Class.Bll.OperateLogBll.CallOperateLog(
                Resources.GetString("SL_TITLE"), Resources.GetString("PRINTA"),
                Resources.GetString("STATUSOK"));
        }

        /// <summary>
        /// Turns one ledger row into a report item, keeping text columns as strings and formatting
        /// the amounts.
        /// </summary>
        private SubsidiaryLedgerInfo AssignmentData(DataRow ItemDr)
        {
            try
            {
                SubsidiaryLedgerInfo ItemSLI = new SubsidiaryLedgerInfo();
                ItemSLI.period = ItemDr[Bean.Class.Public.Resources.GetString("GeneralPeriod")].ToString();
                ItemSLI.summary = ItemDr[Bean.Class.Public.Resources.GetString("GeneralSummary")].ToString();
                ItemSLI.credWord = ItemDr[Bean.Class.Public.Resources.GetString("GeneralCredWord")].ToString();
                ItemSLI.balanceDirect = ItemDr[Bean.Class.Public.Resources.GetString("BalanceDirect")].ToString();
                // A DBNull amount counts as 0.0; zero amounts leave the field unset, so the report
                // shows a blank rather than 0.00.
                Double TempData = Convert.ToDouble(ItemDr[Bean.Class.Public.Resources.GetString("GeneralDebitAmount")].Equals(DBNull.Value) ? 0.0 : ItemDr[Bean.Class.Public.Resources.GetString("GeneralDebitAmount")]);
                if (!TempData.Equals(0.0))
                {
                    // The F2 format gives two decimals with no thousands separator, so 1234.5
                    // becomes "1234.50".
                    ItemSLI.debit = TempData.ToString("F2");
                }
                TempData = Convert.ToDouble(ItemDr[Bean.Class.Public.Resources.GetString("GeneralCreditAmount")].Equals(DBNull.Value) ? 0.0 : ItemDr[Bean.Class.Public.Resources.GetString("GeneralCreditAmount")]);
                if (!TempData.Equals(0.0))
                {
                    ItemSLI.credit = TempData.ToString("F2");
                }
                TempData = Convert.ToDouble(ItemDr[Bean.Class.Public.Resources.GetString("Balance")].Equals(DBNull.Value) ? 0.0 : ItemDr[Bean.Class.Public.Resources.GetString("Balance")]);
                if (!TempData.Equals(0.0))
                {
                    ItemSLI.balance = TempData.ToString("F2");
                }
                return ItemSLI;
            }
            catch (Exception)
            {
            	// Any failure while reading the row, such as a missing column, gives null instead
            	// of an item.
            	return null;
            }
        }

        /// <summary>
        /// 分批打印
        /// </summary>
        /// <param name="course"></param>
        /// <param name="coursename"></param>
        /// <param name="i"></param>
        /// <param name="time"></param>
        /// <param name="username"></param>
        /// <param name="list"></param>
        private void NewMethodBatchPrint(string course, string coursename, ref int i, string time, string username, List<SubsidiaryLedgerInfo> list)
        {
            // Fills one subsidiary-ledger report for a single course, prints it at once and
            // advances the shared page counter.
            string currency = Bean.Class.Public.SavedData.MainCurrency;
            XtraReportSubsidiaryLedger xSubsidiaryLedger1 = new XtraReportSubsidiaryLedger();

            xSubsidiaryLedger1.SetCompanyName(SavedData.CompanyName);

            // The course heading is the course name, a hyphen, then the course number.
            xSubsidiaryLedger1.SetCourseTitle(coursename + "-" + course);

            xSubsidiaryLedger1.SetDataSource(list);

            xSubsidiaryLedger1.SetPrintDate(time);

            xSubsidiaryLedger1.SetReportTitle(coursename + Resources.GetString("SL_TITLE"));

            xSubsidiaryLedger1.SetCurrency(currency);

            // The starting page number is the count carried over from the courses printed before
            // this one.
            xSubsidiaryLedger1.SetPageNum(i);

            xSubsidiaryLedger1.SetUserName(username);

            DevExpress.XtraReports.UI.ReportPrintTool xSLPrintTool = new DevExpress.XtraReports.UI.ReportPrintTool(xSubsidiaryLedger1);

            xSLPrintTool.Print();
            //记录页码
            i = i + xSubsidiaryLedger1.GetPrintPageNum();



        }

        /// <summary>
        /// Wired to the print button's own Click; it prints the current grid like the menu's Print
        /// item, but passes true as the last argument instead of false.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (!LedgerCommon.HasPrintPower(5))
            {
                XtraMessageBox.Show(Resources.GetString("PRINTRIGHT"));
                return;
            }
            myPrinter.PrintReport(
                gridMain,
                (lbGeneralItems.SelectedValue == null ? "" : lbGeneralItems.SelectedValue.ToString()).Replace("-", "")
                + Resources.GetString("SL_TITLE"),
                true);

        }

        private void gridView_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            // When the grid has no rows, draws the NODATA1 text in gray, centered in a 50-pixel
            // band 100 pixels below the top of the view.
            if (gridView.RowCount < 1)
            {
                string str = Resources.GetString("NODATA1");
                Font f = new Font("Tahoma", 12);
                StringFormat StrF = new StringFormat();
                StrF.Alignment = StringAlignment.Center;
                Rectangle r = new Rectangle(e.Bounds.Left, e.Bounds.Top + 100, e.Bounds.Width, 50);
                e.Graphics.DrawString(str, f, Brushes.Gray, r, StrF);
            }
        }
        /// <summary>
        /// 实时检索
        /// </summary>
        private void autoSelectRows()
        {
            // Looks up the first list entry that starts with the search text, and acts only when
            // an entry is found and the list already has a selection.
            int index = lbGeneralItems.FindString(sbSearchBox.DispalyValue);
            if (index > -1 && lbGeneralItems.SelectedIndex >= 0)
            {
                lbGeneralItems.SelectedIndex = index;
                AutoLoad();
            }
        }

        /// <summary>
        /// Clicking the search box and submitting a value both run the same lookup.
        /// </summary>
        private void sbSearchBox_SearchBoxClick()
        {
            this.autoSelectRows();
        }

        private void sbSearchBox_ValueSubmit()
        {
            this.autoSelectRows();
        }

        //--------------------------------------------------------------------------------------
        /// <summary>
        /// 功能：资源释放
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the column field names come from Resources.GetString and must match the
        /// columns of the ledger table. The spinners' 1–12 range is replaced at load time. The
        /// events wired here send list clicks and the search button to AutoLoad, the print button
        /// to btnExport_Click, and grid double-clicks to the voucher opener.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSubsidiaryLedger));
            this.panelItems = new DevExpress.XtraEditors.PanelControl();
            this.sbSearchBox = new Bean.Windows.Controls.SearchBox.SearchBox();
            this.lbGeneralItems = new DevExpress.XtraEditors.ListBoxControl();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCredWord = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalanceDirect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVoucherId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lbTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelTitle = new DevExpress.XtraEditors.PanelControl();
            this.txtEndPeriod = new DevExpress.XtraEditors.SpinEdit();
            this.txtBeginPeriod = new DevExpress.XtraEditors.SpinEdit();
            this.btnSearch = new Bean.Windows.Controls.BeanButtonNew();
            this.btnBatchOut = new Bean.Windows.Controls.BeanButtonNew();
            this.lbEndPeriod = new DevExpress.XtraEditors.LabelControl();
            this.lbBeginPeriod = new DevExpress.XtraEditors.LabelControl();
            this.bsiBtnPrint = new Bean.Windows.Controls.BeanDropDownButtonNew();
            ((System.ComponentModel.ISupportInitialize)(this.panelItems)).BeginInit();
            this.panelItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbGeneralItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).BeginInit();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeginPeriod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelItems
            // 
            this.panelItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelItems.Appearance.BackColor = System.Drawing.Color.White;
            this.panelItems.Appearance.Options.UseBackColor = true;
            this.panelItems.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelItems.Controls.Add(this.sbSearchBox);
            this.panelItems.Controls.Add(this.lbGeneralItems);
            this.panelItems.Location = new System.Drawing.Point(796, 101);
            this.panelItems.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.panelItems.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelItems.Margin = new System.Windows.Forms.Padding(2);
            this.panelItems.Name = "panelItems";
            this.panelItems.Size = new System.Drawing.Size(180, 490);
            this.panelItems.TabIndex = 37;
            // 
            // sbSearchBox
            // 
            this.sbSearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSearchBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.sbSearchBox.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.sbSearchBox.DataSource = null;
            this.sbSearchBox.DispalyValue = "";
            this.sbSearchBox.DisplayMember = "";
            this.sbSearchBox.Location = new System.Drawing.Point(5, 7);
            this.sbSearchBox.Margin = new System.Windows.Forms.Padding(2);
            this.sbSearchBox.Name = "sbSearchBox";
            this.sbSearchBox.Padding = new System.Windows.Forms.Padding(20, 0, 10, 0);
            this.sbSearchBox.Radius = 10;
            this.sbSearchBox.Size = new System.Drawing.Size(167, 25);
            this.sbSearchBox.TabIndex = 5;
            this.sbSearchBox.Value = "";
            this.sbSearchBox.ValueMember = "";
            this.sbSearchBox.SearchBoxClick += new Bean.Windows.Controls.SearchBox.SearchBox.SearchBoxClickHandler(this.sbSearchBox_SearchBoxClick);
            this.sbSearchBox.ValueSubmit += new Bean.Windows.Controls.SearchBox.SearchBox.ValueSubmitHandler(this.sbSearchBox_ValueSubmit);
            // 
            // lbGeneralItems
            // 
            this.lbGeneralItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbGeneralItems.Location = new System.Drawing.Point(6, 47);
            this.lbGeneralItems.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lbGeneralItems.Margin = new System.Windows.Forms.Padding(2);
            this.lbGeneralItems.Name = "lbGeneralItems";
            this.lbGeneralItems.Size = new System.Drawing.Size(169, 437);
            this.lbGeneralItems.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.lbGeneralItems.TabIndex = 2;
            this.lbGeneralItems.TabStop = false;
            this.lbGeneralItems.Click += new System.EventHandler(this.PeriodBegin_Value_Changed);
            // 
            // gridMain
            // 
            this.gridMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridMain.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton()});
            this.gridMain.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridMain.Location = new System.Drawing.Point(5, 66);
            this.gridMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridMain.MainView = this.gridView;
            this.gridMain.Margin = new System.Windows.Forms.Padding(0);
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(780, 525);
            this.gridMain.TabIndex = 36;
            this.gridMain.TabStop = false;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridMain_DoubleClick);
            // 
            // gridView
            // 
            this.gridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.gridView.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.gridView.Appearance.EvenRow.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.gridView.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView.Appearance.EvenRow.Options.UseFont = true;
            this.gridView.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridView.Appearance.FixedLine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridView.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView.Appearance.FixedLine.Options.UseBorderColor = true;
            this.gridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridView.Appearance.FocusedCell.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridView.Appearance.FocusedCell.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.gridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridView.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridView.Appearance.FocusedRow.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.gridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.gridView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.gridView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridView.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.gridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView.Appearance.HorzLine.BackColor = System.Drawing.Color.Transparent;
            this.gridView.Appearance.HorzLine.BorderColor = System.Drawing.Color.Transparent;
            this.gridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView.Appearance.HorzLine.Options.UseBorderColor = true;
            this.gridView.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.gridView.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.gridView.Appearance.OddRow.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.gridView.Appearance.OddRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView.Appearance.OddRow.Options.UseFont = true;
            this.gridView.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.gridView.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.gridView.Appearance.Row.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.gridView.Appearance.Row.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridView.Appearance.Row.Options.UseBackColor = true;
            this.gridView.Appearance.Row.Options.UseBorderColor = true;
            this.gridView.Appearance.Row.Options.UseFont = true;
            this.gridView.Appearance.Row.Options.UseForeColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridView.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridView.Appearance.SelectedRow.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.gridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.Appearance.VertLine.BackColor = System.Drawing.Color.Transparent;
            this.gridView.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView.ColumnPanelRowHeight = 30;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPeriod,
            this.colContent,
            this.colCredWord,
            this.colSummary,
            this.colDebit,
            this.colCredit,
            this.colBalanceDirect,
            this.colBalance,
            this.colVoucherId});
            this.gridView.GridControl = this.gridMain;
            this.gridView.GroupRowHeight = 30;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsCustomization.AllowSort = false;
            this.gridView.OptionsFind.AllowFindPanel = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.RowHeight = 30;
            this.gridView.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridView_CustomDrawEmptyForeground);
            // 
            // colPeriod
            // 
            this.colPeriod.Caption = "日期";
            this.colPeriod.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colPeriod.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPeriod.FieldName = Bean.Class.Public.Resources.GetString("GeneralDate");
            this.colPeriod.Name = "colPeriod";
            this.colPeriod.Visible = true;
            this.colPeriod.VisibleIndex = 0;
            this.colPeriod.Width = 94;
            // 
            // colContent
            // 
            this.colContent.Caption = "科目";
            this.colContent.FieldName = Bean.Class.Public.Resources.GetString("Content");
            this.colContent.Name = "Course";
            this.colContent.Visible = true;
            this.colContent.VisibleIndex = 1;
            this.colContent.Width = 123;
            // 
            // colCredWord
            // 
            this.colCredWord.Caption = "凭证字号";
            this.colCredWord.FieldName = Bean.Class.Public.Resources.GetString("GeneralCredWord");
            this.colCredWord.Name = "colCredWord";
            this.colCredWord.Visible = true;
            this.colCredWord.VisibleIndex = 2;
            this.colCredWord.Width = 70;
            // 
            // colSummary
            // 
            this.colSummary.Caption = "摘要";
            this.colSummary.FieldName = Bean.Class.Public.Resources.GetString("GeneralSummary");
            this.colSummary.Name = "colSummary";
            this.colSummary.Visible = true;
            this.colSummary.VisibleIndex = 3;
            this.colSummary.Width = 146;
            // 
            // colDebit
            // 
            this.colDebit.Caption = "借方";
            this.colDebit.DisplayFormat.FormatString = "N2";
            this.colDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDebit.FieldName = Bean.Class.Public.Resources.GetString("GeneralDebitAmount");
            this.colDebit.Name = "colDebit";
            this.colDebit.Visible = true;
            this.colDebit.VisibleIndex = 4;
            this.colDebit.Width = 120;
            // 
            // colCredit
            // 
            this.colCredit.Caption = "贷方";
            this.colCredit.DisplayFormat.FormatString = "N2";
            this.colCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCredit.FieldName = Bean.Class.Public.Resources.GetString("GeneralCreditAmount");
            this.colCredit.Name = "colCredit";
            this.colCredit.Visible = true;
            this.colCredit.VisibleIndex = 5;
            this.colCredit.Width = 120;
            // 
            // colBalanceDirect
            // 
            this.colBalanceDirect.AppearanceCell.Options.UseTextOptions = true;
            this.colBalanceDirect.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBalanceDirect.Caption = "方向";
            this.colBalanceDirect.FieldName = Bean.Class.Public.Resources.GetString("BalanceDirect");
            this.colBalanceDirect.Name = "colBalanceDirect";
            this.colBalanceDirect.Visible = true;
            this.colBalanceDirect.VisibleIndex = 6;
            this.colBalanceDirect.Width = 71;
            // 
            // colBalance
            // 
            this.colBalance.Caption = "余额";
            this.colBalance.DisplayFormat.FormatString = "N2";
            this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalance.FieldName = Bean.Class.Public.Resources.GetString("Balance");
            this.colBalance.Name = "colBalance";
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 7;
            this.colBalance.Width = 120;
            // 
            // colVoucherId
            // 
            this.colVoucherId.Caption = "凭证ID";
            this.colVoucherId.FieldName = Bean.Class.Public.Resources.GetString("GeneralVoucherIdentifier");
            this.colVoucherId.Name = "colVoucherId";
            // 
            // lbTitle
            // 
            this.lbTitle.Appearance.Font = new System.Drawing.Font("SimHei", 11F, System.Drawing.FontStyle.Bold);
            this.lbTitle.Location = new System.Drawing.Point(57, 9);
            this.lbTitle.Margin = new System.Windows.Forms.Padding(2);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(64, 15);
            this.lbTitle.TabIndex = 2;
            this.lbTitle.Text = "科目";
            // 
            // panelTitle
            // 
            this.panelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTitle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelTitle.Controls.Add(this.lbTitle);
            this.panelTitle.Location = new System.Drawing.Point(796, 66);
            this.panelTitle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelTitle.Margin = new System.Windows.Forms.Padding(2);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(180, 35);
            this.panelTitle.TabIndex = 38;
            // 
            // txtEndPeriod
            // 
            this.txtEndPeriod.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtEndPeriod.Location = new System.Drawing.Point(210, 23);
            this.txtEndPeriod.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtEndPeriod.Name = "txtEndPeriod";
            this.txtEndPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEndPeriod.Properties.IsFloatValue = false;
            this.txtEndPeriod.Properties.Mask.EditMask = "d";
            this.txtEndPeriod.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.txtEndPeriod.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtEndPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtEndPeriod.Size = new System.Drawing.Size(58, 20);
            this.txtEndPeriod.TabIndex = 1;
            // 
            // txtBeginPeriod
            // 
            this.txtBeginPeriod.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtBeginPeriod.Location = new System.Drawing.Point(79, 23);
            this.txtBeginPeriod.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtBeginPeriod.Name = "txtBeginPeriod";
            this.txtBeginPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBeginPeriod.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBeginPeriod.Properties.IsFloatValue = false;
            this.txtBeginPeriod.Properties.Mask.EditMask = "d";
            this.txtBeginPeriod.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.txtBeginPeriod.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtBeginPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtBeginPeriod.Size = new System.Drawing.Size(58, 20);
            this.txtBeginPeriod.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnSearch.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Bold);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.HoverfontColor = System.Drawing.Color.White;
            this.btnSearch.HoverImage = null;
            this.btnSearch.IsUseTheme = true;
            this.btnSearch.Location = new System.Drawing.Point(272, 18);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(68, 28);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.PeridEnd_Value_Changed);
            // 
            // btnBatchOut
            // 
            this.btnBatchOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatchOut.BackColor = System.Drawing.Color.Transparent;
            this.btnBatchOut.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnBatchOut.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnBatchOut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBatchOut.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnBatchOut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnBatchOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBatchOut.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Bold);
            this.btnBatchOut.ForeColor = System.Drawing.Color.White;
            this.btnBatchOut.HoverfontColor = System.Drawing.Color.White;
            this.btnBatchOut.HoverImage = null;
            this.btnBatchOut.IsUseTheme = true;
            this.btnBatchOut.Location = new System.Drawing.Point(888, 18);
            this.btnBatchOut.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnBatchOut.Name = "btnBatchOut";
            this.btnBatchOut.Size = new System.Drawing.Size(68, 28);
            this.btnBatchOut.TabIndex = 4;
            this.btnBatchOut.Text = "导出";
            this.btnBatchOut.UseVisualStyleBackColor = false;
            this.btnBatchOut.Click += new System.EventHandler(this.btnBatchOut_Click);
            // 
            // lbEndPeriod
            // 
            this.lbEndPeriod.Appearance.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbEndPeriod.Location = new System.Drawing.Point(141, 24);
            this.lbEndPeriod.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lbEndPeriod.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lbEndPeriod.Margin = new System.Windows.Forms.Padding(2);
            this.lbEndPeriod.Name = "lbEndPeriod";
            this.lbEndPeriod.Size = new System.Drawing.Size(65, 19);
            this.lbEndPeriod.TabIndex = 68;
            this.lbEndPeriod.Text = "至";
            // 
            // lbBeginPeriod
            // 
            this.lbBeginPeriod.Appearance.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbBeginPeriod.Location = new System.Drawing.Point(10, 24);
            this.lbBeginPeriod.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lbBeginPeriod.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lbBeginPeriod.Margin = new System.Windows.Forms.Padding(2);
            this.lbBeginPeriod.Name = "lbBeginPeriod";
            this.lbBeginPeriod.Size = new System.Drawing.Size(65, 19);
            this.lbBeginPeriod.TabIndex = 67;
            this.lbBeginPeriod.Text = "会计期间";
            // 
            // bsiBtnPrint
            // 
            this.bsiBtnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bsiBtnPrint.BackColor = System.Drawing.Color.Transparent;
            this.bsiBtnPrint.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.bsiBtnPrint.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiBtnPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.bsiBtnPrint.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("bsiBtnPrint.DropDownItems")));
            this.bsiBtnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiBtnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiBtnPrint.ForeColor = System.Drawing.Color.White;
            this.bsiBtnPrint.HoverfontColor = System.Drawing.Color.White;
            this.bsiBtnPrint.Location = new System.Drawing.Point(803, 18);
            this.bsiBtnPrint.Name = "bsiBtnPrint";
            this.bsiBtnPrint.Size = new System.Drawing.Size(68, 28);
            this.bsiBtnPrint.TabIndex = 3;
            this.bsiBtnPrint.Text = Resources.GetString("PRINTA");
            this.bsiBtnPrint.UseVisualStyleBackColor = false;
            this.bsiBtnPrint.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // frmSubsidiaryLedger
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 600);
            this.Controls.Add(this.bsiBtnPrint);
            this.Controls.Add(this.txtEndPeriod);
            this.Controls.Add(this.txtBeginPeriod);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnBatchOut);
            this.Controls.Add(this.lbEndPeriod);
            this.Controls.Add(this.lbBeginPeriod);
            this.Controls.Add(this.panelTitle);
            this.Controls.Add(this.panelItems);
            this.Controls.Add(this.gridMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmSubsidiaryLedger";
            this.Load += new System.EventHandler(this.frmSubsidiaryLedger_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelItems)).EndInit();
            this.panelItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbGeneralItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeginPeriod.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
