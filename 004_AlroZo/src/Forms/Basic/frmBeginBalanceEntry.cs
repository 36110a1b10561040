/*
 * Runs the form where opening balances are entered per account level, shown in a banded grid bound
 * to a list of utCourse rows. A level button sets CurrentSelect, and Searchdata then reloads that
 * level, folds the related accounts returned by CourseBll.GetLikeSumCourse1 into each row, and
 * derives the year-opening columns. An edit passes three grid events in order: ShowingEditor
 * decides whether the cell may be edited or must go to a dialog, ValidatingEditor checks the range
 * and rounds, and CellValueChanged queues the row in CourseList, saves it and reloads. The
 * trial-balance button hands frmTrialBalance either the bound list or a fresh all-level list built
 * by GetList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Bean.Class.Model;
using Bean.Class.Bll;
using DevExpress.XtraGrid.Columns;
using Bean.Windows.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Bean.Windows.Forms.Common;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Bean.Class.Public;
using Bean.Windows.Forms.BasisSet;
namespace Bean.Windows.Forms.BasisSet
{
    /// <summary>
    /// 功能：实现科目期初余额录入窗体
    /// </summary>
    public partial class frmBeginBalanceEntry : DevExpress.XtraEditors.XtraForm
    {
        #region 变量
        /// <summary>
        /// 当前选择的科目位数
        /// </summary>
        private int CurrentSelect = 0;

        /// <summary>
        /// 期初余额
        /// </summary>
        double disbalance = Double.NaN;

        /// <summary>
        /// 当前行的位置
        /// </summary>
        int curRowHandle;

        /// <summary>
        /// 用于储存被修改的科目
        /// key值是科目编号，在之后插入到数据库中不会重复，value值是科目
        /// </summary>
        Dictionary<string, Bean.Class.Model.utCourse> CourseList;

        /// <summary>
        /// 用于存储科目的haspTable
        /// </summary>
        Dictionary<string, double> unCourseList = new Dictionary<string, double>();
        DevExpress.Utils.WaitDialogForm WaitDia;

        /// <summary>
        /// Set by btnLclick; after that handler finishes it holds the clicked level button.
        /// </summary>
        Bean.Windows.Controls.BeanButtonNew btn;

        /// <summary>
        /// Rows currently bound to the grid, replaced by each Searchdata call. CustomDrawCell and
        /// RowClick index it directly by grid row handle, which only lines up while sorting,
        /// grouping and filtering stay disabled and rows keep their list order.
        /// </summary>
        IList<utCourse> list;
        #endregion

        #region 汇总变量

        /// <summary>
        /// Scratch dictionary of related accounts keyed by account number; Searchdata, GetList,
        /// CalcAmountNum and ShowingEditor each overwrite it with a new GetLikeSumCourse1 result
        /// before reading it.
        /// </summary>
        Dictionary<string, utCourse> dic;

        /// <summary>
        /// Searchdata and GetList declare locals with this name and with startSummary's, so their
        /// loops write the locals and not these fields.
        /// </summary>
        double balanceSummary;

        double startSummary;

        /// <summary>
        /// Holds the balance cell value read by the last CellValueChanged; disbalance is set to the
        /// same number.
        /// </summary>
        double balanceBlick;

        int famout;

        /// <summary>
        /// Running total that CalcAmountNum builds for a parent account's balance; the recursive
        /// calls pass it back in by ref.
        /// </summary>
        double TotalbalanceSummary;

        /// <summary>
        /// Starts true, and Searchdata and GetList only ever assign true to it, so InitDatagout
        /// passes true to iniBlance as the code stands.
        /// </summary>
        bool isNumAuxi = true;
        #endregion
        #region 主题
        /// <summary>
        /// Theme colours cached from BeanButtonTheme; WareThemeChanged re-reads all three, and
        /// every repaint of the level buttons uses these copies.
        /// </summary>
        private Color WareThemeColor = Bean.Windows.Controls.Common.BeanButtonTheme.BackColor;

        private Color WareThemeBorderColor = Bean.Windows.Controls.Common.BeanButtonTheme.BorderColor;
        private Color WareThemeMouseOverColor = Bean.Windows.Controls.Common.BeanButtonTheme.MouseOverColor;

        /// <summary>
        /// Used by PrintTrialBalance to export the grid.
        /// </summary>
        Bean.Windows.Forms.PrintSystem.Printer printer = new Bean.Windows.Forms.PrintSystem.Printer(1);
        /// <summary>
        /// 主题按钮集合
        /// </summary>
        Hashtable hsbtn = new Hashtable();

        /// <summary>
        /// Keys 0 to 6 in hsbtn follow the same numbering btnSelect gives CurrentSelect, so
        /// hsbtn[CurrentSelect] is the button for the level on screen; the theme handlers depend on
        /// that match.
        /// </summary>
        public frmBeginBalanceEntry()
        {
            InitializeComponent();
            hsbtn.Add(0, btnLevel1);
            hsbtn.Add(1, btnLevel2);
            hsbtn.Add(2, btnLevel3);
            hsbtn.Add(3, btnLevel4);
            hsbtn.Add(4, btnLevel5);
            hsbtn.Add(5, btnLevel6);
            hsbtn.Add(6, btnLevel7);
            Bean.Windows.Controls.Common.BeanButtonTheme.ThemeChanged += new Bean.Windows.Controls.Common.BeanButtonTheme.ThemeChangedHandler(WareThemeChanged);
        }

        /// <summary>
        /// Repaints the seven level buttons after a theme change: the one whose key equals
        /// CurrentSelect gets the theme colour as background with white text, the rest get a white
        /// background with theme-coloured text, and all get the new border and hover colours.
        /// </summary>
        private void WareThemeChanged()
        {
            WareThemeColor = Bean.Windows.Controls.Common.BeanButtonTheme.BackColor;

            WareThemeBorderColor = Bean.Windows.Controls.Common.BeanButtonTheme.BorderColor;
            WareThemeMouseOverColor = Bean.Windows.Controls.Common.BeanButtonTheme.MouseOverColor;
            Bean.Windows.Controls.BeanButtonNew btnT = null;
            // The bound of 7 matches the seven entries added to hsbtn; hsbtn[i] looks up the boxed
            // int key, so the keys must stay ints.
            for (int i = 0; i < 7; i++)
            {
                btnT = (Bean.Windows.Controls.BeanButtonNew)hsbtn[i];
                if (CurrentSelect != i)
                {
                    btnT.BaseColor = Color.White;
                    btnT.ForeColor = WareThemeColor;
                }
                else
                {
                    btnT.BaseColor = WareThemeColor;
                    btnT.ForeColor = Color.White;
                }
                btnT.Boardcolor = WareThemeBorderColor;
                btnT.FlatAppearance.MouseOverBackColor = WareThemeMouseOverColor;
                btnT.FlatAppearance.MouseDownBackColor = WareThemeMouseOverColor;
            }
        }

        /// <summary>
        /// 窗体加载，默认选中二级科目并按权限设置编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmBeginBalanceEntry_Load(object sender, EventArgs e)
        {
            // Highlights key 1, the second-level button, to match InitDatagout, which loads with
            // btnLevel2 and so sets CurrentSelect to 1.
            Bean.Windows.Controls.BeanButtonNew btnT = null;
            for (int i = 0; i < 7; i++)
            {
                btnT = (Bean.Windows.Controls.BeanButtonNew)hsbtn[i];
                if (i == 1)
                {
                    btnT.BaseColor = WareThemeColor;
                    btnT.ForeColor = Color.White;
                }
                else
                {
                    btnT.BaseColor = Color.White;
                    btnT.ForeColor = WareThemeColor;
                }
                btnT.Boardcolor = WareThemeBorderColor;
                btnT.FlatAppearance.MouseOverBackColor = WareThemeMouseOverColor;
                btnT.FlatAppearance.MouseDownBackColor = WareThemeMouseOverColor;
            }
            InitDatagout();
            // The fixed user name in this comparison keeps full editing; any other user goes
            // through the permission string below.
            if (Bean.Class.Public.SavedData.UserName.Equals("系统管理员"))
            {

            }
            else
            {
                // Splits UserPower on '|', takes the fourth segment and parses its second
                // character. For a segment "a0b" this reads "0", so power is 0 and the grid
                // becomes read-only; a non-digit character there makes Convert.ToInt32 throw, and
                // nothing here catches it.
                int power = Convert.ToInt32(Bean.Class.Public.SavedData.UserPower.Split('|')[3].Substring(1, 1));
                if (power <= 0)
                {
                    bandedGridView1.OptionsBehavior.Editable = false;
                }
            }
        }
       
        /// <summary>
        /// With isVis false, hides the cumulative-debit, cumulative-credit and year-opening bands
        /// and turns column auto-width on so the remaining columns fill the grid; with true, it
        /// shows them and lets the fixed widths apply.
        /// </summary>
        private void iniQuantity(bool isVis) 
        {
            Yearnum.Visible = isVis;
            QuarterNum.Visible = isVis;
            MonthNum.Visible = isVis;

            bandedGridView1.OptionsView.ColumnAutoWidth = !isVis;
        }
        /// <summary>
        /// 余额列折叠
        /// </summary>
        /// <param name="isVis"></param>
        private void iniBlance(bool isVis) {
            // Toggles the four columns bound to startAmount, debitAccmuAmount, creditAccmuAmount
            // and yearAmount together.
            this.Remainderamounts.Visible = isVis;
            this.debitAccmuAmounts.Visible = isVis;
            this.creditAccmuAmounts.Visible = isVis;
            this.curBlnValue.Visible = isVis;
        }
        #endregion
        #region 数据加载
        /// <summary>
        /// 加载科目
        /// </summary>
        private void InitDatagout()
        {
            // The wait dialog is closed in finally, so it disappears even when loading throws.
            LoadingWait.CreateWaitDialog();
            try
            {
                LoadingWait.SetWaitDialogCaption("数据正在加载中...");
               
                // Passing btnLevel2's caption sets CurrentSelect to 1 before the first load, which
                // is the same button the Load handler highlights.
                btnSelect(this.btnLevel2.Text, ref CurrentSelect);
                Searchdata();

                this.iniBlance(isNumAuxi);

                // Characters 5 and 6 of StartDate are the month when the date is written
                // yyyy-MM-dd; when they are "01", the cumulative and year-opening bands are
                // hidden.
                if (SavedData.StartDate.Substring(5, 2).Equals("01"))
                {
                    this.iniQuantity(false);
                }

                // Sorting must stay off: CustomDrawCell and RowClick read list by row handle, and
                // a sorted view would pair rows with the wrong accounts.
                bandedGridView1.OptionsCustomization.AllowColumnMoving = false;
                bandedGridView1.OptionsCustomization.AllowSort = false;
                OperateLogBll.CallOperateLog("科目期初余额窗口", "进入页面", "tab");
            }
            catch (Exception paraException)
            {
                // Errors are shown and logged, and the form stays open with whatever data was
                // bound before the failure.
                XtraMessageBox.Show("业务异常:" + paraException.Message);
                OperateLogBll.CallOperateLog("科目期初余额窗口", "进入页面出错", "科目期初余额窗口加载异常");    
            }
           
            finally
            {
                LoadingWait.CloseWaitDialog();
            
            }
        }

      

        /// <summary>
        /// 按钮切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLclick(object sender, EventArgs e)
        {

            //将按钮颜色全部更改
            for (int i = 0; i < 7; i++)
            {
                // Every button is first reset to the unselected look; the clicked one is then
                // repainted as selected, so exactly one appears active.
                btn = (Bean.Windows.Controls.BeanButtonNew)hsbtn[i];

                btn.BaseColor = Color.White;
                btn.ForeColor = WareThemeColor;
                btn.Boardcolor = WareThemeBorderColor;
                btn.FlatAppearance.MouseOverBackColor = WareThemeMouseOverColor;
                btn.FlatAppearance.MouseDownBackColor = WareThemeMouseOverColor;
            }
            //点击之后按钮更改颜色
            ((Bean.Windows.Controls.BeanButtonNew)sender).BaseColor = WareThemeColor;
            ((Bean.Windows.Controls.BeanButtonNew)sender).ForeColor = Color.White;
            ((Bean.Windows.Controls.BeanButtonNew)sender).Boardcolor = WareThemeBorderColor;
            ((Bean.Windows.Controls.BeanButtonNew)sender).FlatAppearance.MouseOverBackColor = WareThemeMouseOverColor;
            ((Bean.Windows.Controls.BeanButtonNew)sender).FlatAppearance.MouseDownBackColor = WareThemeMouseOverColor;

            // The clicked button's Name decides the new level in leftbtnClick.
            btn = (Bean.Windows.Controls.BeanButtonNew)sender;
            leftbtnClick(btn);
        }

        /// <summary>
        /// 按钮切换事件相关项
        /// </summary>
        /// <param name="btns"></param>
        private void leftbtnClick(Bean.Windows.Controls.BeanButtonNew btns)
        {
            // Maps the button's Name to its own caption, and btnSelect maps that caption to a
            // level index. If no Name matches, or a caption is not one btnSelect knows,
            // CurrentSelect keeps its old value and the same level is reloaded.
            LoadingWait.CreateWaitDialog();
            try
            {
                LoadingWait.SetWaitDialogCaption("数据正在加载中...");
               
                if (btns.Name == "btnLevel2")
                {
                    btnSelect(this.btnLevel2.Text, ref CurrentSelect);
                }
                else if (btns.Name == "btnLevel5")
                {
                    btnSelect(this.btnLevel5.Text, ref CurrentSelect);
                }
                else if (btns.Name == "btnLevel3")
                {
                    btnSelect(this.btnLevel3.Text, ref CurrentSelect);
                }
                else if (btns.Name == "btnLevel6")
                {
                    btnSelect(this.btnLevel6.Text, ref CurrentSelect);
                }
                else if (btns.Name == "btnLevel7")
                {
                    btnSelect(this.btnLevel7.Text, ref CurrentSelect);
                }
                else if (btns.Name == "btnLevel1")
                {
                    btnSelect(this.btnLevel1.Text, ref CurrentSelect);
                }
                else if (btns.Name == "btnLevel4")
                {
                    btnSelect(this.btnLevel4.Text, ref CurrentSelect);
                }
                // Reloads at the new level; this also resets CourseList.
                Searchdata();

                OperateLogBll.CallOperateLog("科目期初余额窗口", "进入页面", "切换科目并查询" + btns.Text);
            }
            catch (Exception paraException)
            {
                // Unlike the load path, a failure here is shown but not logged.
                XtraMessageBox.Show("业务异常:" + paraException.Message);
               
            }
            finally
            {
                LoadingWait.CloseWaitDialog();
            
            }
            
           
        }
        /// <summary>
        /// 数据查询方法，对开末余额列计算，查询当前科目下所有科目汇总
        /// </summary>
        private void Searchdata()
        {
           
            // Fetches the accounts of the selected level; each row is then overwritten with totals
            // gathered from the accounts GetLikeSumCourse1 returns for its number.
            list = CourseBll.GetCourseQuery(CurrentSelect, "");

            if (list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // isNumAuxi on the model is nullable; only the value 1 counts here.
                    if (list.ElementAt(i).isNumAuxi != null)
                    {
                        if (list.ElementAt(i).isNumAuxi == 1 && list.ElementAt(i).isNumAuxi != null)
                            isNumAuxi = true;
                    }
                   
                    // Fresh totals for each row, so nothing carries over from the previous
                    // account.
                    double balanceSummary = 0;
                    double startSummary = 0;
                    double debitAccmu = 0;
                    double creditAccmu = 0;
                    double debitAccmuAmount = 0;
                    double creditAccmuAmount = 0;

                    // dic is keyed by account number, which is why the loop below can re-read each
                    // entry as dic[um.cNum].
                    dic = CourseBll.GetLikeSumCourse1(CurrentSelect, list.ElementAt(i).cNum);

                    #region 余额统计
                    foreach (utCourse um in dic.Values)
                    {
                        // Chooses which entries count toward the row. A row number of length 4 or
                        // 6 takes every entry; an entry of length 6 or 8 is always taken; a row of
                        // length 8 also takes length-10 entries, and a row of length 10 takes
                        // length-10 entries. For row "11220101" with entries "11220101" and
                        // "1122010101", both are summed.
                        if (list.ElementAt(i).cNum.Length == 4 || um.cNum.Length == 6 || list.ElementAt(i).cNum.Length == 6 || um.cNum.Length == 8
                            || (list.ElementAt(i).cNum.Length == 8 && um.cNum.Length == 10) || (list.ElementAt(i).cNum.Length == 10 && um.cNum.Length == 10))
                        {
                            // Balance and startAmount of an entry whose direction matches the
                            // row's are added, otherwise subtracted: a debit row with a
                            // same-direction entry of 500 and an opposite one of 200 gets balance
                            // 300. The four debit and credit accumulations are added whatever the
                            // direction.
                            bool fx = list.ElementAt(i).toGo.Equals(um.toGo);
                            var balance = dic[um.cNum].balance;
                            if (balance != null)
                            { if (fx) { balanceSummary += balance.Value; } else { balanceSummary -= balance.Value; } }

                            var startAmount = dic[um.cNum].startAmount;
                            if (startAmount != null) { if (fx) { startSummary += startAmount.Value; } else { startSummary -= startAmount.Value; } }

                            var defe = dic[um.cNum].debitAccmu == null ? 0 :dic[um.cNum].debitAccmu.Value;
                            var cred = dic[um.cNum].creditAccmu == null ? 0 : dic[um.cNum].creditAccmu.Value;

                            debitAccmu += defe;
                            creditAccmu += cred;

                            var debitAmount = dic[um.cNum].debitAccmuAmount;
                            if (debitAmount != null)
                            {
                                debitAccmuAmount += debitAmount.Value;
                            }
                            var creditAmount = dic[um.cNum].creditAccmuAmount;
                            if (creditAmount != null)
                            {
                                creditAccmuAmount += creditAmount.Value;
                            }
                        }
                    }

                    // With no related entries, the row keeps its own values, but nulls become 0 so
                    // the .Value reads in the year-opening step cannot throw.
                    if (dic.Count > 0)
                    {
                        list.ElementAt(i).balance = balanceSummary;
                        list.ElementAt(i).startAmount = startSummary;
                        list.ElementAt(i).debitAccmu = debitAccmu;
                        list.ElementAt(i).creditAccmu = creditAccmu;
                        list.ElementAt(i).debitAccmuAmount = debitAccmuAmount;
                        list.ElementAt(i).creditAccmuAmount = creditAccmuAmount;
                    }
                    else
                    {
                        list.ElementAt(i).balance = list.ElementAt(i).balance == null ? 0 : list.ElementAt(i).balance;
                        list.ElementAt(i).startAmount = list.ElementAt(i).startAmount == null ? 0 : list.ElementAt(i).startAmount;
                        list.ElementAt(i).debitAccmu = list.ElementAt(i).debitAccmu == null ? 0 : list.ElementAt(i).debitAccmu;
                        list.ElementAt(i).creditAccmu = list.ElementAt(i).creditAccmu == null ? 0 : list.ElementAt(i).creditAccmu;
                        list.ElementAt(i).debitAccmuAmount = list.ElementAt(i).debitAccmuAmount == null ? 0 : list.ElementAt(i).debitAccmuAmount;
                        list.ElementAt(i).creditAccmuAmount = list.ElementAt(i).creditAccmuAmount == null ? 0 : list.ElementAt(i).creditAccmuAmount;
                    }
                    #endregion
                    #region 开末余额计算
                    // For a debit-direction row, yearBalance = balance − debitAccmu + creditAccmu,
                    // so 1000, 300 and 100 give 800; for any other direction the signs flip and
                    // the same numbers give 1200. yearAmount follows the same pattern from
                    // startAmount and the two amount accumulations.
                    if (list.ElementAt(i).toGo.Equals("借"))
                    {
                        list.ElementAt(i).yearAmount = list.ElementAt(i).startAmount.Value - list.ElementAt(i).debitAccmuAmount.Value + list.ElementAt(i).creditAccmuAmount.Value;
                        list.ElementAt(i).yearBalance = list.ElementAt(i).balance.Value - list.ElementAt(i).debitAccmu.Value + list.ElementAt(i).creditAccmu.Value;
                    }
                    else
                    {
                        list.ElementAt(i).yearAmount = list.ElementAt(i).startAmount.Value + list.ElementAt(i).debitAccmuAmount.Value - list.ElementAt(i).creditAccmuAmount.Value;
                        list.ElementAt(i).yearBalance = list.ElementAt(i).balance.Value + list.ElementAt(i).debitAccmu.Value - list.ElementAt(i).creditAccmu.Value;
                    }
                    #endregion
                }
            }
            // Rebinding shows the new totals; CourseList is replaced with an empty dictionary
            // because every earlier edit was already written by SaveToCourse.
            gridControl1.DataSource = list;
            CourseList = new Dictionary<string, Bean.Class.Model.utCourse>();
        }

        /// <summary>
        /// 获取全部科目并汇总
        /// </summary>
        /// <returns></returns>
        private IList<utCourse> GetList()
        {
            // Builds a separate, unbound list for the trial balance: level 0 is queried and each
            // account gets the same roll-up as in Searchdata.
            IList<utCourse> ls = CourseBll.GetCourseQuery(0, "");
            
            if (ls.Count > 0)
            {
                for (int i = 0; i < ls.Count; i++)
                {
                    if (ls.ElementAt(i).isNumAuxi != null)
                    {
                        if (ls.ElementAt(i).isNumAuxi == 1 && ls.ElementAt(i).isNumAuxi != null)
                            isNumAuxi = true;
                    }

                    double balanceSummary = 0;
                    double startSummary = 0;
                    double debitAccmu = 0;
                    double creditAccmu = 0;
                    double debitAccmuAmount = 0;
                    double creditAccmuAmount = 0;

                    // Level 0 is passed here too, not CurrentSelect, so the result does not depend
                    // on the level shown in the grid.
                    dic = CourseBll.GetLikeSumCourse1(0, ls.ElementAt(i).cNum);

                    #region 余额统计
                    foreach (utCourse um in dic.Values)
                    {
                        if (ls.ElementAt(i).cNum.Length == 4 || um.cNum.Length == 6 || ls.ElementAt(i).cNum.Length == 6 || um.cNum.Length == 8
                            || (ls.ElementAt(i).cNum.Length == 8 && um.cNum.Length == 10) || (ls.ElementAt(i).cNum.Length == 10 && um.cNum.Length == 10))
                        {
                            bool fx = ls.ElementAt(i).toGo.Equals(um.toGo);
                            var balance = dic[um.cNum].balance;
                            if (balance != null)
                            {
                                if (fx)
                                {
                                    balanceSummary += balance.Value;
                                }
                                else
                                {
                                    balanceSummary -= balance.Value;
                                }
                            }

                            var startAmount = dic[um.cNum].startAmount;
                            if (startAmount != null)
                            {
                                if (fx)
                                {
                                    startSummary += startAmount.Value;
                                }
                                else
                                {
                                    startSummary -= startAmount.Value;
                                }
                            }

                            var defe =dic[um.cNum].debitAccmu == null ? 0 :dic[um.cNum].debitAccmu.Value;
                            var cred = dic[um.cNum].creditAccmu == null ? 0 : dic[um.cNum].creditAccmu.Value;
                           
                            debitAccmu += defe;
                            creditAccmu += cred;

                            var debitAmount = dic[um.cNum].debitAccmuAmount;
                            if (debitAmount != null)
                            {
                                debitAccmuAmount += debitAmount.Value;
                            }
                            var creditAmount = dic[um.cNum].creditAccmuAmount;
                            if (creditAmount != null)
                            {
                                creditAccmuAmount += creditAmount.Value;
                            }    

                        }

                    }

                    // Unlike Searchdata, the totals are written unconditionally, so an account
                    // with no related entries ends up with all six values at 0 rather than its
                    // stored ones.
                    ls.ElementAt(i).balance = balanceSummary;
                    ls.ElementAt(i).startAmount = startSummary;
                    ls.ElementAt(i).debitAccmu = debitAccmu;
                    ls.ElementAt(i).creditAccmu = creditAccmu;
                    ls.ElementAt(i).debitAccmuAmount = debitAccmuAmount;
                    ls.ElementAt(i).creditAccmuAmount = creditAccmuAmount;

                    #endregion
                    #region 开末余额计算
                    if (ls.ElementAt(i).toGo.Equals("借"))
                    {
                        ls.ElementAt(i).yearAmount = startSummary - debitAccmuAmount + creditAccmuAmount;
                        ls.ElementAt(i).yearBalance = balanceSummary - debitAccmu + creditAccmu;
                    }
                    else
                    {
                        ls.ElementAt(i).yearAmount = startSummary + debitAccmuAmount - creditAccmuAmount;
                        ls.ElementAt(i).yearBalance = balanceSummary + debitAccmu - creditAccmu;
                    }
                    #endregion
                }
            }
            return ls;
        }
        /// <summary>
        /// 计算出科目下辅助核算发生额金额和数量（外币核算的时候，暂时先不考虑）
        /// </summary>
        /// <param name="cNum">科目编号</param>
        /// <param name="debitAccmu"></param>
        /// <param name="creditAccmu"></param>
        public static void CalcDebitAccmuAndCreditAccmuForAsset(string cNum, ref double debitAccmu, ref double creditAccmu)
        {
            // StartDate without dashes yields the year in its first four characters and the month
            // in the next two.
            int year = Int32.Parse(SavedData.StartDate.Replace("-", "").Substring(0, 4));

            int Month = Int32.Parse(SavedData.StartDate.Replace("-", "").Substring(4, 2));

            DateTime SystemDateTime = new DateTime(year, Month, 1);

            DateTime YearStartDate = new DateTime(year, 01, 1);

            // A January start leaves both ref totals as the caller passed them, because the
            // year-to-date window before the start month is empty.
            if (Month == 1)
            {
                return;
            }
            //查询固定资产
            IList<utFixedAssets> data = BllFixedAsset.GetFixedAssets();
            // Goes through every fixed asset; the prefix test means cNum "1601" also matches an
            // asset account "160101".
            for (int i = 0; i < data.Count; i++)
            {
                Bean.Class.Model.utFixedAssets item = data[i];
                Calculation.PeriodDiff(SavedData.CurPeriod, item.fStartDate.ToString("yyyy-MM").ToString());
                BllFixedAsset.GetDeprMoney(item.ID);
                BllFixedAsset.GetDiffMoney(item.ID);
                if (item.fFixedCourse.StartsWith(cNum))
                {
                    DateTime BillDate = item.fBillDate;
                    // Only assets billed from 1 January up to, but not including, the first day of
                    // the start month count: with a start in April, a February bill is added and
                    // an April bill is not.
                    if (BillDate.CompareTo(YearStartDate) >= 0 && BillDate.CompareTo(SystemDateTime) < 0)
                    {
                        debitAccmu += item.fValue;
                    }

                }
                // The credit side has no date window; every asset whose old account matches adds
                // its fYearSumOld.
                if (item.fOldCourse.StartsWith(cNum))
                {
                    creditAccmu += item.fYearSumOld;
                }
            }
        }

        /// <summary>
        /// 上级科目余额汇总
        /// </summary>
        /// <param name="cNum">科目编号</param>
        /// <param name="direction"></param>
        /// <param name="Money">金额</param>
        /// <param name="balance">余额</param>
        private void CalcAmountNum(string cNum, string direction, double Money, ref double balance)
        {
            // Pushes an edited value Money from account cNum up to its parent rows in list, and
            // recurses with the six-character prefix so the change reaches the four-character
            // account. The incoming balance seeds the running total.
            TotalbalanceSummary = balance;
            foreach (Bean.Class.Model.utCourse item in list)
            {
                if (cNum.Length == 10 && item.cNum.Length == 8)
                {
                    if (cNum.Substring(0, 8) == item.cNum)
                    {
                        dic = CourseBll.GetLikeSumCourse1(CurrentSelect, item.cNum);
                        if (cNum.Length == 8 && dic.Count > 1)
                        {
                            foreach (utCourse courses in dic.Values)
                            {
                                if (courses.cNum.Length == 8 && courses.cNum != cNum)
                                {
                                    if (courses.balance != null)
                                    {
                                        TotalbalanceSummary += courses.balance.Value;
                                    }
                                }
                                else if (courses.cNum.Length == 8 && courses.cNum == cNum)
                                {
                                    TotalbalanceSummary += Money;
                                }
                            }
                            item.balance = TotalbalanceSummary;
                            CalcAmountNum(cNum.Substring(0, 6), direction, item.balance.Value, ref TotalbalanceSummary);
                        }
                        else
                        {
                            item.balance = Money;
                            CalcAmountNum(cNum.Substring(0, 6), direction, item.balance.Value, ref TotalbalanceSummary);

                        }

                    }
                }
                else if (cNum.Length == 8 && item.cNum.Length == 6)
                {
                    // An eight-character account sets its six-character parent's balance to Money,
                    // then recurses with that parent's number so the four-character level is
                    // handled next.
                    if (cNum.Substring(0, 6) == item.cNum)
                    {
                        item.balance = Money;
                        CalcAmountNum(cNum.Substring(0, 6), direction, item.balance.Value, ref TotalbalanceSummary);
                    }
                }

                else if (cNum.Length == 6 && item.cNum.Length == 4)
                {
                    if (cNum.Substring(0, 4) == item.cNum)
                    {
                        // dic[cNum] throws KeyNotFoundException if the edited account is not among
                        // the four-character parent's related entries.
                        dic = CourseBll.GetLikeSumCourse1(CurrentSelect, cNum.Substring(0, 4));
                        if (dic[cNum].balance == 0 && dic[cNum].balance != null)
                        {

                            // A zero-balance child is remembered in unCourseList only once; the
                            // first six-character key found there is added to the total and
                            // removed, and the total becomes the parent's balance.
                            if (!unCourseList.ContainsKey(cNum))
                            {
                                unCourseList.Add(cNum, Money);
                                foreach (string str in unCourseList.Keys)
                                {
                                    if (str.Length == 6)
                                    {
                                        TotalbalanceSummary += unCourseList[str];
                                        unCourseList.Remove(str);
                                        break;
                                    }
                                }
                                item.balance = TotalbalanceSummary;
                            }

                        }
                        else
                        {
                            // Otherwise the parent's balance is the seed plus Money for the edited
                            // child plus the stored balances of its other six-character siblings:
                            // siblings of 100 and 50, a new value of 30 and a seed of 0 give 180.
                            foreach (utCourse courses in dic.Values)
                            {
                                if (courses.cNum.Length == 6 && courses.cNum != cNum)
                                {
                                    if (courses.balance != null)
                                    {
                                        TotalbalanceSummary += courses.balance.Value;
                                    }
                                }
                                else if (courses.cNum.Length == 6 && courses.cNum == cNum)
                                {
                                    TotalbalanceSummary += Money;
                                }
                            }
                            item.balance = TotalbalanceSummary;
                        }

                    }
                }

            }
        }

        /// <summary>
        /// 保存被修改的科目余额
        /// </summary>
        /// <returns></returns>
        private int SaveToCourse()
        {
            // Returns 1 whatever happens in the loop; a failing update surfaces as an exception
            // caught by CellValueChanged, not as a different result.
            int result = 1;
            #region 期初余额,本年累计借方发生额，本年累计贷方发生额，期末余额
            foreach (var courseKey in CourseList.Keys)
            {
                // Entries missing startAmount or balance are skipped. CellValueChanged fills all
                // six fields with doubles, so the .Value reads below do not meet null for its
                // entries.
                if (CourseList[courseKey].startAmount != null && CourseList[courseKey].balance != null)
                {
                    CourseBll.UpdateCourseBalance(CurrentSelect,
                        CourseList[courseKey].debitAccmuAmount.Value,//借方数量
                        CourseList[courseKey].creditAccmuAmount.Value, //贷方数量
                        CourseList[courseKey].startAmount.Value,//期初余额金额
                        CourseList[courseKey].debitAccmu.Value, CourseList[courseKey].creditAccmu.Value, CourseList[courseKey].balance.Value, CourseList[courseKey].cNum);
                }
            }
            #endregion
            return result;
        }

        #endregion

        /// <summary>
        /// 输出按钮切换方法
        /// </summary>
        /// <param name="caption">按钮名称</param>
        /// <param name="select">科目级次</param>
        private void btnSelect(string caption, ref int select)
        {
            // Maps the level-button captions to 0 to 6, the same numbering as the hsbtn keys; an
            // unknown caption leaves select unchanged.
            switch (caption)
            {
                case "一级科目":
                    select = 0;
                    break;
                case "二级科目":
                    select = 1;
                    break;
                case "三级科目":
                    select = 2;
                    break;
                case "四级科目":
                    select = 3;
                    break;

                case "五级科目":
                    select = 4;
                    break;

                case "六级科目":
                    select = 5;
                    break;
                case "七级科目":
                    select = 6;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 输出数据方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintTrialBalance(object sender, EventArgs e)
        {
            if (Bean.Class.Public.SavedData.UserName.Equals("系统管理员"))
            {

            }
            else
            {
                // The export permission is the third character of the fourth '|' segment of
                // UserPower; 0 or less stops the export with a message.
                if (Convert.ToInt32(Bean.Class.Public.SavedData.UserPower.Split('|')[3].Substring(2, 1)) <= 0)
                {
                    XtraMessageBox.Show("该用户暂无打印权限!");
                    return;
                }
            }
            try
            {
                // Exports the grid as it is shown, with the current level and visible bands.
                printer.Export(gridControl1, this, "窗口输出", "", null,true);

                OperateLogBll.CallOperateLog("科目期初余额窗口", "显示窗口", "输出");
          
            }
            catch (Exception paraException)
            {
                XtraMessageBox.Show("业务异常:" + paraException.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                OperateLogBll.CallOperateLog("科目期初余额窗口", "显示窗口", "输出失败");
            }
        }

        /// <summary>
        /// 重新查询当前科目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the current level without changing CurrentSelect; the designer leaves this
            // button hidden.
            LoadingWait.CreateWaitDialog();
            try
            {
                LoadingWait.SetWaitDialogCaption("数据正在加载中...");
                Searchdata();
                OperateLogBll.CallOperateLog("科目期初余额窗口", "查询", "查询科目期初余额");
            }
            catch (Exception paraException)
            {
                OperateLogBll.CallOperateLog("科目期初余额窗口", "查询出错", "查询科目期初余额失败");
                XtraMessageBox.Show("查询异常:" + paraException.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                LoadingWait.CloseWaitDialog();
            }
        }

        /// <summary>
        /// 显示当前试算平衡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowTrialBalance(object sender, EventArgs e)
        {

            LoadingWait.CreateWaitDialog();
            // At level 0 the bound list already holds the rolled-up first-level rows and is passed
            // as is; any other level triggers GetList so the trial balance always covers the full
            // set of accounts.
            IList<utCourse> fl = (IList<utCourse>)gridControl1.DataSource;

            if (CurrentSelect != 0)
            {
                fl = GetList();
            }

            frmTrialBalance f = new frmTrialBalance(fl);

            // The wait dialog is closed before ShowDialog so it does not stay up behind the modal
            // trial-balance window.
            LoadingWait.CloseWaitDialog();

            f.ShowDialog(this);
        }

        /// <summary>
        /// 给行打上标号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bandedGridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows get 1-based numbers, so row handle 0 shows "1"; negative handles above
            // -1000 show "G" and the handle, so -1 becomes "G-1".
            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
                else if (e.RowHandle < 0 && e.RowHandle > -1000)
                {
                    e.Info.DisplayText = "G" + e.RowHandle.ToString();
                }
            }

        }

        #region 函数


        /// <summary>
        /// 表格编辑前事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bandedGridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            // If GetutEndTerm returns any entries, every cell edit is refused by the else branch
            // at the end; editing is only possible when that list is empty.
            var isEditorList = CourseBll.GetutEndTerm();

            //如果不是第一期
            if (isEditorList.Count <= 0)
            {
                //判断gridview是否为空，空则退出本方法
                var currentItem = bandedGridView1.GetRow(bandedGridView1.FocusedRowHandle);
                // With no focused row the method returns without cancelling.
                if (currentItem == null) return;

                //转化为当前的科目
                utCourse current = (Bean.Class.Model.utCourse)currentItem;
                dic = CourseBll.GetLikeSumCourse1(CurrentSelect, current.cNum);
               
                // An account with more than one related entry and a number of length 4, 6 or 8
                // cannot be typed into; its figures come from the roll-up in Searchdata.
                if (dic.Count > 1)
                {
                    if (current.cNum.Length == 4 || current.cNum.Length == 6 || current.cNum.Length == 8)
                    {
                        e.Cancel = true;
                    }

                }
                else
                {

                    // Accounts under these three prefixes are never edited in the cell; RowClick
                    // opens xfrmBeginAssets for them instead, and CustomDrawCell paints them
                    // green.
                    if (current.cNum.StartsWith("1001") || current.cNum.StartsWith("4103")
                          || current.cNum.StartsWith("5301"))
                    {
                        e.Cancel = true;
                        return;
                    }


                    //如果是数量金额辅助核算的，并且不是启用期，则弹出录入数量单价窗口
                    if (!string.IsNullOrEmpty(current.Auxiliary))
                    {
                        // A quantity-auxiliary account is edited in the cell only when the part of
                        // CurPeriod after its first four characters is "01"; every other auxiliary
                        // account is routed to frmBeginBalanceAuxiliary.
                        if (current.Auxiliary == "数量辅助核算" && SavedData.CurPeriod.Substring(4).Equals("01"))
                        {
                            return;
                        }

                        e.Cancel = true;
                        frmBeginBalanceAuxiliary bba = new frmBeginBalanceAuxiliary(CurrentSelect, current.cNum);
                        // The focused row is saved before the modal dialog because Searchdata
                        // rebinds the grid, and the saved handle is used to put focus back.
                        curRowHandle = bandedGridView1.FocusedRowHandle;//curRowHandle的数值传给全局变量，用于保存科目数据后定位

                        bba.ShowDialog(this);
                        Searchdata();
                        bandedGridView1.FocusedRowHandle = curRowHandle;
                    }

                    // For accounts without quantity accounting, columns whose caption ends with
                    // the amount suffix are locked. That covers the four amount columns, which all
                    // carry it, while the balance and accumulation columns stay editable.
                    if (current.isNumAuxi == null || current.isNumAuxi == 0)
                    {
                        if (bandedGridView1.FocusedColumn.Caption.EndsWith("金额"))
                        {
                            e.Cancel = true;
                        }
                            return;
                    }
                }
            }
            else
            {
                e.Cancel = true;
            }

        }
        /// <summary>
        /// 行更新事件未启用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bandedGridView1_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
        }
        /// <summary>
        /// 表格内容颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bandedGridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Indexes list by row handle, so this relies on the grid showing list unsorted and in
            // order; rows under the three asset prefixes get a light green background.
            if (list.ElementAt(e.RowHandle).cNum.StartsWith("1001") || list.ElementAt(e.RowHandle).cNum.StartsWith("4103")
                 || list.ElementAt(e.RowHandle).cNum.StartsWith("5301"))
            {
                e.Appearance.BackColor = Color.LightGreen;
            }

        }

        /// <summary>
        /// 表格行单击事件，打开资产期初录入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bandedGridView1_RowClick(object sender, RowClickEventArgs e)
        {
            // Clicking a row under the three asset prefixes opens xfrmBeginAssets, but only while
            // GetutEndTerm returns nothing, the same condition ShowingEditor uses for editing.
            var isEditorList = CourseBll.GetutEndTerm();
            if (list[e.RowHandle].cNum.StartsWith("1001") || list[e.RowHandle].cNum.StartsWith("4103")
                 || list[e.RowHandle].cNum.StartsWith("5301"))
            {
                if (isEditorList.Count == 0)
                {
                    // The scroll position is saved because Searchdata rebinds the grid; it is
                    // restored only when the dialog returns OK.
                    int topRowIndex = bandedGridView1.TopRowIndex;
                    xfrmBeginAssets assets = new xfrmBeginAssets(CurrentSelect, list[e.RowHandle].cNum);
                    if (DialogResult.OK == assets.ShowDialog(this))
                    {
                        Searchdata();
                        bandedGridView1.TopRowIndex = topRowIndex;
                    }
                    this.TopLevelControl.BringToFront();
                }
            }
        }

        /// <summary>
        /// 校验录入的数值
        /// </summary>
        /// <param name="value">录入值</param>
        /// <param name="isPositive">是否只允许正数</param>
        /// <returns></returns>
        private bool IsValidValue(object value, bool isPositive)
        {
            // A null value becomes an empty string before the check. Positive-only input must lie
            // between 0.01 and 9999999999.99; otherwise negatives down to -9999999999.99 are
            // allowed.
            string text = value == null ? "" : value.ToString();
            if (isPositive)
            {
                return PubFuction.DecimalOK(text, false, 0.01, 9999999999.99, 13, false);
            }
            return PubFuction.DecimalOK(text, true, -9999999999.99, 9999999999.99, 13, false);
        }

        /// <summary>
        /// 单元格录入校验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bandedGridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            GridView view = sender as GridView;
            // Whether negatives are allowed depends on the focused column's string form containing
            // the amount suffix.
            if (!IsValidValue(e.Value, view.FocusedColumn.ToString().Contains("金额")))
            {
                e.Valid = false;
                return;
            }
            // A valid non-empty entry is stored rounded to two decimals, so 12.346 becomes 12.35.
            if (e.Value.ToString() != "")
            {
                e.Value = Math.Round(double.Parse(e.Value.ToString()), 2);
            }
        }

        /// <summary>
        /// 单元格值改变后保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bandedGridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
           
            // Runs after every committed cell edit and saves it at once.
            if (bandedGridView1.RowCount > 0)
            {
                int topRowIndex = bandedGridView1.TopRowIndex;
                Bean.Class.Model.utCourse coursed = new Bean.Class.Model.utCourse();


                string cNum = bandedGridView1.GetRowCellValue(e.RowHandle, L_cNum).ToString();//科目编号
                double Remainder = Convert.ToDouble(bandedGridView1.GetRowCellValue(e.RowHandle, Remainderamounts));//期初金额
                double debit = Convert.ToDouble(bandedGridView1.GetRowCellValue(e.RowHandle, debitAccmus));//借方发生额
                double creaded = Convert.ToDouble(bandedGridView1.GetRowCellValue(e.RowHandle, creditAccmus));//贷方发生额
                double cDebitAccmuAmount = Convert.ToDouble(bandedGridView1.GetRowCellValue(e.RowHandle, debitAccmuAmounts));//本年累计借方数量
                double cCreditAccmuAmount = Convert.ToDouble(bandedGridView1.GetRowCellValue(e.RowHandle, creditAccmuAmounts));//本年累计贷方数量
                balanceBlick = Convert.ToDouble(bandedGridView1.GetRowCellValue(e.RowHandle, balance));
                disbalance = balanceBlick;




                // CourseList is keyed by account number, so both branches leave exactly one
                // pending entry per account, holding the latest values of that row.
                if (!CourseList.ContainsKey(cNum))
                {
                    coursed.cNum = cNum;
                    coursed.startAmount = Remainder;
                    coursed.balance = balanceBlick;
                    coursed.debitAccmu = debit;
                    coursed.creditAccmu = creaded;
                    coursed.debitAccmuAmount = cDebitAccmuAmount;
                    coursed.creditAccmuAmount = cCreditAccmuAmount;
                    CourseList.Add(cNum, coursed);
                }
                else
                {
                    coursed.cNum = cNum;
                    coursed.startAmount = Remainder;
                    coursed.balance = balanceBlick;
                    coursed.debitAccmu = debit;
                    coursed.creditAccmu = creaded;
                    coursed.debitAccmuAmount = cDebitAccmuAmount;
                    coursed.creditAccmuAmount = cCreditAccmuAmount;
                    CourseList[cNum] = coursed;
                }
                #region 保存修改
                try
                {
                    int isWill = 0;
                    // SaveToCourse writes every pending entry; on success Searchdata recomputes
                    // the parent roll-ups and empties CourseList, and the scroll position is put
                    // back.
                    isWill = SaveToCourse();
                    if (isWill == 1)
                    {
                        OperateLogBll.CallOperateLog("科目期初余额窗口", "编辑", "编辑金额保存成功");

                        Searchdata();
                        bandedGridView1.TopRowIndex = topRowIndex;
                    }
                }
                catch (Exception)
                {
                    // On failure Searchdata is not called, so CourseList keeps the pending entries
                    // and the next successful edit writes them again.
                    OperateLogBll.CallOperateLog("科目期初余额窗口", "编辑", "编辑金额保存失败");
                    XtraMessageBox.Show("数据保存失败", "提示", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                }
                #endregion
            }
        }
        #endregion

        /// <summary>
        /// Paints the text centred across the grid's width, in a 50-pixel-high strip starting 100
        /// pixels below the top of the empty grid area.
        /// </summary>
        private void bandedGridView1_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            // Draw only when the bound data source contains no records.
            if (bandedGridView1.RowCount < 1)
            {
                // Create a string that informs the end-user that there are no records to display.             
                string noRecordsText = "暂时没有记录！";
                System.Drawing.Font fontNoRecordsText = new System.Drawing.Font("宋体", 12);

                System.Drawing.StringFormat noRecordsFormat = new System.Drawing.StringFormat();
                noRecordsFormat.Alignment = System.Drawing.StringAlignment.Center;

                // Draw the string at the bounds of the grid control.
                e.Graphics.DrawString(noRecordsText, fontNoRecordsText, Brushes.Gray, new Rectangle(e.Bounds.Left, e.Bounds.Top + 100, e.Bounds.Width, 50), noRecordsFormat);
            }

        }
    }
}
