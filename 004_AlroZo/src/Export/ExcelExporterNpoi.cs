// Cell access for AlroZo.Export.ExcelExporter on NPOI (the exporter used Aspose.Cells' cells[row, col].PutValue/SetStyle and Merge).
using System;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace AlroZo.Export
{
    class NpoiCells
    {
        private readonly ISheet sheet;

        public NpoiCells(ISheet sheet) { this.sheet = sheet; }

        public ICell this[int row, int column] => (sheet.GetRow(row) ?? sheet.CreateRow(row)).GetCell(column) ?? sheet.GetRow(row).CreateCell(column);

        public void Merge(int firstRow, int firstColumn, int rows, int columns)
        {
            if (rows * columns > 1) sheet.AddMergedRegion(new CellRangeAddress(firstRow, firstRow + rows - 1, firstColumn, firstColumn + columns - 1));
        }
    }

    static class NpoiCellExtensions
    {
        public static void PutValue(this ICell cell, object value)
        {
            if (value is double d) cell.SetCellValue(d); else cell.SetCellValue(Convert.ToString(value));
        }

        public static void SetStyle(this ICell cell, ICellStyle style) => cell.CellStyle = style;
    }
}
