/*
 * Lists financial years as a tree in treeListMain and lets the user switch the default year,
 * delete a year, roll a new year in, or open related period forms. Data comes from
 * FinancialYearModel, whose calls return comma-separated strings that begin with a status code,
 * with 0 meaning success. Each handler checks that prefix before refreshing the tree or showing
 * the text. The load handler must add columns before binding, and the focus handler keeps the
 * delete button in step with the focused node. Roll-in runs through FrmWait, with AddYearMsg
 * storing its reply in addYearResult for StartYearResult to report.
 */
using Bean.Class.BLL;
using Bean.Class.Public;
using Bean.Class.SQLServerDAL;
using Bean.Common.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Bean.Windows.Forms.ServiceReferenceBeanCount;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Bean.Class;
namespace Bean.Windows.Forms
{
    public partial class FrmYearEndClosing : FrmCommon
    {
        #region 字段
        #endregion
        #region 构造
        public FrmYearEndClosing()
        {
            InitializeComponent();
        }
        #endregion

        #region 方法

        /// <summary>
        /// Columns bind by field name, so each first argument must match a field in the data from
        /// FinancialYearModel.GetAll; the last column has no field and no caption. Sorting Status
        /// descending puts rows with a higher status, such as 1, above open rows with 0.
        /// </summary>
        private void AddColumns()
        {
            treeListMain.Columns.AddVisible("Name", "财年");
            treeListMain.Columns.AddVisible("Code", "代码");
            treeListMain.Columns.AddVisible("DateStart", "开始日期",100);
            treeListMain.Columns.AddVisible("DateEnd", "结束日期",100);
            treeListMain.Columns.AddVisible("CreatedBy", "创建人", 100);
            treeListMain.Columns.AddVisible("Created", "创建日期", 100);
            treeListMain.Columns.AddVisible("LastBy", "修改人", 100);
            treeListMain.Columns.AddVisible("Last", "修改日期", 100);
            treeListMain.Columns.AddVisible("Status", "状态", 100);
            treeListMain.Columns.AddVisible("", "", 100);
            this.treeListMain.Columns["Status"].SortOrder = SortOrder.Descending;
        }
        #endregion

        #region 事件 Event handling
        #region 窗体菜单 Form menu
        #region 文件 File
        #endregion
        #region 编辑 Edit

        #endregion
        #region 视图 View
        #endregion
        #region 记录 Record
        #endregion
        #region 工具 Tools
        #endregion
        #region 设置 Settings
        #endregion
        #region 帮助 Help
        #endregion
        #endregion
        #region 窗体基础 Form basis
        /// <summary>
        /// Adds columns before setting DataSource so the fields have columns to bind to, then
        /// expands every node and sizes each column to its content once the data is present.
        /// </summary>
        private void FrmFinancialYear_Load(object sender, EventArgs e)
        {
            this.AddColumns();
            this.treeListMain.DataSource=FinancialYearModel.GetAll(1);
            this.treeListMain.ExpandAll();
            foreach (TreeListColumn col in this.treeListMain.Columns)
            {
                col.BestFit();
            }
        }
        #endregion
        #region 导航栏 Navigation
        #endregion
        #region 数据列表 Data grid
        /// <summary>
        /// Only rows whose Status is 0 can become the default year; the row with ID 1 is passed
        /// over without any message.
        /// </summary>
        private void treeListMain_DoubleClick(object sender, EventArgs e)
        {
            int intFinancialYearID = Convert.ToInt32(treeListMain.GetFocusedRowCellValue("ID"));
            int intMasterFinancialYearID = 0;
            if (Convert.ToInt32(treeListMain.GetFocusedRowCellValue("Status")) == 0)
            {
                if (intFinancialYearID != 1)
                {
                    TreeListNode t=this.treeListMain.FocusedNode;
                    if (t.HasChildren)
                    {
                        // The first child's ID is kept as a fallback for a parent row that has no
                        // ID of its own.
                        intMasterFinancialYearID = (int)t.Nodes[0].GetValue("ID");
                    }
                    // For example, a parent row with ID 0 whose first child has ID 5 sets year 5
                    // as the default.
                    intFinancialYearID = intFinancialYearID == 0 ? intMasterFinancialYearID : intFinancialYearID;//表示转到默认时间
                    string xml = FinancialYearModel.SetDefaultFinancialYear(intFinancialYearID);
                    if (xml.StartsWith("0,成功"))
                    {
                        treeListMain.RefreshDataSource();
                        this.treeListMain.ExpandAll();
                    }
                    else
                    {
                        // On failure the first two characters, the status digit and its comma, are
                        // dropped, so "1,text" is shown as "text".
                        FrmMsgBox.ShowMsgBox(xml.Remove(0, 2));
                    }
                }
            }
            else
            {
                FrmMsgBox.ShowMsgBox("该账套已结转!不允许切换!");
            }
        }

