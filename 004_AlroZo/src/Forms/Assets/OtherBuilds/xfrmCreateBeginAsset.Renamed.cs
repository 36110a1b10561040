/*
 * Fixed-asset entry form for opening balances, filled either by hand or one row at a time from an
 * imported table. Saving goes through SaveButton_Click: in import mode it first checks the lookup
 * combos and the entry and start periods, then checks the yearly depreciation range and calls
 * SaveAsset, which stores the record and decides whether the form closes or moves to the next
 * import row. ValidateAndUpdateBalances checks the inputs and adjusts course balances, backing out
 * the stored amounts of the record in ID before adding the new ones. The methods share changeMode,
 * ID, isImportMode, isModified and the import cursor importRowIndex/importRowCount.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;
using Bean.Windows.Controls;
using Bean.Windows.Forms.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Bean.Windows.Forms
{
	public partial class xfrmCreateBeginAsset : SkinMain
	{
		/// <summary>
		/// Every check that fails shows a message and returns false before any balance is touched,
		/// so a false result leaves all course balances unchanged. Checks run in a fixed order, so
		/// the user sees only the first problem.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool ValidateAndUpdateBalances()
		{
			if (dateEntry.Text == "")
			{
				XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39280));
				return false;
			}
			if (cmbDepartment.Text == "")
			{
				XtraMessageBox.Show(lblDepartment.Text.Replace(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39322), "") + Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39328));
				return false;
			}
			if (cmbAssetType.Text == "")
			{
				XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39214));
				return false;
			}
			if (cmbIncreaseMethod.Text == "")
			{
				XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39300));
				return false;
			}
			if (txtAssetName.Text == "")
			{
				XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39468));
				return false;
			}
			if (cmbUsage.Text == "")
			{
				XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39342));
				return false;
			}
			if (txtAssetCode.Text == "")
			{
				XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39236));
				return false;
			}
			if (cmbDepreciationMethod.Text == "")
			{
				XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39258));
				return false;
			}
			if (txtFixedAssetCourse.Text == "")
			{
				XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39364));
				return false;
			}
			if (txtDepreciationCourse.Text == "")
			{
				XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39390));
				return false;
			}
			if (txtExpenseCourse.Text == "")
			{
				XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39442));
				return false;
			}
			// The two impairment course boxes are required only while visible.
			if (txtImpairmentCourse.Text == "" && txtImpairmentCourse.Visible)
			{
				XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39416));
				return false;
			}
			if (txtImpairmentLossCourse.Text == "" && txtImpairmentLossCourse.Visible)
			{
				XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39490));
				return false;
			}
			// Rejects a field equal to the same fixed text that NewButton_Click writes into the
			// numeric boxes as their reset value.
			if (txtOriginalValue.Text == Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(568))
			{
				XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(88636));
				return false;
			}
			if (txtUsefulMonths.Text == Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(568))
			{
				XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39520));
				return false;
			}
			// Upper bounds are strict: a salvage rate of exactly 100 or an original value of
			// exactly 1,000,000,000 passes.
			if (double.Parse(txtOriginalValue.Text) > 1000000000.0)
			{
				XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(88658));
				return false;
			}
			if (double.Parse(txtSalvageRate.Text) > 100.0)
			{
				XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39548));
				return false;
			}
			// Only new-record mode asks for confirmation, quoting the useful months, and checks
			// that the asset code is not taken; ID is passed along with the code.
			if (changeMode == 0)
			{
				if (XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39642) + txtUsefulMonths.Text + Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39666), Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(1070), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
				{
					return false;
				}
				if (BllFixedAsset.ifExistsAsset(txtAssetCode.Text, ID))
				{
					XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39674));
					return false;
				}
			}
			// The start date has a separator removed, then its first four characters give the year
			// and the next two the month; if the stripped text begins 202403, startPeriod is
			// 2024-03-01 and yearStart 2024-01-01.
			int startYear = int.Parse(SavedData.StartDate.Replace(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(5564), "").Substring(0, 4));
			int startMonth = int.Parse(SavedData.StartDate.Replace(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(5564), "").Substring(4, 2));
			DateTime startPeriod = new DateTime(startYear, startMonth, 1);
			DateTime yearStart = new DateTime(startYear, 1, 1);
			// All amounts are rounded to two decimals; empty impairment boxes count as 0.
			double originalValue = Math.Round(double.Parse(txtOriginalValue.Text), 2);
			double accumulatedDepreciation = Math.Round(double.Parse(txtAccumulatedDepreciation.Text), 2);
			double impairment = (string.IsNullOrEmpty(txtImpairment.Text) ? 0.0 : Math.Round(double.Parse(txtImpairment.Text), 2));
			double yearDepreciation = Math.Round(double.Parse(txtYearDepreciation.Text), 2);
			double yearImpairment = (string.IsNullOrEmpty(txtYearImpairment.Text) ? 0.0 : Math.Round(double.Parse(txtYearImpairment.Text), 2));
			// In mode 0 the amount goes in the second parameter of UpdateCourseBalance, and the
			// fixed-asset course also gets it in the third parameter when the start date falls in
			// the window checked below.
			if (changeMode == 0)
			{
				// For an existing record, its stored amounts are first passed negated so the old
				// values are backed out; without this, re-saving an edited asset would add its
				// amounts a second time.
				if (ID != 0)
				{
					utFixedAssets assets = BllFixedAsset.GetAssets(ID);
					// The window is from January 1 of the start year up to, but not including, the
					// first day of the start month; with start 2024-03, a start date of 2024-02-10
					// is inside and 2023-12-01 is not.
					if (assets.fStartDate.CompareTo(yearStart) >= 0 && assets.fStartDate.CompareTo(startPeriod) < 0)
					{
						// Stored course values may hold several parts joined by '|'; only the text
						// before the first '|' is used as the course code.
						CourseBll.UpdateCourseBalance(-Math.Round(assets.fValue, 2), assets.fFixedCourse.Split(new char[1] { '|' })[0], -Math.Round(assets.fValue, 2), 0.0);
					}
					else
					{
						CourseBll.UpdateCourseBalance(-Math.Round(assets.fValue, 2), assets.fFixedCourse.Split(new char[1] { '|' })[0]);
					}
					CourseBll.UpdateCourseBalance(-Math.Round(assets.fSumOld, 2), assets.fOldCourse.Split(new char[1] { '|' })[0], 0.0, -Math.Round(assets.fYearSumOld, 2));
					// The difference course is optional; a null value skips that reversal.
					if (assets.fDiffCourse != null)
					{
						CourseBll.UpdateCourseBalance(-Math.Round(assets.fDiffValue, 2), assets.fDiffCourse.Split(new char[1] { '|' })[0], 0.0, -Math.Round(assets.fYearDiffValue, 2));
					}
				}
				// The new start date goes through the same window test that was applied to the
				// stored record.
				if (DateTime.Parse(dateStart.Text).CompareTo(yearStart) >= 0 && DateTime.Parse(dateStart.Text).CompareTo(startPeriod) < 0)
				{
					// The course code comes from the text box Tag, not its Text, so the Tag must
					// be set before saving.
					CourseBll.UpdateCourseBalance(originalValue, txtFixedAssetCourse.Tag.ToString().Split(new char[1] { '|' })[0], originalValue, 0.0);
				}
				else
				{
					CourseBll.UpdateCourseBalance(originalValue, txtFixedAssetCourse.Tag.ToString().Split(new char[1] { '|' })[0]);
				}
				CourseBll.UpdateCourseBalance(accumulatedDepreciation, txtDepreciationCourse.Tag.ToString().Split(new char[1] { '|' })[0], 0.0, yearDepreciation);
				// The impairment course is updated only when its Tag holds a non-empty value.
				if (txtImpairmentCourse.Tag != null && !string.IsNullOrEmpty(txtImpairmentCourse.Tag.ToString()))
				{
					CourseBll.UpdateCourseBalance(impairment, txtImpairmentCourse.Tag.ToString().Split(new char[1] { '|' })[0], 0.0, yearImpairment);
				}
			}
			else if (changeMode == 1)
			{
				// Mode 1 mirrors mode 0 but passes 0.0 as the first argument and puts the amounts
				// in the last two. The fixed-asset value always goes in the fourth argument and
				// goes in the third only inside the window.
				if (ID != 0)
				{
					utFixedAssets assets2 = BllFixedAsset.GetAssets(ID);
					if (assets2.fStartDate.CompareTo(yearStart) >= 0 && assets2.fStartDate.CompareTo(startPeriod) < 0)
					{
						CourseBll.UpdateCourseBalance(0.0, assets2.fFixedCourse.Split(new char[1] { '|' })[0], -Math.Round(assets2.fValue, 2), -Math.Round(assets2.fValue, 2));
					}
					else
					{
						CourseBll.UpdateCourseBalance(0.0, assets2.fFixedCourse.Split(new char[1] { '|' })[0], 0.0, -Math.Round(assets2.fValue, 2));
					}
					CourseBll.UpdateCourseBalance(0.0, assets2.fOldCourse.Split(new char[1] { '|' })[0], -Math.Round(assets2.fSumOld, 2), -Math.Round(assets2.fYearSumOld, 2));
					if (assets2.fDiffCourse != null)
					{
						CourseBll.UpdateCourseBalance(0.0, assets2.fDiffCourse.Split(new char[1] { '|' })[0], -Math.Round(assets2.fDiffValue, 2), -Math.Round(assets2.fYearDiffValue, 2));
					}
				}
				if (DateTime.Parse(dateStart.Text).CompareTo(yearStart) >= 0 && DateTime.Parse(dateStart.Text).CompareTo(startPeriod) < 0)
				{
					CourseBll.UpdateCourseBalance(0.0, txtFixedAssetCourse.Tag.ToString().Split(new char[1] { '|' })[0], originalValue, originalValue);
				}
				else
				{
					CourseBll.UpdateCourseBalance(0.0, txtFixedAssetCourse.Tag.ToString().Split(new char[1] { '|' })[0], 0.0, originalValue);
				}
				CourseBll.UpdateCourseBalance(0.0, txtDepreciationCourse.Tag.ToString().Split(new char[1] { '|' })[0], accumulatedDepreciation, yearDepreciation);
				if (txtImpairmentCourse.Tag != null && !string.IsNullOrEmpty(txtImpairmentCourse.Tag.ToString()))
				{
					CourseBll.UpdateCourseBalance(0.0, txtImpairmentCourse.Tag.ToString().Split(new char[1] { '|' })[0], impairment, yearImpairment);
				}
			}
			// Any changeMode other than 0 or 1 also reaches here, after the checks, with no
			// balance changed.
			return true;
		}

		/// <summary>
		/// Prompt text depends on the button name: each of four known names adds its own leading
		/// text, and any other name leaves only the shared trailing text. Answering Yes runs the
		/// button's click handler to add the missing item. Focus goes back to the combo whatever
		/// the answer, and the caller aborts the save, so the user must press save again.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PromptAddMissingItem(Button a, ComboBoxEdit e)
		{
			StringBuilder stringBuilder = new StringBuilder();
			if (a.Name != null)
			{
				if (!(a.Name == Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(38616)))
				{
					if (!(a.Name == Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(38680)))
					{
						if (!(a.Name == Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(38710)))
						{
							if (a.Name == Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(38634))
							{
								stringBuilder.Append(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(14760));
							}
						}
						else
						{
							stringBuilder.Append(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(14498));
						}
					}
					else
					{
						stringBuilder.Append(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(14706));
					}
				}
				else
				{
					stringBuilder.Append(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39804));
				}
			}
			stringBuilder.Append(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39816));
			// Button1 (Yes) is the default.
			DialogResult val = XtraMessageBox.Show(stringBuilder.ToString(), Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39856), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			if (val == DialogResult.Yes)
			{
				a.PerformClick();
			}
			e.Focus();
		}

		/// <summary>
		/// Import-mode checks run in this order: asset type, entry period, increase method,
		/// department, usage, start date. Each failure fixes the field or prompts, then ends the
		/// handler without saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveButton_Click(object sender, EventArgs e)
		{
			if (isImportMode)
			{
				if (string.IsNullOrEmpty(cmbAssetType.Text))
				{
					PromptAddMissingItem(btnAddAssetType, cmbAssetType);
					return;
				}
				DateTime result;
				if (DateTime.TryParse(dateEntry.Text, out result))
				{
					// Joins the year with the month, prefixing months below 10 with a fixed text,
					// and compares the result with CurPeriod as integers.
					string text = (result.Month < 10) ? (Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(568) + result.Month) : result.Month.ToString();
					string value = result.Year + text;
					if (int.Parse(SavedData.CurPeriod) != int.Parse(value))
					{
						// An entry date outside the current period is replaced by a date built
						// from CurPeriod, with a separator inserted after its four-digit year.
						// Depreciation is recalculated before the message, and the save stops.
						dateEntry.Text = SavedData.CurPeriod.Insert(4, Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(5564)) + Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(34648);
						RecalculateDepreciation();
						XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39708));
						return;
					}
				}
				if (string.IsNullOrEmpty(cmbIncreaseMethod.Text))
				{
					PromptAddMissingItem(btnAddIncreaseMethod, cmbIncreaseMethod);
					return;
				}
				if (string.IsNullOrEmpty(cmbDepartment.Text))
				{
					PromptAddMissingItem(btnAddDepartment, cmbDepartment);
					return;
				}
				if (string.IsNullOrEmpty(cmbUsage.Text))
				{
					PromptAddMissingItem(btnAddUsage, cmbUsage);
					return;
				}
				if (DateTime.TryParse(dateStart.Text, out result))
				{
					string text2 = (result.Month < 10) ? (Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(568) + result.Month) : result.Month.ToString();
					string value2 = result.Year + text2;
					// The start date must fall before the current period. With CurPeriod 202405
					// and a May 2024 start, 202405 <= 202405 holds, so the start date is reset to
					// one month before the current period's date, that is April 2024.
					if (int.Parse(SavedData.CurPeriod) <= int.Parse(value2))
					{
						dateStart.Text = DateTime.Parse(SavedData.CurPeriod.Insert(4, Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(5564)) + Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(34648)).AddMonths(-1).ToString(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(10422));
						RecalculateDepreciation();
						XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39708));
						return;
					}
				}
			}
			// If the original value does not parse, maxvalue stays 0, so 0 becomes the upper bound
			// for yearly depreciation.
			double maxvalue;
			double.TryParse(txtOriginalValue.Text, out maxvalue);
			if (!PubFuction.DecimalOK(txtYearDepreciation.Text, true, 0.0, maxvalue, 13, false))
			{
				PubFuction.XktcmdqmS2(txtYearDepreciation);
				return;
			}
			if (!SaveAsset())
			{
				return;
			}
			// SaveAsset returns false after closing on the last import row, so this block runs
			// only for earlier rows. The next row loads only while importRowIndex is above 0 and
			// below importRowCount - 1. Outside import mode a successful save closes the form.
			if (isImportMode)
			{
				if (importRowIndex < importRowCount - 1 && importRowIndex != 0)
				{
					PrepareNextEntry();
				}
			}
			else
			{
				Close();
			}
		}

		/// <summary>
		/// Resets to new-record mode before loading the next row. SaveAsset has just set ID to the
		/// saved record, so without this reset the next save would treat that record as being
		/// edited and back out its balances.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PrepareNextEntry()
		{
			changeMode = 0;
			ID = 0;
			ClearInputs();
			LoadNextImportRow();
		}

		/// <summary>
		/// Read-only is lifted briefly so the two course boxes can be cleared.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadNextImportRow()
		{
			txtExpenseCourse.ReadOnly = false;
			txtExpenseCourse.Text = "";
			txtExpenseCourse.ReadOnly = true;
			txtImpairmentLossCourse.ReadOnly = false;
			txtImpairmentLossCourse.Text = "";
			txtImpairmentLossCourse.ReadOnly = true;
			// The row at importRowIndex is filled, then the index advances. With importRowCount 5,
			// rows 0 to 3 are filled here, and after row 3 the index becomes 4 and btnSaveNext is
			// disabled.
			if (importRowIndex < importRowCount - 1)
			{
				FillFromImportRow(importTable, importRowIndex);
				importRowIndex++;
				if (importRowIndex == importRowCount - 1)
				{
					btnSaveNext.Enabled = false;
				}
			}
		}

		/// <summary>
		/// A positive id from SaveAssetRecord means success, and that id becomes the form's ID. On
		/// the last import row the form shows a message and closes, but the method returns false so
		/// the caller takes no further step. After any other success it clears isModified and
		/// closes if changeMode is above 0. A result of zero or less returns false with no message
		/// from this method.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool SaveAsset()
		{
			int savedId = SaveAssetRecord();
			if (savedId > 0)
			{
				ID = savedId;
				if (isImportMode && importRowIndex == importRowCount - 1)
				{
					XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(88700));
					isModified = false;
					Close();
					return false;
				}
				XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39892));
				isModified = false;
				if (changeMode > 0)
				{
					Close();
				}
				return true;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AssetType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The asset type comes from the selected item's Value. Only when the sender has a
			// specific name are the useful months and salvage rate taken from the type; 5 years of
			// useYear gives 60 months.
			utAssetType assetType = BllFixedAsset.GetFixedAsset(long.Parse(((BeanComboxItem)cmbAssetType.SelectedItem).Value)).FirstOrDefault();
			ComboBoxEdit combo = (ComboBoxEdit)sender;
			if (combo.Name.Equals(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(38980)))
			{
				txtUsefulMonths.Text = (assetType.useYear * 12).ToString();
				txtSalvageRate.Text = assetType.netSalvage.ToString();
			}
			// The code seed is the largest existing code for the type, or the type's encodingType
			// when there is none; if both are empty the code box is left as is.
			string text = BllFixedAsset.GetMaxAsstsNum(int.Parse(((BeanComboxItem)cmbAssetType.SelectedItem).Value));
			text = ((!(text == "")) ? text : assetType.encodingType);
			if (!(text != ""))
			{
				return;
			}
			// When the loop ends, digits is one more than the count of trailing digits; for
			// "FA0012" it stops at 5. For an all-digit text it stops at the text length instead.
			int digits = 1;
			while (char.IsNumber(text, text.Length - digits) && digits < text.Length)
			{
				digits++;
			}
			int result = 0;
			utFixedAssets assets = BllFixedAsset.GetAssets(ID);
			// When an existing asset keeps its type, its number is rebuilt without incrementing.
			// Otherwise the number part is incremented and padded: "FA0012" gives prefix "FA",
			// number 12, and new code "FA0013", while the all-digit "0012" gives "0013".
			if (ID != 0 && assets != null && assets.fType == int.Parse(((BeanComboxItem)cmbAssetType.SelectedItem).Value))
			{
				txtAssetCode.Text = (int.TryParse(text, out result) ? result.ToString().PadLeft(digits, '0') : (text.Substring(0, text.Length - digits + 1) + ((digits > 1) ? int.Parse(text.Substring(text.Length - digits + 1, digits - 1)).ToString().PadLeft(digits - 1, '0') : "")));
			}
			else
			{
				txtAssetCode.Text = (int.TryParse(text, out result) ? (result + 1).ToString().PadLeft(digits, '0') : (text.Substring(0, text.Length - digits + 1) + (((digits > 1) ? int.Parse(text.Substring(text.Length - digits + 1, digits - 1)) : 0) + 1).ToString().PadLeft(digits - 1, '0')));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void NewButton_Click(object sender, EventArgs e)
		{
			if (isModified)
			{
				DialogResult val = XtraMessageBox.Show(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39032), Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(1070), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
				// Only a result below zero cancels the reset; a result of 0 lets the form clear.
				if (val == DialogResult.Yes && SaveAssetRecord() < 0)
				{
					return;
				}
			}
			ResetEditState();
			ID = 0;
			// Only children of top-level controls are visited. Controls with one name prefix have
			// their Text and Tag emptied, and combos with another prefix are deselected, except
			// one named control. If a step throws, for example a failed cast, that control's text
			// is set to the reset value instead.
			foreach (Control control in Controls)
			{
				foreach (Control control2 in control.Controls)
				{
					try
					{
						if (control2.Name.StartsWith(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(38916)))
						{
							control2.Text = string.Empty;
							control2.Tag = string.Empty;
							control2.Enabled = true;
						}
						else if (control2.Name.StartsWith(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(38970)) && !control2.Name.Equals(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(39102)))
						{
							((ComboBoxEdit)control2).SelectedIndex = -1;
						}
					}
					catch
					{
						control2.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(568);
					}
					control2.Enabled = true;
				}
			}
			ClearInputs();
			// Sets each date to the first day of the month of its MaxValue: 2024-05-31 becomes
			// 2024-06-01 and then 2024-05-01.
			dateStart.EditValue = dateStart.Properties.MaxValue.AddDays(1.0).AddMonths(-1);
			dateEntry.EditValue = dateEntry.Properties.MaxValue.AddDays(1.0).AddMonths(-1);
			dateEntry.Enabled = true;
			dateStart.Enabled = true;
			btnDelete.Enabled = false;
			txtUsedMonths.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(568);
			txtUsefulMonths.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(568);
			txtNetValue.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(568);
			txtMonthDepreciation.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(568);
			txtSalvageValue.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(568);
			txtImpairment.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(568);
			txtAccumulatedDepreciation.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(568);
			InitializeDefaults();
		}
	}
}
