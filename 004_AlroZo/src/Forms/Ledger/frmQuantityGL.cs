/*
 * Shows a quantity general ledger for a range of periods and the account code in searchBoxCourse,
 * loading a table from LedgerReport into gridControl1. The constructor stores the main form and
 * two tab pages, sets both period spinners to the current period and runs the first query. The
 * Load handler then sets the spinner bounds, the export menu and the search box source, and closes
 * the wait dialog the constructor opened. Double-clicking a row opens frmSubsidiaryQuantity for
 * that row's code and period range. Print and export handlers check permissions first, then use
 * the shared printer, whose period label each query refreshes.
 */
using Bean.Class.Bll;
using Bean.Class.Public;
using Bean.Windows.Controls;
using Bean.Windows.Forms.PrintSystem;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Bean.Class;

namespace Bean.Windows.Forms {
	/// <summary>
	/// 数量总账
	/// </summary>
	public partial class frmQuantityGL : XtraForm {
		/// <summary>
		/// 凭证修改主窗体指针
		/// </summary>
		private frmMain frmMain = null;

		/// <summary>
		///  控方选项卡页指针
		/// </summary>
		private TabPage debitTab;
		/// <summary>
		/// Tab page handed to frmSubsidiaryQuantity when a row is double-clicked.
		/// </summary>
		private TabPage subTab;

		/// <summary>
		/// 打印与导出对象
		/// </summary>
		private Printer printer = new Printer(1);
		/// <summary>
		/// 初始化设备
		/// </summary>
		/// <param name="f">主窗体窗口句柄</param>
		/// <param name="t">总账报表选项卡页句柄</param>
		public frmQuantityGL(frmMain f, TabPage t, TabPage subT) {
			// The wait dialog opened here stays up through the first query and is closed at the
			// end of frmQuantityGL_Load.
			LoadingWait.CreateWaitDialog();
			frmMain = f;
			debitTab = t;
			this.subTab = subT;

			InitializeComponent();
			// An empty string takes the else branch, so both spinners start at the current period.
			ExeLanguageInit("");
			ExeDataBinding();
			ExeShowData();

		}

		/// <summary>
		/// 界面数据绑定
		/// </summary>
		private void ExeDataBinding() {

		}

		/// <summary>
		/// 界面语言初始化
		/// </summary>
		private void ExeLanguageInit(string language) {
			// A non-empty argument is converted as a period, and both spinners get the same value.
			if (language.Length > 0) {
				this.startPeriodSpin.Text = LedgerCommon.ConvertPeriodToSpeText(language);
				this.endPeriodSpin.Text = LedgerCommon.ConvertPeriodToSpeText(language);
			} else {
				string initPeriod = LedgerCommon.ConvertPeriodToSpeText(SavedData.CurPeriod);
				this.startPeriodSpin.Text = initPeriod;
				this.endPeriodSpin.Text = initPeriod;
			}
		}

		/// <summary>
		/// 显示显示总账报表数据
		/// </summary>
		private void ExeShowData() {
			// Compares the spinner texts as integers; with start 5 and end 3 the message is shown
			// and the grid keeps its old data.
			if (Convert.ToInt32(this.startPeriodSpin.Text) > Convert.ToInt32(this.endPeriodSpin.Text)) {
				XtraMessageBox.Show(Bean.Windows.Resources.Languages.GetMessage(MessageId.StartEndDate));
				return;
			}

			// The search box text is passed for both code arguments, so the query uses one code as
			// both of them.
			DataTable quantityGLTable = LedgerReport.GetQuantityGL(LedgerCommon.ConvertSpeTextToPeriod(startPeriodSpin.Text), LedgerCommon.ConvertSpeTextToPeriod(endPeriodSpin.Text), searchBoxCourse.Text, searchBoxCourse.Text, 0, 0);
			gridControl1.DataSource = quantityGLTable; //将明细账添加到表格中

			// Keeps the printer's period in step with the range just queried, so later prints and
			// exports carry it.
			LedgerCommon.UpdatePrintPeriod(printer, startPeriodSpin.Text, endPeriodSpin.Text);
		}

		/// <summary>
		/// 查询按钮,查询明细account
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BeanButton_QueryClick(object sender, EventArgs e) {
			ExeShowData();
		}

