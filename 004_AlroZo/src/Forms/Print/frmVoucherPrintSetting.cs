/*
 * Shows the stored voucher print setting, lets the user edit it, and writes it back through
 * PrintSettingBll when OK is pressed. The print type radio decides which editors are live: index 1
 * opens paper name, orientation and margins, and index 0 opens the template paper list and
 * data-set choice. CalActiveControl toggles these editors and also runs the paper-name or template
 * handler, so each mode change overwrites margins with that handler's presets. Load therefore
 * applies stored margins last, after the calls that trigger presets.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Bean.Class.Bll;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms.PrintSystem
{
    public partial class frmVoucherPrintSetting : Bean.Windows.Controls.SkinMain
    {
        public frmVoucherPrintSetting()
        {
            InitializeComponent();


        }
        //装载设置数据
        private void frmVoucherPrintSetting_Load(object sender, EventArgs e)
        {
            Bean.Windows.Controls.LoadingWait.CreateWaitDialog();
            Bean.Windows.Controls.LoadingWait.SetWaitDialogCaption("正在加载...");

            Class.Model.utPrintSetting printSetting = PrintSettingBll.GetVoucherPrintSetting();
            // Runs before any values are set, so the presets it writes are replaced by the
            // assignments below.
            this.CalActiveControl();
            if (printSetting == null)
            {
                // With no stored setting, LoadTemplatePaperList("") selects the first template
                // after the margins are zeroed. If that selection raises the template handler, top
                // and left become 57 and 8, while bottom and right stay 0.
                this.ctlPrintType.SelectedIndex = 0;
                this.LoadTemplateDefPaper("");

                this.ctlPaperOrient.SelectedIndex = 0;
                this.ctlMarginTop.EditValue = 0;
                this.ctlMarginBottom.EditValue = 0;
                this.ctlMarginLeft.EditValue = 0;
                this.ctlMarginRight.EditValue = 0;
                this.LoadTemplatePaperList("");
                this.ctlDataSendType.SelectedIndex = 0;
            }
            else
            {
                // The paper name is set before the print type, so a preset triggered by the type
                // change matches the stored paper. The stored margins are assigned last and
                // replace that preset.
                this.ctlPaperName.Text = printSetting.paperName;
                this.ctlPrintType.SelectedIndex = printSetting.printType;
                this.LoadTemplateDefPaper(printSetting.paperName);
                this.LoadTemplatePaperList(printSetting.templatePaperName);
                this.ctlDataSendType.SelectedIndex = printSetting.dataSendType;
                this.ctlPaperOrient.SelectedIndex = printSetting.paperOrient;
                this.ctlMarginTop.EditValue = printSetting.topMargin;
                this.ctlMarginBottom.EditValue = printSetting.bottomMargin;
                this.ctlMarginLeft.EditValue = printSetting.leftMargin;
                this.ctlMarginRight.EditValue = printSetting.rightMargin;
            }

            Bean.Windows.Controls.LoadingWait.CloseWaitDialog();
        }
        //计算可用控件
        private void CalActiveControl()
        {
            this.ctlPaperName.Enabled = (this.ctlPrintType.SelectedIndex == 1);
            this.ctlPaperOrient.Enabled = (this.ctlPrintType.SelectedIndex == 1);
            this.ctlMarginTop.Enabled = (this.ctlPrintType.SelectedIndex == 1);
            this.ctlMarginBottom.Enabled = (this.ctlPrintType.SelectedIndex == 1);
            this.ctlMarginLeft.Enabled = (this.ctlPrintType.SelectedIndex == 1);
            this.ctlMarginRight.Enabled = (this.ctlPrintType.SelectedIndex == 1);

            this.ctlTemplatePaperSize.Enabled = (this.ctlPrintType.SelectedIndex == 0);
            this.ctlDataSendType.Enabled = (this.ctlPrintType.SelectedIndex == 0);

            // Top and left stay enabled in both modes, replacing the two assignments above.
            this.ctlMarginTop.Enabled = true;
            this.ctlMarginLeft.Enabled = true;

            if (this.ctlPrintType.SelectedIndex != 1)
            {
                this.ctlTemplatePaperSize_SelectedIndexChanged(null, null);
            }
            else
            {
                this.ctlPaperName_SelectedIndexChanged(null, null);
            }
        }
        //装载可用纸张大小
        private void LoadTemplatePaperList(string paperSize)
        {
            this.ctlTemplatePaperSize.Properties.Items.Add("AG_RQ450");
            this.ctlTemplatePaperSize.Properties.Items.Add("AG_RQ850");
            if (paperSize.Length > 0)
            {
                this.ctlTemplatePaperSize.Text = paperSize;
            }
            else
            {
                this.ctlTemplatePaperSize.SelectedIndex = 0;
            }
        }

        private void LoadTemplateDefPaper(string templatePaperSize)
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only blank fields are rejected here. Each margin is then read with Convert.ToInt32,
            // so its text must parse as a whole number.
            if (string.IsNullOrEmpty(this.ctlPaperName.Text.Trim()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请设置打印纸名称 。");
                return;
            }
            if (string.IsNullOrEmpty(this.ctlMarginTop.Text.Trim()) ||
                string.IsNullOrEmpty(this.ctlMarginBottom.Text.Trim()) ||
                string.IsNullOrEmpty(this.ctlMarginLeft.Text.Trim()) ||
                string.IsNullOrEmpty(this.ctlMarginRight.Text.Trim()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请设置打印边距。格式范例110，单位毫米。");
                return;
            }

            // Every field is saved whatever the mode, including editors that are disabled.
            Class.Model.utPrintSetting printSetting = new Class.Model.utPrintSetting();
            printSetting.printType = this.ctlPrintType.SelectedIndex;


            printSetting.paperName = this.ctlPaperName.Text;
            printSetting.paperOrient = this.ctlPaperOrient.SelectedIndex;
            printSetting.topMargin = Convert.ToInt32(this.ctlMarginTop.Text);
            printSetting.bottomMargin = Convert.ToInt32(this.ctlMarginBottom.Text);
            printSetting.leftMargin = Convert.ToInt32(this.ctlMarginLeft.Text);
            printSetting.rightMargin = Convert.ToInt32(this.ctlMarginRight.Text);

            printSetting.templatePaperName = this.ctlTemplatePaperSize.Text;
            printSetting.dataSendType = this.ctlDataSendType.SelectedIndex;


            // The form closes only on a successful write. On failure it stays open with its
            // values, so the user can retry.
            if (PrintSettingBll.UpdateVoucherPrintSetting(printSetting))
            {
                this.Close();
                return;
            }

         
            DevExpress.XtraEditors.XtraMessageBox.Show("写入打印配置失败！");
        }
        //设置模式
        private void ctlPrintType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CalActiveControl();
        }
        //退出
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //设定数据 A4或A5
        private void ctlPaperName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ctlPaperName.Text == "A4")
            {
                this.ctlMarginTop.EditValue = 60;
                this.ctlMarginBottom.EditValue = 80;
                this.ctlMarginLeft.EditValue = 40;
                this.ctlMarginRight.EditValue = 10;
                this.ctlPaperOrient.SelectedIndex = 0;
                return;
            }
            if (this.ctlPaperName.Text == "A5")
            {
                this.ctlMarginTop.EditValue = 80;
                this.ctlMarginBottom.EditValue = 100;
                this.ctlMarginLeft.EditValue = 80;
                this.ctlMarginRight.EditValue = 20;
                this.ctlPaperOrient.SelectedIndex = 1;
                return;
            }
        }


        //设定边框数据
        private void ctlTemplatePaperSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ctlTemplatePaperSize.Text.Equals("AG_RQ450"))
            {
                this.ctlMarginTop.Text = "57";
                this.ctlMarginLeft.Text = "8";
                return;
            }

            this.ctlMarginTop.Text = "18";
            this.ctlMarginLeft.Text = "17";
        }

        private void ctlMarginTop_Validating(object sender, CancelEventArgs e)
        {
            // Setting Cancel keeps focus in the editor until NumOK accepts its text. The other
            // three margin editors use the same check.
            if (!Common.PubFuction.NumOK(this.ctlMarginTop.Text, 3, true, 0, 999))
            {
                e.Cancel = true;
            }
        }

        private void ctlMarginLeft_Validating(object sender, CancelEventArgs e)
        {
            if (!Common.PubFuction.NumOK(this.ctlMarginLeft.Text, 3, true, 0, 999))
            {
                e.Cancel = true;
            }
        }

        private void ctlMarginRight_Validating(object sender, CancelEventArgs e)
        {
            if (!Common.PubFuction.NumOK(this.ctlMarginRight.Text, 3, true, 0, 999))
            {
                e.Cancel = true;
            }
        }

        private void ctlMarginBottom_Validating(object sender, CancelEventArgs e)
        {
            if (!Common.PubFuction.NumOK(this.ctlMarginBottom.Text, 3, true, 0, 999))
            {
                e.Cancel = true;
            }
        }


    }
}
