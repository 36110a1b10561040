using System.Data;

namespace Bean.Windows.Forms.ExcelExport
{
    /// <summary>Excel export of a report table (same parameters as AlroZo.Export.ExcelExporter.ExportTable).</summary>
    public static class NpoiExcel
    {
        public static void Export(DataTable dt, string[] fieldNames, string[] fieldCaptions, string title, string version,
            string date, string company, string dbo, string path)
        {
            AlroZo.Export.ExcelExporter.ExportTable(dt, fieldNames, fieldCaptions, title, version, date, company, dbo, path);
        }
    }
}

namespace Bean.Class.LedgerPrint
{
    /// <summary>Excel export of the account balance table (same parameters as AlroZo.Export.ExcelExporter.ExportTable).</summary>
    public static class ExcelAccountBalanceTable
    {
        public static void ExportToExceTable(DataTable dt, string[] fieldNames, string[] fieldCaptions, string title,
            string version, string date, string company, string dbo, string path)
        {
            AlroZo.Export.ExcelExporter.ExportTable(dt, fieldNames, fieldCaptions, title, version, date, company, dbo, path);
        }
    }
}
