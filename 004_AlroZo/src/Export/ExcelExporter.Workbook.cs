/*
 * Writes a DataTable to an Excel file as a report: a bold title row, a date row, a row with
 * company, version and dbo values, a bordered caption row, then one row per data row. Each field
 * name picks a DataTable column and how it is formatted: prefixed names are parsed as rounded
 * numbers, DateTime values become formatted text and the rest are strings. Columns are then
 * auto-sized and the workbook is written to path.
 */
using System;
using System.Linq;
using System.Data;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using System.IO;

namespace AlroZo.Export
{
    partial class ExcelExporter
    {
        /// <summary>
        /// 用于报表导出
        /// </summary>
        private static void WriteWorkbook(DataTable dt, string[] fieldNames, string[] fieldCaptions, string title, string version, string date, string company, string dbo, string path)
        {
            // A path ending in x, e.g. report.xlsx, gets the XML-based XSSF workbook, and any
            // other, e.g. report.xls, the binary HSSF one; CreateSafeSheetName keeps titles with
            // characters Excel forbids in sheet names from failing.
            IWorkbook workbook = path.EndsWith("x", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet(WorkbookUtil.CreateSafeSheetName(title));
            NpoiCells cells = new NpoiCells(sheet);


            ICellStyle titleStyle = workbook.CreateCellStyle();//新增样式 
            titleStyle.Alignment = HorizontalAlignment.Center;//单元格内容水平居中             
            IFont titleFont = workbook.CreateFont(); titleFont.FontHeightInPoints = 20; titleStyle.SetFont(titleFont);
            titleFont.IsBold = true;//设置为粗体 

            ICellStyle headerStyle = workbook.CreateCellStyle();//新增样式 
            headerStyle.WrapText = true;//单元格内容自动换行 
            IFont boldFont = workbook.CreateFont(); boldFont.IsBold = true; headerStyle.SetFont(boldFont);//设置为粗体 
            headerStyle.BorderLeft = BorderStyle.Thin;//应用边界线 左边界 
            headerStyle.BorderTop = BorderStyle.Thin;//应用边界线 上边界 
            headerStyle.BorderRight = BorderStyle.Thin;//应用边界线 右边界 
            headerStyle.BorderBottom = BorderStyle.Thin;//应用边界线 下边界 

            ICellStyle style1 = workbook.CreateCellStyle();//新增样式 
            style1.Alignment = HorizontalAlignment.Left;
            style1.VerticalAlignment = VerticalAlignment.Center;
            style1.BorderLeft = BorderStyle.Thin;//应用边界线 左边界 
            style1.BorderTop = BorderStyle.Thin;//应用边界线 上边界 
            style1.BorderRight = BorderStyle.Thin;//应用边界线 右边界 
            style1.BorderBottom = BorderStyle.Thin;//应用边界线 下边界 

            ICellStyle style2 = workbook.CreateCellStyle();//新增样式 
            style2.Alignment = HorizontalAlignment.Right;
            style2.VerticalAlignment = VerticalAlignment.Center;
            style2.DataFormat = 4;
            style2.BorderLeft = BorderStyle.Thin;//应用边界线 左边界 
            style2.BorderTop = BorderStyle.Thin;//应用边界线 上边界 
            style2.BorderRight = BorderStyle.Thin;//应用边界线 右边界 
            style2.BorderBottom = BorderStyle.Thin;//应用边界线 下边界 

            ICellStyle ctStyle = workbook.CreateCellStyle();//新增样式 
            ctStyle.Alignment = HorizontalAlignment.Center;//单元格内容水平居中 
            ctStyle.SetFont(boldFont);
            ctStyle.VerticalAlignment = VerticalAlignment.Center;

            // Captions, not field names, set the column count, so fieldNames needs at least as
            // many entries as fieldCaptions.
            int columnLength = fieldCaptions.Length;
            int rowsLength = dt.Rows.Count;
            cells.Merge(0, 0, 1, columnLength);
            cells[0, 0].PutValue(title);
            cells[0, 0].SetStyle(titleStyle);

            cells[2, 0].PutValue(company);
            cells[2, 0].SetStyle(ctStyle);

            cells[2, 1].PutValue(version);
            cells[2, 1].SetStyle(ctStyle);

            // The dbo value and the date both go to the last column, so they line up at the right
            // edge of the table.
            cells[2, columnLength - 1].PutValue(dbo);
            cells[2, columnLength - 1].SetStyle(ctStyle);
            if (columnLength > 3)
            {
                cells.Merge(2, 2, 1, columnLength - 3);
            }

            cells[1, columnLength - 1].PutValue(date);
            cells[1, columnLength - 1].SetStyle(ctStyle);
            cells.Merge(1, 0, 1, columnLength - 1);

            // Row 3 holds the captions; AutoFitColumns later reads this row's cell count to know
            // how many columns to size.
            for (int i = 0; i < columnLength; ++i)
            {
                cells[3, i].PutValue(fieldCaptions[i]);
                cells[3, i].SetStyle(headerStyle);
            }
            // The date style is created on the first DateTime value and then shared by every date
            // cell, so a sheet with many dates adds only one style to the workbook.
            ICellStyle o = null;
            // Data rows start at row 4, below the title, date, info and caption rows.
            int rb = 4;
            for (int rowIndex = 0; rowIndex < rowsLength; ++rowIndex)
            {
                for (int cloumnIndex = 0; cloumnIndex < columnLength; ++cloumnIndex)
                {
                    // A field name with this prefix refers to the DataTable column named by the
                    // field name with the prefix removed.
                    if (fieldNames[cloumnIndex].StartsWith(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(16066)))
                    {
                        //数字格式
                        double v = 0;
                        // The value is parsed from its text and rounded to two decimals, e.g.
                        // 3.14159 becomes 3.14, and stored as a number with the right-aligned
                        // style; text that doesn't parse, such as the empty string of a DBNull, is
                        // stored as the raw value with the left-aligned style.
                        if (double.TryParse(dt.Rows[rowIndex][fieldNames[cloumnIndex].Replace(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(16066), "")].ToString(), out v))
                        {
                            v = Math.Round(v, 2);
                            cells[rowIndex + rb, cloumnIndex].PutValue(v);
                            cells[rowIndex + rb, cloumnIndex].SetStyle(style2);
                        }
                        else
                        {
                            cells[rowIndex + rb, cloumnIndex].PutValue(dt.Rows[rowIndex][fieldNames[cloumnIndex].Replace(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(16066), "")]);
                            cells[rowIndex + rb, cloumnIndex].SetStyle(style1);
                        }
                    }
                    else if (dt.Rows[rowIndex][fieldNames[cloumnIndex]] is DateTime)
                    {
                        //日期格式
                        cells[rowIndex + rb, cloumnIndex].PutValue(DateTime.Parse(dt.Rows[rowIndex][fieldNames[cloumnIndex]].ToString()).ToString(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(10422)));
                        if (o == null)
                        {
                        o = workbook.CreateCellStyle();//新增样式 
                        o.Alignment = HorizontalAlignment.Left;
                        o.VerticalAlignment = VerticalAlignment.Center;
                        o.BorderLeft = BorderStyle.Thin;//应用边界线 左边界 
                        o.BorderTop = BorderStyle.Thin;//应用边界线 上边界 
                        o.BorderRight = BorderStyle.Thin;//应用边界线 右边界 
                        o.BorderBottom = BorderStyle.Thin;//应用边界线 下边界 
                        o.DataFormat = workbook.CreateDataFormat().GetFormat(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(10422));
                        }
                        cells[rowIndex + rb, cloumnIndex].SetStyle(o);
                    }
                    else
                    {
                        // Any other value, DBNull included, is written as its ToString text with
                        // the left-aligned style.
                        cells[rowIndex + rb, cloumnIndex].PutValue(dt.Rows[rowIndex][fieldNames[cloumnIndex]].ToString());
                        cells[rowIndex + rb, cloumnIndex].SetStyle(style1);
                    }
                }
            }
            ExcelExporter.AutoFitColumns(sheet);
            // The workbook is serialized to memory first and then copied to the file;
            // FileMode.Create replaces any file already at path.
            MemoryStream stream = new MemoryStream(); workbook.Write(stream);
            byte[] buffer = stream.ToArray();
            using (FileStream f = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                f.Write(buffer, 0, buffer.Length);
                f.Flush();
                f.Close();
                stream.Close();
                stream = null;
            }

        }

    }

}
