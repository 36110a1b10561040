using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Bean.Windows.Forms
{
    /// <summary>Grid columns and card figures shared by the fixed-asset lists and reports.</summary>
    internal static class AssetGrid
    {
        /// <summary>Adds read-only columns, each "fieldName|caption" (money columns end with "|n2").</summary>
        public static void Columns(GridView view, params string[] specs)
        {
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            foreach (string spec in specs)
            {
                string[] p = spec.Split('|');
                GridColumn col = new GridColumn { FieldName = p[0], Caption = p[1], Name = "col" + p[0], Width = p.Length > 2 ? 100 : 120 };
                col.OptionsColumn.AllowEdit = false;
                if (p.Length > 2)
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = p[2];
                }
                view.Columns.Add(col);
                col.Visible = true;
                col.VisibleIndex = view.Columns.Count - 1;
            }
        }

        /// <summary>Rows of a list (public properties of its items) as a table.</summary>
        public static DataTable ToTable(IEnumerable list)
        {
            DataTable dt = new DataTable();
            if (list == null) return dt;
            foreach (object item in list)
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(item);
                if (dt.Columns.Count == 0)
                    foreach (PropertyDescriptor p in props)
                        dt.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
                dt.Rows.Add(props.Cast<PropertyDescriptor>().Select(p => p.GetValue(item) ?? DBNull.Value).ToArray());
            }
            return dt;
        }

        /// <summary>
        /// The asset cards with their figures at the current period: this year's depreciation, accumulated
        /// depreciation, impairment and net value. reduced=false leaves out the cards reduced before the current period.
        /// </summary>
        public static DataTable Cards(bool reduced)
        {
            DataTable dt = new DataTable();
            foreach (string c in "ID,fNum,fName,typeName,fModels,fStartDate,state,fUsePeriod,deprMonths".Split(','))
                dt.Columns.Add(c, c == "ID" ? typeof(long) : c == "fUsePeriod" || c == "deprMonths" ? typeof(int) : typeof(string));
            foreach (string c in "fValue,deprYear,sumOld,diff,net".Split(','))
                dt.Columns.Add(c, typeof(double));
            int period = int.Parse(SavedData.CurPeriod);
            var types = BllFixedAsset.GetFixedAsset().ToDictionary(t => t.ID, t => t.aName);
            foreach (utFixedAssets a in BllFixedAsset.GetFixedAssets().OrderBy(a => a.fNum))
            {
                bool isReduced = a.isDiff == 1 && a.diffPeriod <= period;
                if (isReduced && !reduced && a.diffPeriod < period) continue;
                double deprYear = BllFixedAsset.GetDeprMoney(a.ID);
                double sumOld = a.fSumOld + deprYear;
                double diff = a.fDiffValue + BllFixedAsset.GetDiffMoney(a.ID);
                string typeName;
                types.TryGetValue(a.fType, out typeName);
                dt.Rows.Add(a.ID, a.fNum, a.fName, typeName, a.fModels, a.fStartDate.ToString("yyyy-MM-dd"), isReduced ? "已减少" : "在用",
                    a.fUsePeriod, BllFixedAsset.GetDeprPeriods(period, a.ID), a.fValue, Math.Round(deprYear, 2), Math.Round(sumOld, 2),
                    Math.Round(diff, 2), Math.Round(a.fValue - sumOld - diff, 2));
            }
            return dt;
        }

        /// <summary>Period (yyyymm) of a month of the current year.</summary>
        public static int Period(decimal month)
        {
            return int.Parse(SavedData.CurPeriod.Substring(0, 4)) * 100 + (int)month;
        }
    }
}
