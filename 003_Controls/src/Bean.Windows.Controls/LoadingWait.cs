using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bean.Windows.Controls
{
    /// <summary>A small borderless "please wait" window shown while a form loads or works. It covers work done on the UI
    /// thread: it goes when CloseWaitDialog is called, and at the latest when that thread's message loop is idle again, so an
    /// exception that skips the caller's CloseWaitDialog does not leave it on screen.</summary>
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
                form.BeginInvoke(new Action(() => Discard(form)));
            else
                Discard(form);
        }

        /// <summary>Hides and disposes the window: Mono ignores Close on a disabled form, and a window shown before a modal
        /// dialog (the login window, for one) is disabled while that dialog runs.</summary>
        private static void Discard(Form form)
        {
            Application.Idle -= OnIdle;
            if (form.IsDisposed) return;
            form.Hide();
            form.Dispose();
        }

        /// <summary>The UI thread waits for messages again: the work the window covered has ended, or stopped at an exception.</summary>
        private static void OnIdle(object sender, EventArgs e)
        {
            Form form = waitForm;
            if (form != null && !form.IsDisposed && form.InvokeRequired) return; // another thread's loop
            CloseWaitDialog();
            Application.Idle -= OnIdle;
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
            Application.Idle -= OnIdle;
            Application.Idle += OnIdle;
        }

        private static void Run(Action action)
        {
            if (waitForm.InvokeRequired) waitForm.Invoke(action); else action();
        }
    }
}
