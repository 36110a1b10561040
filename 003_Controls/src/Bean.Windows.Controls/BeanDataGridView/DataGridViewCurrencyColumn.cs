using System.Windows.Forms;

namespace Bean.Windows.Controls.BeanDataGridView
{
    /// <summary>Grid column for money amounts: right-aligned, two decimals with thousands separators.</summary>
    public class DataGridViewCurrencyColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewCurrencyColumn()
        {
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DefaultCellStyle.Format = "#,##0.00";
            SortMode = DataGridViewColumnSortMode.NotSortable;
        }
    }
}
