using System.Data;

namespace Bean.Windows.Forms
{
    public partial class LedgerCommon
    {
        /// <summary>Writes a report table to an Excel file (title, sub-title, two header lines, then the columns).</summary>
        public static void ExportExcelFile(DataTable dt, string[] fieldNames, string[] fieldCaptions, string title, string subTitle,
            string line1, string company, string line2, string path)
        {
            AlroZo.Export.ExcelExporter.ExportTable(dt, fieldNames, fieldCaptions, title, subTitle, line1, company, line2, path);
        }
    }
}
