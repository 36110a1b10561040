/*
 * Builds red 12px HTML anchor markup from configuration values or a fetched ad string, assigns it
 * to main-form controls, and hides one control whose text is empty.
 */
using Bean.Class.BLL;
using Bean.Class.Public;
using Bean.Windows;
using System;
using System.Windows.Forms;

namespace Bean.Windows.Forms
{
    public partial class frmMain : MyForm.MyForm
    {
        /// <summary>
        /// Links to port 91 of the host named by the SetARLoginShop setting; SetARLoginLink2
        /// differs only in the page path.
        /// </summary>
        private void SetARLoginLink()
        {
            k6gHoRuRbi.Text = "<a href=\"http://" + InstallService.ReadConfig("SetARLoginShop") + ":91/default.aspx\" style=\"font-size:12px;color:#ff0000;\">如系统提示报错，或登录界面显示为广告";
        }
        private void SetARLoginLink2()
        {
            k6gHoRuRbi.Text = "<a href=\"http://" + InstallService.ReadConfig("SetARLoginShop") + ":91/login/designLogin.aspx\" style=\"font-size:12px;color:#ff0000;\">如系统提示报错，或登录界面显示为广告";
        }

        /// <summary>
        /// Same fixed link as SetAdWordLink2; only the setting that supplies the visible text
        /// differs.
        /// </summary>
        private void SetAdWordLink()
        {
            BBJHQWTvOt.Text = "<a href=\"http://caac.gov.cn\" target=\"_bank\" style=\"font-size:12px;color:#ff0000;\">" + InstallService.ReadConfig("SetARLoginShop");
        }

        private void SetAdWordLink2()
        {
            BBJHQWTvOt.Text = "<a href=\"http://caac.gov.cn\" target=\"_bank\" style=\"font-size:12px;color:#ff0000;\">" + InstallService.ReadConfig("SetAdWordText");
        }

        private void SetRealTimeAd()
        {
            string result = "";
            // The second delegate reads result as set by the first, so it relies on QuickBegin
            // running them in that order; otherwise the suffix stays empty.
            ListHelper<AdvInfo>.QuickBegin(1, () => { result = new DLL.AD().GetRealTimeAdString(""); }, () => { BBJHQWTvOt.Text = "<a href=\"http://caac.gov.cn\" target=\"_bank\" style=\"font-size:12px;color:#ff0000;\">" + result; });
        }

        private void SetAdvImg(object sender, EventArgs e)
        {
            K6GRqvT5aX.Visible = !string.IsNullOrEmpty(K6GRqvT5aX.Text);
        }
    }
}
