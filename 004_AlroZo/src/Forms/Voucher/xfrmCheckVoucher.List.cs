using System.Data;

namespace Bean.Windows.Forms
{
    public partial class xfrmCheckVoucher
    {
        /// <summary>
        /// BllVoucher.GetVoucherByTerms names the voucher ID "VID" (its "No" is the row index), the word and number "wordNum",
        /// and gives the status as its number; the grid and the handlers read "No" (voucher ID), "cWordNo", "VoucherCreater",
        /// "Maker" and "未审核"/"已审核".
        /// </summary>
        private static DataTable VoucherList(DataTable table)
        {
            if (!table.Columns.Contains("VID"))
            {
                return table;
            }
            table.Columns["No"].ColumnName = "RowIndex";
            table.Columns["VID"].ColumnName = "No";
            table.Columns["wordNum"].ColumnName = "cWordNo";
            table.Columns.Add("VoucherCreater");
            table.Columns.Add("Maker");
            foreach (DataRow row in table.Rows)
            {
                row["VoucherCreater"] = row["creater"];
                row["Maker"] = "";
                row["status"] = row["status"].ToString() == "0" ? "未审核" : "已审核";
            }
            return table;
        }
    }
}
