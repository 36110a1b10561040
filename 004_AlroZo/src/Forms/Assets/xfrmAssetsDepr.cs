using System.Data;
using System.Linq;

namespace Bean.Windows.Forms
{
    /// <summary>类型折旧明细账: the depreciation figures of the current period summed by asset type.</summary>
    public partial class xfrmAssetsDepr : AssetReportBase
    {
        public xfrmAssetsDepr()
        {
            InitializeComponent();
            lblPeriod.Visible = spnEnd.Visible = false;
        }

        protected override bool UsesRange { get { return false; } }

        protected override object Query(int begin, int end)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("typeName");
            dt.Columns.Add("count", typeof(int));
            foreach (string c in new[] { "fValue", "deprYear", "sumOld", "diff", "net" })
                dt.Columns.Add(c, typeof(double));
            foreach (var g in AssetGrid.Cards(false).AsEnumerable().GroupBy(r => r.Field<string>("typeName")))
            {
                dt.Rows.Add(g.Key, g.Count(), g.Sum(r => r.Field<double>("fValue")), g.Sum(r => r.Field<double>("deprYear")),
                    g.Sum(r => r.Field<double>("sumOld")), g.Sum(r => r.Field<double>("diff")), g.Sum(r => r.Field<double>("net")));
            }
            return dt;
        }
    }
}