        /// <summary>
        /// Top-level rows, whose ParentID is 0, cannot be deleted from the menu; focusing any child
        /// row enables the delete button.
        /// </summary>
        private void treeListMain_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (Convert.ToInt32(e.Node.GetValue("ParentID"))==0)
            {
                this.btnmenuDelete.Enabled = false;
            }
            else
            {
                this.btnmenuDelete.Enabled = true;
            }
        }
        #endregion
        #region 状态栏 Status bar
        #endregion
        #region 按钮 Buttons
        /// <summary>
        /// Reads the system parameters once the form is visible. With no parameter row it does
        /// nothing, and a DefaultFinancialYearID of 0 means no default is set, so the user is
        /// offered the account selection form.
        /// </summary>
        private void FrmFinancialYear_Shown(object sender, EventArgs e)
        {
            DataRow drParameters = ParameterModel.YJS_GetParametersInfo();
            if(drParameters==null)
                return;
            int DefaultFinancialYearID = Convert.ToInt32(drParameters["DefaultFinancialYearID"]);

            if (DefaultFinancialYearID == 0)
            {
                if (FrmMsgBox.ShowYesNo("你尚未设置系统默认启用账套，应该立即设置吗？"))
                {
                    FrmSelectAccount frmSelectAccount = new FrmSelectAccount();
                    BasisSet.CheckShowMDI(frmSelectAccount);
                }
            }
        }

        /// <summary>
        /// Parent nodes are drawn bold, and any Status cell other than 0 is drawn red, matching the
        /// double-click rule that only status 0 rows can be switched to.
        /// </summary>
        private void treeListMain_GetCustomDrawCell(object sender, GetCustomDrawCellEventArgs e)
        {
            if(e.Node.Nodes.Count>0)
            {
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
            }

            if(e.Column.FieldName=="Status" && e.CellValue.ToString()!="0")
            {
                e.Appearance.ForeColor = System.Drawing.Color.Red;
            }

        }

