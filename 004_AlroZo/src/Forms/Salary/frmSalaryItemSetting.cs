/*
 * Lets the user configure salary items and social insurance rates in a DevExpress form, stored
 * through SalaryBll. On load, AddAllOptions puts the controls into four parallel lists, the stored
 * items and rates are read, and defaults are written and shown when either store is empty. Ticking
 * a checkbox enables its paired text box. On OK, all ten text boxes are validated and the six
 * names must be non-empty and distinct. Items 1 to 10 and rates 1 to 4 are then written back and
 * the action is logged. Finally the form closes itself or removes its hosting tab page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Windows.Controls;
using Bean.Windows.Forms.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using SalaryCheckEdit = DevExpress.XtraEditors.CheckEdit;
using SalaryTextEdit = DevExpress.XtraEditors.TextEdit;

namespace Bean.Windows.Forms.frmSalary
{
	/// <summary>
	/// 本月工资项目
	/// </summary>
	public class frmSalaryItemSetting : SkinMain
	{
        /// <summary>
        /// 当前的工资项目
        /// </summary>
        private List<utSalaryItem> items;

        /// <summary>
        /// 当前的社保比率
        /// </summary>
        private List<utSocialRate> currentPct;

        /// <summary>
        /// CheckBox列表
        /// </summary>
        private List<SalaryCheckEdit> cbOptions;

        /// <summary>
        /// 社保Check列表
        /// </summary>
        private List<SalaryCheckEdit> cbPctOptions;

        /// <summary>
        /// 名称列表
        /// </summary>
        private List<SalaryTextEdit> txtOptions;

        /// <summary>
        /// 社保比率编辑框
        /// </summary>
        private List<SalaryTextEdit> txtPctOptions;

	    /// <summary>
        /// 父窗体
	    /// </summary>
	    private frmMain main;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 所属类别
        /// </summary>
        private GroupControl gcGeneral;

        /// <summary>
        /// 社会保险
        /// </summary>
        private GroupControl gcSocial;

        /// <summary>
        /// 确定
        /// </summary>
        private BeanButtonNew btnOk;

        /// <summary>
        /// 取消
        /// </summary>
        private BeanButtonNew btnCancel;

        /// <summary>
        /// 计发工资天数
        /// </summary>
        private TextEdit txtWorkDay;

        /// <summary>
        /// 计发工资天数复选框
        /// </summary>
        private SalaryCheckEdit chkItem01;

        /// <summary>
        /// 计提个人所得税
        /// </summary>
        private TextEdit txtItem09;

        /// <summary>
        /// 计提个人所得税复选框
        /// </summary>
        private SalaryCheckEdit chkItem08;

        /// <summary>
        /// 奖励工资
        /// </summary>
        private TextEdit txtItem07;

        /// <summary>
        /// 奖励工资复选框
        /// </summary>
        private SalaryCheckEdit chkItem06;

        /// <summary>
        /// 代扣本月工会费
        /// </summary>
        private TextEdit txtItem05;

        /// <summary>
        /// 代扣本月工会费复选框
        /// </summary>
        private SalaryCheckEdit chkItem04;

        /// <summary>
        /// 代扣本月水电费
        /// </summary>
        private TextEdit txtItem03;

        /// <summary>
        /// 代扣本月水电费复选框
        /// </summary>
        private SalaryCheckEdit chkItem02;

        /// <summary>
        /// 加班工资1
        /// </summary>
        private TextEdit txtItem11;

        /// <summary>
        /// 加班工资1复选框
        /// </summary>
        private SalaryCheckEdit chkItem10;

        /// <summary>
        /// 养老保险复选框
        /// </summary>
        private SalaryCheckEdit chkSoci01;

        /// <summary>
        /// 基本医疗复选框
        /// </summary>
        private SalaryCheckEdit chkSoci02;

        /// <summary>
        /// 补充医疗复选款
        /// </summary>
        private SalaryCheckEdit chkSoci03;

        /// <summary>
        /// 补充医疗
        /// </summary>
        private TextEdit txtSoci03;

        /// <summary>
        /// 失业保险复选框
        /// </summary>
        private SalaryCheckEdit chkSoci04;

        /// <summary>
        /// 失业保险
        /// </summary>
        private TextEdit txtSoci04;

        /// <summary>
        /// 医疗保险比率
        /// </summary>
        private TextEdit txtEmployee;

        /// <summary>
        /// 养老保险比率
        /// </summary>
        private TextEdit txtEnterprise;
        /// <summary>
        /// Red note placed in the social insurance group; InitComponent sets only its font, colour,
        /// position and text.
        /// </summary>
        private LabelControl lblWarn1;
        /// <summary>
        /// Second red note in the same group, placed above lblWarn1 (y 196 against 219).
        /// </summary>
        private LabelControl lblWarn2;

		/// <summary>
		/// 构造函数
		/// </summary>
	    public frmSalaryItemSetting(frmMain fm)
			: base()
	    {
	        // The four lists start empty here and are filled only by AddAllOptions during Load, so
	        // no method that indexes them may run before the Load event.
	        cbOptions = new List<SalaryCheckEdit>();
	        cbPctOptions = new List<SalaryCheckEdit>();
	        txtOptions = new List<SalaryTextEdit>();
            txtPctOptions = new List<SalaryTextEdit>();
	        // Creates every control and wires the CheckedChanged, KeyPress, Click and Load
	        // handlers; the lists above stay empty until Load runs.
	        InitComponent();
	        main = fm;
	    }

        /// <summary>
        /// 添加所有选项
        /// </summary>
	    private void AddAllOptions()
	    {
            // Index order is the contract: position i in cbOptions pairs with position i in
            // txtOptions, and with the salary item whose ID is i + 1 in btnOk_Click. Checkbox 01
            // goes with txtWorkDay, 02 with txtItem03, 04 with txtItem05, and so on, each checkbox
            // numbered one below its text box.
            cbOptions.Add(chkItem01);
            cbOptions.Add(chkItem02);
            cbOptions.Add(chkItem04);
            cbOptions.Add(chkItem06);
            cbOptions.Add(chkItem08);
            cbOptions.Add(chkItem10);
            // Social checkbox i pairs with rate box i in txtPctOptions, with salary item ID i + 7
            // and with social rate ID i + 1. For example, chkSoci04 at index 3 maps to item 10 and
            // rate 4.
            cbPctOptions.Add(chkSoci01);
            cbPctOptions.Add(chkSoci02);
            cbPctOptions.Add(chkSoci03);
            cbPctOptions.Add(chkSoci04);
            // Text boxes are listed in the same top-to-bottom order as their checkboxes, so
            // LoadForm and btnOk_Click can walk both lists with a single index.
            txtOptions.Add(txtWorkDay);
            txtOptions.Add(txtItem03);
            txtOptions.Add(txtItem05);
            txtOptions.Add(txtItem07);
            txtOptions.Add(txtItem09);
            txtOptions.Add(txtItem11);
            // txtEnterprise comes first and txtEmployee second, matching chkSoci01 and chkSoci02,
            // whose CheckedChanged handlers enable exactly these two boxes.
            txtPctOptions.Add(txtEnterprise);
            txtPctOptions.Add(txtEmployee);
            txtPctOptions.Add(txtSoci03);
            txtPctOptions.Add(txtSoci04);
	    }

        /// <summary>
        /// 判断重复
        /// </summary>
        public string IsRepeat(string[] yourValue)
        {
            // An empty string means no duplicate was found, which is why the caller compares the
            // result with "". An array of zero or one element never enters the loop and returns
            // this value.
            string result = "";
            // Compares each element with every element before it, walking i downward. A later
            // match overwrites result, so the value returned is the repeated one at the lowest
            // position i. Example {"a","b","a","b"}: i = 3 sets "b", i = 2 sets "a", i = 1 finds
            // nothing, result "a".
            for (int i = yourValue.Length - 1; i > 0; i--)
            {
                for (int j = 0; j < i; j++)
                {
                    // String == is an ordinal, case-sensitive value comparison, so names that
                    // differ only in case or in surrounding spaces count as distinct.
                    if (yourValue[i] == yourValue[j])
                    {
                        result = yourValue[i];
                    }
                }
            }
            // Returns only after a full scan, never at the first match; that is n(n-1)/2
            // comparisons, 15 for the six salary item names.
            return result;
        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            #region 整体性检查

            // The four rate boxes are checked first, in on-screen order. The first failure returns
            // at once, with focus already moved to that box by SocialRateOk, so nothing is saved
            // while any rate fails. Disabled boxes are checked too, because their rates are still
            // written below.
            if (!SocialRateOk(txtEnterprise))
            {
                // Returning here leaves every stored row untouched, since no write has been issued
                // yet.
                return;
            }

            if (!SocialRateOk(txtEmployee))
            {
                return;
            }

            if (!SocialRateOk(txtSoci03))
            {
                return;
            }

            if (!SocialRateOk(txtSoci04))
            {
                return;
            }

            // Then the six name boxes go through AllOk in list order; like the rate checks, these
            // run whether or not the matching checkbox is ticked.
            if (!AllOk(txtWorkDay))
            {
                return;
            }

            if (!AllOk(txtItem03))
            {
                return;
            }

            if (!AllOk(txtItem05))
            {
                return;
            }

            if (!AllOk(txtItem07))
            {
                return;
            }

            if (!AllOk(txtItem09))
            {
                return;
            }

            if (!AllOk(txtItem11))
            {
                return;
            }

            #endregion

            #region 内容输入完毕性检查

            // One slot per name box, indexed like txtOptions; the array reaches IsRepeat only once
            // every slot holds non-empty text.
            string[] optionValues = new string[txtOptions.Count];
            for (int i = 0; i < txtOptions.Count; i++)
            {
                // An empty name stops the save even when its checkbox is unticked, because the
                // name is stored for every item regardless of its status.
                if (txtOptions[i].Text != "")
                {
                    optionValues[i] = txtOptions[i].Text;
                }
                else
                {
                    // Shown through DevExpress's message box; the early return below again happens
                    // before any write.
                    XtraMessageBox.Show("工资项目不能为空！");
                    return;
                }
            }

            #endregion

            #region 输入的项目有重复

            // IsRepeat hands back the clashing name itself so the message can show it, for example
            // [奖励工资] when two boxes hold that text.
            string mirrorValue = IsRepeat(optionValues);
            if (mirrorValue != "")
            {
                // The user must change one of the duplicated names before saving can succeed.
                XtraMessageBox.Show("重复的项目[" + mirrorValue + "]存在，请确认！");
                return;
            }

            #endregion

            if (items.Count == 0) CreateSalaryItems(); // first save: make the whole item set (totals 14..16 too) before setting 1..10
            // dIndex runs on across both loops. The six salary items take IDs 1 to 6, leaving it
            // at 7, so the four social items take IDs 7 to 10, which LoadPctOptions later reads
            // back from items positions 6 to 9.
            int dIndex = 1;
            for (int i = 0; i < cbOptions.Count; i++)
            {
                // A fresh object per row. The name comes from the text box, siType 0 marks the
                // salary group, and status records the tick as 1 or 0, so an unticked item keeps
                // its row and name.
                utSalaryItem salaryItem = new utSalaryItem();
                salaryItem.ID = dIndex++;
                salaryItem.siName = txtOptions[i].Text;
                salaryItem.siType = 0;
                salaryItem.status = cbOptions[i].Checked ? 1 : 0;
                salaryItem.isDefault = 1;

                // Each row is written as soon as it is built; the ten item writes and four rate
                // writes are separate calls with nothing grouping them.
                SalaryBll.UpdateSalaryItem(salaryItem);
            }
            // Fixed names for the four social rows, in checkbox order. They are used both for
            // salary items 7 to 10 and for rate rows 1 to 4, and they match the names
            // CreateSalaryItems writes.
            string[] cbPctText = { "养老保险", "医疗保险", "大额医疗补助（生育保险）" , "失业保险" };
            for (int i = 0; i < cbPctOptions.Count; i++)
            {
                // Same row shape as above but with siType 1. IDs 7 to 10 are the only siType 1
                // rows written here, so items 11 to 16 keep whatever they already held.
                utSalaryItem salaryItem = new utSalaryItem();
                salaryItem.ID = dIndex++;
                salaryItem.siName = cbPctText[i];
                salaryItem.siType = 1;
                salaryItem.status = cbPctOptions[i].Checked ? 1 : 0;
                salaryItem.isDefault = 1;

                // The salary item row and the rate row for the same insurance are written back to
                // back within one loop pass.
                SalaryBll.UpdateSalaryItem(salaryItem);

                // The rate row is written for every index, ticked or not, so an unticked insurance
                // still keeps the value shown in its box.
                utSocialRate usr = new utSocialRate();
                usr.ID = i+1;
                usr.name = cbPctText[i];
                // Reads the box's EditValue, the value behind the masked display, rather than its
                // formatted Text.
                usr.rate = Convert.ToDouble(txtPctOptions[i].EditValue);
                // type is 1 only for rate ID 4, the unemployment row, and 0 for the other three;
                // CreateSalaryItems and LetDefaultPct use the same split.
                usr.type = usr.ID == 4 ? 1 : 0;
                SalaryBll.UpdateSocialItem(usr);
            }
            // The log entry is made only after every write above has been issued.
            OperateLogBll.CallOperateLog(LogType.SYSTEM, "保存对应算式！", OperateLogLevel.NORMAL);
            // Setting DialogResult to OK tells a caller that showed this form as a dialog that the
            // settings were saved.
            DialogResult = DialogResult.OK;

            // A null Parent means the form runs as its own window, so it simply closes itself.
            if (Parent == null)
            {
                this.Close();
                return;
            }
            // This path requires the parent to be a TabPage whose own parent is a TabControl;
            // removing the page takes the embedded form off screen.
            TabPage tp = Parent as TabPage;
            TabControl tc = tp.Parent as TabControl;
            // Only the TabPage is removed on this path; Close is not called.
            tc.Controls.Remove(tp);
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Nothing is saved on cancel. The form leaves the screen in the same two ways as after
            // a save: Close when it is its own window, or removal of its TabPage when hosted.
            if (Parent == null)
            {
                this.Close();
                return;
            }
            // Same hosting rule as in btnOk_Click: the parent must be a TabPage inside a
            // TabControl.
            TabPage tp = Parent as TabPage;
            TabControl tc = tp.Parent as TabControl;
            tc.Controls.Remove(tp);
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void frmSalaryItemSetting_Load(object sender, EventArgs e)
        {
            // Must run first, because LoadForm, LoadPctOptions and both LetDefault methods index
            // the four control lists that this call fills.
            AddAllOptions();

            // A null result is treated as a read error and closes the form; an empty list means
            // nothing is stored yet.
            items = SalaryBll.EnumSalaryItem();
            if (items == null)
            {
                XtraMessageBox.Show("部分内容数据读取发生错误！");
                // Returning after Close keeps the rate loading and the log entry from running on a
                // form that is closing.
                this.Close();
                return;
            }
            // With no stored items, LetDefaultOptions writes the 16 default rows and appends them
            // to items; otherwise LoadForm copies the stored rows onto the controls. Either way,
            // items then holds the rows that LoadPctOptions needs next.
            if (items.Count <= 0)
            {
                LetDefaultOptions();
            }
            else
            {
                LoadForm();
            }

            // Rates are read after items on purpose: LoadPctOptions takes its checkbox states from
            // items positions 6 to 9.
            currentPct = SalaryBll.EnumSocialRate();
            // A null rate list stops loading silently. The rate boxes keep their designer values
            // and the log entry below is skipped, but the form stays open.
            if (currentPct == null)
            {
                return;
            }
            // An empty rate store gets the four default rates written and shown; otherwise the
            // stored rates are loaded into the boxes.
            if (currentPct.Count <= 0)
            {
                LetDefaultPct();
            }
            else
            {
                LoadPctOptions();
            }

            // Reached only when both reads returned a list.
            OperateLogBll.CallOperateLog(LogType.SYSTEM, "显示工资体系对应算式！", OperateLogLevel.NORMAL);
        }

        /// <summary>
        /// 加载项目
        /// </summary>
        private void LoadForm()
        {
            // Walks every stored item but acts only on siType 0 rows, using the item's position i
            // as the index into cbOptions and txtOptions. This relies on the six siType 0 rows
            // coming first in items, in ID order; a later position would run past the six-entry
            // lists.
            for (int i = 0; i < items.Count; i++)
            {
                if (items[i].siType == 0)
                {
                    // A status above 0 ticks the box. The name shown is the stored one, so an item
                    // renamed and saved earlier reappears under its new name.
                    cbOptions[i].Checked = items[i].status > 0;
                    txtOptions[i].Text = items[i].siName;
                    // Set explicitly because the CheckedChanged handler runs only when Checked
                    // changes. A box that stays unticked raises no event and would otherwise leave
                    // its text box enabled.
                    txtOptions[i].Enabled = cbOptions[i].Checked;
                }
            }
        }

        /// <summary>
        /// 加载社保率
        /// </summary>
        private void LoadPctOptions()
        {
            // Checkbox i is taken from items[i + 6], the social rows with IDs 7 to 10 when items
            // is in ID order, so items must hold at least 10 rows.
            for (int i = 0; i < cbPctOptions.Count; i++)
            {
                cbPctOptions[i].Checked = items[i+6].status > 0;
            }
            // Rates are copied by position for as many rows as the store returned, so
            // txtPctOptions must have at least that many entries. Enabling follows the checkboxes
            // set in the loop above, which is why that loop runs first.
            for (int i = 0; i < currentPct.Count; i++)
            {
                txtPctOptions[i].EditValue = currentPct[i].rate;
                txtPctOptions[i].Enabled = cbPctOptions[i].Checked;
            }
        }

        /// <summary>
        /// 新建数据
        /// </summary>
        public static bool CreateSalaryItems()
        {
            // Static, so it touches no control and not the items field; it only writes the full
            // default set through SalaryBll. btnOk_Click calls it when items is empty, so that the
            // later writes of IDs 1 to 10 land in a complete set. It returns true on every call.
            int dIndex = 1;
            // The six salary names take IDs 1 to 6 with siType 0, in checkbox order, so item i + 1
            // pairs with cbOptions[i].
            string[] str = new string[] { "计发工资天数", "代扣本月水电费", "代扣本月工会费", "奖励工资", "计提个人所得税", 
                                          "加班工资1(天数)"};
            for (int i = 0; i < str.Length; i++)
            {
                utSalaryItem salaryItem = new utSalaryItem();
                salaryItem.ID = dIndex++;
                salaryItem.siName = str[i];
                salaryItem.siType = 0;
                salaryItem.status = 1;
                salaryItem.isDefault = 1;
                SalaryBll.UpdateSalaryItem(salaryItem);
            }
            // Seven siType 1 rows follow with IDs 7 to 13. The four social insurance rows come
            // first and are addressed as IDs 7 to 10 by btnOk_Click and LoadPctOptions; the three
            // overtime rows after them have no control on this form.
            string[] strSocialType = new string[] { "养老保险", "医疗保险", "大额医疗补助（生育保险）", "失业保险","加班工资2（小时）", "加班工资2（倍率）","加班工资3（倍率）" };
            for (int i = 0; i < strSocialType.Length; i++)
            {
                utSalaryItem salaryItem = new utSalaryItem();
                salaryItem.ID = dIndex++;
                salaryItem.siName = strSocialType[i];
                salaryItem.siType = 1;
                salaryItem.status = 1;
                salaryItem.isDefault = 1;
                SalaryBll.UpdateSalaryItem(salaryItem);
            }
            #region 权限内容

            // Three siType 2 rows take IDs 14 to 16, so dIndex ends at 17 after 16 rows in all.
            string[] customerType = new string[] { "是否启动请假功能", "工资发放帐户类型", "是否显示财务工资表" };
            for (int i = 0; i < customerType.Length; i++)
            {
                utSalaryItem salaryItem = new utSalaryItem();
                salaryItem.ID = dIndex++;
                salaryItem.siName = customerType[i];
                salaryItem.siType = 2;
                salaryItem.status = 1;
                salaryItem.isDefault = 1;
                SalaryBll.UpdateSalaryItem(salaryItem);
            }

            #endregion
            string[] strName = new string[] { "养老保险", "医疗保险", "大额医疗补助（生育保险）", "失业保险" };
            // Default rates by rate ID 1 to 4, paired with strName by index. The loop is bounded
            // by rDefault.Length, so both arrays must keep the same length.
            double[] rDefault = new double[] { 0.08, 0.02, 0.005, 0.1 };

            for (int i = 0; i < rDefault.Length; i++)
            {
                utSocialRate usr = new utSocialRate();
                usr.ID = i + 1;
                usr.name = strName[i];
                usr.rate = rDefault[i];
                // As in btnOk_Click, type 1 is set only for ID 4.
                usr.type = usr.ID == 4 ? 1 : 0;
                SalaryBll.UpdateSocialItem(usr);
            }
            return true;
        }

        /// <summary>
        /// 加载默认项目
        /// </summary>
        private void LetDefaultOptions()
        {
            // Ticks all six checkboxes first, so each CheckedChanged handler enables its text box;
            // every default item is then saved with status 1 to match.
            foreach (SalaryCheckEdit cb in cbOptions)
            {
                cb.Checked = true;
            }
            // Writes the same 16 rows and IDs as CreateSalaryItems. In addition, each row is
            // appended to items and the six salary names are put into the text boxes, so the form
            // shows what was just written.
            int dIndex = 1;
            string[] str = new string[] { "计发工资天数", "代扣本月水电费", "代扣本月工会费", "奖励工资", "计提个人所得税", 
                                          "加班工资1(天数)"};
            for (int i = 0; i < str.Length; i++)
            {
                utSalaryItem salaryItem = new utSalaryItem();
                salaryItem.ID = dIndex++;
                salaryItem.siName = str[i];
                salaryItem.siType = 0;
                salaryItem.status = 1;
                salaryItem.isDefault = 1;
                SalaryBll.UpdateSalaryItem(salaryItem);
                // Index i is valid here because str has exactly six names, matching the six
                // entries of txtOptions.
                txtOptions[i].Text = str[i];
                // Appending in ID order gives items its expected layout: positions 0 to 5 hold the
                // salary rows and 6 to 9 the four social rows.
                items.Add(salaryItem);
            }
            string[] strSocialType = new string[] { "养老保险", "医疗保险", "大额医疗补助（生育保险）", "失业保险","加班工资2（小时）", "加班工资2（倍率）","加班工资3（倍率）" };
            for (int i = 0; i < strSocialType.Length; i++)
            {
                utSalaryItem salaryItem = new utSalaryItem();
                salaryItem.ID = dIndex++;
                salaryItem.siName = strSocialType[i];
                salaryItem.siType = 1;
                salaryItem.status = 1;
                salaryItem.isDefault = 1;
                SalaryBll.UpdateSalaryItem(salaryItem);
                // These rows land at positions 6 to 12 of items. Their status of 1 is what
                // LoadPctOptions reads to tick the four social boxes.
                items.Add(salaryItem);
            }
            #region 权限内容

            string[] customerType = new string[] { "是否启动请假功能", "工资发放帐户类型", "是否显示财务工资表" };
            for (int i = 0; i < customerType.Length; i++)
            {
                utSalaryItem salaryItem = new utSalaryItem();
                salaryItem.ID = dIndex++;
                salaryItem.siName = customerType[i];
                salaryItem.siType = 2;
                salaryItem.status = 1;
                salaryItem.isDefault = 1;
                SalaryBll.UpdateSalaryItem(salaryItem);
                // Positions 13 to 15 complete the 16 rows; no control on this form reads them.
                items.Add(salaryItem);
            }

            #endregion
        }

        /// <summary>
        /// 加载默认社保率
        /// </summary>
        private void LetDefaultPct()
        {
            // Ticks the four social boxes so their rate boxes are enabled, then writes and shows
            // the same four default rates as CreateSalaryItems.
            foreach (SalaryCheckEdit cb in cbPctOptions)
            {
                cb.Checked = true;
            }
            string[] strName = new string[] { "养老保险", "医疗保险", "大额医疗补助（生育保险）", "失业保险" };
            double[] rDefault = new double[] { 0.08, 0.02, 0.005, 0.1 };

            for (int i = 0; i < rDefault.Length; i++)
            {
                utSocialRate usr = new utSocialRate();
                usr.ID = i + 1;
                usr.name = strName[i];
                usr.rate = rDefault[i];
                usr.type = usr.ID == 4 ? 1 : 0;
                SalaryBll.UpdateSocialItem(usr);
                // EditValue takes the raw fraction, for example 0.005 for the third row; the box's
                // numeric mask decides how it is displayed.
                txtPctOptions[i].EditValue = rDefault[i];
            }
        }

        #region Check CheckedChanged

        /// <summary>
        /// Each handler keeps one text box enabled only while its checkbox is ticked. The pairs
        /// match the index pairing in AddAllOptions: checkbox 01 with txtWorkDay, and each later
        /// checkbox with the text box numbered one above it.
        /// </summary>
        private void chkItem01_CheckedChanged(object sender, EventArgs e)
        {
            txtWorkDay.Enabled = chkItem01.Checked;
        }

        /// <summary>
        /// chkItem02 governs txtItem03, list index 1, salary item ID 2.
        /// </summary>
        private void chkItem02_CheckedChanged(object sender, EventArgs e)
        {
            txtItem03.Enabled = chkItem02.Checked;
        }

        /// <summary>
        /// chkItem04 governs txtItem05, list index 2, salary item ID 3.
        /// </summary>
        private void chkItem04_CheckedChanged(object sender, EventArgs e)
        {
            txtItem05.Enabled = chkItem04.Checked;
        }

        /// <summary>
        /// chkItem06 governs txtItem07, list index 3, salary item ID 4.
        /// </summary>
        private void chkItem06_CheckedChanged(object sender, EventArgs e)
        {
            txtItem07.Enabled = chkItem06.Checked;
        }

        /// <summary>
        /// chkItem08 governs txtItem09, list index 4, salary item ID 5.
        /// </summary>
        private void chkItem08_CheckedChanged(object sender, EventArgs e)
        {
            txtItem09.Enabled = chkItem08.Checked;
        }

        /// <summary>
        /// chkItem10 governs txtItem11, list index 5, salary item ID 6.
        /// </summary>
        private void chkItem10_CheckedChanged(object sender, EventArgs e)
        {
            txtItem11.Enabled = chkItem10.Checked;
        }

        #endregion

        #region Check CheckedChanged

        /// <summary>
        /// chkSoci01 enables txtEnterprise: index 0 in both social lists, salary item 7, rate ID 1.
        /// </summary>
        private void chkSoci01_CheckedChanged(object sender, EventArgs e)
        {
            txtEnterprise.Enabled = chkSoci01.Checked;
        }

        /// <summary>
        /// chkSoci02 enables txtEmployee: index 1, salary item 8, rate ID 2.
        /// </summary>
        private void chkSoci02_CheckedChanged(object sender, EventArgs e)
        {
            txtEmployee.Enabled = chkSoci02.Checked;
        }

        /// <summary>
        /// chkSoci03 enables txtSoci03: index 2, salary item 9, rate ID 3.
        /// </summary>
        private void chkSoci03_CheckedChanged(object sender, EventArgs e)
        {
            txtSoci03.Enabled = chkSoci03.Checked;
        }

        /// <summary>
        /// chkSoci04 enables txtSoci04: index 3, salary item 10, rate ID 4, the only rate saved
        /// with type 1.
        /// </summary>
        private void chkSoci04_CheckedChanged(object sender, EventArgs e)
        {
            txtSoci04.Enabled = chkSoci04.Checked;
        }

        #endregion

        private void txtPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Wired only to the four rate boxes. Marking a typed '-' as handled drops the
            // keystroke, so a minus sign cannot be typed into a rate.
            if (e.KeyChar == '-')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 其他文字检查
        /// </summary>
        private bool AllOk(TextEdit te)
        {
            // Passes the text to PubFuction.AllOK with the literal arguments 10 and false and
            // returns its verdict. Unlike SocialRateOk, it does not move focus on failure.
            if (!PubFuction.AllOK(te.Text, 10, false))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 检查比例
        /// </summary>
        private bool SocialRateOk(TextEdit te)
        {
            // Checks the text through PubFuction.PercentOK with the literal arguments true, 0,
            // 99.99, 6 and false. On failure the box is handed to PubFuction.FocEdit before false
            // is returned, so btnOk_Click can simply stop.
            if (!PubFuction.PercentOK(te.Text, true, 0, 99.99, 6, false))
            {
                PubFuction.FocEdit(te);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            // InitComponent never assigns components, so it stays null and only the base Dispose
            // does work; the null check keeps that case from throwing.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            // The base class is disposed whether or not disposing is true.
            base.Dispose( disposing );
        }

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitComponent()
		{
            // Creates every control before any property is set. Each field assigned here must
            // exist before AddAllOptions runs in Load.
            this.gcGeneral = new DevExpress.XtraEditors.GroupControl();
            this.txtItem11 = new TextEdit();
            this.chkItem10 = new SalaryCheckEdit();
            this.txtItem09 = new TextEdit();
            this.chkItem08 = new SalaryCheckEdit();
            this.txtItem07 = new TextEdit();
            this.chkItem06 = new SalaryCheckEdit();
            this.txtItem05 = new TextEdit();
            this.chkItem04 = new SalaryCheckEdit();
            this.txtItem03 = new TextEdit();
            this.chkItem02 = new SalaryCheckEdit();
            this.txtWorkDay = new TextEdit();
            this.chkItem01 = new SalaryCheckEdit();
            this.gcSocial = new GroupControl();
            this.lblWarn1 = new LabelControl();
            this.lblWarn2 = new LabelControl();
            this.txtSoci04 = new TextEdit();
            this.chkSoci04 = new SalaryCheckEdit();
            this.txtSoci03 = new TextEdit();
            this.chkSoci03 = new SalaryCheckEdit();
            this.txtEmployee = new TextEdit();
            this.chkSoci02 = new SalaryCheckEdit();
            this.txtEnterprise = new TextEdit();
            this.chkSoci01 = new SalaryCheckEdit();
            this.btnOk = new BeanButtonNew();
            this.btnCancel = new BeanButtonNew();
            ((System.ComponentModel.ISupportInitialize)(this.gcGeneral)).BeginInit();
            // BeginInit and SuspendLayout on each container and editor hold back property
            // processing and layout until the matching EndInit and ResumeLayout calls at the end.
            this.gcGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItem10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem09.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItem08.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItem06.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItem04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItem02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItem01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSocial)).BeginInit();
            this.gcSocial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoci04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSoci04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoci03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSoci03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSoci02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnterprise.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSoci01.Properties)).BeginInit();
            // The form's own layout is suspended after its children and resumed after them too.
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(78, 24);
            // lbTitle is not declared in this class, so it comes from the SkinMain base; only its
            // size and caption are set here.
            this.lbTitle.Text = "工资计算";
            // 
            // gcGeneral
            // 
            this.gcGeneral.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gcGeneral.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gcGeneral.Appearance.Options.UseBackColor = true;
            this.gcGeneral.AppearanceCaption.Font = new System.Drawing.Font("微软雅黑", 9.5F, System.Drawing.FontStyle.Bold);
            this.gcGeneral.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(54)))), ((int)(((byte)(49)))));
            this.gcGeneral.AppearanceCaption.Options.UseFont = true;
            this.gcGeneral.AppearanceCaption.Options.UseForeColor = true;
            // Controls are added to the group in reverse on-screen order; their positions come
            // from the Location values, not from this order.
            this.gcGeneral.Controls.Add(this.txtItem11);
            this.gcGeneral.Controls.Add(this.chkItem10);
            this.gcGeneral.Controls.Add(this.txtItem09);
            this.gcGeneral.Controls.Add(this.chkItem08);
            this.gcGeneral.Controls.Add(this.txtItem07);
            this.gcGeneral.Controls.Add(this.chkItem06);
            this.gcGeneral.Controls.Add(this.txtItem05);
            this.gcGeneral.Controls.Add(this.chkItem04);
            this.gcGeneral.Controls.Add(this.txtItem03);
            this.gcGeneral.Controls.Add(this.chkItem02);
            this.gcGeneral.Controls.Add(this.txtWorkDay);
            this.gcGeneral.Controls.Add(this.chkItem01);
            // The general group sits on the left at x 14 and the social group on the right at x
            // 335. Both start at y 63, below the inherited title, and both measure 319 by 249.
            this.gcGeneral.Location = new System.Drawing.Point(14, 63);
            this.gcGeneral.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gcGeneral.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcGeneral.Name = "gcGeneral";
            this.gcGeneral.Size = new System.Drawing.Size(319, 249);
            this.gcGeneral.TabIndex = 6;
            this.gcGeneral.Text = "工资项配置";
            // 
            // txtItem11
            // 
            this.txtItem11.Anchor = System.Windows.Forms.AnchorStyles.None;
            // Salary rows sit 39 pixels apart (y 28, 67, 106, 145, 184, 223), each with its
            // checkbox at x 12 or 13 and its text box at x 135 or 136.
            this.txtItem11.Location = new System.Drawing.Point(135, 223);
            this.txtItem11.Name = "txtItem11";
            this.txtItem11.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtItem11.Properties.Appearance.Options.UseFont = true;
            this.txtItem11.Size = new System.Drawing.Size(169, 20);
            // Tab indexes alternate checkbox and text box from 0 to 11, top row first, so Tab
            // crosses each pair before moving to the next row.
            this.txtItem11.TabIndex = 11;
            // 
            // chkItem10
            // 
            this.chkItem10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkItem10.Location = new System.Drawing.Point(12, 223);
            this.chkItem10.Name = "chkItem10";
            this.chkItem10.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkItem10.Properties.Appearance.Options.UseFont = true;
            this.chkItem10.Properties.Caption = "加班工资1(天数)";
            this.chkItem10.Size = new System.Drawing.Size(120, 19);
            this.chkItem10.TabIndex = 10;
            // Wiring each checkbox to its own handler is what makes ticking enable the paired text
            // box; the six salary checkboxes are wired in this order, chkItem10 down to chkItem01.
            this.chkItem10.CheckedChanged += new System.EventHandler(this.chkItem10_CheckedChanged);
            // 
            // txtItem09
            // 
            this.txtItem09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtItem09.Location = new System.Drawing.Point(135, 184);
            this.txtItem09.Name = "txtItem09";
            this.txtItem09.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtItem09.Properties.Appearance.Options.UseFont = true;
            this.txtItem09.Size = new System.Drawing.Size(169, 20);
            this.txtItem09.TabIndex = 9;
            // 
            // chkItem08
            // 
            this.chkItem08.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkItem08.Location = new System.Drawing.Point(12, 184);
            this.chkItem08.Name = "chkItem08";
            this.chkItem08.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkItem08.Properties.Appearance.Options.UseFont = true;
            this.chkItem08.Properties.Caption = "计提个人所得税";
            this.chkItem08.Size = new System.Drawing.Size(120, 19);
            this.chkItem08.TabIndex = 8;
            this.chkItem08.CheckedChanged += new System.EventHandler(this.chkItem08_CheckedChanged);
            // 
            // txtItem07
            // 
            this.txtItem07.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtItem07.Location = new System.Drawing.Point(136, 145);
            this.txtItem07.Name = "txtItem07";
            this.txtItem07.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtItem07.Properties.Appearance.Options.UseFont = true;
            this.txtItem07.Size = new System.Drawing.Size(169, 20);
            this.txtItem07.TabIndex = 7;
            // 
            // chkItem06
            // 
            this.chkItem06.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkItem06.Location = new System.Drawing.Point(13, 145);
            this.chkItem06.Name = "chkItem06";
            this.chkItem06.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkItem06.Properties.Appearance.Options.UseFont = true;
            this.chkItem06.Properties.Caption = "奖励工资";
            this.chkItem06.Size = new System.Drawing.Size(120, 19);
            this.chkItem06.TabIndex = 6;
            this.chkItem06.CheckedChanged += new System.EventHandler(this.chkItem06_CheckedChanged);
            // 
            // txtItem05
            // 
            this.txtItem05.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtItem05.Location = new System.Drawing.Point(135, 106);
            this.txtItem05.Name = "txtItem05";
            this.txtItem05.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtItem05.Properties.Appearance.Options.UseFont = true;
            this.txtItem05.Size = new System.Drawing.Size(169, 20);
            this.txtItem05.TabIndex = 5;
            // 
            // chkItem04
            // 
            this.chkItem04.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkItem04.Location = new System.Drawing.Point(12, 106);
            this.chkItem04.Name = "chkItem04";
            this.chkItem04.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkItem04.Properties.Appearance.Options.UseFont = true;
            this.chkItem04.Properties.Caption = "代扣本月工会费";
            this.chkItem04.Size = new System.Drawing.Size(120, 19);
            this.chkItem04.TabIndex = 4;
            this.chkItem04.CheckedChanged += new System.EventHandler(this.chkItem04_CheckedChanged);
            // 
            // txtItem03
            // 
            this.txtItem03.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtItem03.Location = new System.Drawing.Point(135, 67);
            this.txtItem03.Name = "txtItem03";
            this.txtItem03.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtItem03.Properties.Appearance.Options.UseFont = true;
            this.txtItem03.Size = new System.Drawing.Size(169, 20);
            this.txtItem03.TabIndex = 3;
            // 
            // chkItem02
            // 
            this.chkItem02.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkItem02.Location = new System.Drawing.Point(12, 67);
            this.chkItem02.Name = "chkItem02";
            this.chkItem02.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkItem02.Properties.Appearance.Options.UseFont = true;
            this.chkItem02.Properties.Caption = "代扣本月水电费";
            this.chkItem02.Size = new System.Drawing.Size(120, 19);
            this.chkItem02.TabIndex = 2;
            this.chkItem02.CheckedChanged += new System.EventHandler(this.chkItem02_CheckedChanged);
            // 
            // txtWorkDay
            // 
            this.txtWorkDay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtWorkDay.Location = new System.Drawing.Point(135, 28);
            this.txtWorkDay.Name = "txtWorkDay";
            this.txtWorkDay.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWorkDay.Properties.Appearance.Options.UseFont = true;
            this.txtWorkDay.Size = new System.Drawing.Size(169, 20);
            this.txtWorkDay.TabIndex = 1;
            // 
            // chkItem01
            // 
            this.chkItem01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkItem01.Location = new System.Drawing.Point(12, 28);
            this.chkItem01.Name = "chkItem01";
            this.chkItem01.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkItem01.Properties.Appearance.Options.UseFont = true;
            this.chkItem01.Properties.Caption = "计发工资天数";
            this.chkItem01.Size = new System.Drawing.Size(120, 19);
            this.chkItem01.TabIndex = 0;
            this.chkItem01.CheckedChanged += new System.EventHandler(this.chkItem01_CheckedChanged);
            // 
            // gcSocial
            // 
            this.gcSocial.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gcSocial.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gcSocial.Appearance.Options.UseBackColor = true;
            this.gcSocial.AppearanceCaption.Font = new System.Drawing.Font("微软雅黑", 9.5F, System.Drawing.FontStyle.Bold);
            this.gcSocial.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(54)))), ((int)(((byte)(49)))));
            this.gcSocial.AppearanceCaption.Options.UseFont = true;
            this.gcSocial.AppearanceCaption.Options.UseForeColor = true;
            // Both notes live inside the social group, so they move with it.
            this.gcSocial.Controls.Add(this.lblWarn1);
            this.gcSocial.Controls.Add(this.lblWarn2);
            this.gcSocial.Controls.Add(this.txtSoci04);
            this.gcSocial.Controls.Add(this.chkSoci04);
            this.gcSocial.Controls.Add(this.txtSoci03);
            this.gcSocial.Controls.Add(this.chkSoci03);
            this.gcSocial.Controls.Add(this.txtEmployee);
            this.gcSocial.Controls.Add(this.chkSoci02);
            this.gcSocial.Controls.Add(this.txtEnterprise);
            this.gcSocial.Controls.Add(this.chkSoci01);
            this.gcSocial.Location = new System.Drawing.Point(335, 63);
            this.gcSocial.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gcSocial.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcSocial.Name = "gcSocial";
            this.gcSocial.Size = new System.Drawing.Size(319, 249);
            this.gcSocial.TabIndex = 7;
            this.gcSocial.Text = "社会保险配置";
            // 
            // lblWarn1
            // 
            this.lblWarn1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWarn1.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWarn1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(54)))), ((int)(((byte)(49)))));
            // lblWarn1 sits at the bottom of the social group, below lblWarn2 and under the four
            // rate rows.
            this.lblWarn1.Location = new System.Drawing.Point(13, 219);
            this.lblWarn1.Name = "lblWarn1";
            this.lblWarn1.Size = new System.Drawing.Size(266, 13);
            this.lblWarn1.TabIndex = 31;
            this.lblWarn1.Text = "(大额医疗补助（生育保险）特指个人的部分）";
            // 
            // lblWarn2
            // 
            this.lblWarn2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWarn2.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWarn2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(54)))), ((int)(((byte)(49)))));
            this.lblWarn2.Location = new System.Drawing.Point(13, 196);
            this.lblWarn2.Name = "lblWarn2";
            this.lblWarn2.Size = new System.Drawing.Size(280, 13);
            this.lblWarn2.TabIndex = 30;
            this.lblWarn2.Text = "几种算法都需要指定，未用到则是指0%才可以继续";
            // 
            // txtSoci04
            // 
            this.txtSoci04.Anchor = System.Windows.Forms.AnchorStyles.None;
            // The rate boxes share x 201, on rows y 27, 66, 105 and 143, to the right of the wider
            // social checkboxes.
            this.txtSoci04.Location = new System.Drawing.Point(201, 143);
            this.txtSoci04.Name = "txtSoci04";
            this.txtSoci04.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoci04.Properties.Appearance.Options.UseFont = true;
            this.txtSoci04.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSoci04.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSoci04.Properties.Mask.EditMask = "p2";
            this.txtSoci04.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtSoci04.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSoci04.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSoci04.Size = new System.Drawing.Size(92, 20);
            this.txtSoci04.TabIndex = 19;
            // Each rate box gets the shared txtPercent_KeyPress handler, which no other control
            // uses.
            this.txtSoci04.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPercent_KeyPress);
            // 
            // chkSoci04
            // 
            this.chkSoci04.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkSoci04.Location = new System.Drawing.Point(12, 143);
            this.chkSoci04.Name = "chkSoci04";
            this.chkSoci04.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSoci04.Properties.Appearance.Options.UseFont = true;
            // The social captions name who bears each rate; they differ from the names btnOk_Click
            // stores for the same rows.
            this.chkSoci04.Properties.Caption = "失业保险(公司承担)";
            this.chkSoci04.Size = new System.Drawing.Size(185, 19);
            this.chkSoci04.TabIndex = 18;
            this.chkSoci04.CheckedChanged += new System.EventHandler(this.chkSoci04_CheckedChanged);
            // 
            // txtSoci03
            // 
            this.txtSoci03.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSoci03.Location = new System.Drawing.Point(201, 105);
            this.txtSoci03.Name = "txtSoci03";
            this.txtSoci03.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoci03.Properties.Appearance.Options.UseFont = true;
            this.txtSoci03.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSoci03.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSoci03.Properties.Mask.EditMask = "p2";
            this.txtSoci03.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtSoci03.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSoci03.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSoci03.Size = new System.Drawing.Size(92, 20);
            // Rate controls continue the tab order from 12 to 19 after the salary controls.
            this.txtSoci03.TabIndex = 17;
            this.txtSoci03.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPercent_KeyPress);
            // 
            // chkSoci03
            // 
            this.chkSoci03.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkSoci03.Location = new System.Drawing.Point(12, 105);
            this.chkSoci03.Name = "chkSoci03";
            this.chkSoci03.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSoci03.Properties.Appearance.Options.UseFont = true;
            this.chkSoci03.Properties.Caption = "大额医疗补助(个人承担)";
            this.chkSoci03.Size = new System.Drawing.Size(173, 19);
            this.chkSoci03.TabIndex = 16;
            this.chkSoci03.CheckedChanged += new System.EventHandler(this.chkSoci03_CheckedChanged);
            // 
            // txtEmployee
            // 
            this.txtEmployee.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtEmployee.Location = new System.Drawing.Point(201, 66);
            this.txtEmployee.Name = "txtEmployee";
            this.txtEmployee.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmployee.Properties.Appearance.Options.UseFont = true;
            this.txtEmployee.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEmployee.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEmployee.Properties.Mask.EditMask = "p2";
            this.txtEmployee.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtEmployee.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtEmployee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEmployee.Size = new System.Drawing.Size(92, 20);
            this.txtEmployee.TabIndex = 15;
            this.txtEmployee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPercent_KeyPress);
            // 
            // chkSoci02
            // 
            this.chkSoci02.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkSoci02.Location = new System.Drawing.Point(12, 66);
            this.chkSoci02.Name = "chkSoci02";
            this.chkSoci02.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSoci02.Properties.Appearance.Options.UseFont = true;
            this.chkSoci02.Properties.Caption = "基本医疗(个人承担)";
            this.chkSoci02.Size = new System.Drawing.Size(173, 19);
            this.chkSoci02.TabIndex = 14;
            this.chkSoci02.CheckedChanged += new System.EventHandler(this.chkSoci02_CheckedChanged);
            // 
            // txtEnterprise
            // 
            this.txtEnterprise.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtEnterprise.Location = new System.Drawing.Point(201, 27);
            this.txtEnterprise.Name = "txtEnterprise";
            this.txtEnterprise.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEnterprise.Properties.Appearance.Options.UseFont = true;
            this.txtEnterprise.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEnterprise.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEnterprise.Properties.Mask.EditMask = "p2";
            this.txtEnterprise.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtEnterprise.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtEnterprise.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEnterprise.Size = new System.Drawing.Size(92, 20);
            this.txtEnterprise.TabIndex = 13;
            this.txtEnterprise.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPercent_KeyPress);
            // 
            // chkSoci01
            // 
            this.chkSoci01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkSoci01.Location = new System.Drawing.Point(12, 27);
            this.chkSoci01.Name = "chkSoci01";
            this.chkSoci01.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSoci01.Properties.Appearance.Options.UseFont = true;
            this.chkSoci01.Properties.Caption = "养老保险(个人承担)";
            this.chkSoci01.Size = new System.Drawing.Size(173, 19);
            this.chkSoci01.TabIndex = 12;
            this.chkSoci01.CheckedChanged += new System.EventHandler(this.chkSoci01_CheckedChanged);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnOk.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.HoverfontColor = System.Drawing.Color.White;
            this.btnOk.HoverImage = null;
            this.btnOk.IsUseTheme = true;
            // OK and Cancel sit side by side at y 329, under the groups, with tab indexes 20 and
            // 21.
            this.btnOk.Location = new System.Drawing.Point(485, 329);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(68, 28);
            this.btnOk.TabIndex = 20;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = false;
            // Clicking OK runs btnOk_Click, the only path on this form that saves.
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnCancel.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            // Because the button carries a Cancel DialogResult, that value also becomes the form's
            // result when the form is shown as a dialog; CancelButton_Click still runs.
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.HoverfontColor = System.Drawing.Color.White;
            this.btnCancel.HoverImage = null;
            this.btnCancel.IsUseTheme = true;
            this.btnCancel.Location = new System.Drawing.Point(582, 329);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 28);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = false;
            // Cancel runs CancelButton_Click, which leaves the screen without writing anything.
            this.btnCancel.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // frmSalaryItemSetting
            // 
            this.AcceptButton = this.btnOk;
            // Scaling follows the font, from a 6 by 12 base unit.
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            // The client area covers both groups, reaching x 654 (335 + 319), and the buttons,
            // reaching y 357 (329 + 28).
            this.ClientSize = new System.Drawing.Size(665, 374);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gcSocial);
            this.Controls.Add(this.gcGeneral);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSalaryItemSetting";
            // CenterParent places the form over its owner when it is shown as a dialog.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "工资项目设定";
            // Without this wiring frmSalaryItemSetting_Load never runs, the control lists stay
            // empty, and btnOk_Click would find nothing to validate or save.
            this.Load += new System.EventHandler(this.frmSalaryItemSetting_Load);
            // Each SetChildIndex(…, 0) moves its control to the front, so after the five calls
            // btnCancel is frontmost and lbTitle is rearmost.
            this.Controls.SetChildIndex(this.lbTitle, 0);
            this.Controls.SetChildIndex(this.gcGeneral, 0);
            this.Controls.SetChildIndex(this.gcSocial, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gcGeneral)).EndInit();
            // The group layouts resume here, closing the batch begun at the top of this method.
            this.gcGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtItem11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItem10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem09.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItem08.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItem06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItem04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItem02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItem01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSocial)).EndInit();
            this.gcSocial.ResumeLayout(false);
            // gcSocial also performs an explicit layout pass once it resumes.
            this.gcSocial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoci04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSoci04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoci03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSoci03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSoci02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnterprise.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSoci01.Properties)).EndInit();
            // The form resumes last and performs one layout pass over everything configured above.
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#endregion
	}
}
