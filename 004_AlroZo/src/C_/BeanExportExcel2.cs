using System;
using System.Linq;
using System.Data;
using Aspose.Cells;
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
            Workbook workbook = new Workbook();
            Worksheet sheet = workbook.Worksheets[0];
            Cells cells = sheet.Cells;
            sheet.Name = title;


            Style titleStyle = workbook.Styles[workbook.Styles.Add()];//新增样式 
            titleStyle.HorizontalAlignment = TextAlignmentType.Center;//单元格内容水平居中             
            titleStyle.Font.Size = 20;
            titleStyle.Font.IsBold = true;//设置为粗体 

            Style headerStyle = workbook.Styles[workbook.Styles.Add()];//新增样式 
            headerStyle.IsTextWrapped = true;//单元格内容自动换行 
            headerStyle.Font.IsBold = true;//设置为粗体 
            headerStyle.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;//应用边界线 左边界 
            headerStyle.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;//应用边界线 上边界 
            headerStyle.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;//应用边界线 右边界 
            headerStyle.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;//应用边界线 下边界 

            Style style1 = workbook.Styles[workbook.Styles.Add()];//新增样式 
            style1.HorizontalAlignment = TextAlignmentType.Left;
            style1.VerticalAlignment = TextAlignmentType.Left;
            style1.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;//应用边界线 左边界 
            style1.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;//应用边界线 上边界 
            style1.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;//应用边界线 右边界 
            style1.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;//应用边界线 下边界 

            Style style2 = workbook.Styles[workbook.Styles.Add()];//新增样式 
            style2.HorizontalAlignment = TextAlignmentType.Right;
            style2.VerticalAlignment = TextAlignmentType.Right;
            style2.Number = 4;
            style2.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;//应用边界线 左边界 
            style2.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;//应用边界线 上边界 
            style2.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;//应用边界线 右边界 
            style2.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;//应用边界线 下边界 

            Style ctStyle = workbook.Styles[workbook.Styles.Add()];//新增样式 
            ctStyle.HorizontalAlignment = TextAlignmentType.Center;//单元格内容水平居中 
            ctStyle.Font.IsBold = true;
            ctStyle.VerticalAlignment = TextAlignmentType.Right;

            int columnLength = fieldCaptions.Length;
            int rowsLength = dt.Rows.Count;
            cells.Merge(0, 0, 1, columnLength);
            cells[0, 0].PutValue(title);
            cells[0, 0].SetStyle(titleStyle);

            cells[2, 0].PutValue(company);
            cells[2, 0].SetStyle(ctStyle);

            cells[2, 1].PutValue(version);
            cells[2, 1].SetStyle(ctStyle);

            cells[2, columnLength - 1].PutValue(dbo);
            cells[2, columnLength - 1].SetStyle(ctStyle);
            if (columnLength > 3)
            {
                cells.Merge(2, 2, 1, columnLength - 3);
            }

            cells[1, columnLength - 1].PutValue(date);
            cells[1, columnLength - 1].SetStyle(ctStyle);
            cells.Merge(1, 0, 1, columnLength - 1);

            for (int i = 0; i < columnLength; ++i)
            {
                cells[3, i].PutValue(fieldCaptions[i]);
                cells[3, i].SetStyle(headerStyle);
            }
            int rb = 4;
            for (int rowIndex = 0; rowIndex < rowsLength; ++rowIndex)
            {
                for (int cloumnIndex = 0; cloumnIndex < columnLength; ++cloumnIndex)
                {
                    if (fieldNames[cloumnIndex].StartsWith(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(16066)))
                    {
                        //数字格式
                        double v = 0;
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
                        Style o = workbook.Styles[workbook.Styles.Add()];//新增样式 
                        o.HorizontalAlignment = TextAlignmentType.Left;
                        o.VerticalAlignment = TextAlignmentType.Left;
                        o.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;//应用边界线 左边界 
                        o.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;//应用边界线 上边界 
                        o.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;//应用边界线 右边界 
                        o.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;//应用边界线 下边界 
                        o.Custom = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(10422);
                        cells[rowIndex + rb, cloumnIndex].SetStyle(o);
                    }
                    else
                    {
                        cells[rowIndex + rb, cloumnIndex].PutValue(dt.Rows[rowIndex][fieldNames[cloumnIndex]].ToString());
                        cells[rowIndex + rb, cloumnIndex].SetStyle(style1);
                    }
                }
            }
            ExcelExporter.AutoFitColumns(sheet);
            MemoryStream stream = workbook.SaveToStream();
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
