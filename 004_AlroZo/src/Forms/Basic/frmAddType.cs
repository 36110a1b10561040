using System;
using System.Windows.Forms;
using Bean.Class.Bll;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 新增、修改辅助核算类别（frmAuxiliary 的类别按钮与 frmAddCourse 的“新增辅助类别”）
    /// </summary>
    public partial class frmAddType : Bean.Windows.Controls.SkinMain
    {
        //修改时的原类别名称，新增时为空
        private readonly string oldName;

        /// <summary>最近一次保存的类别名称</summary>
        public static string TypeName { get; private set; }

        public frmAddType(string typeName)
        {
            InitializeComponent();
            this.CanMove = true;
            oldName = typeName ?? "";
            tedtTypeName.Text = oldName;
            lbTitle.Text = oldName == "" ? "新增辅助类别" : "修改辅助类别";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string name = tedtTypeName.Text.Trim();
            if (name == "")
            {
                XtraMessageBox.Show("类别名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tedtTypeName.Focus();
                return;
            }
            if (name != oldName && AuxiliaryBll.GetAuxiliaryType(name).Count > 0)
            {
                XtraMessageBox.Show("类别名称“" + name + "”已存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tedtTypeName.Focus();
                return;
            }
            if (oldName == "")
            {
                AuxiliaryBll.AddFzName(name);
                OperateLogBll.CallOperateLog(Msg.PublicMsg.Title.tAuxiliaryManage, "新增", "新增辅助核算类型成功");
            }
            else
            {
                AuxiliaryBll.UpdateFzName(name, oldName);
                OperateLogBll.CallOperateLog(Msg.PublicMsg.Title.tAuxiliaryManage, "修改", "修改辅助核算类型成功");
            }
            TypeName = name;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
