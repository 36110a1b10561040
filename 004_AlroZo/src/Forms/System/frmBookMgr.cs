using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.HeadModel;
using Bean.Class.Public;
using Bean.Windows.Controls;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 账簿设置: the current book's name and company, backup to and restore from a .bbr file with a zip
    /// password (frmZipPassword), and deleting another book.
    /// </summary>
    public partial class frmBookMgr : SkinMain
    {
        private readonly frmMain mainForm;

        public frmBookMgr(frmMain main)
        {
            InitializeComponent();
            mainForm = main;
        }

        private void frmBookMgr_Load(object sender, EventArgs e)
        {
            txtBookName.Text = SavedData.BookName;
            txtCompany.Text = SavedData.CompanyName;
            LoadBooks();
        }

        private void LoadBooks()
        {
            cbBooks.Properties.Items.Clear();
            foreach (utBooks book in Book.EnumBooks().Where(b => b.ID != SavedData.BookId))
                cbBooks.Properties.Items.Add(book.BooksName);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = txtBookName.Text.Trim();
            if (name.Length == 0)
            {
                XtraMessageBox.Show("请输入账套名称！");
                return;
            }
            if (Book.EnumBooks().Any(b => b.BooksName == name && b.ID != SavedData.BookId))
            {
                XtraMessageBox.Show("已经存在相同的账套名称！");
                return;
            }
            if (!Book.UpdateBookSetting(SavedData.BookId, txtCompany.Text.Trim(), name))
            {
                XtraMessageBox.Show("保存失败！");
                return;
            }
            SavedData.BookName = name;
            SavedData.CompanyName = txtCompany.Text.Trim();
            if (mainForm != null) mainForm.UpdateCurBookName(name);
            OperateLogBll.CallOperateLog("账簿设置", "修改", "修改账套名称：" + name);
            XtraMessageBox.Show("保存成功！");
        }

        /// <summary>Backs the current book up to fileName, zipped with password.</summary>
        public bool Backup(string fileName, string password)
        {
            bool ok = Book.BackupToBbr(fileName, password);
            OperateLogBll.CallOperateLog("账簿设置", "备份", (ok ? "备份成功：" : "备份失败：") + fileName);
            return ok;
        }

        /// <summary>Restores a .bbr backup as a new book named bookName; false when the password is wrong.</summary>
        public bool Recover(string fileName, string password, string bookName)
        {
            bool ok = Book.RecoverFromBbr(fileName, password, bookName) == 0;
            OperateLogBll.CallOperateLog("账簿设置", "恢复", (ok ? "恢复成功：" : "恢复失败：") + bookName);
            return ok;
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog { Filter = "账套备份文件(*.bbr)|*.bbr", FileName = SavedData.BookName + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".bbr" };
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            frmZipPassword pwd = new frmZipPassword("设置备份密码");
            if (pwd.ShowDialog(this) != DialogResult.OK) return;
            LoadingWait.CreateWaitDialog();
            bool ok = Backup(dlg.FileName, pwd.Password);
            LoadingWait.CloseWaitDialog();
            XtraMessageBox.Show(ok ? "备份成功！" : "备份失败！");
        }

        private void btnRecover_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog { Filter = "账套备份文件(*.bbr)|*.bbr" };
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            frmZipPassword pwd = new frmZipPassword("输入备份密码");
            if (pwd.ShowDialog(this) != DialogResult.OK) return;
            frmRcyBookName name = new frmRcyBookName();
            if (name.ShowDialog(this) != DialogResult.OK) return;
            if (Book.EnumBooks().Any(b => b.BooksName == name.BookName))
            {
                XtraMessageBox.Show("已经存在相同的账套名称！");
                return;
            }
            LoadingWait.CreateWaitDialog();
            bool ok = Recover(dlg.FileName, pwd.Password, name.BookName);
            LoadingWait.CloseWaitDialog();
            XtraMessageBox.Show(ok ? "恢复成功！" : "恢复失败，请检查备份密码！");
            LoadBooks();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            utBooks book = Book.EnumBooks().FirstOrDefault(b => b.BooksName == cbBooks.Text && b.ID != SavedData.BookId);
            if (book == null)
            {
                XtraMessageBox.Show("请选择要删除的账套（不能删除当前账套）！");
                return;
            }
            if (XtraMessageBox.Show("确定删除账套“" + book.BooksName + "”？删除后不能恢复。", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            bool ok = Book.DelectBook(book.ID);
            OperateLogBll.CallOperateLog("账簿设置", "删除", (ok ? "删除账套成功：" : "删除账套失败：") + book.BooksName);
            XtraMessageBox.Show(ok ? "删除成功！" : "删除失败！");
            cbBooks.Text = "";
            LoadBooks();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
