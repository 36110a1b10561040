using System;
using System.Windows.Forms;
using Bean.Class.Bll;

namespace Bean.Windows.Forms
{
    /// <summary>选择一个辅助核算项目（辅助往来余额表的条件设置）：确定返回其编码，清除返回 DialogResult.Yes</summary>
    public partial class frmAuxiliaySelect : Bean.Windows.Controls.SkinMain
    {
        private readonly int auxiliaryTypeId;

        public string SelectAuxiliayID { get; private set; }

        public frmAuxiliaySelect(int typeId)
        {
            auxiliaryTypeId = typeId;
            InitializeComponent();
        }

        private void frmAuxiliaySelect_Load(object sender, EventArgs e)
        {
            gcAuxiliary.DataSource = AuxiliaryBll.GetAuxiliaryByFid(auxiliaryTypeId.ToString());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (gvAuxiliary.FocusedRowHandle < 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择辅助项");
                return;
            }
            SelectAuxiliayID = Convert.ToString(gvAuxiliary.GetRowCellValue(gvAuxiliary.FocusedRowHandle, "code"));
            DialogResult = DialogResult.OK;
        }

        private void gvAuxiliary_DoubleClick(object sender, EventArgs e)
        {
            btnOK_Click(sender, e);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            SelectAuxiliayID = "";
            DialogResult = DialogResult.Yes;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
