/*
 * Fills a fixed-asset opening-card form, either left empty or loaded from one row of a DataTable
 * whose column headers name the card fields. The parameterless constructor builds the controls
 * and, when the program's start period equals the current period and its month is "1", makes
 * quantity and opening depreciation read-only. The (isLoding, dt) constructor either just builds
 * the controls or hands off to pagebegin. pagebegin records the table's size, builds the controls,
 * copies row 0 in through LoadRowData and shows btnNext. LoadRowData copies plain columns straight
 * into text and date edits, and passes lookup columns to the set* helpers, which fill a combo box
 * and select the item whose text matches the cell.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;



using Bean.Windows.Controls;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;
using System.Collections.Generic;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using MyForm;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 创建固定资产期初卡片
    /// </summary>
    public partial class xfrmCreateBeginAsset : Bean.Windows.Controls.SkinMain
    {
        private Bean.Class.Bll.BllVoucher bVoa = new Bean.Class.Bll.BllVoucher();

         /// <summary>
         /// Read by setItemData to choose which change-mode list is fetched; only zero versus
         /// non-zero matters there.
         /// </summary>
         public int changeMode;//1代表减少的变动方式给出变动方式

        /// <summary>
        /// 当前卡片唯一编号
        /// </summary>
        public int ID = 0;

        bool isSaved = false;

        /// <summary>
        /// Set by the second constructor; true means the form is filled from dt through pagebegin.
        /// </summary>
        bool isLoding;
        /// <summary>
        /// Replaced by the table passed to the loading constructor; the empty default remains only
        /// when the parameterless constructor is used.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Column count of dt, recorded by pagebegin and used as the loop bound in LoadRowData.
        /// </summary>
        int itb_columnCount;
        int itb_rowCount;

        /// <summary>
        /// Index of the next row to load: pagebegin loads only while this is 0 and then moves it to
        /// 1.
        /// </summary>
        int currentRow = 0;//当前表格中的选择的行

        bool isModified;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Bean.Windows.Controls.BeanButtonNew beanButtonNew1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtBeginDepreciation;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtSpecification;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtUsePeriods;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Bean.Windows.Controls.BeanButtonNew beanButtonNew2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private Bean.Windows.Controls.BeanButtonNew beanButtonNew3;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private Bean.Windows.Controls.BeanButtonNew beanButtonNew4;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private Bean.Windows.Controls.BeanButtonNew beanButtonNew5;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private Bean.Windows.Controls.BeanButtonNew beanButtonNew6;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDepartment;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUseStatus;
        private DevExpress.XtraEditors.ComboBoxEdit cmbChangeMode;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDepreciationMode;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private Bean.Windows.Controls.BeanButtonNew beanButtonNew7;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEntryMode;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit txtAssetName;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit txtOccurQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private Bean.Windows.Controls.BeanButtonNew beanButtonNew8;
        private Bean.Windows.Controls.BeanButtonNew beanButtonNew9;
        private Bean.Windows.Controls.BeanButtonNew beanButtonNew10;
        private Bean.Windows.Controls.BeanButtonNew beanButtonNew11;
        private DevExpress.XtraEditors.DateEdit dtEntryDate;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAssetType;
        private DevExpress.XtraEditors.DateEdit dtStartUseDate;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.TextEdit txtLocation;
        private DevExpress.XtraEditors.TextEdit txtOriginalAmount;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolTip toolTip1;
        private Bean.Windows.Controls.BeanButtonNew beanButtonNew12;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private Bean.Windows.Controls.BeanButtonNew beanButtonNew13;
        private Bean.Windows.Controls.BeanButtonNew beanButtonNew14;
        private DevExpress.XtraEditors.TextEdit textEdit13;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit txtSummary;
        private Bean.Windows.Controls.BeanButtonNew beanButtonNew15;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.TextEdit txtResidualValue;
        /// <summary>
        /// Made visible by pagebegin when the form is opened with imported data.
        /// </summary>
        private Bean.Windows.Controls.BeanButtonNew btnNext;

        #region 构造函数

        public xfrmCreateBeginAsset()
        {
            // Controls must exist before the read-only flags below are set, so InitializeComponent
            // runs first.
            InitializeComponent();
            // The start date is split on '-', and the first two pieces are taken as year and
            // month; with only one piece the whole check is skipped.
            string[] arrDate = Bean.Class.Public.SavedData.StartDate.Split('-');//启用期间   
            if (arrDate.Count() > 1)
            {
                string year = Bean.Class.Public.SavedData.StartDate.Split('-')[0];
                string month = Bean.Class.Public.SavedData.StartDate.Split('-')[1];
                string curperiod = Bean.Class.Public.SavedData.CurPeriod;
                // Year and month are joined without a separator before the comparison, so the
                // match needs CurPeriod in that same joined form.
                if (year + month == curperiod)
                {
                    // The month piece must be exactly the string "1"; a padded "01" does not match
                    // and both fields stay editable.
                    if ("1".Equals(Bean.Class.Public.SavedData.StartDate.Split('-')[1]))//启用期间是1月份不允许修改
                    {
                        txtQuantity.ReadOnly = true;
                        txtBeginDepreciation.ReadOnly = true;
                    }
                }
            }
        }

        /// <summary>
        /// 根据页面数据选择生成卡片方式
        /// </summary>
        public xfrmCreateBeginAsset(bool isLoding, DataTable dt)
        {
            // When isLoding is false, dt is still stored, but nothing in it is read.
            this.isLoding = isLoding;
            this.dt = dt;
            if (isLoding)
            {
                // pagebegin calls InitializeComponent itself, so on this path the controls are
                // built only inside it.
                pagebegin();
            }
            else
            {
                InitializeComponent();
            }
        }
        private void pagebegin()
        {
            // With no table, the form is closed and left before InitializeComponent runs, so no
            // controls are created on this path.
            if (dt == null)
            {
                this.Close();
                return;
            }
            // LoadRowData loops up to itb_columnCount, so this count must be set before any row is
            // loaded.
            itb_columnCount = dt.Columns.Count;
            itb_rowCount = dt.Rows.Count;
            // currentRow starts at 0, so a fresh form loads the first row and then points
            // currentRow at row 1.
            if (currentRow == 0)
            {
                InitializeComponent();
                LoadRowData(dt, currentRow);
                currentRow++;
            }
            // The button is shown only on the loading path; the other constructors leave it as
            // InitializeComponent sets it.
            this.btnNext.Visible = true;

        }


        /// <summary>
        /// 文件提取数据目标数据集
        /// </summary>
        private void LoadRowData(DataTable itemDt, int excelRow)
        {
            // Columns are matched by header name, so their order in the table does not matter;
            // headers not listed below, and the "原币限额" column, leave the form unchanged.
            for (int i = 0; i < itb_columnCount; i++)
            {
                switch (itemDt.Columns[i].ColumnName)//需要查找表格中的列名；
                {
                    case "资产名称":
                        // Plain fields take the cell's ToString(), so a DBNull cell becomes an
                        // empty string.
                        txtAssetName.Text = itemDt.Rows[excelRow][i].ToString();
                        break;
                    case "录入日期":
                        // The date edit receives the cell text, so how the control parses that
                        // text decides the date shown.
                        dtEntryDate.Text = itemDt.Rows[excelRow][i].ToString();
                        break;
                    case "变动方式":
                        // The change-mode column goes through setItemData, whose list depends on
                        // the changeMode field at the time of the call.
                        setItemData(itemDt, excelRow, i);
                        break;
                    case "数量":
                        txtQuantity.Text = itemDt.Rows[excelRow][i].ToString();
                        break;
                    case "期初已提折旧":
                        txtBeginDepreciation.Text = itemDt.Rows[excelRow][i].ToString();
                        break;
                    case "预计使用期间数":
                        txtUsePeriods.Text = itemDt.Rows[excelRow][i].ToString();
                        break;
                    case "资产类别":
                        // Lookup columns fetch their lists through the business layer first, then
                        // match the cell text against the item names.
                        setAssetType(itemDt, excelRow, i);
                        break;
                    case "使用状态":
                        setUseStatus(itemDt, excelRow, i);
                        break;
                    case "折旧计提方式":
                        setDepreciationMode(itemDt, excelRow, i);
                        break;
                    case "规格型号":
                        txtSpecification.Text = itemDt.Rows[excelRow][i].ToString();
                        break;
                    case "所属部门":
                        setDepartment(itemDt, excelRow, i);
                        break;
                    case "存放地点":
                        txtLocation.Text = itemDt.Rows[excelRow][i].ToString();
                        break;
                    case "开始使用日期":
                        dtStartUseDate.Text = itemDt.Rows[excelRow][i].ToString();
                        break;
                    case "原币限额":
                        break;
                    case "原币金额":
                        txtOriginalAmount.Text = itemDt.Rows[excelRow][i].ToString();
                        break;
                    case "发生数量":
                        txtOccurQuantity.Text = itemDt.Rows[excelRow][i].ToString();
                        break;
                    case "备注":
                        txtRemark.Text = itemDt.Rows[excelRow][i].ToString();
                        break;
                    case "摘要":
                        txtSummary.Text = itemDt.Rows[excelRow][i].ToString();
                        break;
                    case "残值":
                        txtResidualValue.Text = itemDt.Rows[excelRow][i].ToString();
                        break;
                }
            }
        }


        private void setEntryMode(DataTable itemDt, int excelRow, int columni)
        {
            // The list is filled only while empty, so repeat calls add no duplicates. The
            // depreciation-mode items are added in the same step, so a later setDepreciationMode
            // call finds that list non-empty and adds nothing.
            if (cmbEntryMode.Properties.Items.Count == 0)
            {
                cmbEntryMode.Properties.Items.Add(new BeanComboxItem("开始使用", "0"));
                cmbEntryMode.Properties.Items.Add(new BeanComboxItem("增加", "1"));
                cmbDepreciationMode.Properties.Items.Add(new BeanComboxItem("月初计提（下月开始）", "0"));
                cmbDepreciationMode.Properties.Items.Add(new BeanComboxItem("月中计提（当月开始）", "1"));
            }
            foreach (BeanComboxItem item in cmbEntryMode.Properties.Items)
            {
                // A cell that matches no item text leaves the current selection as it is.
                if (item.Text == itemDt.Rows[excelRow][columni].ToString())
                {
                    cmbEntryMode.SelectedItem = item;
                    // Item values are "0" and "1" in list order, so the parsed value equals the
                    // item's position; for example "增加" has value "1" and selects index 1.
                    cmbEntryMode.SelectedIndex = int.Parse(item.Value);
                    break;
                }
            }
        }

        private void setDepreciationMode(DataTable itemDt, int excelRow, int columni)
        {
            // Same fill-once rule as setEntryMode, so whichever of the two runs first supplies
            // these two items.
            if (cmbDepreciationMode.Properties.Items.Count == 0)
            {
                cmbDepreciationMode.Properties.Items.Add(new BeanComboxItem("月初计提（下月开始）", "0"));
                cmbDepreciationMode.Properties.Items.Add(new BeanComboxItem("月中计提（当月开始）", "1"));
            }
            foreach (BeanComboxItem item in cmbDepreciationMode.Properties.Items)
            {
                // Comparison is on the exact display text, including the full-width brackets, so
                // the cell must carry the whole label.
                if (item.Text == itemDt.Rows[excelRow][columni].ToString())
                {
                    cmbDepreciationMode.SelectedItem = item;
                    // Values "0" and "1" equal the item positions, so "月中计提（当月开始）" selects index
                    // 1.
                    cmbDepreciationMode.SelectedIndex = int.Parse(item.Value);
                    break;
                }
            }
        }

        private void setDepartment(DataTable itemDt, int excelRow, int columni)
        {
            // There is no emptiness check here, so each call appends the full department list
            // again.
            List<utDepartment> dList = Bean.Class.Bll.DepartmentBll.EnumDepartment();
            foreach (utDepartment utdentity in dList)
            {
                cmbDepartment.Properties.Items.Add(new BeanComboxItem(utdentity.dName, utdentity.ID.ToString()));
            }
            foreach (BeanComboxItem item in cmbDepartment.Properties.Items)
            {
                // A cell that matches no department name leaves the selection unchanged.
                if (item.Text == itemDt.Rows[excelRow][columni].ToString())
                {
                    cmbDepartment.SelectedItem = item;
                    // The index comes from the department ID minus one, so ID 3 selects index 2.
                    // The index is set after SelectedItem, so it decides the final selection.
                    cmbDepartment.SelectedIndex = int.Parse(item.Value) - 1;
                    break;
                }
            }
        }

        private void setUseStatus(DataTable itemDt, int excelRow, int columni)
        {
            // Like setDepartment, each call appends every use status again, with no emptiness
            // check.
            List<utUseStatus> dList = Bean.Class.Bll.BllFixedAsset.GetUsedStatus();
            foreach (utUseStatus utdentity in dList)
            {
                cmbUseStatus.Properties.Items.Add(new BeanComboxItem(utdentity.sName, utdentity.ID.ToString()));
            }
            foreach (BeanComboxItem item in cmbUseStatus.Properties.Items)
            {
                if (item.Text == itemDt.Rows[excelRow][columni].ToString())
                {
                    cmbUseStatus.SelectedItem = item;
                    // The index is the status ID minus one; for example, ID 1 selects index 0.
                    cmbUseStatus.SelectedIndex = int.Parse(item.Value) - 1;
                    break;
                }
            }
        }

        private void setAssetType(DataTable itemDt, int excelRow, int columni)
        {
            // Each call appends every asset type again, so the list grows on repeated loads.
            List<utAssetType> dList = Bean.Class.Bll.BllFixedAsset.GetFixedAsset();
            foreach (utAssetType utdentity in dList)
            {
                cmbAssetType.Properties.Items.Add(new BeanComboxItem(utdentity.aName, utdentity.ID.ToString()));
            }
            foreach (BeanComboxItem item in cmbAssetType.Properties.Items)
            {
                if (item.Text == itemDt.Rows[excelRow][columni].ToString())
                {
                    cmbAssetType.SelectedItem = item;
                    // The index is the type ID minus one, set after SelectedItem, so ID 4 leaves
                    // index 3 selected.
                    cmbAssetType.SelectedIndex = int.Parse(item.Value) - 1;
                    break;
                }
            }
        }


        private void setItemData(DataTable itemDt, int excelRow, int columni)
        {
            // changeMode is reduced to a 0/1 flag: 0 stays 0 and any other value, such as 2,
            // becomes 1.
            List<utChangeMode> dList = Bean.Class.Bll.BllFixedAsset.GetFixedChangeMode(changeMode == 0 ? 0 : 1);
            foreach (utChangeMode utdentity in dList)
            {
                // Items are appended on every call, with no emptiness check.
                cmbChangeMode.Properties.Items.Add(new BeanComboxItem(utdentity.mName, utdentity.ID.ToString()));
            }
            foreach (BeanComboxItem item in cmbChangeMode.Properties.Items)
            {
                if (item.Text == itemDt.Rows[excelRow][columni].ToString())
                {
                    cmbChangeMode.SelectedItem = item;
                    // The index is the change-mode ID minus one; for example, ID 2 selects index
                    // 1, whatever item was set just before.
                    cmbChangeMode.SelectedIndex = int.Parse(item.Value) - 1;
                    break;
                }
            }
        }
        #endregion

    }
}
