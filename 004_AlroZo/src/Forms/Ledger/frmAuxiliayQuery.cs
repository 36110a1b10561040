/*
 * Displays auxiliary-accounting balances in a banded grid whose rows come from
 * AuxiliaryBll.GetAuxiliayCourseGroup, filtered by a Hashtable of conditions that the condition
 * dialog fills in. That Hashtable is the one piece of state shared by querying, refreshing and
 * exporting; refresh reruns the query with whatever condition was last accepted, or with null
 * before any. Printing, print options and export each first read a flag character from the user's
 * permission string and stop with a message when it is zero. A wait dialog opened in the
 * constructor is closed by the Load handler, and each query, print or export opens and closes its
 * own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

using Bean.Class.Bll;
using Bean.Class.Public;
using Bean.Windows.Controls;
using Bean.Windows.Forms.PrintSystem;
using DevExpress.XtraGrid;

namespace Bean.Windows.Forms
{
    public class frmAuxiliayQuery : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Null until the condition dialog is accepted; after that it holds the last accepted
        /// settings and is handed back to the dialog to prefill it.
        /// </summary>
        private Hashtable condition = null;
        private Printer printer = null;
        private IContainer components = null;
        private BeanButtonNew btnExport;
        private GridControl gridControl;
        private BandedGridView bandedGridView;
        private BandedGridColumn colCourseName;
        private BandedGridColumn colAuxiliaryCode;
        private BandedGridColumn colAuxiliaryName;
        private BandedGridColumn colDirection;
        private BandedGridColumn colBeginBalance;
        private BandedGridColumn colDebit;
        private BandedGridColumn colCredit;
        private BandedGridColumn colYearCredit;
        private BandedGridColumn colYearDebit;
        private BandedGridColumn colEndBalance;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private BeanButtonNew btnRefresh;
        private BeanButtonNew btnCondition;
        private BandedGridColumn colCourseCode;
        private BandedGridColumn colPeriod;
        private GridBand gridBand1;
        private GridBand gridBand2;
        private GridBand gridBand3;
        private GridBand gridBand4;
        private GridBand bandCourse;
        private GridBand bandAuxiliary;
        private GridBand bandCurrent;
        private GridBand bandYear;
        private GridBand bandEnd;
        private BeanDropDownButtonNew btnPrint;

        public frmAuxiliayQuery()
        {
            // The wait dialog opened here stays up through designer setup and is closed by
            // frmAuxiliayQuery_Load.
            this.printer = new Printer(1);
            LoadingWait.CreateWaitDialog();
            InitializeComponent();
        }
        private void bandedGridView_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            if (bandedGridView.RowCount < 1)
            {
                string text = "";
                Font f = new Font("宋体", 12);
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                Rectangle r = new Rectangle(e.Bounds.Left, e.Bounds.Top + 100, e.Bounds.Width, 50);
                e.Graphics.DrawString(text, f, Brushes.Gray, r, format);
            }
        }
        private void bandedGridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles belong to non-data rows such as group rows, which keep their
            // default indicator; data handle 0 is shown as "1".
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // A fixed user name skips the permission check entirely.
            if (SavedData.UserName != "ralsavia")
            {
                // The permission string is split on '|'; segment 34 is taken and its second
                // character read as a number, so a segment like "x1…" allows printing and "x0…"
                // refuses it.
                if (Convert.ToInt32(SavedData.UserPower.Split(new char[] { '|' })[34].Substring(1, 1)) <= 0)
                {
                    XtraMessageBox.Show("暂无权限!");
                    return;
                }
            }
            LoadingWait.CreateWaitDialog();
            this.printer.PrintReport(this.gridControl, "辅助核算报表", true);
            LoadingWait.CloseWaitDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reruns the query with the last accepted condition without opening the dialog.
            this.QueryData();
        }
        private void btnPrint_DropDownItemClick(object sender, int Index)
        {
            if (SavedData.UserName != "ralsavia")
            {
                // Uses the second character of segment 33, not segment 34 as the direct print
                // button does.
                if (Int32.Parse(SavedData.UserPower.Split(new char[] { '|' })[33].Substring(1, 1)) <= 0)
                {
                    XtraMessageBox.Show("暂无权限!");
                    return;
                }
            }
            // The clicked item is matched by its text; any item other than the two set in Load
            // does nothing.
            if (sender.ToString().Equals("打印"))
            {
                this.printer.PrintReport(this.gridControl, "辅助核算报表", false);
            }
            else if (sender.ToString().Equals("打印设置"))
            {
                frmReportPrintSetting frm = new frmReportPrintSetting();
                frm.ShowDialog(this);
            }
        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (SavedData.UserName != "ralsavia")
            {
                // Export reads the third character of segment 34, next to the one the print button
                // checks.
                if (Convert.ToInt32(SavedData.UserPower.Split(new char[] { '|' })[34].Substring(2, 1)) <= 0)
                {
                    XtraMessageBox.Show("暂无权限!");
                    return;
                }
            }
            LoadingWait.CreateWaitDialog();

            // Headers are switched on only for the export and switched back off afterwards, so
            // other output keeps them hidden.
            this.bandedGridView.OptionsPrint.PrintHeader = true;
            // A null condition or a missing key gives 0; a present value must be a boxed int or
            // the cast throws.
            int yearNum = (condition != null && condition.ContainsKey("YearNum")) ? (int)condition["YearNum"] : 0;
            int m = (condition != null && condition.ContainsKey("BeginMonth")) ? (int)condition["BeginMonth"] : 0;
            // The title joins the first four characters of CurPeriod with each number; with no
            // condition set, both numbers read 0.
            string sTitle = "辅助核算账簿(" + Bean.Class.Public.SavedData.CurPeriod.Substring(0, 4) + yearNum + "年至" + Bean.Class.Public.SavedData.CurPeriod.Substring(0, 4) + m;
            this.printer.Export(this.gridControl, this, "辅助核算报表", sTitle, null, true);
            this.bandedGridView.OptionsPrint.PrintHeader = false;

            LoadingWait.CloseWaitDialog();
        }
        private void btnCondition_Click(object sender, EventArgs e)
        {
            frmAuxiliayQueryConditionSetting frm = new frmAuxiliayQueryConditionSetting();
            // Passing the stored condition makes the dialog open with the previous choices.
            if (condition != null)
            {
                frm.Condition = condition;
            }
            // Only an OK result replaces the condition and requeries; cancelling leaves both the
            // grid and the condition as they were.
            if (System.Windows.Forms.DialogResult.OK == frm.ShowDialog(this))
            {
                condition = frm.Condition;
                this.QueryData();
            }
        }
        private void QueryData()
        {
            LoadingWait.CreateWaitDialog();

            // Replaces the whole data source; before any condition is accepted, null is passed
            // through.
            this.gridControl.DataSource = AuxiliaryBll.GetAuxiliayCourseGroup(condition);

            LoadingWait.CloseWaitDialog();
        }

        private void frmAuxiliayQuery_Load(object sender, EventArgs e)
        {
            // Replaces the drop-down list loaded from resources in InitializeComponent, so these
            // two strings are what btnPrint_DropDownItemClick compares against.
            this.btnPrint.DropDownItems = new List<string> { "打印", "打印设置" };
            // Subscribed here rather than in InitializeComponent, so drop-down clicks are handled
            // only once the form has loaded.
            this.btnPrint.DropDownItemClick += new Bean.Windows.Controls.BeanDropDownButtonNew.DropDownItemClickHandler(btnPrint_DropDownItemClick);
            OperateLogBll.CallOperateLog("公司管理", "辅助核算账簿", "辅助核算报表");
            // Closes the wait dialog the constructor opened.
            LoadingWait.CloseWaitDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose and only when the container was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Four hidden placeholder bands precede five visible bands for course, auxiliary, current,
        /// year and end; every column is read-only with sorting and filtering off, and cell merging
        /// is enabled for the view but allowed only on the two course columns, so consecutive rows
        /// with the same course share one merged cell.
        /// </summary>
        private void InitializeComponent()
        {
            GridLevelNode gridLevelNode1 = new GridLevelNode();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAuxiliayQuery));
            this.btnExport = new BeanButtonNew();
            this.gridControl = new GridControl();
            this.bandedGridView = new BandedGridView();
            this.gridBand1 = new GridBand();
            this.gridBand2 = new GridBand();
            this.gridBand3 = new GridBand();
            this.gridBand4 = new GridBand();
            this.bandCourse = new GridBand();
            this.colCourseCode = new BandedGridColumn();
            this.colCourseName = new BandedGridColumn();
            this.bandAuxiliary = new GridBand();
            this.colAuxiliaryCode = new BandedGridColumn();
            this.colAuxiliaryName = new BandedGridColumn();
            this.colPeriod = new BandedGridColumn();
            this.colDirection = new BandedGridColumn();
            this.colBeginBalance = new BandedGridColumn();
            this.bandCurrent = new GridBand();
            this.colDebit = new BandedGridColumn();
            this.colCredit = new BandedGridColumn();
            this.bandYear = new GridBand();
            this.colYearDebit = new BandedGridColumn();
            this.colYearCredit = new BandedGridColumn();
            this.bandEnd = new GridBand();
            this.colEndBalance = new BandedGridColumn();
            this.repositoryItemSpinEdit1 = new RepositoryItemSpinEdit();
            this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            this.btnRefresh = new BeanButtonNew();
            this.btnCondition = new BeanButtonNew();
            this.btnPrint = new BeanDropDownButtonNew();
            ((ISupportInitialize)(this.gridControl)).BeginInit();
            ((ISupportInitialize)(this.bandedGridView)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnExport.BackColor = Color.Transparent;
            this.btnExport.BaseColor = Color.FromArgb(234, 73, 65);
            this.btnExport.Boardcolor = Color.FromArgb(201, 49, 46);
            this.btnExport.Cursor = Cursors.Hand;
            this.btnExport.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
            this.btnExport.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
            this.btnExport.FlatStyle = FlatStyle.Flat;
            this.btnExport.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.btnExport.ForeColor = Color.White;
            this.btnExport.HoverfontColor = Color.White;
            this.btnExport.HoverImage = null;
            this.btnExport.IsUseTheme = true;
            this.btnExport.Location = new Point(889, 16);
            this.btnExport.Margin = new Padding(2, 3, 2, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(68, 28);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            gridLevelNode1.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.Location = new Point(1, 60);
            this.gridControl.MainView = this.bandedGridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemButtonEdit1});
            this.gridControl.Size = new Size(978, 441);
            this.gridControl.TabIndex = 71;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new BaseView[] {
            this.bandedGridView});
            // 
            // bandedGridView
            // 
            this.bandedGridView.Appearance.EvenRow.Font = new Font("Tahoma", 9F);
            this.bandedGridView.Appearance.EvenRow.ForeColor = Color.FromArgb(65, 65, 65);
            this.bandedGridView.Appearance.EvenRow.Options.UseFont = true;
            this.bandedGridView.Appearance.EvenRow.Options.UseForeColor = true;
            this.bandedGridView.Appearance.FixedLine.BackColor = Color.FromArgb(225, 225, 225);
            this.bandedGridView.Appearance.FixedLine.BorderColor = Color.FromArgb(225, 225, 225);
            this.bandedGridView.Appearance.FixedLine.Options.UseBackColor = true;
            this.bandedGridView.Appearance.FixedLine.Options.UseBorderColor = true;
            this.bandedGridView.Appearance.FocusedCell.Font = new Font("Tahoma", 9F);
            this.bandedGridView.Appearance.FocusedCell.ForeColor = Color.FromArgb(65, 65, 65);
            this.bandedGridView.Appearance.FocusedCell.Options.UseFont = true;
            this.bandedGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.bandedGridView.Appearance.FocusedRow.Font = new Font("Tahoma", 9F);
            this.bandedGridView.Appearance.FocusedRow.ForeColor = Color.FromArgb(65, 65, 65);
            this.bandedGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.bandedGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.bandedGridView.Appearance.HeaderPanel.BackColor = Color.White;
            this.bandedGridView.Appearance.HeaderPanel.BorderColor = Color.White;
            this.bandedGridView.Appearance.HeaderPanel.Font = new Font("Tahoma", 9F);
            this.bandedGridView.Appearance.HeaderPanel.ForeColor = Color.Black;
            this.bandedGridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.bandedGridView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.bandedGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.bandedGridView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.bandedGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.bandedGridView.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridView.Appearance.HideSelectionRow.BackColor = Color.FromArgb(225, 225, 225);
            this.bandedGridView.Appearance.HideSelectionRow.BorderColor = Color.FromArgb(225, 225, 225);
            this.bandedGridView.Appearance.HideSelectionRow.Font = new Font("Tahoma", 9F);
            this.bandedGridView.Appearance.HideSelectionRow.ForeColor = Color.FromArgb(65, 65, 65);
            this.bandedGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.bandedGridView.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.bandedGridView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.bandedGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.bandedGridView.Appearance.OddRow.Font = new Font("Tahoma", 9F);
            this.bandedGridView.Appearance.OddRow.ForeColor = Color.FromArgb(65, 65, 65);
            this.bandedGridView.Appearance.OddRow.Options.UseFont = true;
            this.bandedGridView.Appearance.OddRow.Options.UseForeColor = true;
            this.bandedGridView.Appearance.Row.Font = new Font("Tahoma", 9F);
            this.bandedGridView.Appearance.Row.ForeColor = Color.FromArgb(65, 65, 65);
            this.bandedGridView.Appearance.Row.Options.UseFont = true;
            this.bandedGridView.Appearance.Row.Options.UseForeColor = true;
            this.bandedGridView.Appearance.SelectedRow.BackColor = Color.FromArgb(225, 225, 225);
            this.bandedGridView.Appearance.SelectedRow.BorderColor = Color.FromArgb(225, 225, 225);
            this.bandedGridView.Appearance.SelectedRow.Font = new Font("Tahoma", 9F);
            this.bandedGridView.Appearance.SelectedRow.ForeColor = Color.FromArgb(65, 65, 65);
            this.bandedGridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.bandedGridView.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.bandedGridView.Appearance.SelectedRow.Options.UseFont = true;
            this.bandedGridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.bandedGridView.BandPanelRowHeight = 30;
            this.bandedGridView.Bands.AddRange(new GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.bandCourse,
            this.bandAuxiliary,
            this.bandCurrent,
            this.bandYear,
            this.bandEnd});
            this.bandedGridView.ColumnPanelRowHeight = 30;
            this.bandedGridView.Columns.AddRange(new BandedGridColumn[] {
            this.colPeriod,
            this.colCourseCode,
            this.colCourseName,
            this.colAuxiliaryCode,
            this.colAuxiliaryName,
            this.colDirection,
            this.colBeginBalance,
            this.colDebit,
            this.colCredit,
            this.colYearDebit,
            this.colYearCredit,
            this.colEndBalance});
            this.bandedGridView.GridControl = this.gridControl;
            this.bandedGridView.GroupRowHeight = 30;
            this.bandedGridView.IndicatorWidth = 40;
            this.bandedGridView.Name = "bandedGridView";
            this.bandedGridView.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
            this.bandedGridView.OptionsCustomization.AllowFilter = false;
            this.bandedGridView.OptionsCustomization.AllowGroup = false;
            this.bandedGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.bandedGridView.OptionsCustomization.AllowSort = false;
            this.bandedGridView.OptionsFind.AllowFindPanel = false;
            this.bandedGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.bandedGridView.OptionsView.AllowCellMerge = true;
            this.bandedGridView.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.bandedGridView.OptionsView.EnableAppearanceOddRow = true;
            this.bandedGridView.OptionsView.ShowGroupPanel = false;
            this.bandedGridView.RowHeight = 30;
            this.bandedGridView.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.bandedGridView_CustomDrawRowIndicator);
            this.bandedGridView.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.bandedGridView_CustomDrawEmptyForeground);
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.AllowMove = false;
            this.gridBand1.Visible = false;
            this.gridBand1.VisibleIndex = -1;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "gridBand2";
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Visible = false;
            this.gridBand2.VisibleIndex = -1;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "gridBand3";
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Visible = false;
            this.gridBand3.VisibleIndex = -1;
            this.gridBand3.Width = 95;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "gridBand4";
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Visible = false;
            this.gridBand4.VisibleIndex = -1;
            this.gridBand4.Width = 75;
            // 
            // bandCourse
            // 
            this.bandCourse.AppearanceHeader.Options.UseTextOptions = true;
            this.bandCourse.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandCourse.Caption = "科目";
            this.bandCourse.Columns.Add(this.colCourseCode);
            this.bandCourse.Columns.Add(this.colCourseName);
            this.bandCourse.Name = "bandCourse";
            this.bandCourse.VisibleIndex = 0;
            this.bandCourse.Width = 178;
            // 
            // colCourseCode
            // 
            this.colCourseCode.Caption = "科目编码";
            this.colCourseCode.FieldName = "CourseCode";
            this.colCourseCode.Name = "CourseCode";
            this.colCourseCode.OptionsColumn.AllowEdit = false;
            this.colCourseCode.OptionsColumn.AllowMerge = DefaultBoolean.True;
            this.colCourseCode.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colCourseCode.OptionsColumn.Printable = DefaultBoolean.True;
            this.colCourseCode.OptionsFilter.AllowAutoFilter = false;
            this.colCourseCode.OptionsFilter.AllowFilter = false;
            this.colCourseCode.Visible = true;
            this.colCourseCode.Width = 66;
            // 
            // colCourseName
            // 
            this.colCourseName.Caption = "科目名称";
            this.colCourseName.FieldName = "CourseName";
            this.colCourseName.Name = "CourseName";
            this.colCourseName.OptionsColumn.AllowEdit = false;
            this.colCourseName.OptionsColumn.AllowMerge = DefaultBoolean.True;
            this.colCourseName.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colCourseName.OptionsColumn.Printable = DefaultBoolean.True;
            this.colCourseName.OptionsFilter.AllowAutoFilter = false;
            this.colCourseName.OptionsFilter.AllowFilter = false;
            this.colCourseName.Visible = true;
            this.colCourseName.Width = 112;
            // 
            // bandAuxiliary
            // 
            this.bandAuxiliary.Columns.Add(this.colAuxiliaryCode);
            this.bandAuxiliary.Columns.Add(this.colAuxiliaryName);
            this.bandAuxiliary.Columns.Add(this.colPeriod);
            this.bandAuxiliary.Columns.Add(this.colDirection);
            this.bandAuxiliary.Columns.Add(this.colBeginBalance);
            this.bandAuxiliary.Name = "bandAuxiliary";
            this.bandAuxiliary.OptionsBand.AllowMove = false;
            this.bandAuxiliary.VisibleIndex = 1;
            this.bandAuxiliary.Width = 459;
            // 
            // colAuxiliaryCode
            // 
            this.colAuxiliaryCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colAuxiliaryCode.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colAuxiliaryCode.Caption = "辅助编码";
            this.colAuxiliaryCode.FieldName = "AuxiliaryCode";
            this.colAuxiliaryCode.Name = "colAuxiliaryCode";
            this.colAuxiliaryCode.OptionsColumn.AllowEdit = false;
            this.colAuxiliaryCode.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colAuxiliaryCode.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colAuxiliaryCode.OptionsColumn.Printable = DefaultBoolean.True;
            this.colAuxiliaryCode.OptionsFilter.AllowAutoFilter = false;
            this.colAuxiliaryCode.OptionsFilter.AllowFilter = false;
            this.colAuxiliaryCode.Visible = true;
            this.colAuxiliaryCode.Width = 74;
            // 
            // colAuxiliaryName
            // 
            this.colAuxiliaryName.AppearanceHeader.Options.UseTextOptions = true;
            this.colAuxiliaryName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colAuxiliaryName.Caption = "辅助名称";
            this.colAuxiliaryName.FieldName = "AuxiliaryName";
            this.colAuxiliaryName.Name = "colAuxiliaryName";
            this.colAuxiliaryName.OptionsColumn.AllowEdit = false;
            this.colAuxiliaryName.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colAuxiliaryName.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colAuxiliaryName.OptionsColumn.Printable = DefaultBoolean.True;
            this.colAuxiliaryName.OptionsFilter.AllowAutoFilter = false;
            this.colAuxiliaryName.OptionsFilter.AllowFilter = false;
            this.colAuxiliaryName.Visible = true;
            this.colAuxiliaryName.Width = 141;
            // 
            // colPeriod
            // 
            this.colPeriod.Caption = "期间";
            this.colPeriod.FieldName = "Period";
            this.colPeriod.Name = "Period";
            this.colPeriod.OptionsColumn.AllowEdit = false;
            this.colPeriod.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colPeriod.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colPeriod.OptionsColumn.Printable = DefaultBoolean.True;
            this.colPeriod.OptionsFilter.AllowAutoFilter = false;
            this.colPeriod.OptionsFilter.AllowFilter = false;
            this.colPeriod.Visible = true;
            this.colPeriod.Width = 82;
            // 
            // colDirection
            // 
            this.colDirection.Caption = "方向";
            this.colDirection.FieldName = "Direction";
            this.colDirection.Name = "colDirection";
            this.colDirection.OptionsColumn.AllowEdit = false;
            this.colDirection.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colDirection.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colDirection.OptionsColumn.Printable = DefaultBoolean.True;
            this.colDirection.OptionsFilter.AllowAutoFilter = false;
            this.colDirection.OptionsFilter.AllowFilter = false;
            this.colDirection.Visible = true;
            this.colDirection.Width = 38;
            // 
            // colBeginBalance
            // 
            this.colBeginBalance.AppearanceHeader.Options.UseTextOptions = true;
            this.colBeginBalance.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colBeginBalance.Caption = "期初余额";
            this.colBeginBalance.DisplayFormat.FormatString = "n2";
            this.colBeginBalance.DisplayFormat.FormatType = FormatType.Numeric;
            this.colBeginBalance.FieldName = "BeginBalance";
            this.colBeginBalance.Name = "colBeginBalance";
            this.colBeginBalance.OptionsColumn.AllowEdit = false;
            this.colBeginBalance.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colBeginBalance.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colBeginBalance.OptionsColumn.Printable = DefaultBoolean.True;
            this.colBeginBalance.OptionsFilter.AllowAutoFilter = false;
            this.colBeginBalance.OptionsFilter.AllowFilter = false;
            this.colBeginBalance.Visible = true;
            this.colBeginBalance.Width = 124;
            // 
            // bandCurrent
            // 
            this.bandCurrent.AppearanceHeader.Options.UseTextOptions = true;
            this.bandCurrent.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandCurrent.Caption = "本期发生";
            this.bandCurrent.Columns.Add(this.colDebit);
            this.bandCurrent.Columns.Add(this.colCredit);
            this.bandCurrent.Name = "bandCurrent";
            this.bandCurrent.OptionsBand.AllowMove = false;
            this.bandCurrent.VisibleIndex = 2;
            this.bandCurrent.Width = 183;
            // 
            // colDebit
            // 
            this.colDebit.Caption = "借方";
            this.colDebit.DisplayFormat.FormatString = "n2";
            this.colDebit.DisplayFormat.FormatType = FormatType.Numeric;
            this.colDebit.FieldName = "Debit";
            this.colDebit.Name = "Debit";
            this.colDebit.OptionsColumn.AllowEdit = false;
            this.colDebit.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colDebit.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colDebit.OptionsColumn.Printable = DefaultBoolean.True;
            this.colDebit.OptionsFilter.AllowAutoFilter = false;
            this.colDebit.OptionsFilter.AllowFilter = false;
            this.colDebit.Visible = true;
            this.colDebit.Width = 90;
            // 
            // colCredit
            // 
            this.colCredit.Caption = "贷方";
            this.colCredit.DisplayFormat.FormatString = "n2";
            this.colCredit.DisplayFormat.FormatType = FormatType.Numeric;
            this.colCredit.FieldName = "Credit";
            this.colCredit.Name = "Credit";
            this.colCredit.OptionsColumn.AllowEdit = false;
            this.colCredit.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colCredit.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colCredit.OptionsColumn.Printable = DefaultBoolean.True;
            this.colCredit.OptionsFilter.AllowAutoFilter = false;
            this.colCredit.OptionsFilter.AllowFilter = false;
            this.colCredit.Visible = true;
            this.colCredit.Width = 93;
            // 
            // bandYear
            // 
            this.bandYear.AppearanceHeader.Options.UseTextOptions = true;
            this.bandYear.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandYear.Caption = "本年累计";
            this.bandYear.Columns.Add(this.colYearDebit);
            this.bandYear.Columns.Add(this.colYearCredit);
            this.bandYear.Name = "bandYear";
            this.bandYear.OptionsBand.AllowMove = false;
            this.bandYear.VisibleIndex = 3;
            this.bandYear.Width = 207;
            // 
            // colYearDebit
            // 
            this.colYearDebit.AppearanceCell.Options.UseTextOptions = true;
            this.colYearDebit.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.colYearDebit.AppearanceHeader.Options.UseTextOptions = true;
            this.colYearDebit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colYearDebit.Caption = "借方";
            this.colYearDebit.DisplayFormat.FormatString = "n2";
            this.colYearDebit.DisplayFormat.FormatType = FormatType.Numeric;
            this.colYearDebit.FieldName = "YearDebit";
            this.colYearDebit.Name = "colYearDebit";
            this.colYearDebit.OptionsColumn.AllowEdit = false;
            this.colYearDebit.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colYearDebit.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colYearDebit.OptionsColumn.Printable = DefaultBoolean.True;
            this.colYearDebit.OptionsFilter.AllowAutoFilter = false;
            this.colYearDebit.OptionsFilter.AllowFilter = false;
            this.colYearDebit.Visible = true;
            this.colYearDebit.Width = 98;
            // 
            // colYearCredit
            // 
            this.colYearCredit.AppearanceCell.Options.UseTextOptions = true;
            this.colYearCredit.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.colYearCredit.AppearanceHeader.Options.UseTextOptions = true;
            this.colYearCredit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colYearCredit.Caption = "贷方";
            this.colYearCredit.DisplayFormat.FormatString = "n2";
            this.colYearCredit.DisplayFormat.FormatType = FormatType.Numeric;
            this.colYearCredit.FieldName = "YearCredit";
            this.colYearCredit.Name = "colYearCredit";
            this.colYearCredit.OptionsColumn.AllowEdit = false;
            this.colYearCredit.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colYearCredit.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colYearCredit.OptionsColumn.Printable = DefaultBoolean.True;
            this.colYearCredit.OptionsFilter.AllowAutoFilter = false;
            this.colYearCredit.OptionsFilter.AllowFilter = false;
            this.colYearCredit.Visible = true;
            this.colYearCredit.Width = 109;
            // 
            // bandEnd
            // 
            this.bandEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.bandEnd.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandEnd.Columns.Add(this.colEndBalance);
            this.bandEnd.Name = "bandEnd";
            this.bandEnd.OptionsBand.AllowMove = false;
            this.bandEnd.VisibleIndex = 4;
            this.bandEnd.Width = 136;
            // 
            // colEndBalance
            // 
            this.colEndBalance.AppearanceCell.Options.UseTextOptions = true;
            this.colEndBalance.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.colEndBalance.AppearanceHeader.Options.UseTextOptions = true;
            this.colEndBalance.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colEndBalance.Caption = "期末余额";
            this.colEndBalance.DisplayFormat.FormatString = "n2";
            this.colEndBalance.DisplayFormat.FormatType = FormatType.Numeric;
            this.colEndBalance.FieldName = "EndBalance";
            this.colEndBalance.Name = "colEndBalance";
            this.colEndBalance.OptionsColumn.AllowEdit = false;
            this.colEndBalance.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colEndBalance.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colEndBalance.OptionsColumn.Printable = DefaultBoolean.True;
            this.colEndBalance.OptionsFilter.AllowAutoFilter = false;
            this.colEndBalance.OptionsFilter.AllowFilter = false;
            this.colEndBalance.Visible = true;
            this.colEndBalance.Width = 136;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.repositoryItemSpinEdit1.Increment = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.repositoryItemSpinEdit1.Mask.EditMask = "n2";
            this.repositoryItemSpinEdit1.MaxLength = 9999999;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.repositoryItemButtonEdit1.ButtonsStyle = BorderStyles.Style3D;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnRefresh.BackColor = Color.Transparent;
            this.btnRefresh.BaseColor = Color.FromArgb(234, 73, 65);
            this.btnRefresh.Boardcolor = Color.FromArgb(201, 49, 46);
            this.btnRefresh.Cursor = Cursors.Hand;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
            this.btnRefresh.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
            this.btnRefresh.FlatStyle = FlatStyle.Flat;
            this.btnRefresh.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.btnRefresh.ForeColor = Color.White;
            this.btnRefresh.HoverfontColor = Color.White;
            this.btnRefresh.HoverImage = null;
            this.btnRefresh.IsUseTheme = true;
            this.btnRefresh.Location = new Point(739, 16);
            this.btnRefresh.Margin = new Padding(2, 3, 2, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(68, 28);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // btnCondition
            // 
            this.btnCondition.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnCondition.BackColor = Color.Transparent;
            this.btnCondition.BaseColor = Color.FromArgb(234, 73, 65);
            this.btnCondition.Boardcolor = Color.FromArgb(201, 49, 46);
            this.btnCondition.Cursor = Cursors.Hand;
            this.btnCondition.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
            this.btnCondition.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
            this.btnCondition.FlatStyle = FlatStyle.Flat;
            this.btnCondition.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.btnCondition.ForeColor = Color.White;
            this.btnCondition.HoverfontColor = Color.White;
            this.btnCondition.HoverImage = null;
            this.btnCondition.IsUseTheme = true;
            this.btnCondition.Location = new Point(663, 16);
            this.btnCondition.Margin = new Padding(2, 3, 2, 3);
            this.btnCondition.Name = "btnCondition";
            this.btnCondition.Size = new Size(68, 28);
            this.btnCondition.TabIndex = 0;
            this.btnCondition.Text = "查询";
            this.btnCondition.UseVisualStyleBackColor = false;
            this.btnCondition.Click += new EventHandler(this.btnCondition_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnPrint.BackColor = Color.Transparent;
            this.btnPrint.BaseColor = Color.FromArgb(234, 73, 65);
            this.btnPrint.Boardcolor = Color.FromArgb(201, 49, 46);
            this.btnPrint.Cursor = Cursors.Default;
            this.btnPrint.DropDownItems = ((List<string>)(resources.GetObject("btnPrint.DropDownItems")));
            this.btnPrint.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
            this.btnPrint.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
            this.btnPrint.ForeColor = Color.White;
            this.btnPrint.HoverfontColor = Color.White;
            this.btnPrint.Location = new Point(814, 16);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(68, 28);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // frmAuxiliayQuery
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(980, 503);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCondition);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.btnExport);
            this.Cursor = Cursors.Default;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(2);
            this.Name = "frmAuxiliayQuery";
            this.Load += new EventHandler(this.frmAuxiliayQuery_Load);
            ((ISupportInitialize)(this.gridControl)).EndInit();
            ((ISupportInitialize)(this.bandedGridView)).EndInit();
            ((ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