        /// <summary>
        /// Runs a carry-over with fixed arguments and discards the output string.
        /// </summary>
        private void barbtnNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string xml;
            FinancialYearModel.YJS_FinancialYearCarryOver(20081130, "2008","",out xml);
        }

        private void barbtnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Delegates straight to FinancialYearModel.SYSSave; the form shows no result.
            FinancialYearModel.SYSSave();
        }

        private void barbtnView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FinancialYearModel.SYSOpen();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fetches the year code with GetYearCode(3), where an empty code means no year exists yet.
        /// The code is accepted only when splitting on '-' gives exactly lendate (four) parts, so
        /// "a-b-c-d" passes and "a-b" shows the format error. After the split, code keeps only the
        /// first part.
        /// </summary>
        private void barbtnReadCard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<string> lstMacro = SystemConfing.GetMacroValues();

            int lendate = 4;

            string code = "";


            code = FinancialYearModel.GetYearCode(3);

            if (code == "")
            {
                FrmMsgBox.ShowMsgBox("请先添加一个财年！");
            }
            else
            {
                int len = code.Split('-').Length;
                code = code.Split('-')[0];

                if (lendate == len)
                {

                }
                else
                {
                    FrmMsgBox.ShowMsgBox("输入格式有误，输入错误！");
                }
            }
        }
        #endregion
        #region 菜单 Menu
        /// <summary>
        /// Deletes only after confirmation. A focused node with children sends the ID from column 0
        /// of the first root node; otherwise it sends the focused node's own column 0 value.
        /// </summary>
        private void btnmenuDelete_Click(object sender, EventArgs e)
        {
            if(FrmMsgBox.ShowYesNo("确认要删除账套吗?一旦删除不可恢复！"))
            {
                string xml;
                if(this.treeListMain.FocusedNode.HasChildren)
                {
                    xml=FinancialYearModel.DeleteFinancialYearAndAllChildren(Convert.ToInt32(this.treeListMain.Nodes[0].GetValue(0)));
                }
                else
                {
                    xml=FinancialYearModel.DeleteFinancialYearAndAllChildren(Convert.ToInt32(this.treeListMain.FocusedNode.GetValue(0)));
                }
                // The reply is split on commas. Status 1 shows the second field and stops, so
                // "1,msg" shows msg. Any other status writes the second field into txtPath and
                // disables delete until focus changes again, and then the tree refreshes.
                int intState=Convert.ToInt32(xml.Split(',')[0]);
                if (intState == 1)
                {
                    FrmMsgBox.ShowMsgBox(xml.Split(',')[1].ToString ());
                    return;
                }
                else
                {
                    this.txtPath.Text = xml.Split(',')[1].ToString();
                    this.btnmenuDelete.Enabled = false;
                }
                treeListMain.RefreshDataSource();
            }
        }
        /// <summary>
        /// 年度转入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRollIn_click(object sender, EventArgs e)
        {
            // Only the first text box is required; the second may be empty and is passed on as an
            // empty string after trimming.
            if (textBox1.Text.Trim() == "")
            {
                FrmMsgBox.ShowMsgBox("请填写年度名称!");
                textBox1.Focus();
                return;
            }
            try
            {
                string[] obj = new string[] { textBox1.Text.Trim(), textBox2.Text.Trim() };
                // FrmWait receives AddYearMsg as the work, StartYearResult as the follow-up and
                // obj as the argument. Exceptions raised while creating or showing it are reported
                // by message in the catch below.
                using (FrmWait frmWait = new FrmWait(AddYearMsg, StartYearResult, obj, this))
                {
                    frmWait.ShowDialog();

                }
            }
            catch (Exception ex)
            {

                FrmMsgBox.ShowMsgBox(ex.Message);
            }

        }

        /// <summary>
        /// Expects the string array built in btnRollIn_click, year name first, and stores the
        /// model's reply for StartYearResult.
        /// </summary>
        private void AddYearMsg(object parameter)
        {
            string[] parame = parameter as string[];
            this.addYearResult = FinancialYearModel.YJS_FinancialYearRollIn(parame[0],parame[1]);
        }
        /// <summary>
        /// Shared between AddYearMsg and StartYearResult. It stays null until AddYearMsg has run,
        /// so StartYearResult must follow it.
        /// </summary>
        string addYearResult;
        private void StartYearResult()
        {

            // A reply beginning "0," is a success; any other reply is shown whole, status code
            // included.
            if (addYearResult.ToString().StartsWith("0,"))
            {
                FrmMsgBox.ShowMsgBox("添加成功!");
                return;
            }
            FrmMsgBox.ShowMsgBox(addYearResult);
        }
        #endregion
        #region 工具条 Toolbar
        /// <summary>
        /// Both toolbar handlers open a new form through BasisSet.CheckShowMDI.
        /// </summary>
        private void barbtnCarry_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmYearEndCarry frm = new FrmYearEndCarry();
            BasisSet.CheckShowMDI(frm);
        }

        private void bnbtnPeriod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmAccountPeriods frm = new FrmAccountPeriods();
            BasisSet.CheckShowMDI(frm);
        }
        #endregion
        #region 右键菜单 Context menu

        #endregion
        #endregion

        #region 测试方法 Test methods

        #endregion
    }
}
