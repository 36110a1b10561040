using System;
using System.Windows.Forms;

namespace Bean.Windows.Forms
{
    internal static class Program
    {
        /// <summary>Login to a book first (frmBookLogin); on success the main window runs.</summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (new frmBookLogin().ShowDialog() == DialogResult.OK)
                Application.Run(new frmMain());
        }
    }
}
