/*
 * Dialog for adding a new auxiliary record under one auxiliary type, or editing an existing one,
 * with a number field and a name field. The constructor picks the mode: a null auxiID means add,
 * anything else means edit. Load then either asks AuxiliaryBll for a generated number or fills
 * both fields from the stored record. Clicking OK, or pressing Enter in the name box, runs a chain
 * of checks and then either updates or inserts through AuxiliaryBll, writes an operation log entry
 * and sets DialogResult. Escape closes the form from ProcessCmdKey.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Windows.Forms.Common;
using DevExpress.XtraEditors;
using Bean.Class.Public;
using Bean.Class.Model;
using Bean.Windows.Controls;

namespace Bean.Windows.Forms.BasisSet
{
    /// <summary>
    /// 辅助对象
    /// </summary>
    public class frmAddAuxiliary : SkinMain
    {
        #region 变量
        /// <summary>
        /// btnText 按扭的内容
        /// </summary>
        private string btnName = null;
        /// <summary>
        /// auxiID ID
        /// </summary>
        private string auxiID = null;
        /// <summary>
        /// 正在编辑的辅助对象
        /// </summary>
        private utAuxiliary _utAuxiliary = null;
        /// <summary>
        /// 保存编辑前的编号
        /// </summary>
        private string num = "";
        #endregion
        #region 控件
        private System.ComponentModel.IContainer components = null;
        private LabelControl lblName;
        private TextEdit txtName;
        /// <summary>
        /// Also the form's AcceptButton; Load changes its text to the save wording in edit mode.
        /// </summary>
        private BeanButtonNew btnOK;
        private BeanButtonNew btnCancle;
        private LabelControl lblNum;
        /// <summary>
        /// Its Enabled state comes from the constructor flag, and Load fills it with either a
        /// generated number or the stored one.
        /// </summary>
        private TextEdit txtNum;
        #endregion
        #region 构造
        /// <summary>
        /// 构造窗体
        /// </summary>
        /// <param name="auxiID">辅助对象ID,为空时新增</param>
        /// <param name="btnText">辅助对象类型名称</param>
        /// <param name="IscaneditNum">是否允许编辑编号</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmAddAuxiliary(string auxiID, string btnText, bool IscaneditNum)
        {
            // The fields are assigned before InitializeComponent so that Load, which runs later
            // when the form is shown, sees the mode and type name.
            num = "";
            btnName = btnText;
            this.auxiID = auxiID;
            InitializeComponent();
            if (IscaneditNum)
                this.txtNum.Enabled = true;
            else
                this.txtNum.Enabled = false;
        }
        #endregion
        #region 事件

        /// <summary>
        /// 初始化窗体
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void frmAddAuxiliary_Load(object sender, EventArgs e)
        {
            // A null ID selects add mode; any other value is parsed as an integer record ID in the
            // edit branch.
            if (auxiID == null)
            {
                this.lbTitle.Text = "新增" + btnName;
                // Assumes the type lookup returns at least one item, since element 0 supplies the
                // type ID used for numbering; an empty list throws here.
                IList<utAuxiliary> listutAuxiliary = AuxiliaryBll.GetAuxiliaryType(btnName);
                txtNum.Text = AuxiliaryBll.AutoNum(listutAuxiliary[0].ID);

            }
            else
            {
                this.lbTitle.Text = "编辑" + btnName;
                btnOK.Text = "保存";
                // int.Parse throws on a non-numeric ID, and an empty result list throws on index
                // 0.
                _utAuxiliary = AuxiliaryBll.GetAuxiliaryById(int.Parse(auxiID))[0];
                txtNum.Text = _utAuxiliary.dNum;
                txtName.Text = _utAuxiliary.dMemo;
                // Records the number as loaded, before the user can change it.
                num = _utAuxiliary.dNum;
            }
            txtName.Focus();
        }
        /// <summary>
        /// 判断是否包含不合法字符
        /// </summary>
        /// <param name="str">传入字符</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool IsOK(string str)
        {
            // Returns false for null, empty or whitespace-only text, or for text containing a
            // single or double quote. For example, "A'B" gives false and "AB" gives true.
            bool b = true;
            if (string.IsNullOrWhiteSpace(str))
            {
                b = false;
            }
            else if (str.Contains("'") || str.Contains("\""))
            {
                b = false;
            }
            return b;
        }

        /// <summary>
        /// 保存辅助对象
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Checks run in a fixed order and each failure returns early: number format, name
            // rules, illegal characters, duplicate name, empty number, then duplicate number.
            // Nothing is saved until every check passes.
            if (!PubFuction.NumIsOk(txtNum.Text))
            {
                PubFuction.PromptlyInformation(txtNum);
                return;
            }
            if (!PubFuction.AllOK(txtName.Text, 30, false))
            {
                PubFuction.PromptlyInformation(txtName);
                return;
            }
            try
            {
                // The type is fetched again here rather than kept from Load, and element 0's ID
                // becomes both the scope of the duplicate checks and the new record's fID.
                IList<utAuxiliary> listutAuxiliary = AuxiliaryBll.GetAuxiliaryType(btnName);
                if (!IsOK(txtName.Text))
                {
                    XtraMessageBox.Show(this, "" + btnName + "名称含有非法字符,请重新编辑" + btnName + "名称!");
                    return;
                }
                
                //判断同类辅助对象下的对象名称不允许重复
                if (AuxiliaryBll.ifExistsName(listutAuxiliary[0].ID, _utAuxiliary == null ? 0 : _utAuxiliary.ID, txtName.Text.Trim()) > 0)
                {
                    XtraMessageBox.Show(this, "同一辅助对象下名称不能重复");
                    return;
                }
                if (string.IsNullOrWhiteSpace(txtNum.Text.Trim()))
                {
                    XtraMessageBox.Show(this, "编号不能为空");
                    return;
                }
                
                // Unlike the name check, the number is passed untrimmed, so it is compared exactly
                // as typed.
                if (AuxiliaryBll.ifExistsNum(listutAuxiliary[0].ID, _utAuxiliary != null ? _utAuxiliary.ID : 0, txtNum.Text) > 0)
                {
                    XtraMessageBox.Show("编号已被使用,请稍后再试");
                    return;
                }

                utAuxiliary dto = new utAuxiliary();
                dto.fID = listutAuxiliary[0].ID;
                // type and status are always set to 0 for records saved from this dialog.
                dto.type = 0;
                dto.status = 0;
                dto.dNum = txtNum.Text;
                // The name is saved trimmed, while dNum keeps any surrounding spaces.
                dto.dMemo = txtName.Text.Trim();

                // A record loaded in Load means update; otherwise the record is inserted.
                if (_utAuxiliary != null)
                {
                    dto.ID = _utAuxiliary.ID;
                    AuxiliaryBll.UpdateAuxiliary(dto);
                    XtraMessageBox.Show(this, "" + btnName + "资料修改成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Setting DialogResult on a form shown with ShowDialog closes it and reports
                    // OK to the caller.
                    this.DialogResult = DialogResult.OK;
                    OperateLogBll.CallOperateLog(Constant.logmodel_basic, "修改", Constant.logsubtype_update);
                }
                else
                {
                    if (txtName.Text == "")
                    {
                        XtraMessageBox.Show(this, "请输入名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtName.Focus();
                        return;
                    }
                    // A null result counts as a failed insert. In that case DialogResult stays
                    // unset, so the dialog remains open for another try.
                    utAuxiliary dtoUt = AuxiliaryBll.InsertAuxiliary(dto);
                    if (dtoUt != null)
                    {
                        this.DialogResult = DialogResult.OK;
                        OperateLogBll.CallOperateLog(Constant.logmodel_basic, "新增", Constant.logsubtype_add);
                        XtraMessageBox.Show(this, "" + btnName + "资料修改成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        OperateLogBll.CallOperateLog(Constant.logmodel_basic, "新增", Constant.logsubtype_add_defeat);
                        XtraMessageBox.Show(this, "" + btnName + "新增失败", "警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the stack trace is logged, and then the exception propagates to the caller.
                Log.WriteLog(ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// 取消并关闭窗口
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Has the same effect as Escape in ProcessCmdKey. The button's DialogResult is Cancel,
            // so a modal caller sees Cancel.
            this.Close();
        }
        /// <summary>
        /// 窗体按键事件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void frmAddAuxiliary_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// 输入框查看是否按下enter命令
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txtNum_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the full OK logic, including every validation step, with the key event as
            // the event arguments.
            if (e.KeyCode == Keys.Return)
            {
                btnOK_Click(sender, e);
            }
        }
        /// <summary>
        /// 输入框查看是否按下enter命令
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler is attached to txtName's KeyDown in InitializeComponent, so Enter in
            // the name box submits the form.
            if (e.KeyCode == Keys.Return)
            {
                btnOK_Click(sender, e);
            }
        }
        /// <summary>
        /// short key marking.
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // These are the Win32 key-down and system-key-down message codes; only those messages
            // are examined, and key-up messages pass straight through.
            const int WM_KEYDOWN = 0x100;
            const int WM_SYSKEYDOWN = 0x104;
            if ((msg.Msg == WM_KEYDOWN) || (msg.Msg == WM_SYSKEYDOWN))
            {
                switch (keyData)
                {
                    case Keys.Escape:
                        this.Close();
                        break;

                    default:
                        break;
                }
            }

            // Always returns false, even after Escape closes the form, so every key still reaches
            // normal processing.
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not from a
            // finalizer, before the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region 窗体设计
        /// <summary>
        /// 初始化控件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.txtName = new TextEdit();
            this.lblName = new LabelControl();
            this.btnCancle = new BeanButtonNew();
            this.btnOK = new BeanButtonNew();
            this.lblNum = new LabelControl();
            this.txtNum = new TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Text = "新增";
            // 
            // txtName
            // 
            this.txtName.Location = new Point(115, 135);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(264, 20);
            this.txtName.TabIndex = 2;
            this.txtName.KeyDown += new KeyEventHandler(this.txtName_KeyDown);
            // 
            // lblName
            // 
            this.lblName.Appearance.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Appearance.Options.UseFont = true;
            this.lblName.Location = new Point(70, 136);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(33, 19);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "名称:";
            // 
            // btnCancle
            // 
            this.btnCancle.BackColor = Color.Transparent;
            this.btnCancle.BaseColor = Color.FromArgb(234, 73, 65);
            this.btnCancle.Boardcolor = Color.FromArgb(201, 49, 46);
            this.btnCancle.Cursor = Cursors.Hand;
            this.btnCancle.DialogResult = DialogResult.Cancel;
            this.btnCancle.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
            this.btnCancle.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
            this.btnCancle.FlatStyle = FlatStyle.Flat;
            this.btnCancle.Font = new Font("微软雅黑", 10F, FontStyle.Bold);
            this.btnCancle.ForeColor = Color.White;
            this.btnCancle.HoverfontColor = Color.White;
            this.btnCancle.HoverImage = null;
            this.btnCancle.IsUseTheme = true;
            this.btnCancle.Location = new Point(231, 197);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new Size(68, 28);
            this.btnCancle.TabIndex = 4;
            this.btnCancle.Text = "取消";
            this.btnCancle.UseVisualStyleBackColor = false;
            this.btnCancle.Click += new EventHandler(this.btnCancle_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = Color.Transparent;
            this.btnOK.BaseColor = Color.FromArgb(234, 73, 65);
            this.btnOK.Boardcolor = Color.FromArgb(201, 49, 46);
            this.btnOK.Cursor = Cursors.Hand;
            this.btnOK.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
            this.btnOK.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
            this.btnOK.FlatStyle = FlatStyle.Flat;
            this.btnOK.Font = new Font("微软雅黑", 10F, FontStyle.Bold);
            this.btnOK.ForeColor = Color.White;
            this.btnOK.HoverfontColor = Color.White;
            this.btnOK.HoverImage = null;
            this.btnOK.IsUseTheme = true;
            this.btnOK.Location = new Point(136, 197);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(68, 28);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // lblNum
            // 
            this.lblNum.Appearance.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNum.Appearance.Options.UseFont = true;
            this.lblNum.Location = new Point(70, 92);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new Size(33, 19);
            this.lblNum.TabIndex = 0;
            this.lblNum.Text = "编号:";
            // 
            // txtNum
            // 
            this.txtNum.Location = new Point(115, 90);
            this.txtNum.Name = "txtNum";
            this.txtNum.Properties.Appearance.Font = new Font("Tahoma", 10F);
            this.txtNum.Properties.Appearance.Options.UseFont = true;
            this.txtNum.Size = new Size(264, 22);
            this.txtNum.TabIndex = 1;
            // 
            // frmAddAuxiliary
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.btnCancle;
            this.ClientSize = new Size(439, 247);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.txtNum);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblNum);
            this.Controls.Add(this.btnOK);
            this.Font = new Font("Tahoma", 9F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddAuxiliary";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "辅助对象";
            this.Load += new EventHandler(this.frmAddAuxiliary_Load);
            this.Controls.SetChildIndex(this.lbTitle, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.lblNum, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.txtNum, 0);
            this.Controls.SetChildIndex(this.btnCancle, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNum.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