		private void gridView1_MouseDoubleClick(object sender, MouseEventArgs e) {
			GridHitInfo hitInfo = this.gridView1.CalcHitInfo(new Point(e.X, e.Y));
			// Double-clicks on headers or empty space are ignored; only a hit inside a row
			// continues.
			if (!hitInfo.InRow) {
				return;
			}
			int rowIndex = this.gridView1.FocusedRowHandle;
			// Negative handles are not data rows (for example group rows), so they are skipped.
			if (rowIndex < 0) {
				return;
			}

			// The code used to open the detail form comes from this row's "科目编码" column.
			string courseId = this.gridView1.GetRowCellValue(rowIndex, this.gridView1.Columns["科目编码"]).ToString();

			frmSubsidiaryQuantity frm = new frmSubsidiaryQuantity(this.frmMain, subTab);
			frm.InitCourseId = courseId;
			// Passed as "start-end"; spinners at 3 and 5 give "3-5".
			frm.InitPeriod = this.startPeriodSpin.Text + "-" + this.endPeriodSpin.Text;
			// The main form places the new detail form using debitTab.
			this.frmMain.ChangeTabl(debitTab, frm);
		}

		/// <summary>
		/// 窗体载入
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmQuantityGL_Load(object sender, EventArgs e) {

			//向操作日志中写记录
			OperateLogBll.CallOperateLog("@OperateLog_10011", "@OperateLog_10026", "@CommonHas_4");
			// Lower bound is the month of the start date; upper bound is the last two characters
			// of CurPeriod as a number, so a CurPeriod ending in "07" gives a maximum of 7.
			this.startPeriodSpin.Properties.MinValue = DateTime.Parse(SavedData.StartDate).Month;
			this.endPeriodSpin.Properties.MinValue = DateTime.Parse(SavedData.StartDate).Month;
			this.startPeriodSpin.Properties.MaxValue = int.Parse(SavedData.CurPeriod.Substring(SavedData.CurPeriod.Length - 2));
			this.endPeriodSpin.Properties.MaxValue = int.Parse(SavedData.CurPeriod.Substring(SavedData.CurPeriod.Length - 2));

			//导出下拉菜单初始化
			this.beanDropDownButtonExport.DropDownItems = new List<string> { Resources.Languages.GetWinText(WinTextID.BtnPrintOnce),
				Resources.Languages.GetWinText(WinTextID.BtnPrintSet)};
			this.beanDropDownButtonExport.DropDownItemClick += new BeanDropDownButtonNew.DropDownItemClickHandler(this.dropDownButton_DropDownItemClick);
			// The search box lists valid codes and both shows and returns the "科目编码" column.
			this.searchBoxCourse.DataSource = Class.Bll.CourseBll.GetValidCourse();
			this.searchBoxCourse.DisplayMember = "科目编码";
			this.searchBoxCourse.ValueMember = "科目编码";
			LoadingWait.CloseWaitDialog();
		}


		/// <summary>
		/// 导出按钮事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void beanButtonNew_ExportClick(object sender, EventArgs e) {
			// Export is refused unless HasExportPower(9) allows it.
			if (!LedgerCommon.HasExportPower(9)) {
				XtraMessageBox.Show(Bean.Windows.Resources.Languages.GetMessage(MessageId.NoPermission));
				return;
			}
			// The header is printed only for this export and switched off again afterwards, so the
			// other print paths run without it.
			this.gridView1.OptionsPrint.PrintHeader = true;
			// The year is the first four characters of CurPeriod, and each month is padded to two
			// digits; with a year Y and months 3 and 5 this gives "Y03 至 Y05".
			string settingTitle = "科目数量总账表(" + SavedData.CurPeriod.Substring(0, 4) + startPeriodSpin.Text.PadLeft(2, '0') + " 至 " +
				SavedData.CurPeriod.Substring(0, 4) + endPeriodSpin.Text.PadLeft(2, '0');

			printer.Export(this.gridControl1, this, "科目数量总帐", settingTitle, null, true);
			this.gridView1.OptionsPrint.PrintHeader = false;
		}

		/// <summary>
		/// 打开条件选择窗口
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void seachBoxFormCourse_SearchBoxClick(object sender, EventArgs e) {
			xfrmCourseSelect frm = new xfrmCourseSelect();
			frm.enableSelectAll = true;
			if (frm.ShowDialog(this) == DialogResult.OK) {
				// This only sets the text; the query is not rerun until the user presses the query
				// button.
				this.searchBoxCourse.Text = frm.strCourseID;
			}
		}

