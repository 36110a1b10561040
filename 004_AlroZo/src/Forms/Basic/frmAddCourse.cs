/*
 * A dialog for adding, editing or adding a child to an accounting subject (科目) record. A subject
 * carries a numeric code of 4, 6, 8 or 10 digits, where each level appends two digits to its
 * parent's code; it also has a name, a type, a debit or credit direction, optional auxiliary items
 * and optional quantity accounting with a unit. The constructors store the caller's context.
 * frmAddCourse_Load then fills the auxiliary and type lists, and by mode either loads an existing
 * record through getCueeModel or proposes the next free child code through getSubjectLevel.
 * saveBut_Click validates the input, builds a utCourse whose Auxiliary field is a comma-delimited
 * list of IDs such as ",1,4,", and inserts or updates it through CourseBll. It can also copy the
 * parent's settings to the new record, or push the auxiliary list down to all children.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Bean.Class.Model;
using Bean.Class.Bll;
using Bean.Class.Public;
using Bean.Windows.Forms.Common;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using System.Linq;

namespace Bean.Windows.Forms
{
    public partial class frmAddCourse : Bean.Windows.Controls.SkinMain
    {
        // ---------------☆初始化☆-----------------
        #region "定义变量"
        private Int32 iCtype;//科目类型，根据类型从科目辅助表取出科目的辅助项
        /// <summary>
        /// Set true at the start of ConbCourseType so that the first type returned becomes the
        /// combo's displayed text, then cleared so later types are only added as items.
        /// </summary>
        private bool l_Bln = false;//是否为第一个科目类型
        /// <summary>
        /// Load gives special handling only to 2 (show an existing record) and 3 (propose a child
        /// code). Any other value leaves a blank add form. Whether a save inserts or updates is
        /// decided by editModel, not by this field.
        /// </summary>
        private Int32 mode;//选择用来表明是新增查询还是操作的，=1为新增操作,=2编辑,=3为明细
        /// <summary>
        /// Read only in getCueeModel. When false the code box is filled and locked, and when true
        /// the code is shown only if it has a valid length.
        /// </summary>
        private Boolean isRoot; // 是否根级，true是根级，false不是根级
        /// <summary>
        /// Besides being the update key, in mode 3 this is the parent code used to pick the parent
        /// entry and to generate the next child code. Its children are the ones rewritten when the
        /// auxiliary list is pushed down.
        /// </summary>
        string mNum; // 编辑科目时用于更新科目的条件
        /// <summary>
        /// "借" selects the debit radio in ConbCourseType; any other value, including empty, selects
        /// credit.
        /// </summary>
        string subToGo = String.Empty;
        /// <summary>
        /// Comma-separated auxiliary captions such as 教师 or 部门. They tick matching check boxes in
        /// ConbCourseType and are re-bound to comboSubjectAux on each selection change.
        /// </summary>
        string mySubject = String.Empty;
        /// <summary>
        /// Receives the caption of the selected auxiliary-category item in subjectAuxi_SelectIndex.
        /// </summary>
        string mytoGo = String.Empty;
        string TxtParentId; // 上级科目编码
        private DataTable dTemp = new DataTable();
        /// <summary>
        /// Non-null means saveBut_Click updates instead of inserting. Its ID is passed to the
        /// duplicate checks so the record does not clash with itself.
        /// </summary>
        private utCourse editModel;
        /// <summary>
        /// Holds the last parent lookup; callers show element 0 as the parent, so a lookup must
        /// return at least one row.
        /// </summary>
        private IList<utCourse> mList;
        private Dictionary<string, string> cNumcNamelist; // 明细的时候接收传参数用
        /// <summary>
        /// Count of combo items after the trailing 新增辅助类别 entry is appended, so that entry sits at
        /// index iCombIndex - 1. Example: three categories give items 无, c1, c2, c3 and the add
        /// entry, so the count is 5 and the add entry is at index 4. It is recomputed whenever the
        /// list is rebuilt.
        /// </summary>
        private int iCombIndex; // 科目类型选择最后一个的下标
        #endregion
        // ---------------☆事件☆-----------------
        #region "事件函数"
        /// <summary>
        /// 新增科目用
        /// </summary>
        public frmAddCourse(int cType, utCourse editCM, int jb, bool root, string cNum, Dictionary<string, string> dicCourse, string toGo, 
            string auxiliary)
        {
            // Constructor for the add, edit and child modes. All caller context is stored before
            // InitializeComponent so that the Load handler sees it.
            mytoGo = String.Empty;
            mySubject = String.Empty;
            subToGo = String.Empty;
            dTemp = new DataTable();
            iCtype = cType;
            editModel = editCM;
            mode = jb;
            isRoot = root;
            mNum = cNum;
            cNumcNamelist = dicCourse;
            // -----自动赋值
            this.subToGo = toGo;
            // Auxiliary captions that ConbCourseType uses to pre-tick the check boxes.
            this.mySubject = auxiliary;
            InitializeComponent();
        }
        /// <summary>
        /// Lighter constructor: only the category and the default direction are given. editModel,
        /// mNum and the dictionary stay unset and mode stays 0, so Load takes the plain add path.
        /// </summary>
        public frmAddCourse(int cType, string toGo)
        {
            mytoGo = String.Empty;
            mySubject = String.Empty;
            subToGo = String.Empty;
            dTemp = new DataTable();
            iCtype = cType;
            // -----自动赋值
            this.subToGo = toGo;
            // Form skins are enabled and the look-and-feel refreshed before the controls are
            // created, so they pick up the skin.
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.LookAndFeel.LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
            InitializeComponent();
        }
        /// <summary>
        /// 用于编辑时的显示数据
        /// </summary>
        /// <param name="a"></param>
        private void getCueeModel(utCourse a)
        {
            // Fills the form from an existing record. A non-root record always shows its code
            // locked. A root record's code is shown only when it is 4, 6, 8 or 10 digits long.
            if (!isRoot) // 如果不是根级
            {
                textCnum.Enabled = false;
                textCnum.Text = a.cNum;
            }
            else if (a.cNum.Length == 4 || a.cNum.Length == 6 || a.cNum.Length == 8 || a.cNum.Length == 10)
            {
                textCnum.Text = a.cNum;
            }
            textCName.Text = a.cName.TrimStart();
            // The parent code is the record's code minus its last two digits, e.g. 10020301 gives
            // 100203. The first match is shown as "code name" in the parent box.
            if (a.cNum.Length == 6)
            {
                this.mList = CourseBll.GetCourseQuery(this.iCtype, a.cNum.Substring(0, 4));
                comboParent.Text = this.mList[0].cNum + " " + this.mList[0].cName;
            }
            else if (a.cNum.Length == 8)
            {
                this.mList = CourseBll.GetCourseQuery(this.iCtype, a.cNum.Substring(0, 6));
                comboParent.Text = this.mList[0].cNum + " " + this.mList[0].cName;
            }
            else if (a.cNum.Length == 10)
            {
                this.mList = CourseBll.GetCourseQuery(this.iCtype, a.cNum.Substring(0, 8));
                comboParent.Text = this.mList[0].cNum + " " + this.mList[0].cName;
            }
            // If any child already has auxiliary items, checkBoxAux is shown and the panel grown
            // to 125 high so the user can push the list to the children. Otherwise the box is
            // unticked, hidden and the panel shrunk to 96.
            if (CourseBll.IsHaveAuxiliaryInChildrenCourse(a.cNum))
            {
                checkBoxAux.Visible = true;
                panle.Size = new System.Drawing.Size(254, 125);
            }
            else
            {
                checkBoxAux.Checked = false;
                checkBoxAux.Visible = false;
                panle.Size = new System.Drawing.Size(254, 96);
                // A record that has children or is already used keeps its code and every auxiliary
                // control disabled.
                if (CourseBll.GetNextLevelCourse(a.cNum).Count > 0 || CourseBll.IsUsedCourse(a.cNum))
                {
                    // 判断含有下级科目和已使用科目不能选择辅助项
                    textCnum.Enabled = false;
                    checkAuxiTeach.Enabled = false;
                    checkAuxiMember.Enabled = false;
                    checkAuxiStaff.Enabled = false;
                    checkAuxiDepart.Enabled = false;
                    checkAuxiCustomer.Enabled = false;
                    checkAuxiSupplier.Enabled = false;
                    checkAuxiProject.Enabled = false;
                    comboSubjectAux.Enabled = false;
                    checkBoxAux.Enabled = false;
                }
                // 禁用已使用辅助项
                String[] mUsedAux = CourseBll.GetUsedAuxiLiary(a.cNum);
                // Each used auxiliary entry is keyed by its first character. 1 to 6 disable the
                // matching check box, 8 leaves everything enabled, and any other leading character
                // disables the category combo. Empty entries are skipped.
                for (int i = 0; i < mUsedAux.Length; i++)
                {
                    if (mUsedAux[i].Length > 0)
                    {
                        switch (mUsedAux[i].Substring(0, 1))
                        {
                            case "1":
                                // 教师
                                checkAuxiTeach.Enabled = false;
                                break;
                            case "2":
                                // 成员
                                checkAuxiMember.Enabled = false;
                                break;
                            case "3":
                                // 职员
                                checkAuxiStaff.Enabled = false;
                                break;
                            case "4":
                                // 部门
                                checkAuxiDepart.Enabled = false;
                                break;
                            case "5":
                                // 客户
                                checkAuxiCustomer.Enabled = false;
                                break;
                            case "6":
                                // 供应商
                                checkAuxiSupplier.Enabled = false;
                                break;
                            case "8":
                                break;
                            default:
                                comboSubjectAux.Enabled = false;
                                break;
                        }
                    }
                }
            }
            // The stored type ID is resolved through the dictionary, and its memo text selects the
            // type combo entry.
            if (a.mType != null)
            {
                comboSubjectType.SelectedItem = CourseBll.GetDicType(Convert.ToInt64(a.mType)).dMemo;
            }
            // Only "借" means debit; any other stored direction shows credit.
            if (a.toGo == "借")
            {
                RadioDebit.Checked = true;
            }
            else
            {
                RadioCredit.Checked = true;
            }
            // Four-digit (first-level) records keep both code and name read-only.
            if (a.cNum.Length == 4)
            {
                textCnum.Enabled = false;
                textCName.Enabled = false;
            }
            // The stored list looks like ",1,4,". RemoveEmptyEntries drops the blanks from the
            // outer commas, and each ID is matched against GetFAuxiliary to get its caption. A
            // non-numeric entry would make int.Parse throw.
            if (!string.IsNullOrEmpty(a.Auxiliary))
            {
                this.comboBoxAux.Checked = true;
                IList<utAuxiliary> afAux = AuxiliaryBll.GetFAuxiliary();
                string[] comboAux = a.Auxiliary.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                string[] itemAux = new string[comboAux.Length];
                for (int i = 0; i < comboAux.Length; i++)
                {
                    // An ID with no match leaves null in itemAux, and that null falls to the
                    // default branch below, ticking nothing.
                    utAuxiliary m = afAux.Where(p => p.ID == int.Parse(comboAux[i])).FirstOrDefault();
                    if (m != null)
                    {
                        itemAux[i] = m.dMemo;
                    }
                }
                // Captions are mapped to check boxes by exact text, so the dictionary memos must
                // equal these literals.
                foreach (string str in itemAux)
                {
                    switch (str)
                    {
                        case "教师":
                            checkAuxiTeach.Checked = true;
                            break;
                        case "成员":
                            checkAuxiMember.Checked = true;
                            break;
                        case "职员":
                            checkAuxiStaff.Checked = true;
                            break;
                        case "部门":
                            checkAuxiDepart.Checked = true;
                            break;
                        case "客户":
                            checkAuxiCustomer.Checked = true;
                            break;
                        case "供应商":
                            checkAuxiSupplier.Checked = true;
                            break;
                        case "项目":
                            checkAuxiProject.Checked = true;
                            break;
                        default:
                            break;
                    }
                }
            }
            // Only isNumAuxi equal to 1 ticks quantity accounting; any other value unticks it.
            checkBoxNumber.Checked = a.isNumAuxi == 1 ? true : false; 
        }
        /// <summary>
        /// 科目添加
        /// </summary>
        public void frmAddCourse_Load(object sender, System.EventArgs e)
        {
            // The auxiliary combo is built as 无 at index 0, then each category memo, then the
            // 新增辅助类别 entry last. Other code relies on this order: index 0 means none and the last
            // index means add.
            IList<utAuxiliary> mList = AuxiliaryBll.GetAuxiMemo();
            comboSubjectAux.Properties.Items.Clear();
            comboSubjectAux.Properties.Items.Add("无");
            comboSubjectAux.SelectedIndex = 0;
            foreach (utAuxiliary objTable in mList)
            {
                comboSubjectAux.Properties.Items.Add(objTable.dMemo);
            }
            ComboBoxItem comboAdd = new ComboBoxItem("新增辅助类别");
            comboSubjectAux.Properties.Items.Add(comboAdd);
            iCombIndex = comboSubjectAux.Properties.Items.Count;
            // Types and the default direction are filled before the mode branches, so the values
            // loaded for an edit overwrite these defaults.
            ConbCourseType(iCtype);
            // Edit needs both a model and mode 2. The save button caption changes so the same
            // handler reads as save.
            if (editModel != null && mode == 2)// 编辑
            {
                saveBut.Text = "保存(&S)";
                getCueeModel(editModel);
            }
            else if (mode == 3) // 科目明细的时候
            {
                this.Text = "新增明细科目";
                textCnum.Focus();
                foreach (KeyValuePair<string, string> j in cNumcNamelist)
                {
                    if (j.Key == mNum)
                    {
                        comboParent.Text = j.Key + "  " + j.Value;
                    }
                }
                getSubjectLevel();
            }
            // Outside edit mode there are no children to update, so the propagate box is hidden
            // and the panel shrunk to 70.
            if (mode != 2)
            {
                checkBoxAux.Visible = false;
                panle.Size = new System.Drawing.Size(254, 70);
            }
            // The caret goes to the end of any proposed code. Focus is requested again after Show
            // because focus only lands once the form is visible.
            textCnum.Select(textCnum.Text.Length, 0);
            textCnum.Focus();
            Show();
            textCnum.Focus();
        }

        /// <summary>
        /// 显示科目类型
        /// </summary>
        private void ConbCourseType(int i)
        {
            // Loads the subject types for the given category. The first becomes the displayed text
            // and every one becomes a selectable item.
            l_Bln = true;
            IList<utDictionary> mList = CourseBll.GetCourseType(i, "",0);
            foreach (utDictionary objTable in mList)
            {
                if (l_Bln)
                {
                    l_Bln = false;
                    comboSubjectType.Text = objTable.dMemo;
                }
                comboSubjectType.Properties.Items.Add(objTable.dMemo);
            }
            // 是否借方或贷方
            if (subToGo == "借")
            {
                RadioDebit.Checked = true;
            }
            else
            {
                RadioCredit.Checked = true;
            }
            // ------ 判断自动赋值
            IList<utCourse> mClist = CourseBll.GetLikeCourse(i, mNum);
            if (mClist.Count > 0)
            {
                foreach (utCourse a in mClist.Where(p => p.cNum == mNum))
                {
                    if (!string.IsNullOrEmpty(a.Auxiliary))
                    {
                        this.comboBoxAux.Checked = true;
                        IList<utAuxiliary> aList = Bean.Class.Bll.AuxiliaryBll.GetFAuxiliary();
                        string[] a1 = mySubject.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string str in a1)
                        {
                            switch (str)
                            {
                                case "教师":
                                    checkAuxiTeach.Checked = true;
                                    break;
                                case "成员":
                                    checkAuxiMember.Checked = true;
                                    break;
                                case "职员":
                                    checkAuxiStaff.Checked = true;
                                    break;
                                case "部门":
                                    checkAuxiDepart.Checked = true;
                                    break;
                                case "客户":
                                    checkAuxiCustomer.Checked = true;
                                    break;
                                case "供应商":
                                    checkAuxiSupplier.Checked = true;
                                    break;
                                case "项目":
                                    checkAuxiProject.Checked = true;
                                    break;
                                default:
                                    break;
                            }
                        }
                        // 显示科目辅助项下拉框内容
                        comboSelectBindAux(a.Auxiliary);
                    }
                    // Quantity accounting follows the matched record: 1 ticks the box, any other
                    // value unticks it.
                    checkBoxNumber.Checked = a.isNumAuxi == 1 ? true : false;
                }
            }
        }

        /// <summary>
        /// 关闭取消操作
        /// </summary>
        private void cancelBtn_Click(object a, System.EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 复选框是否编辑科目辅助项状态 
        /// </summary>
        private void checkBoxAux_CheckedChanged(object a, EventArgs e)
        {
        }
        /// <summary>
        /// 取消数量核算时清空科目单位
        /// </summary>
        private void checkBoxNumber_CheckedChanged(object a, EventArgs e)
        {
            // Unticking quantity accounting clears the unit, so a stale unit is not saved with
            // isNumAuxi unset.
            if (!checkBoxNumber.Checked)
            {
                textUnit.Text = "";
            }
        }
        /// <summary>
        /// 是否选中了“新增辅助类别”项
        /// </summary>
        private bool IsAddAuxSelected()
        {
            // Both the caption and the last position are required, so that a real category that
            // happened to be named 新增辅助类别 elsewhere in the list is not taken for the add entry.
            return comboSubjectAux.SelectedItem.ToString() == "新增辅助类别" && comboSubjectAux.SelectedIndex == iCombIndex - 1;
        }

        /// <summary>
        /// 保存操作
        /// </summary>
        private void saveBut_Click(object a, EventArgs e)
        {
            // Passes 50 for the name and 15 for the unit to PubFuction.AllOK. On failure the field
            // is highlighted and the save stops.
            if (!PubFuction.AllOK(textCName.Text, 50, false))
            {
                PubFuction.SelectXtraCol(textCName);
                return;
            }
            if (!PubFuction.AllOK(textUnit.Text, 15, false))
            {
                PubFuction.SelectXtraCol(textUnit);
                return;
            }
            // Empty code or name stops the save with a message before any database lookup.
            if (textCnum.Text.Trim() == "")
            {
                XtraMessageBox.Show("科目编码不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textCnum.Focus();
                return;
            }
            if (textCName.Text.Trim() == "")
            {
                XtraMessageBox.Show("科目名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textCName.Focus();
                return;
            }
            // The code must be an integer of 4, 6, 8 or 10 digits. Other lengths reach the message
            // at the end of the inner block, and non-integers reach the message at the end of the
            // method.
            if (Validator.IsInteger(textCnum.Text.Trim()))
            {
                if (textCnum.Text.Trim().Length == 4 || textCnum.Text.Trim().Length == 6 || textCnum.Text.Trim().Length == 8 || textCnum.Text.Trim().Length == 10)
                {
                    // For levels 2 to 4 the parent code is the code minus its last two digits,
                    // e.g. 100203 gives 1002. The parent must already exist in this category
                    // before a child can be saved.
                    if (textCnum.Text.Trim().Length == 6 || textCnum.Text.Trim().Length == 8 || textCnum.Text.Trim().Length == 10)
                    {
                        if (textCnum.Text.Trim().Length == 4)
                        {
                            TxtParentId = textCnum.Text.Trim();
                        }
                        if (textCnum.Text.Trim().Length == 6)
                        {
                            TxtParentId = textCnum.Text.Trim().Substring(0, 4);
                        }
                        else if (textCnum.Text.Trim().Length == 8)
                        {
                            TxtParentId = textCnum.Text.Trim().Substring(0, 6);
                        }
                        else if (textCnum.Text.Trim().Length == 10)
                        {
                            TxtParentId = textCnum.Text.Trim().Substring(0, 8);
                        }
                        List<utCourse> msc = CourseBll.GetCourseData(this.TxtParentId, iCtype);
                        if (msc == null || msc.Count == 0)
                        {
                            XtraMessageBox.Show("请先添加上级科目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            textCnum.Focus();
                            return;
                        }
                    }
                    if (textCnum.Text.Trim().Length == 4 || textCnum.Text.Trim().Length == 6 || textCnum.Text.Trim().Length == 8 || textCnum.Text.Trim().Length == 10)
                    {
                      // Two separate checks run, each excluding the record being edited (ID 0 when
                      // adding). First the code alone must be unused; then the code-and-name pair
                      // is checked, and a match reports a name conflict.
                      var flaggg=  CourseBll.GetCourse(textCnum.Text.Trim(), editModel == null ? 0 : (int)editModel.ID);// 判断科目编码是否已存在
                            if (null!=flaggg)//如果不为空，即存在
                            {
                                XtraMessageBox.Show("科目标识与科目记录冲突!" , "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                textCnum.Focus();
                                return;
                            }
                        var flag = CourseBll.GetCourse(textCnum.Text.Trim(), textCName.Text.Trim(), editModel == null ? 0 : (int)editModel.ID);// 判断新增科目是否存在
                        if (flag!= null)// 如果不为空，即存在
                        {
                            XtraMessageBox.Show("科目名称冲突，科目名称已存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            textCnum.Focus();
                            return; 
                        }
                        // The selected type caption is looked up for its ID. If nothing matches,
                        // mType stays null.
                        string on = comboSubjectType.SelectedItem.ToString();
                        IList<utDictionary> mltemp = CourseBll.GetCourseType(this.iCtype, on, 0);// 获取科目类型信息
                        Bean.Class.Model.utCourse sc = new Bean.Class.Model.utCourse();
                        sc.cNum = textCnum.Text.Trim();
                        sc.cName = textCName.Text.Trim();
                        sc.mType = (mltemp.Count == 0) ? null : new long?(mltemp[0].ID);
                        // Type IDs 5 and 3 are stored as 13 and 11 respectively; other IDs are
                        // stored unchanged.
                        if (sc.mType == 5L && sc.mType != null)
                        {
                            sc.mType = new long?(13L);
                        }
                        if (sc.mType == 3L && sc.mType != null)
                        {
                            sc.mType = new long?(11L);
                        }
                        // Level from code length: 4 gives 1, 6 gives 2, 8 gives 3, and 10 gives 4.
                        sc.cLevel = (textCnum.Text.Trim().Length == 4) ? 1 : ((textCnum.Text.Trim().Length == 6) ? 2 : ((textCnum.Text.Trim().Length == 8) ? 3 : 4));
                        sc.toGo = RadioDebit.Checked ? "借" : "贷";
                        // The auxiliary list is built in a fixed order: teacher, supplier,
                        // customer, department, staff, member, project, then the category combo.
                        // Each ticked box adds "," plus its code. The check boxes' Text is used as
                        // the key, so the captions must match Put_ASS_TYPE's cases.
                        sc.Auxiliary = "";
                        if (checkAuxiTeach.Checked)
                        {
                            sc.Auxiliary = sc.Auxiliary + "," + Put_ASS_TYPE(checkAuxiTeach.Text);
                        }
                        if (checkAuxiSupplier.Checked)
                        {
                            sc.Auxiliary = sc.Auxiliary + "," + Put_ASS_TYPE(checkAuxiSupplier.Text);
                        }
                        if (checkAuxiCustomer.Checked)
                        {
                            sc.Auxiliary = sc.Auxiliary + "," + Put_ASS_TYPE(checkAuxiCustomer.Text);
                        }
                        if (checkAuxiDepart.Checked)
                        {
                            sc.Auxiliary = sc.Auxiliary + "," + Put_ASS_TYPE(checkAuxiDepart.Text);
                        }
                        if (checkAuxiStaff.Checked)
                        {
                            sc.Auxiliary = sc.Auxiliary + "," + Put_ASS_TYPE(checkAuxiStaff.Text);
                        }
                        if (checkAuxiMember.Checked)
                        {
                            sc.Auxiliary = sc.Auxiliary + "," + Put_ASS_TYPE(checkAuxiMember.Text);
                        }
                        if (checkAuxiProject.Checked )
                        {
                            sc.Auxiliary = sc.Auxiliary + "," + Put_ASS_TYPE(checkAuxiProject.Text);
                        }
                        // The category combo adds its ID only when something other than 无 (index
                        // 0) and other than the add entry is selected.
                        if (comboSubjectAux.SelectedIndex != 0 && !IsAddAuxSelected())
                        {
                            sc.Auxiliary = sc.Auxiliary + "," + GetLotType((string)comboSubjectAux.SelectedItem);
                        }
                        // A trailing comma closes a non-empty list, e.g. ",1,4" becomes ",1,4,",
                        // the form comboSelectBindAux searches with ",ID,". With nothing ticked
                        // the field stays empty.
                        if (!string.IsNullOrWhiteSpace(sc.Auxiliary))
                        {
                            sc.Auxiliary = sc.Auxiliary + ",";
                        }
                        // isNumAuxi is set only when ticked; otherwise it keeps the model's
                        // default.
                        if (checkBoxNumber.Checked)
                        {
                            sc.isNumAuxi = 1;
                        }
                        sc.nUnit = textUnit.Text;
                        sc.status = new long?(0L);
                        // Adding: first-level codes are refused. If the parent (code minus two
                        // digits) is used and GetLikeSumCourse returns exactly one record, the
                        // user is asked whether to keep its settings.
                        if (editModel == null)
                        {
                            if (sc.cLevel == 1)
                            {
                                XtraMessageBox.Show("不能添加一级科目！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                textCnum.Focus();
                                return;
                            }
                            else if ((sc.cLevel > 1) && (CourseBll.IsUsedCourse(sc.cNum.Substring(0, sc.cNum.Length - 2))))
                            {
                                IList<utCourse> ListSum = CourseBll.GetLikeSumCourse(iCtype, sc.cNum.Substring(0, sc.cNum.Length - 2));
                                if (ListSum.Count == 1)
                                {
                                    // Yes copies the parent's auxiliary, quantity, opening and
                                    // accumulated amounts into the new child. It then moves
                                    // voucher entries and fixed-asset references from the parent
                                    // code to the child code, e.g. 1002 to 100201. No cancels the
                                    // whole save.
                                    if (XtraMessageBox.Show("使用原有的科目设置吗？", "问题", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                    {
                                        sc.isNumAuxi = ListSum[0].isNumAuxi;
                                        sc.nUnit = ListSum[0].nUnit;
                                        sc.Auxiliary = ListSum[0].Auxiliary;

                                        sc.BaginAuxiliary = ListSum[0].BaginAuxiliary;
                                        sc.BaginAuxiliaryMoney = ListSum[0].BaginAuxiliaryMoney;
                                        sc.BaginNumAuxi = ListSum[0].BaginNumAuxi;
                                        sc.startAmount = ListSum[0].startAmount;
                                        sc.balance = ListSum[0].balance;
                                        sc.creditAccmu = ListSum[0].creditAccmu;
                                        sc.creditAccmuAmount = ListSum[0].creditAccmuAmount;
                                        sc.debitAccmu = ListSum[0].debitAccmu;
                                        sc.debitAccmuAmount = ListSum[0].debitAccmuAmount;
                                        // 修改有使用过的科目分录数据（通过科目编码）
                                        CourseBll.UpdateVoucherCourse(sc.cNum);
                                        BllFixedAsset.UpdateCourse(sc.cNum.Substring(0, sc.cNum.Length - 2), sc.cNum);
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                            }
                            // Runs for every accepted add, whether or not the parent's settings
                            // were copied.
                            CourseBll.SaveCourse(sc);
                        }
                        else
                        {
                            // Updating is refused for these ten specific codes, with the same
                            // message used for first-level codes.
                            if (sc.cNum == "1001" || sc.cNum == "1002" || sc.cNum == "1012" || sc.cNum == "1122" || sc.cNum == "1221" ||
                                sc.cNum == "2202" || sc.cNum == "2181" || sc.cNum == "6403" || sc.cNum == "6404" || sc.cNum == "6405")
                            {
                               
                                XtraMessageBox.Show("不能添加一级科目！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                textCnum.Focus();
                              
                                return;
                            }
                            // The record is updated by mNum, the code the form was opened with,
                            // and the new values come from sc.
                            CourseBll.UpdateCourse(sc, mNum);
                        }
                        // When the propagate box is ticked, the same auxiliary list is rebuilt and
                        // written to every child of mNum. Each child gets the list plus a trailing
                        // comma, or an empty string when nothing is selected.
                        if (checkBoxAux.Checked)
                        {
                            #region 修改下级科目辅助项
                            string str = "";
                            if (checkAuxiTeach.Checked)
                            {
                                str = str + "," + Put_ASS_TYPE(checkAuxiTeach.Text);
                            }
                            if (checkAuxiSupplier.Checked)
                            {
                                str = str + "," + Put_ASS_TYPE(checkAuxiSupplier.Text);
                            }
                            if (checkAuxiCustomer.Checked)
                            {
                                str = str + "," + Put_ASS_TYPE(checkAuxiCustomer.Text);
                            }
                            if (checkAuxiDepart.Checked)
                            {
                                str = str + "," + Put_ASS_TYPE(checkAuxiDepart.Text);
                            }
                            if (checkAuxiStaff.Checked)
                            {
                                str = str + "," + Put_ASS_TYPE(checkAuxiStaff.Text);
                            }
                            if (checkAuxiMember.Checked)
                            {
                                str = str + "," + Put_ASS_TYPE(checkAuxiMember.Text);
                            }
                            if (checkAuxiProject.Checked)
                            {
                                str = str + "," + Put_ASS_TYPE(checkAuxiProject.Text);
                            }
                            if (comboSubjectAux.SelectedIndex != 0
                                && !IsAddAuxSelected())
                            {
                                str = str + "," + GetLotType((string)comboSubjectAux.SelectedItem);
                            }
                            IList<utCourse> listChild = CourseBll.GetChildrenCourse(mNum);
                            for (int k = 0; k < listChild.Count; k++)
                            {
                                listChild[k].Auxiliary = string.IsNullOrWhiteSpace(str) ? "" : str + ",";
                                CourseBll.UpdateCourse(listChild[k], listChild[k].cNum);
                            }
                            #endregion
                        }
                        // Setting the form's DialogResult to OK tells a modal caller that the save
                        // succeeded, and closes the form once this handler returns.
                        this.DialogResult = DialogResult.OK;
                        // The log entry records an add or a modify, depending on whether an
                        // existing record was being edited.
                        if (editModel == null)
                        {
                            OperateLogBll.CallOperateLog("科目设置", "添加科目", "添加了科目");
                        }
                        else
                        {
                            OperateLogBll.CallOperateLog("科目设置", "修改科目", "修改了科目");
                        }
                        XtraMessageBox.Show("数据保存成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Reached when the code is an integer but not 4, 6, 8 or 10 digits long.
                    XtraMessageBox.Show("无此科目,请重新输入编码!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    textCnum.Focus();
                    return;
                }
            }
            // Reached when the code is not an integer.
            XtraMessageBox.Show("无此科目,请重新输入编码!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            textCnum.Focus();
        }
        /// <summary>
        /// 科目辅助项
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        private string Put_ASS_TYPE(string a)
        {
            // Turns a check box caption into the code written into the auxiliary list. 项目 is
            // resolved through GetLotType. Unknown captions return "", which still adds an empty
            // segment between commas.
            switch (a)
            {
                case "教师":
                    return "1";
                case "成员":
                    return "2";
                case "职员":
                    return "3";
                case "部门":
                    return "4";
                case "客户":
                    return "1";
                case "供应商":
                    return "2";
                case "项目":
                    return GetLotType("项目");
                default:
                    return "";
            }
        }
        /// <summary>
        /// 根据辅助项名称获取辅助项编号
        /// </summary>
        /// <param name="a"></param>
        private string GetLotType(string a)
        {
            // Returns the ID of the first category with this name; at least one match is required,
            // since element 0 is read unconditionally.
            IList<utAuxiliary> list = Bean.Class.Bll.AuxiliaryBll.GetAuxiliaryType(a);
            return list[0].ID.ToString();
        }
        /// <summary> 
        /// 输入编码与科目类型和科目代码关联
        /// </summary>
        /// <param name="a"></param>
        /// <param name="e"></param>
        private void textCnum_KeyDown(Object a, KeyEventArgs e)
        {
            // In child mode with a model whose code is 6, 8 or 10 digits, Delete (46) or Backspace
            // (8) can make the code box read-only when the text matches a prefix of the parent
            // shown. Any other key makes it editable again.
            if (editModel != null && mode == 3)
            {
                if (editModel.cNum.Length == 6 || editModel.cNum.Length == 8 || editModel.cNum.Length == 10)
                {
                    if (e.KeyValue == 46 || e.KeyValue == 8)
                    {
                        if (textCnum.Text.Trim() == comboParent.Text.Trim().Substring(0, 4) && textCnum.Text.Trim().Length == 6)
                        {
                            textCnum.ReadOnly = true;
                        }
                        else if (textCnum.Text.Trim() == comboParent.Text.Trim().Substring(0, 6) && textCnum.Text.Trim().Length == 8)
                        {
                            textCnum.ReadOnly = true;
                        }
                        else if (textCnum.Text.Trim() == comboParent.Text.Trim().Substring(0, 6) && textCnum.Text.Trim().Length == 10)
                        {
                            textCnum.ReadOnly = true;
                        }
                    }
                    else
                    {
                        textCnum.ReadOnly = false;
                    }
                }
                else
                {
                    textCnum.ReadOnly = false;
                }
            }
            // Enter triggers the save, with the same validation as the button.
            if (e.KeyCode == Keys.Return) { saveBut_Click(a, e); }
        }
        /// <summary>
        /// 选择输入框任意位置获得光标
        /// </summary>
        /// <param name="a"></param>
        /// <param name="e"></param>
        private void textCnum_MouseDoubleClick(Object a, MouseEventArgs e)
        {
            // A left double-click selects the two characters from index 6, the fourth two-digit
            // segment. Example: in 10020301 it selects "01".
            if (e.Button == MouseButtons.Left)
            {
                textCnum.SelectionStart = 6;
                textCnum.SelectionLength = 2;
                textCnum.ScrollToCaret();
            }
        }
        /// <summary>
        /// 光标离开获得事件
        /// </summary>
        private void textCnum_Leave(Object a, EventArgs e)
        {
            string TxtCnum = "";
            // Runs only when adding. A 4-digit code that matches exactly one record in the
            // category marks the entry as first-level and enables type and direction.
            if (editModel == null)
            {
                if (textCnum.Text.Trim().Length == 4)
                {
                    TxtCnum = textCnum.Text.Trim();
                    IList<utCourse> list = CourseBll.GetCourseQuery(iCtype, TxtCnum);
                    if (list.Count == 1 && (list.Count != 0) && (list != null))
                    {
                        comboParent.Text = "一级科目";
                        comboSubjectType.Enabled = true;
                        RadioCredit.Enabled = true;
                        RadioDebit.Enabled = true;
                        return;
                    }
                }
                else if (textCnum.Text.Trim().Length == 6)
                {
                    // For longer codes the parent prefix is used instead, e.g. 10020301 looks up
                    // 100203.
                    TxtCnum = textCnum.Text.Trim().Substring(0, 4);
                }
                else if (textCnum.Text.Trim().Length == 8)
                {
                    TxtCnum = textCnum.Text.Trim().Substring(0, 6);
                }
                else if (textCnum.Text.Trim().Length == 10)
                {
                    TxtCnum = textCnum.Text.Trim().Substring(0, 8);
                }
                if (TxtCnum != "")
                {
                    // If the parent exists, its type must be in this form's type list. A match
                    // selects that type and GetCueeModel copies the parent display and direction;
                    // a mismatch only shows a message.
                    utCourse sc = CourseBll.GetCourse(TxtCnum, 0);
                    if (sc != null)
                    {
                        string sType = CourseBll.GetDicType((sc.mType != null) ? (long)sc.mType : 0L).dMemo;
                        if (comboSubjectType.Properties.Items.Contains(sType))
                        {
                            comboSubjectType.SelectedItem = sType;
                            GetCueeModel(sc);
                            return;
                        }
                        XtraMessageBox.Show("科目类型不匹配！");//弹出错误对话框。
                        return;
                    }
                    // No parent was found, so the entry is shown as first-level and type and
                    // direction become editable.
                    comboParent.Text = "一级科目";//没有上级科目则显示一级科目
                    comboSubjectType.Enabled = true;
                    RadioCredit.Enabled = true;
                    RadioDebit.Enabled = true;
                }
            }
        }
        /// <summary>
        /// 判断查找科目是那个级次
        /// </summary>
        /// <param name="a"></param>
        private void GetCueeModel(utCourse a)
        {
            // The branch follows the length of the typed code, while the prefix comes from a.cNum.
            // Example: typing 100203 with a = the 1002 record takes a.cNum.Substring(0, 4) = 1002
            // as the parent.
            if (textCnum.Text.Trim().Length == 6)
            {
                this.mList = CourseBll.GetCourseQuery(this.iCtype, a.cNum.Substring(0, 4));
                comboParent.Text = this.mList[0].cNum + " " + this.mList[0].cName;
            }
            else if (textCnum.Text.Trim().Length == 8)
            {
                this.mList = CourseBll.GetCourseQuery(this.iCtype, a.cNum.Substring(0, 6));
                comboParent.Text = this.mList[0].cNum + " " + this.mList[0].cName;
            }
            else if (textCnum.Text.Trim().Length == 10)
            {
                this.mList = CourseBll.GetCourseQuery(this.iCtype, a.cNum.Substring(0, 8));
                comboParent.Text = this.mList[0].cNum + " " + this.mList[0].cName;
            }
            // A child inherits its parent's type, so the type combo is locked; the direction is
            // copied from the parent.
            comboSubjectType.Enabled = false;
            if (a.toGo == "借")
            {
                RadioDebit.Checked = true;
            }
            else
            {
                RadioCredit.Checked = true;
            }
        }

        /// <summary>
        /// 获得科目编码
        /// </summary>
        private void getSubjectLevel()
        {
            // Proposes a child code only while mNum is shorter than 10 digits. Existing child
            // codes are collected and suffixes 01 to 99 are tried, taking the first that is
            // missing. Example: parent 1002 with children 100201 and 100202 gets 100203.
            if (mNum.Length < 10)//长度小于10
            {
                IList<utCourse> c1List = CourseBll.GetNextLevelCourse(mNum);//获取下级科目
                if (c1List.Count > 0)//不为空
                {
                    object[] c1Item = new object[c1List.Count];//新定义一个数组
                    for (int i = 0; i < c1List.Count; i++)
                        c1Item[i] = c1List[i].cNum;
                    for (int i = 1; i < 100; i++)//最大循环100遍
                    {
                        if (!c1Item.Contains(mNum + (i < 10 ? ("0" + i) : i.ToString())))//如果不包含
                        {
                            textCnum.Text = mNum + (i < 10 ? ("0" + i) : i.ToString());
                            break;
                        }
                        else if (i == 99)
                        {
                            // When all 99 suffixes are taken, a message is shown and the form is
                            // closed.
                            XtraMessageBox.Show("科目级次出错,科目代码超出最大定义长度!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Close();
                        }
                    }
                }
                else
                {
                    // A parent with no children gets the suffix 01.
                    textCnum.Text = mNum + "01";//默认变为01
                }
            }
            // The parent's type is preselected when it exists in this form's list; otherwise only
            // a mismatch message is shown.
            utCourse a = CourseBll.GetCourse(mNum, 0);//根据编码获取科目信息
            string newType = CourseBll.GetDicType(a.mType != null ? (long)a.mType : 0L).dMemo;//获取科目类型
            if (comboSubjectType.Properties.Items.Contains(newType))
            {
                comboSubjectType.SelectedItem = newType;//选择下拉框类型
                return;
            }
            XtraMessageBox.Show("科目类型不匹配！");//弹出错误对话框。
        }
        /// <summary>
        /// 判断科目辅助项是否是新增选项
        /// </summary>
        private void comboSubjectAux_SelectedValueChanged(object a, EventArgs e)
        {
            // Each selection change first re-binds the captions passed in by the caller, so the
            // combo can be pulled back to a preset category.
            if (mySubject != null && mySubject != "")
            {
                comboSelectBindAux(mySubject);
            }
            if (comboSubjectAux.Text != "无" && !IsAddAuxSelected())
            {
                AddNewColToCourse(comboSubjectAux.Name);
            }
            // Choosing the add entry opens the category dialog modally. On OK the list is rebuilt
            // in the same order as in Load and iCombIndex recomputed. Either way the combo returns
            // to 无, so the add entry never stays selected.
            if (IsAddAuxSelected())
            {
                frmAddType frm = new frmAddType("");
                frm.ShowDialog(this);
                if (frm.DialogResult == DialogResult.OK)
                {
                    IList<utAuxiliary> mList = AuxiliaryBll.GetAuxiMemo();
                    comboSubjectAux.Properties.Items.Clear();
                    comboSubjectAux.Properties.Items.Add("无");
                    comboSubjectAux.SelectedIndex = 0;
                    foreach (utAuxiliary objTable in mList)
                    {
                        comboSubjectAux.Properties.Items.Add(objTable.dMemo);
                    }
                    ComboBoxItem comboAdd = new ComboBoxItem("新增辅助类别");
                    comboSubjectAux.Properties.Items.Add(comboAdd);
                    iCombIndex = comboSubjectAux.Properties.Items.Count;
                }
                comboSubjectAux.EditValue = "无";
            }
        }
        /// <summary>
        /// 判断选择的科目辅助项类型
        /// </summary>
        /// <param name="a"></param>
        /// <param name="e"></param>
        private void subjectAuxi_SelectIndex(object a, EventArgs e)
        {
            // Keeps the selected category caption in mytoGo.
            mytoGo = comboSubjectAux.SelectedItem.ToString();
        }
        //----------------、重构代码----------
        #region "重构代码"
        /// <summary>
        /// 将辅助项字符串绑定到科目辅助项下拉框显示
        /// </summary>
        /// <param name="strAux">格式如：” 1, 3, 4,"</param>
        private void comboSelectBindAux(string strAux)
        {
            // Picks the combo entry whose category ID appears as ",ID," in strAux, skipping 无 and
            // the trailing add entry. Example: ",1,4," selects the category whose ID is 4. If
            // several match, the last one wins. Each item costs one GetLotType lookup.
            for (int i = 0; i < comboSubjectAux.Properties.Items.Count; i++)
            {
                if (comboSubjectAux.Properties.Items[i].ToString() != "无")
                {
                    if (!(comboSubjectAux.Properties.Items[i].ToString() == "新增辅助类别"
                        && i == comboSubjectAux.Properties.Items.Count - 1))
                    {
                        if (strAux.IndexOf("," + GetLotType((string)comboSubjectAux.Properties.Items[i])
                            + ",") >= 0)
                        {
                            comboSubjectAux.Text = comboSubjectAux.Properties.Items[i].ToString();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 选中控件（判断此是否需添加取消事件）
        /// </summary>
        private void preferentialCheckChanged_CheckedChanged(object a, EventArgs e)
        {
            // Each check box handler reacts only when the box becomes ticked, and passes the
            // control's name on.
            if (checkAuxiTeach.Checked)
            {
                AddNewColToCourse(checkAuxiTeach.Name);
            }
        }
        private void studentTypeCheckChanged_CheckedChanged(object a, EventArgs e)
        {
            if (checkAuxiMember.Checked)
            {
                AddNewColToCourse(checkAuxiMember.Name);
            }
        }
        private void adultTypeCheckChanged_CheckedChanged(object a, EventArgs e)
        {
            if (checkAuxiStaff.Checked)
            {
                AddNewColToCourse(checkAuxiStaff.Name);
            }
        }
        private void normalTypeCheckChanged_CheckedChanged(object a, EventArgs e)
        {
            if (checkAuxiDepart.Checked)
            {
                AddNewColToCourse(checkAuxiDepart.Name);
            }
        }
        private void interTypeCheckChanged_CheckedChanged(object a, EventArgs e)
        {
            if (checkAuxiCustomer.Checked)
            {
                AddNewColToCourse(checkAuxiCustomer.Name);
            }
        }
        private void chineseTypeCheckChanged_CheckedChanged(object a, EventArgs e)
        {
            if (checkAuxiSupplier.Checked)
            {
                AddNewColToCourse(checkAuxiSupplier.Name);
            }
        }
        /// <summary>
        /// 增加新的科目类别
        /// </summary>
        private void AddNewColToCourse(string name)
        {
        }
        /// <summary>
        /// 控制只能输入数字
        /// </summary>
        private void textCode_KeyPress(Object a, KeyPressEventArgs e)
        {
            try
            {
                // Lets through only the digits 0 to 9 (codes 48 to 57) and Backspace (8). Any
                // other key is marked handled so it is not typed.
                int iCode = e.KeyChar;
                if ((iCode >= 48 && iCode <= 57) || iCode == 8)
                    return;
                else
                    e.Handled = true;
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// 按下Esc键关闭窗体
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form on a plain or system key-down message. Returning false lets
            // every key continue through normal processing.
            const int WM_KEYDOWN = 0x100;
            const int WM_SYSKEYDOWN = 0x104;
            if ((msg.Msg == WM_KEYDOWN) || (msg.Msg == WM_SYSKEYDOWN))
            {
                switch (keyData)
                {
                    case Keys.Escape:
                        Close();
                        break;
                    default:
                        break;
                }
            }
            return false;
        }
        /// <summary>
        /// 接收键盘按键事件
        /// </summary>
        private void FUC_KeyDown(Object a, KeyEventArgs e)
        {
            // Enter from any control wired to this handler runs the same save path.
            if (e.KeyCode == Keys.Return) { saveBut_Click(a, e); }
        }

        private void textCnum_EditValueChanging(object sender, ChangingEventArgs e)
        {

        }

        private void textCnum_EditValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 释放资源操作
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization; the base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #endregion
    }
}
