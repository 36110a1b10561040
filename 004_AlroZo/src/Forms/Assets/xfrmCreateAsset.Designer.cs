// Designer part of xfrmCreateAsset (资产卡片) for this build's fields; the InitializeComponent found in
// OtherBuilds/xfrmCreateAsset.OtherLayoutDesigner.cs is another layout (none of these controls). Laid out plainly.
using System.Drawing;
using System.Windows.Forms;
using Bean.Windows.Controls;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms
{
    partial class xfrmCreateAsset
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
            this.groupBox1 = new GroupBox { Text = "基本信息", Location = new Point(12, 40), Size = new Size(700, 250) };
            this.groupBox2 = new GroupBox { Text = "原值与折旧", Location = new Point(12, 296), Size = new Size(700, 214) };
            this.txt_Assert_Code = new TextEdit { Name = "txt_Assert_Code" };
            this.textEdit1 = new TextEdit { Name = "txtAssetName" };
            this.cb_Eocomic = new ComboBoxEdit { Name = "cb_Eocomic" };
            this.cb_Department = new ComboBoxEdit { Name = "cb_Department" };
            this.cb_UsedState = new ComboBoxEdit { Name = "cb_UsedState" };
            this.txt_ChangMode = new ComboBoxEdit { Name = "txt_ChangMode" };
            this.cb_Assert_Unit = new ComboBoxEdit { Name = "cb_Assert_Unit" };
            this.cb_Unit = new ComboBoxEdit { Name = "cb_Unit", Visible = false };
            this.txt_Fromat = new TextEdit { Name = "txt_Fromat" };
            this.txt_Brand = new TextEdit { Name = "txt_Brand" };
            this.txt_Supper = new TextEdit { Name = "txt_Supper" };
            this.txt_Save_Add = new TextEdit { Name = "txt_Save_Add" };
            this.txt_Eocomic = new TextEdit { Name = "txt_Eocomic" };
            this.txt_CustomeName = new TextEdit { Name = "txt_CustomeName" };
            this.txt_User_Rate = new TextEdit { Name = "txt_User_Rate" };
            this.txt_Purchase_Date = new DateEdit { Name = "txt_Purchase_Date" };
            this.txt_Date = new DateEdit { Name = "txt_Date" };
            this.txt_PRIME_COST = new TextEdit { Name = "txt_PRIME_COST" };
            this.txt_Use_Month = new TextEdit { Name = "txt_Use_Month" };
            this.txt_Month_Amoorti = new TextEdit { Name = "txt_Month_Amoorti" };
            this.textEdit2 = new TextEdit { Name = "txtSumOld" };
            this.textEdit3 = new TextEdit { Name = "txtNetWorth" };
            this.textEdit4 = new TextEdit { Name = "txtUsedPeriod" };
            this.textEdit5 = new TextEdit { Name = "txtFixedCourse" };
            this.textEdit6 = new TextEdit { Name = "txtOldCourse" };
            this.textEdit7 = new TextEdit { Name = "txtMoneyCourse" };
            this.beanButtonNew1 = new BeanButtonNew { IsUseTheme = true };
            this.beanButtonNew2 = new BeanButtonNew { IsUseTheme = true };
            this.btnRefersh = new BeanButtonNew { IsUseTheme = true };
            this.SuspendLayout();

            Control[] basic = { this.txt_Assert_Code, this.textEdit1, this.cb_Eocomic, this.cb_Department, this.cb_UsedState,
                this.txt_ChangMode, this.cb_Assert_Unit, this.txt_Fromat, this.txt_Brand, this.txt_Supper, this.txt_Save_Add,
                this.txt_Eocomic, this.txt_CustomeName, this.txt_User_Rate };
            string[] basicText = { "资产编码", "资产名称", "资产类别", "使用部门", "使用状况", "变动方式", "计量单位", "规格型号",
                "品牌", "供应商", "存放地点", "经济用途", "客户名称", "利用率(%)" };
            Control[] money = { this.txt_Purchase_Date, this.txt_Date, this.txt_PRIME_COST, this.txt_Use_Month, this.textEdit2,
                this.textEdit4, this.textEdit3, this.txt_Month_Amoorti, this.textEdit5, this.textEdit6, this.textEdit7 };
            string[] moneyText = { "购置日期", "开始使用日期", "原值", "预计使用月数", "累计折旧", "已计提月数", "预计净残值",
                "月折旧率(%)", "固定资产科目", "累计折旧科目", "折旧费用科目" };
            LayOut(this.groupBox1, basic, basicText);
            LayOut(this.groupBox2, money, moneyText);
            this.groupBox1.Controls.Add(this.cb_Unit);
            Control[] lookups = { this.cb_Eocomic, this.txt_ChangMode, this.cb_UsedState, this.txt_Supper };
            string[] lookupNames = { "uiAssAssetType", "uiAssChangeMode", "uiAssUseStatus", "uiAssVendor" };
            for (int i = 0; i < lookups.Length; i++)
            {
                lookups[i].Width -= 32;
                BeanButtonNew more = new BeanButtonNew { Name = lookupNames[i], IsUseTheme = true, Text = "...", Bounds = new Rectangle(lookups[i].Right + 2, lookups[i].Top, 30, 22) };
                more.Click += new System.EventHandler(this.Action_Click);
                lookups[i].Parent.Controls.Add(more);
            }
            this.txt_Month_Amoorti.Properties.ReadOnly = true;
            this.txt_PRIME_COST.EditValueChanged += new System.EventHandler(this.Amount_EditValueChanged);
            this.txt_Use_Month.EditValueChanged += new System.EventHandler(this.Amount_EditValueChanged);
            this.textEdit3.EditValueChanged += new System.EventHandler(this.Amount_EditValueChanged);
            this.cb_Eocomic.SelectedIndexChanged += new System.EventHandler(this.AssetType_SelectedIndexChanged);
            foreach (ComboBoxEdit c in new[] { this.cb_Eocomic, this.cb_Department, this.cb_UsedState, this.txt_ChangMode, this.cb_Assert_Unit })
            {
                c.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            }
            this.toolTip1.SetToolTip(this.textEdit7, "科目编码，可带辅助核算：科目编码|辅助核算ID");

            this.beanButtonNew1.Text = "保存";
            this.beanButtonNew1.SetBounds(440, 520, 84, 28);
            this.beanButtonNew1.Click += new System.EventHandler(this.btnSave_Click);
            this.beanButtonNew2.Text = "关闭";
            this.beanButtonNew2.SetBounds(530, 520, 84, 28);
            this.beanButtonNew2.Click += new System.EventHandler(this.btnClose_Click);
            this.btnRefersh.Text = "撤回";
            this.btnRefersh.Visible = false;
            this.btnRefersh.SetBounds(620, 520, 84, 28);
            this.btnRefersh.Click += new System.EventHandler(this.btnRefersh_Click);

            this.ClientSize = new Size(724, 560);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.beanButtonNew1);
            this.Controls.Add(this.beanButtonNew2);
            this.Controls.Add(this.btnRefersh);
            this.Name = "xfrmCreateAsset";
            this.Text = "资产卡片";
            this.lbTitle.Text = "资产卡片";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.xfrmCreateAsset_Load);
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
