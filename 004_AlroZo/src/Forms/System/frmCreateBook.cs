/*
 * A dialog that collects the settings for a new account book, checks them, and asks
 * Book.CreateBook to create it. Load may first check the user's rights and close the form;
 * otherwise it fills the two combo boxes and sets the spin editors to the current year and month.
 * Clicking OK, or pressing Enter in either text box, checks the input, rejects a name that already
 * exists, and creates the book while a wait dialog is shown. On success the form returns
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Bean.Windows.Forms.Common;
using Bean.Windows.Controls;
using Bean.Class.Bll;
using Bean.Class.Public;

namespace Bean.Windows.Forms
{
    public class frmCreateBook : BeanMainForm
    {
        public frmCreateBook()
        {
            InitializeComponent();
            //是否检查新建账套用户权限
            IsCheckUserPower = true;

            // This must come after InitializeComponent, which sets StartPosition to Manual;
            // without it the form would open at its default location.
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        //原来默认使用这种方式构造,可能造成form显示的不居中,是因为运行时控件已经生成,控件的位置计算不对
        public frmCreateBook(Point point)
        {
            InitializeComponent();
            IsCheckUserPower = true;
            // Centres the form on the given point. For a form 700 wide and 450 high, a point of
            // (800, 600) gives (450, 375).
            Point tmppoint = new Point(point.X - this.Width / 2, point.Y - this.Height / 2);
            this.Location = tmppoint;
        }

        /// <summary>
        /// 新建账套
        /// 从财务指标分析页面"基本信息维护"按钮进入
        /// </summary>
        /// <param name="point">位置</param>
        /// <param name="Username">用户帐户</param>
        public frmCreateBook(Point point, string Username)
        {
            InitializeComponent();

            Point tmppoint = point;
            this.Location = tmppoint;
            // Writes the shared SavedData.UserName, which other code reads. The permission check
            // in Load also reads it, but that check is skipped here.
            SavedData.UserName = Username;

            //不检查新建账套用户权限
            this.IsCheckUserPower = false;
        }

        private void frmCreateBook_Load(object sender, EventArgs e)
        {
            //判断用户权限
            if (IsCheckUserPower && SavedData.UserName != "Administrator")
            {
                // Administrator never reaches this check. Any other user is refused when the
                // second character of the '|'-separated field at index 29 is "0".
                if (SavedData.UserPower.Split('|')[29].Substring(1, 1) == "0")
                {
                    XtraMessageBox.Show("对不起，你没有创建账套的权限，请与系统管理员联系！");
                    this.Close();
                    return;
                }
            }
            //日期默认为当前系统日期
            cboBookType.Properties.Items.Add("1-实账");
            cboBookType.Properties.Items.Add("2-临时账");
            cboBookType.SelectedIndex = 0;

            spUseDateYear.Text = DateTime.Now.ToString("yyyy");
            spUseDateMonth.Text = DateTime.Now.ToString("MM");

            //加载会计科目版别
            List<Bean.Class.HeadModel.utCourseEdition> list = Book.EnumCrsEdition();
            foreach (Bean.Class.HeadModel.utCourseEdition model in list)
            {
                // Editions with an empty name are skipped. If none remain, nothing is selected,
                // and btnOK_Click stops at its null check on the edition box.
                if (model.CName.Length > 0)
                {
                    cboCourseEdition.Properties.Items.Add(model.CName);
                }
            }
            if (cboCourseEdition.Properties.Items.Count > 0)
            {
                cboCourseEdition.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// The field initializer runs before each constructor body, so the user-name constructor's
        /// assignment of false wins.
        /// </summary>
        public bool IsCheckUserPower = true;

        /// <summary>
        /// 新建账套
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The short name is checked before the books name, so if both fail, the short-name box
            // is the one selected.
            if (!PubFuction.AllOK(txtShortName.Text, 30, false))
            {
                PubFuction.SelectMe(txtShortName);
                return;
            }
            if (!PubFuction.AllOK(txtBooksName.Text, 30, false))
            {
                PubFuction.SelectMe(txtBooksName);
                return;
            }
            string BooksName = txtBooksName.Text; //账套名称
            // Text that is only whitespace is rejected, but the untrimmed text is what gets passed
            // on.
            if (BooksName.Trim().Length <= 0)
            {
                XtraMessageBox.Show("账套名称不能为空，请填写");
                txtBooksName.Focus();
                return;
            }
            string ShortName = txtShortName.Text; //简称
            if (ShortName.Trim().Length <= 0)
            {
                XtraMessageBox.Show("简称不能为空，请填写");
                txtShortName.Focus();
                return;
            }

            // Load always selects index 0, and the text editor is disabled. The whole item, prefix
            // included, is passed on, for example "1-实账".
            string BooksType = cboBookType.SelectedItem.ToString(); //账套类型
            string SetupYear = spUseDateYear.Text; //使用年度
            string SetupMonth = spUseDateMonth.Text; //使用月度
            if (cboCourseEdition.SelectedItem == null)
            {
                XtraMessageBox.Show("会计科目版别不能为空，请选择");
                cboCourseEdition.Focus();
                return;
            }
            string SubjCardVer = cboCourseEdition.SelectedItem.ToString(); //会计科目版别

            //新建账套使用的视图
            List<Bean.Class.HeadModel.utBooks> list = Book.EnumBooks();
            foreach (Bean.Class.HeadModel.utBooks model in list)
            {
                // string.Equals is an exact ordinal comparison. "Books" and "Books " count as
                // different names.
                if (model.BooksName.Equals(BooksName))
                {
                    XtraMessageBox.Show("账套名称不能重复,请重新输入.");
                    return;
                }
            }

            Point location = this.Location;
            // Puts the wait dialog's top-left corner 54 pixels up and left of the form's centre. A
            // 700×450 form at (100, 100) gives (396, 271).
            LoadingWait.CreateWaitDialog(new Point(location.X + this.Width / 2 - 54, this.Location.Y + this.Height / 2 - 54));
            bool created = Book.CreateBook(BooksName, ShortName, "", BooksType, SetupYear, SetupMonth, SubjCardVer, false);
            LoadingWait.CloseWaitDialog();
            if (created)
            {
                XtraMessageBox.Show("新建账套成功。");
                // Returning OK tells the caller that a book was created.
                this.DialogResult = DialogResult.OK;
                this.Close(); //返回上一级form,重新刷新账套管理页
            }
            else
            {
                XtraMessageBox.Show("取建账套信息失败。");
            }
        }

        private void txtBooksName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in either text box runs the same checks and creation as the OK button.
                btnOK_Click(sender, e);
            }
        }

        private void txtShortName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnOK_Click(sender, e);
            }
        }

        private void frmCreateBook_Shown(object sender, EventArgs e)
        {
            // Focus is set on Shown rather than Load because the control has to be visible to take
            // focus.
            txtBooksName.Focus();
        }

        private void txtBooksName_EditValueChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体的初始化Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtBooksName = new DevExpress.XtraEditors.TextEdit();
            this.cboBookType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboCourseEdition = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnOK = new BeanButtonNew();
            this.spUseDateYear = new DevExpress.XtraEditors.SpinEdit();
            this.spUseDateMonth = new DevExpress.XtraEditors.SpinEdit();
            this.txtShortName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBooksName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBookType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCourseEdition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spUseDateYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spUseDateMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Visible = false;
            // 
            // txtBooksName
            // 
            this.txtBooksName.Location = new System.Drawing.Point(278, 171);
            this.txtBooksName.Margin = new System.Windows.Forms.Padding(2);
            this.txtBooksName.Name = "txtBooksName";
            this.txtBooksName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBooksName.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtBooksName.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.txtBooksName.Properties.Appearance.Options.UseBackColor = true;
            this.txtBooksName.Properties.Appearance.Options.UseFont = true;
            this.txtBooksName.Properties.Appearance.Options.UseForeColor = true;
            this.txtBooksName.Properties.AutoHeight = false;
            this.txtBooksName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtBooksName.Size = new System.Drawing.Size(230, 32);
            this.txtBooksName.TabIndex = 0;
            this.txtBooksName.EditValueChanged += new System.EventHandler(this.txtBooksName_EditValueChanged);
            this.txtBooksName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBooksName_KeyDown);
            // 
            // cboBookType
            // 
            this.cboBookType.Location = new System.Drawing.Point(276, 251);
            this.cboBookType.Margin = new System.Windows.Forms.Padding(2);
            this.cboBookType.Name = "cboBookType";
            this.cboBookType.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cboBookType.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.cboBookType.Properties.Appearance.Options.UseFont = true;
            this.cboBookType.Properties.Appearance.Options.UseForeColor = true;
            this.cboBookType.Properties.AutoHeight = false;
            this.cboBookType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cboBookType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBookType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboBookType.Size = new System.Drawing.Size(230, 32);
            this.cboBookType.TabIndex = 2;
            // 
            // cboCourseEdition
            // 
            this.cboCourseEdition.Location = new System.Drawing.Point(276, 290);
            this.cboCourseEdition.Margin = new System.Windows.Forms.Padding(2);
            this.cboCourseEdition.Name = "cboCourseEdition";
            this.cboCourseEdition.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cboCourseEdition.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.cboCourseEdition.Properties.Appearance.Options.UseFont = true;
            this.cboCourseEdition.Properties.Appearance.Options.UseForeColor = true;
            this.cboCourseEdition.Properties.AutoHeight = false;
            this.cboCourseEdition.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cboCourseEdition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCourseEdition.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCourseEdition.Size = new System.Drawing.Size(230, 32);
            this.cboCourseEdition.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.btnOK.Boardcolor = System.Drawing.Color.Empty;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(150)))), ((int)(((byte)(20)))));
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(150)))), ((int)(((byte)(20)))));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.HoverfontColor = System.Drawing.Color.White;
            this.btnOK.HoverImage = null;
            this.btnOK.IsUseTheme = false;
            this.btnOK.Location = new System.Drawing.Point(178, 385);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(340, 40);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确   定";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // spUseDateYear
            // 
            this.spUseDateYear.EditValue = new decimal(new int[] {
            1980,
            0,
            0,
            0});
            this.spUseDateYear.Location = new System.Drawing.Point(283, 333);
            this.spUseDateYear.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spUseDateYear.Name = "spUseDateYear";
            this.spUseDateYear.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.spUseDateYear.Properties.Appearance.Options.UseForeColor = true;
            this.spUseDateYear.Properties.AutoHeight = false;
            this.spUseDateYear.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.spUseDateYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spUseDateYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spUseDateYear.Properties.IsFloatValue = false;
            this.spUseDateYear.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.spUseDateYear.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spUseDateYear.Properties.MinValue = new decimal(new int[] {
            1980,
            0,
            0,
            0});
            this.spUseDateYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.spUseDateYear.Size = new System.Drawing.Size(75, 27);
            this.spUseDateYear.TabIndex = 4;
            // 
            // spUseDateMonth
            // 
            this.spUseDateMonth.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spUseDateMonth.Location = new System.Drawing.Point(378, 333);
            this.spUseDateMonth.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spUseDateMonth.Name = "spUseDateMonth";
            this.spUseDateMonth.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.spUseDateMonth.Properties.Appearance.Options.UseForeColor = true;
            this.spUseDateMonth.Properties.AutoHeight = false;
            this.spUseDateMonth.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.spUseDateMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spUseDateMonth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spUseDateMonth.Properties.IsFloatValue = false;
            this.spUseDateMonth.Properties.Mask.EditMask = "MM";
            this.spUseDateMonth.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spUseDateMonth.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spUseDateMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.spUseDateMonth.Size = new System.Drawing.Size(50, 27);
            this.spUseDateMonth.TabIndex = 5;
            // 
            // txtShortName
            // 
            this.txtShortName.Location = new System.Drawing.Point(276, 212);
            this.txtShortName.Margin = new System.Windows.Forms.Padding(2);
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtShortName.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtShortName.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.txtShortName.Properties.Appearance.Options.UseBackColor = true;
            this.txtShortName.Properties.Appearance.Options.UseFont = true;
            this.txtShortName.Properties.Appearance.Options.UseForeColor = true;
            this.txtShortName.Properties.AutoHeight = false;
            this.txtShortName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtShortName.Size = new System.Drawing.Size(230, 32);
            this.txtShortName.TabIndex = 1;
            this.txtShortName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtShortName_KeyDown);
            // 
            // frmCreateBook
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(104)))), ((int)(((byte)(145)))));
            this.BackgroundImage = global::Bean.Windows.Forms.Properties.Resources.BgWithTileLines;
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.txtShortName);
            this.Controls.Add(this.spUseDateMonth);
            this.Controls.Add(this.spUseDateYear);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cboCourseEdition);
            this.Controls.Add(this.cboBookType);
            this.Controls.Add(this.txtBooksName);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCreateBook";
            this.Padding = new System.Windows.Forms.Padding(3, 26, 3, 3);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.SysButton = Bean.Windows.Forms.ESysButton.Close;
            this.TitleColor = System.Drawing.Color.Transparent;
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.Load += new System.EventHandler(this.frmCreateBook_Load);
            this.Shown += new System.EventHandler(this.frmCreateBook_Shown);
            this.Controls.SetChildIndex(this.lbTitle, 0);
            this.Controls.SetChildIndex(this.txtBooksName, 0);
            this.Controls.SetChildIndex(this.cboBookType, 0);
            this.Controls.SetChildIndex(this.cboCourseEdition, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.spUseDateYear, 0);
            this.Controls.SetChildIndex(this.spUseDateMonth, 0);
            this.Controls.SetChildIndex(this.txtShortName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtBooksName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBookType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCourseEdition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spUseDateYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spUseDateMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit txtBooksName;
        private DevExpress.XtraEditors.ComboBoxEdit cboBookType;
        private DevExpress.XtraEditors.ComboBoxEdit cboCourseEdition;
        private BeanButtonNew btnOK;
        private DevExpress.XtraEditors.SpinEdit spUseDateYear;
        private DevExpress.XtraEditors.SpinEdit spUseDateMonth;
        private DevExpress.XtraEditors.TextEdit txtShortName;


        private string yearMonth; //会计年度
    }
}
