/*
 * Lets the user create and edit an accounting voucher: an entry grid of summary, course, debit and
 * credit lines, with a separate one-row totals grid. The constructor registers this form's course
 * callbacks with the entry grid. On load, the form gathers the voucher IDs for the period, applies
 * the user's permissions, picks a default date and the next voucher number, fills the word list
 * and sets up the grid columns. Course picks are checked against the business layer: a course with
 * child courses is refused, and auxiliary items go through SelectAuxiliary. InitGrid sizes the
 * rows, styles the totals row and sets the allowed date range.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Editors;
using DevExpress.XtraLayout.Utils;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;
using Bean.Windows.Controls;

namespace Bean.Windows.Forms
{
	public partial class xfrmCreateVoucher : XtraForm
	{
		/// <summary>
		/// Voucher ID to show; if non-zero, load appends it to iV when it is not already there.
		/// </summary>
		public long lID;

		public bool isInPut;

		/// <summary>
		/// Empty means "use SavedData.CurPeriod"; both load and InitGrid fill it in that way.
		/// </summary>
		private string period;

		private BllVoucher bllVoucher;

		public List<utVoucherList> asstsList;

		public string word;

		public string billDate;

		private PrintSystem.Printer printer;

		private bool allowEdit;

		/// <summary>
		/// Voucher IDs in the period; load fills it from the business layer only when it is still
		/// empty.
		/// </summary>
		public List<long> iV;

		private int currentIndex;

		private utVoucher voucher;

		private List<utVoucherList> voucherLines;

		private bool isModified;

		public DataTable LoadData;

		/// <summary>
		/// When false, load resets isInPut and disables btnNext if asstsList is empty.
		/// </summary>
		public bool isLoading;

		public int IntRow;

		/// <summary>
		/// When non-empty, InitGrid uses it as the voucher date and skips the default date and the
		/// date bounds.
		/// </summary>
		public string savedate;

		public static string ID;

		private IContainer components;

		private CourseDataGridView gridEntries;

		private DataGridView gridTotal;

		private DataGridViewTextBoxColumn colTotalCaption;

		private Bean.Windows.Controls.BeanDataGridView.DataGridViewCurrencyColumn colTotalDebit;

		private Bean.Windows.Controls.BeanDataGridView.DataGridViewCurrencyColumn colTotalCredit;

		private BeanButtonNew btnSave;

		private BeanButtonNew btnDelete;

		private LabelControl lblTitle;

		private LabelControl lblWord;

		private ComboBoxEdit cmbWord;

		private LabelControl lblNumber;

		private LabelControl lblPeriod;

		private LabelControl lblDate;

		private DateEdit dateVoucher;

		private LabelControl lblAttachments;

		private TextEdit txtAttachments;

		private LabelControl lblAttachmentUnit;

		private PictureBox picLogo;

		private SpinEdit spnNumber;

		private LabelControl lblMaker;

		private BeanButtonNew btnPrevious;

		private BeanButtonNew btnNext;

		private LabelControl lblMakerValue;

		private LabelControl lblAuditor;

		private LabelControl lblPoster;

		private Button btnFirst;

		private Button btnPrev;

		private Button btnNextRecord;

		private Button btnLast;

		private BeanButtonNew btnPrint;

		private BeanButtonNew btnClose;

		private ToolTip toolTip;

		private ContextMenuStrip contextMenu;

		private ToolStripMenuItem menuInsertRow;

		private ToolStripMenuItem menuDeleteRow;

		private DataGridViewTextBoxColumn colSummary;

		private DataGridViewTextBoxColumn colCourse;

		private DataGridViewTextBoxColumn colCourseCode;

		private DataGridViewTextBoxColumn colAuxiliary;

		private Bean.Windows.Controls.BeanDataGridView.DataGridViewCurrencyColumn colDebit;

		private Bean.Windows.Controls.BeanDataGridView.DataGridViewCurrencyColumn colCredit;

		private PictureBox picTip;

		private Label lblStatus;

		private PictureBox picStamp;

		private BeanButtonNew btnCopy;

		private BeanButtonNew btnImport;

		private BeanButtonNew btnReverse;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public xfrmCreateVoucher()
		{
			period = "";
			bllVoucher = new BllVoucher();
			asstsList = new List<utVoucherList>();
			word = EncodedStrings.Get(8354);
			billDate = "";
			printer = new PrintSystem.Printer(0);
			allowEdit = true;
			iV = new List<long>();
			voucher = new utVoucher();
			voucherLines = new List<utVoucherList>();
			LoadData = new DataTable();
			savedate = "";
			InitializeComponent();
			// The grid calls back into this form to accept a course choice and to compare a cell's
			// display text with its stored value.
			gridEntries.SetCourseSelecting(OnCourseSelecting);
			gridEntries.SetCourseMatching(IsCourseValueMatch);
			xfmAbstract.PassDoubleClicks(gridEntries, gridEntries_CellDoubleClick);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void xfrmCreateVoucher_Load(object sender, EventArgs e)
		{
			btnReverse.Enabled = false;
			btnReverse.Visible = false;
			if (iV.Count == 0)
			{
				iV.AddRange(bllVoucher.GetVoucherIDByPeriod(SavedData.CurPeriod));
			}
			// Expects UserPower to have at least two '|'-separated parts, the second at least
			// three characters long; the third character of that part decides whether save and
			// delete are turned off.
			if (SavedData.UserName != EncodedStrings.Get(3040) && SavedData.UserPower.Split('|')[1].Substring(2, 1) == EncodedStrings.Get(568))
			{
				btnSave.Enabled = false;
				btnDelete.Enabled = false;
			}
			if (lID != 0L && !iV.Contains(lID))
			{
				iV.Add(lID);
			}
			period = ((period == "") ? SavedData.CurPeriod : period);
			// The current month gets today's date; any other period gets the last day of its
			// month.
			if (period == DateTime.Now.ToString(EncodedStrings.Get(38536)))
			{
				dateVoucher.Text = DateTime.Now.ToString(EncodedStrings.Get(10422));
			}
			else
			{
				// The separator goes after the first four characters of the period. Whatever day
				// is parsed, the date moves to day 1, then to day 1 of the next month, then back
				// one day: a February 2024 date gives Feb 1, then Mar 1, then Feb 29.
				DateTime dateTime = DateTime.Parse(period.Insert(4, EncodedStrings.Get(5564)) + EncodedStrings.Get(34648));
				dateVoucher.Text = dateTime.AddDays(1 - dateTime.Day).AddMonths(1).AddDays(-1.0).ToString(EncodedStrings.Get(10422));
			}
			lblPeriod.Text = period.Insert(4, EncodedStrings.Get(28524)) + EncodedStrings.Get(18848);
			cmbWord.Text = word;
			// Next number is the highest one used for this word and period plus one: a maximum of
			// 12 gives 13.
			spnNumber.Text = (bllVoucher.GetMaxVoucherNum(cmbWord.Text, period) + 1).ToString();
			ShowVoucher();
			DataTable voucherWord = bllVoucher.GetVoucherWord();
			cmbWord.Properties.Items.Clear();
			foreach (DataRow row in voucherWord.Rows)
			{
				cmbWord.Properties.Items.Add(row[EncodedStrings.Get(8322)].ToString());
			}
			if (!isLoading)
			{
				isInPut = false;
			}
			if (asstsList.Count == 0 && !isLoading)
			{
				btnNext.Enabled = false;
			}
			// Delete is disabled here whatever the permission check above decided.
			btnDelete.Enabled = false;
			List<string> allCourse = bllVoucher.GetAllCourse();
			// Column 1 offers every course from the business layer as its choices.
			gridEntries.SetColumnItems(1, allCourse);
			// Debit and credit cells are typed as double so that the shared format string applies
			// to them.
			gridEntries.Columns[2].ValueType = typeof(double);
			gridEntries.Columns[3].ValueType = typeof(double);
			gridEntries.Columns[2].DefaultCellStyle.Format = EncodedStrings.Get(52814);
			gridEntries.Columns[3].DefaultCellStyle.Format = EncodedStrings.Get(52814);
			gridEntries.Refresh();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsCourseValueMatch(string display, string value)
		{
			// Display text starts with the course code before the first space; the value is
			// "code|auxiliary", and a value with no '|' gives an empty auxiliary.
			string code = display.Split(' ')[0];
			string valueCode = value.Split('|')[0];
			string auxiliary = (value.Split('|').Length <= 1) ? "" : value.Split('|')[1];
			if (code.Equals(valueCode))
			{
				// Equal codes are not enough: the display text must also equal the full name the
				// business layer builds from code and auxiliary.
				string fullName = bllVoucher.GetFullName(code, auxiliary);
				if (display.Equals(fullName))
				{
					return true;
				}
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool OnCourseSelecting(ref string display, ref string value)
		{
			string code = display.Split(' ')[0];
			// Only leaf courses can be posted, so a course that has child courses is refused with
			// a tip.
			if (bllVoucher.IsHaveChildCourse(code))
			{
				gridEntries.ShowTip(EncodedStrings.Get(84986));
				return false;
			}
			// SelectAuxiliary may rewrite display and value through ref; if it returns false, the
			// choice is refused with a tip.
			if (SelectAuxiliary(code, ref display, ref value))
			{
				return true;
			}
			gridEntries.ShowTip(EncodedStrings.Get(85008));
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool ValidateCourse(string display, string value)
		{
			string code = display.Split(' ')[0];
			string valueCode = value.Split('|')[0];
			string auxiliary = (value.Split('|').Length <= 1) ? "" : value.Split('|')[1];
			if (bllVoucher.IsHaveChildCourse(code))
			{
				gridEntries.ShowTip(EncodedStrings.Get(84986));
				return false;
			}
			// If an auxiliary is present and is not the special marker value, the code and the
			// full name must both match; these refusals show no tip.
			if (auxiliary != EncodedStrings.Get(568) && auxiliary != "")
			{
				if (code.Equals(valueCode))
				{
					string fullName = bllVoucher.GetFullName(code, auxiliary);
					if (display.Equals(fullName))
					{
						return true;
					}
					return false;
				}
				return false;
			}
			// With no auxiliary given, a course that requires one is refused with a tip; otherwise
			// the course is accepted.
			if (CourseBll.IsHaveAuxiliary(code))
			{
				gridEntries.ShowTip(EncodedStrings.Get(85024));
				return false;
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitGrid(int rowHeight)
		{
			// The first entry row is fixed at 40 pixels, and the new row below takes rowHeight.
			gridEntries.Rows[0].Height = 40;
			gridEntries.Rows[0].Cells[1].Style.SelectionBackColor = Color.White;
			gridEntries.Rows[0].Cells[1].Style.SelectionForeColor = Color.Black;
			// Columns 2 and 3 (debit and credit) are hidden, and the tip picture is hidden with
			// them.
			gridEntries.Columns[2].Visible = false;
			gridEntries.Columns[3].Visible = false;
			picTip.Visible = false;
			gridEntries.Columns[1].Width = 300;
			gridEntries.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
			((DataGridViewTextBoxColumn)gridEntries.Columns[0]).MaxInputLength = 33;
			gridEntries.Columns[1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
			gridEntries.RowTemplate.Height = 40;
			gridTotal.DefaultCellStyle.Font = new Font(EncodedStrings.Get(17958), 12f, FontStyle.Bold);
			DataGridViewRow obj = new DataGridViewRow
			{
				Height = rowHeight
			};
			gridEntries.Rows.Add(obj);
			gridTotal.Rows[0].Height = 30;
			gridTotal.Rows[0].Cells[0].Style.Font = new Font(EncodedStrings.Get(17958), 12f, FontStyle.Bold);
			gridTotal.Rows[0].Cells[1].Style.Font = new Font(EncodedStrings.Get(17958), 12f, FontStyle.Bold);
			gridTotal.Rows[0].Cells[2].Style.Font = new Font(EncodedStrings.Get(17958), 12f, FontStyle.Bold);
			// The totals row's first cell holds its caption, and each of its three cells is set to
			// bold 12pt.
			gridTotal.Rows[0].Cells[0].Value = EncodedStrings.Get(43306);
			if (savedate != "")
			{
				dateVoucher.Text = savedate;
			}
			else
			{
				period = ((period == "") ? SavedData.CurPeriod : period);
				if (period == DateTime.Now.ToString(EncodedStrings.Get(38536)))
				{
					dateVoucher.Text = DateTime.Now.ToString(EncodedStrings.Get(10422));
				}
				else
				{
					DateTime dateTime = DateTime.Parse(period.Insert(4, EncodedStrings.Get(5564)) + EncodedStrings.Get(34648));
					dateVoucher.Text = dateTime.AddDays(1 - dateTime.Day).AddMonths(1).AddDays(-1.0).ToString(EncodedStrings.Get(10422));
				}
				// Both bounds come from SavedData.CurPeriod rather than period. The maximum is
				// built from the year alone, and the minimum from the same separator and suffix
				// used for the default date.
				dateVoucher.Properties.MaxValue = DateTime.Parse(SavedData.CurPeriod.Substring(0, 4) + EncodedStrings.Get(43316));
				dateVoucher.Properties.MinValue = DateTime.Parse(SavedData.CurPeriod.Insert(4, EncodedStrings.Get(5564)) + EncodedStrings.Get(34648));
			}
			// Repaints the totals grid so the new fonts and caption show.
			gridTotal.Invalidate();
		}
	}
}
