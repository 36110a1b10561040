using System;
using System.Linq;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Windows.Controls;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms.frmVoucher
{
    /// <summary>
    /// 保存为模板: names a voucher template (and its kind) and whether the amounts and auxiliary items are kept.
    /// On OK the template is created and xfrmCreateVoucher.ID holds its ID; the voucher form then saves the voucher
    /// as the template's voucher (status -1) and writes its ID into the template's VID.
    /// </summary>
    public partial class xfrmCreateVoucherTemplate : SkinMain
    {
        /// <summary>Whether the template keeps the auxiliary items of the lines.</summary>
        public static bool SaveAuxiliary;
        /// <summary>Whether the template keeps the debit and credit amounts.</summary>
        public static bool SaveMoney;

        private readonly BllVoucherTemplate bll = new BllVoucherTemplate();

        public xfrmCreateVoucherTemplate()
        {
            InitializeComponent();
        }

        private void xfrmCreateVoucherTemplate_Load(object sender, EventArgs e)
        {
            foreach (utVouchertplclassify kind in bll.GetVoucherTemplateKind())
                cbKind.Properties.Items.Add(kind.description);
            chkMoney.Checked = SaveMoney;
            chkAuxiliary.Checked = SaveAuxiliary;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name.Length == 0)
            {
                XtraMessageBox.Show("请输入模板名称！");
                return;
            }
            if (bll.GetVoucherTemplate().Any(t => t.description == name))
            {
                XtraMessageBox.Show("模板名称已经存在！");
                return;
            }
            long kindId = 0;
            string kindName = cbKind.Text.Trim();
            if (kindName.Length > 0)
            {
                utVouchertplclassify kind = bll.GetVoucherTemplateKind().FirstOrDefault(k => k.description == kindName);
                if (kind == null)
                {
                    kind = new utVouchertplclassify { ID = bll.GetVtemplateKindNewID(), description = kindName, ctime = DateTime.Now };
                    bll.AddNewVoucherTemplateKind(kind);
                }
                kindId = kind.ID;
            }
            SaveMoney = chkMoney.Checked;
            SaveAuxiliary = chkAuxiliary.Checked;
            long id = bll.CreateTemplate(new utVouchertpl
            {
                ID = bll.GetVtemplateNewID(), VID = 0, classify_id = kindId, description = name,
                money_tag = SaveMoney ? 1 : 0, auxiliary_tag = SaveAuxiliary ? 1 : 0, ctime = DateTime.Now
            });
            if (id < 0)
            {
                XtraMessageBox.Show("模板保存失败！");
                return;
            }
            xfrmCreateVoucher.ID = id.ToString();
            OperateLogBll.CallOperateLog("凭证", "凭证模板", "保存凭证模板：" + name);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            xfrmCreateVoucher.ID = null;
            Close();
        }
    }
}
