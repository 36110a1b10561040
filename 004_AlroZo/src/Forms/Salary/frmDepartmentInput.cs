/*
 * A dialog for adding or editing one department record: code, name, manager, phone number and
 * remarks. The constructor chosen sets the mode, and in edit mode it fills the fields from the
 * given department. In add mode, Load pre-fills a generated code. OK runs the field-format checks,
 * then the duplicate checks against every existing department, and only then copies the fields
 * onto a department object and inserts or updates it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Bean.Class.Model;
using Bean.Class.Bll;

namespace Bean.Windows.Forms.frmSalary
{
    public partial class frmDepartmentInput : Bean.Windows.Controls.SkinMain
    {
        /// <summary>
        /// Add mode: isEdit stays false, so Load supplies a generated code and Shown puts focus on
        /// the code box.
        /// </summary>
        public frmDepartmentInput()
        {
            InitializeComponent();
            this.CanMove = true;
        }

        //编辑模式
        private bool isEdit = false;
        //修改部门
        private utDepartment editDepartMent;

        /// <summary>
        /// Edit mode: the flag and the stored department are set before ShowCurrentMode, because
        /// btnOk_Click and CheckExistsAccord later rely on both to update this same object and to
        /// skip its own ID.
        /// </summary>
        public frmDepartmentInput(Bean.Class.Model.utDepartment department)
        {
            InitializeComponent();
            this.CanMove = true;
            isEdit = true;
            this.editDepartMent = department;
            ShowCurrentMode(department);
        }

        #region 显示当前数据
        private void ShowCurrentMode(Bean.Class.Model.utDepartment a)
        {
            tedtDepartmentCode.Text = a.dNum;
            // The code box is re-enabled explicitly, so its state always matches whether this
            // department ID is in use.
            if (Bean.Class.Bll.DepartmentBll.IsAlreadyUsed(a.ID))
            {
                //当前已经被使用的部门辅助表项，不可修改它的部门编码。
                tedtDepartmentCode.Enabled = false;
            }
            else
            {
                tedtDepartmentCode.Enabled = true;
            }
            tedtDepartmentName.Text = a.dName;
            tedtMannager.Text = a.manager;
            tedtPhoneNum.Text = a.phoneNum;
            tedtNote.Text = a.remarks;
        }
        #endregion

        #region 保存
        /// <summary>
        /// Each check runs in order, and the first one that fails focuses its field and returns,
        /// leaving the dialog open with nothing saved.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            #region 必填项

            if (!Bean.Windows.Forms.Common.PubFuction.NumOK(tedtDepartmentCode.Text, 12, true, true))
            {
                Bean.Windows.Forms.Common.PubFuction.SetFocus(tedtDepartmentCode);
                return;
            }
            if (!Bean.Windows.Forms.Common.PubFuction.AllOK(tedtDepartmentName.Text, 30, true))
            {
                Bean.Windows.Forms.Common.PubFuction.SetFocus(tedtDepartmentName);
                return;
            }
            if (!Bean.Windows.Forms.Common.PubFuction.AllOK(tedtMannager.Text, 24, false))
            {
                Bean.Windows.Forms.Common.PubFuction.SetFocus(tedtMannager);
                return;
            }


            #endregion
            #region 电话号码
            if (!Bean.Windows.Forms.Common.PubFuction.PhoneNumberOK(tedtPhoneNum.Text, 25, false))
            {
                Bean.Windows.Forms.Common.PubFuction.SetFocus(tedtPhoneNum);
                return;
            }
            #endregion
            #region 备注

            if (!Bean.Windows.Forms.Common.PubFuction.AllOK(tedtNote.Text, 30, false))
            {
                Bean.Windows.Forms.Common.PubFuction.SetFocus(tedtNote);
                return;
            }
            #endregion
            //验证
            if (!CheckExistsAccord())
                return;
            // Only add mode creates a new object; edit mode writes onto the passed instance, so
            // its ID is kept for UpdateDepartment.
            if (!isEdit)
            {
                this.editDepartMent = new utDepartment();
            }

            this.editDepartMent.dNum = tedtDepartmentCode.Text;
            // Only the name is trimmed, matching the trimmed name compared in CheckExistsAccord;
            // the other fields, including the code, are stored exactly as typed.
            this.editDepartMent.dName = tedtDepartmentName.Text.Trim();
            this.editDepartMent.manager = tedtMannager.Text;
            this.editDepartMent.phoneNum = tedtPhoneNum.Text;
            this.editDepartMent.remarks = tedtNote.Text;

            bool isSucced = false;
            if (isEdit)
            {
                isSucced = DepartmentBll.UpdateDepartment(this.editDepartMent);
            }
            else
            {                         
                isSucced = DepartmentBll.InsertDepartment(this.editDepartMent);          
            }

            // When saving fails, the return keeps the dialog open and DialogResult is not set to
            // OK.
            if (isSucced)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("数据保存成功！");

            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("数据保存失败！");
                return;
            }
            // Setting OK before Close lets a caller using ShowDialog tell a completed save from a
            // cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        #region 判断输入内容是否合乎要求
        /// <summary>
        /// False for null, empty or whitespace-only text, or for text containing an apostrophe or a
        /// slash; for example, "Sales/HR" fails and "Sales" passes.
        /// </summary>
        private bool CheckInputLgcis(string checkstring)
        {
            bool result = true;
            if (string.IsNullOrWhiteSpace(checkstring))
            {
                result = false;
            }
            else
            {
                if (checkstring.Contains("'") || checkstring.Contains(@"/"))
                {
                    result = false;
                }
            }

            return result;
        }
        #endregion

        #region 判断是否符合
        /// <summary>
        /// Duplicates are checked against the full list from EnumDepartment; String.Equals is
        /// ordinal and case-sensitive, so "Sales" and "sales" do not count as duplicates.
        /// </summary>
        private bool CheckExistsAccord()
        {
            #region 不能重复
            if (CheckInputLgcis(tedtDepartmentName.Text.Trim()) == false)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("部门名称信息不正确，不能包含符合‘、/，请输入正确的值后保存");
                return false;
            }
            if (string.IsNullOrWhiteSpace(tedtDepartmentCode.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("部门编码信息不能为空！");
                return false;
            }
            List<Bean.Class.Model.utDepartment> dList = DepartmentBll.EnumDepartment();
            utDepartment d;
            if (isEdit)
            {
                // Excluding the record's own ID lets an edit keep its current code; for example,
                // editing ID 5 with code "01" passes unless another ID already uses "01".
                d = dList.Where(a1 => a1.dNum.Equals(tedtDepartmentCode.Text) && a1.ID != editDepartMent.ID).FirstOrDefault();
            }
            else
            {
                d = dList.Where(a => a.dNum.Equals(tedtDepartmentCode.Text)).FirstOrDefault();
            }
            if (d != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("部门编码已存在，请重新输入！");
                return false;
            }
            if (isEdit)
            {
                // The name gets the same own-ID exclusion as the code, and the entered name is
                // trimmed before the comparison.
                d = dList.Where(a => a.dName.Equals(tedtDepartmentName.Text.Trim())
                    && a.ID != editDepartMent.ID).FirstOrDefault();
            }
            else
            {
                d = dList.Where(a => a.dName.Equals(tedtDepartmentName.Text.Trim())).FirstOrDefault();
            }

            if (d != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("部门名称已存在！");
                return false;
            }
            return true;
            #endregion
        }

        #endregion

        #region  取消
        /// <summary>
        /// Closes without saving and without setting DialogResult to OK.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 对话框显示时
        /// <summary>
        /// When editing, the fields are already filled, so focus goes to OK; when adding, focus
        /// goes to the code box.
        /// </summary>
        private void frmDepartmentInput_Shown(object sender, EventArgs e)
        {
            if (isEdit)
            {
                btnOk.Focus();
            }
            else
            {
                tedtDepartmentCode.Focus();
            }
        }
        #endregion

        #region 窗体加载
        /// <summary>
        /// Only add mode asks AuxiliaryBll for a code, using the ID of the first entry returned for
        /// the "部门" type; edit mode keeps the code shown by ShowCurrentMode.
        /// </summary>
        private void frmDepartmentInput_Load(object sender, EventArgs e)
        {
            if (!isEdit)
            {
                IList<utAuxiliary> data = AuxiliaryBll.GetAuxiliaryType("部门");
                tedtDepartmentCode.Text = AuxiliaryBll.AutoNum(data[0].ID);
            }
        }
        #endregion

    }
}
