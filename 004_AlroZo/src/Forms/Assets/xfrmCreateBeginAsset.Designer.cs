// Designer part of xfrmCreateBeginAsset (期初资产卡片) for this build's fields; the InitializeComponent in
// OtherBuilds/xfrmCreateBeginAsset.OtherLayoutDesigner.cs is another layout (89 of its 90 controls declared nowhere).
using System.Drawing;
using System.Windows.Forms;
using Bean.Windows.Controls;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms
{
    partial class xfrmCreateBeginAsset
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new ToolTip(this.components);
            this.groupBox1 = new GroupBox { Text = "基本信息", Location = new Point(12, 40), Size = new Size(700, 226) };
            this.groupBox2 = new GroupBox { Text = "期初原值与折旧", Location = new Point(12, 272), Size = new Size(700, 196) };
            this.textEdit1 = new TextEdit { Name = "txtAssetCode" };
            this.txtAssetName = new TextEdit { Name = "txtAssetName" };
            this.cmbAssetType = new ComboBoxEdit { Name = "cmbAssetType" };
            this.cmbDepartment = new ComboBoxEdit { Name = "cmbDepartment" };
            this.cmbUseStatus = new ComboBoxEdit { Name = "cmbUseStatus" };
            this.cmbChangeMode = new ComboBoxEdit { Name = "cmbChangeMode" };
            this.cmbEntryMode = new ComboBoxEdit { Name = "cmbEntryMode" };
            this.cmbDepreciationMode = new ComboBoxEdit { Name = "cmbDepreciationMode" };
            this.txtSpecification = new TextEdit { Name = "txtSpecification" };
            this.txtLocation = new TextEdit { Name = "txtLocation" };
            this.txtQuantity = new TextEdit { Name = "txtQuantity" };
            this.txtOccurQuantity = new TextEdit { Name = "txtOccurQuantity" };
            this.txtRemark = new TextEdit { Name = "txtRemark" };
            this.txtSummary = new TextEdit { Name = "txtSummary" };
            this.dtEntryDate = new DateEdit { Name = "dtEntryDate" };
            this.dtStartUseDate = new DateEdit { Name = "dtStartUseDate" };
            this.txtOriginalAmount = new TextEdit { Name = "txtOriginalAmount" };
            this.txtUsePeriods = new TextEdit { Name = "txtUsePeriods" };
            this.txtBeginDepreciation = new TextEdit { Name = "txtBeginDepreciation" };
            this.textEdit2 = new TextEdit { Name = "txtUsedPeriods" };
            this.txtResidualValue = new TextEdit { Name = "txtResidualValue" };
            this.textEdit3 = new TextEdit { Name = "txtFixedCourse" };
            this.textEdit4 = new TextEdit { Name = "txtOldCourse" };
            this.textEdit5 = new TextEdit { Name = "txtMoneyCourse" };
            this.beanButtonNew1 = new BeanButtonNew();
            this.beanButtonNew2 = new BeanButtonNew();
            this.btnNext = new BeanButtonNew();
            this.SuspendLayout();

            LayOut(this.groupBox1,
                new Control[] { this.textEdit1, this.txtAssetName, this.cmbAssetType, this.cmbDepartment, this.cmbUseStatus, this.cmbChangeMode,
                    this.cmbEntryMode, this.cmbDepreciationMode, this.txtSpecification, this.txtLocation, this.txtQuantity, this.txtOccurQuantity,
                    this.txtSummary, this.txtRemark },
                new[] { "资产编码", "资产名称", "资产类别", "所属部门", "使用状态", "变动方式", "录入方式", "折旧计提方式", "规格型号", "存放地点",
                    "数量", "发生数量", "摘要", "备注" });
            LayOut(this.groupBox2,
                new Control[] { this.dtEntryDate, this.dtStartUseDate, this.txtOriginalAmount, this.txtUsePeriods, this.txtBeginDepreciation,
                    this.textEdit2, this.txtResidualValue, this.textEdit3, this.textEdit4, this.textEdit5 },
                new[] { "录入日期", "开始使用日期", "原币金额", "预计使用期间数", "期初已提折旧", "已计提期间数", "残值", "固定资产科目",
                    "累计折旧科目", "折旧费用科目" });
            foreach (ComboBoxEdit c in new[] { this.cmbAssetType, this.cmbDepartment, this.cmbUseStatus, this.cmbChangeMode, this.cmbEntryMode, this.cmbDepreciationMode })
            {
                c.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            }
            this.cmbAssetType.SelectedIndexChanged += new System.EventHandler(this.cmbAssetType_SelectedIndexChanged);
            this.toolTip1.SetToolTip(this.textEdit5, "科目编码，可带辅助核算：科目编码|辅助核算ID");

            this.beanButtonNew1.Text = "保存";
            this.beanButtonNew1.SetBounds(440, 478, 84, 28);
            this.beanButtonNew1.Click += new System.EventHandler(this.btnSave_Click);
            this.beanButtonNew2.Text = "关闭";
            this.beanButtonNew2.SetBounds(530, 478, 84, 28);
            this.beanButtonNew2.Click += new System.EventHandler(this.btnClose_Click);
            this.btnNext.Text = "下一条";
            this.btnNext.Visible = false;
            this.btnNext.SetBounds(620, 478, 84, 28);
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);

            this.ClientSize = new Size(724, 518);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.beanButtonNew1);
            this.Controls.Add(this.beanButtonNew2);
            this.Controls.Add(this.btnNext);
            this.Name = "xfrmCreateBeginAsset";
            this.Text = "期初资产卡片";
            this.lbTitle.Text = "期初资产卡片";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.xfrmCreateBeginAsset_Load);
            this.ResumeLayout(false);
        }

        // Two columns of caption + editor.
        private static void LayOut(Control parent, Control[] editors, string[] captions)
        {
            for (int i = 0; i < editors.Length; i++)
            {
                int x = 10 + (i % 2) * 345, y = 24 + (i / 2) * 30;
                parent.Controls.Add(new LabelControl { Text = captions[i], Location = new Point(x, y + 3), AutoSize = true });
                editors[i].SetBounds(x + 100, y, 230, 22);
                parent.Controls.Add(editors[i]);
            }
        }
    }
}
