/*
 * Windows Forms dialog that adds a new employee record or edits an existing one, using DevExpress
 * editors arranged by a LayoutControl. The constructor used sets the mode: the three-argument one
 * leaves bConfirmChange false for a new entry, and the one taking an employee sets it true and
 * records the old department. On Load the form checks that departments exist, fills the drop-down
 * lists, and then either generates a new employee number or copies the record into the editors.
 * The OK button validates field lengths and dates, writes the editors back into the model and
 * calls EmployeeBll to insert or update; the save-and-new button saves and then resets the form
 * for another entry. The checkbox handler can flag the employee's current-period salary for
 * deletion, and either save path performs that deletion only after a successful save.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Bean.Windows.Controls;
using Bean.Windows.Forms.Common;
using Bean.Class.Bll;

namespace Bean.Windows.Forms.frmSalary
{
    /// <summary>
    /// Inherits SkinMain, whose lbTitle label is set in InitializeComponent; bConfirmChange and
    /// _EmployEEModel are read by every handler and decide whether a save inserts or updates.
    /// </summary>
    public class frmEmployeeInput : SkinMain
    {
        /// <summary>
        /// 是否修改操作
        /// </summary>
        bool bConfirmChange;
        /// <summary>
        /// 雇员模型
        /// </summary>
        Class.Model.utEmployee _EmployEEModel;
        /// <summary>
        /// Main window reference, set only by the new-entry constructor; ConfirmDepEmpty uses it to
        /// switch to the department manager tab.
        /// </summary>
        frmMain _fm ;
        TabPage tabpage;
        /// <summary>
        /// Tab page handed to _fm.ChangeTabl when no departments exist.
        /// </summary>
        TabPage depTp;
        /// <summary>
        /// 录入修改前部门Id
        /// </summary>
        int nOldDepID;
        /// <summary>
        /// 录入修改前部门名称
        /// </summary>
        string strOldDepName;
        /// <summary>
        /// 保存成功后是否删除该员工的期间工资
        /// </summary>
        bool bDeleteSalary;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.CheckEdit chk_IsDisable;
        private DevExpress.XtraEditors.TextEdit txt_EName;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSex;
        private DevExpress.XtraEditors.ComboBoxEdit cmbWorkStatue;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEducation;
        private DevExpress.XtraEditors.ComboBoxEdit cmbType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDepartment;
        private DevExpress.XtraEditors.TextEdit txt_EID;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciDepartment;
        private DevExpress.XtraLayout.LayoutControlItem lciType;
        private DevExpress.XtraLayout.LayoutControlItem lciEID;
        private DevExpress.XtraLayout.LayoutControlItem lciEducation;
        private DevExpress.XtraLayout.LayoutControlItem lciWorkStatue;
        private DevExpress.XtraLayout.LayoutControlItem lciSex;
        private DevExpress.XtraLayout.LayoutControlItem lciEName;
        private DevExpress.XtraLayout.LayoutControlItem lciIsDisable;
        private BeanButtonNew button_cancel;
        private BeanButtonNew button_ok;
        private DevExpress.XtraEditors.DateEdit dt_ReservationDate;
        private DevExpress.XtraLayout.LayoutControlItem lciReservationDate;
        private DevExpress.XtraEditors.DateEdit dt_StopDate;
        private DevExpress.XtraEditors.DateEdit dt_Birthday;
        private DevExpress.XtraLayout.LayoutControlItem lciBirthday;
        private DevExpress.XtraLayout.LayoutControlItem lciStopDate;
        private DevExpress.XtraEditors.TextEdit txt_BankNum;
        private DevExpress.XtraEditors.TextEdit txt_BankName;
        private DevExpress.XtraEditors.TextEdit txt_EPlace;
        private DevExpress.XtraEditors.TextEdit txt_IDCard;
        private DevExpress.XtraLayout.LayoutControlItem lciIDCard;
        private DevExpress.XtraLayout.LayoutControlItem lciEPlace;
        private DevExpress.XtraLayout.LayoutControlItem lciBankName;
        private DevExpress.XtraLayout.LayoutControlItem lciBankNum;
        private DevExpress.XtraEditors.TextEdit txt_Job;
        private DevExpress.XtraLayout.LayoutControlItem lciJob;
        private DevExpress.XtraEditors.TextEdit txt_EType;
        private DevExpress.XtraLayout.LayoutControlItem lciEType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private BeanButtonNew button2;

        #region 录入
        /// <summary>
        /// New-entry constructor: bConfirmChange keeps its default false, and _EmployEEModel stays
        /// null until a save creates it.
        /// </summary>
        public frmEmployeeInput(frmMain fm,TabPage tp,TabPage Deptp)
        {
            InitializeComponent();
            nOldDepID = -1;
            strOldDepName = "";
            _fm = fm;
            tabpage = tp;
            depTp = Deptp;
        }
        #endregion

        #region 修改

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="employee">需要修改的雇员模型</param>
        public frmEmployeeInput(Class.Model.utEmployee employee)
        {
            InitializeComponent();
            nOldDepID = -1;
            strOldDepName = "";
            // Edit mode keeps the passed model and updates it in place on save; the old department
            // ID and name are recorded so button_ok_Click can detect a department change.
            bConfirmChange = true;
            _EmployEEModel = employee;
            nOldDepID = _EmployEEModel.departmentID;
            strOldDepName = _EmployEEModel.departmentName;
        }
        #endregion

        /// <summary>
        /// 初始化下拉列表;
        /// </summary>
        private void initComboItems()
        {
            //性别
            cmbSex.Properties.Items.Clear();
            cmbSex.Properties.Items.Add(@"男");
            cmbSex.Properties.Items.Add(@"女");
            //人员类别
            cmbType.Properties.Items.Clear();
            cmbType.Properties.Items.Add(@"正式人员");
            cmbType.Properties.Items.Add(@"临时人员");
            //教育程度
            cmbEducation.Properties.Items.Clear();
            cmbEducation.Properties.Items.Add(@"小学");
            cmbEducation.Properties.Items.Add(@"初中");
            cmbEducation.Properties.Items.Add(@"高中");
            cmbEducation.Properties.Items.Add(@"中专");
            cmbEducation.Properties.Items.Add(@"大专");
            cmbEducation.Properties.Items.Add(@"本科");
            cmbEducation.Properties.Items.Add(@"研究生");
            cmbEducation.Properties.Items.Add(@"博士生");
            //工作状态
            cmbWorkStatue.Properties.Items.Clear();
            // These work-status texts are the ones EmployeeStatusChange and the checkbox handler
            // compare against.
            cmbWorkStatue.Properties.Items.Add(@"在职");
            cmbWorkStatue.Properties.Items.Add(@"离职");

            //所属部门
            cmbDepartment.Properties.Items.Clear();

            // The department list is rebuilt from DepartmentBll on each call, and if it returns
            // null only the sentinel is added. The sentinel item with value -1 is always appended
            // last, so real departments occupy indexes 0 to Count-2, which CreateDefalutNum and
            // cmbDepartment_SelectedIndexChanged rely on.
            List<Bean.Class.Model.utDepartment> depList = Bean.Class.Bll.DepartmentBll.EnumDepartment();
            if (depList != null)
            {
                foreach(Bean.Class.Model.utDepartment dep in depList)
                {
                    cmbDepartment.Properties.Items.Add(new BeanComboxItem(dep.dName, dep.ID.ToString()));
                }

            }

            //增加 其他部门
            cmbDepartment.Properties.Items.Add(new BeanComboxItem(@"新增部门...", @"-1"));
        }

        /// <summary>
        /// 创建一个默认的工号,然后赋值学历等下拉列表中的第一个;
        /// </summary>
        private void CreateDefalutNum()
        {
            // Called from Load in new-entry mode and again after save-and-new, so the lists are
            // refilled before defaults are picked.
            initComboItems();
            //查询最新的工号id
            long newEmployeeID = Class.Bll.EmployeeBll.GetNewEmployeeId();
            // The number is zero-padded to six digits: an ID of 42 becomes 000042, while an ID of
            // seven or more digits is shown unchanged.
            this.txt_EID.Text = newEmployeeID.ToString().PadLeft(6, '0');

            if (cmbSex.Properties.Items.Count > 0)
            {
                cmbSex.SelectedIndex = 0;
            }
            txt_EType.Text = @"汉族";

            if (cmbType.Properties.Items.Count > 0)
            {
                cmbType.SelectedIndex = 0;
            }
            if (cmbEducation.Properties.Items.Count > 0)
            {
                cmbEducation.SelectedIndex = 0;
            }
            // A count above one means at least one real department precedes the sentinel;
            // selecting index 0 then picks a real department, so the add-department dialog in
            // cmbDepartment_SelectedIndexChanged is not opened.
            if (cmbDepartment.Properties.Items.Count > 1)
            {
                //选择一个不是固定的,不是后加载的项;显示具体的部门,防止出现录入完成默认提示一个部门been的bug
                cmbDepartment.SelectedIndex = 0;
            }
            if (cmbWorkStatue.Properties.Items.Count > 0)
            {
                cmbWorkStatue.SelectedIndex = 0;
            }

            //新录入时不允许设置是否残疾
            chk_IsDisable.Enabled = false;
        }

      
        /// <summary>
        /// 根据传入的 员工对象 将员工对象的属性值显示到组件上;
        /// </summary>
        /// <param name="employee">员工(员工的各种属性都要有对应的显示信息,不然录入修改提示消息不完整)</param>
        private void DisPlayEInfo(Class.Model.utEmployee employee)
        {
            // The lists are filled first because the department search at the end of this method
            // looks through the combo's items.
            initComboItems();
            #region 显示 该员工 具体的 各项信息
            this.txt_EID.Text = employee.eNum;
            this.txt_EName.Text = employee.eName;
            this.txt_EPlace.Text = employee.nativePlace;
            this.txt_BankName.Text = employee.bankName;
            this.txt_BankNum.Text = employee.bankAccount;
            this.txt_IDCard.Text = employee.identitycardId;
            // isDisable is stored as an int, and only the value 1 checks the box.
            chk_IsDisable.Checked = 1 == employee.isDisable;
            this.dt_Birthday.Text = employee.birthDate;
            this.dt_ReservationDate.Text = employee.employedDate;
            this.cmbWorkStatue.Text = employee.employedStatus;
            //当员工状态改变时,显示器显示的时间也会发生改变
            EmployeeStatusChange();
            this.cmbSex.Text = employee.sex;
            this.txt_EType.Text = employee.nation;
            this.cmbType.Text = employee.employeeType;
            this.cmbEducation.Text = employee.eduLevel;
            this.txt_Job.Text = employee.dutyName;
            // Assigned after EmployeeStatusChange, which writes today's date when the status is
            // 离职, so the stored leave date replaces that default.
            this.dt_StopDate.Text = employee.termDate;
            int i = 0;
            // A department is selected only when both the item's text and its value equal the
            // stored name and ID; if none match, this loop selects nothing.
            for(;i<cmbDepartment.Properties.Items.Count;i++)
            {
                BeanComboxItem comboxItem = (BeanComboxItem)cmbDepartment.Properties.Items[i];
                if(comboxItem.Text.Equals(employee.departmentName))
                {
                    if(comboxItem.Value.Equals(employee.departmentID.ToString()))
                    {
                        this.cmbDepartment.SelectedIndex = i;
                        break;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// 点击保存按钮时触发的事件;
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_ok_Click(object sender, EventArgs e)
        {
            //1.员工名字最多24个字符(查看数据库中定义的属性的最大长度)
            if (!PubFuction.AllOK(this.txt_EName.Text, 24, true))
            {
                // A failing check moves focus to its editor and ends the click before anything is
                // written. The checks run in field order, so focus lands on the first failing
                // field; the numbers are the maximum lengths passed to PubFuction.
                PubFuction.FocusInvalidControl(this.txt_EName);
                return;
            }

            //2.民族的属性最大20个字符
            if (!PubFuction.AllOK(this.txt_EType.Text, 20, false))
            {
                PubFuction.FocusInvalidControl(this.txt_EType);
                return;
            }

            //3.岗位的属性最大值一共10个字符
            if (!PubFuction.AllOK(this.txt_Job.Text, 10, false))
            {
                PubFuction.FocusInvalidControl(this.txt_Job);
                return;
            }
            //4.籍贯属性一共30个字符
            if (!PubFuction.AllOK(this.txt_EPlace.Text, 30, false))
            {
                PubFuction.FocusInvalidControl(this.txt_EPlace);
                return;
            }

            //5.身份证属性最大值一共20个字符
            if (!PubFuction.NumORENOK(this.txt_IDCard.Text, 20, false))
            {
                PubFuction.FocusInvalidControl(this.txt_IDCard);
                return;
            }

            //6.银行卡名称最大值,一共30个字符
            if (!PubFuction.AllOK(this.txt_BankName.Text, 30, false))
            {
                PubFuction.FocusInvalidControl(this.txt_BankName);
                return;
            }

            //7.银行卡账号最大长度一共19个字符
            if (!PubFuction.NumOK(this.txt_BankNum.Text, 19, true, false))
            {
                PubFuction.FocusInvalidControl(this.txt_BankNum);
                return;
            }

            //默认部门没有改
            bool bDep = false;

            //验证日期是否合规
            if (!isConfirmCreated())
            {
                // Date and name rules are checked after the length checks and before the model is
                // touched.
                return;
            }

            //当当前对象为空时说明当前的工作状态为新录入的状态,此时创建一个对象,
            //否则将当前录入的信息插入一个员工对象,用插入的方式是为了不修改员工已有的记录辅助信息,如possibles
            if (!bConfirmChange)
            {
                _EmployEEModel = new Class.Model.utEmployee();
            }
            else
            {
                //比较当前部门ID 和修改前部门ID
                int newDepId = int.Parse(((BeanComboxItem)this.cmbDepartment.SelectedItem).Value);
                // Only edit mode compares departments. The new ID comes from the selected item's
                // Value string: for example, 7 against an old ID of 5 sets bDep.
                if (newDepId != nOldDepID)
                {
                    bDep = true;
                }
            }
            // The name is stored trimmed; the other text fields are stored as shown in the
            // editors.
            _EmployEEModel.eNum = this.txt_EID.Text;
            _EmployEEModel.eName = this.txt_EName.Text.Trim();
            _EmployEEModel.sex = this.cmbSex.Text;
            _EmployEEModel.nation = this.txt_EType.Text;
            _EmployEEModel.birthDate = this.dt_Birthday.Text;

            _EmployEEModel.employeeType = this.cmbType.Text;
            _EmployEEModel.eduLevel = this.cmbEducation.Text;
            _EmployEEModel.employedDate = this.dt_ReservationDate.Text;
            _EmployEEModel.employedStatus = this.cmbWorkStatue.Text;
            _EmployEEModel.dutyName = this.txt_Job.Text;
            _EmployEEModel.departmentName = ((BeanComboxItem)this.cmbDepartment.SelectedItem).Text;
            // Value holds the text written by dep.ID.ToString() in initComboItems, so int.Parse
            // recovers that department ID.
            _EmployEEModel.departmentID = int.Parse(((BeanComboxItem)this.cmbDepartment.SelectedItem).Value);

            // The leave date is kept only while dt_StopDate is enabled, which EmployeeStatusChange
            // allows only for the 离职 status; otherwise an empty string is stored.
            _EmployEEModel.termDate = dt_StopDate.Enabled ? dt_StopDate.Text : "";
            _EmployEEModel.nativePlace = this.txt_EPlace.Text;
            _EmployEEModel.identitycardId = this.txt_IDCard.Text;
            _EmployEEModel.bankName = this.txt_BankName.Text;
            _EmployEEModel.bankAccount = this.txt_BankNum.Text;
            // Stored as an int flag, 1 when checked and 0 otherwise, matching the 1 == isDisable
            // test in DisPlayEInfo.
            _EmployEEModel.isDisable = chk_IsDisable.CheckState == CheckState.Checked ? 1 : 0;

            //保存成功返回true 失败返回false
            bool bSave = false;

            //当前是修改操作,执行修改操作:根据ID覆盖掉数据库中的浙西个属性
            if (bConfirmChange)
            {
                //部门改了
                if (bDep)
                {
                    // A department change is refused once the current period's salary voucher
                    // exists; the model has already been changed in memory, but nothing is saved.
                    if (true == Bean.Class.Bll.SalaryBll.IsAlreadyGenSalaryVoucher(Class.Public.SavedData.CurPeriod))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(@"部门已经发生变化,不能调整,修改失败");
                        return;
                    }
                    else
                    {
                        //说明修改前部门ID和修改后部门Id不一样
                        bSave = Bean.Class.Bll.EmployeeBll.UpdateEmployeeWithDepartmentChanged(_EmployEEModel,
                            nOldDepID, strOldDepName);
                    }

                }
                else
                {
                    //只修正了员工的个人信息
                    bSave = Bean.Class.Bll.EmployeeBll.UpdateEmployee(_EmployEEModel);
                }
            }
            else
            {
                //插入一条新的员工信息
                bSave = Bean.Class.Bll.EmployeeBll.InsertEmployee(_EmployEEModel);
            }
            // On failure the form stays open with the edits in place.
            if (!bSave)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("保存员工信息失败,请检查数据库");
                TopLevelControl.BringToFront();
                return;
            }
            {
                // The salary deletion flagged by the checkbox handler runs only after the employee
                // save succeeded, and the flag is cleared so a later save does not repeat it.
                if (bDeleteSalary)
                {
                    SalaryBll.DeleteSalaryInfo(_EmployEEModel.ID, Class.Public.SavedData.CurPeriod);
                    bDeleteSalary = false;
                }
                DevExpress.XtraEditors.XtraMessageBox.Show("保存员工信息成功");
                TopLevelControl.BringToFront();
                
                    // Discards the utEmployee entry cached for the current book database after the
                    // change has been saved.
                    string curBookName = Class.Public.SavedData.BookDbName;
                    List<string> listPerIDs = new List<string>();
                    listPerIDs.Add("utEmployee");

                    Bean.BeanCacheToDB.BeanCacheManager.CleaupObject(curBookName, listPerIDs);//清理缓冲
                
           
                // OK is set before Close so a caller using ShowDialog receives DialogResult.OK.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 检查员工姓名是否合法
        /// </summary>
        /// <param name="str">输入的名字</param>
        /// <returns>为空或包括非法字符返回false,否则返回true;</returns>
        private bool Isletter_point(string str)
        {
            // Only empty or whitespace text and the characters / and ' are rejected; for example
            // Zhang.San and Li3 pass, while O'Neil fails.
            bool result = true;
            if (string.IsNullOrWhiteSpace(str))
            {
                result = false;
            }
            else if (str.Contains(@"/") || str.Contains(@"'"))
            {
                result = false;
            }
            return result;
        }
        
        /// <summary>
        /// Shared by both save buttons. It shows a message and returns false for a rejected name, a
        /// missing hire date, a birth date on or after the hire date, or a leave date on or before
        /// the hire date; the birth and leave dates are optional.
        /// </summary>
        private bool isConfirmCreated()
        {
            //判断文本是否为字母.或者是汉字
            if (!Isletter_point(txt_EName.Text.Trim()))
            {
                XtraMessageBox.Show("雇员名称只能为汉字,字母以及点");
                return false;
            }

            if (dt_ReservationDate.Text.Length <= 0)
            {
                XtraMessageBox.Show(@"请录入雇佣日期");
                return false;
            }

            // Both editors display yyyy-MM-dd, so string comparison follows date order: 1990-05-01
            // against 2015-03-01 compares below zero and passes, while equal dates give zero and
            // fail.
            if (dt_Birthday.Text.Length > 0 && dt_Birthday.Text.CompareTo(dt_ReservationDate.Text) >= 0)
            {
                XtraMessageBox.Show(@"出生日期不能大于或等于入职日期");
                return false;
            }
            // An empty leave date skips this test; a hire date and leave date both 2015-03-01
            // compare to zero and are refused.
            if (dt_StopDate.Text.Length > 0 && dt_ReservationDate.Text.CompareTo(dt_StopDate.Text) >= 0)
            {
                XtraMessageBox.Show(@"离职日期不能小于或等于入职日期");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 当客户点击取消按钮时触发的事件;
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_cancel_Click(object sender, EventArgs e)
        {
            // Cancel also reports OK to the caller, and FormClosed sets OK again in any case.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 如果离职选项发生变化执行函数
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">触发事件携带的参数</param>
        private void curWorkStatue_SelectedIndexChanged(object sender, EventArgs e)
        {
            //雇员状态变化时
            EmployeeStatusChange();
        }

        /// <summary>
        /// 当雇员状态发生改变时,需要显示离职日期和辞退日期
        /// </summary>
        private void EmployeeStatusChange()
        {
            //显示关于离职状态  和离职日期 当且仅当 工作状态是 离职!!!
            if (cmbWorkStatue.Text.Equals("离职"))
            {
                // Enabling the editor is what makes both save buttons store its text as termDate.
                dt_StopDate.Enabled = true;
                // Each switch to 离职 resets the leave date to today in yyyy-MM-dd form, replacing
                // any date picked earlier.
                dt_StopDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }
            else
            {
                // The old date text stays in the editor but is ignored on save while the editor is
                // disabled.
                dt_StopDate.Enabled = false;
            }
        }

        /// <summary>
        /// 当对话框第一次展示的时候执行的函数
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e"></param>
        private void frmEmployeeInput_Shown(object sender, EventArgs e)
        {
            // In edit mode focus goes to the OK button, which is also the AcceptButton, so Enter
            // saves; a new entry starts in the name box.
            if (bConfirmChange)
            {
                //状态为修改职工属性;焦点放到确定按钮
                button_ok.Focus();
            }
            else
            {
                txt_EName.Focus();
            }
        }

        /// <summary>
        /// 确定部门列表是否为空
        /// </summary>
        private bool ConfirmDepEmpty()
        {
            // Queries the departments directly rather than reading the combo, because Load calls
            // this before initComboItems fills it.
            List<Bean.Class.Model.utDepartment> depList = Bean.Class.Bll.DepartmentBll.EnumDepartment();
            if (depList == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("部门列表为空,或者枚举出现异常");
                return false;
            }
            // An empty list opens the department manager in the main window's tab through _fm, and
            // Load then closes this form.
            if (depList.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("部门列表为空,请录入部门");
                //转到部门管理页面
                frmDepartmentMgr depMgr = new frmDepartmentMgr();
                _fm.ChangeTabl(depTp, depMgr);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 当界面第一次初始化的时候会触发的事件,根据工作状态设置该组件的参数,以及需要创建员工,设置各个显示信息的默认值;
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmEmployeeInput_Load(object sender, EventArgs e)
        {
            //出生时间为现在------maxvalue
            dt_Birthday.Properties.MaxValue = DateTime.Now;
            //确定是否存在创建的部门,如果没有创建取消操作,并转到创建部门的页面
            if (!ConfirmDepEmpty())
            {
                // Closing here happens inside Load, so the form is never shown when no department
                // exists or the list cannot be read.
                this.Close();
                return;
            }

            // bConfirmChange picks the fill path: copy the given record into the editors, or
            // generate a new number and default selections.
            if (bConfirmChange)
            {
                DisPlayEInfo(_EmployEEModel);
            }
            else
            {
                CreateDefalutNum();
            }
        }

        /// <summary>
        /// EditValueChanging runs before the new value is applied, so Checked still holds the old
        /// state. The first branch handles checking the box in edit mode, which this handler ties
        /// to the 离职 status and may refuse through e.Cancel.
        /// </summary>
        private void chk_IsDisable_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            //当前为修改操作
            if ( !chk_IsDisable.Checked&&bConfirmChange)
            {
                // The change is cancelled while the work-status combo reads 在职, so the status has
                // to be set to 离职 first.
                if (cmbWorkStatue.Text.Equals("在职"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("转正工作人员不能设置为离职");
                    e.Cancel = true;
                    return;
                }
                //如果已经生成工资单提示返回
                if (SalaryBll.IsAlreadyGenSalaryVoucher(Class.Public.SavedData.CurPeriod))
                {
                    // Refused once the current period's salary voucher exists.
                    DevExpress.XtraEditors.XtraMessageBox.Show("当前会计期间已经生成工资单,员工不能作离职处理", "信息提示");
                    e.Cancel = true;
                    return;
                }

                //如果工资表中含有职工数据,提示删除的操作是否确认
                if(null != SalaryBll.GetEmployeeSalary(_EmployEEModel.ID,Class.Public.SavedData.CurPeriod))
                {
                    // When the employee has salary data for the current period, Yes only sets
                    // bDeleteSalary, and a save button deletes the data after the employee save
                    // succeeds; No cancels the check.
                    if (DialogResult.Yes == XtraMessageBox.Show(@"该员工存在期间工资,是否转为离职,如要转为离职则该员工"
                        + @"的工资会删除,是否继续操作", @"提示", MessageBoxButtons.YesNo))
                    {
                        //保存成功后删除
                        bDeleteSalary = true;
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                // Locking the status combo holds the 离职 status fixed while the box is checked.
                cmbWorkStatue.Enabled = false;
            }
            else
            {
                // Unchecking, or any change in new-entry mode, unlocks the status combo and drops
                // any pending salary deletion.
                cmbWorkStatue.Enabled = true;
                bDeleteSalary = false;
            }
        }

        /// <summary>
        /// Save-and-new: after isConfirmCreated it copies the editors into the model, inserts or
        /// updates it, and then resets the form for another new entry instead of closing.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (!isConfirmCreated())
            {
                return;
            }

            //当当前对象为空时说明当前的工作状态为新录入的状态,此时创建一个对象,
            //否则将当前录入的信息插入一个员工对象,用插入的方式是为了不修改员工已有的记录辅助信息,如possibles
            if (false == bConfirmChange)
            {
                _EmployEEModel = new Class.Model.utEmployee();
            }

            _EmployEEModel.eNum = this.txt_EID.Text;
            _EmployEEModel.eName = this.txt_EName.Text;
            _EmployEEModel.sex = this.cmbSex.Text;
            _EmployEEModel.nation = this.txt_EType.Text;
            _EmployEEModel.birthDate = this.dt_Birthday.Text;

            _EmployEEModel.employeeType = this.cmbType.Text;
            _EmployEEModel.eduLevel = this.cmbEducation.Text;
            _EmployEEModel.employedDate = this.dt_ReservationDate.Text;
            _EmployEEModel.employedStatus = this.cmbWorkStatue.Text;
            _EmployEEModel.dutyName = this.txt_Job.Text;
            _EmployEEModel.departmentName = ((BeanComboxItem)this.cmbDepartment.SelectedItem).Text;
            _EmployEEModel.departmentID = int.Parse(((BeanComboxItem)this.cmbDepartment.SelectedItem).Value);

            _EmployEEModel.termDate = dt_StopDate.Enabled ? dt_StopDate.Text : "";
            _EmployEEModel.nativePlace = this.txt_EPlace.Text;
            _EmployEEModel.identitycardId = this.txt_IDCard.Text;
            _EmployEEModel.bankName = this.txt_BankName.Text;
            _EmployEEModel.bankAccount = this.txt_BankNum.Text;
            _EmployEEModel.isDisable = chk_IsDisable.CheckState == CheckState.Checked ? 1 : 0;

            ///保存员工信息
            bool isSave = false;
            //雇员不是新雇员,当前是修改操作
            if (true == bConfirmChange)
            {
                isSave = Bean.Class.Bll.EmployeeBll.UpdateEmployee(_EmployEEModel);
            }
            else
            {
                isSave = Bean.Class.Bll.EmployeeBll.InsertEmployee(_EmployEEModel);
            }
            if (!isSave)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("保存员工信息失败,请检查数据库");
                return;
            }

            else
            {
                if (bDeleteSalary)
                {
                    SalaryBll.DeleteSalaryInfo(_EmployEEModel.ID, Class.Public.SavedData.CurPeriod);
                    bDeleteSalary = false;
                }
                DevExpress.XtraEditors.XtraMessageBox.Show("保存成功");

                txt_EName.Text = "";
                // Switching to new-entry mode and dropping the model must happen before Load is
                // re-run, so Load takes the CreateDefalutNum branch and the next save inserts a
                // fresh object.
                bConfirmChange = false;
                _EmployEEModel = null;
                // Re-running the Load handler with null arguments re-checks the departments,
                // refills the lists and fetches the next employee number.
                frmEmployeeInput_Load(null, null);
                // The checkbox and leave date are cleared after the reload because
                // CreateDefalutNum does not reset them.
                chk_IsDisable.CheckState = CheckState.Unchecked;
                dt_StopDate.Text = "";
            }

        }

        /// <summary>
        /// Runs on every close path, so the caller always receives DialogResult.OK.
        /// </summary>
        private void frmEmployeeInput_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void cmbDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            BeanComboxItem comboxItem = (BeanComboxItem)this.cmbDepartment.SelectedItem;
            // Only the sentinel appended by initComboItems matches both its text and the value -1.
            if (comboxItem.Text.Equals("新增部门...") && comboxItem.Value.Equals("-1"))
            {
                frmDepartmentInput newDep = new frmDepartmentInput();
                // The list is rebuilt only when the department dialog returns OK, with the
                // sentinel re-added last as in initComboItems.
                if (DialogResult.OK == newDep.ShowDialog(this))
                {
                    this.cmbDepartment.Properties.Items.Clear();

                    List<Bean.Class.Model.utDepartment> depList = Bean.Class.Bll.DepartmentBll.EnumDepartment();
                    foreach (Bean.Class.Model.utDepartment dep in depList)
                    {
                        cmbDepartment.Properties.Items.Add(new BeanComboxItem(dep.dName, dep.ID.ToString()));
                    }

                    //增加 其他部门
                    cmbDepartment.Properties.Items.Add(new BeanComboxItem(@"新增部门...", @"-1"));
                }
                // Selecting Count-2 moves off the sentinel to the last real department whether or
                // not one was added; with three departments plus the sentinel, that is index 2.
                // The new selection re-enters this handler but no longer matches the sentinel.
                cmbDepartment.SelectedIndex = cmbDepartment.Properties.Items.Count - 2;
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing, then lets SkinMain release its own
        /// resources.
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
        /// txt_EID is read-only. The bank number is masked to at most 19 digits, and the ID card to
        /// 15 digits or 17 digits plus a digit or X. The three date editors accept picks only and
        /// display yyyy-MM-dd, which the string date checks rely on, and dt_StopDate starts
        /// disabled. This method also wires the Load, Shown, FormClosed, button and combo handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_EType = new DevExpress.XtraEditors.TextEdit();
            this.txt_Job = new DevExpress.XtraEditors.TextEdit();
            this.txt_BankNum = new DevExpress.XtraEditors.TextEdit();
            this.txt_BankName = new DevExpress.XtraEditors.TextEdit();
            this.txt_EPlace = new DevExpress.XtraEditors.TextEdit();
            this.txt_IDCard = new DevExpress.XtraEditors.TextEdit();
            this.dt_StopDate = new DevExpress.XtraEditors.DateEdit();
            this.dt_Birthday = new DevExpress.XtraEditors.DateEdit();
            this.dt_ReservationDate = new DevExpress.XtraEditors.DateEdit();
            this.chk_IsDisable = new DevExpress.XtraEditors.CheckEdit();
            this.txt_EName = new DevExpress.XtraEditors.TextEdit();
            this.cmbSex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbWorkStatue = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbEducation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbDepartment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_EID = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDepartment = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEID = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEducation = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciWorkStatue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSex = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIsDisable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReservationDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBirthday = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStopDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIDCard = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEPlace = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBankName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBankNum = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciJob = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.button_cancel = new BeanButtonNew();
            this.button_ok = new BeanButtonNew();
            this.button2 = new BeanButtonNew();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Job.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_IDCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_StopDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_StopDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Birthday.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Birthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ReservationDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ReservationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsDisable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWorkStatue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEducation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEducation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciWorkStatue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIsDisable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReservationDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStopDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIDCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEPlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBankName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBankNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciJob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(112, 24);
            this.lbTitle.Text = "员工信息录入";
            // 
            // layoutControl1
            // 
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.txt_EType);
            this.layoutControl1.Controls.Add(this.txt_Job);
            this.layoutControl1.Controls.Add(this.txt_BankNum);
            this.layoutControl1.Controls.Add(this.txt_BankName);
            this.layoutControl1.Controls.Add(this.txt_EPlace);
            this.layoutControl1.Controls.Add(this.txt_IDCard);
            this.layoutControl1.Controls.Add(this.dt_StopDate);
            this.layoutControl1.Controls.Add(this.dt_Birthday);
            this.layoutControl1.Controls.Add(this.dt_ReservationDate);
            this.layoutControl1.Controls.Add(this.chk_IsDisable);
            this.layoutControl1.Controls.Add(this.txt_EName);
            this.layoutControl1.Controls.Add(this.cmbSex);
            this.layoutControl1.Controls.Add(this.cmbWorkStatue);
            this.layoutControl1.Controls.Add(this.cmbEducation);
            this.layoutControl1.Controls.Add(this.cmbType);
            this.layoutControl1.Controls.Add(this.cmbDepartment);
            this.layoutControl1.Controls.Add(this.txt_EID);
            this.layoutControl1.Location = new System.Drawing.Point(12, 53);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(749, 219, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(701, 310);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_EType
            // 
            this.txt_EType.Location = new System.Drawing.Point(90, 57);
            this.txt_EType.Name = "txt_EType";
            this.txt_EType.Size = new System.Drawing.Size(112, 20);
            this.txt_EType.StyleController = this.layoutControl1;
            this.txt_EType.TabIndex = 3;
            // 
            // txt_Job
            // 
            this.txt_Job.Location = new System.Drawing.Point(90, 137);
            this.txt_Job.Name = "txt_Job";
            this.txt_Job.Size = new System.Drawing.Size(112, 20);
            this.txt_Job.StyleController = this.layoutControl1;
            this.txt_Job.TabIndex = 9;
            // 
            // txt_BankNum
            // 
            this.txt_BankNum.Location = new System.Drawing.Point(417, 217);
            this.txt_BankNum.Name = "txt_BankNum";
            this.txt_BankNum.Properties.Mask.EditMask = @"\d{0,19}";
            this.txt_BankNum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_BankNum.Size = new System.Drawing.Size(267, 20);
            this.txt_BankNum.StyleController = this.layoutControl1;
            this.txt_BankNum.TabIndex = 15;
            // 
            // txt_BankName
            // 
            this.txt_BankName.Location = new System.Drawing.Point(90, 217);
            this.txt_BankName.Name = "txt_BankName";
            this.txt_BankName.Size = new System.Drawing.Size(230, 20);
            this.txt_BankName.StyleController = this.layoutControl1;
            this.txt_BankName.TabIndex = 14;
            // 
            // txt_EPlace
            // 
            this.txt_EPlace.Location = new System.Drawing.Point(90, 177);
            this.txt_EPlace.Name = "txt_EPlace";
            this.txt_EPlace.Size = new System.Drawing.Size(230, 20);
            this.txt_EPlace.StyleController = this.layoutControl1;
            this.txt_EPlace.TabIndex = 12;
            // 
            // txt_IDCard
            // 
            this.txt_IDCard.Location = new System.Drawing.Point(417, 177);
            this.txt_IDCard.Name = "txt_IDCard";
            this.txt_IDCard.Properties.Mask.EditMask = @"\d{15}|\d{17}[0-9Xx]";
            this.txt_IDCard.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_IDCard.Size = new System.Drawing.Size(267, 20);
            this.txt_IDCard.StyleController = this.layoutControl1;
            this.txt_IDCard.TabIndex = 13;
            // 
            // dt_StopDate
            // 
            this.dt_StopDate.EditValue = null;
            this.dt_StopDate.Enabled = false;
            this.dt_StopDate.Location = new System.Drawing.Point(551, 137);
            this.dt_StopDate.Name = "dt_StopDate";
            this.dt_StopDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_StopDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_StopDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dt_StopDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_StopDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dt_StopDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_StopDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dt_StopDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dt_StopDate.Size = new System.Drawing.Size(133, 20);
            this.dt_StopDate.StyleController = this.layoutControl1;
            this.dt_StopDate.TabIndex = 11;
            // 
            // dt_Birthday
            // 
            this.dt_Birthday.EditValue = null;
            this.dt_Birthday.Location = new System.Drawing.Point(295, 57);
            this.dt_Birthday.Name = "dt_Birthday";
            this.dt_Birthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_Birthday.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_Birthday.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dt_Birthday.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_Birthday.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dt_Birthday.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_Birthday.Properties.Mask.EditMask = "";
            this.dt_Birthday.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dt_Birthday.Size = new System.Drawing.Size(171, 20);
            this.dt_Birthday.StyleController = this.layoutControl1;
            this.dt_Birthday.TabIndex = 4;
            // 
            // dt_ReservationDate
            // 
            this.dt_ReservationDate.EditValue = null;
            this.dt_ReservationDate.Location = new System.Drawing.Point(294, 97);
            this.dt_ReservationDate.Name = "dt_ReservationDate";
            this.dt_ReservationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_ReservationDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_ReservationDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dt_ReservationDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_ReservationDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dt_ReservationDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_ReservationDate.Properties.Mask.EditMask = "";
            this.dt_ReservationDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dt_ReservationDate.Size = new System.Drawing.Size(172, 20);
            this.dt_ReservationDate.StyleController = this.layoutControl1;
            this.dt_ReservationDate.TabIndex = 7;
            // 
            // chk_IsDisable
            // 
            this.chk_IsDisable.Location = new System.Drawing.Point(88, 257);
            this.chk_IsDisable.Name = "chk_IsDisable";
            this.chk_IsDisable.Properties.Caption = "";
            this.chk_IsDisable.Size = new System.Drawing.Size(30, 19);
            this.chk_IsDisable.StyleController = this.layoutControl1;
            this.chk_IsDisable.TabIndex = 16;
            this.chk_IsDisable.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chk_IsDisable_EditValueChanging);
            // 
            // txt_EName
            // 
            this.txt_EName.Location = new System.Drawing.Point(295, 17);
            this.txt_EName.Name = "txt_EName";
            this.txt_EName.Size = new System.Drawing.Size(171, 20);
            this.txt_EName.StyleController = this.layoutControl1;
            this.txt_EName.TabIndex = 1;
            // 
            // cmbSex
            // 
            this.cmbSex.Location = new System.Drawing.Point(552, 17);
            this.cmbSex.Name = "cmbSex";
            this.cmbSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSex.Size = new System.Drawing.Size(132, 20);
            this.cmbSex.StyleController = this.layoutControl1;
            this.cmbSex.TabIndex = 2;
            // 
            // cmbWorkStatue
            // 
            this.cmbWorkStatue.Location = new System.Drawing.Point(552, 97);
            this.cmbWorkStatue.Name = "cmbWorkStatue";
            this.cmbWorkStatue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbWorkStatue.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbWorkStatue.Size = new System.Drawing.Size(132, 20);
            this.cmbWorkStatue.StyleController = this.layoutControl1;
            this.cmbWorkStatue.TabIndex = 8;
            this.cmbWorkStatue.SelectedIndexChanged += new System.EventHandler(this.curWorkStatue_SelectedIndexChanged);
            // 
            // cmbEducation
            // 
            this.cmbEducation.Location = new System.Drawing.Point(91, 97);
            this.cmbEducation.Name = "cmbEducation";
            this.cmbEducation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEducation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbEducation.Size = new System.Drawing.Size(111, 20);
            this.cmbEducation.StyleController = this.layoutControl1;
            this.cmbEducation.TabIndex = 6;
            // 
            // cmbType
            // 
            this.cmbType.Location = new System.Drawing.Point(552, 57);
            this.cmbType.Name = "cmbType";
            this.cmbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbType.Size = new System.Drawing.Size(132, 20);
            this.cmbType.StyleController = this.layoutControl1;
            this.cmbType.TabIndex = 5;
            // 
            // cmbDepartment
            // 
            this.cmbDepartment.Location = new System.Drawing.Point(296, 137);
            this.cmbDepartment.Name = "cmbDepartment";
            this.cmbDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDepartment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDepartment.Size = new System.Drawing.Size(170, 20);
            this.cmbDepartment.StyleController = this.layoutControl1;
            this.cmbDepartment.TabIndex = 10;
            this.cmbDepartment.SelectedIndexChanged += new System.EventHandler(this.cmbDepartment_SelectedIndexChanged);
            // 
            // txt_EID
            // 
            this.txt_EID.Location = new System.Drawing.Point(90, 17);
            this.txt_EID.Name = "txt_EID";
            this.txt_EID.Properties.ReadOnly = true;
            this.txt_EID.Size = new System.Drawing.Size(112, 20);
            this.txt_EID.StyleController = this.layoutControl1;
            this.txt_EID.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowBorderColorBlending = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciDepartment,
            this.lciType,
            this.lciEID,
            this.lciEducation,
            this.lciWorkStatue,
            this.lciSex,
            this.lciEName,
            this.lciIsDisable,
            this.lciReservationDate,
            this.lciBirthday,
            this.lciStopDate,
            this.lciIDCard,
            this.lciEPlace,
            this.lciBankName,
            this.lciBankNum,
            this.lciJob,
            this.lciEType,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(701, 310);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciDepartment
            // 
            this.lciDepartment.Control = this.cmbDepartment;
            this.lciDepartment.Location = new System.Drawing.Point(205, 120);
            this.lciDepartment.Name = "lciDepartment";
            this.lciDepartment.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciDepartment.Size = new System.Drawing.Size(264, 40);
            this.lciDepartment.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciDepartment.Text = "所属部门：";
            this.lciDepartment.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciDepartment.TextSize = new System.Drawing.Size(68, 14);
            this.lciDepartment.TextToControlDistance = 6;
            // 
            // lciType
            // 
            this.lciType.Control = this.cmbType;
            this.lciType.Location = new System.Drawing.Point(469, 40);
            this.lciType.Name = "lciType";
            this.lciType.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciType.Size = new System.Drawing.Size(218, 40);
            this.lciType.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciType.Text = "人员类别：";
            this.lciType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciType.TextSize = new System.Drawing.Size(60, 14);
            this.lciType.TextToControlDistance = 6;
            // 
            // lciEID
            // 
            this.lciEID.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.lciEID.AppearanceItemCaption.Options.UseBackColor = true;
            this.lciEID.Control = this.txt_EID;
            this.lciEID.Location = new System.Drawing.Point(0, 0);
            this.lciEID.Name = "lciEID";
            this.lciEID.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciEID.Size = new System.Drawing.Size(205, 40);
            this.lciEID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciEID.Text = "工号：";
            this.lciEID.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciEID.TextSize = new System.Drawing.Size(67, 14);
            this.lciEID.TextToControlDistance = 6;
            // 
            // lciEducation
            // 
            this.lciEducation.Control = this.cmbEducation;
            this.lciEducation.Location = new System.Drawing.Point(0, 80);
            this.lciEducation.Name = "lciEducation";
            this.lciEducation.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciEducation.Size = new System.Drawing.Size(205, 40);
            this.lciEducation.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciEducation.Text = "文化程度：";
            this.lciEducation.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciEducation.TextSize = new System.Drawing.Size(68, 14);
            this.lciEducation.TextToControlDistance = 6;
            // 
            // lciWorkStatue
            // 
            this.lciWorkStatue.Control = this.cmbWorkStatue;
            this.lciWorkStatue.Location = new System.Drawing.Point(469, 80);
            this.lciWorkStatue.Name = "lciWorkStatue";
            this.lciWorkStatue.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciWorkStatue.Size = new System.Drawing.Size(218, 40);
            this.lciWorkStatue.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciWorkStatue.Text = "工作状态：";
            this.lciWorkStatue.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciWorkStatue.TextSize = new System.Drawing.Size(60, 14);
            this.lciWorkStatue.TextToControlDistance = 6;
            // 
            // lciSex
            // 
            this.lciSex.Control = this.cmbSex;
            this.lciSex.Location = new System.Drawing.Point(469, 0);
            this.lciSex.Name = "lciSex";
            this.lciSex.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciSex.Size = new System.Drawing.Size(218, 40);
            this.lciSex.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciSex.Text = "性别：";
            this.lciSex.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciSex.TextSize = new System.Drawing.Size(60, 14);
            this.lciSex.TextToControlDistance = 6;
            // 
            // lciEName
            // 
            this.lciEName.Control = this.txt_EName;
            this.lciEName.Location = new System.Drawing.Point(205, 0);
            this.lciEName.Name = "lciEName";
            this.lciEName.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciEName.Size = new System.Drawing.Size(264, 40);
            this.lciEName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciEName.Text = "员工姓名：";
            this.lciEName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciEName.TextSize = new System.Drawing.Size(67, 14);
            this.lciEName.TextToControlDistance = 6;
            // 
            // lciIsDisable
            // 
            this.lciIsDisable.Control = this.chk_IsDisable;
            this.lciIsDisable.Location = new System.Drawing.Point(0, 240);
            this.lciIsDisable.Name = "lciIsDisable";
            this.lciIsDisable.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciIsDisable.Size = new System.Drawing.Size(121, 56);
            this.lciIsDisable.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciIsDisable.Text = "是否残疾：";
            this.lciIsDisable.TextSize = new System.Drawing.Size(68, 14);
            // 
            // lciReservationDate
            // 
            this.lciReservationDate.Control = this.dt_ReservationDate;
            this.lciReservationDate.Location = new System.Drawing.Point(205, 80);
            this.lciReservationDate.Name = "lciReservationDate";
            this.lciReservationDate.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciReservationDate.Size = new System.Drawing.Size(264, 40);
            this.lciReservationDate.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciReservationDate.Text = "雇佣日期：";
            this.lciReservationDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciReservationDate.TextSize = new System.Drawing.Size(67, 14);
            this.lciReservationDate.TextToControlDistance = 5;
            // 
            // lciBirthday
            // 
            this.lciBirthday.Control = this.dt_Birthday;
            this.lciBirthday.Location = new System.Drawing.Point(205, 40);
            this.lciBirthday.Name = "lciBirthday";
            this.lciBirthday.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciBirthday.Size = new System.Drawing.Size(264, 40);
            this.lciBirthday.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciBirthday.Text = "出生日期：";
            this.lciBirthday.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciBirthday.TextSize = new System.Drawing.Size(68, 14);
            this.lciBirthday.TextToControlDistance = 5;
            // 
            // lciStopDate
            // 
            this.lciStopDate.Control = this.dt_StopDate;
            this.lciStopDate.Location = new System.Drawing.Point(469, 120);
            this.lciStopDate.Name = "lciStopDate";
            this.lciStopDate.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciStopDate.Size = new System.Drawing.Size(218, 40);
            this.lciStopDate.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciStopDate.Text = "离职日期：";
            this.lciStopDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciStopDate.TextSize = new System.Drawing.Size(60, 14);
            this.lciStopDate.TextToControlDistance = 5;
            // 
            // lciIDCard
            // 
            this.lciIDCard.Control = this.txt_IDCard;
            this.lciIDCard.Location = new System.Drawing.Point(323, 160);
            this.lciIDCard.Name = "lciIDCard";
            this.lciIDCard.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciIDCard.Size = new System.Drawing.Size(364, 40);
            this.lciIDCard.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciIDCard.Text = "身份证号：";
            this.lciIDCard.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciIDCard.TextSize = new System.Drawing.Size(72, 14);
            this.lciIDCard.TextToControlDistance = 5;
            // 
            // lciEPlace
            // 
            this.lciEPlace.Control = this.txt_EPlace;
            this.lciEPlace.Location = new System.Drawing.Point(0, 160);
            this.lciEPlace.Name = "lciEPlace";
            this.lciEPlace.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciEPlace.Size = new System.Drawing.Size(323, 40);
            this.lciEPlace.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciEPlace.Text = "籍贯：";
            this.lciEPlace.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciEPlace.TextSize = new System.Drawing.Size(68, 14);
            this.lciEPlace.TextToControlDistance = 5;
            // 
            // lciBankName
            // 
            this.lciBankName.Control = this.txt_BankName;
            this.lciBankName.Location = new System.Drawing.Point(0, 200);
            this.lciBankName.Name = "lciBankName";
            this.lciBankName.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciBankName.Size = new System.Drawing.Size(323, 40);
            this.lciBankName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciBankName.Text = "开户银行：";
            this.lciBankName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciBankName.TextSize = new System.Drawing.Size(68, 14);
            this.lciBankName.TextToControlDistance = 5;
            // 
            // lciBankNum
            // 
            this.lciBankNum.Control = this.txt_BankNum;
            this.lciBankNum.Location = new System.Drawing.Point(323, 200);
            this.lciBankNum.Name = "lciBankNum";
            this.lciBankNum.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciBankNum.Size = new System.Drawing.Size(364, 40);
            this.lciBankNum.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciBankNum.Text = "银行账号：";
            this.lciBankNum.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciBankNum.TextSize = new System.Drawing.Size(72, 14);
            this.lciBankNum.TextToControlDistance = 5;
            // 
            // lciJob
            // 
            this.lciJob.Control = this.txt_Job;
            this.lciJob.Location = new System.Drawing.Point(0, 120);
            this.lciJob.Name = "lciJob";
            this.lciJob.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciJob.Size = new System.Drawing.Size(205, 40);
            this.lciJob.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciJob.Text = "岗位：";
            this.lciJob.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciJob.TextSize = new System.Drawing.Size(68, 14);
            this.lciJob.TextToControlDistance = 5;
            // 
            // lciEType
            // 
            this.lciEType.Control = this.txt_EType;
            this.lciEType.Location = new System.Drawing.Point(0, 40);
            this.lciEType.Name = "lciEType";
            this.lciEType.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciEType.Size = new System.Drawing.Size(205, 40);
            this.lciEType.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciEType.Text = "民族：";
            this.lciEType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciEType.TextSize = new System.Drawing.Size(68, 14);
            this.lciEType.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(323, 240);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(364, 56);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(121, 240);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(202, 56);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // button_cancel
            // 
            this.button_cancel.BackColor = System.Drawing.Color.Transparent;
            this.button_cancel.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.button_cancel.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.button_cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.button_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_cancel.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Bold);
            this.button_cancel.ForeColor = System.Drawing.Color.White;
            this.button_cancel.HoverfontColor = System.Drawing.Color.White;
            this.button_cancel.HoverImage = null;
            this.button_cancel.IsUseTheme = true;
            this.button_cancel.Location = new System.Drawing.Point(634, 378);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(68, 28);
            this.button_cancel.TabIndex = 18;
            this.button_cancel.Text = "取消";
            this.button_cancel.UseVisualStyleBackColor = false;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_ok
            // 
            this.button_ok.BackColor = System.Drawing.Color.Transparent;
            this.button_ok.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.button_ok.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.button_ok.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.button_ok.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.button_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ok.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Bold);
            this.button_ok.ForeColor = System.Drawing.Color.White;
            this.button_ok.HoverfontColor = System.Drawing.Color.White;
            this.button_ok.HoverImage = null;
            this.button_ok.IsUseTheme = true;
            this.button_ok.Location = new System.Drawing.Point(533, 378);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(68, 28);
            this.button_ok.TabIndex = 17;
            this.button_ok.Text = "确定";
            this.button_ok.UseVisualStyleBackColor = false;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.button2.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.button2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Bold);
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.HoverfontColor = System.Drawing.Color.White;
            this.button2.HoverImage = null;
            this.button2.IsUseTheme = true;
            this.button2.Location = new System.Drawing.Point(103, 431);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(68, 28);
            this.button2.TabIndex = 6;
            this.button2.TabStop = false;
            this.button2.Text = "保存新增";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // frmEmployeeInput
            // 
            this.AcceptButton = this.button_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(726, 424);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmployeeInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "员工信息录入";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEmployeeInput_FormClosed);
            this.Load += new System.EventHandler(this.frmEmployeeInput_Load);
            this.Shown += new System.EventHandler(this.frmEmployeeInput_Shown);
            this.Controls.SetChildIndex(this.lbTitle, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.button_ok, 0);
            this.Controls.SetChildIndex(this.button2, 0);
            this.Controls.SetChildIndex(this.button_cancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_EType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Job.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_IDCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_StopDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_StopDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Birthday.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Birthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ReservationDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ReservationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsDisable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWorkStatue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEducation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEducation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciWorkStatue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIsDisable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReservationDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBirthday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStopDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIDCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEPlace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBankName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBankNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciJob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
