using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;
using Bean.Windows.Controls;
using Bean.Windows.Forms.Common;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms.frnFixedAsset
{
    /// <summary>
    /// 计提减值准备: the impairment of the period per asset (BllFixedAsset.AddDiffValue) and its voucher
    /// (debit the card's impairment-loss course, credit its provision course).
    /// </summary>
    public partial class frmDiffValue : SkinMain
    {
        private BllVoucher bllVoucher = new BllVoucher();

        public frmDiffValue()
        {
            InitializeComponent();
        }

        private void frmDiffValue_Load(object sender, EventArgs e)
        {
            foreach (DataRow dataRow in bllVoucher.GetVoucherWord().Rows)
                cbbWord.Properties.Items.Add(dataRow["CredentContent"].ToString());
            if (cbbWord.Properties.Items.Count > 0) cbbWord.SelectedIndex = 0;
            DateTime first = DateTime.Parse(SavedData.CurPeriod.Insert(4, "-") + "-01");
            edtDate.Properties.MinValue = first;
            edtDate.Properties.MaxValue = first.AddMonths(1).AddDays(-1.0);
            edtDate.DateTime = first.AddMonths(1).AddDays(-1.0);
            DataTable dt = AssetGrid.Cards(false);
            dt.Columns.Add("money", typeof(double));
            foreach (DataRow r in dt.Rows) r["money"] = 0.0;
            gcMain.DataSource = dt;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            foreach (DataGridView grid in gcMain.Controls.OfType<DataGridView>()) grid.EndEdit();
            BindingContext[gcMain.DataSource].EndCurrentEdit();
            if (!PubFuction.AllOK(edtSummary.Text, 25, false))
            {
                PubFuction.XktcmdqmS2(edtSummary);
                return;
            }
            if (BllFixedAsset.isDiff())
            {
                XtraMessageBox.Show("本月已经计提减值准备！");
                return;
            }
            DataTable vt = new DataTable();
            vt.Columns.Add("科目代码");
            vt.Columns.Add("折旧额");
            vt.Columns.Add("累计折旧科目");
            utCourse loss = bllVoucher.GetDefaultCourse("6701"), provision = bllVoucher.GetDefaultCourse("1603"); // 资产减值损失、固定资产减值准备, where the card names none (as the card looks up 1602/6602)
            foreach (DataRow r in ((DataTable)gcMain.DataSource).Rows)
            {
                double money = r["money"] == DBNull.Value ? 0 : Convert.ToDouble(r["money"]);
                if (money == 0) continue;
                if (money > Convert.ToDouble(r["net"]))
                {
                    XtraMessageBox.Show(r["fName"] + "的减值金额不能大于净值！");
                    return;
                }
                utFixedAssets asset = BllFixedAsset.GetAssets(Convert.ToInt64(r["ID"]));
                vt.Rows.Add((string.IsNullOrEmpty(asset.fDiffMoneyCourse) ? (loss == null ? "" : loss.cNum) : asset.fDiffMoneyCourse).Split('|')[0], money,
                    string.IsNullOrEmpty(asset.fDiffCourse) ? (provision == null ? "" : provision.cNum) : asset.fDiffCourse);
            }
            if (vt.Rows.Count == 0)
            {
                XtraMessageBox.Show("请输入本期减值金额！");
                return;
            }
            foreach (DataRow r in ((DataTable)gcMain.DataSource).Rows)
                if (r["money"] != DBNull.Value && Convert.ToDouble(r["money"]) != 0)
                    BllFixedAsset.AddDiffValue(Convert.ToInt32(r["ID"]), Convert.ToDouble(r["money"]));
            int no = BllFixedAsset.AddDiffVoucher(cbbWord.Text, edtSummary.Text, edtDate.DateTime, vt);
            if (no <= 0)
            {
                BllFixedAsset.DeleteDiff(SavedData.CurPeriod);
                XtraMessageBox.Show("计提减值准备失败");
                return;
            }
            XtraMessageBox.Show("计提减值准备成功，生成" + cbbWord.Text + no + "号凭证");
            OperateLogBll.CallOperateLog("凭证", "凭证", "计提减值准备保存成功，凭证号" + cbbWord.Text + no);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
