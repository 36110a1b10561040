using System;
using System.Drawing.Printing;
using Bean.Class.Bll;
using Bean.Class.Model;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms.PrintSystem
{
    /// <summary>报表打印设置：纸张、方向、边距（PrintSettingBll 报表设置，Printer.PrintReport 读取）</summary>
    public partial class frmReportPrintSetting : Bean.Windows.Controls.SkinMain
    {
        public frmReportPrintSetting()
        {
            InitializeComponent();
        }

        private void frmReportPrintSetting_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (PaperSize size in new PrintDocument().PrinterSettings.PaperSizes)
                {
                    if (!ctlPaperName.Properties.Items.Contains(size.PaperName))
                        ctlPaperName.Properties.Items.Add(size.PaperName);
                }
            }
            catch (InvalidPrinterException)
            {
                // 没有安装打印机：只列出常用纸张
            }
            if (ctlPaperName.Properties.Items.Count == 0)
                ctlPaperName.Properties.Items.AddRange(new object[] { "A4", "A5" });

            utPrintSetting setting = PrintSettingBll.GetReportPrintSetting();
            if (setting == null)
            {
                ctlPaperName.Text = "A4";
                ctlPaperOrient.SelectedIndex = 0;
                ctlMarginTop.EditValue = 100;
                ctlMarginBottom.EditValue = 80;
                ctlMarginLeft.EditValue = 30;
                ctlMarginRight.EditValue = 30;
            }
            else
            {
                ctlPaperName.Text = setting.paperName;
                ctlPaperOrient.SelectedIndex = setting.paperOrient;
                ctlMarginTop.EditValue = setting.topMargin;
                ctlMarginBottom.EditValue = setting.bottomMargin;
                ctlMarginLeft.EditValue = setting.leftMargin;
                ctlMarginRight.EditValue = setting.rightMargin;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ctlPaperName.Text.Trim()))
            {
                XtraMessageBox.Show("请设置打印纸名称 。");
                return;
            }
            int top, bottom, left, right;
            if (!int.TryParse(ctlMarginTop.Text, out top) || !int.TryParse(ctlMarginBottom.Text, out bottom)
                || !int.TryParse(ctlMarginLeft.Text, out left) || !int.TryParse(ctlMarginRight.Text, out right))
            {
                XtraMessageBox.Show("请设置打印边距。格式范例110，单位毫米。");
                return;
            }
            utPrintSetting setting = new utPrintSetting
            {
                printType = 1,
                paperName = ctlPaperName.Text,
                paperOrient = ctlPaperOrient.SelectedIndex,
                topMargin = top,
                bottomMargin = bottom,
                leftMargin = left,
                rightMargin = right,
                templatePaperName = "",
                dataSendType = 0
            };
            if (PrintSettingBll.UpdateReportPrintSetting(setting))
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
                return;
            }
            XtraMessageBox.Show("写入打印配置失败！");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
