/*
 * Part of the salary-entry form. Dispose releases LAl9TyV3q3, SaveSalary runs five save routines
 * in a fixed order, and IsEditStatus reads voS9bk3BS7. The employee-input button checks the user's
 * permission, opens a dialog, logs the result and reloads the grid while keeping its scroll
 * position. CheckInputValue validates a text editor's amount.
 */
using System;
using System.Windows.Forms;
using Bean.Class.Public;
using Bean.Class.Bll;
using Bean.Windows.Forms.Common;

namespace Bean.Windows.Forms.frmSalary
{
    /// <summary>
    /// 工资录入
    /// </summary>
    public partial class frmSalaryTypein : DevExpress.XtraEditors.XtraForm
    {
        //***************************************************8
        //  工资录入部分

        // 编辑状态枚举
        private enum EditStatusList
        {
            /// <summary>
            /// 编辑
            /// </summary>
            Edit = 1,
            /// <summary>
            /// 保存
            /// </summary>
            Save,
            /// <summary>
            /// 取消编辑
            /// </summary>
            CancelEdit,
        }


        /// <summary>
        /// 释放对象
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // LAl9TyV3q3 is disposed only on an explicit Dispose (disposing true) and only when it
            // is set.
            if (disposing && (LAl9TyV3q3 != null))
            {
                LAl9TyV3q3.Dispose();
            }
            base.Dispose(disposing);
        }

        // 内部函数

        /// <summary>
        /// 保存工资资料
        /// </summary>
        public void SaveSalary()
        {
            // 保存常规工资
            SaveNorSalary();

            // 保存加班工资
            SaveOverTimeSalary();

            // 保存考核工资
            SaveAssessSalary();

            // 保存员工折扣
            SaveDiscount();

            // The routines run one after another, so an exception in any of them stops the ones
            // after it.
            SaveOtherItems();
        }

        /// <summary>
        /// 是否为编辑状态
        /// </summary>
        public bool IsEditStatus()
        {
            // Only Edit counts as editing; Save and CancelEdit both return false.
            return voS9bk3BS7 == EditStatusList.Edit;
        }

        // 系统回调
        private void frmSalaryTypein_FormClosing(object a, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// 修改字符资料
        /// </summary>
        private void btnEmployeeInput_Click(object a, EventArgs e)
        {
            // The permission check is skipped only when the user name equals the string returned
            // for 3040.
            if (SavedData.UserName != Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3040))
            {
                // Reads the 25th '|' field of UserPower and parses its second character; for "x1"
                // that gives 1 and access is allowed, while "x0" gives 0 and access is denied.
                if (Convert.ToInt32(SavedData.UserPower.Split('|')[24].Substring(1, 1)) <= 0)           // 工资录入
                {
                    OperateLogBll.CallOperateLog(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(30252), Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(48610), Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(30080));
                    DevExpress.XtraEditors.XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(7208));
                    return;
                }
            }

            // The dialog receives the form's three fields K4jlzt57v2, rQW9W14RS6 and fX79EHjlMp.
            frmEmployeeInput frm = new frmEmployeeInput(K4jlzt57v2, rQW9W14RS6, fX79EHjlMp);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                OperateLogBll.CallOperateLog(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(30252), Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(48610), Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(2546));

                // The top row is saved so that the refill and refresh below do not lose the user's
                // scroll position.
                int index = oxJ9pvnvoM.TopRowIndex;

                grbEmp_Salary_FillData();
                RefreshSalaryView();

                oxJ9pvnvoM.TopRowIndex = index;
            }
        }

        // 内部函数
        /// <summary>
        /// 校验输入数据是否合法
        /// </summary>
        private bool CheckInputValue(DevExpress.XtraEditors.TextEdit obj)
        {
            // The input passes only if DecimalOK accepts the text with the bounds 0 and
            // 9999999999.99.
            if (!PubFuction.DecimalOK(obj.Text, true, 0, 9999999999.99, 13, false))
            {
                return false;
            }

            return true;
        }
    }
}
