/*
 * Shows the account subjects of one of six categories in a grid and lets the user add, add a
 * child, edit, delete, toggle status and export them. The six category buttons sit in htBtn under
 * keys 0 to 5. Clicking one restyles all six, stores it as ActiveButton, turns its Text into the
 * cType number through SwichType, and rebuilds the grid with InitGrid. The add, edit and delete
 * paths reload through InitGrid or jumppanel afterwards. The cNum field carries the code of the
 * focused row from the focus and click handlers into the edit and delete calls. Add, edit,
 * add-child, delete and export first check one digit of SavedData.UserPower unless the user is
 * admin.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;
using Bean.Class.Model.BeanBody;
using Bean.Windows.Controls;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 科目管理
    /// </summary>
    public partial class frmCourse : XtraForm
    {
        /// <summary>
        /// Category number from 1 to 6 chosen through SwichType. It stays 0 until the form loads.
        /// UpdateButtonColor compares it with htBtn key plus one to find the highlighted button.
        /// </summary>
        private int cType; //科目类别
        /// <summary>
        /// Account code of the row the user last focused or clicked, or of the parent in add-child.
        /// The edit handler passes it to CourseBll.GetLikeCourse and IsCourseCanEdit2.
        /// </summary>
        private string cNum; //科目编码

        /// <summary>
        /// Category button whose Text was last turned into cType. Add and delete pass it to
        /// jumppanel to reload the same category.
        /// </summary>
        private Bean.Windows.Controls.BeanButtonNew ActiveButton; //当前选择的按钮

        /// <summary>
        /// Keys 0 to 5 map to btnZC, btnFZ, btnGT, btnQY, btnSY and btnCB. Key i matches category
        /// i+1 in SwichType, so this order must match that mapping.
        /// </summary>
        private Hashtable htBtn = new Hashtable(); //按钮集合
        /// <summary>
        /// Theme colours are cached here because the three button-styling loops read them, and
        /// UpdateButtonColor refreshes them on a theme change.
        /// </summary>
        private Color ButtonColor = Bean.Windows.Controls.Common.BeanButtonTheme.BackColor;
        private Color BoardColor = Bean.Windows.Controls.Common.BeanButtonTheme.BorderColor;
        private Color MouseOverBackColor = Bean.Windows.Controls.Common.BeanButtonTheme.MouseOverColor;

        ///// <summary>
        ///// 构造方法
        ///// </summary>
        public frmCourse()
        {
            // InitializeComponent must run first, because htBtn stores the button instances it
            // creates.
            InitializeComponent();
            cNum = string.Empty;
            htBtn.Add(0, btnZC);
            htBtn.Add(1, btnFZ);
            htBtn.Add(2, btnGT);
            htBtn.Add(3, btnQY);
            htBtn.Add(4, btnSY);
            htBtn.Add(5, btnCB);
            // The handler is subscribed on the static ThemeChanged event. Every open form
            // therefore restyles its buttons when the theme changes.
            Bean.Windows.Controls.Common.BeanButtonTheme.ThemeChanged +=
                new Bean.Windows.Controls.Common.BeanButtonTheme.ThemeChangedHandler(UpdateButtonColor);
        }

        /// <summary>
        /// Re-reads the theme colours and restyles all six buttons. The button whose key plus one
        /// equals cType gets the filled look: theme back colour with white text. The others get
        /// white with theme-coloured text. For example, cType 3 fills key 2, which is btnGT.
        /// </summary>
        private void UpdateButtonColor()
        {
            ButtonColor = Bean.Windows.Controls.Common.BeanButtonTheme.BackColor;
            BoardColor = Bean.Windows.Controls.Common.BeanButtonTheme.BorderColor;
            MouseOverBackColor = Bean.Windows.Controls.Common.BeanButtonTheme.MouseOverColor;
            Bean.Windows.Controls.BeanButtonNew btn = null;
            // The loop bound 6 must equal the number of entries in htBtn, or the cast of a missing
            // key fails.
            for (int i = 0; i < 6; i++)
            {
                btn = (Bean.Windows.Controls.BeanButtonNew)htBtn[i];
                if (cType == i + 1)
                {
                    btn.BaseColor = ButtonColor;
                    btn.ForeColor = Color.White;
                }
                else
                {
                    btn.BaseColor = Color.White;
                    btn.ForeColor = ButtonColor;
                }
                btn.Boardcolor = BoardColor;
                btn.FlatAppearance.MouseOverBackColor = MouseOverBackColor;
                btn.FlatAppearance.MouseDownBackColor = MouseOverBackColor;
            }
        }

        /// <summary>
        /// 窗体加载
        /// 初始化面板1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCourse_Load(object sender, EventArgs e)
        {
            // Gives key 0 (btnZC) the filled look and the rest the outline look, so the first view
            // always opens on category 1.
            Bean.Windows.Controls.BeanButtonNew btn = null;
            for (int i = 0; i < 6; i++)
            {
                btn = (Bean.Windows.Controls.BeanButtonNew)htBtn[i];
                if(i==0)
                { 
                    btn.BaseColor = ButtonColor; 
                    btn.ForeColor = Color.White;
                }
                else
                {
                    btn.BaseColor = Color.White;
                    btn.ForeColor = ButtonColor;
                }
                btn.Boardcolor = BoardColor;
                btn.FlatAppearance.MouseOverBackColor = MouseOverBackColor;
                btn.FlatAppearance.MouseDownBackColor = MouseOverBackColor;
            }

            // ActiveButton must be set before InitGridData, which reads its Text to choose cType.
            this.ActiveButton = btnZC;
            InitGridData();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitGridData()
        {
            // The wait dialog is closed in finally, so it goes away even when the query throws.
            LoadingWait.CreateWaitDialog();
            try
            { 
                this.LVWData.OptionsCustomization.AllowColumnMoving = false;
                // Turns the button Text, such as "zcBtn", into cType (here 1) before InitGrid
                // queries with it.
                SwichType(this.ActiveButton.Text, ref cType);
                InitGrid();
                OperateLogBll.CallOperateLog("科目管理", "窗体加载", "科目管理");
            }
            catch (Exception err)
            {
                // Shows the inner exception message when one exists, since it holds the underlying
                // cause.
                if (err.InnerException != null)
                {
                    XtraMessageBox.Show("初始化数据出现异常,原因:" + err.InnerException.Message);
                }
                else
                {
                    XtraMessageBox.Show("初始化数据出现异常,原因:" + err.Message);
                }
            }
            finally
            {
                LoadingWait.CloseWaitDialog();
            }
        }

        /// <summary>
        /// 初始化Grid
        /// </summary>
        private void InitGrid()
        {
            // Loads every course of the current category with an empty second argument. It then
            // projects each one into the display model that the grid columns bind to by field
            // name.
            List<utCourse> course = CourseBll.GetCourseQuery(cType, "").ToList();
            // mTypeText makes one GetDicType lookup for each row that has a type. statusText reads
            // "启用" only when status is 0; a null status or any other value shows "停用".
            // isNumAuxiText is "是" only for 1.
            List<CourseModel> data = course.Select(a => new CourseModel()
            {
                ID = a.ID,
                cNum = a.cNum,
                cName = a.cName,
                mType = a.mType,
                mTypeText = a.mType.HasValue ? CourseBll.GetDicType(a.mType.Value).dMemo : string.Empty,
                cLevel = a.cLevel,
                toGo = a.toGo,
                startAmount = a.startAmount, 
                balance = a.balance,
                debitAccmu = a.debitAccmu, 
                creditAccmu = a.creditAccmu,
                Auxiliary = a.Auxiliary,
                isNumAuxi = a.isNumAuxi, 
                isNumAuxiText = (a.isNumAuxi.HasValue && a.isNumAuxi == 1) ? "是" : string.Empty,
                nUnit = a.nUnit,
                status = a.status, 
                statusText = (a.status.HasValue && a.status.Value == 0) ? "启用" : "停用"
            }).ToList();
            // Replacing the data source rebuilds all rows. Callers that need to keep their place
            // save FocusedRowHandle and TopRowIndex before this call and set them again
            // afterwards.
            this.MDataList.DataSource = data;
            this.LVWData.FocusedRowHandle = 0;
        }

        /// <summary>
        /// 类型转换
        /// </summary>
        /// <param name="cType">要转换的科目类型</param>
        /// <param name="cID">转换结果,1资产,2负债,3共同,4权益,5损益,6成本类科目之一</param>
        private void SwichType(string cType, ref int cID)
        {
            // Text values other than the six listed leave cID unchanged, so cType keeps its
            // previous category.
            switch (cType)
            {
                case "zcBtn": cID = 1; break;
                case "fzBtn": cID = 2; break;
                case "gtBtn": cID = 3; break;
                case "qyBtn": cID = 4; break;
                case "syBtn": cID = 5; break;
                case "cbBtn": cID = 6; break;
            }
        }

        /// <summary>
        /// 类型转换
        /// </summary>
        /// <param name="type">科目类型,1资产,2负债,3共同,4权益,5损益,6成本类科目之一</param>
        /// <returns></returns>
        private string GetCourseTypeName(int type)
        {
            // Reverse of SwichType for 1 to 6. Any other number returns an empty string. The add
            // handler puts the result into the dialog title.
            string cType = string.Empty;
            switch (type)
            {
                case 1: cType = "zcBtn"; break;
                case 2: cType = "fzBtn"; break;
                case 3: cType = "gtBtn"; break;
                case 4: cType = "qyBtn"; break;
                case 5: cType = "syBtn"; break;
                case 6: cType = "cbBtn"; break;
            }
            return cType;
        }

        /// <summary>
        /// 面板切换控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kcxm_btnclick(object sender, EventArgs e)
        {
            // First resets all six buttons to the outline style. It then fills only the clicked
            // one, so exactly one button looks active. The sender must be a BeanButtonNew.
            Bean.Windows.Controls.BeanButtonNew btn = null;
            int index;
            for (index = 0; index < 6; index++)
            {
                btn = (Bean.Windows.Controls.BeanButtonNew)htBtn[index];
                btn.BaseColor = Color.White;
                btn.ForeColor = ButtonColor;
                btn.Boardcolor = BoardColor;
                btn.FlatAppearance.MouseOverBackColor = MouseOverBackColor;
                btn.FlatAppearance.MouseDownBackColor = MouseOverBackColor;
            }
            ((Bean.Windows.Controls.BeanButtonNew)sender).BaseColor = ButtonColor;
            ((Bean.Windows.Controls.BeanButtonNew)sender).ForeColor = Color.White;
            ((Bean.Windows.Controls.BeanButtonNew)sender).Boardcolor = BoardColor;
            ((Bean.Windows.Controls.BeanButtonNew)sender).FlatAppearance.MouseOverBackColor = MouseOverBackColor;
            ((Bean.Windows.Controls.BeanButtonNew)sender).FlatAppearance.MouseDownBackColor = MouseOverBackColor;
            // The styling must finish before jumppanel, which switches category and reloads the
            // grid.
            jumppanel((Bean.Windows.Controls.BeanButtonNew)sender);
        }

        /// <summary>
        /// Chooses the category from the button Name, reading that button's Text through SwichType,
        /// and then reloads the grid. A name outside the six leaves cType as it was, but the grid
        /// still reloads.
        /// </summary>
        private void jumppanel(Bean.Windows.Controls.BeanButtonNew mybtn)
        {
            ActiveButton = mybtn;
            LoadingWait.CreateWaitDialog();
            try
            {
                if (mybtn.Name == "btnZC")
                { SwichType(this.btnZC.Text, ref cType); }
                else if (mybtn.Name == "btnFZ")
                { SwichType(this.btnFZ.Text, ref cType); }
                else if (mybtn.Name == "btnSY")
                { SwichType(this.btnSY.Text, ref cType); }
                else if (mybtn.Name == "btnQY")
                { SwichType(this.btnQY.Text, ref cType); }
                else if (mybtn.Name == "btnGT")
                { SwichType(this.btnGT.Text, ref cType); }
                else if (mybtn.Name == "btnCB")
                { SwichType(this.btnCB.Text, ref cType); }
                InitGrid();
            }
            catch (Exception err)
            {
                // Unlike InitGridData, only the top-level exception message is shown here.
                XtraMessageBox.Show("初始化数据出现异常,原因:" + err.Message);
            }
            finally
            {
                LoadingWait.CloseWaitDialog();
            }
        }

        /// <summary>
        /// 新增科目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCourse_AddCourseClick(object sender, EventArgs e)
        {
            #region 判断权限

            // Users other than admin need a digit above zero in the third '|' segment of
            // UserPower. For example, with segment "0100", Substring(1,1) gives "1" and the action
            // goes on; "0000" stops it.
            if (!SavedData.UserName.Equals("admin"))
            {
                string code = SavedData.UserPower.Split('|')[2];
                if (Convert.ToInt32(code.Substring(1, 1)) <= 0)
                {
                    XtraMessageBox.Show("对不起,您没有操作权限!");
                    return;
                }
            }

            #endregion

            // The toGo value of the first course in the category goes to the new-course dialog. It
            // stays empty when the category has no courses.
            string gotext = "";
            IList<utCourse> cs = CourseBll.GetCourseQuery(cType, "");
            foreach (utCourse v in cs)
            {
                gotext = v.toGo; break;
            }
            int i = this.LVWData.TopRowIndex;
            int j = this.LVWData.FocusedRowHandle;
            // The dialog title is built from GetCourseTypeName, so it contains the button token
            // for the current cType.
            frmAddCourse frm = new frmAddCourse(cType, gotext);
            frm.Text = "新增" + GetCourseTypeName(cType) + "科目";
            frm.ShowDialog(this);
            // Reloads whatever the dialog result is, then puts the focus back on the row that had
            // it before.
            jumppanel(ActiveButton);
            this.LVWData.FocusedRowHandle = j;
        }

        /// <summary>
        /// 编辑科目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCourse_EditCourseClick(object sender, EventArgs e)
        {

            #region 判断权限

            if (!SavedData.UserName.Equals("admin"))
            {
                string code = SavedData.UserPower.Split('|')[2];
                // Edit checks the character at position 2 of the third UserPower segment.
                if (Convert.ToInt32(code.Substring(2, 1)) <= 0)
                {
                    XtraMessageBox.Show("对不起,您没有操作权限!");
                    return;
                }
            }

            #endregion

            if (this.LVWData.RowCount > 0)
            {
                int j = this.LVWData.FocusedRowHandle;
                int i = this.LVWData.TopRowIndex;
                // Looks up the focused course by cNum within the category and uses only the first
                // match.
                IList<utCourse> cs = CourseBll.GetLikeCourse(cType, cNum);
                if (cs.Count > 0)
                {
                    frmAddCourse frm;
                    // Only status 0, shown as "启用", may be edited. Mode 2 opens the dialog on the
                    // existing record, and IsCourseCanEdit2 decides what the dialog lets the user
                    // change.
                    if (cs[0].status == 0)
                    {
                        frm = new frmAddCourse(cType, cs[0], 2, CourseBll.IsCourseCanEdit2(cNum), cNum, null, "", "");
                        frm.ShowDialog(this);
                        // The grid reloads only on OK. The focused row and scroll position are
                        // then restored from the values saved before the dialog.
                        if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            InitGrid();
                            this.LVWData.FocusedRowHandle = j;
                            this.LVWData.TopRowIndex = i;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("系统停用科目不能编辑!");
                    }

                }
            }
        }

        /// <summary>
        /// 添加下级科目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void addLiftCourse_click(object sender, EventArgs e)
        {
            #region 判断权限

            if (!SavedData.UserName.Equals("admin"))
            {
                string code = SavedData.UserPower.Split('|')[2];
                if (Convert.ToInt32(code.Substring(2, 1)) <= 0)
                {
                    XtraMessageBox.Show("对不起,您没有操作权限!");
                    return;
                }
            }

            #endregion
            
            // A negative focused handle means no row is focused, so there is no parent to add
            // under.
            int count = this.LVWData.FocusedRowHandle;
            if (count < 0)
            {
                XtraMessageBox.Show("请先选择要添加下级的科目!");
                return;
            }
            Dictionary<string, string> dic = new Dictionary<string, string>();
            string gotext = "";   //添加下级科目时需要复制上级科目的结转类别
            string tmpcaux = "";   //添加下级科目时需要判断上级是否有辅助核算项
            // Row handles are used as indexes into the bound list. The designer turns off sorting,
            // grouping and filtering on the view, which keeps handles and list order aligned.
            List<CourseModel> clistlift = this.MDataList.DataSource as List<CourseModel>;

            dic.Add(clistlift[this.LVWData.FocusedRowHandle].cNum, clistlift[this.LVWData.FocusedRowHandle].cName);
            gotext = clistlift[this.LVWData.FocusedRowHandle].toGo;
            tmpcaux = clistlift[this.LVWData.FocusedRowHandle].Auxiliary;
            // The parent code is also saved in the cNum field, so later edit calls use it until
            // the focus changes.
            cNum = clistlift[this.LVWData.FocusedRowHandle].cNum;
            // A 10-character code counts as the deepest level, so no child can be added under it.
            if (cNum.Length == 10)
            {
                XtraMessageBox.Show("对不起,已是最下级科目,不能新增下级!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Mode 3 passes the parent code and name, its carry-forward type and its auxiliary
            // setting, so the child dialog can copy them.
            frmAddCourse frm = new frmAddCourse(cType, null, 3, false, cNum, dic, gotext, tmpcaux);
            frm.ShowDialog(this);
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                jumppanel(ActiveButton);
                this.LVWData.FocusedRowHandle = count;
            }
        }

        /// <summary>
        /// 删除科目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCourse_DeleteCourseClick(object sender, EventArgs e)
        {
            #region 判断权限

            if (!SavedData.UserName.Equals("admin"))
            {
                string code = SavedData.UserPower.Split('|')[2];
                // Delete checks the character at position 3 of the third UserPower segment.
                if (Convert.ToInt32(code.Substring(3, 1)) <= 0)
                {
                    XtraMessageBox.Show("对不起,您没有操作权限!");
                    return;
                }
            }

            #endregion
            
            int count = this.LVWData.FocusedRowHandle;
            int i = 0;
            int j = -1;
            if (this.LVWData.GetSelectedRows().Length == 0)
            {
                XtraMessageBox.Show("请先选择科目!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (XtraMessageBox.Show("确定要删除所选择的科目吗?", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
            {
                List<CourseModel> clistDelCourse = this.MDataList.DataSource as List<CourseModel>;
                int len = this.LVWData.GetSelectedRows().Length;
                IList<utCourse> cs;
                // Works through the handles of the selected rows. A row whose code equals the row
                // just above it is skipped. When the list is null, the inner null check skips all
                // work.
                foreach (int v in this.LVWData.GetSelectedRows())
                {
                    if (v <= 0 || clistDelCourse == null || clistDelCourse[v].cNum != clistDelCourse[v - 1].cNum)
                    {
                        if (clistDelCourse != null)
                        {
                            // These fixed codes, and any code of exactly 4 characters, are
                            // refused. The return leaves the whole handler, so rows already
                            // processed earlier in this loop stay deleted. For example, "100101"
                            // passes this check but "1001" does not.
                            if (clistDelCourse[v].cNum == "1001" || clistDelCourse[v].cNum == "1002" || clistDelCourse[v].cNum == "1211"
                                || clistDelCourse[v].cNum == "2202" || clistDelCourse[v].cNum == "2203" || clistDelCourse[v].cNum.Length == 4
                                || clistDelCourse[v].cNum == "4001" || clistDelCourse[v].cNum == "4002" || clistDelCourse[v].cNum == "4103"
                                || clistDelCourse[v].cNum == "4104" || clistDelCourse[v].cNum == "5001" || clistDelCourse[v].cNum == "5101")
                            {
                                XtraMessageBox.Show("对不起,不能删除标准科目!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            // More than one match is read as the course plus at least one
                            // sub-course, and deletion stops.
                            cs = CourseBll.GetLikeSumCourse(cType, clistDelCourse[v].cNum);
                            if (cs.Count > 1)
                            {
                                XtraMessageBox.Show("请先删除下级科目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            // The grid is reloaded before the return, so rows deleted earlier in
                            // the loop disappear from view.
                            if(CourseBll.IsUsedCourse(clistDelCourse[v].cNum))
                            {
                                XtraMessageBox.Show("该科目已使用,不能删除!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                jumppanel(ActiveButton);
                                return;
                            }
                            if (cs.Count > 1 &&len>2)
                            {
                                i++;
                            }
                            else
                            {
                                // Calls DeleteCourseStatus for this code in the current category
                                // with -1 as the third argument.
                                CourseBll.DeleteCourseStatus(clistDelCourse[v].cNum, cType, -1);
                                if (j == 0)
                                    i++;
                            }
                        }
                    }
                }
                
                // A confirmation and a log entry are written here. The grid is then reloaded and
                // the focus goes back to the row that had it before the delete.
                if (j == 1 || i != len)
                {
                    OperateLogBll.CallOperateLog("科目管理", "科目管理", "删除所选择科目成功");
                    XtraMessageBox.Show("所选科目已删除成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    jumppanel(ActiveButton);
                    this.LVWData.FocusedRowHandle = count;
                    return;
                }
                else if(j==-1)
                {
                    OperateLogBll.CallOperateLog("科目管理", "科目管理", "删除所选择科目失败");
                    XtraMessageBox.Show("删除失败,请检查是否打开了相关凭证!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    XtraMessageBox.Show("有科目已在使用，不能删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// 焦点行发生变化时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCourse_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Copies the code of the newly focused row into cNum. The edit and status handlers
            // rely on it. It is skipped when the grid is empty.
            if (this.LVWData.RowCount > 0)
            {
                string info = this.LVWData.GetRowCellValue(e.FocusedRowHandle, "cNum").ToString();
                cNum = info;
            }
        }

        /// <summary>
        /// 单元格单击,用于修改科目的状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCourse_GridClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView qs = (DevExpress.XtraGrid.Views.Grid.GridView)this.MDataList.MainView;
            // The code comes from the view's focused row, not from e.RowHandle.
            string info = this.LVWData.GetRowCellValue(qs.FocusedRowHandle, "cNum").ToString();
            cNum = info;
            // A click on the status cell flips the status. "启用" (status 0) is written as 1, and
            // anything else is written as 0.
            if (e.Column.FieldName == "statusText")
            {
                int i = e.RowHandle;
                string statusText = string.Empty;
                statusText = qs.GetRowCellValue(qs.FocusedRowHandle, "statusText").ToString();
                // Leaving "启用" is refused when IsCourseCanEdit returns false for the code.
                if (statusText.Equals("启用") && !CourseBll.IsCourseCanEdit(cNum))
                {
                    XtraMessageBox.Show("因为该科目有子科目或者使用，所以不能启用!");
                    return;
                }
                byte cStatus = (statusText == "启用") ? (byte)1 : (byte)0;
                CourseBll.UpdateCourseStatus(cNum, cType, cStatus);
                int j = this.LVWData.TopRowIndex;
                // Reloads to show the new status, then restores the clicked row and the earlier
                // scroll position.
                InitGrid();
                this.LVWData.FocusedRowHandle = i;
                this.LVWData.TopRowIndex = j;
            }
            // A double-click on any other column opens the edit dialog for the focused course.
            if (e.Clicks == 2 && e.Column.FieldName != "statusText")
            {
                frmCourse_EditCourseClick(sender, e);
            }
        }
       
        /// <summary>
        /// 着色自定义绘制事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // When applied, this appearance draws black text on a horizontal gradient from dark
            // gray to seashell.
            DevExpress.Utils.AppearanceDefault item = new DevExpress.Utils.AppearanceDefault(Color.Black, Color.DarkGray, Color.Empty, Color.SeaShell, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            // Only "停用" status cells get the gray appearance; all other cells keep the view's row
            // colours.
            if (e.Column.FieldName == "statusText")
            {
                string result = this.LVWData.GetRowCellValue(e.RowHandle, "statusText").ToString().Trim();

                if (result == "停用")
                {
                    DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, item);
                }
            }
        }

        private void LVWData_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void LVWData_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
        }

        /// <summary>
        /// 双击单元格事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCourse_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveExcel_Click(object sender, EventArgs e)
        {
            #region 判断权限

            if (!SavedData.UserName.Equals("admin"))
            {
                // Export checks the character at position 2 of the fourth UserPower segment, not
                // the third one used by the other actions.
                string code = SavedData.UserPower.Split('|')[3];
                if (Convert.ToInt32(code.Substring(2, 1)) <= 0)
                {
                    XtraMessageBox.Show("对不起,您没有操作权限!");
                    return;
                }
            }

            #endregion

            try
            {
                SaveFileDialog save = new SaveFileDialog();
                save.InitialDirectory = @"D:\";
                save.Title = "科目导出Excel文件";
                save.Filter = "Excel2007文件(*.xls)|*.xls|所有文件(*.*)|*.*";
                // FilterIndex is 1-based, so 2 preselects the second entry, "所有文件(*.*)".
                save.FilterIndex = 2;
                save.RestoreDirectory = true;
                if (save.ShowDialog(this) == DialogResult.OK)
                {
                    // Queries with 0 as the type rather than cType, and builds rows the same way
                    // as InitGrid.
                    List<utCourse> course = CourseBll.GetCourseQuery(0, "").ToList();
                    List<CourseModel> data = course.Select(a => new CourseModel
                    {
                        ID = a.ID,
                        cNum = a.cNum,
                        cName = a.cName,
                        mType = a.mType,
                        mTypeText = a.mType.HasValue ? CourseBll.GetDicType(a.mType.Value).dMemo : string.Empty,
                        cLevel = a.cLevel,
                        toGo = a.toGo,
                        startAmount = a.startAmount,
                        balance = a.balance,
                        debitAccmu = a.debitAccmu,
                        creditAccmu = a.creditAccmu,
                        Auxiliary = a.Auxiliary,
                        isNumAuxi = a.isNumAuxi,
                        isNumAuxiText = (a.isNumAuxi.HasValue && a.isNumAuxi == 1) ? "是" : string.Empty,
                        nUnit = a.nUnit,
                        status = a.status,
                        statusText = (a.status.HasValue && a.status.Value == 0) ? "启用" : "停用"
                    }).ToList();
                    LoadingWait.CreateWaitDialog();
                    try
                    {
                        // colName and headtext are parallel arrays, so position n in each
                        // describes the same column. They must keep the same length and order.
                        string[] colName = new string[] { "cNum", "cName", "mTypeText", "startAmount", "creditAccmu", "nUnit", "statusText" };
                        string[] headtext = new string[] { "科目编码", "科目名称", "科目类别", "期初余额", "贷方发生额", "辅度核算", "状态" };
                        AlroZo.Export.ExcelExporter.ExportList(data, colName, headtext, "科目信息:", "", "", SavedData.CompanyName, "", save.FileName);
                    }
                    finally
                    {
                        LoadingWait.CloseWaitDialog();
                    }
                    // Only an OK button is offered, so the file is always opened after this
                    // message.
                    XtraMessageBox.Show("文件保存成功：" + save.FileName + " 是否需要打开？", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    try
                    {
                        // Opens the saved file with the default program for its extension. Any
                        // failure only shows a message.
                        System.Diagnostics.Process.Start(save.FileName);
                    }
                    catch
                    {
                        XtraMessageBox.Show("您选择的文件无法打开,请联系管理员.");
                    }
                    OperateLogBll.CallOperateLog("科目管理", "科目管理", "高效导出");
                }
            }
            catch (Exception eerr)
            {
                XtraMessageBox.Show("导出文件出现异常,原因:" + eerr.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                OperateLogBll.CallOperateLog("科目管理", "科目管理", "高效导出");
            }
        }

        /// <summary>
        /// 绘制空白表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCourse_CustomDrawEmptyArea(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            // Draws gray, centred text when the view has no rows. The text box starts 100 pixels
            // below the top of the empty area and is 50 pixels high.
            if (this.LVWData.RowCount < 1)
            {
                string rterminology = "当前会计期间没有科目信息";
                Font myFont = new Font("微软雅黑", 12);
                StringFormat stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Center;

                Rectangle rect = new Rectangle(e.Bounds.Left, e.Bounds.Top + 100, e.Bounds.Width, 50);
                e.Graphics.DrawString(rterminology, myFont, Brushes.Gray, rect, stringFormat);
            }
        }

    }
}
