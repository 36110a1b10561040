/*
 * Collects a textbook's name, memo, semester, two spinner values and an edition, then creates the
 * textbook through Book.CreateBook. The load handler fills the semester and edition lists, and the
 * save handler checks the inputs in order, rejects a name that Book.EnumBooks already has, and
 * wraps the create call in a wait dialog. On success the form closes with DialogResult.OK, so a
 * caller can tell a created book from a cancelled dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Windows.Controls;
using Bean.Windows.Forms.Common;
using Bean.Class.Public;

namespace Bean.Windows.Forms
{
    public partial class frmCreateBookVerify : BeanMainForm
    {
        /// <summary>
        /// Copied into SavedData.UserName just before the create call; it stays empty when the
        /// parameterless constructor is used.
        /// </summary>
        string _UserName;
        public frmCreateBookVerify()
        {
            InitializeComponent();
            _UserName = "";
        }
        public frmCreateBookVerify(System.Drawing.Point point, string username)
        {
            InitializeComponent();
            // Takes effect because the designer sets StartPosition to Manual.
            this.Location = point;
            _UserName = username;
        }

        private void frmNew_Load(object sender, EventArgs e)
        {
            this.cboSemesterType.Properties.Items.Add("上学期");
            this.cboSemesterType.Properties.Items.Add("下学期");
            this.cboSemesterType.SelectedIndex = 0;

            this.speStartDate.Text = DateTime.Now.ToString("yyyy");
            this.speEndDate.Text = DateTime.Now.ToString("yyyy");
            
            // Only editions with a non-empty CName are listed; with none, nothing is selected and
            // saving is refused.
            List<Class.HeadModel.utCourseEdition> courseList = Book.EnumCrsEdition();
            foreach (Class.HeadModel.utCourseEdition course in courseList)
            {
                if (course.CName.Length > 0)
                {
                    this.cboEditon.Properties.Items.Add(course.CName);
                }
            }
            if (this.cboEditon.Properties.Items.Count > 0)
            {
                this.cboEditon.SelectedIndex = 0;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string bookName = this.txtBookName.Text;
            // Whitespace-only names are rejected, but the untrimmed text is what gets stored and
            // compared.
            if (bookName.Trim().Length <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请填写教材名称！");   
                this.txtBookName.Focus();
                return;
            }

            string memo = this.txtMemo.Text;
            if (memo.Trim().Length <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请填写备注！");
                this.txtMemo.Focus();
                return;
            }

            if (this.cboEditon.SelectedItem == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择教材版本！");
                this.cboEditon.Focus();
                return;
            }

            SavedData.UserName = _UserName;
            string strSemesterType = this.cboSemesterType.SelectedItem.ToString();
            string strStartDate = this.speStartDate.Text;
            string strEndDate = this.speEndDate.Text;
            // The selected display text, not a looked-up identifier, is passed as the edition
            // argument.
            string bookEditionGuid = this.cboEditon.SelectedItem.ToString();

            List<Class.HeadModel.utBooks> bookList = Book.EnumBooks();
            foreach (Class.HeadModel.utBooks book in bookList)
            {
                // string.Equals is exact and case-sensitive, so "Math" and "Math " both pass this
                // check.
                if (book.BooksName.Equals(bookName))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("已经存在相同的教材！");
                    return;
                }
            }

            bool flag = false;
            {
                // The point is the form's centre moved 54 pixels up and left, e.g. Location
                // (100,100), Width 700, Height 450 gives (396,271).
                LoadingWait.CreateWaitDialog(new System.Drawing.Point(this.Location.X+this.Width/2-54,this.Location.Y+this.Height/2-54));
                flag = Book.CreateBook(bookName, memo, "", strSemesterType, strStartDate, strEndDate, bookEditionGuid, false);
                LoadingWait.CloseWaitDialog();
            }

            if (flag)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("教材创建成功。");
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("教材创建失败。");
            }
        }

        private void txtBookName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Underscores become spaces before MemIsOk checks the text; setting Cancel keeps focus
            // in the box until the text passes.
            if (!Common.PubFuction.MemIsOk(txtBookName.Text.Replace('_', ' ')))
            {
                e.Cancel = true;
            }
        }

        private void txtMemo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!PubFuction.MemIsOk(txtMemo.Text.Replace('_', ' ')))
            {
                e.Cancel = true;
            }
        }
    }
}
