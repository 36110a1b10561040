/*
 * A dialog that creates or edits one asset type, held in the public assetType field. A caller may
 * set assetType before the form loads; if its ID is nonzero, the Load handler copies its values
 * into the four text boxes and saving counts as an edit. The Save handler runs a chain of checks
 * on name, months, salvage rate and code prefix, and returns at the first one that fails. Only
 * when all pass does it copy the fields back into assetType, pass it to
 * BllFixedAsset.CreateAssetType, log, report and close. Cancel just closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Windows.Controls;
using Bean.Windows.Forms.Common;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 创建资产类型
    /// </summary>
    public class xfrmCreateAssetType : SkinMain
    {

        #region

        /// <summary>
        /// 资产类型
        /// </summary>
        public utAssetType assetType;

        #endregion

        #region

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 净残值率label
        /// </summary>
        private LabelControl lbEncodingType;

        /// <summary>
        /// 使用月份数label
        /// </summary>
        private LabelControl lbAssetType;

        /// <summary>
        /// 月label
        /// </summary>
        private LabelControl lbUsefulYear;

        /// <summary>
        /// %label
        /// </summary>
        private LabelControl lbNetSalvageRate;

        /// <summary>
        /// 类型编码前缀label
        /// </summary>
        private LabelControl labelControl10;

        /// <summary>
        /// 类型名称label
        /// </summary>
        private LabelControl labelControl9;

        /// <summary>
        /// 说明label
        /// </summary>
        private LabelControl lbTips;

        /// <summary>
        /// 添加按钮
        /// </summary>
        private BeanButtonNew SaveButton;

        /// <summary>
        /// 取消按钮
        /// </summary>
        private BeanButtonNew btnCancel;

        /// <summary>
        /// 类型名称textbox
        /// </summary>
        private TextEdit txName;

        /// <summary>
        /// 类型编码前缀tbEncodingType
        /// </summary>
        private TextEdit tbEncodingType;

        /// <summary>
        /// 使用月份数tbUsefulYear
        /// </summary>
        private TextEdit tbUsefulYear;

        /// <summary>
        /// 净残值率tbNetSalvageRate
        /// </summary>
        private TextEdit tbNetSalvageRate;
        #endregion

        public xfrmCreateAssetType()
        {
            // Created before InitializeComponent, so assetType is never null when the Load handler
            // reads its ID. A caller that wants edit mode replaces it after construction and
            // before the form is shown.
            assetType = new utAssetType();
            InitializeComponent();
        }

        /// <summary>
        /// 添加 - －单击
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            if (!PubFuction.AllOK(txName.Text, 20, true))
            {
                // Selecting the text lets the user retype the field that failed.
                PubFuction.SelectAllText(txName);
                return;
            }

            // The edit mask already limits input to one or two digits. This call also passes the
            // bounds 1 and 99.
            if (!PubFuction.NumOK(tbUsefulYear.Text, 2, false, 1, 99))
            {
                PubFuction.SelectAllText(tbUsefulYear);
                return;
            }

            // A blank rate skips these checks and is stored as 0 further down.
            if (!string.IsNullOrEmpty(tbNetSalvageRate.Text))
            {
                double tempValue;
                if (!double.TryParse(tbNetSalvageRate.Text, out tempValue))
                {
                    return;
                }
                // The bounds are inclusive: 0 and 99.9999 pass, while 100 or -1 fail.
                if (!(tempValue >= 0d && tempValue <= 99.9999))
                {
                    XtraMessageBox.Show("请输入有效的净残值");
                    PubFuction.SelectAllText(tbNetSalvageRate);
                    return;
                }
            }

            if (!PubFuction.AllOK(tbEncodingType.Text, 12, true))
            {
                PubFuction.SelectAllText(tbEncodingType);
                return;
            }

            // Whitespace-only names are rejected here even if they passed the length check above.
            if (txName.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入分类名称");
                return;
            }

            // The current ID is passed, which is 0 for a new type.
            if (BllFixedAsset.ifExistsFixedTypeName(txName.Text, assetType.ID ))
            {
                XtraMessageBox.Show("资产类型名称已存在");
                return;
            }

            if (string.IsNullOrEmpty(tbEncodingType.Text))
            {
                XtraMessageBox.Show("分类编码不能为空");
                return;
            }

            // A type with no stored code is checked against every code. An edited type with a code
            // is checked only when the code changed, against other records whose ID differs.
            if (string.IsNullOrWhiteSpace(assetType.encodingType))
            {
                if (BllFixedAsset.IsExistsAssetTypeCode(tbEncodingType.Text))
                {
                    XtraMessageBox.Show("分类编码已存在");
                    return;
                }
            }
            else if (tbEncodingType.Text != assetType.encodingType && BllFixedAsset.GetFixedAsset().Exists(t => t.ID != assetType.ID && t.encodingType == tbEncodingType.Text))
            {
                XtraMessageBox.Show("分类编码已存在");
                return;
            }

            // The empty case has already returned above, so Substring always sees at least one
            // character here.
            if (tbEncodingType.Text != "")
            {
                int tNumber = 0;
                // Only the final character is tested: "BG01" passes, "BG0A" fails.
                if (!int.TryParse(tbEncodingType.Text.Substring(tbEncodingType.Text.Length - 1, 1), out tNumber))
                {
                    XtraMessageBox.Show("分类编码最后一位必须为数字");
                    return;
                }
            }

            string message = "添加";
            // A nonzero ID means edit mode, which switches the wording of the result message.
            if (assetType.ID != 0)
            {
                message = "修改";
            }
            assetType.aName = txName.Text;
            // A blank months field becomes 0.
            assetType.useYear = int.Parse((tbUsefulYear.Text == "") ? "0" : tbUsefulYear.Text);
            assetType.netSalvage = double.Parse((tbNetSalvageRate.Text == "") ? "0" : tbNetSalvageRate.Text);
            assetType.encodingType = tbEncodingType.Text;
            // Status is set to 0 on every save, including edits.
            assetType.status = 0;
            // Adding and editing go through the same call. Only the log and the message differ.
            if (BllFixedAsset.CreateAssetType(assetType))
            {
                OperateLogBll.CallOperateLog("系统维护", "创建资产类型", "创建固定资产类型:" + assetType.aName);
                XtraMessageBox.Show(message + "分类成功");
            }
            else
            {
                XtraMessageBox.Show(message + "分类失败");
            }
            // The form closes after either result. Failed checks above return without closing.
            this.Close();
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void frmCreateSubject_Load(object sender, EventArgs e)
        {
            ToLoading();
        }

        /// <summary>
        /// 窗体上载加载
        /// </summary>
        private void ToLoading()
        {
            // Fields are filled only in edit mode; a new type starts with empty boxes.
            if (assetType.ID != 0)
            {
                txName.Text = assetType.aName;
                tbUsefulYear.Text = assetType.useYear.ToString();
                tbNetSalvageRate.Text = assetType.netSalvage.ToString();
                tbEncodingType.Text = assetType.encodingType;
            }
            // Focus goes to the name box in both modes.
            txName.Select();
           
        }

        /// <summary>
        /// 取消－单击
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Frees designer components only when called from Dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.lbAssetType = new DevExpress.XtraEditors.LabelControl();
            this.lbUsefulYear = new DevExpress.XtraEditors.LabelControl();
            this.lbNetSalvageRate = new DevExpress.XtraEditors.LabelControl();
            this.lbEncodingType = new DevExpress.XtraEditors.LabelControl();
            this.lbTips = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.SaveButton = new Bean.Windows.Controls.BeanButtonNew();
            this.btnCancel = new Bean.Windows.Controls.BeanButtonNew();
            this.txName = new DevExpress.XtraEditors.TextEdit();
            this.tbEncodingType = new DevExpress.XtraEditors.TextEdit();
            this.tbUsefulYear = new DevExpress.XtraEditors.TextEdit();
            this.tbNetSalvageRate = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEncodingType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUsefulYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNetSalvageRate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(146, 24);
            this.lbTitle.Text = "创建资产类型";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(45, 85);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(79, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "类型目名称：";
            // 
            // lbAssetType
            // 
            this.lbAssetType.Location = new System.Drawing.Point(52, 115);
            this.lbAssetType.Name = "lbAssetType";
            this.lbAssetType.Size = new System.Drawing.Size(72, 14);
            this.lbAssetType.TabIndex = 0;
            this.lbAssetType.Text = "使用月份数：";
            // 
            // lbUsefulYear
            // 
            this.lbUsefulYear.Location = new System.Drawing.Point(205, 115);
            this.lbUsefulYear.Name = "lbUsefulYear";
            this.lbUsefulYear.Size = new System.Drawing.Size(12, 14);
            this.lbUsefulYear.TabIndex = 0;
            this.lbUsefulYear.Text = "月";
            // 
            // lbNetSalvageRate
            // 
            this.lbNetSalvageRate.Location = new System.Drawing.Point(205, 149);
            this.lbNetSalvageRate.Name = "lbNetSalvageRate";
            this.lbNetSalvageRate.Size = new System.Drawing.Size(12, 14);
            this.lbNetSalvageRate.TabIndex = 0;
            this.lbNetSalvageRate.Text = "%";
            // 
            // lbEncodingType
            // 
            this.lbEncodingType.Location = new System.Drawing.Point(52, 148);
            this.lbEncodingType.Name = "lbEncodingType";
            this.lbEncodingType.Size = new System.Drawing.Size(72, 14);
            this.lbEncodingType.TabIndex = 0;
            this.lbEncodingType.Text = "净残值率：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(47, 185);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(79, 14);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "类型编码前缀：";
            // 
            // lbTips
            // 
            this.lbTips.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(54)))), ((int)(((byte)(49)))));
            this.lbTips.Appearance.Options.UseForeColor = true;
            this.lbTips.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbTips.Location = new System.Drawing.Point(344, 118);
            this.lbTips.Name = "lbTips";
            this.lbTips.Size = new System.Drawing.Size(257, 84);
            this.lbTips.TabIndex = 0;
            this.lbTips.Text = "正确使用分类编码方法能加速新增、删除事件，也能使固定资产数据迅速的分类统计，建议使用最后一位数字！";
            // 
            // SaveButton
            // 
            this.SaveButton.BackColor = System.Drawing.Color.Transparent;
            this.SaveButton.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.SaveButton.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.SaveButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.SaveButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveButton.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.SaveButton.ForeColor = System.Drawing.Color.White;
            this.SaveButton.HoverfontColor = System.Drawing.Color.White;
            this.SaveButton.HoverImage = null;
            this.SaveButton.IsUseTheme = true;
            this.SaveButton.Location = new System.Drawing.Point(211, 283);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(68, 28);
            this.SaveButton.TabIndex = 4;
            this.SaveButton.Text = "保存";
            this.SaveButton.UseVisualStyleBackColor = false;
            this.SaveButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnCancel.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.HoverfontColor = System.Drawing.Color.White;
            this.btnCancel.HoverImage = null;
            this.btnCancel.IsUseTheme = true;
            this.btnCancel.Location = new System.Drawing.Point(316, 283);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 28);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // txName
            // 
            this.txName.Location = new System.Drawing.Point(143, 82);
            this.txName.Name = "txName";
            this.txName.Size = new System.Drawing.Size(195, 20);
            this.txName.TabIndex = 0;
            // 
            // tbEncodingType
            // 
            this.tbEncodingType.Location = new System.Drawing.Point(143, 182);
            this.tbEncodingType.Name = "tbEncodingType";
            this.tbEncodingType.Size = new System.Drawing.Size(136, 20);
            this.tbEncodingType.TabIndex = 3;
            // 
            // tbUsefulYear
            // 
            this.tbUsefulYear.Location = new System.Drawing.Point(143, 112);
            this.tbUsefulYear.Name = "tbUsefulYear";
            this.tbUsefulYear.Properties.Mask.EditMask = "\\d{1,2}";
            this.tbUsefulYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbUsefulYear.Size = new System.Drawing.Size(56, 20);
            this.tbUsefulYear.TabIndex = 1;
            // 
            // tbNetSalvageRate
            // 
            this.tbNetSalvageRate.Location = new System.Drawing.Point(143, 145);
            this.tbNetSalvageRate.Name = "tbNetSalvageRate";
            this.tbNetSalvageRate.Properties.DisplayFormat.FormatString = "f4";
            this.tbNetSalvageRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbNetSalvageRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbNetSalvageRate.Properties.Mask.EditMask = "f4";
            this.tbNetSalvageRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbNetSalvageRate.Size = new System.Drawing.Size(56, 20);
            this.tbNetSalvageRate.TabIndex = 2;
            // 
            // xfrmCreateAssetType
            // 
            this.AcceptButton = this.SaveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(611, 344);
            this.Controls.Add(this.tbNetSalvageRate);
            this.Controls.Add(this.tbUsefulYear);
            this.Controls.Add(this.tbEncodingType);
            this.Controls.Add(this.txName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.lbTips);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.lbEncodingType);
            this.Controls.Add(this.lbNetSalvageRate);
            this.Controls.Add(this.lbUsefulYear);
            this.Controls.Add(this.lbAssetType);
            this.Controls.Add(this.labelControl9);
            this.Name = "xfrmCreateAssetType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "创建资产类型";
            this.Load += new System.EventHandler(this.frmCreateSubject_Load);
            this.Controls.SetChildIndex(this.lbTitle, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.lbAssetType, 0);
            this.Controls.SetChildIndex(this.lbUsefulYear, 0);
            this.Controls.SetChildIndex(this.lbNetSalvageRate, 0);
            this.Controls.SetChildIndex(this.lbEncodingType, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.lbTips, 0);
            this.Controls.SetChildIndex(this.SaveButton, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.txName, 0);
            this.Controls.SetChildIndex(this.tbEncodingType, 0);
            this.Controls.SetChildIndex(this.tbUsefulYear, 0);
            this.Controls.SetChildIndex(this.tbNetSalvageRate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEncodingType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUsefulYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNetSalvageRate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
