using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bean.Windows.Forms
{
    partial class xfrmCreateFixedCgMode
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_classfiy_id = new DevExpress.XtraEditors.TextEdit();
            this.txt_classfiy_interest = new DevExpress.XtraEditors.TextEdit();
            this.txt_name = new DevExpress.XtraEditors.TextEdit();
            this.btn_confirm = new Bean.Windows.Controls.BeanButtonNew();
            this.btn_cancle = new Bean.Windows.Controls.BeanButtonNew();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_cWord = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_selectCourse = new Bean.Windows.Controls.BeanButtonNew();
            this.listBox_Course = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.txt_classfiy_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_classfiy_interest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_cWord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_Course)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(112, 24);
            this.lbTitle.Text = "新增折旧方法";
            // 
            // txt_classfiy_id
            // 
            this.txt_classfiy_id.Location = new System.Drawing.Point(149, 115);
            this.txt_classfiy_id.Name = "txt_classfiy_id";
            this.txt_classfiy_id.Properties.Mask.EditMask = "[^~\\'\\\"]{0,20}";
            this.txt_classfiy_id.Properties.ReadOnly = true;
            this.txt_classfiy_id.Size = new System.Drawing.Size(167, 20);
            this.txt_classfiy_id.TabIndex = 1;
            this.txt_classfiy_id.EditValueChanged += new EventHandler(this.txt_classfiy_id_EditValueChanged);
            this.txt_classfiy_id.KeyDown += new KeyEventHandler(this.txt_classfiy_id_KeyDown);
            // 
            // txt_classfiy_interest
            // 
            this.txt_classfiy_interest.Location = new System.Drawing.Point(149, 182);
            this.txt_classfiy_interest.Name = "txt_classfiy_interest";
            this.txt_classfiy_interest.Size = new System.Drawing.Size(195, 20);
            this.txt_classfiy_interest.TabIndex = 4;
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(149, 85);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(195, 20);
            this.txt_name.TabIndex = 0;
            // 
            // btn_confirm
            // 
            this.btn_confirm.BackColor = System.Drawing.Color.Transparent;
            this.btn_confirm.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btn_confirm.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btn_confirm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_confirm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btn_confirm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btn_confirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_confirm.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btn_confirm.ForeColor = System.Drawing.Color.White;
            this.btn_confirm.HoverfontColor = System.Drawing.Color.White;
            this.btn_confirm.HoverImage = null;
            this.btn_confirm.IsUseTheme = true;
            this.btn_confirm.Location = new System.Drawing.Point(236, 245);
            this.btn_confirm.Name = "btn_confirm";
            this.btn_confirm.Size = new System.Drawing.Size(68, 28);
            this.btn_confirm.TabIndex = 5;
            this.btn_confirm.Text = "取消";
            this.btn_confirm.UseVisualStyleBackColor = false;
            this.btn_confirm.Click += new EventHandler(this.btn_cancle_Click);
            // 
            // btn_cancle
            // 
            this.btn_cancle.BackColor = System.Drawing.Color.Transparent;
            this.btn_cancle.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btn_cancle.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btn_cancle.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btn_cancle.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btn_cancle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btn_cancle.ForeColor = System.Drawing.Color.White;
            this.btn_cancle.HoverfontColor = System.Drawing.Color.White;
            this.btn_cancle.HoverImage = null;
            this.btn_cancle.IsUseTheme = true;
            this.btn_cancle.Location = new System.Drawing.Point(92, 245);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.Size = new System.Drawing.Size(68, 28);
            this.btn_cancle.TabIndex = 4;
            this.btn_cancle.Text = "确认";
            this.btn_cancle.UseVisualStyleBackColor = false;
            this.btn_cancle.Click += new EventHandler(this.btn_confirm_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(58, 184);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "月折旧利率（‰）";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(58, 151);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 14);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "凭证摘要模式";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(58, 118);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 14);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "科目（编码）";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(51, 88);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(79, 14);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "折旧方法名称";
            // 
            // cmb_cWord
            // 
            this.cmb_cWord.EditValue = "记";
            this.cmb_cWord.Location = new System.Drawing.Point(149, 148);
            this.cmb_cWord.Name = "cmb_cWord";
            this.cmb_cWord.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_cWord.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_cWord.Size = new System.Drawing.Size(37, 20);
            this.cmb_cWord.TabIndex = 3;
            // 
            // btn_selectCourse
            // 
            this.btn_selectCourse.BackColor = System.Drawing.Color.White;
            this.btn_selectCourse.BaseColor = System.Drawing.Color.White;
            this.btn_selectCourse.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btn_selectCourse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btn_selectCourse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.btn_selectCourse.Font = new System.Drawing.Font("微软雅黑", 4F);
            this.btn_selectCourse.ForeColor = System.Drawing.Color.Black;
            this.btn_selectCourse.HoverfontColor = System.Drawing.Color.White;
            this.btn_selectCourse.HoverImage = null;
            this.btn_selectCourse.IsUseTheme = false;
            this.btn_selectCourse.Location = new System.Drawing.Point(319, 115);
            this.btn_selectCourse.Name = "btn_selectCourse";
            this.btn_selectCourse.Size = new System.Drawing.Size(25, 20);
            this.btn_selectCourse.TabIndex = 2;
            this.btn_selectCourse.Text = "...";
            this.btn_selectCourse.UseVisualStyleBackColor = false;
            this.btn_selectCourse.Click += new EventHandler(this.btn_selectCourse_Click);
            // 
            // listBox_Course
            // 
            this.listBox_Course.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.listBox_Course.DisplayMember = "name";
            this.listBox_Course.Location = new System.Drawing.Point(150, 139);
            this.listBox_Course.Name = "listBox_Course";
            this.listBox_Course.Size = new System.Drawing.Size(228, 95);
            this.listBox_Course.TabIndex = 3;
            this.listBox_Course.ValueMember = "id";
            this.listBox_Course.Visible = false;
            this.listBox_Course.DoubleClick += new EventHandler(this.listBox_Course_DoubleClick);
            this.listBox_Course.KeyDown += new KeyEventHandler(this.listBox_Course_KeyDown);
            // 
            // xfrmCreateFixedCgMode
            // 
            this.AcceptButton = this.btn_cancle;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btn_confirm;
            this.ClientSize = new System.Drawing.Size(398, 306);
            this.Controls.Add(this.listBox_Course);
            this.Controls.Add(this.txt_classfiy_id);
            this.Controls.Add(this.txt_classfiy_interest);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.btn_confirm);
            this.Controls.Add(this.btn_selectCourse);
            this.Controls.Add(this.btn_cancle);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.cmb_cWord);
            this.Name = "xfrmCreateFixedCgMode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增折旧方法";
            this.Load += new EventHandler(this.xfrmOutCgMode_Load);
            this.Controls.SetChildIndex(this.lbTitle, 0);
            this.Controls.SetChildIndex(this.cmb_cWord, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.btn_cancle, 0);
            this.Controls.SetChildIndex(this.btn_selectCourse, 0);
            this.Controls.SetChildIndex(this.btn_confirm, 0);
            this.Controls.SetChildIndex(this.txt_name, 0);
            this.Controls.SetChildIndex(this.txt_classfiy_interest, 0);
            this.Controls.SetChildIndex(this.txt_classfiy_id, 0);
            this.Controls.SetChildIndex(this.listBox_Course, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txt_classfiy_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_classfiy_interest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_cWord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBox_Course)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txt_classfiy_id;
        private DevExpress.XtraEditors.TextEdit txt_classfiy_interest;
        private DevExpress.XtraEditors.TextEdit txt_name;
        private Bean.Windows.Controls.BeanButtonNew btn_confirm;
        private Bean.Windows.Controls.BeanButtonNew btn_cancle;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_cWord;
        private Controls.BeanButtonNew btn_selectCourse;
        private DevExpress.XtraEditors.ListBoxControl listBox_Course;
    }
}
