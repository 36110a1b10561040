/*
 * Generates the period-end carry-down voucher for the accounting period held in
 * SavedData.CurPeriod. On load, the voucher-word list is filled from BllVoucher, and the date box
 * is limited to the current period's month, defaulting to its last day. Clicking the carry-down
 * button runs guards in a fixed order: the description check, then the period-closed check, then
 * the unaudited-voucher check, then whether anything needs carrying. Only after all of them pass
 * does it number and create the voucher, log the operation and close the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Bean.Class.Public;
using Bean.Windows.Forms.Common;
using Bean.Class.Bll;
using System.Data;
using System.Data.OleDb;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 期末结转
    /// </summary>
    public class xfrmCarryDown : Bean.Windows.Controls.SkinMain
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Business-layer object behind every voucher query and update here; the constructor
        /// creates it after InitializeComponent, so it exists before the Load handler uses it.
        /// </summary>
        private Bean.Class.Bll.BllVoucher CallBack;
        private Bean.Windows.Controls.BeanButtonNew cmdOK;
        private Bean.Windows.Controls.BeanButtonNew cmdCancel;
        private DevExpress.XtraEditors.TextEdit txtDescript;
        private DevExpress.XtraEditors.LabelControl lbDescript;
        private DevExpress.XtraEditors.LabelControl lbVoucherNum;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVoucherWord;
        private DevExpress.XtraEditors.LabelControl lbVoucherDate;
        private DevExpress.XtraEditors.DateEdit txtHappenDate;
        private System.Windows.Forms.GroupBox gbxTop;
        private DevExpress.XtraEditors.LabelControl lbTs4;
        private DevExpress.XtraEditors.LabelControl lbTs5;


        public xfrmCarryDown()
        {
            InitializeComponent();
            CallBack = new BllVoucher();
        }

        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 结转之前，先检查摘要、期间状态和未审核凭证，再判断是否可以结转，再生成结果
        /// </summary>
        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            // If the description fails PubFuction.AllOK, the box is cleared and no period or
            // voucher checks run.
            if (!PubFuction.AllOK(txtDescript.Text, 33, false))
            {
                PubFuction.ClearText(txtDescript);
                return;
            }
            // Any status of zero or more counts as closed; only a negative status lets carry-down
            // continue.
            if (SavedData.CurPeriodStatus >= 0)
            {
                XtraMessageBox.Show("当前会计期间已经结账，不能进行期末结转操作！");
                return;
            }
            // Carry-down never goes ahead with unaudited vouchers left: the user either agrees to
            // audit all of them for the period or the click ends.
            if (CallBack.isNoCheckVoucher(SavedData.CurPeriod))
            {
                if (XtraMessageBox.Show("存在未审核凭证，是否审核全部凭证？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                {
                    CallBack.checkVoucherByPer(SavedData.CurPeriod);
                }
                else
                {
                    return;
                }
            }
            // A false result means there is nothing to carry; the 6901 reminder is still shown
            // before returning.
            if (!CallBack.isNoCaryy(SavedData.CurPeriod))
            {
                XtraMessageBox.Show("没有需要结转的凭证！");
                if (CallBack.ishave6901())
                {
                    XtraMessageBox.Show("（存在个人所得税凭证暂挂，需要复制借方的6901科目至本凭证的贷方）");
                }
                return;
            }
            // The new number is one above the highest existing number for the chosen voucher word
            // in this period, so a maximum of 15 gives voucher 16. The creator is the saved
            // setting unless it is blank, in which case SavedData.Creater is used.
            int VoucherNum = CallBack.GetMaxVoucherNum(cmbVoucherWord.Text, SavedData.CurPeriod);
            VoucherNum++;
            BllVoucher.CreateCarry(txtDescript.Text, cmbVoucherWord.Text, VoucherNum.ToString(), txtHappenDate.Text, string.IsNullOrWhiteSpace(Bean.Windows.Forms.Properties.Settings.Default.Creater)?SavedData.Creater:Bean.Windows.Forms.Properties.Settings.Default.Creater);
            XtraMessageBox.Show("生成第" + VoucherNum.ToString() + "号结转凭证");


            if (CallBack.ishave6901())
            {
                XtraMessageBox.Show("（存在个人所得税凭证暂挂，需要复制借方的6901科目至本凭证的贷方）");
            }
            OperateLogBll.CallOperateLog("期末结转", "期末结转", "生成第" + VoucherNum.ToString());

            this.Close();
        }

        private void frmCarryDown_Load(object sender, System.EventArgs e)
        {
            DataTable dt;
            dt = CallBack.GetVoucherWord();
            foreach (DataRow dr in dt.Rows)
            {
                cmbVoucherWord.Properties.Items.Add(dr["CredentContent"].ToString());
            }
            // CurPeriod is read as four year digits followed by the month. Inserting "-" after the
            // fourth character builds the first day of that month; adding one month and
            // subtracting one day gives the month's last day, with month lengths and leap years
            // handled by DateTime.
            txtHappenDate.Text = DateTime.Parse(SavedData.CurPeriod.Insert(4, "-") + "-1").AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
            txtHappenDate.Properties.MaxValue = DateTime.Parse(SavedData.CurPeriod.Insert(4, "-") + "-1").AddMonths(1).AddDays(-1);
            txtHappenDate.Properties.MinValue = DateTime.Parse(SavedData.CurPeriod.Insert(4, "-") + "-1");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container's components only on explicit disposal, then lets
            // the base form clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdOK = new Bean.Windows.Controls.BeanButtonNew();
            this.cmdCancel = new Bean.Windows.Controls.BeanButtonNew();
            this.txtDescript = new DevExpress.XtraEditors.TextEdit();
            this.lbDescript = new DevExpress.XtraEditors.LabelControl();
            this.lbVoucherNum = new DevExpress.XtraEditors.LabelControl();
            this.cmbVoucherWord = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbVoucherDate = new DevExpress.XtraEditors.LabelControl();
            this.txtHappenDate = new DevExpress.XtraEditors.DateEdit();
            this.gbxTop = new System.Windows.Forms.GroupBox();
            this.lbTs5 = new DevExpress.XtraEditors.LabelControl();
            this.lbTs4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)this.txtDescript.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cmbVoucherWord.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDate.Properties)).BeginInit();
            this.gbxTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(78, 24);
            this.lbTitle.Text = "期末结转";
            // 
            // cmdOK
            // 
            this.cmdOK.BackColor = System.Drawing.Color.Transparent;
            this.cmdOK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.cmdOK.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.cmdOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.cmdOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOK.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold);
            this.cmdOK.ForeColor = System.Drawing.Color.White;
            this.cmdOK.HoverfontColor = System.Drawing.Color.White;
            this.cmdOK.HoverImage = null;
            this.cmdOK.IsUseTheme = true;
            this.cmdOK.Location = new System.Drawing.Point(468, 308);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(68, 28);
            this.cmdOK.TabIndex = 3;
            this.cmdOK.Text = "结转";
            this.cmdOK.UseVisualStyleBackColor = false;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.BackColor = System.Drawing.Color.Transparent;
            this.cmdCancel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.cmdCancel.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.cmdCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.cmdCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Font = new System.Drawing.Font("新宋体", 10F, System.Drawing.FontStyle.Bold);
            this.cmdCancel.ForeColor = System.Drawing.Color.White;
            this.cmdCancel.HoverfontColor = System.Drawing.Color.White;
            this.cmdCancel.HoverImage = null;
            this.cmdCancel.IsUseTheme = true;
            this.cmdCancel.Location = new System.Drawing.Point(566, 308);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(68, 28);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "取消";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // txtDescript
            // 
            this.txtDescript.EditValue = "结 转";
            this.txtDescript.Location = new System.Drawing.Point(101, 150);
            this.txtDescript.Name = "txtDescript";
            this.txtDescript.Size = new System.Drawing.Size(196, 20);
            this.txtDescript.TabIndex = 1;
            // 
            // lbDescript
            // 
            this.lbDescript.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lbDescript.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbDescript.Location = new System.Drawing.Point(20, 153);
            this.lbDescript.Name = "lbDescript";
            this.lbDescript.Size = new System.Drawing.Size(65, 14);
            this.lbDescript.TabIndex = 2;
            this.lbDescript.Text = "摘要(&T)：";
            // 
            // lbVoucherNum
            // 
            this.lbVoucherNum.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lbVoucherNum.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbVoucherNum.Location = new System.Drawing.Point(20, 180);
            this.lbVoucherNum.Name = "lbVoucherNum";
            this.lbVoucherNum.Size = new System.Drawing.Size(60, 14);
            this.lbVoucherNum.TabIndex = 2;
            this.lbVoucherNum.Text = "凭证字(&N)";
            // 
            // cmbVoucherWord
            // 
            this.cmbVoucherWord.EditValue = "记";
            this.cmbVoucherWord.Location = new System.Drawing.Point(101, 180);
            this.cmbVoucherWord.Name = "cmbVoucherWord";
            this.cmbVoucherWord.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVoucherWord.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVoucherWord.Size = new System.Drawing.Size(53, 20);
            this.cmbVoucherWord.TabIndex = 2;
            // 
            // lbVoucherDate
            // 
            this.lbVoucherDate.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lbVoucherDate.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbVoucherDate.Location = new System.Drawing.Point(20, 126);
            this.lbVoucherDate.Name = "lbVoucherDate";
            this.lbVoucherDate.Size = new System.Drawing.Size(65, 14);
            this.lbVoucherDate.TabIndex = 2;
            this.lbVoucherDate.Text = "凭证日期：";
            // 
            // txtHappenDate
            // 
            this.txtHappenDate.EditValue = null;
            this.txtHappenDate.Location = new System.Drawing.Point(101, 123);
            this.txtHappenDate.Name = "txtHappenDate";
            this.txtHappenDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtHappenDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtHappenDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtHappenDate.Size = new System.Drawing.Size(90, 20);
            this.txtHappenDate.TabIndex = 0;
            // 
            // gbxTop
            // 
            this.gbxTop.Controls.Add(this.lbTs4);
            this.gbxTop.Controls.Add(this.lbTs5);
            this.gbxTop.Controls.Add(this.lbVoucherDate);
            this.gbxTop.Controls.Add(this.txtDescript);
            this.gbxTop.Controls.Add(this.txtHappenDate);
            this.gbxTop.Controls.Add(this.lbDescript);
            this.gbxTop.Controls.Add(this.cmbVoucherWord);
            this.gbxTop.Controls.Add(this.lbVoucherNum);
            this.gbxTop.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbxTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(54)))), ((int)(((byte)(49)))));
            this.gbxTop.Location = new System.Drawing.Point(15, 74);
            this.gbxTop.Name = "gbxTop";
            this.gbxTop.Size = new System.Drawing.Size(619, 213);
            this.gbxTop.TabIndex = 18;
            this.gbxTop.TabStop = false;
            this.gbxTop.Text = "结  转";
            // 
            // lbTs5
            // 
            this.lbTs5.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.lbTs5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(54)))), ((int)(((byte)(49)))));
            this.lbTs5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbTs5.Location = new System.Drawing.Point(20, 24);
            this.lbTs5.Name = "lbTs5";
            this.lbTs5.Size = new System.Drawing.Size(581, 51);
            this.lbTs5.TabIndex = 2;
            this.lbTs5.Text = "摘要不能输入以下特殊字符：\r\n" +
"半角或全角的单引号(\')\r\n" +
"\r\n" +
"";
            // 
            // lbTs4
            // 
            this.lbTs4.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lbTs4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbTs4.Location = new System.Drawing.Point(20, 92);
            this.lbTs4.Name = "lbTs4";
            this.lbTs4.Size = new System.Drawing.Size(182, 14);
            this.lbTs4.TabIndex = 2;
            this.lbTs4.Text = "凭证日期要在当前会计期间内。";
            // 
            // xfrmCarryDown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(655, 369);
            this.Controls.Add(this.gbxTop);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "xfrmCarryDown";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "期末结转";
            this.Load += new System.EventHandler(this.frmCarryDown_Load);
            this.Controls.SetChildIndex(this.lbTitle, 0);
            this.Controls.SetChildIndex(this.cmdOK, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.gbxTop, 0);
            ((System.ComponentModel.ISupportInitialize)this.txtDescript.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cmbVoucherWord.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHappenDate.Properties)).EndInit();
            this.gbxTop.ResumeLayout(false);
            this.gbxTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
