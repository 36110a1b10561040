// Stands in for DevExpress (SplashScreenManager, WaitDialogForm): own code written from the callers.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : Component { }
}

namespace DevExpress.Utils
{
    // A small borderless box showing a caption while work runs.
    public class WaitDialogForm : Form
    {
        readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public WaitDialogForm() : this("请稍候...", "") { }

        public WaitDialogForm(string caption, string title)
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(260, 80);
            Text = title;
            Controls.Add(label);
            Caption = caption;
        }

        public string Caption { get => label.Text; set => label.Text = value; }
    }
}
