using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bean.Windows.Controls
{
    /// <summary>A small borderless "please wait" window shown while a form loads or works.</summary>
    public static class LoadingWait
    {
        private const string DefaultCaption = "数据正在加载中...";
        private static Form waitForm;
        private static Label captionLabel;

        public static void CreateWaitDialog()
        {
            Show(null);
        }

        public static void CreateWaitDialog(Point location)
        {
            Show(location);
        }

        public static void SetWaitDialogCaption(string caption)
        {
            if (waitForm == null || waitForm.IsDisposed) return;
            Run(() =>
            {
                captionLabel.Text = caption;
                waitForm.Update();
            });
        }

        public static void CloseWaitDialog()
        {
            Form form = waitForm;
            if (form == null) return;
            waitForm = null;
            if (form.IsDisposed) return;
            if (form.InvokeRequired)
                form.BeginInvoke(new Action(form.Close));
            else
                form.Close();
        }

        private static void Show(Point? location)
        {
            if (waitForm != null && !waitForm.IsDisposed)
            {
                Run(() => { captionLabel.Text = DefaultCaption; if (location.HasValue) waitForm.Location = location.Value; });
                return;
            }
            captionLabel = new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Text = DefaultCaption,
                ForeColor = Color.FromArgb(64, 64, 64)
            };
            waitForm = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                TopMost = true,
                BackColor = Color.White,
                Size = new Size(108, 108),
                StartPosition = location.HasValue ? FormStartPosition.Manual : FormStartPosition.CenterScreen,
                Padding = new Padding(4)
            };
            if (location.HasValue) waitForm.Location = location.Value;
            waitForm.Controls.Add(captionLabel);
            waitForm.Paint += (s, e) => e.Graphics.DrawRectangle(Pens.Silver, 0, 0, ((Form)s).Width - 1, ((Form)s).Height - 1);
            waitForm.Show();
            waitForm.Update();
        }

        private static void Run(Action action)
        {
            if (waitForm.InvokeRequired) waitForm.Invoke(action); else action();
        }
    }
}
