/*
 * Shows vouchers in a grid and lets the user check, uncheck, change the status of, print, preview,
 * export and import them. The query filter lives in static fields of
 * frmCheckVoucherConditionSetting: the constructor resets them, the condition dialog edits them,
 * and loadVoucherData reads them on every reload. A voucher spans several consecutive grid rows
 * that share the key column eTePQhoYB7L(24312). Each batch handler walks the selected rows,
 * handles one row per voucher, tallies outcomes into a message, and then reloads. Most actions
 * first test a permission character in SavedData.UserPower. Selection and the period status decide
 * whether the three status buttons are enabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Public;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Paint;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraEditors;
using System.Drawing.Printing;
using Bean.Windows.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Bean.Windows.Forms.PrintSystem;
using DevExpress.XtraPrinting;
using Bean.Windows.Forms.BasisSet;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 凭证审核窗口
    /// </summary>
    public partial class xfrmCheckVoucher : DevExpress.XtraEditors.XtraForm
    {
        #region "变量定义"
        /// <summary>
        /// 主窗口
        /// </summary>
        private frmMain mainForm = null;
        /// <summary>
        /// 对应tabpage
        /// </summary>
        private TabPage tabPage;
        /// <summary>
        /// 凭证业务类
        /// </summary>
        private BllVoucher voucherBll;
        /// <summary>
        /// 打印类
        /// </summary>
        private Bean.Windows.Forms.PrintSystem.Printer printer;
        #endregion
        #region "构造函数"
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="f"></param>
        /// <param name="t"></param>
        public xfrmCheckVoucher(frmMain f, TabPage t)
        {
            //初始化
            voucherBll = new BllVoucher();
            // The printer object serves export, preview and printing for the whole life of the
            // form.
            printer = new Bean.Windows.Forms.PrintSystem.Printer(0);
            // The wait dialog opened here stays up through InitializeComponent, setDataInit and
            // the first query; xfrmCheckVoucher_Load closes it.
            Bean.Windows.Controls.LoadingWait.CreateWaitDialog();

            //赋值
            mainForm = f;
            // The tab page is kept so that a double-clicked row can hand the editor to the main
            // form on this same tab.
            tabPage = t;

            //界面初始化
            InitializeComponent();

            //数据初始化
            setDataInit();
        }

        /// <summary>
        /// 主页面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfrmCheckVoucher_Load(object sender, EventArgs e)
        {
            //载入数据
            loadVoucherData();

            //打印格式菜单添加
            drds_PrintFormat.DropDownItems = new List<string>() { Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(12388), Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(12400) };
            // The designer leaves DropDownItems as an empty list. The two captions are set here
            // and must match the strings that drds_PrintFormat_DropDownItemClick compares sender
            // against.
            drds_PrintFormat.DropDownItemClick+= new BeanDropDownButtonNew.DropDownItemClickHandler(drds_PrintFormat_DropDownItemClick);

            // Closes the wait dialog the constructor opened; it comes after the first load so that
            // the dialog covers the initial query.
            Bean.Windows.Controls.LoadingWait.CloseWaitDialog();
        }

        /// <summary>
        /// 载入数据
        /// </summary>
        private void loadVoucherData()
        {
            // Every filter comes from static fields, so setDataInit must run before the first
            // load. IsCurPeriod false sends an empty period, and a Kind equal to
            // eTePQhoYB7L(21306) is sent as an empty string.
            DataTable dataTable = voucherBll.GetVoucherByTerms(frmCheckVoucherConditionSetting.NotCheck, 
                frmCheckVoucherConditionSetting.IsCurPeriod ? SavedData.CurPeriod : "", 
                frmCheckVoucherConditionSetting.Thisyear,
                frmCheckVoucherConditionSetting.TimeSpanH,
                frmCheckVoucherConditionSetting.Terms,
                frmCheckVoucherConditionSetting.StartTime,
                frmCheckVoucherConditionSetting.EndTime,
                frmCheckVoucherConditionSetting.Kind==Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(21306)?"":frmCheckVoucherConditionSetting.Kind,
                frmCheckVoucherConditionSetting.Money,
                frmCheckVoucherConditionSetting.Abstract);
            // The handlers later cast DataSource back to DataTable and index its rows by grid row
            // handle, so VoucherList must return a DataTable whose row order matches the grid. The
            // view turns off sorting and hides the group panel.
            glcVoucherDatail.DataSource = VoucherList(dataTable);

            //添加日志
            OperateLogBll.CallOperateLog(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83188), 
                Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83188), Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83188));

            // A reload clears the three status buttons; usvVoucher_SelectionChanged enables them
            // again when rows are selected.
            bsiCreateVoucher.Enabled = false;
            bsiDelVoucher.Enabled = false;
            bsiUpdateVoucher.Enabled = false;
        }

        /// <summary>
        /// 审核凭证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bsiCreateVoucher_Click(object sender, EventArgs e)
        {
            //审核权限判断
            if (SavedData.UserName != Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3040))
            {
                //权限判断
                if (SavedData.UserPower.Split('|')[1].Substring(5, 1) == Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(568))
                {
                    // Reached only when the user name differs from eTePQhoYB7L(3040) and character
                    // 5 of the second '|' segment of UserPower equals eTePQhoYB7L(568). For
                    // example, the segment "abcdefgh" yields "f". The segment must exist and be at
                    // least six characters long, or Split or Substring throws.
                    XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83200));
                    return;
                }
            }

            //获取索引
            int index = usvVoucher.TopRowIndex;
            //打开审核窗口
            Bean.Windows.Forms.xfrmCheck xfckcheck = new xfrmCheck();
            // Grid row handles returned by GetSelectedRows are used directly as indexes into this
            // table.
            DataTable dataTable = (DataTable)glcVoucherDatail.DataSource;

            // The creator name is filled in only when exactly one row is selected; with several
            // rows the dialog opens with its own default.
            if (usvVoucher.GetSelectedRows().Count() == 1)
            {
                // Both columns write the same property, so a non-empty Maker replaces a non-empty
                // VoucherCreater.
                if (dataTable.Rows[usvVoucher.GetSelectedRows()[0]]["VoucherCreater"].ToString() != "")
                {
                    xfckcheck.Creater = dataTable.Rows[usvVoucher.GetSelectedRows()[0]]["VoucherCreater"].ToString();
                }
                if (dataTable.Rows[usvVoucher.GetSelectedRows()[0]]["Maker"].ToString() != "")
                {
                    xfckcheck.Creater = dataTable.Rows[usvVoucher.GetSelectedRows()[0]]["Maker"].ToString();
                }
            }
            // Nothing changes unless the dialog returns OK; on cancel the grid keeps its state and
            // no reload happens.
            if (xfckcheck.ShowDialog(this) == DialogResult.OK) 
            {
                //操作计数器
                int iForbiddencount = 0;
                // The four counters sort each selected voucher into exactly one outcome for the
                // summary message.
                int iSuccessCount = 0;
                int iFailedCount = 0;
                int iNotCurPeriodCount = 0;

                //更新状态
                foreach (int i in usvVoucher.GetSelectedRows())
                {
                    // Skips a row when the row directly above is also selected and has the same
                    // key, so each voucher is updated once. For example, with rows 3, 4 and 5 of
                    // one voucher all selected, only row 3 is handled. The test looks only at the
                    // row directly above.
                    if (i > 0 && usvVoucher.IsRowSelected(i - 1))
                    {
                        if (dataTable.Rows[i][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24312)].ToString() == dataTable.Rows[i - 1][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24312)].ToString())
                        {
                            continue;
                        }
                    }

                    // A voucher is checked only when its status column eTePQhoYB7L(3642) equals
                    // eTePQhoYB7L(21570); any other status counts as forbidden.
                    if (dataTable.Rows[i][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3642)].ToString() != Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(21570))
                    {
                        iForbiddencount++;
                        continue;
                    }

                    // Vouchers from any period other than SavedData.CurPeriod are counted and
                    // skipped without an update.
                    if (dataTable.Rows[i][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(14434)].ToString() != SavedData.CurPeriod)
                    {
                        iNotCurPeriodCount++;
                        continue;
                    }

                    // The key is parsed with long.Parse, so a non-numeric key throws here. The new
                    // status eTePQhoYB7L(574) is written together with the Creater, Checker and
                    // Passer values held in SavedData.
                    if (voucherBll.UpdateVoucherStatus(long.Parse(dataTable.Rows[i][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24312)].ToString()),
                        Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(574), SavedData.Creater, SavedData.Checker, SavedData.Passer))
                    {
                        iSuccessCount++;
                    }
                    else
                    {
                        iFailedCount++;
                    }
                }

                //提示信息
                string strMessage = "";
                // Each non-zero counter adds its count followed by its own text. For example, 3
                // successes and 1 forbidden give "3"+eTePQhoYB7L(83256)+"1"+eTePQhoYB7L(83276).
                if (iSuccessCount != 0)
                {
                    strMessage += iSuccessCount.ToString() + Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83256);
                }
                if (iForbiddencount != 0)
                {
                    strMessage += iForbiddencount.ToString() + Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83276);
                }

                if (iNotCurPeriodCount != 0)
                {
                    strMessage += iNotCurPeriodCount.ToString() + Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83308);
                }
                if (iFailedCount != 0)
                {
                    strMessage += iFailedCount.ToString() + Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83342);
                }

                // When every counter is zero, as when no row was selected, no message is shown.
                if (strMessage != "")
                {
                    XtraMessageBox.Show(strMessage);
                }

                //加载
                OperateLogBll.CallOperateLog(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83188), Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(36168), Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83372));
                // The reload rebinds the grid, which resets scrolling and disables the status
                // buttons.
                loadVoucherData();
                // Restores the top visible row captured before the dialog so the user keeps their
                // place in the list.
                usvVoucher.TopRowIndex = index;
            }                            
        }

        /// <summary>
        /// 重载凭证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void reloadVoucher_Click(object sender, EventArgs e)
        {
            loadVoucherData();
        }
        /// <summary>
        /// 更改凭证状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bsiDelVoucher_Click(object sender, EventArgs e)
        {
            //账套查询权限判断
            if (SavedData.UserName != Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3040))
            {
                //权限判断
                if (SavedData.UserPower.Split('|')[1].Substring(3, 1) == Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(568))
                {
                    // Reached when permission character 3 equals eTePQhoYB7L(568) for a user other
                    // than eTePQhoYB7L(3040).
                    XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13914));
                    return;
                }
            }

            // Answering No leaves every voucher untouched.
            if (XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(2872),
            Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(1070), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
            {
                return;
            }

            //获取索引
            int index = usvVoucher.TopRowIndex;

                // The selection is read once, before any update, so the later reload cannot change
                // which rows are processed.
                int[] selectedRows = usvVoucher.GetSelectedRows();
                DataTable voucherTable = (DataTable)glcVoucherDatail.DataSource;

                // This wait dialog stays open until the very end of the handler, including while
                // the summary message is shown.
                LoadingWait.CreateWaitDialog();

                int notCurPeriodCount = 0;

                int successCount = 0;
                int skippedCount = 0;
                int assetCount = 0;

                foreach (int row in selectedRows)
                {

                    // Same one-row-per-voucher rule as in the check handler: a selected row
                    // directly below a selected row with the same key is skipped.
                    if (row > 0 && usvVoucher.IsRowSelected(row - 1))
                    {
                        if (voucherTable.Rows[row][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24312)].ToString() == voucherTable.Rows[row - 1][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24312)].ToString())
                        {
                            continue;
                        }
                    }

                    // A row is eligible only when its status equals eTePQhoYB7L(21570) and its
                    // eTePQhoYB7L(3604) column is not eTePQhoYB7L(586). Eligible rows still have
                    // to pass the period test.
                    if (voucherTable.Rows[row][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3642)].ToString() == Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(21570)
                        && voucherTable.Rows[row][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3604)].ToString() != Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(586))
                    {

                        // Eligible vouchers outside the current period are counted and left
                        // unchanged.
                        if (voucherTable.Rows[row][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(14434)].ToString() != SavedData.CurPeriod)
                        {
                            notCurPeriodCount++;
                            continue;
                        }
                        // The success count goes up before the update, and the bool that
                        // UpdateVoucherStatus returns is not read, so the count covers attempted
                        // updates.
                        successCount++;
                        voucherBll.UpdateVoucherStatus(long.Parse(voucherTable.Rows[row][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24312)].ToString()), Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39076));

                        // For the depreciation type the depreciation records of the current period
                        // are removed, and for the difference type the difference records. Both
                        // use SavedData.CurPeriod, not a period taken from the row.
                        if (voucherTable.Rows[row][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3604)].ToString() == Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(592))//折旧
                        {
                            BllFixedAsset.DeleteDepr(SavedData.CurPeriod);
                        }
                        if (voucherTable.Rows[row][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3604)].ToString() == Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(598))//差异 
                        {
                            BllFixedAsset.DeleteDiff(SavedData.CurPeriod);
                        }
                    }
                    else if (voucherTable.Rows[row][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3604)].ToString() != Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(586))
                    {
                        // Rows that fail the status test and whose type is not eTePQhoYB7L(586)
                        // are counted as skipped.
                        skippedCount++;
                    }
                    else
                    {
                        // Rows whose type equals eTePQhoYB7L(586) reach here whatever their
                        // status, and get their own message text.
                        assetCount++;
                    }
                }

                string message = "";
                if (successCount != 0)
                {
                    message = message + successCount.ToString() + Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83384);

                    OperateLogBll.CallOperateLog(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83188), Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83404), Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83416));
                }

                // Skipped and type-blocked rows are reported as three cases: only skipped, only
                // blocked, or both summed under one text. For example, 2 skipped and 1 blocked
                // give "3"+eTePQhoYB7L(83550).
                if (skippedCount != 0 || assetCount != 0)
                {
                    if (skippedCount != 0 && assetCount == 0)
                    {
                        message = message + skippedCount.ToString()
                            + Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83428);
                    }
                    else if (skippedCount == 0 && assetCount != 0)
                    {
                        message = message + assetCount.ToString()
                            + Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83480);
                    }
                    else
                    {
                        message = message + (assetCount + skippedCount).ToString()
                            + Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83550);
                    }

                    // This is inside the skipped-or-blocked branch, so the not-current-period
                    // count is appended only when skippedCount or assetCount is non-zero.
                    if (notCurPeriodCount != 0)
                    {
                        message = message + notCurPeriodCount.ToString()
                            + Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83628);
                    }

                    OperateLogBll.CallOperateLog(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83188), Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83404), Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(7628));
                }

                if (message != "")
                {
                    XtraMessageBox.Show(message);
                }

                // Reloads and restores the scroll position before the wait dialog closes.
                loadVoucherData();
                usvVoucher.TopRowIndex = index;

                LoadingWait.CloseWaitDialog();
           
        }
        /// <summary>
        /// 单元格点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void usvVoucher_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
        }
        /// <summary>
        /// 列自定义绘制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void usvVoucher_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // A local that is rebuilt on every cell draw, so the comparison always uses the row
            // directly above the current one.
            string previousNo = "";

            //获取上一条的值
            if (e.RowHandle > 0)
            {
                // Reads the "No" cell of the previous row handle. The first row has none and keeps
                // the empty string, so no separator is drawn above it.
                previousNo = usvVoucher.GetRowCellValue(e.RowHandle - 1, usvVoucher.Columns["No"]).ToString();
            }

            //获得本条的No列的值
            string currentNo = usvVoucher.GetRowCellValue(e.RowHandle, usvVoucher.Columns["No"]).ToString();

            // Horizontal grid lines are turned off in the view, so these light-gray lines are what
            // mark voucher boundaries.
            Brush lineBrush = new SolidBrush(Color.LightGray);
            Pen linePen = new Pen(lineBrush);

            // Only the last row gets a bottom line, which closes the final voucher block.
            if (e.RowHandle == usvVoucher.RowCount - 1)
            {
                e.Graphics.DrawLine(linePen, e.Bounds.Left, e.Bounds.Bottom, e.Bounds.Right, e.Bounds.Bottom);
            }

            // A new voucher starts where "No" differs from the row above. For example, with rows
            // whose No is 7, 7, 8, the third row gets a top line and is drawn in full.
            if (currentNo != previousNo)
            {
                // The empty-string check keeps the first row from getting a top line.
                if (previousNo != "")
                {
                    e.Graphics.DrawLine(linePen, e.Bounds.Left, e.Bounds.Top, e.Bounds.Right, e.Bounds.Top);
                }

                //下次为下一个值
                previousNo = currentNo;

                //绘制
                e.DefaultDraw();
                e.Handled = false;
            }
            else
            {
                // On continuation rows, the listed voucher-level columns are suppressed so that
                // their values show only on the first row of each voucher; other columns draw
                // normally.
                if ((e.Column.FieldName.Equals(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83662))
                    || e.Column.FieldName.Equals(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24012))
                    || e.Column.FieldName.Equals(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3642))
                    || e.Column.FieldName.Equals(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83716))
                    || e.Column.FieldName.Equals(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83220))
                    || e.Column.FieldName.Equals(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83238))
                    || e.Column.FieldName.Equals(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83734))))
                {
                    // Handled without drawing leaves the cell blank.
                    e.Handled = true;
                    return;
                }
                // Continuation cells in columns outside the list are drawn by the grid as usual.
                e.Handled = false;
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bsiExport_Click(object sender, EventArgs e)
        {
            //账套查询权限判断
            if (SavedData.UserName != Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3040))
            {
                //权限判断
                if (SavedData.UserPower.Split('|')[1].Substring(8, 1) == Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(568))
                {
                    // Denied when permission character 8 equals eTePQhoYB7L(568) and the user is
                    // not eTePQhoYB7L(3040).
                    XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(14108));
                    return;
                }
            }

            string printername = "";
            // Exports the whole grid control, not just the selected rows, and passes an empty
            // printer name.
            printer.Export(glcVoucherDatail, this, Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(9632), printername, null, true);
            OperateLogBll.CallOperateLog(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83188), Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(14154), Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(37606));
        }

        /// <summary>
        /// 反审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bsiUpdateVoucher_Click(object sender, EventArgs e)
        {
            //账套查询权限判断
            if (SavedData.UserName != Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3040))
            {
                //权限判断
                if (SavedData.UserPower.Split('|')[1].Substring(6, 1) == Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(568))
                {
                    // Denied when permission character 6 equals eTePQhoYB7L(568) and the user is
                    // not eTePQhoYB7L(3040).
                    XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83756));
                    return;
                }
            }

            // Answering No leaves every voucher untouched.
            if (XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83778),
                Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(1070), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
            {
                return;
            }

            // The scroll position is kept so that it can be restored after the reload.
            int index = usvVoucher.TopRowIndex;
            DataTable voucherTable = (DataTable)glcVoucherDatail.DataSource;
            int notCheckedCount = 0;
            int notCurPeriodCount = 0;
            int iSuccessCount = 0;

            foreach (int i in usvVoucher.GetSelectedRows())
            {
                // Each voucher is handled once, using the same test on the row directly above as
                // the other batch handlers.
                if (i > 0 && usvVoucher.IsRowSelected(i - 1))
                {
                    if (voucherTable.Rows[i][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24312)].ToString() == voucherTable.Rows[i - 1][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24312)].ToString())
                    {
                        continue;
                    }
                }

                // eTePQhoYB7L(21570) is the status the check handler requires before checking, so
                // a row still in that status cannot be unchecked and is counted instead.
                if (voucherTable.Rows[i][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3642)].ToString() == Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(21570))
                {
                    notCheckedCount++;
                }
                else if (voucherTable.Rows[i][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(14434)].ToString() != SavedData.CurPeriod)
                {
                    // Vouchers outside the current period are counted and not changed.
                    notCurPeriodCount++;
                }
                else
                {
                    iSuccessCount++;

                    // Sets the status to eTePQhoYB7L(568). The return value is not read, so
                    // iSuccessCount counts attempts.
                    voucherBll.UpdateVoucherStatus(long.Parse(voucherTable.Rows[i][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24312)].ToString()), Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(568));
                }

            }

            //提示信息
            string strMessage = "";
            // The summary follows the check handler's pattern: each non-zero count is followed by
            // its text, and nothing is shown when all are zero.
            if (iSuccessCount != 0)
            {
                strMessage += iSuccessCount.ToString() + Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83800);
            }
            if (notCheckedCount != 0)
            {
                strMessage += notCheckedCount.ToString() + Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83822);
            }
            if (notCurPeriodCount != 0)
            {
                strMessage += notCurPeriodCount.ToString() + Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83852);
            }


            if (strMessage != "")
            {
                XtraMessageBox.Show(strMessage);
            }

            //加载
            OperateLogBll.CallOperateLog(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83888), 
                Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83888), Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83888));
            // Logs under key eTePQhoYB7L(83888) for all three fields, then reloads and restores
            // the scroll position.
            loadVoucherData();
            usvVoucher.TopRowIndex = index;
        }

        /// <summary>
        /// 刷新按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bsiRefresh_Click(object sender, EventArgs e)
        {
            // Unlike the reload after the batch actions, a manual refresh is wrapped in its own
            // wait dialog.
            Bean.Windows.Controls.LoadingWait.CreateWaitDialog();

            loadVoucherData();

            Bean.Windows.Controls.LoadingWait.CloseWaitDialog();
        }

        /// <summary>
        /// 配数按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bsiRePut_Click(object sender, EventArgs e)
        {
            //账套查询权限判断
            if (SavedData.UserName != Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3040))
            {
                //权限判断
                if (SavedData.UserPower.Split('|')[1].Substring(4, 1) == Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(568))
                {
                    // Denied when permission character 4 equals eTePQhoYB7L(568) and the user is
                    // not eTePQhoYB7L(3040).
                    XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83902));
                    return;
                }
            }

            if (XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83922),
                Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(1070), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
            {
                return;
            }

            //是否成功
            if (voucherBll.RePutVoucher(SavedData.CurPeriod))
            {
                // RePutVoucher works on the whole current period, not the selection, and its bool
                // result picks one of two messages.
                XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(84018));
            }
            else
            {
                XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(84032));
            }

            // The grid reloads whether RePutVoucher succeeded or failed.
            loadVoucherData();
        }

        /// <summary>
        /// 双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void usvVoucher_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 未选择凭证时禁用按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void usvVoucher_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The status buttons are enabled only while at least one row is selected and
            // SavedData.CurPeriodStatus is negative. A status of 0 or more keeps them off even
            // with a selection.
            if (usvVoucher.SelectedRowsCount > 0 && SavedData.CurPeriodStatus<0)
            {
                bsiCreateVoucher.Enabled = true;
                bsiDelVoucher.Enabled = true;
                bsiUpdateVoucher.Enabled = true;
            }
            else
            {
                bsiCreateVoucher.Enabled = false;
                bsiDelVoucher.Enabled = false;
                bsiUpdateVoucher.Enabled = false;
            }
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void drds_PrintFormat_Click(object sender, EventArgs e)
        {
            if (SavedData.UserName != Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3040))
            {
                //权限判断
                if (SavedData.UserPower.Split('|')[1].Substring(7, 1) == Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(568))
                {
                    XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(14162));
                    return;
                }
            }

            int[] selectedRows = usvVoucher.GetSelectedRows();
            // Guards against previewing with nothing selected.
            if (selectedRows.Length == 0)
            {
                XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(84072));
                return;
            }

            List<long> lsNo = new List<long>();
            DataTable voucherTable = (DataTable)glcVoucherDatail.DataSource;
            foreach (int i in selectedRows)
            {
                // Builds the voucher key list with one entry per voucher, using the same skip rule
                // as the batch handlers.
                if (i > 0 && usvVoucher.IsRowSelected(i - 1))
                {
                    if (voucherTable.Rows[i][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24312)].ToString() == voucherTable.Rows[i - 1][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24312)].ToString())
                    {
                        continue;
                    }
                }

                // Convert.ToInt64 reads the key from the raw cell object, whereas the status
                // handlers parse its string form.
                lsNo.Add(System.Convert.ToInt64(voucherTable.Rows[i][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24312)]));
            }

            // A second guard, in case the key list ends up empty after the skips.
            if (lsNo.Count == 0)
            {
                XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(84072));
                return;
            }

            // Preview takes voucher keys, not grid rows, so the printer loads each voucher itself.
            printer.ShowVoucherPreview(lsNo);
        }

        /// <summary>
        /// 弹出打印菜单
        /// </summary>
        private DevExpress.Utils.Menu.DXPopupMenu CreatePrintMenu()
        {
            // Both items share one handler, which tells them apart by caption. The captions are
            // the same two strings used for the dropdown button.
            DXPopupMenu dXPopupMenu = new DXPopupMenu();
            dXPopupMenu.Items.Add(new DXMenuItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(12388), new EventHandler(printMenuItem_Click)));
            dXPopupMenu.Items.Add(new DXMenuItem(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(12400), new EventHandler(printMenuItem_Click)));
            return dXPopupMenu;
        }
        /// <summary>
        /// 单张打印进行判断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printMenuItem_Click(object sender, EventArgs e)
        {
            if (SavedData.UserName != Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3040))
            {
                //权限判断
                if (SavedData.UserPower.Split('|')[1].Substring(7, 1) == Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(568))
                {
                    XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(14162));
                    return;
                }
            }

            // The as-cast gives null if sender is not a DXMenuItem, and di.Caption would then
            // throw.
            DXMenuItem di = sender as DXMenuItem;
            // The first caption prints the selected vouchers once each; the second opens the print
            // settings dialog.
            if (di.Caption == Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(12388))
            {
                int[] selectedRows = usvVoucher.GetSelectedRows();
                if (selectedRows.Length == 0)
                {
                    XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(84072));
                    return;
                }

                List<long> lsNo = new List<long>();
                DataTable voucherTable = (DataTable)glcVoucherDatail.DataSource;
                foreach (int i in selectedRows)
                {
                    if (i > 0 && usvVoucher.IsRowSelected(i - 1))
                    {
                        if (voucherTable.Rows[i][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24312)].ToString() == voucherTable.Rows[i - 1][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24312)].ToString())
                        {
                            continue;
                        }
                    }

                    lsNo.Add(System.Convert.ToInt64(voucherTable.Rows[i][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24312)]));
                }

                // Prints the same deduplicated key list that the preview path builds.
                printer.PrintVoucher(lsNo);
            }
            else if (di.Caption == Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(12400))
            {
                // The settings dialog is modal and its result is not read.
                frmVoucherPrintSetting fvps = new frmVoucherPrintSetting();
                fvps.ShowDialog(this);
            }
        }

        /// <summary>
        /// 打印单张凭证（只有单张打印）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void drds_PrintFormat_DropDownItemClick(object sender, int e)
        {
            if (SavedData.UserName != Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3040))
            {
                //权限判断
                if (SavedData.UserPower.Split('|')[1].Substring(7, 1) == Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(568))
                {
                    XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(14162));
                    return;
                }
            }
            // The branch is chosen from sender's text compared with the two captions set in
            // xfrmCheckVoucher_Load; the int argument is not read.
            if (sender.ToString().Equals(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(12388)))
            {
                int[] selectedRows = usvVoucher.GetSelectedRows();
                if (selectedRows.Length == 0)
                {
                    XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(84072));
                    return;
                }

                List<long> lsNo = new List<long>();
                DataTable voucherTable = (DataTable)glcVoucherDatail.DataSource;
                foreach (int i in selectedRows)
                {
                    if (i > 0 && usvVoucher.IsRowSelected(i - 1))
                    {
                        if (voucherTable.Rows[i][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24312)].ToString() == voucherTable.Rows[i - 1][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24312)].ToString())
                        {
                            continue;
                        }
                    }

                    lsNo.Add(System.Convert.ToInt64(voucherTable.Rows[i][Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24312)]));
                }

                // Prints each selected voucher once, as in printMenuItem_Click.
                printer.PrintVoucher(lsNo);
            }
            else if (sender.ToString().Equals(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(12400)))
            {
                // Opens the print settings modally; nothing is reloaded afterwards.
                frmVoucherPrintSetting fvps = new frmVoucherPrintSetting();
                fvps.ShowDialog(this);
            }            
        }

        /// <summary>
        /// 表格点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void glcVoucherDatail_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 绘制凭证空白数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void usvVoucher_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            // The prompt is drawn only when the view has no rows, as after a query that matches
            // nothing.
            if (usvVoucher.RowCount < 1)
            {
                string strPrompt = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(2996);
                Font drawFont = new Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3024), 12);
                StringFormat sf = new StringFormat();
                sf.Alignment = System.Drawing.StringAlignment.Center;
                // The text band starts 100 pixels below the top of the empty area, is 50 pixels
                // tall, spans the full width and is centred horizontally.
                Rectangle rect = new Rectangle(e.Bounds.Left, e.Bounds.Top + 100, e.Bounds.Width, 50);
                e.Graphics.DrawString(strPrompt, drawFont, System.Drawing.Brushes.Gray, rect, sf);
            }
        }

        /// <summary>
        /// 双击打开编辑窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void usvVoucher_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Row double-clicks come through RowClick with Clicks equal to 2; single clicks do
            // nothing.
            if (e.Clicks == 2)
            {
                // Editing is denied when permission character 2 equals eTePQhoYB7L(568) and the
                // user is not eTePQhoYB7L(3040).
                if (SavedData.UserName != Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3040))
                {
                    //权限判断
                    if (SavedData.UserPower.Split('|')[1].Substring(2, 1) == Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(568))
                    {
                        XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13818));
                        return;
                    }
                }

                //获取选中的行
                DataRow drGridRow = usvVoucher.GetFocusedDataRow();
                // GetFocusedDataRow gives null when no data row is focused; then no editor opens.
                if (drGridRow != null)
                {
                    DataTable voucherTable = (DataTable)glcVoucherDatail.DataSource;

                    //修改凭证窗口
                    Bean.Windows.Forms.xfrmCreateVoucher xfcvCreate = new xfrmCreateVoucher();

                    // lID comes from the focused row's "No" and must parse as a long.
                    xfcvCreate.lID = long.Parse(drGridRow["No"].ToString());
                    // iV receives every distinct "No" in the loaded table, in table order, with
                    // the Contains check dropping repeats. For example, rows 7, 7, 8 give 7, 8.
                    foreach (DataRow voucher in voucherTable.Rows)
                    {
                        if (!xfcvCreate.iV.Contains(long.Parse(voucher["No"].ToString())))
                        {
                            xfcvCreate.iV.Add(long.Parse(voucher["No"].ToString()));
                        }
                    }
                    // The editor is handed to the main form together with this form's tab page.
                    mainForm.ChangeTabl(tabPage, xfcvCreate);
                }

            }
        }

        /// <summary>
        /// 查询条件设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bsiCondition_Click(object sender, EventArgs e)
        {
            // The dialog edits the static filter fields that loadVoucherData reads.
            frmCheckVoucherConditionSetting frmTemp = new frmCheckVoucherConditionSetting();
            frmTemp.ShowDialog(this);
            // The grid reloads however the condition dialog was closed.
            loadVoucherData();
        }

        /// <summary>
        /// 初始化设定
        /// </summary>
        private void setDataInit()
        {
            // These fields are static, so this reset clears any filter left by an earlier
            // instance. The default is current period only with no other filter.
            frmCheckVoucherConditionSetting.NotCheck = false;
            frmCheckVoucherConditionSetting.IsCurPeriod = true;
            frmCheckVoucherConditionSetting.Thisyear = false;
            frmCheckVoucherConditionSetting.TimeSpanH = false;
            frmCheckVoucherConditionSetting.Terms = false;
            frmCheckVoucherConditionSetting.StartTime = "";
            frmCheckVoucherConditionSetting.EndTime = "";
            // loadVoucherData sends an empty kind for this value, so the default applies no kind
            // filter.
            frmCheckVoucherConditionSetting.Kind=Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(21306);
            frmCheckVoucherConditionSetting.Money="";
            frmCheckVoucherConditionSetting.Abstract = "";
        }

        /// <summary>
        /// 导入凭证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bsiImport_Click(object sender, EventArgs e)
        {
            // LoadingType.Voucher selects voucher import in the shared Excel loading form.
            FrmLoadinExcel LoadinExcelForm = new FrmLoadinExcel(LoadingType.Voucher);
            // The grid reloads only when the import dialog returns OK.
            if(DialogResult.OK == LoadinExcelForm.ShowDialog())
            {
                loadVoucherData();
            }
        }
        #endregion
    }
}
