using System;
using System.Windows.Forms;
using Bean.Windows.Controls;
using Bean.Windows.Forms.Common;

namespace Bean.Windows.Forms
{
    /// <summary>主题颜色: a click on a colour applies it to the title bars, buttons, tabs and tool bar (ChangeTheme).</summary>
    public partial class frmChangeThemeColor : SkinMain
    {
        public frmChangeThemeColor()
        {
            InitializeComponent();
        }

        private void Color_Click(object sender, EventArgs e)
        {
            ChangeTheme.ChangeThemeColor(((Control)sender).BackColor);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
