using System.Data;
using Bean.Class.Bll;
using Bean.Class.Model;

namespace Bean.Windows.Forms
{
    /// <summary>变动方式 list the asset card opens (增加 and 减少 modes): choose one, or add and edit through xfrmCreateFixedCgMode.</summary>
    public partial class xfrmFixedChangeMode : ListDialogBase
    {
        public xfrmFixedChangeMode()
        {
            InitializeComponent();
        }

        protected override object LoadRows()
        {
            DataTable dt = AssetGrid.ToTable(BllFixedAsset.GetFixedChangeMode(0));
            DataTable down = AssetGrid.ToTable(BllFixedAsset.GetFixedChangeMode(1));
            dt.Merge(down);
            dt.Columns.Add("kind");
            foreach (DataRow r in dt.Rows)
                r["kind"] = r["fID"].ToString() == "1" ? "减少" : "增加";
            return dt;
        }

        protected override bool AddRow()
        {
            using (xfrmCreateFixedCgMode frm = new xfrmCreateFixedCgMode())
            {
                object kind = gvMain.GetFocusedRowCellValue("fID");
                frm.changeMode.fID = kind == null ? 0 : System.Convert.ToInt32(kind);
                frm.ShowDialog(this);
            }
            return true;
        }

        protected override bool EditRow(long id)
        {
            using (xfrmCreateFixedCgMode frm = new xfrmCreateFixedCgMode())
            {
                foreach (utChangeMode m in BllFixedAsset.GetChangeMode(id))
                    frm.changeMode = m;
                frm.ShowDialog(this);
            }
            return true;
        }
    }
}
