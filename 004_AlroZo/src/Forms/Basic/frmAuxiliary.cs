/*
 * Shows auxiliary types in a list box on the left and the items of the selected type in a grid on
 * the right, reading and writing them through AuxiliaryBll, DepartmentBll, EmployeeBll and
 * BllFixedAsset. Choosing a type goes through ListBoxAuxDoubleClick, which sets which type buttons
 * are enabled and then reloads the grid through SelectAuxName and LoadGridViewByTypeName.
 * Creating, editing and deleting items branch on the selected type text: gys opens vendor forms,
 * department and yg open salary-module forms, and any other type uses frmAddAuxiliary. Each of
 * these paths reloads the grid afterwards. The fields sName and sDepartmentName carry the last
 * focused or clicked row's dMemo and ID between the grid events. The constructor opens a wait
 * dialog that frmAuxiliary_Load closes after the first bind.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Bean.Windows.Controls;

namespace Bean.Windows.Forms.BasisSet
{
    /// <summary>
    /// Form with two panes, types on the left and items on the right; all state between its event
    /// handlers lives in the private fields and the controls' current selection.
    /// </summary>
    public class frmAuxiliary : DevExpress.XtraEditors.XtraForm
    {

        #region " FIELDS "

        private string sIDRow;
        /// <summary>
        /// Holds the ID column value of the focused row as a string. It is set by
        /// FocusedRowChanged, RowCellClick and btnEdit_Click, and parsed as int or long when a
        /// record is looked up.
        /// </summary>
        private string sDepartmentName;
        /// <summary>
        /// Holds the dMemo (name) value of the last focused or clicked row.
        /// </summary>
        private string sName;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBoxType;
        private System.Windows.Forms.GroupBox groupBoxDetail;
        private Bean.Windows.Controls.BeanButtonNew btnAddType;
        private Bean.Windows.Controls.BeanButtonNew btnModifyType;
        private Bean.Windows.Controls.BeanButtonNew btnDeleteType;
        private Bean.Windows.Controls.BeanButtonNew btnCreate;
        private Bean.Windows.Controls.BeanButtonNew btnEdit;
        private Bean.Windows.Controls.BeanButtonNew btnDelete;
        private Bean.Windows.Controls.BeanButtonNew btnImportData;
        private Bean.Windows.Controls.BeanButtonNew btnExportExcel;
        private DevExpress.XtraEditors.ListBoxControl ListBoxAuxiliaryType;
        private DevExpress.XtraGrid.GridControl gridAuxiliary;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViweAuxiliary;
        private DevExpress.XtraGrid.Columns.GridColumn Gcol_IDRow;
        private DevExpress.XtraGrid.Columns.GridColumn Gcol_DeatilCode;
        private DevExpress.XtraGrid.Columns.GridColumn Gcol_DeatilName;
        private DevExpress.XtraGrid.Columns.GridColumn Gcol_charStr;
        private DevExpress.XtraGrid.Columns.GridColumn Gcol_charnumber;
        private DevExpress.XtraGrid.Columns.GridColumn Gcol_intnumber;
        private DevExpress.XtraGrid.Columns.GridColumn Gcol_txtname;
        private System.Collections.Generic.IList<Bean.Class.Model.utAuxiliary> utVendor = null;
        /// <summary>
        /// Export helper built in the constructor with argument 1; ExportExcel uses it to write the
        /// grid out.
        /// </summary>
        private Bean.Windows.Forms.PrintSystem.Printer printer = null;

        #endregion

        #region " PUBLIC METHOD "

        /// <summary>
        /// The printer and the wait dialog are created before InitializeComponent. The wait dialog
        /// stays up until frmAuxiliary_Load closes it.
        /// </summary>
        public frmAuxiliary()
        {
            sIDRow = string.Empty;
            sName = string.Empty;
            printer = new Bean.Windows.Forms.PrintSystem.Printer(1);
            LoadingWait.CreateWaitDialog();
            InitializeComponent();
        }

        #endregion

        #region " PRIVATE METHOD "

        /// <summary>
        /// Binds the type list with no preselected name, then loads the grid for whatever text the
        /// list box holds, and only then closes the wait dialog opened in the constructor.
        /// </summary>
        private void frmAuxiliary_Load(object sender, EventArgs e)
        {
            BindAuxiliaryType("");
            LoadGridView();
            LoadingWait.CloseWaitDialog();
        }

        /// <summary>
        /// Column moving is switched off before the data is bound. Each call also writes a query
        /// entry to the operation log.
        /// </summary>
        private void LoadGridView()
        {
            GridViweAuxiliary.OptionsCustomization.AllowColumnMoving = false;
            LoadGridViewByTypeName(ListBoxAuxiliaryType.Text);
            Class.Bll.OperateLogBll.CallOperateLog(Msg.PublicMsg.Title.tAuxiliaryManage, Msg.PublicMsg.operate.opQuery, Msg.PublicMsg.Detail.QueryAux);
        }

        /// <summary>
        /// Rebuilds the type list from every type returned by GetAuxiliaryType(""), leaving out the
        /// entry whose dMemo equals the assets type. If a name is passed, that entry is selected,
        /// and the selection change reaches ListBoxAuxDoubleClick through SelectedValueChanged. If
        /// no types exist at all, the list stays empty and the item and type edit buttons are
        /// disabled.
        /// </summary>
        private void BindAuxiliaryType(string names = "")
        {

            ListBoxAuxiliaryType.Items.Clear();

            IList<Bean.Class.Model.utAuxiliary> axuType = Class.Bll.AuxiliaryBll.GetAuxiliaryType("");

            if (axuType.Count > 0)
            {
                foreach (var item in axuType)
                {
                    // Only the assets type is filtered out here; every other dMemo is added as a
                    // plain string, so later lookups compare by display text.
                    if (item.dMemo != Msg.PublicMsg.AuxiliaryType.assets)
                    {
                        ListBoxAuxiliaryType.Items.Add(item.dMemo);
                    }
                }
                if (!string.IsNullOrWhiteSpace(names))
                {
                    ListBoxAuxiliaryType.SelectedItem = names;
                    this.ListBoxAuxiliaryType.SelectedValue = names;

                }
            }
            else
            {
                btnDelete.Enabled = false;
                btnEdit.Enabled = false;
                btnCreate.Enabled = false;
                btnModifyType.Enabled = false;
                btnDeleteType.Enabled = false;
            }
        }

        /// <summary>
        /// The flag bl is true only for the six built-in type names (kh, gys, yg, bank, department,
        /// bsfb) and is passed to GetAuxiliaryQuery with an empty second argument. Whatever object
        /// comes back is bound to the grid as it is.
        /// </summary>
        private void LoadGridViewByTypeName(string sName)
        {
            bool bl = false;
            if (sName == Msg.PublicMsg.AuxiliaryType.kh || sName == Msg.PublicMsg.AuxiliaryType.gys
                || sName == Msg.PublicMsg.AuxiliaryType.yg || sName == Msg.PublicMsg.AuxiliaryType.bank
                || sName == Msg.PublicMsg.AuxiliaryType.department || sName == Msg.PublicMsg.AuxiliaryType.bsfb)
            {
                bl = true;
            }
            else
            {
                bl = false;
            }
            object objous = Class.Bll.AuxiliaryBll.GetAuxiliaryQuery(sName, "", bl);
            gridAuxiliary.DataSource = objous;

            // With no selected row, edit and delete are disabled and create keeps its current
            // state. With at least one selected row, all three item buttons are enabled.
            if (GridViweAuxiliary.SelectedRowsCount == 0)
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                return;
            }
            else
            {
                btnCreate.Enabled = true;
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Wraps the grid reload so that a failing query shows its message in a box instead of
        /// escaping the event. In that case the grid keeps its previous data source because the
        /// assignment is never reached.
        /// </summary>
        private void SelectAuxName(string sName)
        {
            try
            {
                LoadGridViewByTypeName(sName);
                Class.Bll.OperateLogBll.CallOperateLog(Msg.PublicMsg.Title.tAuxiliaryManage, Msg.PublicMsg.operate.opUnique, Msg.PublicMsg.operate.opQuery);
            }
            catch (Exception msg)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("加载设置数据时发现错误！" + msg.Message);
            }
        }

        /// <summary>
        /// Picks the create dialog from the selected type text. The yg branch first needs a
        /// non-null, non-empty department list: a null list shows a query error and an empty list
        /// asks the user to create a department first, and both return without reloading the grid.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (ListBoxAuxiliaryType.Text == Msg.PublicMsg.AuxiliaryType.gys)
            {
                xfrmCraeteVendor cVendor = new xfrmCraeteVendor();
                cVendor.ShowDialog(this);
            }
            else if (ListBoxAuxiliaryType.Text == Msg.PublicMsg.AuxiliaryType.department)
            {
                Bean.Windows.Forms.frmSalary.frmDepartmentInput csDepartment = new Windows.Forms.frmSalary.frmDepartmentInput();
                csDepartment.ShowDialog(this);
            }
            else if (ListBoxAuxiliaryType.Text == Msg.PublicMsg.AuxiliaryType.yg)
            {
                IList<Bean.Class.Model.utDepartment> enmudepartment = Bean.Class.Bll.DepartmentBll.EnumDepartment();
                if (enmudepartment == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("添加雇员时查询部门信息异常");
                    return;
                }

                if (enmudepartment.Count > 0)
                {
                    Bean.Windows.Forms.frmSalary.frmEmployeeInput cEmployeeInput = new Windows.Forms.frmSalary.frmEmployeeInput(null, null, null);
                    cEmployeeInput.ShowDialog(this);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请先创建部门，才能添加雇员信息");
                    return;
                }
            }
            else
            {
                frmAddAuxiliary cAddAux = new frmAddAuxiliary(null, ListBoxAuxiliaryType.Text, true);
                cAddAux.ShowDialog(this);
            }
            // Runs after any dialog closes, whatever its DialogResult. Setting focus to row 0
            // raises FocusedRowChanged, which refreshes sName and sDepartmentName.
            LoadGridViewByTypeName(ListBoxAuxiliaryType.Text); GridViweAuxiliary.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Works on the focused row of MainView, which is GridViweAuxiliary. The usage key passed
        /// to AuxiliaryIsUsed is dNum followed directly by dMemo; for example, dNum "01" and dMemo
        /// "Cash" give "01Cash". b is the inverse of that check, so an unused item passes true to
        /// frmAddAuxiliary and a used one passes false.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (this.GridViweAuxiliary.RowCount > 0)
            {
                DevExpress.XtraGrid.Views.Grid.GridView dExline = (DevExpress.XtraGrid.Views.Grid.GridView)gridAuxiliary.MainView;

                sDepartmentName = this.GridViweAuxiliary.GetRowCellValue(dExline.FocusedRowHandle, "ID").ToString();
                string sDetailName = this.GridViweAuxiliary.GetRowCellValue(dExline.FocusedRowHandle, "dNum").ToString() + this.GridViweAuxiliary.GetRowCellValue(dExline.FocusedRowHandle, "dMemo").ToString();
                bool b = false;
                if (Class.Bll.AuxiliaryBll.AuxiliaryIsUsed(sDetailName))
                {
                    b = false;
                }
                else
                {
                    b = true;
                }

                if (ListBoxAuxiliaryType.Text == Msg.PublicMsg.AuxiliaryType.gys)
                {
                    xfrmCraeteVendor cVendor = new xfrmCraeteVendor();
                    // Vendor IDs are parsed as int and the first vendor returned is edited.
                    // Department and employee IDs are parsed as long.
                    cVendor.vendor = Class.Bll.BllFixedAsset.GetVendor(int.Parse(sDepartmentName))[0];
                    cVendor.ShowDialog(this);
                }
                else if (ListBoxAuxiliaryType.Text == Msg.PublicMsg.AuxiliaryType.department)
                {
                    Bean.Windows.Forms.frmSalary.frmDepartmentInput cDepartmentInput = new Bean.Windows.Forms.frmSalary.frmDepartmentInput(Bean.Class.Bll.DepartmentBll.FindDepartmentById(long.Parse(sDepartmentName)));
                    cDepartmentInput.ShowDialog(this);
                }
                else if (ListBoxAuxiliaryType.Text == Msg.PublicMsg.AuxiliaryType.yg)
                {
                    Bean.Windows.Forms.frmSalary.frmEmployeeInput cEmployeeinput = new Bean.Windows.Forms.frmSalary.frmEmployeeInput(Bean.Class.Bll.EmployeeBll.FindEmployeeById(long.Parse(sDepartmentName)));
                    cEmployeeinput.ShowDialog(this);
                }
                else
                {
                    frmAddAuxiliary cAddAux = new frmAddAuxiliary(sDepartmentName, ListBoxAuxiliaryType.Text, b);
                    cAddAux.ShowDialog(this);
                }
                LoadGridViewByTypeName(ListBoxAuxiliaryType.Text);
            }
        }

        /// <summary>
        /// Caches the dMemo and ID of the newly focused row. The RowCount check keeps this from
        /// reading cells when the grid is empty.
        /// </summary>
        private void GridViewAuxiliary_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (this.GridViweAuxiliary.RowCount > 0)
            {
                string sDetailName = this.GridViweAuxiliary.GetRowCellValue(e.FocusedRowHandle, "dMemo").ToString();
                string sID = this.GridViweAuxiliary.GetRowCellValue(e.FocusedRowHandle, "ID").ToString();
                sName = sDetailName;
                sDepartmentName = sID;
            }
        }

        /// <summary>
        /// After the user confirms, the same dNum+dMemo key as in btnEdit_Click is checked first,
        /// and a used item is refused before any per-type check. Department and yg then run their
        /// own IsAlreadyUsed check on the ID. Only the generic branch writes a delete entry to the
        /// operation log. The local sIDRow hides the field of the same name.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.GridViweAuxiliary.RowCount > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("确定要删除这些信息吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    DevExpress.XtraGrid.Views.Grid.GridView dExline = (DevExpress.XtraGrid.Views.Grid.GridView)gridAuxiliary.MainView;
                    string sIDRow = this.GridViweAuxiliary.GetRowCellValue(dExline.FocusedRowHandle, "ID").ToString();
                    string sDetailName = this.GridViweAuxiliary.GetRowCellValue(dExline.FocusedRowHandle, "dNum").ToString() + this.GridViweAuxiliary.GetRowCellValue(dExline.FocusedRowHandle, "dMemo").ToString();

                    if (Class.Bll.AuxiliaryBll.AuxiliaryIsUsed(sDetailName))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("删除失败，该辅助项目已被使用，不能被删除。");
                        return;
                    }
                    if (ListBoxAuxiliaryType.Text == Msg.PublicMsg.AuxiliaryType.gys)
                    {
                        // A vendor is not removed: its status is set to -1 and it is saved back
                        // through CreateVendor.
                        Class.Model.utVendor uVendor = Class.Bll.BllFixedAsset.GetVendor(int.Parse(sIDRow))[0];
                        uVendor.status = -1;
                        Class.Bll.BllFixedAsset.CreateVendor(uVendor);
                    }
                    else if (ListBoxAuxiliaryType.Text == Msg.PublicMsg.AuxiliaryType.department)
                    {
                        if (Class.Bll.DepartmentBll.IsAlreadyUsed(long.Parse(sIDRow)))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("当前部门不能被删除，已被使用。");
                            return;
                        }
                        else
                        {
                            Class.Bll.DepartmentBll.DeleteDepartment(long.Parse(sIDRow));
                        }
                    }
                    else if (ListBoxAuxiliaryType.Text == Msg.PublicMsg.AuxiliaryType.yg)
                    {
                        if (Class.Bll.EmployeeBll.IsAlreadyUsed(long.Parse(sIDRow)))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("当前雇员已经被引用，不能删除，如需停止使用请点击：" + Msg.Flag.sEmployee);
                            return;
                        }
                        else
                        {
                            Class.Bll.EmployeeBll.DeleteEmployee(long.Parse(sIDRow));
                        }
                    }
                    else
                    {
                        Class.Bll.AuxiliaryBll.DeleteAuxiliary(int.Parse(sIDRow));
                        Class.Bll.OperateLogBll.CallOperateLog(Msg.PublicMsg.Title.tAuxiliaryManage, Msg.PublicMsg.operate.opDelete, Msg.PublicMsg.Detail.DeleteAux);
                    }
                    LoadGridViewByTypeName(ListBoxAuxiliaryType.Text);
                    // Focus returns to the first row so the cached row fields match a row that
                    // still exists after the reload.
                    GridViweAuxiliary.FocusedRowHandle = 0;
                }
            }
        }

        /// <summary>
        /// Opens the type dialog with an empty name. On OK it rebinds the list and selects the name
        /// that frmAddType exposes through its static TypeName.
        /// </summary>
        private void btnAddType_Click(object sender, EventArgs e)
        {
            frmAddType cType = new frmAddType("");
            cType.ShowDialog(this);
            if (cType.DialogResult == DialogResult.OK)
            {
                BindAuxiliaryType(frmAddType.TypeName);
            }
        }

        /// <summary>
        /// Despite its name, this handles SelectedValueChanged. Custom types (any name outside the
        /// six built-ins) get the modify and delete type buttons and lose import and export.
        /// Built-in types lose modify and delete type, and only yg and department get import and
        /// export. The grid is then reloaded for the selected type.
        /// </summary>
        private void ListBoxAuxDoubleClick(object sender, EventArgs e)
        {
            if (ListBoxAuxiliaryType.Text != Msg.PublicMsg.AuxiliaryType.kh && ListBoxAuxiliaryType.Text != Msg.PublicMsg.AuxiliaryType.gys
                && ListBoxAuxiliaryType.Text != Msg.PublicMsg.AuxiliaryType.yg && ListBoxAuxiliaryType.Text != Msg.PublicMsg.AuxiliaryType.bank
                && ListBoxAuxiliaryType.Text != Msg.PublicMsg.AuxiliaryType.department && ListBoxAuxiliaryType.Text != Msg.PublicMsg.AuxiliaryType.bsfb)
            {
                btnModifyType.Enabled = true;
                btnDeleteType.Enabled = true;
                btnImportData.Enabled = false;
                btnExportExcel.Enabled = false;
            }
            else
            {
                if (ListBoxAuxiliaryType.Text == Msg.PublicMsg.AuxiliaryType.yg || ListBoxAuxiliaryType.Text == Msg.PublicMsg.AuxiliaryType.department)
                {
                    btnImportData.Enabled = true;
                    btnExportExcel.Enabled = true;
                }
                else
                {
                    btnImportData.Enabled = false;
                    btnExportExcel.Enabled = false;
                }
                btnModifyType.Enabled = false;
                btnDeleteType.Enabled = false;
            }

            SelectAuxName(ListBoxAuxiliaryType.Text);
        }

        /// <summary>
        /// Acts only on custom types. It fetches the type by its display text and edits the first
        /// match. After a successful edit it rebinds the list and restores the same index, which
        /// points at the edited entry only while the list order is unchanged.
        /// </summary>
        private void btnModifyType_Click(object sender, EventArgs e)
        {
            if (ListBoxAuxiliaryType.Text != Msg.PublicMsg.AuxiliaryType.kh && ListBoxAuxiliaryType.Text != Msg.PublicMsg.AuxiliaryType.gys
                && ListBoxAuxiliaryType.Text != Msg.PublicMsg.AuxiliaryType.yg && ListBoxAuxiliaryType.Text != Msg.PublicMsg.AuxiliaryType.bank
                && ListBoxAuxiliaryType.Text != Msg.PublicMsg.AuxiliaryType.department && ListBoxAuxiliaryType.Text != Msg.PublicMsg.AuxiliaryType.bsfb)
            {
                int selectedIndex = ListBoxAuxiliaryType.SelectedIndex;
                IList<Bean.Class.Model.utAuxiliary> ultype = Class.Bll.AuxiliaryBll.GetAuxiliaryType(ListBoxAuxiliaryType.Text);
                if (ultype.Count > 0)
                {
                    frmAddType cType = new frmAddType(ultype[0].dMemo);
                    cType.ShowDialog(this);
                    if (cType.DialogResult == DialogResult.OK)
                    {
                        BindAuxiliaryType("");
                        ListBoxAuxiliaryType.SelectedIndex = selectedIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Handler for double-clicking the type list. It follows the same path as
        /// btnModifyType_Click but does not restore the selected index after rebinding.
        /// </summary>
        private void ModifyType(object sender, EventArgs e)
        {
            if (ListBoxAuxiliaryType.Text != Msg.PublicMsg.AuxiliaryType.kh && ListBoxAuxiliaryType.Text != Msg.PublicMsg.AuxiliaryType.gys
                && ListBoxAuxiliaryType.Text != Msg.PublicMsg.AuxiliaryType.yg && ListBoxAuxiliaryType.Text != Msg.PublicMsg.AuxiliaryType.bank
                && ListBoxAuxiliaryType.Text != Msg.PublicMsg.AuxiliaryType.department && ListBoxAuxiliaryType.Text != Msg.PublicMsg.AuxiliaryType.bsfb)
            {

                IList<Bean.Class.Model.utAuxiliary> ultype = Class.Bll.AuxiliaryBll.GetAuxiliaryType(ListBoxAuxiliaryType.Text);
                if (ultype.Count > 0)
                {
                    frmAddType cType = new frmAddType(ultype[0].dMemo);
                    cType.ShowDialog(this);
                    if (cType.DialogResult == DialogResult.OK)
                    {
                        BindAuxiliaryType("");
                    }
                }
            }
        }

        /// <summary>
        /// A type is deleted only after two checks by name. GetAuxiCourse must return no rows.
        /// Then, after the user confirms, the first row from GetAuxiTypeDid supplies an ID whose
        /// GetAuxiTypeDeatil result must also be empty. Either check failing shows the same refusal
        /// message. The deletion itself goes through DeleteFzName using the display text, followed
        /// by a log entry and a rebind.
        /// </summary>
        private void DeleteType(object sender, EventArgs e)
        {
            if (ListBoxAuxiliaryType.Items.Count > 0)
            {
                IList<Bean.Class.Model.utAuxiliary> utAuxiCourse = Bean.Class.Bll.AuxiliaryBll.GetAuxiCourse(ListBoxAuxiliaryType.Text);
                if (utAuxiCourse.Count == 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("确定要删除这些信息吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        IList<Bean.Class.Model.utAuxiliary> my2 = Bean.Class.Bll.AuxiliaryBll.GetAuxiTypeDid(ListBoxAuxiliaryType.Text);
                        IList<Bean.Class.Model.utAuxiliary> my1 = Bean.Class.Bll.AuxiliaryBll.GetAuxiTypeDeatil(my2[0].ID);
                        if (my1.Count > 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("删除失败，类型已被使用，不能被删除。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        Bean.Class.Bll.AuxiliaryBll.DeleteFzName(ListBoxAuxiliaryType.Text);
                        Class.Bll.OperateLogBll.CallOperateLog(Msg.PublicMsg.Title.tAuxiliaryManage, Msg.PublicMsg.operate.opDelete, Msg.PublicMsg.Detail.DeleteAuxiT);
                        BindAuxiliaryType("");
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("删除失败，类型已被使用，不能被删除。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Reads dMemo and ID from MainView's focused row before the RowCount check. The fields are
        /// updated and edit and delete are enabled only when rows exist.
        /// </summary>
        private void GridViweAuxiliary_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            string sName;

            DevExpress.XtraGrid.Views.Grid.GridView dExline = (DevExpress.XtraGrid.Views.Grid.GridView)gridAuxiliary.MainView;
            sName = this.GridViweAuxiliary.GetRowCellValue(dExline.FocusedRowHandle, "dMemo").ToString();
            string sIDrow = this.GridViweAuxiliary.GetRowCellValue(dExline.FocusedRowHandle, "ID").ToString();
            if (GridViweAuxiliary.RowCount > 0)
            {
                this.sName = sName;
                sDepartmentName = sIDrow;
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Enables create once a non-empty item is selected; this handler never disables it.
        /// </summary>
        private void ListBoxAuxiliaryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ListBoxAuxiliaryType.SelectedItem != null)
            {
                if (this.ListBoxAuxiliaryType.SelectedItem.ToString() != "")
                {
                    btnCreate.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Double-clicking the grid forwards to btnEdit_Click, so the button's Enabled state is
        /// bypassed and only the RowCount check in that method applies.
        /// </summary>
        private void btnEdit_DoubleClick(object sender, EventArgs e)
        {
            btnEdit_Click(sender, e);
        }

        /// <summary>
        /// When the grid has no rows, a gray centered message is drawn in a 50-pixel-high band that
        /// starts 100 pixels below the top of the view bounds.
        /// </summary>
        private void GridViweAuxiliary_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            if (this.GridViweAuxiliary.RowCount < 1)
            {
                string str = "没有可以查询到的信息";
                Font f = new Font("宋体", 12);
                StringFormat drawFormat = new StringFormat();
                drawFormat.Alignment = StringAlignment.Center; Rectangle r = new Rectangle(e.Bounds.Left, e.Bounds.Top + 100, e.Bounds.Width, 50);
                e.Graphics.DrawString(str, f, Brushes.Gray, r, drawFormat);
            }
        }

        /// <summary>
        /// Only yg and department have an import path; each opens FrmLoadinExcel with the matching
        /// LoadingType and reloads the grid when it closes. Any other type does nothing, and
        /// ListBoxAuxDoubleClick keeps the import button disabled for them.
        /// </summary>
        private void ImportData(object sender, EventArgs e)
        {
            if (ListBoxAuxiliaryType.Text == Msg.PublicMsg.AuxiliaryType.yg)
            {
                FrmLoadinExcel f = new FrmLoadinExcel(LoadingType.Employee);
                f.ShowDialog(this);
                SelectAuxName(ListBoxAuxiliaryType.Text);
            }
            else if (ListBoxAuxiliaryType.Text == Msg.PublicMsg.AuxiliaryType.department)
            {
                FrmLoadinExcel f = new FrmLoadinExcel(LoadingType.Department);
                f.ShowDialog(this);
                SelectAuxName(ListBoxAuxiliaryType.Text);
            }
        }

        /// <summary>
        /// Exporting yg needs a permission unless UserName is "sysadmin". UserPower is split on
        /// '|', and the character at index 5 of the field at index 24 must parse to an int greater
        /// than 0; for example, a field "1111101" yields "0" and the export is refused. Department
        /// export has no such check.
        /// </summary>
        private void ExportExcel(object sender, EventArgs e)
        {
            if (ListBoxAuxiliaryType.Text == Msg.PublicMsg.AuxiliaryType.yg)
            {
                if (!Class.Public.SavedData.UserName.Equals("sysadmin"))
                {
                    if (System.Convert.ToInt32(Bean.Class.Public.SavedData.UserPower.Split('|')[24].Substring(5, 1)) <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("您没有权限进行此操作！");
                        return;
                    }
                }
                printer.Export(gridAuxiliary, this, "Sheet 1", "", null, false);

            }
            else if (ListBoxAuxiliaryType.Text == Msg.PublicMsg.AuxiliaryType.department)
            {
                printer.Export(gridAuxiliary, this, "Sheet 1", "", null, false);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container when disposing, then defers to the base form.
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
        /// Builds the layout and wires the events. The list box's SelectedValueChanged goes to
        /// ListBoxAuxDoubleClick and its DoubleClick to ModifyType, and the grid's DoubleClick goes
        /// to btnEdit_DoubleClick. Only the dMemo and charStr columns are shown; ID, dNum,
        /// charnumber and intnumber are hidden but still in the view, so GetRowCellValue can read
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxType = new System.Windows.Forms.GroupBox();
            this.btnDeleteType = new Bean.Windows.Controls.BeanButtonNew();
            this.btnModifyType = new Bean.Windows.Controls.BeanButtonNew();
            this.ListBoxAuxiliaryType = new DevExpress.XtraEditors.ListBoxControl();
            this.btnAddType = new Bean.Windows.Controls.BeanButtonNew();
            this.groupBoxDetail = new System.Windows.Forms.GroupBox();
            this.btnExportExcel = new Bean.Windows.Controls.BeanButtonNew();
            this.btnImportData = new Bean.Windows.Controls.BeanButtonNew();
            this.btnDelete = new Bean.Windows.Controls.BeanButtonNew();
            this.gridAuxiliary = new DevExpress.XtraGrid.GridControl();
            this.GridViweAuxiliary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Gcol_IDRow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Gcol_DeatilName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Gcol_DeatilCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Gcol_charStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Gcol_charnumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Gcol_intnumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Gcol_txtname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEdit = new Bean.Windows.Controls.BeanButtonNew();
            this.btnCreate = new Bean.Windows.Controls.BeanButtonNew();
            this.groupBoxType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListBoxAuxiliaryType)).BeginInit();
            this.groupBoxDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAuxiliary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViweAuxiliary)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxType
            // 
            this.groupBoxType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxType.BackColor = System.Drawing.Color.White;
            this.groupBoxType.Controls.Add(this.btnDeleteType);
            this.groupBoxType.Controls.Add(this.btnModifyType);
            this.groupBoxType.Controls.Add(this.ListBoxAuxiliaryType);
            this.groupBoxType.Controls.Add(this.btnAddType);
            this.groupBoxType.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxType.Location = new System.Drawing.Point(2, 12);
            this.groupBoxType.Name = "groupBoxType";
            this.groupBoxType.Size = new System.Drawing.Size(329, 640);
            this.groupBoxType.TabIndex = 27;
            this.groupBoxType.TabStop = false;
            this.groupBoxType.Text = "辅助类型";
            // 
            // btnDeleteType
            // 
            this.btnDeleteType.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteType.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnDeleteType.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnDeleteType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteType.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnDeleteType.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnDeleteType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteType.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnDeleteType.ForeColor = System.Drawing.Color.White;
            this.btnDeleteType.HoverfontColor = System.Drawing.Color.White;
            this.btnDeleteType.HoverImage = null;
            this.btnDeleteType.IsUseTheme = true;
            this.btnDeleteType.Location = new System.Drawing.Point(180, 52);
            this.btnDeleteType.Name = "btnDeleteType";
            this.btnDeleteType.Size = new System.Drawing.Size(68, 28);
            this.btnDeleteType.TabIndex = 2;
            this.btnDeleteType.Text = "删除";
            this.btnDeleteType.UseVisualStyleBackColor = false;
            this.btnDeleteType.Click += new System.EventHandler(this.DeleteType);
            // 
            // btnModifyType
            // 
            this.btnModifyType.BackColor = System.Drawing.Color.Transparent;
            this.btnModifyType.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnModifyType.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnModifyType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModifyType.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnModifyType.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnModifyType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyType.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnModifyType.ForeColor = System.Drawing.Color.White;
            this.btnModifyType.HoverfontColor = System.Drawing.Color.White;
            this.btnModifyType.HoverImage = null;
            this.btnModifyType.IsUseTheme = true;
            this.btnModifyType.Location = new System.Drawing.Point(94, 52);
            this.btnModifyType.Name = "btnModifyType";
            this.btnModifyType.Size = new System.Drawing.Size(68, 28);
            this.btnModifyType.TabIndex = 1;
            this.btnModifyType.Text = "修改";
            this.btnModifyType.UseVisualStyleBackColor = false;
            this.btnModifyType.Click += new System.EventHandler(this.btnModifyType_Click);
            // 
            // ListBoxAuxiliaryType
            // 
            this.ListBoxAuxiliaryType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ListBoxAuxiliaryType.HorizontalScrollbar = true;
            this.ListBoxAuxiliaryType.Location = new System.Drawing.Point(6, 90);
            this.ListBoxAuxiliaryType.Name = "ListBoxAuxiliaryType";
            this.ListBoxAuxiliaryType.Size = new System.Drawing.Size(314, 544);
            this.ListBoxAuxiliaryType.TabIndex = 25;
            this.ListBoxAuxiliaryType.TabStop = false;
            this.ListBoxAuxiliaryType.SelectedIndexChanged += new System.EventHandler(this.ListBoxAuxiliaryType_SelectedIndexChanged);
            this.ListBoxAuxiliaryType.SelectedValueChanged += new System.EventHandler(this.ListBoxAuxDoubleClick);
            this.ListBoxAuxiliaryType.DoubleClick += new System.EventHandler(this.ModifyType);
            // 
            // btnAddType
            // 
            this.btnAddType.BackColor = System.Drawing.Color.Transparent;
            this.btnAddType.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnAddType.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnAddType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddType.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnAddType.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnAddType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddType.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnAddType.ForeColor = System.Drawing.Color.White;
            this.btnAddType.HoverfontColor = System.Drawing.Color.White;
            this.btnAddType.HoverImage = null;
            this.btnAddType.IsUseTheme = true;
            this.btnAddType.Location = new System.Drawing.Point(8, 52);
            this.btnAddType.Name = "btnAddType";
            this.btnAddType.Size = new System.Drawing.Size(68, 28);
            this.btnAddType.TabIndex = 0;
            this.btnAddType.Text = "新增";
            this.btnAddType.UseVisualStyleBackColor = false;
            this.btnAddType.Click += new System.EventHandler(this.btnAddType_Click);
            // 
            // groupBoxDetail
            // 
            this.groupBoxDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDetail.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxDetail.BackColor = System.Drawing.Color.White;
            this.groupBoxDetail.Controls.Add(this.btnExportExcel);
            this.groupBoxDetail.Controls.Add(this.btnImportData);
            this.groupBoxDetail.Controls.Add(this.btnDelete);
            this.groupBoxDetail.Controls.Add(this.gridAuxiliary);
            this.groupBoxDetail.Controls.Add(this.btnEdit);
            this.groupBoxDetail.Controls.Add(this.btnCreate);
            this.groupBoxDetail.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxDetail.Location = new System.Drawing.Point(338, 12);
            this.groupBoxDetail.Name = "groupBoxDetail";
            this.groupBoxDetail.Size = new System.Drawing.Size(838, 640);
            this.groupBoxDetail.TabIndex = 0;
            this.groupBoxDetail.TabStop = false;
            this.groupBoxDetail.Text = "辅助项目";
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportExcel.BackColor = System.Drawing.Color.Transparent;
            this.btnExportExcel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnExportExcel.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnExportExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExportExcel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnExportExcel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnExportExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportExcel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnExportExcel.ForeColor = System.Drawing.Color.White;
            this.btnExportExcel.HoverfontColor = System.Drawing.Color.White;
            this.btnExportExcel.HoverImage = null;
            this.btnExportExcel.IsUseTheme = true;
            this.btnExportExcel.Location = new System.Drawing.Point(763, 48);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(68, 28);
            this.btnExportExcel.TabIndex = 7;
            this.btnExportExcel.Text = "导出";
            this.btnExportExcel.UseVisualStyleBackColor = false;
            this.btnExportExcel.Click += new System.EventHandler(this.ExportExcel);
            // 
            // btnImportData
            // 
            this.btnImportData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportData.BackColor = System.Drawing.Color.Transparent;
            this.btnImportData.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnImportData.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnImportData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImportData.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnImportData.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnImportData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImportData.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnImportData.ForeColor = System.Drawing.Color.White;
            this.btnImportData.HoverfontColor = System.Drawing.Color.White;
            this.btnImportData.HoverImage = null;
            this.btnImportData.IsUseTheme = true;
            this.btnImportData.Location = new System.Drawing.Point(676, 48);
            this.btnImportData.Name = "btnImportData";
            this.btnImportData.Size = new System.Drawing.Size(68, 28);
            this.btnImportData.TabIndex = 6;
            this.btnImportData.Text = "导入";
            this.btnImportData.UseVisualStyleBackColor = false;
            this.btnImportData.Click += new System.EventHandler(this.ImportData);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnDelete.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.HoverfontColor = System.Drawing.Color.White;
            this.btnDelete.HoverImage = null;
            this.btnDelete.IsUseTheme = true;
            this.btnDelete.Location = new System.Drawing.Point(590, 48);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(68, 28);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gridAuxiliary
            // 
            this.gridAuxiliary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridAuxiliary.Location = new System.Drawing.Point(7, 90);
            this.gridAuxiliary.MainView = this.GridViweAuxiliary;
            this.gridAuxiliary.Name = "gridAuxiliary";
            this.gridAuxiliary.Size = new System.Drawing.Size(825, 544);
            this.gridAuxiliary.TabIndex = 0;
            this.gridAuxiliary.TabStop = false;
            this.gridAuxiliary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViweAuxiliary});
            this.gridAuxiliary.DoubleClick += new System.EventHandler(this.btnEdit_DoubleClick);
            // 
            // GridViweAuxiliary
            // 
            this.GridViweAuxiliary.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.GridViweAuxiliary.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.GridViweAuxiliary.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.GridViweAuxiliary.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.GridViweAuxiliary.Appearance.EvenRow.Options.UseBackColor = true;
            this.GridViweAuxiliary.Appearance.EvenRow.Options.UseBorderColor = true;
            this.GridViweAuxiliary.Appearance.EvenRow.Options.UseFont = true;
            this.GridViweAuxiliary.Appearance.EvenRow.Options.UseForeColor = true;
            this.GridViweAuxiliary.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.GridViweAuxiliary.Appearance.FixedLine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.GridViweAuxiliary.Appearance.FixedLine.Options.UseBackColor = true;
            this.GridViweAuxiliary.Appearance.FixedLine.Options.UseBorderColor = true;
            this.GridViweAuxiliary.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.GridViweAuxiliary.Appearance.FocusedCell.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.GridViweAuxiliary.Appearance.FocusedCell.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.GridViweAuxiliary.Appearance.FocusedCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.GridViweAuxiliary.Appearance.FocusedCell.Options.UseBackColor = true;
            this.GridViweAuxiliary.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.GridViweAuxiliary.Appearance.FocusedCell.Options.UseFont = true;
            this.GridViweAuxiliary.Appearance.FocusedCell.Options.UseForeColor = true;
            this.GridViweAuxiliary.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.GridViweAuxiliary.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.GridViweAuxiliary.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.GridViweAuxiliary.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.GridViweAuxiliary.Appearance.FocusedRow.Options.UseBackColor = true;
            this.GridViweAuxiliary.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.GridViweAuxiliary.Appearance.FocusedRow.Options.UseFont = true;
            this.GridViweAuxiliary.Appearance.FocusedRow.Options.UseForeColor = true;
            this.GridViweAuxiliary.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.GridViweAuxiliary.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.GridViweAuxiliary.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.GridViweAuxiliary.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.GridViweAuxiliary.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.GridViweAuxiliary.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.GridViweAuxiliary.Appearance.HeaderPanel.Options.UseFont = true;
            this.GridViweAuxiliary.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.GridViweAuxiliary.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.GridViweAuxiliary.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridViweAuxiliary.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.GridViweAuxiliary.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.GridViweAuxiliary.Appearance.HideSelectionRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.GridViweAuxiliary.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.GridViweAuxiliary.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.GridViweAuxiliary.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.GridViweAuxiliary.Appearance.HideSelectionRow.Options.UseFont = true;
            this.GridViweAuxiliary.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.GridViweAuxiliary.Appearance.HorzLine.BackColor = System.Drawing.Color.Transparent;
            this.GridViweAuxiliary.Appearance.HorzLine.BorderColor = System.Drawing.Color.Transparent;
            this.GridViweAuxiliary.Appearance.HorzLine.Options.UseBackColor = true;
            this.GridViweAuxiliary.Appearance.HorzLine.Options.UseBorderColor = true;
            this.GridViweAuxiliary.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.GridViweAuxiliary.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.GridViweAuxiliary.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.GridViweAuxiliary.Appearance.OddRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.GridViweAuxiliary.Appearance.OddRow.Options.UseBackColor = true;
            this.GridViweAuxiliary.Appearance.OddRow.Options.UseBorderColor = true;
            this.GridViweAuxiliary.Appearance.OddRow.Options.UseFont = true;
            this.GridViweAuxiliary.Appearance.OddRow.Options.UseForeColor = true;
            this.GridViweAuxiliary.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.GridViweAuxiliary.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.GridViweAuxiliary.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.GridViweAuxiliary.Appearance.Row.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.GridViweAuxiliary.Appearance.Row.Options.UseBackColor = true;
            this.GridViweAuxiliary.Appearance.Row.Options.UseBorderColor = true;
            this.GridViweAuxiliary.Appearance.Row.Options.UseFont = true;
            this.GridViweAuxiliary.Appearance.Row.Options.UseForeColor = true;
            this.GridViweAuxiliary.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.GridViweAuxiliary.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.GridViweAuxiliary.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.GridViweAuxiliary.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.GridViweAuxiliary.Appearance.SelectedRow.Options.UseBackColor = true;
            this.GridViweAuxiliary.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.GridViweAuxiliary.Appearance.SelectedRow.Options.UseFont = true;
            this.GridViweAuxiliary.Appearance.SelectedRow.Options.UseForeColor = true;
            this.GridViweAuxiliary.Appearance.VertLine.BackColor = System.Drawing.Color.Transparent;
            this.GridViweAuxiliary.Appearance.VertLine.Options.UseBackColor = true;
            this.GridViweAuxiliary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Gcol_IDRow,
            this.Gcol_DeatilName,
            this.Gcol_DeatilCode,
            this.Gcol_charStr,
            this.Gcol_charnumber,
            this.Gcol_intnumber,
            this.Gcol_txtname});
            this.GridViweAuxiliary.GridControl = this.gridAuxiliary;
            this.GridViweAuxiliary.Name = "GridViweAuxiliary";
            this.GridViweAuxiliary.OptionsFind.AllowFindPanel = false;
            this.GridViweAuxiliary.OptionsView.EnableAppearanceEvenRow = true;
            this.GridViweAuxiliary.OptionsView.EnableAppearanceOddRow = true;
            this.GridViweAuxiliary.OptionsView.ShowGroupPanel = false;
            this.GridViweAuxiliary.OptionsView.ShowIndicator = false;
            this.GridViweAuxiliary.PaintStyleName = "Skin";
            this.GridViweAuxiliary.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GridViweAuxiliary_RowCellClick);
            this.GridViweAuxiliary.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.GridViweAuxiliary_CustomDrawEmptyForeground);
            this.GridViweAuxiliary.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewAuxiliary_FocusedRowChanged);
            // 
            // Gcol_IDRow
            // 
            this.Gcol_IDRow.Caption = "ID";
            this.Gcol_IDRow.FieldName = "ID";
            this.Gcol_IDRow.Name = "Gcol_IDRow";
            // 
            // Gcol_DeatilName
            // 
            this.Gcol_DeatilName.Caption = "名称";
            this.Gcol_DeatilName.FieldName = "dMemo";
            this.Gcol_DeatilName.Name = "Gcol_DeatilName";
            this.Gcol_DeatilName.OptionsColumn.AllowEdit = false;
            this.Gcol_DeatilName.OptionsColumn.AllowFocus = false;
            this.Gcol_DeatilName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Gcol_DeatilName.OptionsFilter.AllowFilter = false;
            this.Gcol_DeatilName.Visible = true;
            this.Gcol_DeatilName.VisibleIndex = 0;
            this.Gcol_DeatilName.Width = 50;
            // 
            // Gcol_DeatilCode
            // 
            this.Gcol_DeatilCode.Caption = "编码";
            this.Gcol_DeatilCode.FieldName = "dNum";
            this.Gcol_DeatilCode.Name = "Gcol_DeatilCode";
            // 
            // Gcol_charStr
            // 
            this.Gcol_charStr.Caption = "备注";
            this.Gcol_charStr.FieldName = "charStr";
            this.Gcol_charStr.Name = "Gcol_charStr";
            this.Gcol_charStr.OptionsColumn.AllowEdit = false;
            this.Gcol_charStr.OptionsColumn.AllowFocus = false;
            this.Gcol_charStr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Gcol_charStr.OptionsFilter.AllowFilter = false;
            this.Gcol_charStr.Visible = true;
            this.Gcol_charStr.VisibleIndex = 1;
            this.Gcol_charStr.Width = 50;
            // 
            // Gcol_charnumber
            // 
            this.Gcol_charnumber.Caption = "charnumber";
            this.Gcol_charnumber.FieldName = "charnumber";
            this.Gcol_charnumber.Name = "Gcol_charnumber";
            // 
            // Gcol_intnumber
            // 
            this.Gcol_intnumber.Caption = "intnumber";
            this.Gcol_intnumber.FieldName = "intnumber";
            this.Gcol_intnumber.Name = "Gcol_intnumber";
            // 
            // Gcol_txtname
            // 
            this.Gcol_txtname.Caption = "说明";
            this.Gcol_txtname.Name = "Gcol_txtname";
            this.Gcol_txtname.OptionsColumn.AllowEdit = false;
            this.Gcol_txtname.OptionsColumn.AllowFocus = false;
            this.Gcol_txtname.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Gcol_txtname.OptionsFilter.AllowFilter = false;
            this.Gcol_txtname.Width = 50;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnEdit.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnEdit.ForeColor = System.Drawing.Color.White;
            this.btnEdit.HoverfontColor = System.Drawing.Color.White;
            this.btnEdit.HoverImage = null;
            this.btnEdit.IsUseTheme = true;
            this.btnEdit.Location = new System.Drawing.Point(504, 48);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(68, 28);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "修改";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreate.BackColor = System.Drawing.Color.Transparent;
            this.btnCreate.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnCreate.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnCreate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCreate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnCreate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnCreate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnCreate.ForeColor = System.Drawing.Color.White;
            this.btnCreate.HoverfontColor = System.Drawing.Color.White;
            this.btnCreate.HoverImage = null;
            this.btnCreate.IsUseTheme = true;
            this.btnCreate.Location = new System.Drawing.Point(418, 48);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(68, 28);
            this.btnCreate.TabIndex = 3;
            this.btnCreate.Text = "新增";
            this.btnCreate.UseVisualStyleBackColor = false;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // frmAuxiliary
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1183, 665);
            this.Controls.Add(this.groupBoxType);
            this.Controls.Add(this.groupBoxDetail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmAuxiliary";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Msg.PublicMsg.Title.tAuxiliaryManage;
            this.Load += new System.EventHandler(this.frmAuxiliary_Load);
            this.groupBoxType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListBoxAuxiliaryType)).EndInit();
            this.groupBoxDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAuxiliary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViweAuxiliary)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
