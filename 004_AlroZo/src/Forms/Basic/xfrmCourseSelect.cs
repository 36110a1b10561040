/*
 * Lets the user pick one course from a tree split into six course types, and lets them add, edit
 * or delete courses in that tree. The type buttons share one click handler that re-highlights them
 * and reloads the tree through RefreshTreeList, keyed by the button's Tag. A pick by the Select
 * button or a double-click copies the code, name and two auxiliary fields of the first selected
 * node into public fields and closes with DialogResult.OK, so callers read those fields after
 * ShowDialog returns. Setting cID to something other than "NULL" before the form loads narrows the
 * tree to that ID and hides the other type choices.
 */
using Bean.Class.Bll;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 核算维度选择界面
    /// </summary>
    public partial class xfrmCourseSelect : Bean.Windows.Controls.SkinMain
    {
        /// <summary>
        /// 选中的科目ID
        /// </summary>
        public string strCourseID;
        /// <summary>
        /// 选中的科目名称
        /// </summary>
        public string strCourseName;
        /// <summary>
        /// 选中的辅助核算
        /// </summary>
        public string strAuxiliary;
        /// <summary>
        /// Starts as "NULL" and is overwritten from the isNumAuxi column when a course is picked.
        /// </summary>
        public string strIsNumAuxi;
        /// <summary>
        /// 传入的科目ID
        /// </summary>
        public string cID = "";
        /// <summary>
        /// 当前所在科目类型
        /// </summary>
        private string _strCourseTypeID = string.Empty;
        /// <summary>
        /// 当前科目类型名
        /// </summary>
        private string _strCourseTypeName = string.Empty;
        /// <summary>
        /// BllVoucher对象
        /// </summary>
        private BllVoucher _bllVoucher = new BllVoucher();
        /// <summary>
        /// 标记是否可多选
        /// </summary>
        public bool enableSelectAll = false;
        /// <summary>
        /// 按钮Hashtable
        /// </summary>
        private Hashtable hashtable = new Hashtable();
        /// <summary>
        /// 科目类型按钮颜色
        /// </summary>
        private Color btnBackColor = Bean.Windows.Controls.Common.BeanButtonTheme.BackColor;
        /// <summary>
        /// 科目类型按钮边框色
        /// </summary>
        private Color btnBorderColor = Bean.Windows.Controls.Common.BeanButtonTheme.BorderColor;
        /// <summary>
        /// 鼠标mouseOver颜色
        /// </summary>
        private Color btnMouseOverColor = Bean.Windows.Controls.Common.BeanButtonTheme.MouseOverColor;

        /// <summary>
        /// 构造函数
        /// </summary>
        public xfrmCourseSelect()
        {
            // The designer must run first so the six type buttons exist before they are put into
            // the hashtable.
            InitializeComponent();
            this.strCourseID = "";
            this.strCourseName = "";
            this.strAuxiliary = "";
            // "NULL" is a sentinel string: Load and RefreshTreeList compare cID against it to
            // decide whether to filter by a passed-in ID.
            this.strIsNumAuxi = "NULL";
            this.cID = "NULL";
            // This wait dialog is closed at the end of frmCourseSelect_Load, so the two calls
            // bracket construction and the first tree load.
            Bean.Windows.Controls.LoadingWait.CreateWaitDialog();
            // Keys 0 to 5 map to the buttons so the styling loops can reach them by index.
            hashtable.Add(0, btnAssistAccType0);
            hashtable.Add(1, btnAssistAccType1);
            hashtable.Add(2, btnAssistAccType2);
            hashtable.Add(3, btnAssistAccType3);
            hashtable.Add(4, btnAssistAccType4);
            hashtable.Add(5, btnAssistAccType5);
            // Subscribes ChangeColor so the type buttons follow a theme switch while the form is
            // open.
            Bean.Windows.Controls.Common.BeanButtonTheme.ThemeChanged += new Bean.Windows.Controls.Common.BeanButtonTheme.ThemeChangedHandler(ChangeColor);
        }

        /// <summary>
        /// Re-reads the theme colours and restyles all six buttons, filling the one whose hashtable
        /// key equals the parsed current type ID and leaving the rest outlined.
        /// </summary>
        private void ChangeColor()
        {
            this.btnBackColor = Bean.Windows.Controls.Common.BeanButtonTheme.BackColor;
            this.btnBorderColor = Bean.Windows.Controls.Common.BeanButtonTheme.BorderColor;
            this.btnMouseOverColor = Bean.Windows.Controls.Common.BeanButtonTheme.MouseOverColor;
            // Depends on _strCourseTypeID already holding a number, which Load sets from the first
            // button's Tag.
            int index = int.Parse(_strCourseTypeID);
            Bean.Windows.Controls.BeanButtonNew bean = null;
            for (int i = 0; i < 6; i++)
            {
                bean = (Bean.Windows.Controls.BeanButtonNew)hashtable[i];

                // A button other than the current one gets a white background with theme-coloured
                // text; the current one gets the inverse.
                if (index != i)
                {
                    bean.BaseColor = System.Drawing.Color.White;
                    bean.ForeColor = btnBackColor;
                }
                else
                {
                    bean.BaseColor = btnBackColor;
                    bean.ForeColor = System.Drawing.Color.White;
                }
                bean.Boardcolor = this.btnBorderColor;
                bean.FlatAppearance.MouseOverBackColor = this.btnMouseOverColor;
                bean.FlatAppearance.MouseDownBackColor = this.btnMouseOverColor;

            }
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCourseSelect_Load(object sender, EventArgs e)
        {
            Bean.Windows.Controls.BeanButtonNew bean = null;
            // Gives the first button the filled style and the other five the outlined style,
            // matching the type loaded just below.
            for (int i = 0; i < 6; i++)
            {
                bean = (Bean.Windows.Controls.BeanButtonNew)hashtable[i];
                if (i != 0)
                {
                    bean.BaseColor = System.Drawing.Color.White;
                    bean.ForeColor = btnBackColor;
                }
                else
                {
                    bean.BaseColor = btnBackColor;
                    bean.ForeColor = System.Drawing.Color.White;
                }
                bean.Boardcolor = btnBorderColor;
                bean.FlatAppearance.MouseOverBackColor = btnMouseOverColor;
                bean.FlatAppearance.MouseDownBackColor = btnMouseOverColor;
            }
            // Tag "1" is the type ID passed to the data layer; the Text has its "(&1)" mnemonic
            // suffix removed to give a display name for the add dialog's title.
            _strCourseTypeID = btnAssistAccType0.Tag.ToString();
            _strCourseTypeName = btnAssistAccType0.Text.Replace("(&1)", string.Empty);
            RefreshTreeList("1");
            // When a specific ID was passed in, the first type button is disabled and the other
            // five are hidden, so the user stays on type 1.
            if (cID != "NULL")
            {
                btnAssistAccType0.Enabled = false;
                btnAssistAccType1.Visible = false;
                btnAssistAccType2.Visible = false;
                btnAssistAccType3.Visible = false;
                btnAssistAccType4.Visible = false;
                btnAssistAccType5.Visible = false;
            }
            Bean.Windows.Controls.LoadingWait.CloseWaitDialog();
        }

        #region  刷新TreeList
        /// <summary>
        /// 刷新TreeList
        /// </summary>
        /// <param name="strPrintYear"></param>
        private void RefreshTreeList(string strPrintYear)
        {
            // With cNum as key and fNum as parent, rows whose fNum is "-1" become root nodes.
            treeList1.KeyFieldName = "cNum"; // the fields GetCource returns: a course's code and its parent's
            treeList1.ParentFieldName = "fNum";
            treeList1.RootValue = "-1";
            // The parameter is parsed as Int64, so it must be a numeric string such as a button
            // Tag; a non-numeric value throws FormatException.
            treeList1.DataSource = (cID == "NULL") ? _bllVoucher.GetCource(Int64.Parse(strPrintYear)) : _bllVoucher.GetCource(Int64.Parse(strPrintYear), cID);
            treeList1.RefreshDataSource();
        }
        #endregion

        #region  选择
        /// <summary>
        /// 选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Nothing is selected, so the form stays open and the public fields keep their values.
            if (treeList1.Selection.Count == 0)
            {
                return;
            }
            if (!enableSelectAll)
            {
                // In single-select mode only a leaf node is accepted; a node with children shows a
                // message and the form stays open.
                if (treeList1.Selection[0].Nodes.Count > 0)
                {
                    XtraMessageBox.Show("请选择最末级辅助核算");
                    return;
                }
            }
            // Only the first selected node is read, even when enableSelectAll is set.
            strCourseID = treeList1.Selection[0].GetValue(treeListColumn_Code).ToString();
            strCourseName = treeList1.Selection[0].GetValue(treeListColumn_Name).ToString();
            strAuxiliary = treeList1.Selection[0].GetValue(treeListColumn_Auxiliary).ToString();
            strIsNumAuxi = treeList1.Selection[0].GetValue(treeListColumn_IsNumAuxi).ToString();
            // Setting DialogResult closes a modal form and returns OK to the ShowDialog caller.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region 取消
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog with Cancel, leaving the public result fields as they were.
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion

        /// <summary>
        /// Resets all six buttons to the outlined style, fills the clicked one, records its Tag and
        /// Text as the current type, and reloads the tree for that type.
        /// </summary>
        private void SelectClik(object sender, EventArgs e)
        {
            Bean.Windows.Controls.BeanButtonNew bean = null;
            for (int i = 0; i < 6; i++)
            {
                bean = (Bean.Windows.Controls.BeanButtonNew)hashtable[i];
                bean.BaseColor = System.Drawing.Color.White;
                bean.ForeColor = btnBackColor;
                bean.Boardcolor = btnBorderColor;
                bean.FlatAppearance.MouseOverBackColor = btnMouseOverColor;
                bean.FlatAppearance.MouseDownBackColor = btnMouseOverColor;
            }
            
            ((Bean.Windows.Controls.BeanButtonNew)sender).BaseColor = btnBackColor;
            ((Bean.Windows.Controls.BeanButtonNew)sender).ForeColor = System.Drawing.Color.White;
            ((Bean.Windows.Controls.BeanButtonNew)sender).Boardcolor = btnBorderColor;
            ((Bean.Windows.Controls.BeanButtonNew)sender).FlatAppearance.MouseOverBackColor = btnMouseOverColor;
            ((Bean.Windows.Controls.BeanButtonNew)sender).FlatAppearance.MouseDownBackColor = btnMouseOverColor;

            // The Tag string, from "1" to "6", becomes the type ID used by later add, edit and
            // delete calls.
            _strCourseTypeID = ((Bean.Windows.Controls.BeanButtonNew)sender).Tag.ToString();
            _strCourseTypeName = ((Bean.Windows.Controls.BeanButtonNew)sender).Text;
           
            RefreshTreeList(_strCourseTypeID);
        }
        #region TreeList双击
        /// <summary>
        /// TreeList双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList1_DoubleClick(object sender, EventArgs e)
        {
            // Unlike the Select button, double-clicking ignores enableSelectAll and always
            // requires a leaf node.
            if (treeList1.Selection.Count == 0 || treeList1.Selection[0].Nodes.Count > 0)
            {
                return;
            }
            strCourseID = treeList1.Selection[0].GetValue(treeListColumn_Code).ToString();
            strCourseName = treeList1.Selection[0].GetValue(treeListColumn_Name).ToString();
            strAuxiliary = treeList1.Selection[0].GetValue(treeListColumn_Auxiliary).ToString();
            strIsNumAuxi = treeList1.Selection[0].GetValue(treeListColumn_IsNumAuxi).ToString();
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The add dialog is opened for the current type with an empty second argument.
            frmAddCourse frmAdd = new frmAddCourse(Int32.Parse(_strCourseTypeID), "");
            frmAdd.Text = "添加" + _strCourseTypeName + "科目";
            frmAdd.ShowDialog(this);
            // The tree is reloaded whatever the add dialog returned.
            RefreshTreeList(_strCourseTypeID);
        }

        #region  修改科目
        /// <summary>
        /// 修改科目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Editing needs a selected node whose Selected flag is still set; otherwise an
            // information box is shown.
            if (treeList1.Selection == null || treeList1.Selection.Count == 0 || treeList1.Selection[0].Selected == false)
            {
                XtraMessageBox.Show("请选择要修改科目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string strCourseID = treeList1.Selection[0].GetValue(treeListColumn_Code).ToString();
            // Loads the full course record by its code so the edit dialog opens already filled in.
            Class.Model.utCourse model = CourseBll.GetCourse(strCourseID, 0);
            frmAddCourse frmAdd = new frmAddCourse(Int32.Parse(_strCourseTypeID), model, 2, true, strCourseID, null, "", "");
            frmAdd.ShowDialog(this);
            if (frmAdd.DialogResult == DialogResult.OK)
            {
                // The focused node's Id is saved before the reload, then used to focus the node
                // with that Id in the rebuilt tree.
                int focusNodeId = treeList1.FocusedNode.Id;
                RefreshTreeList(_strCourseTypeID);
                treeList1.FocusedNode = treeList1.FindNodeByID(focusNodeId);
            }
        }
        #endregion

        #region  删除科目
        /// <summary>
        /// 删除科目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (treeList1.Selection == null || treeList1.Selection.Count == 0 || treeList1.Selection[0].Selected == false)
            {
                XtraMessageBox.Show("请选择要删除科目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Deletion goes ahead only if the user answers Yes.
            if (XtraMessageBox.Show("真的要删除该科目吗", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
            {
                return;
            }
            string strCourseID = treeList1.Selection[0].GetValue(treeListColumn_Code).ToString();
            // A course whose code returns more than one match here is treated as having
            // sub-courses and is not deleted.
            System.Collections.Generic.IList<Class.Model.utCourse> lstModel = CourseBll.GetLikeSumCourse(Int32.Parse(_strCourseTypeID), strCourseID);
            if (lstModel.Count > 1)
            {
                XtraMessageBox.Show("该科目存在下级科目,不能删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A course that IsUsedCourse reports as used is also kept.
            if (CourseBll.IsUsedCourse(strCourseID))
            {
                XtraMessageBox.Show("该科目使用过,不可再删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only after both checks pass is the delete call made, followed by an operation-log
            // entry, a success message and a tree reload.
            CourseBll.DeleteCourseStatus(strCourseID, Int32.Parse(_strCourseTypeID), -1);
            OperateLogBll.CallOperateLog("", "菜单 ", "删除辅助核算");
            XtraMessageBox.Show("删除成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            RefreshTreeList(_strCourseTypeID);
        }
        #endregion
    }
}
