/*
 * Drives the asset-creation form's lookup buttons and its initial loading. Action_Click dispatches
 * on the clicked control's Name and opens a maintenance or picker dialog. After a dialog it
 * rebuilds the matching combo box from the business layer, so a newly added entry can be selected
 * or the earlier selection restored. Course pickers go through OpenCourseSelect, which can chain
 * into AddAuxiliary, and write "id-name" text plus an id tag into a target control. On form load,
 * LoadControls fills the lists and period limits, then LoadAsset copies a stored asset into
 * controls by reflection, and only afterwards does EventForm attach the recalculation handlers.
 * Fields such as ID, changeMode, vid, blnSetPer and blnCannotView are shared with the rest of the
 * partial class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Bean.Windows.Controls;
using Bean.Windows.Forms.frmSalary;
using Bean.Class.Public;
using Bean.Class.Bll;
using Bean.Class.Model;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms
{
    public partial class xfrmCreateAsset : SkinMain
    {
        #region 「事件」

        /// <summary>
        /// One click handler serves many buttons: the switch goes by the sender's Name, so each
        /// pair of case labels gives two buttons the same behaviour, and names matching no case do
        /// nothing but the final BringToFront.
        /// </summary>
        private void Action_Click(object sender, System.EventArgs e)
        {
            // Holds the Value of the item selected before a dialog opens, so that selection can be
            // restored when the dialog is cancelled.
            string tempstr;
            switch (((Control)sender).Name)
            {
                //固定资产类型
                case "uiAddAsset":
                case "uiAssAssetType":
                    // A missing selection is stored as an empty string rather than null, so the
                    // later string comparisons need no null check.
                    tempstr = cxbAssetType.SelectedItem == null ? "" : ((BeanComboxItem)cxbAssetType.SelectedItem).Value;
                    xfrmFixeAssetType asset = new xfrmFixeAssetType();
                    if (asset.ShowDialog(this) == DialogResult.OK)
                    {
                        // The list is reloaded after OK because the dialog may have added or
                        // changed types. Index 0 is set first as a fallback, and the loop then
                        // replaces it with the item whose Value equals the dialog's ID.
                        List<utAssetType> ltypes = BllFixedAsset.GetFixedAsset();
                        cxbAssetType.Properties.Items.Clear();
                        foreach (utAssetType type in ltypes)
                        {
                            cxbAssetType.Properties.Items.Add(new BeanComboxItem(type.aName, type.ID.ToString()));
                        }
                        cxbAssetType.SelectedIndex = 0;

                        foreach (BeanComboxItem typeItem in cxbAssetType.Properties.Items)
                        {
                            if (typeItem.Value == asset.ID.ToString())
                            {
                                cxbAssetType.SelectedItem = typeItem;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // The cancel path also rebuilds the list, clears the selection with -1,
                        // and reselects the earlier value; if that value is no longer in the list,
                        // the box stays unselected.
                        List<utAssetType> ltypes = BllFixedAsset.GetFixedAsset();
                        cxbAssetType.Properties.Items.Clear();
                        foreach (utAssetType type in ltypes)
                        {
                            cxbAssetType.Properties.Items.Add(new BeanComboxItem(type.aName, type.ID.ToString()));
                        }
                        cxbAssetType.SelectedIndex = -1;

                        foreach (BeanComboxItem typeItem in cxbAssetType.Properties.Items)
                        {
                            if (typeItem.Value == tempstr)
                            {
                                cxbAssetType.SelectedItem = typeItem;
                                break;
                            }
                        }
                    }
                    break;
                //使用部门
                case "uiAssDeprtment":
                case "uiAddDepartment":
                    // Cancelling the department dialog leaves the list untouched. After OK the
                    // list is rebuilt and the last item in EnumDepartment order is selected; with
                    // 5 departments that is index 4.
                    frmDepartmentInput frm = new frmDepartmentInput();
                    if (DialogResult.OK != frm.ShowDialog(this))
                    {
                        break;
                    }
                    cxbDepartment.Properties.Items.Clear();
                    List<utDepartment> ldeps = DepartmentBll.EnumDepartment();
                    foreach (utDepartment dep in ldeps)
                    {
                        cxbDepartment.Properties.Items.Add(new BeanComboxItem(dep.dName, dep.ID.ToString()));
                    }
                    // With no departments the selection is left as it is after Clear.
                    if (cxbDepartment.Properties.Items.Count <= 0)
                    {
                        break;
                    }
                    cxbDepartment.SelectedIndex = cxbDepartment.Properties.Items.Count - 1;
                    break;
                //费用科目
                case "uiAssCourse":
                    // Uses the default cID of "0" and writes the chosen course into
                    // txtDepartmentID.
                    OpenCourseSelect(txtDepartmentID);
                    break;
                //使用状态
                case "uiAssUseStatus":
                case "uiAddUseStatus":
                    // Same pattern as the asset-type case, except that the OK path sets no
                    // fallback index before searching for us.ID.
                    tempstr = cxbUseStatus.SelectedItem == null ? "" : ((BeanComboxItem)cxbUseStatus.SelectedItem).Value;
                    xfrmUsedStatus us = new xfrmUsedStatus();
                    if (us.ShowDialog(this) == DialogResult.OK)
                    {
                        List<utUseStatus> lStatus = BllFixedAsset.GetUsedStatus();
                        cxbUseStatus.Properties.Items.Clear();
                        foreach (utUseStatus status in lStatus)
                        {
                            cxbUseStatus.Properties.Items.Add(new BeanComboxItem(status.sName, status.ID.ToString()));
                        }

                        foreach (BeanComboxItem typeItem in cxbUseStatus.Properties.Items)
                        {
                            if (typeItem.Value == us.ID.ToString())
                            {
                                cxbUseStatus.SelectedItem = typeItem;
                                break;
                            }
                        }
                    }
                    else
                    {
                        List<utUseStatus> lStatus = BllFixedAsset.GetUsedStatus();
                        cxbUseStatus.Properties.Items.Clear();
                        foreach (utUseStatus status in lStatus)
                        {
                            cxbUseStatus.Properties.Items.Add(new BeanComboxItem(status.sName, status.ID.ToString()));
                        }
                        cxbUseStatus.SelectedIndex = -1;

                        foreach (BeanComboxItem typeItem in cxbUseStatus.Properties.Items)
                        {
                            if (typeItem.Value == tempstr)
                            {
                                cxbUseStatus.SelectedItem = typeItem;
                                break;
                            }
                        }
                    }
                    break;
                //变更方式
                case "uiAssChangeMode":
                case "uiAddChangeMode":
                    tempstr = cxbChangeMode.SelectedItem == null ? "" : ((BeanComboxItem)cxbChangeMode.SelectedItem).Value;
                    xfrmFixedChangeMode changeMode = new xfrmFixedChangeMode();
                    if (changeMode.ShowDialog(this) == DialogResult.OK)
                    {
                        // The local dialog variable shares the field's name, so this.changeMode is
                        // needed to reach the form field. Any non-zero mode is passed as 1; for
                        // example, mode 2 loads the same list as mode 1.
                        List<utChangeMode> lChanges = BllFixedAsset.GetFixedChangeMode(this.changeMode == 0 ? 0 : 1);
                        cxbChangeMode.Properties.Items.Clear();
                        foreach (utChangeMode change in lChanges)
                        {
                            cxbChangeMode.Properties.Items.Add(new BeanComboxItem(change.mName, change.ID.ToString()));
                        }

                        foreach (BeanComboxItem changeItem in cxbChangeMode.Properties.Items)
                        {
                            if (changeItem.Value == changeMode.ID.ToString())
                            {
                                cxbChangeMode.SelectedItem = changeItem;
                                break;
                            }
                        }
                    }
                    else
                    {
                        List<utChangeMode> lChanges = BllFixedAsset.GetFixedChangeMode(this.changeMode == 0 ? 0 : 1);
                        cxbChangeMode.Properties.Items.Clear();
                        foreach (utChangeMode change in lChanges)
                        {
                            cxbChangeMode.Properties.Items.Add(new BeanComboxItem(change.mName, change.ID.ToString()));
                        }
                        cxbChangeMode.SelectedIndex = -1;

                        foreach (BeanComboxItem typeItem in cxbChangeMode.Properties.Items)
                        {
                            if (typeItem.Value == tempstr)
                            {
                                cxbChangeMode.SelectedItem = typeItem;
                                break;
                            }
                        }
                    }
                    break;
                //供应商
                case "uiAssVendor":
                    xfrmVendor ven = new xfrmVendor();
                    if (ven.ShowDialog(this) == DialogResult.OK)
                    {
                        // The dialog's strMemo becomes the visible text and its ID goes into Tag,
                        // which the rest of the form treats as the vendor key.
                        txtVendor.Text = ven.strMemo;
                        txtVendor.Tag = ven.ID;
                    }
                    break;
                // The four buttons named with "bw" feed the same course picker into the old,
                // old-distribution, diff and diff-distribution department fields.
                case "bwDBDepartment":
                    OpenCourseSelect(txtOldDepartmentID);
                    break;
                case "bwOldDBDepartment":
                    OpenCourseSelect(txtOldDistributeDepartmentID);
                    break;
                case "bwDiffDepartment":
                    OpenCourseSelect(txtDiffDepartmentID);
                    break;
                case "bwDiffDBDepartment":
                    OpenCourseSelect(txtDiffDistributeDepartmentID);
                    break;
                default:
                    break;
            }

            this.TopLevelControl.BringToFront();
        }

        /// <summary>
        /// 打开科目项目选择窗口
        /// </summary>
        /// <param name="cCtrl"></param>
        /// <param name="cID"></param>
        private void OpenCourseSelect(Control cCtrl, string cID = "0")
        {
            // Defaults to true so a course without an auxiliary item is written straight away; it
            // becomes false only when the auxiliary dialog is not confirmed, and the control then
            // keeps its old text and tag.
            bool blAddCourse = true;
            string strCourseText = cCtrl.Text;
            // A null Tag is read as an empty string so the ref value passed to AddAuxiliary is
            // never null.
            string strCourseTag = cCtrl.Tag == null ? "" : cCtrl.Tag.ToString();
            string strAuID = "";
            xfrmCourseSelect frm = new xfrmCourseSelect();
            frm.cID = cID;
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                strAuID = frm.strAuxiliary;
                // For course id 1001 with name Cash, the text becomes "1001-Cash" and the tag
                // "1001".
                strCourseText = frm.strCourseID + "-" + frm.strCourseName;
                strCourseTag = frm.strCourseID;

                // An auxiliary list is requested only when the id string still has content after
                // trimming spaces and commas, and is not "0"; for example, " , " and "0" both skip
                // it.
                if (strAuID.Trim().Trim(',').Trim() != "" && strAuID != "0")
                {
                    blAddCourse = AddAuxiliary(strAuID, "", ref strCourseText, ref strCourseTag);
                }

                if (blAddCourse)
                {
                    cCtrl.Text = strCourseText;
                    cCtrl.Tag = strCourseTag;
                }
            }
        }
        /// <summary>
        /// On OK it rewrites both ref values: the text keeps everything before the first
        /// underscore, then adds "[" and the chosen list name, and the tag gets "|" and the list
        /// id. For example, "1001-Cash" with list 7 named Dept gives "1001-Cash[Dept" and tag
        /// "1001|7". On any other result the ref values are unchanged and false is returned.
        /// </summary>
        private bool AddAuxiliary(string sID, string AccID, ref string CourseText, ref string CourseTag)
        {
            frmVoucherAuxi frmVAx = new frmVoucherAuxi();
            frmVAx.strAuxiID = sID;
            frmVAx.strAuxiListID = AccID;
            frmVAx.StartPosition = FormStartPosition.CenterParent;

            // Shown modally over the top-level control, centred on it.
            DialogResult drAx = frmVAx.ShowDialog(this.TopLevelControl);
            if (drAx == DialogResult.OK)
            {
                CourseText = CourseText.Split('_')[0] + "[" + frmVAx.strAuxiListName;
                CourseTag = CourseTag + "|" + frmVAx.strAuxiListID;
                return true;
            }
            else
            {
                frmVAx.Dispose();
                return false;
            }
        }
        /// <summary>
        /// 加载控件
        /// </summary>
        private void LoadControls()
        {
            //固定资产种类
            List<utAssetType> ltypes = BllFixedAsset.GetFixedAsset();
            // Each data-driven combo is cleared before it is filled, so calling this again does
            // not duplicate entries.
            cxbAssetType.Properties.Items.Clear();
            foreach (utAssetType type in ltypes)
            {
                cxbAssetType.Properties.Items.Add(new BeanComboxItem(type.aName, type.ID.ToString()));
            }

            //使用状态
            List<utUseStatus> lStatus = BllFixedAsset.GetUsedStatus();
            cxbUseStatus.Properties.Items.Clear();
            foreach (utUseStatus status in lStatus)
            {
                cxbUseStatus.Properties.Items.Add(new BeanComboxItem(status.sName, status.ID.ToString()));
            }
            //变更方式
            List<utChangeMode> lChanges = BllFixedAsset.GetFixedChangeMode(changeMode == 0 ? 0 : 1);
            cxbChangeMode.Properties.Items.Clear();
            foreach (utChangeMode change in lChanges)
            {
                cxbChangeMode.Properties.Items.Add(new BeanComboxItem(change.mName, change.ID.ToString()));
            }

            //使用部门
            cxbDepartment.Properties.Items.Clear();
            List<utDepartment> ldeever = DepartmentBll.EnumDepartment();
            foreach (utDepartment dep in ldeever)
            {
                cxbDepartment.Properties.Items.Add(new BeanComboxItem(dep.dName, dep.ID.ToString()));
            }
            // The shift and base combos are never cleared; their two fixed items (values "0" and
            // "1") are added only while cxbShift is empty, so repeated loads add them once.
            if (cxbShift.Properties.Items.Count == 0)
            {
                cxbShift.Properties.Items.Add(new BeanComboxItem("白天", "0"));
                cxbShift.Properties.Items.Add(new BeanComboxItem("夜班", "1"));

                cxbBaseOrImprove.Properties.Items.Add(new BeanComboxItem("正常", "0"));
                cxbBaseOrImprove.Properties.Items.Add(new BeanComboxItem("特朔", "1"));
            }
            // Index 1 selects the second shift item, whose value is "1".
            cxbShift.SelectedIndex = 1;
            //增值币种
            cxbIncrementMoney.Properties.Items.Clear();
            // The increment currency combo holds exactly one item, the main currency, used as both
            // text and value.
            cxbIncrementMoney.Properties.Items.Add(new BeanComboxItem(SavedData.MainCurrency, SavedData.MainCurrency));
            cxbIncrementMoney.SelectedIndex = 0;

            // When a base course is configured, the diff-course and distribution-department inputs
            // and their buttons are hidden.
            if (SavedData.basecourse != "")
            {
                labDiffCourse.Visible = false;
                txtDiffCourse.Visible = false;
                uiAssDiffCourse.Visible = false;
                txtOldDistributeDepartmentID.Visible = false;
                bwOldDBDepartment.Visible = false;
                txtDiffValue.Visible = false;
                txtDiffDistributeDepartmentID.Visible = false;
                bwDiffDBDepartment.Visible = false;
            }

            //启用期间
            int year = Int32.Parse(SavedData.CurPeriod.Substring(0, 4));
            // CurPeriod is read as yyyyMM: the first four characters give the year and the next
            // two the month.
            int month = Int32.Parse(SavedData.CurPeriod.Substring(4, 2));
            if (!blnSetPer)
            {
                // Limits the start period to the current period's month: Max is the first of the
                // next month minus one day, i.e. the month's last day, and Min is its first day.
                // The edit value is Max plus one day minus one month, which is again the first day
                // of the month.
                dtpAssetPeriod.Properties.MaxValue = new DateTime(year, month, 1).AddMonths(1).AddDays(-1);
                dtpAssetPeriod.Properties.MinValue = new DateTime(year, month, 1);
                dtpAssetPeriod.EditValue = dtpAssetPeriod.Properties.MaxValue.AddDays(1).AddMonths(-1);
                dtpChangePeriod.EditValue = dtpAssetPeriod.EditValue;
            }
            else
            {
                DateTime dtmValue;
                // When the period was set elsewhere, the shown date is turned into a yyyyMM number
                // and compared with CurPeriod. Any difference marks the asset as not viewable
                // through blnCannotView; unparsable text leaves the flag unchanged.
                if (DateTime.TryParse(dtpAssetPeriod.Text, out dtmValue))
                {
                    string strMonth;

                    // The month is padded to two digits so, for example, month 3 gives "03" and
                    // the joined string has the same yyyyMM shape as CurPeriod.
                    if (dtmValue.Month < 10)
                    {
                        strMonth = "0" + dtmValue.Month;
                    }
                    else
                    {
                        strMonth = dtmValue.Month.ToString();
                    }

                    string sm = dtmValue.Year + strMonth;

                    if (Int32.Parse(SavedData.CurPeriod) != Int32.Parse(sm))
                    {
                        blnCannotView = true;
                    }
                }
            }
        }

        /// <summary>
        /// 加载创建资产界面值
        /// </summary>
        private void LoadAsset()
        {
            // With no stored asset for ID the method returns at once, leaving the controls as
            // LoadControls set them.
            utFixedAssets assets = BllFixedAsset.GetAssets(ID);
            if (assets == null)
            {
                return;
            }
            // vid normally comes from VID, but in change mode 1 it is taken from diffVid. oldType
            // keeps the type loaded from storage.
            vid = assets.VID;
            oldType = assets.assetType;
            if (changeMode == 1)
            {
                vid = assets.diffVid;
            }
            Type t = assets.GetType();
            // Only direct children of top-level controls whose names start with "ui" are filled;
            // controls nested any deeper are not visited.
            foreach (Control cUnder in this.Controls)
            {
                if (cUnder.Name.StartsWith("ui"))
                {
                    foreach (Control c in cUnder.Controls)
                    {
                        // Each control maps to a property named "f" plus its name without the
                        // first three characters, so txtVendor reads fVendor and cxbAssetType
                        // reads fAssetType.
                        if (c.Name.StartsWith("txt"))
                        {
                            TextEdit te = (TextEdit)c;
                            if (t.GetProperty("f" + c.Name.Remove(0, 3)).GetValue(assets, null) != null)
                            {
                                #region 赋值

                                // Fields ending in "_Wrd" hold a course value "courseId|auxId".
                                // The raw string goes into Tag, and the text is built by
                                // GetFullName; "1001|7" splits into course "1001" and auxiliary
                                // "7", while "1001" gives an empty auxiliary.
                                if (c.Name.EndsWith("_Wrd"))
                                {
                                    string strValue = t.GetProperty("f" + c.Name.Remove(0, 3)).GetValue(assets, null).ToString();
                                    c.Tag = strValue;
                                    string[] strCourseValues = strValue.Split('|');
                                    string strCourseID = strCourseValues[0];
                                    string strAuxiID;
                                    if (strCourseValues.Length <= 1)
                                    {
                                        strAuxiID = "";
                                    }
                                    else
                                    {
                                        strAuxiID = strCourseValues[1];
                                    }

                                    string strCourseText = VAccCourse.GetFullName(strCourseID, strAuxiID);
                                    te.EditValue = strCourseText;
                                }
                                else
                                {
                                    te.EditValue = t.GetProperty("f" + c.Name.Remove(0, 3)).GetValue(assets, null);
                                }

                                // The vendor's stored value is kept as text in Tag. If it parses
                                // as a long, the displayed text is replaced by the vendor name;
                                // otherwise the raw value stays visible.
                                if (c.Name.Equals("txtVendor"))
                                {
                                    te.Tag = t.GetProperty("f" + c.Name.Remove(0, 3)).GetValue(assets, null).ToString();
                                    long lID = 0;
                                    if (long.TryParse(te.Tag.ToString(), out lID))
                                    {
                                        te.Text = VAccCourse.GetVendorName(lID);
                                    }
                                }
                                #endregion
                            }
                            // In any change mode greater than 0, every text field visited is
                            // disabled, whether or not its stored value was null.
                            if (changeMode > 0)
                            {
                                c.Enabled = false;
                            }
                        }
                        else if (c.Name.StartsWith("cx"))
                        {
                            // Combos are matched by comparing each item's Value with the stored
                            // property's string form.
                            string strTypeID = t.GetProperty("f" + c.Name.Remove(0, 3)).GetValue(assets, null).ToString();
                            foreach (BeanComboxItem item in ((ComboBoxEdit)c).Properties.Items)
                            {
                                if (item.Value == strTypeID)
                                {
                                    // The asset-type change handler is detached while the item is
                                    // set from code and reattached afterwards, so loading a stored
                                    // type does not run it.
                                    if (c.Name == "cxbAssetType")
                                    {
                                        ((ComboBoxEdit)c).SelectedIndexChanged -= new System.EventHandler(cxbAssetType_SelectedIndexChanged);
                                    }

                                    ((ComboBoxEdit)c).SelectedItem = item;

                                    if (c.Name == "cxbAssetType")
                                    {
                                        ((ComboBoxEdit)c).SelectedIndexChanged += new System.EventHandler(cxbAssetType_SelectedIndexChanged);
                                    }
                                    break;
                                }
                            }

                            if (changeMode > 0)
                            {
                                c.Enabled = false;
                            }
                        }
                        else if (c.Name.StartsWith("dtp"))
                        {
                            // Date controls receive the stored value's ToString text.
                            c.Text = t.GetProperty("f" + c.Name.Remove(0, 3)).GetValue(assets, null).ToString();
                            if (changeMode > 0)
                            {
                                c.Enabled = false;
                            }
                        }
                        else if (c.Name.StartsWith("lab") && changeMode > 0)
                        {
                            c.Enabled = false;
                        }
                    }
                }
            }
            //使用期间
            txtUsedPeriod.EditValue = (int)(assets.fUsedPeriod + BllFixedAsset.GetDeprPeriods(Int32.Parse(SavedData.CurPeriod), assets.ID));
            //累计折旧
            double dMoney = BllFixedAsset.GetDeprMoney(assets.ID);
            //录入期累计折旧
            txtDeprMoney.EditValue = Math.Round(assets.fSumOld + dMoney, 2);
            //累计增值金额
            double dAddMoney = BllFixedAsset.GetDiffMoney(assets.ID);
            // The shown increment total is the stored fDiffValue plus the increments from
            // GetDiffMoney, rounded to 2 decimals.
            txtDiffValue.EditValue = Math.Round(assets.fDiffValue + dAddMoney, 2);
            //录入累计折旧金额
            double dinputDepr = GetInputDepr();
            //税前原价
            double dinputDiff = double.TryParse(txtBalance.Text, out dinputDiff) ? dinputDiff : 0;
            // The rate is the entered depreciation as a percentage of txtBalance, rounded to 2
            // places; for 250 against 1000 it shows 25. A zero or unparsable balance gives 0.
            txtREDiff.EditValue = dinputDepr;
            txtDiffRate.EditValue = dinputDiff == 0 ? 0 : Math.Round(100 * dinputDepr / dinputDiff, 2);
            //现存原价为 税前原值-累计折旧金额 - 增值金额
            txtDiffBalance.EditValue = (double)txtBalance.EditValue - (double)txtDiffValue.EditValue - (double)txtDeprMoney.EditValue;
            // Change mode 1 re-enables the change-mode combo and the distribution department after
            // the loop disabled them, hides the invoice-number fields and the product-cost panel,
            // and sets the caption of cbxChange.
            if (changeMode == 1)
            {
                cxbChangeMode.Enabled = true;
                txtDistributeDepartmentID.Enabled = true;
                txtDiffInvNo.Visible = false;
                txtOldInvNo.Visible = false;
                cbxChange.Text = "项目增值";
                uiProductCost.Visible = false;
            }
        }

        /// <summary>
        /// LoadControls must run before LoadAsset, because LoadAsset selects combo items by Value
        /// and needs the lists already filled.
        /// </summary>
        private void uiAssetForm_Load(object sender, EventArgs e)
        {
            LoadControls();
            LoadAsset();
            // An ID of 0 is a new asset, so the REInvNo value is generated instead of loaded.
            if (ID == 0)
            {
                GetREInvNo();
            }

            // The calculation handlers are attached only after all values are loaded, so the
            // TextChanged events raised while filling the form do not trigger recalculation.
            EventForm();

            // Reset after loading, so changes made during setup are not counted.
            blnChangeDiff = false;
        }

        #endregion 「事件」

        #region 新建资产计算方法

        /// <summary>
        /// 添加计算事件
        /// </summary>
        private void EventForm()
        {
            //税前原价
            txtBalance.TextChanged += new System.EventHandler(ChangeTextEvent);
            //其它费用
            txtOtherBalance.TextChanged += new System.EventHandler(ChangeTextEvent);
            //使用期间
            txtUsedPeriod.TextChanged += new System.EventHandler(ChangeTextEvent);
            //累计增值金额
            txtDiffValue.TextChanged += new System.EventHandler(ChangeTextEvent);
            //净残值
            txtNetResiduals.TextChanged += new System.EventHandler(ChangeTextEvent);

            // Accumulated depreciation has its own handler rather than the shared ChangeTextEvent.
            txtDeprMoney.TextChanged += new System.EventHandler(txtDeprMoney_TextChanged);

            // The change period reuses the asset period's TextChanged handler.
            dtpChangePeriod.TextChanged += new System.EventHandler(dtpAssetPeriod_TextChanged);
            cxbAssetType.SelectedIndexChanged += new System.EventHandler(cxbAssetType_SelectedIndexChanged);
            txtVendor.TextChanged += new System.EventHandler(txtVendor_TextChanged);
        }
        #endregion
    }
}
