/*
 * Fills an asset-creation form from the first row of an imported DataTable. The overloaded
 * constructor stores the table and, when its flag is set, runs BleonLoading, which records the
 * column and row counts, prepares the combo boxes, copies each recognised column of row zero into
 * its control and computes a monthly figure from cost and months. The column name decides the
 * target control. Lookup columns go through helpers that load items from the business layer and
 * select the entry whose text equals the cell. The counter temp limits the fill to one pass and
 * doubles as the row index.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Bean.Windows.Controls;
using Bean.Class.Bll;
using Bean.Class.Model;


using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.HSSF.Util;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

#endregion

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 生成资产
    /// </summary>
    public partial class xfrmCreateAsset : SkinMain
    {
        /// <summary>
        /// Builds an empty form with a blank table and today's date string, and sets up the combo
        /// boxes through SetComboBoxProperty straight away.
        /// </summary>
        public xfrmCreateAsset()
        {
            InitializeComponent();
            VoucherBll = new BllVoucher();
            // The yyyy-MM-dd pattern pads month and day to two digits.
            DateDtl = DateTime.Now.ToString("yyyy-MM-dd");
            dt = new DataTable();         
            SetComboBoxProperty();
        }

        /// <summary>
        /// Holds the flag passed to the overloaded constructor.
        /// </summary>
        bool isloading;
        BllVoucher VoucherBll;
        /// <summary>
        /// Read by BleConMode: zero requests change modes with argument 0, and any other value
        /// requests them with 1.
        /// </summary>
        public int changeMode;
        public int ID;
        public int vid;
        bool isMode=false;
        public bool isDiffOrEdit;
        string DateDtl;
        int currentRow;
        DataTable dt;
        /// <summary>
        /// Set by BleonLoading; it bounds the column loop in BleByColNameGetComboIndex, so that
        /// loop copies nothing until BleonLoading has run.
        /// </summary>
        int cols;
        int rows;
        /// <summary>
        /// Starts at 0; it guards the one-time fill in BleonLoading and is also passed as the row
        /// index, so row 0 is the row loaded.
        /// </summary>
        int temp;
        bool isEdited;

        /// <summary>
        /// 重载
        /// </summary>
        public xfrmCreateAsset(bool isLoding, DataTable dt)
        {
            InitializeComponent();

            VoucherBll = new BllVoucher();
            DateDtl = DateTime.Now.ToString("yyyy-MM-dd");
            // The next line replaces this table with the caller's, which may be null; BleonLoading
            // deals with null.
            this.dt = new DataTable();

            this.isloading = isLoding;
            this.dt = dt;
            // Without the flag the table is kept, but no control is filled and, unlike the default
            // constructor, SetComboBoxProperty is not called.
            if (isLoding)
            {
                BleonLoading();

            }

        }

        /// <summary>
        /// 固定资产生成
        /// </summary>
        private void BleonLoading()
        {
            if (dt == null)
            {
                // Returning here keeps the column and row counts and the fill from dereferencing a
                // null table.
                this.Close();//判断为空的话就退出界面
                return;
            }
            cols = dt.Columns.Count;//记录列数
            rows = dt.Rows.Count;//记录行数
            if (temp == 0)
            {

                SetComboBoxProperty();
                // temp is still 0 here, so the controls receive the values of the first data row.
                BleByColNameGetComboIndex(dt, temp);


                //购置原值,使用月数
                double g = 0, h = 0;
                // A failed parse leaves 0. For example, cost 12000 and 24 months give 12000/24*100
                // = 50000. If months is 0, double division yields Infinity, or NaN when cost is
                // also 0, and that text is shown.
                double.TryParse(txt_PRIME_COST.Text, out g); double.TryParse(txt_Use_Month.Text, out h);

                //购置原值/月数*100
                txt_Month_Amoorti.Text = Math.Round((g / h) * 100, 4).ToString();
                // After the increment a later call skips the fill, so the controls keep their
                // first values.
                temp++;
            }
            btnRefersh.Visible = true;//批量生成资产的时候,撤回按钮显现

        }

        private void BleByColNameGetComboIndex(DataTable dt, int row)
        {
            // Columns not named in the switch are skipped. If a name appears twice, the later
            // column overwrites the earlier value.
            for (int i = 0; i < cols; i++)
            {
                switch (dt.Columns[i].ColumnName)
                {
                    case "资产编码": txt_Assert_Code.Text = dt.Rows[row][i].ToString(); break;
                    case "开始日期": txt_Date.Text = dt.Rows[row][i].ToString(); break;
                    // Change mode, unit and usage status are lookups, so their helpers select a
                    // combo entry instead of assigning text.
                    case "变动方式名称": BleConMode(dt, row, i); break;
                    case "品牌": txt_Brand.Text = dt.Rows[row][i].ToString(); break;
                    case "规格": txt_Fromat.Text = dt.Rows[row][i].ToString(); break;
                    case "供应商": txt_Supper.Text = dt.Rows[row][i].ToString(); break;
                    case "单位": BleUnit(dt, row, i); break;
                    case "使用状况名称": BleUsedState(dt, row, i); break;
                    case "放置地点": txt_Save_Add.Text = dt.Rows[row][i].ToString(); break;
                    case "经济用途": txt_Eocomic.Text = dt.Rows[row][i].ToString(); break;
                    case "客户名称": txt_CustomeName.Text = dt.Rows[row][i].ToString(); break;
                    case "利用率": txt_User_Rate.Text = dt.Rows[row][i].ToString(); break;
                    case "购置日期": txt_Purchase_Date.Text = dt.Rows[row][i].ToString(); break;
                    case "使用月数": txt_Use_Month.Text = dt.Rows[row][i].ToString(); break;
                    case "购置原值": txt_PRIME_COST.Text = dt.Rows[row][i].ToString(); break;


                }
            }
        }



        /// <summary>
        /// 使用状态
        /// </summary>
        private void BleUsedState(DataTable dt, int row, int i)
        {
            // Items are appended without clearing, so each call adds the whole list again.
            List<utUseStatus> useStatus = BllFixedAsset.GetUsedStatus();

            foreach (utUseStatus user in useStatus)
            {
                cb_UsedState.Properties.Items.Add(new BeanComboxItem(user.sName, user.ID.ToString()));
            }
            foreach (BeanComboxItem item in cb_UsedState.Properties.Items)
            {
                if (item.Text == dt.Rows[row][i].ToString())
                {
                    cb_UsedState.SelectedItem = item;
                    // SelectedIndex overrides SelectedItem with the item's value minus one. The
                    // two agree only when IDs run 1, 2, 3 in list order; for example, ID 3 selects
                    // index 2. A non-numeric value makes int.Parse throw.
                    cb_UsedState.SelectedIndex = int.Parse(item.Value) - 1;
                    break;
                }
            }

        }
        /// <summary>
        /// 部门名称
        /// </summary>
        private void BleAssertType(DataTable dt, int row, int i)
        {
            // Follows the same append, match and index steps as BleUsedState, using department
            // names and IDs.
            List<utDepartment> assetType = DepartmentBll.EnumDepartment();


            foreach (utDepartment department in assetType)
            {
                cb_Department.Properties.Items.Add(new BeanComboxItem(department.dName, department.ID.ToString()));
            }
            foreach (BeanComboxItem item in cb_Department.Properties.Items)
            {
                if (item.Text == dt.Rows[row][i].ToString())
                {
                    cb_Department.SelectedItem = item;
                    cb_Department.SelectedIndex = int.Parse(item.Value) - 1;
                    break;
                }
            }
        }


        /// <summary>
        /// 单位
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="row"></param>
        /// <param name="i"></param>
        private void BleUnit(DataTable dt, int row, int i)
        {
            // Items are added only while the list is empty, so repeated calls don't duplicate
            // them. cb_Unit gets the same two entries, but only cb_Assert_Unit is matched and
            // selected.
            if (cb_Assert_Unit.Properties.Items.Count == 0)
            {
                cb_Assert_Unit.Properties.Items.Add(new BeanComboxItem("台", "1"));
                cb_Assert_Unit.Properties.Items.Add(new BeanComboxItem("架", "2"));
                cb_Unit.Properties.Items.Add(new BeanComboxItem("台", "1"));
                cb_Unit.Properties.Items.Add(new BeanComboxItem("架", "2"));
            }
            foreach (BeanComboxItem item in cb_Assert_Unit.Properties.Items)
            {
                if (item.Text == dt.Rows[row][i].ToString())
                {
                    cb_Assert_Unit.SelectedItem = item;
                    // 台 has value 1 and maps to index 0, and 架 maps to index 1. Any other cell
                    // text leaves the selection unchanged.
                    cb_Assert_Unit.SelectedIndex = int.Parse(item.Value) - 1;
                    break;
                }
            }
        }

        /// <summary>
        /// 变动方式名称
        /// </summary>
        private void BleConMode(DataTable dt, int row, int i)
        {
            // The flag collapses changeMode to 0 or 1 before the query.
            List<utChangeMode> FiMode = BllFixedAsset.GetFixedChangeMode(changeMode == 0 ? 0 : 1);
            foreach (utChangeMode FMode in FiMode)
            {
                txt_ChangMode.Properties.Items.Add(new BeanComboxItem(FMode.mName, FMode.ID.ToString()));
            }
            //增加“导入生成”方式
            txt_ChangMode.Properties.Items.Add(new BeanComboxItem("导入生成", (FiMode.Count + 1).ToString()));

            // The added entry takes value Count+1. For example, four modes give value 5 and index
            // 4, which is its position only if the combo was empty before and the IDs run 1 to 4.
            foreach (BeanComboxItem item in txt_ChangMode.Properties.Items)
            {
                if (item.Text == dt.Rows[row][i].ToString())
                {
                    txt_ChangMode.SelectedItem = item;
                    txt_ChangMode.SelectedIndex = int.Parse(item.Value) - 1;
                    break;
                }
            }
        }

        /// <summary>
        /// 默认经济用途
        /// </summary>
        private void GetAsserType(DataTable dt, int row, int i)
        {
            // Fills cb_Eocomic from asset types and selects the one matching the cell, following
            // the same index rule as the other lookup helpers.
            List<utAssetType> AssertType = BllFixedAsset.GetFixedAsset();
            foreach (utAssetType atype in AssertType)
            {
                cb_Eocomic.Properties.Items.Add(new BeanComboxItem(atype.aName, atype.ID.ToString()));
            }
            foreach (BeanComboxItem item in cb_Eocomic.Properties.Items)
            {
                if (item.Text == dt.Rows[row][i].ToString())
                {
                    cb_Eocomic.SelectedItem = item;
                    cb_Eocomic.SelectedIndex = int.Parse(item.Value) - 1;
                    break;
                }
            }


        }

        /// <summary>
        /// Designer container that holds components such as toolTip1.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private BeanButtonNew beanButtonNew1;
        private BeanButtonNew beanButtonNew2;
        private BeanButtonNew beanButtonNew3;
        private BeanButtonNew beanButtonNew4;
        private BeanButtonNew beanButtonNew5;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private TextEdit textEdit1;
        private LabelControl labelControl3;
        private TextEdit txt_Save_Add;
        private TextEdit txt_Use_Month;
        private DateEdit txt_Purchase_Date;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private TextEdit txt_Assert_Code;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private ComboBoxEdit cb_Assert_Unit;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private ComboBoxEdit cb_States;
        private LabelControl labelControl11;
        private BeanButtonNew beanButtonNew6;
        private BeanButtonNew beanButtonNew7;
        private LabelControl labelControl12;
        private TextEdit textEdit2;
        private TextEdit textEdit3;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        /// <summary>
        /// Receives the rounded cost-per-month figure from BleonLoading.
        /// </summary>
        private TextEdit txt_Month_Amoorti;
        private TextEdit textEdit4;
        private LabelControl labelControl16;
        private TextEdit textEdit5;
        private TextEdit txt_User_Rate;
        private TextEdit txt_CustomeName;
        private TextEdit txt_PRIME_COST;
        private LabelControl labelControl17;
        private TextEdit textEdit6;
        private System.Windows.Forms.GroupBox groupBox2;
        private DateEdit txt_Date;
        private TextEdit textEdit7;
        private TextEdit textEdit8;
        private TextEdit txt_Eocomic;
        /// <summary>
        /// The lookup combo filled by GetAsserType; txt_Eocomic beside it receives the raw text of
        /// the same column.
        /// </summary>
        private ComboBoxEdit cb_Eocomic;
        private TextEdit txt_Supper;
        private TextEdit txt_Fromat;
        /// <summary>
        /// Receives the same two unit entries as cb_Assert_Unit but is never selected here.
        /// </summary>
        private ComboBoxEdit cb_Unit;
        private TextEdit txt_Brand;
        private TextEdit textEdit9;
        private TextEdit textEdit10;
        private TextEdit textEdit11;
        /// <summary>
        /// A combo box despite its prefix; BleConMode fills it and adds the extra 导入生成 entry.
        /// </summary>
        private ComboBoxEdit txt_ChangMode;
        private ComboBoxEdit cb_UsedState;
        private ComboBoxEdit cb_Department;
        private TextEdit textEdit12;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private LabelControl labelControl28;
        private BeanButtonNew beanButtonNew8;
        private LabelControl labelControl29;
        private BeanButtonNew beanButtonNew9;
        private LabelControl labelControl30;
        private LabelControl labelControl31;
        private LabelControl labelControl32;
        private BeanButtonNew beanButtonNew10;
        private BeanButtonNew beanButtonNew11;
        private LabelControl labelControl33;
        private BeanButtonNew beanButtonNew12;
        private BeanButtonNew beanButtonNew13;
        private BeanButtonNew beanButtonNew14;
        private BeanButtonNew beanButtonNew15;
        private LabelControl labelControl34;
        /// <summary>
        /// BleonLoading makes it visible only after a non-null table has been loaded.
        /// </summary>
        private BeanButtonNew btnRefersh;

    }
}
