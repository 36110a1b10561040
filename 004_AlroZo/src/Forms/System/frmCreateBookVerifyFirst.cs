using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Public;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 账套管理 for the server databases, first step: checks the user name and password of a user allowed to
    /// create books, then opens frmCreateBookVerify(point, user). On OK SavedData.BookName names the new book.
    /// </summary>
    public partial class frmCreateBookVerifyFirst : BeanMainForm
    {
        public frmCreateBookVerifyFirst(Point point)
        {
            InitializeComponent();
            Location = point;
        }

        /// <summary>Whether userName/password may create books (the admin, or the 账套 right of the user's group).</summary>
        public static bool CanCreateBook(string userName, string password)
        {
            if (!BllUsers.Login(userName, password)) return false;
            if (userName == "admin" || userName == "Administrator") return true;
            string[] power = new BllUsers().GetUserPower(userName).Split('|');
            return power.Length > 29 && power[29].Length > 1 && power[29].Substring(1, 1) != "0";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string user = txtUser.Text.Trim();
            if (!CanCreateBook(user, txtPwd.Text))
            {
                XtraMessageBox.Show("用户名或密码错误，或没有创建账套的权限！");
                return;
            }
            var before = Book.EnumBooks().Select(b => b.ID).ToList();
            DialogResult result = new frmCreateBookVerify(Location, user).ShowDialog(Owner);
            var created = Book.EnumBooks().FirstOrDefault(b => !before.Contains(b.ID));
            if (result == DialogResult.OK && created != null)
                SavedData.BookName = created.BooksName;
            DialogResult = result == DialogResult.OK ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
