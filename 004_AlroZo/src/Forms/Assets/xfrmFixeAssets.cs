using System;
using Bean.Class.Bll;
using Bean.Class.Public;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 固定资产 / 资产清单 / 减少固定资产: the asset card list. changeMode 0 adds, edits and imports cards,
    /// -1 only lists them, 1 reduces an asset (each through xfrmCreateAsset).
    /// </summary>
    public partial class xfrmFixeAssets : XtraForm
    {
        public int changeMode;

        public xfrmFixeAssets()
        {
            InitializeComponent();
        }

        private void xfrmFixeAssets_Load(object sender, EventArgs e)
        {
            int x = 10;
            foreach (var b in new[] { btnAdd, btnEdit, btnReduce, btnImport, btnRefresh })
            {
                bool shown = b == btnRefresh || (b == btnReduce ? changeMode != -1 : changeMode == 0);
                b.Visible = shown;
                if (shown) { b.Left = x; x += 78; }
            }
            LoadAssets();
            OperateLogBll.CallOperateLog("固定资产", "打开界面", changeMode == 1 ? "减少固定资产" : changeMode == -1 ? "资产清单" : "固定资产");
        }

        public void LoadAssets()
        {
            gcMain.DataSource = AssetGrid.Cards(changeMode == -1);
        }

        private long FocusedID()
        {
            object id = gvMain.GetFocusedRowCellValue("ID");
            if (id == null || id == DBNull.Value)
            {
                XtraMessageBox.Show("请选择资产卡片！");
                return 0;
            }
            return Convert.ToInt64(id);
        }

        private bool HasPower(int index, string action)
        {
            if (SavedData.UserName == "admin" || SavedData.UserPower.Split('|')[14].Substring(index, 1) != "0")
                return true;
            XtraMessageBox.Show("无\"固定资产\"-\"" + action + "\"的操作权限！");
            return false;
        }

        private void ShowCard(int mode, long id)
        {
            xfrmCreateAsset frm = new xfrmCreateAsset { changeMode = mode, ID = (int)id, isDiffOrEdit = id != 0 };
            frm.ShowDialog(this);
            LoadAssets();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (HasPower(1, "新增")) ShowCard(0, 0);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            long id = FocusedID();
            if (id != 0 && HasPower(2, "修改")) ShowCard(0, id);
        }

        private void btnReduce_Click(object sender, EventArgs e)
        {
            long id = FocusedID();
            if (id == 0 || !HasPower(3, "减少")) return;
            if (Convert.ToString(gvMain.GetFocusedRowCellValue("state")) == "已减少")
            {
                XtraMessageBox.Show("该资产已经减少！");
                return;
            }
            ShowCard(1, id);
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (!HasPower(1, "新增")) return;
            BasisSet.FrmLoadinExcel frm = new BasisSet.FrmLoadinExcel(BasisSet.LoadingType.FixedAssets);
            frm.ShowDialog(this);
            LoadAssets();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadAssets();
        }

        private void gvMain_DoubleClick(object sender, EventArgs e)
        {
            if (changeMode == 0) btnEdit_Click(sender, e);
            else if (changeMode == 1) btnReduce_Click(sender, e);
        }
    }
}