		/// <summary>
		/// 导出下拉菜单事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dropDownButton_DropDownItemClick(object sender, int e) {
			if (!LedgerCommon.HasPrintPower(9)) {
				XtraMessageBox.Show(Resources.Languages.GetMessage(MessageId.NoPrintPermission));
				return;
			}
			// The item is chosen by comparing the sender's text with the localized captions; any
			// other text does nothing.
			if (sender.ToString().Equals(Resources.Languages.GetWinText(WinTextID.BtnPrintOnce))) {
				printer.PrintReport(this.gridControl1, "科目数量总帐", false);
			} else if (sender.ToString().Equals(Resources.Languages.GetWinText(WinTextID.BtnPrintSet))) {
				frmReportPrintSetting report = new frmReportPrintSetting();
				report.ShowDialog(this);
			}
		}

		/// <summary>
		/// Both items share one handler, which tells them apart by caption.
		/// </summary>
		private DevExpress.Utils.Menu.DXPopupMenu GetPopMenuPrint() {
			DevExpress.Utils.Menu.DXPopupMenu pop = new DevExpress.Utils.Menu.DXPopupMenu();
			pop.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(Resources.Languages.GetWinText(WinTextID.BtnPrintOnce), this.toolStripMenuItem_Print_Click));
			pop.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(Resources.Languages.GetWinText(WinTextID.BtnPrintSet), this.toolStripMenuItem_Print_Click));
			return pop;
		}

		private void toolStripMenuItem_Print_Click(object sender, EventArgs e) {
			if (!LedgerCommon.HasPrintPower(9)) {
				XtraMessageBox.Show(Resources.Languages.GetMessage(MessageId.NoPrintPermission));
				return;
			}
			DevExpress.Utils.Menu.DXMenuItem item = sender as DevExpress.Utils.Menu.DXMenuItem;
			if (item.Caption == Resources.Languages.GetWinText(WinTextID.BtnPrintOnce)) {
				printer.PrintReport(this.gridControl1, "科目数量总帐", false);
			} else if (item.Caption == Resources.Languages.GetWinText(WinTextID.BtnPrintSet)) {
				frmReportPrintSetting report = new frmReportPrintSetting();
				report.ShowDialog(this);
			}
		}

		private void btnPrint_Click(object sender, EventArgs e) {
			if (!LedgerCommon.HasPrintPower(9)) {
				XtraMessageBox.Show(Resources.Languages.GetMessage(MessageId.NoPrintPermission));
				return;
			}
			// Same report name as the menu path, but true is passed as the third argument here.
			printer.PrintReport(this.gridControl1, "科目数量总帐", true);
		}

		/// <summary>
		/// 表格无数据显示
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridView_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e) {
			// The message is drawn only when the grid has no rows, centered in a 50-pixel band 100
			// pixels below the top of the area.
			if (this.gridView1.RowCount < 1) {
				string text = Resources.Languages.GetWinText(WinTextID.HaveNoData);
				Font f = new Font("微软雅黑", 12);
				StringFormat drawFormat = new StringFormat();
				drawFormat.Alignment = StringAlignment.Center;
				Rectangle r = new Rectangle(e.Bounds.Left, e.Bounds.Top + 100, e.Bounds.Width, 50);
				e.Graphics.DrawString(text, f, Brushes.Gray, r, drawFormat);
			}
		}

		/// <summary>
		/// 打开条件选择窗口
		/// </summary>
		private void OpenCondition() {
			xfrmCourseSelect frm = new xfrmCourseSelect();
			frm.enableSelectAll = true;
			if (frm.ShowDialog(this) == DialogResult.OK) {
				// The box displays "ID-Name" but keeps only the ID as its value, then clicks the
				// query button so the new selection is shown at once.
				this.searchBoxCourse.DispalyValue = frm.strCourseID + "-" + frm.strCourseName;
				this.searchBoxCourse.Value = frm.strCourseID;
				this.beanButtonQuery.PerformClick();
			}
		}

		/// <summary>
		/// Submitting a value in the search box reruns the query through the query button.
		/// </summary>
		private void searchBoxCourse_ValueSubmit() {
			this.beanButtonQuery.PerformClick();
		}

	}
}
