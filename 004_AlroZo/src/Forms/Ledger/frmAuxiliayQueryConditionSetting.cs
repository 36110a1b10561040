/*
 * Collects query conditions for a dialog into a Hashtable: a period range, a year range, a subject
 * code range, four checkboxes, and a grid of start and end subjects for each auxiliary item. On
 * Load the form either builds a fresh grid table from AuxiliaryBll.GetFAuxiliary or, if Condition
 * was assigned before showing, restores every control from that Hashtable. OK checks the period
 * order, rebuilds the Hashtable under fixed keys with a copy of the grid table, and closes the
 * dialog with DialogResult.OK. Grid cell clicks and the two picture buttons open selection dialogs
 * that write their results back into the grid or the text boxes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;

namespace Bean.Windows.Forms
{
	public class frmAuxiliayQueryConditionSetting : Bean.Windows.Controls.SkinMain
	{
		/// <summary>
		/// Shared condition store. Load reads it when restoring, btnOk_Click rewrites it, and the
		/// caller reads it through Condition.
		/// </summary>
		private Hashtable ht;

		/// <summary>
		/// Only the Condition setter sets this, so Load restores from ht only when a caller
		/// assigned conditions before the form loaded.
		/// </summary>
		private bool isEdit;

		private IContainer components;

		private GroupControl grpPeriod;

		private LabelControl lblStartMonth;

		private LabelControl lblEndMonth;

		private LabelControl lblPeriodTo;

		private SpinEdit cboEndPeriod;

		private SpinEdit cboStartpPeriod;

		private DevExpress.XtraGrid.GridControl gcAuxiliay;

		private GridView gvAuxiliay;

		private GridColumn colCSIndID;

		private GridColumn colCSIndName;

		private GridColumn colDefEName;

		private GridColumn colID;

		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;

		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;

		private GroupControl grpYear;

		private LabelControl lblYearTo;

		private SpinEdit cboEndYear;

		private SpinEdit cboStartYear;

		private GroupControl grpSubject;

		private PictureEdit EndAccsrc;

		private PictureEdit BegAccsrc;

		private TextEdit txtEndNo;

		private TextEdit txtBegNo;

		private LabelControl lbSubtoSub;

		private GroupControl grpOther;

		private CheckEdit chkFlag3;

		private CheckEdit chkFlag2;

		private CheckEdit chkAllWork;

		private CheckEdit chkAllType;

		private Bean.Windows.Controls.BeanButtonNew btnCancel;

		private Bean.Windows.Controls.BeanButtonNew btnOk;

		private GroupControl grpAuxiliay;

		/// <summary>
		/// The setter keeps the caller's own Hashtable instance, so the Clear and Add calls on OK
		/// change that object in place.
		/// </summary>
		public Hashtable Condition
		{
			get
			{
				return ht;
			}
			set
			{
				isEdit = true;
				ht = value;
			}
		}

		public frmAuxiliayQueryConditionSetting()
		{
			// Starts with an empty table so OK works even when Condition is never assigned.
			ht = new Hashtable();
			InitializeComponent();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// TryParse sets its output to 0 when parsing fails, so an empty spin box is stored as
			// 0.
			int value = 0;
			int value2 = 0;
			int value3 = 0;
			int value4 = 0;
			string text = txtBegNo.Text;
			string text2 = txtEndNo.Text;
			int.TryParse(cboStartpPeriod.Text, out value);
			int.TryParse(cboEndPeriod.Text, out value2);
			int.TryParse(cboStartYear.Text, out value3);
			int.TryParse(cboEndYear.Text, out value4);
			bool @checked = chkAllType.Checked;
			bool checked2 = chkAllWork.Checked;
			bool checked3 = chkFlag2.Checked;
			bool checked4 = chkFlag3.Checked;
			// Returning here happens before ht.Clear, so the previous conditions stay intact and
			// the dialog stays open.
			if (value > value2)
			{
				XtraMessageBox.Show("期初月不得大于期末月");
				return;
			}
			// Hashtable.Add throws on a duplicate key, so clearing first lets OK be pressed again
			// or overwrite restored keys.
			ht.Clear();
			ht.Add("BeginPeriod", value);
			ht.Add("EndPeriod", value2);
			ht.Add("BeginYear", value3);
			ht.Add("EndYear", value4);
			ht.Add("BegCode", text);
			ht.Add("EndCode", text2);
			ht.Add("IsAllType", @checked);
			ht.Add("IsAllWork", checked2);
			ht.Add("IsFlag2", checked3);
			ht.Add("IsFlag3", checked4);
			// A copy is stored so later edits to the grid do not change the saved list. The value
			// is null when the grid has no data source.
			DataTable dataTable = ((gcAuxiliay.DataSource == null) ? null : ((DataTable)gcAuxiliay.DataSource).Copy());
			ht.Add("AuxList", dataTable);
			base.DialogResult = DialogResult.OK;
		}

		private void gvProduct_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
		{
			// Draws gray, centered text 100 px below the top of the empty grid area whenever the
			// view has no rows.
			if (gvAuxiliay.RowCount < 1)
			{
				string s = "没有科目";
				Font font = new Font("宋体", 12f);
				StringFormat stringFormat = new StringFormat();
				stringFormat.Alignment = StringAlignment.Center;
				Rectangle bounds = e.Bounds;
				Rectangle layoutRectangle = new Rectangle(bounds.Left, e.Bounds.Top + 100, e.Bounds.Width, 50);
				e.Graphics.DrawString(s, font, Brushes.Gray, layoutRectangle, stringFormat);
			}
		}

		private void gvProduct_RowCellClick(object sender, RowCellClickEventArgs e)
		{
			// "FCodeID" and "FCodeName" are the Name values of the start and end subject columns,
			// so clicks on any other column are ignored.
			if (!e.Column.Name.Equals("FCodeID") && !e.Column.Name.Equals("FCodeName"))
			{
				return;
			}
			int value = 0;
			string text = gvAuxiliay.GetRowCellValue(gvAuxiliay.FocusedRowHandle, "ID").ToString();
			int.TryParse(text, out value);
			frmAuxiliaySelect frmAuxiliaySelect = new frmAuxiliaySelect(value);
			DialogResult dialogResult = frmAuxiliaySelect.ShowDialog(this);
			// OK writes the selected ID into the clicked column, Yes clears the cell, and any
			// other result leaves the cell unchanged.
			if (dialogResult == DialogResult.OK)
			{
				string selectAuxiliayID = frmAuxiliaySelect.SelectAuxiliayID;
				gvAuxiliay.SetRowCellValue(gvAuxiliay.FocusedRowHandle, e.Column, selectAuxiliayID);
			}
			else if (dialogResult == DialogResult.Yes)
			{
				gvAuxiliay.SetRowCellValue(gvAuxiliay.FocusedRowHandle, e.Column, "");
			}
		}

		private void frmAuxiliayQueryConditionSetting_Load(object sender, EventArgs e)
		{
			// Both period spinners are limited to the range from the start date's month up to the
			// current period's month. The current month is the last two digits after the Replace
			// calls, for example 202405 % 100 = 5.
			int num = System.DateTime.Parse(SavedData.StartDate).Month;
			int num2 = int.Parse(SavedData.CurPeriod.Replace("01-", "").Replace("-01", "")) % 100;
			cboStartpPeriod.Properties.MinValue = num;
			cboStartpPeriod.Properties.MaxValue = num2;
			cboStartpPeriod.Value = num2;
			cboEndPeriod.Properties.MinValue = num;
			cboEndPeriod.Properties.MaxValue = num2;
			cboEndPeriod.Value = num2;
			// Fresh mode lists every auxiliary item except those whose dMemo equals the excluded
			// text. FCodeID and FCodeName start empty, and the early return skips the restore
			// code.
			if (!isEdit)
			{
				System.Collections.Generic.List<utAuxiliary> fAuxiliary = AuxiliaryBll.GetFAuxiliary();
				DataTable dataTable = new DataTable();
				dataTable.Columns.Add("ID", typeof(long));
				dataTable.Columns.Add("dMemo", typeof(string));
				dataTable.Columns.Add("FCodeID", typeof(string));
				dataTable.Columns.Add("FCodeName", typeof(string));
				if (fAuxiliary != null)
				{
					for (int i = 0; i < fAuxiliary.Count; i++)
					{
						if (!(fAuxiliary[i].dMemo == "系统用户"))
						{
							DataRow dataRow = dataTable.NewRow();
							dataRow["ID"] = fAuxiliary[i].ID;
							dataRow["dMemo"] = fAuxiliary[i].dMemo;
							dataTable.Rows.Add(dataRow);
						}
					}
				}
				gcAuxiliay.DataSource = dataTable;
				return;
			}
			// A missing key gives empty text or an unchecked box. A missing or null AuxList leaves
			// the grid without data.
			cboStartpPeriod.Text = (ht.ContainsKey("BeginPeriod") ? ht["BeginPeriod"].ToString() : string.Empty);
			cboEndPeriod.Text = (ht.ContainsKey("EndPeriod") ? ht["EndPeriod"].ToString() : string.Empty);
			cboStartYear.Text = (ht.ContainsKey("BeginYear") ? ht["BeginYear"].ToString() : string.Empty);
			cboEndYear.Text = (ht.ContainsKey("EndYear") ? ht["EndYear"].ToString() : string.Empty);
			txtBegNo.Text = ((ht.ContainsKey("BegCode") && ht["BegCode"].ToString().Length > 0) ? ht["BegCode"].ToString() : "");
			txtEndNo.Text = ((ht.ContainsKey("EndCode") && ht["EndCode"].ToString().Length > 0) ? ht["EndCode"].ToString() : "");
			chkAllType.Checked = ((ht.ContainsKey("IsAllType") && (bool)ht["IsAllType"]) ? true : false);
			chkAllWork.Checked = ((ht.ContainsKey("IsAllWork") && (bool)ht["IsAllWork"]) ? true : false);
			chkFlag2.Checked = ((ht.ContainsKey("IsFlag2") && (bool)ht["IsFlag2"]) ? true : false);
			chkFlag3.Checked = ((ht.ContainsKey("IsFlag3") && (bool)ht["IsFlag3"]) ? true : false);
			// The stored table itself is bound here, so grid edits change it directly until OK
			// stores a fresh copy.
			gcAuxiliay.DataSource = ((ht.ContainsKey("AuxList") && ht["AuxList"] != null) ? ((DataTable)ht["AuxList"]) : ((DataTable)null));
		}

		private void BegAccsrc_Click(object sender, EventArgs e)
		{
			txtBegNo.Text = GetVouNum_Accsrc();
		}

		private void EndAccsrc_Click(object sender, EventArgs e)
		{
			txtEndNo.Text = GetVouNum_Accsrc();
		}

		/// <summary>
		/// Returns the picked subject ID when the picker closes with OK. Any other result returns
		/// an empty string, which clears the calling text box.
		/// </summary>
		private string GetVouNum_Accsrc()
		{
			string result = string.Empty;
			xfrmCourseSelect xfrmCourseSelect = new xfrmCourseSelect();
			xfrmCourseSelect.enableSelectAll = true;
			if (xfrmCourseSelect.ShowDialog(this) == DialogResult.OK)
			{
				result = xfrmCourseSelect.strCourseID;
			}
			return result;
		}

		/// <summary>
		/// Both code boxes use this handler. Blank text passes; an unknown code shows a message,
		/// and e.Cancel keeps the focus in the box.
		/// </summary>
		private void txtBegNo_Validating(object sender, CancelEventArgs e)
		{
			string text = ((TextEdit)sender).Text;
			if (!string.IsNullOrWhiteSpace(text))
			{
				BllVoucher bllVoucher = new BllVoucher();
				if (!bllVoucher.ExistTheCNum(text))
				{
					XtraMessageBox.Show("科目代码不存在");
					e.Cancel = true;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Besides layout, this wires the grid click and empty-draw handlers, the picture clicks,
		/// Validating on both code boxes, OK, and Load. Cancel gets DialogResult.Cancel, so it
		/// closes the dialog without touching ht.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Bean.Windows.Forms.frmAuxiliayQueryConditionSetting));
			this.grpPeriod = new DevExpress.XtraEditors.GroupControl();
			this.lblStartMonth = new DevExpress.XtraEditors.LabelControl();
			this.lblEndMonth = new DevExpress.XtraEditors.LabelControl();
			this.lblPeriodTo = new DevExpress.XtraEditors.LabelControl();
			this.cboEndPeriod = new DevExpress.XtraEditors.SpinEdit();
			this.cboStartpPeriod = new DevExpress.XtraEditors.SpinEdit();
			this.gcAuxiliay = new DevExpress.XtraGrid.GridControl();
			this.gvAuxiliay = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCSIndID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCSIndName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDefEName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.grpYear = new DevExpress.XtraEditors.GroupControl();
			this.lblYearTo = new DevExpress.XtraEditors.LabelControl();
			this.cboEndYear = new DevExpress.XtraEditors.SpinEdit();
			this.cboStartYear = new DevExpress.XtraEditors.SpinEdit();
			this.grpSubject = new DevExpress.XtraEditors.GroupControl();
			this.EndAccsrc = new DevExpress.XtraEditors.PictureEdit();
			this.BegAccsrc = new DevExpress.XtraEditors.PictureEdit();
			this.txtEndNo = new DevExpress.XtraEditors.TextEdit();
			this.txtBegNo = new DevExpress.XtraEditors.TextEdit();
			this.lbSubtoSub = new DevExpress.XtraEditors.LabelControl();
			this.grpOther = new DevExpress.XtraEditors.GroupControl();
			this.chkFlag3 = new DevExpress.XtraEditors.CheckEdit();
			this.chkFlag2 = new DevExpress.XtraEditors.CheckEdit();
			this.chkAllWork = new DevExpress.XtraEditors.CheckEdit();
			this.chkAllType = new DevExpress.XtraEditors.CheckEdit();
			this.btnCancel = new Bean.Windows.Controls.BeanButtonNew();
			this.btnOk = new Bean.Windows.Controls.BeanButtonNew();
			this.grpAuxiliay = new DevExpress.XtraEditors.GroupControl();
			((System.ComponentModel.ISupportInitialize)this.grpPeriod).BeginInit();
			this.grpPeriod.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.cboEndPeriod.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboStartpPeriod.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gcAuxiliay).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gvAuxiliay).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemComboBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemComboBox2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.grpYear).BeginInit();
			this.grpYear.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.cboEndYear.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboStartYear.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.grpSubject).BeginInit();
			this.grpSubject.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.EndAccsrc.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.BegAccsrc.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtEndNo.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtBegNo.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.grpOther).BeginInit();
			this.grpOther.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.chkFlag3.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkFlag2.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkAllWork.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkAllType.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.grpAuxiliay).BeginInit();
			this.grpAuxiliay.SuspendLayout();
			base.SuspendLayout();
			this.lbTitle.Location = new System.Drawing.Point(10, 15);
			this.lbTitle.Size = new System.Drawing.Size(265, 24);
			this.lbTitle.Text = "核算项目账套生成设置";
			this.grpPeriod.Controls.Add(this.lblStartMonth);
			this.grpPeriod.Controls.Add(this.lblEndMonth);
			this.grpPeriod.Controls.Add(this.lblPeriodTo);
			this.grpPeriod.Controls.Add(this.cboEndPeriod);
			this.grpPeriod.Controls.Add(this.cboStartpPeriod);
			this.grpPeriod.Location = new System.Drawing.Point(12, 70);
			this.grpPeriod.Name = "grpPeriod";
			this.grpPeriod.Size = new System.Drawing.Size(315, 60);
			this.grpPeriod.TabIndex = 10;
			this.grpPeriod.Text = "会计期间";
			this.lblStartMonth.Location = new System.Drawing.Point(60, 32);
			this.lblStartMonth.Name = "lblStartMonth";
			this.lblStartMonth.Size = new System.Drawing.Size(12, 14);
			this.lblStartMonth.TabIndex = 6;
			this.lblStartMonth.Text = "月";
			this.lblEndMonth.Location = new System.Drawing.Point(185, 32);
			this.lblEndMonth.Name = "lblEndMonth";
			this.lblEndMonth.Size = new System.Drawing.Size(12, 14);
			this.lblEndMonth.TabIndex = 5;
			this.lblEndMonth.Text = "月";
			this.lblPeriodTo.Location = new System.Drawing.Point(98, 33);
			this.lblPeriodTo.Name = "lblPeriodTo";
			this.lblPeriodTo.Size = new System.Drawing.Size(9, 14);
			this.lblPeriodTo.TabIndex = 4;
			this.lblPeriodTo.Text = "至";
			this.cboEndPeriod.EditValue = new decimal(new int[4] { 1, 0, 0, 0 });
			this.cboEndPeriod.Location = new System.Drawing.Point(139, 30);
			this.cboEndPeriod.Name = "cboEndPeriod";
			this.cboEndPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.cboEndPeriod.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cboEndPeriod.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cboEndPeriod.Properties.IsFloatValue = false;
			this.cboEndPeriod.Properties.Mask.EditMask = "d";
			this.cboEndPeriod.Properties.MaxValue = new decimal(new int[4] { 12, 0, 0, 0 });
			this.cboEndPeriod.Properties.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
			this.cboEndPeriod.Size = new System.Drawing.Size(40, 20);
			this.cboEndPeriod.TabIndex = 1;
			this.cboStartpPeriod.EditValue = new decimal(new int[4] { 1, 0, 0, 0 });
			this.cboStartpPeriod.Location = new System.Drawing.Point(14, 30);
			this.cboStartpPeriod.Name = "cboStartpPeriod";
			this.cboStartpPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.cboStartpPeriod.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cboStartpPeriod.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cboStartpPeriod.Properties.IsFloatValue = false;
			this.cboStartpPeriod.Properties.Mask.EditMask = "d";
			this.cboStartpPeriod.Properties.MaxValue = new decimal(new int[4] { 12, 0, 0, 0 });
			this.cboStartpPeriod.Properties.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
			this.cboStartpPeriod.Size = new System.Drawing.Size(40, 20);
			this.cboStartpPeriod.TabIndex = 0;
			this.gcAuxiliay.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcAuxiliay.Location = new System.Drawing.Point(2, 21);
			this.gcAuxiliay.MainView = this.gvAuxiliay;
			this.gcAuxiliay.Name = "gcAuxiliay";
			this.gcAuxiliay.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[2] { this.repositoryItemComboBox1, this.repositoryItemComboBox2 });
			this.gcAuxiliay.Size = new System.Drawing.Size(313, 253);
			this.gcAuxiliay.TabIndex = 12;
			this.gcAuxiliay.TabStop = false;
			this.gcAuxiliay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { this.gvAuxiliay });
			this.gvAuxiliay.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[4] { this.colCSIndID, this.colCSIndName, this.colDefEName, this.colID });
			this.gvAuxiliay.GridControl = this.gcAuxiliay;
			this.gvAuxiliay.Name = "gvAuxiliay";
			this.gvAuxiliay.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
			this.gvAuxiliay.OptionsCustomization.AllowFilter = false;
			this.gvAuxiliay.OptionsCustomization.AllowGroup = false;
			this.gvAuxiliay.OptionsCustomization.AllowQuickHideColumns = false;
			this.gvAuxiliay.OptionsCustomization.AllowSort = false;
			this.gvAuxiliay.OptionsFind.AllowFindPanel = false;
			this.gvAuxiliay.OptionsView.ShowGroupPanel = false;
			this.gvAuxiliay.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(gvProduct_RowCellClick);
			this.gvAuxiliay.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(gvProduct_CustomDrawEmptyForeground);
			this.colCSIndID.Caption = "核算项目";
			this.colCSIndID.FieldName = "dMemo";
			this.colCSIndID.Name = "colCSIndID";
			this.colCSIndID.OptionsColumn.AllowEdit = false;
			this.colCSIndID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colCSIndID.OptionsFilter.AllowAutoFilter = false;
			this.colCSIndID.OptionsFilter.AllowFilter = false;
			this.colCSIndID.Visible = true;
			this.colCSIndID.VisibleIndex = 0;
			this.colCSIndName.Caption = "起始科目";
			this.colCSIndName.FieldName = "FCodeID";
			this.colCSIndName.Name = "FCodeID";
			this.colCSIndName.OptionsColumn.AllowEdit = false;
			this.colCSIndName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colCSIndName.OptionsFilter.AllowAutoFilter = false;
			this.colCSIndName.OptionsFilter.AllowFilter = false;
			this.colCSIndName.Visible = true;
			this.colCSIndName.VisibleIndex = 1;
			this.colDefEName.Caption = "终止科目";
			this.colDefEName.FieldName = "FCodeName";
			this.colDefEName.Name = "FCodeName";
			this.colDefEName.OptionsColumn.AllowEdit = false;
			this.colDefEName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colDefEName.OptionsFilter.AllowAutoFilter = false;
			this.colDefEName.OptionsFilter.AllowFilter = false;
			this.colDefEName.Visible = true;
			this.colDefEName.VisibleIndex = 2;
			this.colID.Caption = "编号";
			this.colID.FieldName = "ID";
			this.colID.Name = "colID";
			this.repositoryItemComboBox1.AutoHeight = false;
			this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
			this.repositoryItemComboBox2.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.repositoryItemComboBox2.AutoHeight = false;
			this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
			this.grpYear.Controls.Add(this.lblYearTo);
			this.grpYear.Controls.Add(this.cboEndYear);
			this.grpYear.Controls.Add(this.cboStartYear);
			this.grpYear.Location = new System.Drawing.Point(342, 70);
			this.grpYear.Name = "grpYear";
			this.grpYear.Size = new System.Drawing.Size(289, 60);
			this.grpYear.TabIndex = 13;
			this.grpYear.Text = "年度";
			this.lblYearTo.Location = new System.Drawing.Point(98, 33);
			this.lblYearTo.Name = "lblYearTo";
			this.lblYearTo.Size = new System.Drawing.Size(9, 14);
			this.lblYearTo.TabIndex = 4;
			this.lblYearTo.Text = "至";
			this.cboEndYear.EditValue = new decimal(new int[4] { 4, 0, 0, 0 });
			this.cboEndYear.Location = new System.Drawing.Point(139, 30);
			this.cboEndYear.Name = "cboEndYear";
			this.cboEndYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.cboEndYear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cboEndYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cboEndYear.Properties.IsFloatValue = false;
			this.cboEndYear.Properties.Mask.EditMask = "d";
			this.cboEndYear.Properties.MaxValue = new decimal(new int[4] { 4, 0, 0, 0 });
			this.cboEndYear.Properties.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
			this.cboEndYear.Size = new System.Drawing.Size(40, 20);
			this.cboEndYear.TabIndex = 3;
			this.cboStartYear.EditValue = new decimal(new int[4] { 1, 0, 0, 0 });
			this.cboStartYear.Location = new System.Drawing.Point(14, 30);
			this.cboStartYear.Name = "cboStartYear";
			this.cboStartYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.cboStartYear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cboStartYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cboStartYear.Properties.IsFloatValue = false;
			this.cboStartYear.Properties.Mask.EditMask = "d";
			this.cboStartYear.Properties.MaxValue = new decimal(new int[4] { 4, 0, 0, 0 });
			this.cboStartYear.Properties.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
			this.cboStartYear.Size = new System.Drawing.Size(40, 20);
			this.cboStartYear.TabIndex = 2;
			this.grpSubject.Controls.Add(this.EndAccsrc);
			this.grpSubject.Controls.Add(this.BegAccsrc);
			this.grpSubject.Controls.Add(this.txtEndNo);
			this.grpSubject.Controls.Add(this.txtBegNo);
			this.grpSubject.Controls.Add(this.lbSubtoSub);
			this.grpSubject.Location = new System.Drawing.Point(342, 150);
			this.grpSubject.Name = "grpSubject";
			this.grpSubject.Size = new System.Drawing.Size(289, 96);
			this.grpSubject.TabIndex = 14;
			this.grpSubject.Text = "选择科目范围";
			this.EndAccsrc.Cursor = System.Windows.Forms.Cursors.Hand;
			this.EndAccsrc.EditValue = resources.GetObject("EndAccsrc.EditValue");
			this.EndAccsrc.Location = new System.Drawing.Point(156, 62);
			this.EndAccsrc.Name = "EndAccsrc";
			this.EndAccsrc.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.EndAccsrc.Properties.Appearance.Options.UseBackColor = true;
			this.EndAccsrc.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			this.EndAccsrc.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			this.EndAccsrc.Size = new System.Drawing.Size(20, 20);
			this.EndAccsrc.TabIndex = 11;
			this.EndAccsrc.Click += new System.EventHandler(EndAccsrc_Click);
			this.BegAccsrc.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BegAccsrc.EditValue = resources.GetObject("BegAccsrc.EditValue");
			this.BegAccsrc.Location = new System.Drawing.Point(156, 29);
			this.BegAccsrc.Name = "BegAccsrc";
			this.BegAccsrc.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.BegAccsrc.Properties.Appearance.Options.UseBackColor = true;
			this.BegAccsrc.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			this.BegAccsrc.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			this.BegAccsrc.Size = new System.Drawing.Size(20, 20);
			this.BegAccsrc.TabIndex = 10;
			this.BegAccsrc.Click += new System.EventHandler(BegAccsrc_Click);
			this.txtEndNo.Location = new System.Drawing.Point(14, 62);
			this.txtEndNo.Name = "txtEndNo";
			this.txtEndNo.Size = new System.Drawing.Size(137, 20);
			this.txtEndNo.TabIndex = 5;
			this.txtEndNo.Validating += new System.ComponentModel.CancelEventHandler(txtBegNo_Validating);
			this.txtBegNo.Location = new System.Drawing.Point(14, 29);
			this.txtBegNo.Name = "txtBegNo";
			this.txtBegNo.Size = new System.Drawing.Size(137, 20);
			this.txtBegNo.TabIndex = 4;
			this.txtBegNo.Validating += new System.ComponentModel.CancelEventHandler(txtBegNo_Validating);
			this.lbSubtoSub.Location = new System.Drawing.Point(192, 31);
			this.lbSubtoSub.Name = "lbSubtoSub";
			this.lbSubtoSub.Size = new System.Drawing.Size(12, 14);
			this.lbSubtoSub.TabIndex = 7;
			this.lbSubtoSub.Text = "科目到";
			this.grpOther.Controls.Add(this.chkFlag3);
			this.grpOther.Controls.Add(this.chkFlag2);
			this.grpOther.Controls.Add(this.chkAllWork);
			this.grpOther.Controls.Add(this.chkAllType);
			this.grpOther.Location = new System.Drawing.Point(342, 264);
			this.grpOther.Name = "grpOther";
			this.grpOther.Size = new System.Drawing.Size(289, 162);
			this.grpOther.TabIndex = 17;
			this.grpOther.Text = "设置其它条件";
			this.chkFlag3.Location = new System.Drawing.Point(14, 133);
			this.chkFlag3.Name = "chkFlag3";
			this.chkFlag3.Properties.Caption = "审核日期为空的数据，视为有效";
			this.chkFlag3.Size = new System.Drawing.Size(181, 19);
			this.chkFlag3.TabIndex = 9;
			this.chkFlag2.Location = new System.Drawing.Point(14, 102);
			this.chkFlag2.Name = "chkFlag2";
			this.chkFlag2.Properties.Caption = "部门为空的数据，视为有效";
			this.chkFlag2.Size = new System.Drawing.Size(143, 19);
			this.chkFlag2.TabIndex = 8;
			this.chkAllWork.Location = new System.Drawing.Point(14, 71);
			this.chkAllWork.Name = "chkAllWork";
			this.chkAllWork.Properties.Caption = "分析日期为空的数据，视为有效";
			this.chkAllWork.Size = new System.Drawing.Size(116, 19);
			this.chkAllWork.TabIndex = 7;
			this.chkAllType.Location = new System.Drawing.Point(16, 38);
			this.chkAllType.Name = "chkAllType";
			this.chkAllType.Properties.Caption = "单据类别为空的数据，视为有效";
			this.chkAllType.Size = new System.Drawing.Size(114, 19);
			this.chkAllType.TabIndex = 6;
			this.btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnCancel.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
			this.btnCancel.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatAppearance.BorderSize = 0;
			this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
			this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			this.btnCancel.ForeColor = System.Drawing.Color.White;
			this.btnCancel.HoverfontColor = System.Drawing.Color.White;
			this.btnCancel.HoverImage = null;
			this.btnCancel.IsUseTheme = true;
			this.btnCancel.Location = new System.Drawing.Point(544, 453);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(68, 28);
			this.btnCancel.TabIndex = 11;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnOk.BackColor = System.Drawing.Color.Transparent;
			this.btnOk.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
			this.btnOk.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
			this.btnOk.FlatAppearance.BorderSize = 0;
			this.btnOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
			this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOk.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			this.btnOk.ForeColor = System.Drawing.Color.White;
			this.btnOk.HoverfontColor = System.Drawing.Color.White;
			this.btnOk.HoverImage = null;
			this.btnOk.IsUseTheme = true;
			this.btnOk.Location = new System.Drawing.Point(356, 453);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(68, 28);
			this.btnOk.TabIndex = 10;
			this.btnOk.Text = "确认生成(&O)";
			this.btnOk.UseVisualStyleBackColor = false;
			this.btnOk.Click += new System.EventHandler(btnOk_Click);
			this.grpAuxiliay.Controls.Add(this.gcAuxiliay);
			this.grpAuxiliay.Location = new System.Drawing.Point(12, 150);
			this.grpAuxiliay.Name = "grpAuxiliay";
			this.grpAuxiliay.Size = new System.Drawing.Size(317, 276);
			this.grpAuxiliay.TabIndex = 23;
			this.grpAuxiliay.Text = "辅助核算";
			base.ClientSize = new System.Drawing.Size(642, 507);
			base.Controls.Add(this.grpAuxiliay);
			base.Controls.Add(this.btnOk);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.grpOther);
			base.Controls.Add(this.grpSubject);
			base.Controls.Add(this.grpYear);
			base.Controls.Add(this.grpPeriod);
			base.Name = "frmAuxiliayQueryConditionSetting";
			base.Load += new System.EventHandler(frmAuxiliayQueryConditionSetting_Load);
			base.Controls.SetChildIndex(this.lbTitle, 0);
			base.Controls.SetChildIndex(this.grpPeriod, 0);
			base.Controls.SetChildIndex(this.grpYear, 0);
			base.Controls.SetChildIndex(this.grpSubject, 0);
			base.Controls.SetChildIndex(this.grpOther, 0);
			base.Controls.SetChildIndex(this.btnCancel, 0);
			base.Controls.SetChildIndex(this.btnOk, 0);
			base.Controls.SetChildIndex(this.grpAuxiliay, 0);
			((System.ComponentModel.ISupportInitialize)this.grpPeriod).EndInit();
			this.grpPeriod.ResumeLayout(false);
			this.grpPeriod.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.cboEndPeriod.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboStartpPeriod.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gcAuxiliay).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gvAuxiliay).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemComboBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemComboBox2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.grpYear).EndInit();
			this.grpYear.ResumeLayout(false);
			this.grpYear.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.cboEndYear.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboStartYear.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.grpSubject).EndInit();
			this.grpSubject.ResumeLayout(false);
			this.grpSubject.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.EndAccsrc.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.BegAccsrc.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtEndNo.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtBegNo.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.grpOther).EndInit();
			this.grpOther.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.chkFlag3.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkFlag2.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkAllWork.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkAllType.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.grpAuxiliay).EndInit();
			this.grpAuxiliay.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
