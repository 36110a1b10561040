/*
 * Shows a general ledger for a range of periods in a grid and lets the user open a subsidiary
 * ledger, export the grid or print it. The constructor fills both period spin editors from the
 * saved current period and runs QueryData. QueryData checks the range, fetches a DataTable from
 * LedgerReport.GetGeneralLegder and binds it to gridControl1. The Load handler then narrows the
 * editors' ranges and fills the course search box. Printing either hands the grid to the shared
 * Printer, or splits fetched rows by course and prints one XtraReportGeneralLedger per course,
 * drawn as an image by pd_PrintPage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using Bean.Class.Public;
using Bean.Windows.Controls;
using Bean.Class.Bll;
using Bean.Class;
using Bean.Windows.Forms.PrintSystem;
using Bean.Windows.Controls.SearchBox;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using System.IO;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// Lives inside a tab of frmMain, and the tab pages it receives are used when it switches to
    /// the subsidiary ledger.
    /// </summary>
    public class frmGeneralLedger : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Host window that swaps tab content in gridView1_DoubleClick.
        /// </summary>
        private frmMain mainForm;
        /// <summary>
        /// Tab whose content ChangeTabl replaces with the subsidiary ledger form.
        /// </summary>
        private TabPage tabPage;
        /// <summary>
        /// Handed to frmSubsidiaryLedger when it is created.
        /// </summary>
        private TabPage subTabPage;

        /// <summary>
        /// Shared by grid printing and export, and QueryData updates its print period after every
        /// query.
        /// </summary>
        private Printer printer;
        /// <summary>
        /// Set by PrintCourseReport just before printing so that pd_PrintPage knows which report to
        /// turn into an image.
        /// </summary>
        private XtraReportGeneralLedger currentReport;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmGeneralLedger(frmMain f, TabPage t, TabPage subT)
        {
            // Created before QueryData runs, because QueryData calls UpdatePrintPeriod on it.
            printer = new Printer(1);
            // Opened here and closed at the end of frmGeneralLedger_Load, so the wait dialog
            // covers the first query.
            LoadingWait.CreateWaitDialog();

            mainForm = f;
            tabPage = t;
            subTabPage = subT;

            // Must run before SetPeriod and QueryData, which both read the controls it creates.
            InitializeComponent();
            // An empty string selects the branch that uses the saved current period.
            SetPeriod("");
            QueryData();
        }

        #region 显示数据相关事件
        #region SetPeriod(期间显示区间)
        /// <summary>
        /// 期间显示区间
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPeriod(string prd)
        {
            // A non-empty period puts the same value in both editors, which gives a one-period
            // range.
            if (prd.Length > 0)
            {
                beginPeriodspinEditor.Text = LedgerCommon.ConvertPeriodToSpeText(prd);
                endPeriodspinEditor.Text = LedgerCommon.ConvertPeriodToSpeText(prd);
            }
            else
            {
                string convert = LedgerCommon.ConvertPeriodToSpeText(SavedData.CurPeriod);
                beginPeriodspinEditor.Text = convert;
                endPeriodspinEditor.Text = convert;
            }
        }
        #endregion

        #region QueryData(查询数据)
        /// <summary>
        /// 查询数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void QueryData()
        {
            // The editor texts are compared as integers; for example, begin 5 and end 3 shows a
            // message and leaves the grid bound to its previous data.
            if (Convert.ToInt32(beginPeriodspinEditor.Text) > Convert.ToInt32(endPeriodspinEditor.Text))
            {
                XtraMessageBox.Show(EncodedStrings.Get(18424));
                return;
            }

            // The display text is converted back to period form. The search box text fills both
            // course bounds and 1 fills both level bounds, in the same argument order
            // PrintRegionReport uses.
            DataTable returnTable = LedgerReport.GetGeneralLegder(LedgerCommon.ConvertSpeTextToPeriod(beginPeriodspinEditor.Text),
                                                                  LedgerCommon.ConvertSpeTextToPeriod(endPeriodspinEditor.Text),
                                                                  bankCodescomboBoxEdit.Text, bankCodescomboBoxEdit.Text, 1,1);
            gridControl1.DataSource = returnTable;

            // Keeps the printer's period header in step with the range just queried, so later grid
            // prints and exports show it.
            LedgerCommon.UpdatePrintPeriod(printer, beginPeriodspinEditor.Text, endPeriodspinEditor.Text);
        }
        #endregion
        #endregion

        #region 私有方法(事件)
        /// <summary>
        /// 查询按钮事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void searchButton_Click(object sender, EventArgs e)
        {
            // Puts the wait dialog around a user-triggered query, as the constructor and Load do
            // for the first one.
            LoadingWait.CreateWaitDialog();
            QueryData();
            LoadingWait.CloseWaitDialog();
        }

        #region gridView1_DoubleClick(双击进入明细账)
        /// <summary>
        /// 双击进入明细账
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridView1_DoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicks that do not land on a data row, such as on headers or empty space, are
            // ignored.
            GridHitInfo gridHitInfo = gridView1.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            if (!gridHitInfo.InRow)
            {
                return;
            }

            // Uses the focused row rather than the hit row, and negative handles stop here.
            int focusedRowHandle = gridView1.FocusedRowHandle;
            if (focusedRowHandle < 0)
            {
                return;
            }

            string lev1courseID = "";
            // The course ID is filled only on the first row of each course, so the loop walks up
            // to the nearest row that has one. For example, focus on row 7 with rows 5 to 7 blank
            // and row 4 filled gives the ID from row 4.
            for (int i = focusedRowHandle; i >= 0; i--)
            {
                lev1courseID = gridView1.GetRowCellValue(i, gridView1.Columns[EncodedStrings.Get(14326)]).ToString();
                if (lev1courseID.Length > 0)
                {
                    break;
                }
            }

            // Opens the subsidiary ledger on the found course, gives it the range as begin,
            // separator and end, and shows it in place of this form's tab.
            frmSubsidiaryLedger frm = new frmSubsidiaryLedger(mainForm, subTabPage);
            frm.InitCourseId = lev1courseID;
            frm.InitPeriod = beginPeriodspinEditor.Text + EncodedStrings.Get(24) + endPeriodspinEditor.Text;
            mainForm.ChangeTabl(tabPage, frm);
        }
        #endregion

        #region frmGeneralLedger_Load(载入)
        /// <summary>
        /// 载入
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmGeneralLedger_Load(object sender, EventArgs e)
        {
            OperateLogBll.CallOperateLog(EncodedStrings.Get(23916), EncodedStrings.Get(30068), EncodedStrings.Get(2546));

            // The lowest selectable month is the month of the company start date. The highest is
            // the last two characters of CurPeriod, so a period like 201905 caps both editors at
            // 5.
            beginPeriodspinEditor.Properties.MinValue = DateTime.Parse(SavedData.StartDate).Month;
            endPeriodspinEditor.Properties.MinValue = DateTime.Parse(SavedData.StartDate).Month;
            beginPeriodspinEditor.Properties.MaxValue = Int32.Parse(SavedData.CurPeriod.Substring(SavedData.CurPeriod.Length - 2));
            endPeriodspinEditor.Properties.MaxValue = Int32.Parse(SavedData.CurPeriod.Substring(SavedData.CurPeriod.Length - 2));
            // Replaces the designer's resource list, and these captions are the ones
            // printDropDownButton_DropDownItemClick compares against.
            printDropDownButton.DropDownItems = new List<string>() { EncodedStrings.Get(12388), EncodedStrings.Get(23846), EncodedStrings.Get(12400) };
            // Subscribed here rather than in InitializeComponent.
            printDropDownButton.DropDownItemClick += printDropDownButton_DropDownItemClick;
            
            bankCodescomboBoxEdit.DataSource = CourseBll.GetValidCourse();
            bankCodescomboBoxEdit.DisplayMember = EncodedStrings.Get(6268);
            bankCodescomboBoxEdit.ValueMember = EncodedStrings.Get(5916);

            // Closes the wait dialog the constructor opened.
            LoadingWait.CloseWaitDialog();
        }
        #endregion

        #region exportLinkLabel_Click(导出到Excel)
        /// <summary>
        /// 导出到Excel
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void exportLinkLabel_Click(object sender, EventArgs e)
        {
            // Export needs the export right for the same argument, 4, that the print checks use.
            if (!LedgerCommon.HasExportPower(4))
            {
                XtraMessageBox.Show(EncodedStrings.Get(3054));
                return;
            }

            // The file name is a prefix, the year (the first four characters of CurPeriod), the
            // two-digit begin month, a separator, the year again and the two-digit end month. For
            // example, year 2019 with months 3 and 11 gives prefix, 201903, separator, 201911.
            string strFileName = EncodedStrings.Get(17024) 
                                 + SavedData.CurPeriod.Substring(0, 4) + beginPeriodspinEditor.Text.PadLeft(2,'0') 
                                 + EncodedStrings.Get(12456) 
                                 + SavedData.CurPeriod.Substring(0, 4) + endPeriodspinEditor.Text.PadLeft(2,'0');
            printer.Export(gridControl1, this, EncodedStrings.Get(32676), strFileName, null, true);
        }
        #endregion

        #region selectButton_Click(选择科目)
        /// <summary>
        /// 选择科目
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void selectButton_Click(object sender, EventArgs e)
        {
            // Sets only the search box Text, unlike bankCodescomboBoxEdit_SearchBoxClick, which
            // also sets the value and runs the query.
            xfrmCourseSelect select = new xfrmCourseSelect();
            select.enableSelectAll = true;
            if (select.ShowDialog(this) == DialogResult.OK)
            {
                bankCodescomboBoxEdit.Text = select.strCourseID;
            }
        }
        #endregion

        #region printDropDownButton_Click(打印)
        /// <summary>
        /// 打印
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DXPopupMenu CreatePrintMenu()
        {
            // Builds a menu with the same three captions as the drop-down button, each routed to
            // printMenuItem_Click.
            DXPopupMenu dxPopupMenu = new DXPopupMenu();

            {
                dxPopupMenu.Items.Add(new DXMenuItem(EncodedStrings.Get(12388), printMenuItem_Click));
                dxPopupMenu.Items.Add(new DXMenuItem(EncodedStrings.Get(23846), printMenuItem_Click));
                dxPopupMenu.Items.Add(new DXMenuItem(EncodedStrings.Get(12400), printMenuItem_Click));
            }

            return dxPopupMenu;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void printMenuItem_Click(object sender, EventArgs e)
        {
            // Checks the print right before dispatching on the chosen item.
            if (!LedgerCommon.HasPrintPower(4))
            {
                XtraMessageBox.Show(EncodedStrings.Get(12412));
                return;
            }

            // The caption decides the action: print the grid directly, open print settings, or ask
            // for a range and print it per course.
            DXMenuItem mi = sender as DXMenuItem;
            if (mi.Caption == EncodedStrings.Get(12388))
            {
                printer.PrintReport(gridControl1, EncodedStrings.Get(32676), false);
            }
            else if (mi.Caption == EncodedStrings.Get(12400))
            {
                frmReportPrintSetting set = new frmReportPrintSetting();
                set.ShowDialog(this);
            }
            else if (mi.Caption == EncodedStrings.Get(23846))
            {
                Bean.Windows.Forms.frmLedger.frmRegionPrint frm = new frmLedger.frmRegionPrint();
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // Uses the course range, level range, period range and user name chosen in the
                    // dialog.
                    PrintRegionReport(frm.BeginCrs, frm.EndCrs, frm.MinLevel, frm.MaxLevel, frm.BeginPeriod, frm.EndPeriod, frm.UserName);
                }
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void printDropDownButton_DropDownItemClick(object buttonItem, int menuItem)
        {
            // Does the same as printMenuItem_Click, but gets the item as an object and compares
            // its ToString with the captions.
            if (!LedgerCommon.HasPrintPower(4))
            {
                XtraMessageBox.Show(EncodedStrings.Get(12412));
                return;
            }
            if (buttonItem.ToString().Equals(EncodedStrings.Get(12388)))
            {//直接打印
                printer.PrintReport(gridControl1, EncodedStrings.Get(32676), false);
            }
            else if (buttonItem.ToString().Equals(EncodedStrings.Get(12400)))
            {//打印设置
                Bean.Windows.Forms.PrintSystem.frmReportPrintSetting psd = new Bean.Windows.Forms.PrintSystem.frmReportPrintSetting();
                psd.ShowDialog(this);
            }
            else if (buttonItem.ToString().Equals(EncodedStrings.Get(23846)))
            {
                Bean.Windows.Forms.frmLedger.frmRegionPrint frm = new frmLedger.frmRegionPrint();
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    PrintRegionReport(frm.BeginCrs, frm.EndCrs, frm.MinLevel, frm.MaxLevel, frm.BeginPeriod, frm.EndPeriod, frm.UserName);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrintRegionReport(string crsCodeBegin, string crsCodeEnd, int iLevelBegin, int iLevelEnd, string strStartPeroid, string strEndPeroid, string regionCreateUserName)
        {
            // Fetches rows for the chosen course, level and period bounds.
            DataTable dtbl = LedgerReport.GetGeneralLegder(strStartPeroid, strEndPeroid, crsCodeBegin, crsCodeEnd, iLevelBegin, iLevelEnd);

            // Shows different messages for no table and for an empty table.
            if (dtbl == null)
            {
                XtraMessageBox.Show(EncodedStrings.Get(24270));
                return;
            }
            if (dtbl.Rows.Count <= 0)
            {
                XtraMessageBox.Show(EncodedStrings.Get(24282));
                return;
            }

            // Rows are gathered per course, and a course starts at each row whose ID field is
            // filled. For example, rows A, blank, blank, B, blank print A with three lines, then B
            // with two after the loop.
            List<GeneralLegderInfo> glInfo = new List<GeneralLegderInfo>();
            // One timestamp is shared by every report printed in this run.
            string strPrintTime = DateTime.Now.ToString(EncodedStrings.Get(10422));
            string strCourseFullNameLastTime = "";
            string strCourseNameLastTime = "";
            // Passed by reference so that page numbers carry on across the per-course reports.
            int iPageNum = 1;
            for (int i = 0; i < dtbl.Rows.Count; i++)
            {
                string l1 = dtbl.Rows[i][EncodedStrings.Get(14326)].ToString();
                if (l1.Length > 0)
                {
                    // Rows before the first filled ID are not printed apart; they stay in glInfo
                    // and go out with the first course.
                    if (strCourseFullNameLastTime.Length > 0)
                    {
                        PrintCourseReport(strCourseFullNameLastTime
                                , strCourseNameLastTime
                                , ref iPageNum
                                , strPrintTime
                                , regionCreateUserName
                                , glInfo);
                        // Print has already returned, so the finished report no longer needs the
                        // list, and it is reused for the next course.
                        glInfo.Clear();
                    }
                    strCourseFullNameLastTime = l1;
                    strCourseNameLastTime = dtbl.Rows[i][EncodedStrings.Get(14296)].ToString();
                }

                // The row that starts a course is also added as a data line.
                glInfo.Add(ToLedgerInfo(dtbl.Rows[i]));
            }
            // Flushes the last course, which no later ID row would trigger.
            if (glInfo.Count > 0)
            {
                PrintCourseReport(strCourseFullNameLastTime
                        , strCourseNameLastTime
                        , ref iPageNum
                        , strPrintTime
                        , regionCreateUserName
                        , glInfo);
            }

            OperateLogBll.CallOperateLog(EncodedStrings.Get(32676), EncodedStrings.Get(14202), EncodedStrings.Get(2546));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private GeneralLegderInfo ToLedgerInfo(DataRow dr)
        {
            // Any failure in reading or converting a field returns null, and that null is added to
            // the list as it is.
            try
            {
                GeneralLegderInfo info = new GeneralLegderInfo();
                info.period = dr[EncodedStrings.Get(14434)].ToString();
                info.summary = dr[EncodedStrings.Get(74562)].ToString();
                
                info.balanceDirect = dr[EncodedStrings.Get(70770)].ToString();

                double d;
                // DBNull counts as 0, and a zero amount leaves the field unset so the cell stays
                // blank. The same rule holds for credit and balance.
                d = Convert.ToDouble(dr[EncodedStrings.Get(14282)].Equals(DBNull.Value) ? 0 : dr[EncodedStrings.Get(14282)]);
                if (!d.Equals(0))
                {
                    info.debit = d.ToString(EncodedStrings.Get(24304));
                }
                d = Convert.ToDouble(dr[EncodedStrings.Get(14266)].Equals(DBNull.Value) ? 0 : dr[EncodedStrings.Get(14266)]);
                if (!d.Equals(0))
                {
                    info.credit = d.ToString(EncodedStrings.Get(24304));
                }
                d = Convert.ToDouble(dr[EncodedStrings.Get(6078)].Equals(DBNull.Value) ? 0 : dr[EncodedStrings.Get(6078)]);
                if (!d.Equals(0))
                {
                    info.balance = d.ToString(EncodedStrings.Get(24304));
                }

                return info;
            }
            catch (Exception)
            {
                return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrintCourseReport(string strCourseFullNameLastTime, string strCourseNameLastTime, ref int iPageNum, string strPrintTime, string regionCreateUserName, List<GeneralLegderInfo> glInfo)
        {
            // A new report for each course, filled through its setters.
            XtraReportGeneralLedger xtraReport = new XtraReportGeneralLedger();
            string convertParam = SavedData.MainCurrency;
            xtraReport.SetCompanyName(SavedData.CompanyName);
            // The title is the course name, a separator and the course ID.
            xtraReport.SetCourseTitle(strCourseNameLastTime + EncodedStrings.Get(732) + strCourseFullNameLastTime);
            xtraReport.SetDataSource(glInfo);
            xtraReport.SetPrintDate(strPrintTime);
            xtraReport.SetReportTitle(strCourseNameLastTime + EncodedStrings.Get(32676));
            xtraReport.SetCurrency(convertParam);
            // The starting page number, so a second course continues the numbering of the first.
            xtraReport.SetPageNum(iPageNum);
            xtraReport.SetUserName(regionCreateUserName);

            // Turns off the margin warning and the status dialog so that several course reports
            // print one after another without prompts.
            xtraReport.PrintingSystem.ShowMarginsWarning = false;
            xtraReport.PrintingSystem.ShowPrintStatusDialog = false;
            this.currentReport = null;
            // Must be set before Print, because pd_PrintPage reads currentReport while printing.
            this.currentReport = xtraReport;
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();

            // Landscape fits the wide image drawn by pd_PrintPage.
            pd.DefaultPageSettings.Landscape = true;

            PrintPreviewDialog ppd = new PrintPreviewDialog();
            ppd.Document = pd;

            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);

            // StandardPrintController prints without the progress dialog that PrintDocument shows
            // by default.
            System.Drawing.Printing.PrintController pctrl = new System.Drawing.Printing.StandardPrintController();
            pd.PrintController = pctrl;
            // Blocks until the PrintPage handler has run.
            pd.Print();

            // Adds the report's page count; for example, starting at 1 with a three-page report
            // makes the next course start at 4.
            iPageNum += currentReport.GetPrintPageNum();
        }

        /// <summary>
        /// 重载页面打印方法，将要打印的内容导出成图片，然后打印，这样就可以解决明细账 汇总表 打印打印不完全的问题。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            //把要打印的内容导出成图片
            MemoryStream ms = new MemoryStream();
            // Each PrintPage call exports the whole current report into one image. HasMorePages is
            // left unset, so each Print call yields a single sheet.
            currentReport.ExportToImage(ms);

            Bitmap bmp = new Bitmap(ms);
            // Draws a copy at the same size from the bitmap decoded from the stream.
            Bitmap bmp1 = new Bitmap(bmp, bmp.Width, bmp.Height);

            // Offset 150 pixels from the left edge, at full image size.
            e.Graphics.DrawImage(bmp1, 150, 0, bmp1.Width, bmp1.Height); //打印，坐标可根据纸大小调整
        }
        #endregion

        #region Button_exportButton_Click(导出)
        /// <summary>
        /// 导出
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button_exportButton_Click(object sender, EventArgs e)
        {
            // Wired to printDropDownButton.Click in InitializeComponent. It checks the print
            // right, then calls PrintReport with true, where direct printing passes false.
            if (!LedgerCommon.HasPrintPower(4))
            {
                XtraMessageBox.Show(EncodedStrings.Get(12412));
                return;
            }

            printer.PrintReport(gridControl1, EncodedStrings.Get(32676), true);
        }
        #endregion
        #endregion

        #region 私有方法(实现部分)
        #region gridView1_CustomDrawEmptyForeground(画出空记录提示)
        /// <summary>
        /// 画出空记录提示
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridView1_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            // Draws the hint only when the view has no rows.
            if (this.gridView1.RowCount < 1)
            {
                string str = EncodedStrings.Get(2996);
                Font f = new Font(EncodedStrings.Get(3024), 12);
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;

                var bounds = e.Bounds;
                // A 50-pixel-high box, 100 pixels below the top of the view, with the text centred
                // across its full width.
                var r1 = new Rectangle(bounds.Left, e.Bounds.Top + 100, e.Bounds.Width, 50);
                e.Graphics.DrawString(str, f, Brushes.Gray, r1, format);
            }
        }
        #endregion

        #region bankCodescomboBoxEdit_SearchBoxClick(快速选择查询科目)
        /// <summary>
        /// 快速选择查询科目
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void bankCodescomboBoxEdit_SearchBoxClick()
        {
            // Fills the display text as ID, separator and name, stores the ID as the value, then
            // clicks search so the query runs under the wait dialog.
            xfrmCourseSelect select = new xfrmCourseSelect();
            select.enableSelectAll = true;
            if (select.ShowDialog(this) == DialogResult.OK)
            {
                bankCodescomboBoxEdit.DispalyValue = select.strCourseID + EncodedStrings.Get(732) + select.strCourseName;
                bankCodescomboBoxEdit.Value = select.strCourseID;

                searchButton.PerformClick();
            }
        }
        #endregion

        #region bankCodescomboBoxEdit_ValueSubmit(快速选择查询科目时回车键查询)
        /// <summary>
        /// 快速选择查询科目时回车键查询
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void bankCodescomboBoxEdit_ValueSubmit()
        {
            // Runs the same path as the search button, including the wait dialog.
            searchButton.PerformClick();
        }
        #endregion
        #endregion

        #region Dispose()
        /// <summary>
        /// 释放资源。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Only disposes the designer container when called from Dispose, not from the
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent()
        /// <summary>
        /// Designer layout and event wiring: grid double-click, empty-grid drawing, search box
        /// events, the search, export and print buttons, and Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralLedger));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCourseId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalanceDirect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bankCodescomboBoxEdit = new Bean.Windows.Controls.SearchBox.SearchBox();
            this.endPeriodspinEditor = new DevExpress.XtraEditors.SpinEdit();
            this.beginPeriodspinEditor = new DevExpress.XtraEditors.SpinEdit();
            this.searchButton = new Bean.Windows.Controls.BeanButtonNew();
            this.exportButton = new Bean.Windows.Controls.BeanButtonNew();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.printDropDownButton = new Bean.Windows.Controls.BeanDropDownButtonNew();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endPeriodspinEditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beginPeriodspinEditor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton()});
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.EmbeddedNavigator.ShowToolTips = false;
            this.gridControl1.Location = new System.Drawing.Point(5, 66);
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(0);
            this.gridControl1.Name = EncodedStrings.Get(76026);
            this.gridControl1.Size = new System.Drawing.Size(970, 525);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.TabStop = false;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridView1_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.gridView1.Appearance.EvenRow.Font = new System.Drawing.Font(EncodedStrings.Get(312), 9F);
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseFont = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.gridView1.Appearance.FixedLine.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FixedLine.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.gridView1.Appearance.FocusedCell.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font(EncodedStrings.Get(312), 9F);
            this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.gridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font(EncodedStrings.Get(312), 9F);
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font(EncodedStrings.Get(312), 9F);
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.gridView1.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.gridView1.Appearance.HideSelectionRow.Font = new System.Drawing.Font(EncodedStrings.Get(312), 9F);
            this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.Transparent;
            this.gridView1.Appearance.HorzLine.BorderColor = System.Drawing.Color.Transparent;
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.HorzLine.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.gridView1.Appearance.OddRow.Font = new System.Drawing.Font(EncodedStrings.Get(312), 9F);
            this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.Options.UseFont = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.gridView1.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font(EncodedStrings.Get(312), 9F);
            this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseBorderColor = true;
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.gridView1.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.gridView1.Appearance.SelectedRow.Font = new System.Drawing.Font(EncodedStrings.Get(312), 9F);
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.Transparent;
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.ColumnPanelRowHeight = 30;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCourseId,
            this.colCourseName,
            this.colPeriod,
            this.colSummary,
            this.colDebit,
            this.colCredit,
            this.colBalanceDirect,
            this.colBalance});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupRowHeight = 30;
            this.gridView1.Name = EncodedStrings.Get(76046);
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.RowHeight = 30;
            this.gridView1.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridView1_CustomDrawEmptyForeground);
            // 
            // colCourseId
            // 
            this.colCourseId.Caption = EncodedStrings.Get(11002);
            this.colCourseId.FieldName = EncodedStrings.Get(14326);
            this.colCourseId.Name = EncodedStrings.Get(57368);
            this.colCourseId.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colCourseId.Visible = true;
            this.colCourseId.VisibleIndex = 0;
            this.colCourseId.Width = 80;
            // 
            // colCourseName
            // 
            this.colCourseName.Caption = EncodedStrings.Get(6256);
            this.colCourseName.FieldName = EncodedStrings.Get(14296);
            this.colCourseName.Name = EncodedStrings.Get(25628);
            this.colCourseName.Visible = true;
            this.colCourseName.VisibleIndex = 1;
            this.colCourseName.Width = 100;
            // 
            // colPeriod
            // 
            this.colPeriod.AppearanceCell.Options.UseTextOptions = true;
            this.colPeriod.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPeriod.Caption = EncodedStrings.Get(14426);
            this.colPeriod.FieldName = EncodedStrings.Get(14434);
            this.colPeriod.Name = EncodedStrings.Get(76062);
            this.colPeriod.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colPeriod.Visible = true;
            this.colPeriod.VisibleIndex = 2;
            this.colPeriod.Width = 70;
            // 
            // colSummary
            // 
            this.colSummary.AppearanceCell.Options.UseTextOptions = true;
            this.colSummary.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSummary.Caption = EncodedStrings.Get(24170);
            this.colSummary.FieldName = EncodedStrings.Get(74562);
            this.colSummary.Name = EncodedStrings.Get(74582);
            this.colSummary.Visible = true;
            this.colSummary.VisibleIndex = 3;
            this.colSummary.Width = 80;
            // 
            // colDebit
            // 
            this.colDebit.Caption = EncodedStrings.Get(17160);
            this.colDebit.DisplayFormat.FormatString = EncodedStrings.Get(4464);
            this.colDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDebit.FieldName = EncodedStrings.Get(14282);
            this.colDebit.Name = EncodedStrings.Get(74636);
            this.colDebit.Visible = true;
            this.colDebit.VisibleIndex = 4;
            this.colDebit.Width = 100;
            // 
            // colCredit
            // 
            this.colCredit.Caption = EncodedStrings.Get(17194);
            this.colCredit.DisplayFormat.FormatString = EncodedStrings.Get(4464);
            this.colCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCredit.FieldName = EncodedStrings.Get(14266);
            this.colCredit.Name = EncodedStrings.Get(74686);
            this.colCredit.Visible = true;
            this.colCredit.VisibleIndex = 5;
            this.colCredit.Width = 100;
            // 
            // colBalanceDirect
            // 
            this.colBalanceDirect.AppearanceCell.Options.UseTextOptions = true;
            this.colBalanceDirect.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBalanceDirect.Caption = EncodedStrings.Get(6298);
            this.colBalanceDirect.FieldName = EncodedStrings.Get(70770);
            this.colBalanceDirect.Name = EncodedStrings.Get(74752);
            this.colBalanceDirect.Visible = true;
            this.colBalanceDirect.VisibleIndex = 6;
            this.colBalanceDirect.Width = 40;
            // 
            // colBalance
            // 
            this.colBalance.Caption = EncodedStrings.Get(24178);
            this.colBalance.DisplayFormat.FormatString = EncodedStrings.Get(4464);
            this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalance.FieldName = EncodedStrings.Get(6078);
            this.colBalance.Name = EncodedStrings.Get(74820);
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 7;
            this.colBalance.Width = 100;
            // 
            // bankCodescomboBoxEdit
            // 
            this.bankCodescomboBoxEdit.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.bankCodescomboBoxEdit.BaseColor = System.Drawing.Color.FromArgb(255, 110, 0);
            this.bankCodescomboBoxEdit.DataSource = null;
            this.bankCodescomboBoxEdit.DispalyValue = "";
            this.bankCodescomboBoxEdit.DisplayMember = "";
            this.bankCodescomboBoxEdit.Location = new System.Drawing.Point(11, 20);
            this.bankCodescomboBoxEdit.Margin = new System.Windows.Forms.Padding(2);
            this.bankCodescomboBoxEdit.Name = EncodedStrings.Get(25014);
            this.bankCodescomboBoxEdit.Padding = new System.Windows.Forms.Padding(20, 0, 10, 0);
            this.bankCodescomboBoxEdit.Radius = 10;
            this.bankCodescomboBoxEdit.Size = new System.Drawing.Size(170, 25);
            this.bankCodescomboBoxEdit.TabIndex = 0;
            this.bankCodescomboBoxEdit.Value = "";
            this.bankCodescomboBoxEdit.ValueMember = "";
            this.bankCodescomboBoxEdit.SearchBoxClick += new Bean.Windows.Controls.SearchBox.SearchBox.SearchBoxClickHandler(this.bankCodescomboBoxEdit_SearchBoxClick);
            this.bankCodescomboBoxEdit.ValueSubmit += new Bean.Windows.Controls.SearchBox.SearchBox.ValueSubmitHandler(this.bankCodescomboBoxEdit_ValueSubmit);
            // 
            // endPeriodspinEditor
            // 
            this.endPeriodspinEditor.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.endPeriodspinEditor.Location = new System.Drawing.Point(397, 23);
            this.endPeriodspinEditor.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.endPeriodspinEditor.Name = EncodedStrings.Get(24922);
            this.endPeriodspinEditor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endPeriodspinEditor.Properties.IsFloatValue = false;
            this.endPeriodspinEditor.Properties.Mask.EditMask = EncodedStrings.Get(18364);
            this.endPeriodspinEditor.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.endPeriodspinEditor.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.endPeriodspinEditor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.endPeriodspinEditor.Size = new System.Drawing.Size(58, 20);
            this.endPeriodspinEditor.TabIndex = 2;
            this.endPeriodspinEditor.TabStop = false;
            // 
            // beginPeriodspinEditor
            // 
            this.beginPeriodspinEditor.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.beginPeriodspinEditor.Location = new System.Drawing.Point(266, 23);
            this.beginPeriodspinEditor.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.beginPeriodspinEditor.Name = EncodedStrings.Get(22154);
            this.beginPeriodspinEditor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.beginPeriodspinEditor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.beginPeriodspinEditor.Properties.IsFloatValue = false;
            this.beginPeriodspinEditor.Properties.Mask.EditMask = EncodedStrings.Get(18364);
            this.beginPeriodspinEditor.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.beginPeriodspinEditor.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.beginPeriodspinEditor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.beginPeriodspinEditor.Size = new System.Drawing.Size(58, 20);
            this.beginPeriodspinEditor.TabIndex = 1;
            this.beginPeriodspinEditor.TabStop = false;
            // 
            // searchButton
            // 
            this.searchButton.BackColor = System.Drawing.Color.Transparent;
            this.searchButton.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.searchButton.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.searchButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.searchButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.searchButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.searchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.searchButton.Font = new System.Drawing.Font(EncodedStrings.Get(312), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.searchButton.ForeColor = System.Drawing.Color.White;
            this.searchButton.HoverfontColor = System.Drawing.Color.White;
            this.searchButton.HoverImage = null;
            this.searchButton.IsUseTheme = true;
            this.searchButton.Location = new System.Drawing.Point(461, 18);
            this.searchButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.searchButton.Name = EncodedStrings.Get(17300);
            this.searchButton.Size = new System.Drawing.Size(68, 28);
            this.searchButton.TabIndex = 3;
            this.searchButton.Text = EncodedStrings.Get(7120);
            this.searchButton.UseVisualStyleBackColor = false;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // exportButton
            // 
            this.exportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exportButton.BackColor = System.Drawing.Color.Transparent;
            this.exportButton.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.exportButton.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.exportButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.exportButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.exportButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.exportButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exportButton.Font = new System.Drawing.Font(EncodedStrings.Get(312), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.exportButton.ForeColor = System.Drawing.Color.White;
            this.exportButton.HoverfontColor = System.Drawing.Color.White;
            this.exportButton.HoverImage = null;
            this.exportButton.IsUseTheme = true;
            this.exportButton.Location = new System.Drawing.Point(888, 18);
            this.exportButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.exportButton.Name = EncodedStrings.Get(7098);
            this.exportButton.Size = new System.Drawing.Size(68, 28);
            this.exportButton.TabIndex = 5;
            this.exportButton.Text = EncodedStrings.Get(3340);
            this.exportButton.UseVisualStyleBackColor = false;
            this.exportButton.Click += new System.EventHandler(this.exportLinkLabel_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font(EncodedStrings.Get(312), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl2.Location = new System.Drawing.Point(329, 23);
            this.labelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = EncodedStrings.Get(2122);
            this.labelControl2.Size = new System.Drawing.Size(65, 19);
            this.labelControl2.TabIndex = 54;
            this.labelControl2.Text = EncodedStrings.Get(24950);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font(EncodedStrings.Get(312), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl1.Location = new System.Drawing.Point(197, 24);
            this.labelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = EncodedStrings.Get(2184);
            this.labelControl1.Size = new System.Drawing.Size(65, 19);
            this.labelControl1.TabIndex = 53;
            this.labelControl1.Text = EncodedStrings.Get(24964);
            // 
            // printDropDownButton
            // 
            this.printDropDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.printDropDownButton.BackColor = System.Drawing.Color.Transparent;
            this.printDropDownButton.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.printDropDownButton.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.printDropDownButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.printDropDownButton.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(EncodedStrings.Get(13076))));
            this.printDropDownButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.printDropDownButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.printDropDownButton.ForeColor = System.Drawing.Color.White;
            this.printDropDownButton.HoverfontColor = System.Drawing.Color.White;
            this.printDropDownButton.Location = new System.Drawing.Point(803, 18);
            this.printDropDownButton.Name = EncodedStrings.Get(13132);
            this.printDropDownButton.Size = new System.Drawing.Size(68, 28);
            this.printDropDownButton.TabIndex = 4;
            this.printDropDownButton.Text = EncodedStrings.Get(14202);
            this.printDropDownButton.UseVisualStyleBackColor = false;
            this.printDropDownButton.Click += new System.EventHandler(this.Button_exportButton_Click);
            // 
            // frmGeneralLedger
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 600);
            this.Controls.Add(this.printDropDownButton);
            this.Controls.Add(this.endPeriodspinEditor);
            this.Controls.Add(this.beginPeriodspinEditor);
            this.Controls.Add(this.searchButton);
            this.Controls.Add(this.exportButton);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.bankCodescomboBoxEdit);
            this.Controls.Add(this.gridControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = EncodedStrings.Get(76090);
            this.Load += new System.EventHandler(this.frmGeneralLedger_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endPeriodspinEditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beginPeriodspinEditor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Course picker whose Text is the course code that QueryData sends.
        /// </summary>
        private Bean.Windows.Controls.SearchBox.SearchBox bankCodescomboBoxEdit;
        /// <summary>
        /// Designer range is 1 to 12, narrowed in frmGeneralLedger_Load.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit endPeriodspinEditor;
        private DevExpress.XtraEditors.SpinEdit beginPeriodspinEditor;
        private Bean.Windows.Controls.BeanButtonNew searchButton;
        private Bean.Windows.Controls.BeanButtonNew exportButton;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Bean.Windows.Controls.BeanDropDownButtonNew printDropDownButton;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseId;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseName;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriod;
        private DevExpress.XtraGrid.Columns.GridColumn colSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colBalanceDirect;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
    }
}
