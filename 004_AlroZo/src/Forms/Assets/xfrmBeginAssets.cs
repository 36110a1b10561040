/*
 * Shows the opening fixed-asset records in a grid and lets a user add, rebuild, edit, delete,
 * import, print and export them, and choose which columns are shown. Every action except closing,
 * import and column setup first checks the fifteenth '|'-separated segment of the user's power
 * string, unless the user is "admin". Each dialog that can change data is followed by
 * LoadBeginAssets, which rebinds the grid and resets the Delete and Detail buttons. Column
 * visibility is kept as a string of '0'/'1' characters, one per grid column in column order, under
 * display-setting ID 4. LoadDisplayColumns turns that string into checklist items and column
 * visibility, and SaveDisplayColumns rebuilds it from the checklist.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Bean.Windows.Forms
{
	public class xfrmBeginAssets : Bean.Windows.Controls.SkinMain
	{
		private Bean.Windows.Forms.PrintSystem.Printer Printer = new Bean.Windows.Forms.PrintSystem.Printer(1);

		/// <summary>
		/// Matched against GridColumn.Name, not FieldName, by IsHiddenColumn; colKeySN and
		/// gridColumn6 carry these names, so they never appear in the column checklist and are
		/// always saved as "0".
		/// </summary>
		private string[] _strCols = new string[] { "SN", "UpdateState" };

		private ToolTip toolTip1 = new ToolTip();

		private IContainer components;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOperate;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;

		private Bean.Windows.Controls.BeanButtonNew btnAdd;

		private Bean.Windows.Controls.BeanButtonNew btnDelete;

		private DevExpress.XtraGrid.GridControl gcMain;

		private DevExpress.XtraGrid.Views.Grid.GridView gvMain;

		private GridColumn colSN;

		private GridColumn colAssetCode;

		private GridColumn colAssetKind;

		private GridColumn colAssetName;

		private GridColumn colInStockDate;

		private GridColumn colBusinessNO;

		private GridColumn colUnitKind;

		private GridColumn colSpec;

		private GridColumn colProvider;

		private GridColumn colCount;

		private GridColumn colBeginAmortMoney;

		private GridColumn colBeginDepreciation;

		private GridColumn colKeySN;

		private GridColumn colBenginValue;

		private GridColumn colBeginAmortSum;

		private Bean.Windows.Controls.BeanDropDownButtonNew btnPrint;

		private Bean.Windows.Controls.BeanButtonNew btnOutExcel;

		private Bean.Windows.Controls.BeanButtonNew btnSetting;

		private LayoutControl layCol;

		private Bean.Windows.Controls.BeanButtonNew btnSelect;

		private Bean.Windows.Controls.BeanButtonNew btnSelectAll;

		private Bean.Windows.Controls.BeanButtonNew btnCloseCol;

		private CheckedListBoxControl cklbCol;

		private LayoutControlGroup layoutControlGroup2;

		private LayoutControlItem lciCol;

		private LayoutControlItem lciCloseCol;

		private LayoutControlItem layoutControlItem3;

		private LayoutControlItem layoutControlItem4;

		private EmptySpaceItem emptySpaceItem1;

		private GridColumn gridColumn7;

		private Bean.Windows.Controls.BeanButtonNew btnNewborn;

		private Bean.Windows.Controls.BeanButtonNew btnSetWipe;

		private Bean.Windows.Controls.BeanButtonNew btnDetail;

		private GridColumn colNotes;

		private GridColumn gridColumn6;

		private GridColumn gridColumn110;

		private GridColumn colOriginal;

		private GridColumn colOperate1;

		private Bean.Windows.Controls.BeanButtonNew btnImport;

		/// <summary>
		/// The wait dialog opened here stays up until xfrmBeginAssets_Load closes it, on both the
		/// denied path and the normal path.
		/// </summary>
		public xfrmBeginAssets(int cType, string cNum)
		{
			Bean.Windows.Controls.LoadingWait.CreateWaitDialog();
			this.InitializeComponent();
			this.toolTip1.SetToolTip(this.btnNewborn, "删除之后皆完整的重新新增资产。");
			// Removing these columns when the edition string differs shrinks gvMain.Columns, so
			// the positions that the saved display string maps onto shift for every later column.
			if (!Bean.Class.Public.SavedData.basecourse.Equals("中文版"))
			{
				this.gvMain.Columns.Remove(this.colOriginal);
			}
			if (!Bean.Class.Public.SavedData.basecourse.Equals("中文版"))
			{
				this.gvMain.Columns.Remove(this.colOperate1);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void xfrmBeginAssets_Load(object sender, EventArgs e)
		{
			// Rights for this screen are the fifteenth '|'-separated segment; opening only needs a
			// '1' somewhere in it, while the buttons test single characters: 1 add, 2 rebuild, 3
			// detail, 4 delete, 5 print, 6 export. For example, "1011111" opens the screen but
			// denies adding.
			if (Bean.Class.Public.SavedData.UserName != "admin" && Bean.Class.Public.SavedData.UserPower.Split(new char[] { '|' })[14].IndexOf("1") < 0)
			{
				Bean.Windows.Controls.LoadingWait.CloseWaitDialog();
				XtraMessageBox.Show("无\"固定资产\"-\"基础设置\"的操作权限！");
				base.Close();
				return;
			}
			// Characters 5-6 of the current period being "00" disables the rebuild button for the
			// whole session.
			if (Bean.Class.Public.SavedData.CurPeriod.Substring(4, 2).Equals("00"))
			{
				this.btnNewborn.Enabled = false;
			}
			this.LoadBeginAssets();
			this.btnPrint.DropDownItems = new List<string>
			{
				"打印预览",
				"打印设置"
			};
			this.btnPrint.DropDownItemClick += new Bean.Windows.Controls.BeanDropDownButtonNew.DropDownItemClickHandler(this.btnPrint_DropDownItemClick);
			// Builds the checklist and applies column visibility together, and must run after the
			// constructor has removed any columns.
			this.LoadDisplayColumns(true, true);
			Bean.Class.Bll.OperateLogBll.CallOperateLog("基础设置", "打开界面", "打开界面");
			Bean.Windows.Controls.LoadingWait.CloseWaitDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnAdd_Click(object sender, EventArgs e)
		{
			if (Bean.Class.Public.SavedData.UserName != "admin" && Bean.Class.Public.SavedData.UserPower.Split(new char[] { '|' })[14].Substring(1, 1) == "0")
			{
				XtraMessageBox.Show("无\"固定资产\"-\"基础设置\"-\"新增\"的操作权限！");
			}
			else
			{
				// changeMode 0 opens the editor for a new record; the list is reloaded after the
				// modal dialog closes so the new row appears.
				xfrmCreateBeginAsset xfrmCreateBeginAsset = new xfrmCreateBeginAsset
				{
					changeMode = 0
				};
				xfrmCreateBeginAsset.ShowDialog(this);
				base.TopLevelControl.BringToFront();
				this.LoadBeginAssets();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadBeginAssets()
		{
			// Selection state is read straight after rebinding, so Delete and Detail are enabled
			// only if the new data source leaves a row selected.
			this.gcMain.DataSource = Bean.Class.Bll.BllFixedAsset.GetBeginAssets();
			if (this.gvMain.SelectedRowsCount > 0)
			{
				this.btnDelete.Enabled = true;
				this.btnDetail.Enabled = true;
				return;
			}
			this.btnDelete.Enabled = false;
			this.btnDetail.Enabled = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnNewborn_Click(object sender, EventArgs e)
		{
			if (Bean.Class.Public.SavedData.UserName != "admin" && Bean.Class.Public.SavedData.UserPower.Split(new char[] { '|' })[14].Substring(2, 1) == "0")
			{
				XtraMessageBox.Show("无\"固定资产\"-\"基础设置\"-\"修改\"的操作权限！");
			}
			else
			{
				// changeMode 1 opens the same editor in rebuild mode, without an ID.
				xfrmCreateBeginAsset xfrmCreateBeginAsset = new xfrmCreateBeginAsset
				{
					changeMode = 1
				};
				xfrmCreateBeginAsset.ShowDialog(this);
				this.LoadBeginAssets();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnDetail_Click(object sender, EventArgs e)
		{
			try
			{
				if (Bean.Class.Public.SavedData.UserName != "admin" && Bean.Class.Public.SavedData.UserPower.Split(new char[] { '|' })[14].Substring(3, 1) == "0")
				{
					XtraMessageBox.Show("无\"固定资产\"-\"基础设置\"-\"详情\"的操作权限！");
				}
				else if (this.gvMain.SelectedRowsCount != 0)
				{
					// A missing or zero SN stops the handler without a message.
					if (this.gvMain.GetFocusedRowCellValue("SN") != null)
					{
						if (int.Parse(this.gvMain.GetFocusedRowCellValue("SN").ToString()) != 0)
						{
							// Records already stock-checked or already depreciated are refused
							// before the editor opens; the stock-check test runs first.
							if (Bean.Class.Bll.BllFixedAsset.isCheckAsset((long)int.Parse(this.gvMain.GetFocusedRowCellValue("SN").ToString())))
							{
								XtraMessageBox.Show("期初数据已盘点，禁止修改！");
							}
							else if (Bean.Class.Bll.BllFixedAsset.isDepr((long)int.Parse(this.gvMain.GetFocusedRowCellValue("SN").ToString())))
							{
								XtraMessageBox.Show("期初数据已计提折旧，禁止修改！");
							}
							else
							{
								// The focused row handle is saved before the dialog and restored
								// after the reload, so focus returns to the same position in the
								// grid (not necessarily the same record if rows changed).
								int focusedRowHandle = this.gvMain.FocusedRowHandle;
								xfrmCreateBeginAsset xfrmCreateBeginAsset = new xfrmCreateBeginAsset
								{
									ID = int.Parse(this.gvMain.GetFocusedRowCellValue("SN").ToString()),
									changeMode = int.Parse(this.gvMain.GetFocusedRowCellValue("UpdateState").ToString())
								};
								xfrmCreateBeginAsset.ShowDialog(this);
								base.TopLevelControl.BringToFront();
								this.LoadBeginAssets();
								this.gvMain.FocusedRowHandle = focusedRowHandle;
							}
						}
					}
				}
			}
			catch
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (Bean.Class.Public.SavedData.UserName != "admin" && Bean.Class.Public.SavedData.UserPower.Split(new char[] { '|' })[14].Substring(4, 1) == "0")
			{
				XtraMessageBox.Show("无\"固定资产\"-\"基础设置\"-\"删除\"的操作权限！");
			}
			else if (XtraMessageBox.Show("您确定要删除选中的记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.No)
			{
				if (this.gvMain.SelectedRowsCount != 0)
				{
					if (this.gvMain.GetFocusedRowCellValue("SN") != null)
					{
						if (int.Parse(this.gvMain.GetFocusedRowCellValue("SN").ToString()) != 0)
						{
							if (Bean.Class.Bll.BllFixedAsset.isCheckAsset((long)int.Parse(this.gvMain.GetFocusedRowCellValue("SN").ToString())))
							{
								XtraMessageBox.Show("期初数据已盘点，禁止删除！");
							}
							else if (Bean.Class.Bll.BllFixedAsset.isDepr((long)int.Parse(this.gvMain.GetFocusedRowCellValue("SN").ToString())))
							{
								XtraMessageBox.Show("期初数据已计提折旧，禁止修改！");
							}
							else if (Bean.Class.Bll.BllFixedAsset.DeleteBeginAssets(long.Parse(this.gvMain.GetFocusedRowCellValue("SN").ToString())))
							{
								XtraMessageBox.Show("删除期初数据成功！");
								// AssetCode is read from the focused row before LoadBeginAssets
								// rebinds the grid, so the log names the deleted record.
								Bean.Class.Bll.OperateLogBll.CallOperateLog("基础设置", "基础设置", "删除期初数据,编号：" + this.gvMain.GetFocusedRowCellValue("AssetCode").ToString());
								this.LoadBeginAssets();
							}
							else
							{
								XtraMessageBox.Show("删除期初数据失败！");
							}
						}
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnOutExcel_Click(object sender, EventArgs e)
		{
			if (Bean.Class.Public.SavedData.UserName != "admin" && Bean.Class.Public.SavedData.UserPower.Split(new char[] { '|' })[14].Substring(6, 1) == "0")
			{
				XtraMessageBox.Show("无\"固定资产\"-\"基础设置\"-\"导出Excel\"的操作权限！");
			}
			else
			{
				string text = "固定资产单据";
				// Exports the grid's current contents, hidden columns and layout included as the
				// Printer decides, under a fixed file title.
				this.Printer.Export(this.gcMain, this, text, "", null, true);
				Bean.Class.Bll.OperateLogBll.CallOperateLog("基础设置", "基础设置", "导出Excel,文件名：" + text);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnPrint_Click(object sender, EventArgs e)
		{
			if (Bean.Class.Public.SavedData.UserName != "admin" && Bean.Class.Public.SavedData.UserPower.Split(new char[] { '|' })[14].Substring(5, 1) == "0")
			{
				XtraMessageBox.Show("无\"固定资产\"-\"基础设置\"-\"打印\"的操作权限！");
			}
			else
			{
				string reportConfXml = "固定资产单据";
				// The true flag is used for a direct print, while the drop-down preview item
				// passes false.
				this.Printer.PrintReport(this.gcMain, reportConfXml, true);
				Bean.Class.Bll.OperateLogBll.CallOperateLog("基础设置", "基础设置", "打印,文件名：" + reportConfXml);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnPrint_DropDownItemClick(object sender, int index)
		{
			if (Bean.Class.Public.SavedData.UserName != "admin" && Bean.Class.Public.SavedData.UserPower.Split(new char[] { '|' })[14].Substring(5, 1) == "0")
			{
				XtraMessageBox.Show("无\"固定资产\"-\"基础设置\"-\"打印\"的操作权限！");
			}
			else
			{
				// The drop-down passes the clicked item's text as sender, so the branches match
				// against the two captions set in xfrmBeginAssets_Load.
				if (sender.ToString().Equals("打印预览"))
				{
					string reportConfXml = "固定资产单据";
					this.Printer.PrintReport(this.gcMain, reportConfXml, false);
					Bean.Class.Bll.OperateLogBll.CallOperateLog("基础设置", "基础设置", "打印,文件名：" + reportConfXml);
				}
				else if (sender.ToString().Equals("打印设置"))
				{
					Bean.Windows.Forms.PrintSystem.frmReportPrintSetting frmReportPrintSetting = new Bean.Windows.Forms.PrintSystem.frmReportPrintSetting();
					frmReportPrintSetting.ShowDialog(this);
					base.TopLevelControl.BringToFront();
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cbSelectAll_Click(object sender, EventArgs e)
		{
			// Acts as a toggle: unchecked items are checked while counting those already checked,
			// and only if every item was already checked are all unchecked. For example, 3 of 5
			// checked gives 5 checked; 5 of 5 gives 0.
			int num = 0;
			foreach (CheckedListBoxItem item in this.cklbCol.Items)
			{
				if (item.CheckState == CheckState.Checked)
				{
					num++;
				}
				else
				{
					item.CheckState = CheckState.Checked;
				}
			}
			if (num == this.cklbCol.Items.Count)
			{
				foreach (CheckedListBoxItem item2 in this.cklbCol.Items)
				{
					item2.CheckState = CheckState.Unchecked;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cbSelect_Click(object sender, EventArgs e)
		{
			if (this.cklbCol.CheckedItemsCount == 0)
			{
				XtraMessageBox.Show("请选择要显示的项进行操作。");
				return;
			}
			// Saving first and then reloading with bDisplayCols false applies the new visibility
			// without rebuilding the checklist the user just edited.
			this.SaveDisplayColumns();
			this.LoadDisplayColumns(false, true);
			this.layCol.Visible = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cbCloseCol_Click(object sender, EventArgs e)
		{
			this.layCol.Visible = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cbSetting_Click(object sender, EventArgs e)
		{
			if (!this.layCol.Visible)
			{
				// Opening the panel rebuilds the checklist from the stored string without touching
				// the grid, so ticks left unsaved from an earlier opening are discarded.
				this.LoadDisplayColumns(true, false);
				this.layCol.Visible = true;
				return;
			}
			this.layCol.Visible = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsHiddenColumn(GridColumn column)
		{
			string[] strCols = this._strCols;
			int i = 0;
			while (i < strCols.Length)
			{
				string strB = strCols[i];
				if (!column.Name.Equals(strB))
				{
					i++;
					continue;
				}
				return true;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadDisplayColumns(bool bDisplayCols, bool bVisible)
		{
			// When no stored string exists or it is empty, every column counts as checked.
			bool flag = false;
			Bean.Class.Model.utTableDisplayCol tableDisplayCol = Bean.Class.Bll.PrintSettingBll.GetTableDisplayCol(4L);
			if (tableDisplayCol == null || tableDisplayCol.DisplayCols == null || tableDisplayCol.DisplayCols.Length <= 0)
			{
				flag = true;
			}
			if (bDisplayCols)
			{
				this.cklbCol.Items.Clear();
			}
			int num = 0;
			for (int i = 0; i < this.gvMain.Columns.Count; i++)
			{
				CheckState checkState;
				if (flag)
				{
					checkState = CheckState.Checked;
				}
				else
				{
					// One character per grid column by position, hidden columns included; the
					// string must be at least as long as gvMain.Columns, and any digit above 0
					// counts as checked.
					int num2 = Convert.ToInt32(tableDisplayCol.DisplayCols.Substring(i, 1));
					checkState = ((num2 > 0) ? CheckState.Checked : CheckState.Unchecked);
				}
				// Hidden columns get no checklist item and keep their designer visibility, so
				// checklist item k matches the k-th non-hidden column.
				if (!this.IsHiddenColumn(this.gvMain.Columns[i]))
				{
					if (bDisplayCols)
					{
						CheckedListBoxItem value = new CheckedListBoxItem(this.gvMain.Columns[i].Caption)
						{
							CheckState = checkState
						};
						this.cklbCol.Items.Add(value);
					}
					if (bVisible)
					{
						this.gvMain.Columns[i].Visible = (checkState == CheckState.Checked);
						if (checkState == CheckState.Checked)
						{
							num++;
							// The counter is incremented before use, so the first shown column
							// gets VisibleIndex 1. For stored "101" over columns A, B, C, A gets
							// 1, B is hidden and C gets 2.
							this.gvMain.Columns[i].VisibleIndex = num;
						}
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveDisplayColumns()
		{
			string text = "";
			int num = 0;
			int num2 = 0;
			while (num2 < this.gvMain.Columns.Count)
			{
				if (this.IsHiddenColumn(this.gvMain.Columns[num2]))
				{
					text += "0";
				}
				else
				{
					// num advances only for non-hidden columns, keeping checklist items aligned
					// with columns. For columns [colSN, SN-named column, colAssetCode] with both
					// items checked, the result is "101".
					text += ((this.cklbCol.Items[num++].CheckState == CheckState.Checked) ? "1" : "0");
				}
				num2++;
			}
			Bean.Class.Model.utTableDisplayCol displayCol = new Bean.Class.Model.utTableDisplayCol
			{
				ID = 4,
				DisplayCols = text
			};
			Bean.Class.Bll.PrintSettingBll.UpdateTableDisplayCol(displayCol);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gcMain_DoubleClick(object sender, EventArgs e)
		{
			// Tests Visible rather than Enabled; btnDetail_Click applies its own selection and
			// permission checks.
			if (this.btnDetail.Visible)
			{
				this.btnDetail_Click(sender, e);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnSetWipe_Click(object sender, EventArgs e)
		{
			// FormClosed also sets DialogResult to OK, so a caller of ShowDialog gets OK however
			// the form is closed.
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gvMain_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
		{
			// Draws a gray message centered in a 50-pixel-high band starting 100 pixels below the
			// top of the empty grid area.
			if (this.gvMain.RowCount < 1)
			{
				string s = "没有记录";
				Font font = new Font("Tahoma", 12f);
				StringFormat stringFormat = new StringFormat();
				stringFormat.Alignment = StringAlignment.Center;
				Rectangle bounds = e.Bounds;
				Rectangle layoutRectangle = new Rectangle(bounds.Left, e.Bounds.Top + 100, e.Bounds.Width, 50);
				e.Graphics.DrawString(s, font, Brushes.Gray, layoutRectangle, stringFormat);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void xfrmBeginAssets_FormClosed(object sender, FormClosedEventArgs e)
		{
			base.DialogResult = DialogResult.OK;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnImport_Click(object sender, EventArgs e)
		{
			Bean.Windows.Forms.BasisSet.FrmLoadinExcel frmLoadinExcel = new Bean.Windows.Forms.BasisSet.FrmLoadinExcel(Bean.Windows.Forms.BasisSet.LoadingType.BeginAssets);
			// The grid is reloaded only when the import dialog reports OK.
			if (DialogResult.OK == frmLoadinExcel.ShowDialog())
			{
				this.LoadBeginAssets();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Column order in Columns.AddRange fixes the character positions of the saved display
		/// string, and the Name values "SN" and "UpdateState" set here decide which columns
		/// IsHiddenColumn excludes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(xfrmBeginAssets));
			this.colOperate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.btnAdd = new Bean.Windows.Controls.BeanButtonNew();
			this.btnDelete = new Bean.Windows.Controls.BeanButtonNew();
			this.gcMain = new DevExpress.XtraGrid.GridControl();
			this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSN = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAssetCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAssetKind = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAssetName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInStockDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBusinessNO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnitKind = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSpec = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProvider = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBeginAmortSum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBeginAmortMoney = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBeginDepreciation = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn110 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOriginal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOperate1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBenginValue = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKeySN = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnPrint = new Bean.Windows.Controls.BeanDropDownButtonNew();
			this.btnOutExcel = new Bean.Windows.Controls.BeanButtonNew();
			this.btnSetting = new Bean.Windows.Controls.BeanButtonNew();
			this.layCol = new DevExpress.XtraLayout.LayoutControl();
			this.btnSelect = new Bean.Windows.Controls.BeanButtonNew();
			this.btnSelectAll = new Bean.Windows.Controls.BeanButtonNew();
			this.btnCloseCol = new Bean.Windows.Controls.BeanButtonNew();
			this.cklbCol = new CheckedListBoxControl();
			this.layoutControlGroup2 = new LayoutControlGroup();
			this.lciCol = new LayoutControlItem();
			this.lciCloseCol = new LayoutControlItem();
			this.layoutControlItem3 = new LayoutControlItem();
			this.layoutControlItem4 = new LayoutControlItem();
			this.emptySpaceItem1 = new EmptySpaceItem();
			this.btnNewborn = new Bean.Windows.Controls.BeanButtonNew();
			this.btnSetWipe = new Bean.Windows.Controls.BeanButtonNew();
			this.btnDetail = new Bean.Windows.Controls.BeanButtonNew();
			this.btnImport = new Bean.Windows.Controls.BeanButtonNew();
			((ISupportInitialize)this.gcMain).BeginInit();
			((ISupportInitialize)this.gvMain).BeginInit();
			((ISupportInitialize)this.layCol).BeginInit();
			this.layCol.SuspendLayout();
			((ISupportInitialize)this.cklbCol).BeginInit();
			((ISupportInitialize)this.layoutControlGroup2).BeginInit();
			((ISupportInitialize)this.lciCol).BeginInit();
			((ISupportInitialize)this.lciCloseCol).BeginInit();
			((ISupportInitialize)this.layoutControlItem3).BeginInit();
			((ISupportInitialize)this.layoutControlItem4).BeginInit();
			((ISupportInitialize)this.emptySpaceItem1).BeginInit();
			base.SuspendLayout();
			this.lbTitle.Size = new Size(146, 24);
			this.lbTitle.Text = "期初库存";
			this.colOperate.Caption = "入库单据";
			this.colOperate.DisplayFormat.FormatString = "d";
			this.colOperate.DisplayFormat.FormatType = FormatType.Numeric;
			this.colOperate.FieldName = "OperateDate";
			this.colOperate.Name = "colOperate";
			this.colOperate.Width = 120;
			this.bandedGridColumn1.Caption = "出厂日期";
			this.bandedGridColumn1.DisplayFormat.FormatString = "d";
			this.bandedGridColumn1.DisplayFormat.FormatType = FormatType.Numeric;
			this.bandedGridColumn1.FieldName = "Operator";
			this.bandedGridColumn1.Name = "bandedGridColumn1";
			this.bandedGridColumn1.Width = 120;
			this.bandedGridColumn2.Caption = "创建日期";
			this.bandedGridColumn2.FieldName = "OperateTime";
			this.bandedGridColumn2.Name = "bandedGridColumn2";
			this.bandedGridColumn2.Width = 150;
			this.bandedGridColumn3.Caption = "编码";
			this.bandedGridColumn3.FieldName = "CreateNameAdd";
			this.bandedGridColumn3.Name = "bandedGridColumn3";
			this.bandedGridColumn3.Width = 90;
			this.btnAdd.BackColor = Color.Transparent;
			this.btnAdd.BaseColor = Color.FromArgb(234, 73, 65);
			this.btnAdd.Boardcolor = Color.FromArgb(201, 49, 46);
			this.btnAdd.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
			this.btnAdd.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
			this.btnAdd.FlatStyle = FlatStyle.Flat;
			this.btnAdd.Font = new Font("微软雅黑", 10f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.btnAdd.ForeColor = Color.White;
			this.btnAdd.HoverfontColor = Color.White;
			this.btnAdd.HoverImage = null;
			this.btnAdd.IsUseTheme = true;
			this.btnAdd.Location = new Point(20, 74);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new Size(68, 28);
			this.btnAdd.TabIndex = 0;
			this.btnAdd.Text = "新增";
			this.btnAdd.UseVisualStyleBackColor = false;
			this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
			this.btnDelete.BackColor = Color.Transparent;
			this.btnDelete.BaseColor = Color.FromArgb(234, 73, 65);
			this.btnDelete.Boardcolor = Color.FromArgb(201, 49, 46);
			this.btnDelete.Enabled = false;
			this.btnDelete.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
			this.btnDelete.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
			this.btnDelete.FlatStyle = FlatStyle.Flat;
			this.btnDelete.Font = new Font("微软雅黑", 10f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.btnDelete.ForeColor = Color.White;
			this.btnDelete.HoverfontColor = Color.White;
			this.btnDelete.HoverImage = null;
			this.btnDelete.IsUseTheme = true;
			this.btnDelete.Location = new Point(183, 74);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new Size(68, 28);
			this.btnDelete.TabIndex = 2;
			this.btnDelete.Text = "删除";
			this.btnDelete.UseVisualStyleBackColor = false;
			this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
			this.gcMain.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.gcMain.Location = new Point(5, 116);
			this.gcMain.MainView = this.gvMain;
			this.gcMain.Name = "gcMain";
			this.gcMain.Size = new Size(970, 371);
			this.gcMain.TabIndex = 55;
			this.gcMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gvMain
			});
			this.gcMain.DoubleClick += new EventHandler(this.gcMain_DoubleClick);
			this.gvMain.Appearance.EvenRow.BackColor = Color.FromArgb(244, 244, 244);
			this.gvMain.Appearance.EvenRow.BorderColor = Color.FromArgb(244, 244, 244);
			this.gvMain.Appearance.EvenRow.Font = new Font("微软雅黑", 9f);
			this.gvMain.Appearance.EvenRow.ForeColor = Color.FromArgb(65, 65, 65);
			this.gvMain.Appearance.EvenRow.Options.UseBackColor = true;
			this.gvMain.Appearance.EvenRow.Options.UseBorderColor = true;
			this.gvMain.Appearance.EvenRow.Options.UseFont = true;
			this.gvMain.Appearance.EvenRow.Options.UseForeColor = true;
			this.gvMain.Appearance.FixedLine.BackColor = Color.FromArgb(225, 225, 225);
			this.gvMain.Appearance.FixedLine.BorderColor = Color.FromArgb(225, 225, 225);
			this.gvMain.Appearance.FixedLine.Options.UseBackColor = true;
			this.gvMain.Appearance.FixedLine.Options.UseBorderColor = true;
			this.gvMain.Appearance.FocusedCell.BackColor = Color.FromArgb(225, 225, 225);
			this.gvMain.Appearance.FocusedCell.BorderColor = Color.FromArgb(225, 225, 225);
			this.gvMain.Appearance.FocusedCell.Font = new Font("微软雅黑", 9f);
			this.gvMain.Appearance.FocusedCell.ForeColor = Color.FromArgb(65, 65, 65);
			this.gvMain.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gvMain.Appearance.FocusedCell.Options.UseBorderColor = true;
			this.gvMain.Appearance.FocusedCell.Options.UseFont = true;
			this.gvMain.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gvMain.Appearance.FocusedRow.BackColor = Color.FromArgb(225, 225, 225);
			this.gvMain.Appearance.FocusedRow.BorderColor = Color.FromArgb(225, 225, 225);
			this.gvMain.Appearance.FocusedRow.Font = new Font("微软雅黑", 9f);
			this.gvMain.Appearance.FocusedRow.ForeColor = Color.FromArgb(65, 65, 65);
			this.gvMain.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gvMain.Appearance.FocusedRow.Options.UseBorderColor = true;
			this.gvMain.Appearance.FocusedRow.Options.UseFont = true;
			this.gvMain.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gvMain.Appearance.HeaderPanel.BackColor = Color.White;
			this.gvMain.Appearance.HeaderPanel.BorderColor = Color.White;
			this.gvMain.Appearance.HeaderPanel.Font = new Font("微软雅黑", 9f);
			this.gvMain.Appearance.HeaderPanel.ForeColor = Color.Black;
			this.gvMain.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.gvMain.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.gvMain.Appearance.HeaderPanel.Options.UseFont = true;
			this.gvMain.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.gvMain.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gvMain.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
			this.gvMain.Appearance.HideSelectionRow.BackColor = Color.FromArgb(225, 225, 225);
			this.gvMain.Appearance.HideSelectionRow.BorderColor = Color.FromArgb(225, 225, 225);
			this.gvMain.Appearance.HideSelectionRow.Font = new Font("微软雅黑", 9f);
			this.gvMain.Appearance.HideSelectionRow.ForeColor = Color.FromArgb(65, 65, 65);
			this.gvMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gvMain.Appearance.HideSelectionRow.Options.UseBorderColor = true;
			this.gvMain.Appearance.HideSelectionRow.Options.UseFont = true;
			this.gvMain.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gvMain.Appearance.HorzLine.BackColor = Color.Transparent;
			this.gvMain.Appearance.HorzLine.BorderColor = Color.Transparent;
			this.gvMain.Appearance.HorzLine.Options.UseBackColor = true;
			this.gvMain.Appearance.HorzLine.Options.UseBorderColor = true;
			this.gvMain.Appearance.OddRow.BackColor = Color.FromArgb(250, 250, 250);
			this.gvMain.Appearance.OddRow.BorderColor = Color.FromArgb(250, 250, 250);
			this.gvMain.Appearance.OddRow.Font = new Font("微软雅黑", 9f);
			this.gvMain.Appearance.OddRow.ForeColor = Color.FromArgb(65, 65, 65);
			this.gvMain.Appearance.OddRow.Options.UseBackColor = true;
			this.gvMain.Appearance.OddRow.Options.UseBorderColor = true;
			this.gvMain.Appearance.OddRow.Options.UseFont = true;
			this.gvMain.Appearance.OddRow.Options.UseForeColor = true;
			this.gvMain.Appearance.Row.BackColor = Color.FromArgb(244, 244, 244);
			this.gvMain.Appearance.Row.BorderColor = Color.FromArgb(244, 244, 244);
			this.gvMain.Appearance.Row.Font = new Font("微软雅黑", 9f);
			this.gvMain.Appearance.Row.ForeColor = Color.FromArgb(65, 65, 65);
			this.gvMain.Appearance.Row.Options.UseBackColor = true;
			this.gvMain.Appearance.Row.Options.UseBorderColor = true;
			this.gvMain.Appearance.Row.Options.UseFont = true;
			this.gvMain.Appearance.Row.Options.UseForeColor = true;
			this.gvMain.Appearance.SelectedRow.BackColor = Color.FromArgb(225, 225, 225);
			this.gvMain.Appearance.SelectedRow.BorderColor = Color.FromArgb(225, 225, 225);
			this.gvMain.Appearance.SelectedRow.Font = new Font("微软雅黑", 9f);
			this.gvMain.Appearance.SelectedRow.ForeColor = Color.FromArgb(65, 65, 65);
			this.gvMain.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gvMain.Appearance.SelectedRow.Options.UseBorderColor = true;
			this.gvMain.Appearance.SelectedRow.Options.UseFont = true;
			this.gvMain.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gvMain.Appearance.VertLine.BackColor = Color.Transparent;
			this.gvMain.Appearance.VertLine.Options.UseBackColor = true;
			this.gvMain.ColumnPanelRowHeight = 30;
			this.gvMain.Columns.AddRange(new GridColumn[]
			{
				this.colSN,
				this.colAssetCode,
				this.colAssetKind,
				this.colAssetName,
				this.colInStockDate,
				this.colBusinessNO,
				this.colUnitKind,
				this.colSpec,
				this.colProvider,
				this.colCount,
				this.colBeginAmortSum,
				this.colBeginAmortMoney,
				this.colNotes,
				this.colBeginDepreciation,
				this.gridColumn6,
				this.gridColumn110,
				this.colOriginal,
				this.colOperate1,
				this.colBenginValue,
				this.gridColumn7,
				this.colKeySN
			});
			this.gvMain.GridControl = this.gcMain;
			this.gvMain.GroupRowHeight = 30;
			this.gvMain.Name = "gvMain";
			this.gvMain.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gvMain.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gvMain.OptionsBehavior.AutoPopulateColumns = false;
			this.gvMain.OptionsBehavior.Editable = false;
			this.gvMain.OptionsBehavior.ReadOnly = true;
			this.gvMain.OptionsCustomization.AllowFilter = false;
			this.gvMain.OptionsCustomization.AllowGroup = false;
			this.gvMain.OptionsCustomization.AllowQuickHideColumns = false;
			this.gvMain.OptionsFind.AllowFindPanel = false;
			this.gvMain.OptionsPrint.AutoWidth = false;
			this.gvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvMain.OptionsView.ColumnAutoWidth = false;
			this.gvMain.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
			this.gvMain.OptionsView.EnableAppearanceEvenRow = true;
			this.gvMain.OptionsView.EnableAppearanceOddRow = true;
			this.gvMain.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gvMain.OptionsView.ShowGroupPanel = false;
			this.gvMain.RowHeight = 30;
			this.gvMain.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gvMain_CustomDrawEmptyForeground);
			this.colSN.Caption = "序号";
			this.colSN.FieldName = "SN";
			this.colSN.Name = "colSN";
			this.colSN.OptionsColumn.FixedWidth = true;
			this.colSN.OptionsFilter.AllowAutoFilter = false;
			this.colSN.Visible = true;
			this.colSN.VisibleIndex = 0;
			this.colSN.Width = 66;
			this.colAssetCode.Caption = "编码";
			this.colAssetCode.FieldName = "AssetCode";
			this.colAssetCode.Name = "colAssetCode";
			this.colAssetCode.Visible = true;
			this.colAssetCode.VisibleIndex = 1;
			this.colAssetCode.Width = 69;
			this.colAssetKind.Caption = "类别";
			this.colAssetKind.FieldName = "AssetKind";
			this.colAssetKind.Name = "colAssetKind";
			this.colAssetKind.Visible = true;
			this.colAssetKind.VisibleIndex = 2;
			this.colAssetKind.Width = 80;
			this.colAssetName.Caption = "名称";
			this.colAssetName.FieldName = "AssetName";
			this.colAssetName.Name = "colAssetName";
			this.colAssetName.Visible = true;
			this.colAssetName.VisibleIndex = 3;
			this.colAssetName.Width = 52;
			this.colInStockDate.Caption = "出厂日期";
			this.colInStockDate.FieldName = "OtherSaleID";
			this.colInStockDate.Name = "colInStockDate";
			this.colInStockDate.Visible = true;
			this.colInStockDate.VisibleIndex = 4;
			this.colInStockDate.Width = 102;
			this.colBusinessNO.Caption = "入库单据";
			this.colBusinessNO.FieldName = "CountID";
			this.colBusinessNO.Name = "colBusinessNO";
			this.colBusinessNO.Visible = true;
			this.colBusinessNO.VisibleIndex = 5;
			this.colBusinessNO.Width = 52;
			this.colUnitKind.Caption = "单位";
			this.colUnitKind.FieldName = "UnitName";
			this.colUnitKind.Name = "colUnitKind";
			this.colUnitKind.Visible = true;
			this.colUnitKind.VisibleIndex = 6;
			this.colUnitKind.Width = 82;
			this.colSpec.Caption = "规格";
			this.colSpec.FieldName = "Spec";
			this.colSpec.Name = "colSpec";
			this.colSpec.Visible = true;
			this.colSpec.VisibleIndex = 7;
			this.colSpec.Width = 67;
			this.colProvider.Caption = "供应商";
			this.colProvider.FieldName = "Provider";
			this.colProvider.Name = "colProvider";
			this.colProvider.Visible = true;
			this.colProvider.VisibleIndex = 8;
			this.colProvider.Width = 74;
			this.colCount.Caption = "数量";
			this.colCount.FieldName = "CountQt";
			this.colCount.Name = "colCount";
			this.colCount.Visible = true;
			this.colCount.VisibleIndex = 9;
			this.colCount.Width = 46;
			this.colBeginAmortSum.Caption = "已使用月数";
			this.colBeginAmortSum.FieldName = "BeginAmortSum";
			this.colBeginAmortSum.Name = "colBeginAmortSum";
			this.colBeginAmortSum.Visible = true;
			this.colBeginAmortSum.VisibleIndex = 10;
			this.colBeginAmortMoney.Caption = "累计折旧";
			this.colBeginAmortMoney.DisplayFormat.FormatString = "n2";
			this.colBeginAmortMoney.DisplayFormat.FormatType = FormatType.Numeric;
			this.colBeginAmortMoney.FieldName = "BeginAmortMoney";
			this.colBeginAmortMoney.Name = "colBeginAmortMoney";
			this.colBeginAmortMoney.Visible = true;
			this.colBeginAmortMoney.VisibleIndex = 11;
			this.colBeginAmortMoney.Width = 71;
			this.colNotes.Caption = "备注";
			this.colNotes.FieldName = "Description";
			this.colNotes.Name = "colNotes";
			this.colNotes.Visible = true;
			this.colNotes.VisibleIndex = 12;
			this.colBeginDepreciation.Caption = "期初折旧";
			this.colBeginDepreciation.FieldName = "BeginDepreciation";
			this.colBeginDepreciation.Name = "colBeginDepreciation";
			this.colBeginDepreciation.Visible = true;
			this.colBeginDepreciation.VisibleIndex = 17;
			this.colBeginDepreciation.Width = 105;
			this.gridColumn6.Caption = "审核日期";
			this.gridColumn6.FieldName = "CheckDate_";
			this.gridColumn6.Name = "UpdateState";
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 14;
			this.gridColumn110.Caption = "折旧科目";
			this.gridColumn110.DisplayFormat.FormatString = "n4";
			this.gridColumn110.DisplayFormat.FormatType = FormatType.Numeric;
			this.gridColumn110.FieldName = "DepreciationBeginAccount";
			this.gridColumn110.Name = "gridColumn110";
			this.gridColumn110.Visible = true;
			this.gridColumn110.VisibleIndex = 19;
			this.colOriginal.Caption = "Original";
			this.colOriginal.DisplayFormat.FormatString = "n4";
			this.colOriginal.DisplayFormat.FormatType = FormatType.Numeric;
			this.colOriginal.FieldName = "Original";
			this.colOriginal.Name = "colOriginal";
			this.colOriginal.Visible = true;
			this.colOriginal.VisibleIndex = 18;
			this.colOriginal.Width = 92;
			this.colOperate1.Caption = "修改人";
			this.colOperate1.DisplayFormat.FormatString = "n4";
			this.colOperate1.DisplayFormat.FormatType = FormatType.Numeric;
			this.colOperate1.FieldName = "Operator2";
			this.colOperate1.Name = "colOperate1";
			this.colOperate1.Visible = true;
			this.colOperate1.VisibleIndex = 15;
			this.colOperate1.Width = 86;
			this.colBenginValue.Caption = "期初数";
			this.colBenginValue.DisplayFormat.FormatString = "n2";
			this.colBenginValue.DisplayFormat.FormatType = FormatType.Numeric;
			this.colBenginValue.FieldName = "BeginValue";
			this.colBenginValue.Name = "colBenginValue";
			this.colBenginValue.Visible = true;
			this.colBenginValue.VisibleIndex = 13;
			this.gridColumn7.Caption = "gridColumn7";
			this.gridColumn7.DisplayFormat.FormatString = "n2";
			this.gridColumn7.DisplayFormat.FormatType = FormatType.Numeric;
			this.gridColumn7.FieldName = "gridColumn7";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 16;
			this.gridColumn7.Width = 79;
			this.colKeySN.Caption = "SN";
			this.colKeySN.FieldName = "SN";
			this.colKeySN.Name = "SN";
			this.btnPrint.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnPrint.BackColor = Color.Transparent;
			this.btnPrint.BaseColor = Color.FromArgb(234, 73, 65);
			this.btnPrint.Boardcolor = Color.FromArgb(201, 49, 46);
			this.btnPrint.Cursor = Cursors.Default;
			this.btnPrint.DropDownItems = (List<string>)componentResourceManager.GetObject("btnPrint.DropDownItems");
			this.btnPrint.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
			this.btnPrint.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
			this.btnPrint.ForeColor = Color.White;
			this.btnPrint.HoverfontColor = Color.White;
			this.btnPrint.Location = new Point(676, 70);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new Size(68, 28);
			this.btnPrint.TabIndex = 4;
			this.btnPrint.Text = "打印";
			this.btnPrint.UseVisualStyleBackColor = false;
			this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
			this.btnOutExcel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnOutExcel.BackColor = Color.Transparent;
			this.btnOutExcel.BaseColor = Color.FromArgb(234, 73, 65);
			this.btnOutExcel.Boardcolor = Color.FromArgb(201, 49, 46);
			this.btnOutExcel.Cursor = Cursors.Hand;
			this.btnOutExcel.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
			this.btnOutExcel.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
			this.btnOutExcel.FlatStyle = FlatStyle.Flat;
			this.btnOutExcel.Font = new Font("微软雅黑", 10f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.btnOutExcel.ForeColor = Color.White;
			this.btnOutExcel.HoverfontColor = Color.White;
			this.btnOutExcel.HoverImage = null;
			this.btnOutExcel.IsUseTheme = true;
			this.btnOutExcel.Location = new Point(867, 70);
			this.btnOutExcel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.btnOutExcel.Name = "btnOutExcel";
			this.btnOutExcel.Size = new Size(68, 28);
			this.btnOutExcel.TabIndex = 5;
			this.btnOutExcel.Text = "导出";
			this.btnOutExcel.UseVisualStyleBackColor = false;
			this.btnOutExcel.Click += new EventHandler(this.btnOutExcel_Click);
			this.btnSetting.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnSetting.BackColor = Color.Transparent;
			this.btnSetting.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnSetting.BaseColor = Color.Transparent;
			this.btnSetting.Boardcolor = Color.Empty;
			this.btnSetting.Cursor = Cursors.Hand;
			this.btnSetting.FlatAppearance.MouseDownBackColor = Color.Transparent;
			this.btnSetting.FlatAppearance.MouseOverBackColor = Color.Transparent;
			this.btnSetting.FlatStyle = FlatStyle.Flat;
			this.btnSetting.Font = new Font("Tahoma", 12f, FontStyle.Bold);
			this.btnSetting.ForeColor = Color.White;
			this.btnSetting.HoverfontColor = Color.White;
			this.btnSetting.HoverImage = Properties.Resources.BasisSetting3;
			this.btnSetting.Image = Properties.Resources.BasisSetting2;
			this.btnSetting.IsUseTheme = false;
			this.btnSetting.Location = new Point(940, 75);
			this.btnSetting.Name = "btnSetting";
			this.btnSetting.Size = new Size(25, 25);
			this.btnSetting.TabIndex = 6;
			this.btnSetting.UseVisualStyleBackColor = false;
			this.btnSetting.Click += new EventHandler(this.cbSetting_Click);
			this.layCol.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.layCol.Controls.Add(this.btnSelect);
			this.layCol.Controls.Add(this.btnSelectAll);
			this.layCol.Controls.Add(this.btnCloseCol);
			this.layCol.Controls.Add(this.cklbCol);
			this.layCol.Location = new Point(748, 107);
			this.layCol.Name = "layCol";
			this.layCol.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(372, 128, 250, 350);
			this.layCol.Root = this.layoutControlGroup2;
			this.layCol.Size = new Size(219, 258);
			this.layCol.TabIndex = 94;
			this.layCol.Text = "layoutControl1";
			this.layCol.Visible = false;
			this.btnSelect.BackColor = Color.Transparent;
			this.btnSelect.BaseColor = Color.FromArgb(234, 73, 65);
			this.btnSelect.Boardcolor = Color.FromArgb(201, 49, 46);
			this.btnSelect.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
			this.btnSelect.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
			this.btnSelect.FlatStyle = FlatStyle.Flat;
			this.btnSelect.Font = new Font("Tahoma", 9f);
			this.btnSelect.ForeColor = Color.White;
			this.btnSelect.HoverfontColor = Color.White;
			this.btnSelect.HoverImage = null;
			this.btnSelect.IsUseTheme = true;
			this.btnSelect.Location = new Point(165, 44);
			this.btnSelect.Name = "btnSelect";
			this.btnSelect.Size = new Size(42, 25);
			this.btnSelect.TabIndex = 34;
			this.btnSelect.Text = "确定";
			this.btnSelect.UseVisualStyleBackColor = false;
			this.btnSelect.Click += new EventHandler(this.cbSelect_Click);
			this.btnSelectAll.BackColor = Color.Transparent;
			this.btnSelectAll.BaseColor = Color.FromArgb(234, 73, 65);
			this.btnSelectAll.Boardcolor = Color.FromArgb(201, 49, 46);
			this.btnSelectAll.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
			this.btnSelectAll.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
			this.btnSelectAll.FlatStyle = FlatStyle.Flat;
			this.btnSelectAll.Font = new Font("Tahoma", 9f);
			this.btnSelectAll.ForeColor = Color.White;
			this.btnSelectAll.HoverfontColor = Color.White;
			this.btnSelectAll.HoverImage = null;
			this.btnSelectAll.IsUseTheme = true;
			this.btnSelectAll.Location = new Point(165, 12);
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new Size(42, 28);
			this.btnSelectAll.TabIndex = 33;
			this.btnSelectAll.Text = "全选";
			this.btnSelectAll.UseVisualStyleBackColor = false;
			this.btnSelectAll.Click += new EventHandler(this.cbSelectAll_Click);
			this.btnCloseCol.BackColor = Color.Transparent;
			this.btnCloseCol.BaseColor = Color.FromArgb(234, 73, 65);
			this.btnCloseCol.Boardcolor = Color.FromArgb(201, 49, 46);
			this.btnCloseCol.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
			this.btnCloseCol.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
			this.btnCloseCol.FlatStyle = FlatStyle.Flat;
			this.btnCloseCol.Font = new Font("Tahoma", 9f);
			this.btnCloseCol.ForeColor = Color.White;
			this.btnCloseCol.HoverfontColor = Color.White;
			this.btnCloseCol.HoverImage = null;
			this.btnCloseCol.IsUseTheme = true;
			this.btnCloseCol.Location = new Point(165, 73);
			this.btnCloseCol.Name = "btnCloseCol";
			this.btnCloseCol.Size = new Size(42, 26);
			this.btnCloseCol.TabIndex = 32;
			this.btnCloseCol.Text = "关闭";
			this.btnCloseCol.UseVisualStyleBackColor = false;
			this.btnCloseCol.Click += new EventHandler(this.cbCloseCol_Click);
			this.cklbCol.CheckOnClick = true;
			this.cklbCol.Cursor = Cursors.Default;
			this.cklbCol.Location = new Point(12, 12);
			this.cklbCol.Name = "cklbCol";
			this.cklbCol.SelectionMode = SelectionMode.None;
			this.cklbCol.ShowFocusRect = false;
			this.cklbCol.Size = new Size(149, 234);
			this.cklbCol.StyleController = this.layCol;
			this.cklbCol.TabIndex = 31;
			this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[]
			{
				this.lciCol,
				this.lciCloseCol,
				this.layoutControlItem3,
				this.layoutControlItem4,
				this.emptySpaceItem1
			});
			this.layoutControlGroup2.Location = new Point(0, 0);
			this.layoutControlGroup2.Name = "Root";
			this.layoutControlGroup2.Size = new Size(219, 258);
			this.layoutControlGroup2.TextVisible = false;
			this.lciCol.Control = this.cklbCol;
			this.lciCol.Location = new Point(0, 0);
			this.lciCol.Name = "lciCol";
			this.lciCol.Size = new Size(153, 238);
			this.lciCol.TextSize = new Size(0, 0);
			this.lciCol.TextVisible = false;
			this.lciCloseCol.Control = this.btnCloseCol;
			this.lciCloseCol.Location = new Point(153, 61);
			this.lciCloseCol.Name = "lciCloseCol";
			this.lciCloseCol.Size = new Size(46, 30);
			this.lciCloseCol.TextAlignMode = TextAlignModeItem.CustomSize;
			this.lciCloseCol.TextSize = new Size(0, 0);
			this.lciCloseCol.TextToControlDistance = 0;
			this.lciCloseCol.TextVisible = false;
			this.layoutControlItem3.Control = this.btnSelectAll;
			this.layoutControlItem3.Location = new Point(153, 0);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new Size(46, 32);
			this.layoutControlItem3.TextAlignMode = TextAlignModeItem.CustomSize;
			this.layoutControlItem3.TextSize = new Size(0, 0);
			this.layoutControlItem3.TextToControlDistance = 0;
			this.layoutControlItem3.TextVisible = false;
			this.layoutControlItem4.Control = this.btnSelect;
			this.layoutControlItem4.Location = new Point(153, 32);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new Size(46, 29);
			this.layoutControlItem4.TextSize = new Size(0, 0);
			this.layoutControlItem4.TextVisible = false;
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new Point(153, 91);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new Size(46, 147);
			this.emptySpaceItem1.TextSize = new Size(0, 0);
			this.btnNewborn.BackColor = Color.Transparent;
			this.btnNewborn.BaseColor = Color.FromArgb(234, 73, 65);
			this.btnNewborn.Boardcolor = Color.FromArgb(201, 49, 46);
			this.btnNewborn.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
			this.btnNewborn.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
			this.btnNewborn.FlatStyle = FlatStyle.Flat;
			this.btnNewborn.Font = new Font("微软雅黑", 10f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.btnNewborn.ForeColor = Color.White;
			this.btnNewborn.HoverfontColor = Color.White;
			this.btnNewborn.HoverImage = null;
			this.btnNewborn.IsUseTheme = true;
			this.btnNewborn.Location = new Point(263, 74);
			this.btnNewborn.Name = "btnNewborn";
			this.btnNewborn.Size = new Size(74, 28);
			this.btnNewborn.TabIndex = 3;
			this.btnNewborn.Text = "删除本位币";
			this.btnNewborn.UseVisualStyleBackColor = false;
			this.btnNewborn.Click += new EventHandler(this.btnNewborn_Click);
			this.btnSetWipe.BackColor = Color.Transparent;
			this.btnSetWipe.BaseColor = Color.FromArgb(234, 73, 65);
			this.btnSetWipe.Boardcolor = Color.FromArgb(201, 49, 46);
			this.btnSetWipe.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
			this.btnSetWipe.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
			this.btnSetWipe.FlatStyle = FlatStyle.Flat;
			this.btnSetWipe.Font = new Font("微软雅黑", 10f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.btnSetWipe.ForeColor = Color.White;
			this.btnSetWipe.HoverfontColor = Color.White;
			this.btnSetWipe.HoverImage = null;
			this.btnSetWipe.IsUseTheme = true;
			this.btnSetWipe.Location = new Point(856, 504);
			this.btnSetWipe.Name = "btnSetWipe";
			this.btnSetWipe.Size = new Size(80, 34);
			this.btnSetWipe.TabIndex = 7;
			this.btnSetWipe.Text = "完成";
			this.btnSetWipe.UseVisualStyleBackColor = false;
			this.btnSetWipe.Click += new EventHandler(this.btnSetWipe_Click);
			this.btnDetail.BackColor = Color.Transparent;
			this.btnDetail.BaseColor = Color.FromArgb(234, 73, 65);
			this.btnDetail.Boardcolor = Color.FromArgb(201, 49, 46);
			this.btnDetail.Enabled = false;
			this.btnDetail.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
			this.btnDetail.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
			this.btnDetail.FlatStyle = FlatStyle.Flat;
			this.btnDetail.Font = new Font("微软雅黑", 10f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.btnDetail.ForeColor = Color.White;
			this.btnDetail.HoverfontColor = Color.White;
			this.btnDetail.HoverImage = null;
			this.btnDetail.IsUseTheme = true;
			this.btnDetail.Location = new Point(101, 74);
			this.btnDetail.Name = "btnDetail";
			this.btnDetail.Size = new Size(68, 28);
			this.btnDetail.TabIndex = 1;
			this.btnDetail.Text = "详情";
			this.btnDetail.UseVisualStyleBackColor = false;
			this.btnDetail.Click += new EventHandler(this.btnDetail_Click);
			this.btnImport.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnImport.BackColor = Color.Transparent;
			this.btnImport.BaseColor = Color.FromArgb(234, 73, 65);
			this.btnImport.Boardcolor = Color.FromArgb(201, 49, 46);
			this.btnImport.Cursor = Cursors.Hand;
			this.btnImport.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
			this.btnImport.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
			this.btnImport.FlatStyle = FlatStyle.Flat;
			this.btnImport.Font = new Font("微软雅黑", 10f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.btnImport.ForeColor = Color.White;
			this.btnImport.HoverfontColor = Color.White;
			this.btnImport.HoverImage = null;
			this.btnImport.IsUseTheme = true;
			this.btnImport.Location = new Point(776, 70);
			this.btnImport.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new Size(68, 28);
			this.btnImport.TabIndex = 5;
			this.btnImport.Text = "导入";
			this.btnImport.UseVisualStyleBackColor = false;
			this.btnImport.Click += new EventHandler(this.btnImport_Click);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(980, 551);
			base.Controls.Add(this.layCol);
			base.Controls.Add(this.btnSetting);
			base.Controls.Add(this.btnPrint);
			base.Controls.Add(this.btnImport);
			base.Controls.Add(this.btnOutExcel);
			base.Controls.Add(this.gcMain);
			base.Controls.Add(this.btnDetail);
			base.Controls.Add(this.btnDelete);
			base.Controls.Add(this.btnNewborn);
			base.Controls.Add(this.btnSetWipe);
			base.Controls.Add(this.btnAdd);
			base.Name = "xfrmBeginAssets";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "期初资产";
			this.FormClosed += new FormClosedEventHandler(this.xfrmBeginAssets_FormClosed);
			base.Load += new EventHandler(this.xfrmBeginAssets_Load);
			base.Controls.SetChildIndex(this.lbTitle, 0);
			base.Controls.SetChildIndex(this.btnAdd, 0);
			base.Controls.SetChildIndex(this.btnSetWipe, 0);
			base.Controls.SetChildIndex(this.btnNewborn, 0);
			base.Controls.SetChildIndex(this.btnDelete, 0);
			base.Controls.SetChildIndex(this.btnDetail, 0);
			base.Controls.SetChildIndex(this.gcMain, 0);
			base.Controls.SetChildIndex(this.btnOutExcel, 0);
			base.Controls.SetChildIndex(this.btnImport, 0);
			base.Controls.SetChildIndex(this.btnPrint, 0);
			base.Controls.SetChildIndex(this.btnSetting, 0);
			base.Controls.SetChildIndex(this.layCol, 0);
			((ISupportInitialize)this.gcMain).EndInit();
			((ISupportInitialize)this.gvMain).EndInit();
			((ISupportInitialize)this.layCol).EndInit();
			this.layCol.ResumeLayout(false);
			((ISupportInitialize)this.cklbCol).EndInit();
			((ISupportInitialize)this.layoutControlGroup2).EndInit();
			((ISupportInitialize)this.lciCol).EndInit();
			((ISupportInitialize)this.lciCloseCol).EndInit();
			((ISupportInitialize)this.layoutControlItem3).EndInit();
			((ISupportInitialize)this.layoutControlItem4).EndInit();
			((ISupportInitialize)this.emptySpaceItem1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
