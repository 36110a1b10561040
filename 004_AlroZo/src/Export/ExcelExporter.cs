/*
 * Entry points for report export: ExportList turns an object list into a DataTable of string
 * columns by reading properties through reflection, and ExportTable passes a DataTable to
 * WriteWorkbook, which calls AutoFitColumns once the sheet is filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace AlroZo.Export
{
    partial class ExcelExporter
    {

        public static void ExportTable(DataTable dt, string[] fieldNames, string[] fieldCaptions, string title, string version, string date, string company, string dbo, string path)
        {
            // With no field names nothing is written and no file is created.
            if (fieldNames.Length < 1)
                return;

            WriteWorkbook(dt, fieldNames, fieldCaptions, title, version, date, company, dbo, path);
        }

        /// <summary>
        /// 将对象列表中的指定属性导出到Excel中
        /// </summary>
        /// <param name="fieldNames">属性名称数组</param>
        /// <param name="fieldCaptions">字段标题数组</param>
        public static void ExportList<T>(IList<T> list, string[] fieldNames, string[] fieldCaptions, string title, string version, string date, string company, string dbo, string path) where T : class
        {
            DataTable table = new DataTable();

            for (int i = 0; i < fieldNames.Length; i++)
            {

                // Columns are named by the field name with the numeric prefix stripped, matching
                // the lookup WriteWorkbook makes for prefixed fields.
                table.Columns.Add(fieldNames[i].Replace(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(16066), ""), typeof (string));
            }

            //填充数据
            for (int i = 0; i < list.Count; i++)
            {
                DataRow row = table.NewRow();
                T item = list[i];
                Type type = typeof (T);
                for (int j = 0; j < fieldNames.Length; j++)
                {
                    string columnName = fieldNames[j].Replace(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(16066), "");
                    // Properties are looked up by the stripped name; a name with no matching
                    // public property leaves that cell DBNull, and a null property value is stored
                    // as DBNull too.
                    PropertyInfo property = type.GetProperty(columnName);
                    if (property != null)
                    {
                        row[columnName] = property.GetValue(item, null) ?? DBNull.Value;
                    }
                }
                table.Rows.Add(row);
            }

            ExportTable(table, fieldNames, fieldCaptions, title, version, date, company, dbo, path);
        }

        private static void AutoFitColumns(NPOI.SS.UserModel.ISheet sheet)
        {
            //自动列宽
            int maxColumn = sheet.GetRow(3).LastCellNum - 1;
            // The column count comes from caption row 3, so this must run after WriteWorkbook has
            // filled that row.
            for (int k = 0; k <= maxColumn; k++)
            {
                sheet.AutoSizeColumn(k);
            }
            //额外宽度
            for (int k = 0; k <= maxColumn; k++)
            {
                // Widths are in 1/256 of a character: each column gains 40*256/7 = 1462 units
                // after auto-sizing, capped at 255*256, the widest Excel allows.
                sheet.SetColumnWidth(k, Math.Min(255 * 256, sheet.GetColumnWidth(k) + 40 * 256 / 7));
            }
        }

    }
}
