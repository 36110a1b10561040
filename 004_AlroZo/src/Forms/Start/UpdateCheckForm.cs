using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Bean.Windows.Controls;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 版本更新提示：显示 BeanCountService.GetNewVersionInfo 返回的新版本（frmMain.CheckUpdate 打开）。
    /// </summary>
    public class UpdateCheckForm : SkinMain
    {
        private readonly DataGridView gridVersions;
        private readonly BeanButtonNew btnOk;

        public string Guid { get; }

        public UpdateCheckForm(string guid, string appName, DataTable versions)
        {
            Guid = guid;
            lbTitle.Text = "版本更新";
            lbTitle.Width = 300;
            Size = new Size(460, 300);
            Label lblInfo = new Label
            {
                AutoSize = false,
                Location = new Point(16, 46),
                Size = new Size(420, 24),
                Text = (string.IsNullOrEmpty(appName) ? "" : appName + " ") + "发现新版本："
            };
            gridVersions = new DataGridView
            {
                Location = new Point(16, 74),
                Size = new Size(426, 150),
                ReadOnly = true,
                AllowUserToAddRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                DataSource = versions
            };
            btnOk = new BeanButtonNew { Text = "确 定", Location = new Point(352, 240), Size = new Size(90, 32), DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { lblInfo, gridVersions, btnOk });
            AcceptButton = btnOk;
        }
    }
}
