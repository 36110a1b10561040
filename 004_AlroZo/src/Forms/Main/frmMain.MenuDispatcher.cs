/*
 * Routes clicks from menu items and other controls to the accounting modules by matching the
 * sender's Name against the case labels, so one handler serves every entry point. Most cases first
 * test the current user against a segment of the '|'-separated SavedData.UserPower string, or
 * through LedgerCommon.HasCheckPower, and the user named "admin" skips the direct string checks. A
 * denied user gets a message box, some cases also write an operation-log entry, and the handler
 * returns before any form is built. A permitted action either passes a tab-page field and a new
 * form instance to ChangeTabl, or shows a modal dialog and then brings the top-level control
 * forward. The period-end case also uses the tabForm pages and the shared boolfrmEnd flag, and may
 * log into another book.
 */
using System;
using System.Windows.Forms;

namespace Bean.Windows.Forms
{
    public partial class frmMain : MyForm.MyForm
    {

        /// <summary>
        /// Single Click handler shared by many menu entries and controls. Each case is independent:
        /// it checks permission, opens its module and breaks. A sender name with no matching case
        /// does nothing.
        /// </summary>
        void toolStripMenuItem_Click1(object sender, EventArgs e)
        {
            // A ToolStripItem is not a Control, so its Name is read through the pattern match. Any
            // other sender is cast to Control, and a sender that is neither throws
            // InvalidCastException.
            switch (sender is ToolStripItem menuItem ? menuItem.Name : ((Control)sender).Name)
            {
                case "基础资料ToolStripMenuItem"://基础资料
                    // `!=` treats a null UserName as non-admin. The checks further down that call
                    // UserName.Equals throw on null instead.
                    if (Bean.Class.Public.SavedData.UserName != "admin")
                    {
                        // Segment 3 of UserPower is read as a whole integer: "0" or a negative
                        // value denies, "1" or more allows. A non-numeric segment makes
                        // Convert.ToInt32 throw FormatException, and fewer than four segments
                        // makes the index throw.
                        if (System.Convert.ToInt32(Bean.Class.Public.SavedData.UserPower.Split('|')[3]) <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                            return;
                        }
                    }
                    // ChangeTabl receives the tab page to use and a freshly constructed form. A
                    // new form instance is built on every click.
                    ChangeTabl(基础资料, new Bean.Windows.Forms.BasisSet.frmBeginBalanceEntry());
                    break;
                case "凭证录入ToolStripMenuItem":
                    if (Bean.Class.Public.SavedData.UserName != "admin")
                    {
                        // Segment 1 holds per-character flags. Access is denied only when both
                        // character 1 and character 2 are "0". For example, "100" denies, while
                        // "110" or "101" allows. The segment needs at least three characters, or
                        // Substring throws.
                        if (Bean.Class.Public.SavedData.UserPower.Split('|')[1].Substring(1, 1) == "0" && Bean.Class.Public.SavedData.UserName != "admin")
                        {
                            if (Bean.Class.Public.SavedData.UserPower.Split('|')[1].Substring(2, 1) == "0")
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                                return;
                            }
                        }
                    }
                    ChangeTabl(tpCreateVoucher, new xfrmCreateVoucher());
                    break;
                case "凭证审核ToolStripMenuItem":
                    if (Bean.Class.Public.SavedData.UserName != "admin")
                    {
                        // This is an any-flag test: the user passes if segment 1 contains a "1"
                        // anywhere. For example, "000" denies and "001" allows.
                        if (Bean.Class.Public.SavedData.UserPower.Split('|')[1].IndexOf("1") < 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("用户无操作权限");
                            return;
                        }
                    }
                    // The voucher-check form is given this main form and the voucher-entry page,
                    // not only its own page.
                    ChangeTabl(凭证审核, new xfrmCheckVoucher(this, tpCreateVoucher));
                    break;
                case "期初余额设置ToolStripMenuItem":
                    if (Bean.Class.Public.SavedData.UserName != "admin")
                    {
                        // Character 0 of segment 13 gates this item, and character 1 of the same
                        // segment gates the period-end item below.
                        if (Bean.Class.Public.SavedData.UserPower.Split('|')[13].Substring(0, 1) == "0")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                            return;
                        }
                    }
                    // This opens as a modal dialog owned by this form rather than as a tab, so the
                    // menu waits until it closes.
                    xfrmCarryDown carryDown = new xfrmCarryDown();
                    carryDown.ShowDialog(this);
                    break;
                case "计提期末ToolStripMenuItem":
                    if (Bean.Class.Public.SavedData.UserName != "admin")
                    {
                        if (Bean.Class.Public.SavedData.UserPower.Split('|')[13].Substring(1, 1) == "0")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                            return;
                        }
                    }
                    // Tab page 0 is kept, so a count above one means other module pages are open.
                    // Those pages must go before the period-end dialog runs.
                    if (this.tabForm.Controls.Count > 1)
                    {
                        if (DialogResult.Yes == DevExpress.XtraEditors.XtraMessageBox.Show("系统检测到有其它的窗体没有关闭，关闭该窗体即丢失流览器中的所有内容\r\n确定要关闭吗？", "查询窗口没有关闭", MessageBoxButtons.YesNo))
                        {
                            // When boolfrmEnd is already set, the per-page save check is skipped.
                            if (!boolfrmEnd)
                            {
                                // HIsSaved is asked about each page, including page 0. The first
                                // page it reports as unsaved aborts the whole action, and no pages
                                // are removed.
                                for (int i = 0; i < this.tabForm.Controls.Count; i++)
                                {
                                    if (!HIsSaved(tabForm.TabPages[i]))
                                        return;
                                }
                            }

                            //判断窗体是否被强行关闭
                            ActiveControl = tabForm; // Mono: focus left in a removed page reads a stale SelectedIndex
                            // Pages are removed from index 1 until only page 0 remains. The loop
                            // also stops early if boolfrmEnd becomes true while a page is being
                            // removed.
                            while (this.tabForm.Controls.Count > 1 && !boolfrmEnd)
                            {
                                this.tabForm.Controls.RemoveAt(1);
                            }
                            //＊＊＊＊＊判断是否被强行关闭过
                            if (boolfrmEnd)
                            {
                                // When boolfrmEnd was set during removal, it is reset here and the
                                // period-end dialog is not shown. A later click therefore starts
                                // from a cleared flag.
                                boolfrmEnd = false;
                                return;
                            }
                        }
                        else
                        {
                            // Answering No leaves every page open and cancels the action.
                            return;
                        }
                    }
                    // Reached either with no other pages open or after they were all closed. Only
                    // DialogResult.OK switches books.
                    xfrmEndTerm xx = new xfrmEndTerm();
                    if (xx.ShowDialog(this) == DialogResult.OK)
                    {
                        // The dialog supplies the next year's book name. The book it names is
                        // looked up and logged into under the current user name, and then
                        // refreshALLForm updates the business windows against the new book.
                        Bean.Class.HeadModel.utBooks book = Bean.Class.Bll.Book.FindBookByName(xx.nextYearBookName);

                        frmBookLogin.LoginBook(book, Bean.Class.Public.SavedData.UserName);

                        //更新所有业务窗口 
                        refreshALLForm();
                    }
                    // Runs whether or not the dialog returned OK. Insert(4, "年") puts 年 after the
                    // first four characters of CurPeriod, so a six-character period becomes four
                    // characters, 年, then two. A period shorter than four characters throws
                    // ArgumentOutOfRangeException.
                    this.stbiniPeriod.Text = "初始会计期间：" + Bean.Class.Public.SavedData.CurPeriod.Insert(4, "年") + "会计期";
                    break;
                case "会计科目ToolStripMenuItem"://会计科目
                    // From here the ledger and report cases delegate the whole check to
                    // LedgerCommon.HasCheckPower, each with its own number. On denial they log the
                    // attempt and show the message, though the order of the two steps differs
                    // between cases.
                    if (!LedgerCommon.HasCheckPower(4))
                    {
                        Bean.Class.Bll.OperateLogBll.CallOperateLog("系统维护", "菜单按钮", "试算平衡表");
                        DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                        return;
                    }
                    // The general-ledger form is given the 明细账 page and the voucher-entry page
                    // along with this form.
                    ChangeTabl(总账, new frmGeneralLedger(this, 明细账, tpCreateVoucher));
                    break;
                case "科目余额表":
                    // Report number 6 gates the subject balance table, which is given the same 明细账
                    // and voucher-entry references as the general ledger.
                    if (!LedgerCommon.HasCheckPower(6))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                        Bean.Class.Bll.OperateLogBll.CallOperateLog("系统维护", "菜单按钮", "科目余额表");
                        return;
                    }
                    ChangeTabl(科目余额表, new frmCourseBalance(this, 明细账, tpCreateVoucher));
                    break;
                case "数量总账":
                    if (!LedgerCommon.HasCheckPower(9))
                    {
                        Bean.Class.Bll.OperateLogBll.CallOperateLog("系统维护", "菜单按钮", "总账");
                        DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                        return;
                    }
                    // The quantity general ledger is paired with the 数量明细账 page, in the same way
                    // the general ledger is paired with 明细账.
                    ChangeTabl(数量总账, new frmQuantityGL(this, 数量明细账, tpCreateVoucher));
                    break;
                case "明细账":
                    if (!LedgerCommon.HasCheckPower(5))
                    {
                        Bean.Class.Bll.OperateLogBll.CallOperateLog("系统维护", "菜单按钮", "明细账");
                        DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                        return;
                    }
                    // The subsidiary-ledger forms receive this form and the voucher-entry page but
                    // not another report page.
                    ChangeTabl(明细账, new frmSubsidiaryLedger(this, tpCreateVoucher));
                    break;
                case "凭证汇总表"://报表查询
                    if (!LedgerCommon.HasCheckPower(7))
                    {
                        Bean.Class.Bll.OperateLogBll.CallOperateLog("系统维护", "菜单按钮", "凭证汇总表");
                        DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                        return;
                    }
                    // The voucher summary form is constructed without references to this form or
                    // other pages.
                    ChangeTabl(凭证汇总表, new frmVoucherSummary());
                    break;
                case "数量明细账":
                    if (!LedgerCommon.HasCheckPower(8))
                    {
                        Bean.Class.Bll.OperateLogBll.CallOperateLog("系统维护", "菜单按钮", "数量明细账");
                        DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                        return;
                    }
                    ChangeTabl(数量明细账, new frmSubsidiaryQuantity(this, tpCreateVoucher));
                    break;
                case "多栏账":
                    if (!LedgerCommon.HasCheckPower(10))
                    {
                        Bean.Class.Bll.OperateLogBll.CallOperateLog("系统维护", "菜单按钮", "多栏账");
                        DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                        return;
                    }
                    // Power number 10 gates the multi-column journal.
                    ChangeTabl(多栏账, new frmColumnarJournal(this, tpCreateVoucher));
                    break;

                case "科目三栏式设置":
                    if (Bean.Class.Public.SavedData.UserName != "admin")
                    {
                        // Segment 33 uses the any-"1" test. A denied attempt is logged before the
                        // message is shown.
                        if (Bean.Class.Public.SavedData.UserPower.Split('|')[33].IndexOf("1") < 0)//权限错误
                        {
                            Bean.Class.Bll.OperateLogBll.CallOperateLog("账表设置", "科目三栏式设置", "基础资料菜单");
                            DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                            return;
                        }
                    }
                    ChangeTabl(科目三栏式设置, new frmAccountItemsDetails(this, tpCreateVoucher));
                    break;
                case "辅助往来余额表":
                    if (Bean.Class.Public.SavedData.UserName != "admin")
                    {
                        // Segment 34 uses the any-"1" test, and a denial here is not logged.
                        if (Bean.Class.Public.SavedData.UserPower.Split('|')[34].IndexOf("1") < 0)//权限错误
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("用户无操作权限");
                            return;
                        }
                    }
                    ChangeTabl(辅助往来余额表, new frmAuxiliayQuery());
                    break;

                #region
                case "资产负债表":
                    // Financial statements use power numbers 11 and 12 for the balance sheet and
                    // income statement.
                    if (!LedgerCommon.HasCheckPower(11))
                    {
                        Bean.Class.Bll.OperateLogBll.CallOperateLog("财务报表", "资产负债表", "系统维护菜单");
                        DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                        return;
                    }
                    ChangeTabl(资产负债表, new frmBalanceSheet());
                    break;
                case "利润表":
                    if (!LedgerCommon.HasCheckPower(12))
                    {
                        Bean.Class.Bll.OperateLogBll.CallOperateLog("财务报表", "本期利润表", "系统维护菜单");
                        DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                        return;
                    }
                    ChangeTabl(利润表, new frmIncomeStatement());
                    break;
                case "现金流量表" :
                    // Both cash-flow statements, the indirect one here and the direct one below,
                    // check the same power number 31, so a user gets either both or neither.
                    if (!LedgerCommon.HasCheckPower(31))
                    {
                        Bean.Class.Bll.OperateLogBll.CallOperateLog("财务报表", "间接法现金流量表", "系统维护菜单");
                        DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                        return;
                    }
                    ChangeTabl(现金流量表, new frmCashflowStatement());
                    break;
                case "直接法现金流量表":
                    if (!LedgerCommon.HasCheckPower(31))
                    {
                        Bean.Class.Bll.OperateLogBll.CallOperateLog("财务报表", "直接法现金流量表", "系统维护菜单");
                        DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                        return;
                    }
                    ChangeTabl(直接法现金流量表, new Bean.Windows.Forms.frmReport.frmCashflowDirect()); break;
                #endregion
                case "工资项目":
                    // `Equals` is called on UserName, so a null UserName throws
                    // NullReferenceException here, unlike the `!=` checks elsewhere.
                    if (!Bean.Class.Public.SavedData.UserName.Equals("admin"))
                    {
                        // Segment 22 holds one digit per salary function. Character 0 covers item
                        // setup, character 1 covers data entry and character 2 covers allocation.
                        // Each digit is parsed to an integer, and only a value above zero allows.
                        // A non-digit character throws FormatException.
                        if (Convert.ToInt32(Bean.Class.Public.SavedData.UserPower.Split('|')[22].Substring(0, 1)) <= 0)
                        {
                            Bean.Class.Bll.OperateLogBll.CallOperateLog("工资发放", "工资项目设置", "工资发放菜单");
                            DevExpress.XtraEditors.XtraMessageBox.Show("您没有权限进行工资项目设置！");
                            return;
                        }
                    }
                    // Salary item setup opens modally and receives this form as its argument.
                    Bean.Windows.Forms.frmSalary.frmSalaryItemSetting frmSalaryItemSetting = new Bean.Windows.Forms.frmSalary.frmSalaryItemSetting(this);
                    frmSalaryItemSetting.ShowDialog(this);
                    break;
                case "工资数据录入":
                    if (!Bean.Class.Public.SavedData.UserName.Equals("admin"))
                    {
                        if (Convert.ToInt32(Bean.Class.Public.SavedData.UserPower.Split('|')[22].Substring(1, 1)) <= 0)
                        {
                            Bean.Class.Bll.OperateLogBll.CallOperateLog("工资发放", "工资数据录入", "工资发放菜单");
                            DevExpress.XtraEditors.XtraMessageBox.Show("您没有权限进行工资数据录入！");
                            return;
                        }
                    }
                    // The salary entry form receives the 工资人员, 工资项目 and 部门档案 tab pages as well as
                    // this form.
                    ChangeTabl(工资数据录入, new Bean.Windows.Forms.frmSalary.frmSalaryTypein(this, 工资人员, 工资项目, 部门档案));
                    break;
                case "工资分配":
                    if (!Bean.Class.Public.SavedData.UserName.Equals("admin"))
                    {
                        if (Convert.ToInt32(Bean.Class.Public.SavedData.UserPower.Split('|')[22].Substring(2, 1)) <= 0)
                        {
                            Bean.Class.Bll.OperateLogBll.CallOperateLog("工资发放", "工资分配", "工资发放菜单");
                            DevExpress.XtraEditors.XtraMessageBox.Show("您没有权限进行工资分配！");
                            return;
                        }
                    }
                    ChangeTabl(工资分配, new Bean.Windows.Forms.frmSalary.frmSalaryAlloc(this, 部门档案));
                    break;
                case "工资分配表":
                    if (!Bean.Class.Public.SavedData.UserName.Equals("admin"))
                    {
                        // Segments 27, 26 and 25 gate the three salary reports. Each is parsed as
                        // a whole integer, unlike the per-digit segment 22.
                        if (Convert.ToInt32(Bean.Class.Public.SavedData.UserPower.Split('|')[27]) <= 0)
                        {
                            Bean.Class.Bll.OperateLogBll.CallOperateLog("工资发放", "工资分配表", "工资发放菜单");
                            DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                            return;
                        }
                    }
                    // The allocation report is handed the 工资分配 page and the 部门档案 page.
                    ChangeTabl(工资分配表, new Bean.Windows.Forms.frmSalary.frmSalaryAllocReport(this, 工资分配, 部门档案));
                    break;
                case "应付工资汇总表":
                    if (!Bean.Class.Public.SavedData.UserName.Equals("admin"))
                    {
                        if (Convert.ToInt32(Bean.Class.Public.SavedData.UserPower.Split('|')[26]) <= 0)
                        {
                            Bean.Class.Bll.OperateLogBll.CallOperateLog("工资发放", "应付工资汇总表", "工资发放菜单");
                            DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                            return;
                        }
                    }
                    ChangeTabl(应付工资汇总表, new Bean.Windows.Forms.frmSalary.frmSalaryCalcuProcessReport(this, 工资项目));
                    break;
                case "工资明细查询":
                    if (!Bean.Class.Public.SavedData.UserName.Equals("admin"))
                    {
                        if (Convert.ToInt32(Bean.Class.Public.SavedData.UserPower.Split('|')[25]) <= 0)
                        {
                            Bean.Class.Bll.OperateLogBll.CallOperateLog("工资发放", "工资明细查询", "工资发放菜单");
                            DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                            return;
                        }
                    }
                    ChangeTabl(工资明细查询, new Bean.Windows.Forms.frmSalary.frmPersonIndivIncomeReport());
                    break;
                case "固定资产":
                    if (Bean.Class.Public.SavedData.UserName != "admin")
                    {
                        // Segment 14 uses the any-"1" test for the asset card, list and reduction
                        // views, so one "1" in any position opens all three. The depreciation
                        // items further down test single characters of the same segment.
                        if (Bean.Class.Public.SavedData.UserPower.Split('|')[14].IndexOf("1") < 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("用户无操作权限");
                            return;
                        }
                    }
                    // The default changeMode of xfrmFixeAssets is left unchanged here, while the
                    // two cases below set it explicitly.
                    ChangeTabl(固定资产, new xfrmFixeAssets());
                    break;
                case "资产清单"://固定资产卡片
                    if (Bean.Class.Public.SavedData.UserName != "admin")
                    {
                        if (Bean.Class.Public.SavedData.UserPower.Split('|')[14].IndexOf("1") < 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("用户无操作权限");
                            return;
                        }
                    }
                    xfrmFixeAssets xfrmFixedAssets = new xfrmFixeAssets();
                    // The same form class is reused as an asset list by setting changeMode to -1.
                    // The mode is set before the form is handed to ChangeTabl.
                    xfrmFixedAssets.changeMode = -1;
                    ChangeTabl(资产清单, xfrmFixedAssets);

                    break;
                case "减少固定资产":
                  
                    if (Bean.Class.Public.SavedData.UserName != "admin")
                    {
                        if (Bean.Class.Public.SavedData.UserPower.Split('|')[14].IndexOf("1") < 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("用户无操作权限");
                            return;
                        }
                    }

                    xfrmFixeAssets xfrmFixedAssets1 = new xfrmFixeAssets(); 
                     // changeMode 1 opens the asset form for reductions, on its own 减少固定资产 tab
                     // page.
                     xfrmFixedAssets1.changeMode = 1;
                    ChangeTabl(减少固定资产, xfrmFixedAssets1);
                    break;
                case "计提折旧":
                    if (Bean.Class.Public.SavedData.UserName != "admin")
                    {
                        // Character 7 of segment 14 gates depreciation, so the segment must have
                        // at least eight characters or Substring throws.
                        if (Bean.Class.Public.SavedData.UserPower.Split('|')[14].Substring(7, 1) == "0")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                            return;
                        }
                    }
                    // The dialog's title is set before ShowDialog so that it applies when the
                    // dialog opens.
                    Bean.Windows.Forms.xfrmDepr InterMot = new xfrmDepr();
                    InterMot.title = "计提折旧";
                    InterMot.ShowDialog(this);
                    // After a modal dialog closes, the top-level control is brought back to the
                    // front.
                    this.TopLevelControl.BringToFront();
                    break;
                case "计提减值准备":
                    if (Bean.Class.Public.SavedData.UserName != "admin")
                    {
                        // Character 8 of segment 14 gates the impairment provision, which needs a
                        // nine-character segment.
                        if (Bean.Class.Public.SavedData.UserPower.Split('|')[14].Substring(8, 1) == "0")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                            return;
                        }
                    }
                    // Impairment can only be provisioned after every asset has been depreciated.
                    // isAllAssetDepr returning false blocks the dialog with a prompt.
                    if (!Bean.Class.Bll.BllFixedAsset.isAllAssetDepr())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("请先对全部资产计提折旧！");
                        return;
                    }
                    Bean.Windows.Forms.frnFixedAsset.frmDiffValue frmDiffValue = new Bean.Windows.Forms.frnFixedAsset.frmDiffValue();
                    frmDiffValue.ShowDialog(this);
                    this.TopLevelControl.BringToFront();
                    break;
                case "固定资产明细账":
                    if (Bean.Class.Public.SavedData.UserName != "admin")
                    {
                        // Segments 17 to 21 and 32 each gate one fixed-asset report with the
                        // any-"1" test. A denial here is not logged.
                        if (Bean.Class.Public.SavedData.UserPower.Split('|')[17].IndexOf("1") < 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("用户无操作权限");
                            return;
                        }
                    }
                    //资产明细账
                    ChangeTabl(固定资产明细账, new xfrmAsstsDetail(this, tpCreateVoucher));
                    break;
                case "折旧表":
                    if (Bean.Class.Public.SavedData.UserName != "admin")
                    {
                        if (Bean.Class.Public.SavedData.UserPower.Split('|')[18].IndexOf("1") < 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("用户无操作权限");
                            return;
                        }
                    }
                    //折旧表
                    ChangeTabl(折旧表, new xfrmDeprDetail(this, tpCreateVoucher));
                    break;
                case "资产类型"://按类别统计
                    if (Bean.Class.Public.SavedData.UserName != "admin")
                    {
                        if (Bean.Class.Public.SavedData.UserPower.Split('|')[19].IndexOf("1") < 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("用户无操作权限");
                            return;
                        }
                    }
                    //类型
                    ChangeTabl(资产类型, new xfrmTypeDepr());
                    break;
                case "类型折旧明细账":
                    if (Bean.Class.Public.SavedData.UserName != "admin")
                    {
                        if (Bean.Class.Public.SavedData.UserPower.Split('|')[20].IndexOf("1") < 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("用户无操作权限");
                            return;
                        }
                    }
                    ChangeTabl(类型折旧明细账, new xfrmAssetsDepr());
                    break;
                case "折旧金额流量表":
                    if (Bean.Class.Public.SavedData.UserName != "admin")
                    {
                        if (Bean.Class.Public.SavedData.UserPower.Split('|')[21].IndexOf("1") < 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("用户无操作权限");
                            return;
                        }
                    }
                    ChangeTabl(折旧金额流量表, new xfrmAmountDepr());
                    break;
                case "固定资产变动表":
                    if (Bean.Class.Public.SavedData.UserName != "admin")
                    {
                        if (Bean.Class.Public.SavedData.UserPower.Split('|')[32].IndexOf("1") < 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("用户无操作权限");
                            return;
                        }
                    }
                    ChangeTabl(固定资产变动表, new Bean.Windows.Forms.frnFixedAsset.xfrmAssetsHandle());
                    break;
                #region 基础资料
                case "会计科目":
                    if (!Bean.Class.Public.SavedData.UserName.Equals("admin"))
                    {
                        // Subject maintenance reads segment 2 as a whole integer, in the same way
                        // as the basic-data item reads segment 3.
                        if (Convert.ToInt32(Bean.Class.Public.SavedData.UserPower.Split('|')[2]) <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                            return;
                        }
                    }
                    ChangeTabl(会计科目, new frmCourse());
                    break;
                case "凭证字体设置ToolStripMenuItem":
                    if (Bean.Class.Public.SavedData.UserName != "admin")
                    {
                        // Segment 29 holds per-character flags for system settings. Character 2
                        // covers voucher font, character 0 covers book setup, character 3 covers
                        // the auxiliary catalog and character 4 covers the operation log.
                        if (Bean.Class.Public.SavedData.UserPower.Split('|')[29].Substring(2, 1) == "0")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                            return;
                        }
                    }
                    Bean.Windows.Forms.BasisSet.frmCredentialsWord frmCredentialsWord = new Bean.Windows.Forms.BasisSet.frmCredentialsWord();
                    frmCredentialsWord.ShowDialog(this);
                    this.TopLevelControl.BringToFront();
                    break;
                case "账簿设置":
                    if (Bean.Class.Public.SavedData.UserName != "admin")
                    {
                        if (Bean.Class.Public.SavedData.UserPower.Split('|')[29].Substring(0, 1) == "0")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                            return;
                        }
                    }
                    // The book manager opens modally and is given this form.
                    frmBookMgr bookMgr = new frmBookMgr(this);
                    bookMgr.ShowDialog(this);
                    this.TopLevelControl.BringToFront();
                    break;
                case "辅助核算目录设置ToolStripMenuItem":
                    if (Bean.Class.Public.SavedData.UserName != "admin")
                    {
                        if (Bean.Class.Public.SavedData.UserPower.Split('|')[29].Substring(3, 1) == "0")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                            return;
                        }
                    }
                    // This case passes the menu item's own field to ChangeTabl, where the others
                    // pass a tab-page field.
                    ChangeTabl(辅助核算目录设置ToolStripMenuItem, new Bean.Windows.Forms.BasisSet.frmAuxiliary());
                    break;
                case "工资人员":
                    if (!Bean.Class.Public.SavedData.UserName.Equals("admin"))
                    {
                        // Segment 24 is parsed as an integer to gate the employee archive, and a
                        // denial is logged after the message.
                        if (Convert.ToInt32(Bean.Class.Public.SavedData.UserPower.Split('|')[24]) <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                            Bean.Class.Bll.OperateLogBll.CallOperateLog("工资发放", "人员档案", "工资发放菜单");
                            return;
                        }
                    }
                    // The employee form is given 部门档案 for both page parameters.
                    ChangeTabl(工资人员, new Bean.Windows.Forms.frmSalary.frmEmployeeMgr(this, 部门档案, 部门档案));
                    break;
                case "操作用户":
                    // Changing the current user's password has no permission check. The form is
                    // built with 0, and userName is set before ShowDialog so the form works on the
                    // logged-in user.
                    frmModifyBookPwd frm = new frmModifyBookPwd(0);
                    //更新用户名
                    frm.userName = Bean.Class.Public.SavedData.UserName;
                    frm.ShowDialog(this);
                    this.TopLevelControl.BringToFront();
                    break;
                case "操作日志":
                    if (Bean.Class.Public.SavedData.UserName != "admin")
                    {
                        if (Bean.Class.Public.SavedData.UserPower.Split('|')[29].Substring(4, 1) == "0")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("该用户没有权限！");
                            return;
                        }
                    }
                    // The admin flag for the log viewer comes from whether the txtUser text shows
                    // "管理员", not from the UserName test used above.
                    bool isAdmin = this.txtUser.Text.Contains("管理员");

                    //添加进入tab窗口显示;
                    ChangeTabl(操作日志, new Bean.Windows.Forms.BasisSet.frmOperateLog(isAdmin));
                    break;
                case "管理用户"://用户管理
                    if (Bean.Class.Public.SavedData.UserName != "admin")
                    {
                        // Segment 28 uses the any-"1" test for user management.
                        if (Bean.Class.Public.SavedData.UserPower.Split('|')[28].IndexOf("1") < 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("用户无操作权限");
                            return;
                        }
                    }
                    ChangeTabl(管理用户, new xfrmUser());
                    break;
                #endregion

            }
        }
    }
}
