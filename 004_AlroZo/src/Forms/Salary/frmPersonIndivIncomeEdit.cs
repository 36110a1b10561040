/*
 * Edits one row of a personal income tax level table in a dialog. A constructor picks add or edit
 * mode and marks whether the row is the last level. Load fetches the level list from SalaryBll and
 * fills the boxes from the passed level, or proposes the level count plus one as the new ID. For
 * the last level it clears and locks the upper bound. The confirm button validates the four
 * numbers, writes them onto currentLevel, saves through add or update, and closes with OK only
 * when the save returns true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using Bean.Windows.Controls;
using Bean.Windows.Forms.Common;
using Bean.Class.Bll;
using Bean.Class.Model;
using System.Collections.Generic;


namespace Bean.Windows.Forms.frmSalary
{
	/// <summary>
	///     个人所得税
	/// </summary>
	public class frmPersonIndivIncomeEdit : SkinMain
	{
		/// <summary>
		/// Add mode: currentLevel stays null until btnSure_Click creates it.
		/// </summary>
		public frmPersonIndivIncomeEdit(bool isLastLevel)
        {
			InitializeComponent();
            IsLastLevel = isLastLevel;
        }

        /// <summary>
        /// Edit mode: level fills the boxes on Load, and its fields are overwritten with the
        /// entered values on save.
        /// </summary>
        public frmPersonIndivIncomeEdit(utPersonalIncomeTax level,bool isLastLevel)
        {
            InitializeComponent();
            currentLevel = level;
            IsUpdate = true;
            IsLastLevel = isLastLevel;
        }

        bool IsUpdate;
        utPersonalIncomeTax currentLevel;
        List<utPersonalIncomeTax> levels;
        bool IsLastLevel = false; // 是否最后一级

        IContainer components = null;
        LayoutControl layoutControl1;
        LayoutControlGroup layoutControlGroup1;
        TextEdit txtLevelID;
        TextEdit txtQuickCalNum;
        TextEdit txtTaxRate;
        TextEdit txtRightMoney;
        TextEdit txtLeftMoney;
        LayoutControlItem layoutItemLeftMoney;
        LayoutControlItem layoutItemRightMoney;
        LayoutControlItem layoutItemTaxRate;
        LayoutControlItem layoutItemQuickCalNum;
        LayoutControlItem layoutItemLevelID;
        BeanButtonNew btnSure;
        BeanButtonNew btnCancel;

        void frmPersonIndivIncomeEdit_Load(object sender, EventArgs e)
        {
            levels=SalaryBll.EnumPersonalIncomeTax();
            // A null list ends Load before any box is filled, so in edit mode the boxes stay
            // empty.
            if (levels == null)
            {
                return;
            }
            if (IsUpdate)
            {
                txtLevelID.EditValue = currentLevel.ID;
                txtLeftMoney.EditValue = currentLevel.levelMoneyLower;
                txtRightMoney.EditValue = currentLevel.levelMoneyUpper;
                txtTaxRate.EditValue = currentLevel.taxRate;
                txtQuickCalNum.EditValue = currentLevel.quickCalNum;
            }
            else
            {
                // The proposed ID counts existing levels; with 7 levels the new row shows 8.
                txtLevelID.EditValue = levels.Count+1;
            }
            // Runs after the edit-mode fill, so a stored upper bound is wiped from view as well.
            if (IsLastLevel)
            {
                txtRightMoney.EditValue = null;
                txtRightMoney.Enabled = false;
            }
        }

        void btnSure_Click(object sender, EventArgs e)
        {
            // The checks run in box order and stop at the first failing box, which goes to
            // EmptyPlaceOkEdit; nothing is saved.
            if (!PubFuction.DecimalOK(txtLeftMoney.Text, false, 0.01, 9999999999.99, 13, false))
            {
                PubFuction.EmptyPlaceOkEdit(txtLeftMoney);
                return;
            }
            if (!PubFuction.DecimalOK(txtRightMoney.Text, false, 0.01, 9999999999.99, 13, false))
            {
                PubFuction.EmptyPlaceOkEdit(txtRightMoney);
                return;
            }
            if (!PubFuction.PercentOK(txtTaxRate.Text, true, 0, 99.99, 5, false))
            {
                PubFuction.EmptyPlaceOkEdit(txtTaxRate);
                return;
            }
            if (!PubFuction.DecimalOK(txtQuickCalNum.Text, true, 0, 9999999999.99, 13, false))
            {
                PubFuction.EmptyPlaceOkEdit(txtQuickCalNum);
                return;
            }
            // Only a new row takes its ID from the box; in edit mode the loaded ID is kept.
            if (!IsUpdate)
            {
                currentLevel = new utPersonalIncomeTax();
                currentLevel.ID = Convert.ToInt32(txtLevelID.EditValue);
            }
            currentLevel.levelMoneyLower = Convert.ToDouble(txtLeftMoney.EditValue);
            // The last level is stored with no upper bound, whatever the box holds.
            if (IsLastLevel)
            {
                currentLevel.levelMoneyUpper = null;
            }
            else
            {
                currentLevel.levelMoneyUpper = Convert.ToDouble(txtRightMoney.EditValue);
            }
            currentLevel.taxRate = Convert.ToDouble(txtTaxRate.EditValue);
            currentLevel.quickCalNum = Convert.ToDouble(txtQuickCalNum.EditValue);

            bool result = false;
            if (!IsUpdate)
            {
                result = SalaryBll.AddPersonalIncomTaxLevel(currentLevel);
            }
            else
            {
                result = SalaryBll.UpdatePersonalIncomTaxLevel(currentLevel);
            }
            // On failure the dialog stays open with the entered values, so the user can retry.
            if (result)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("保存失败，请检查日志！", "提示");
            }
        }

        /// <summary>
        /// btnCancel carries DialogResult.Cancel, so the caller sees Cancel after this Close.
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton is btnSure, so pressing Enter runs the same validation. Load is wired here,
        /// so the fill happens after every control exists.
        /// </summary>
        void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            txtLevelID = new TextEdit();
            txtQuickCalNum = new TextEdit();
            txtTaxRate = new TextEdit();
            txtRightMoney = new TextEdit();
            txtLeftMoney = new TextEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutItemLeftMoney = new LayoutControlItem();
            layoutItemRightMoney = new LayoutControlItem();
            layoutItemTaxRate = new LayoutControlItem();
            layoutItemQuickCalNum = new LayoutControlItem();
            layoutItemLevelID = new LayoutControlItem();
            btnSure = new BeanButtonNew();
            btnCancel = new BeanButtonNew();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)txtLevelID.Properties).BeginInit();
            ((ISupportInitialize)txtQuickCalNum.Properties).BeginInit();
            ((ISupportInitialize)txtTaxRate.Properties).BeginInit();
            ((ISupportInitialize)txtRightMoney.Properties).BeginInit();
            ((ISupportInitialize)txtLeftMoney.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutItemLeftMoney).BeginInit();
            ((ISupportInitialize)layoutItemRightMoney).BeginInit();
            ((ISupportInitialize)layoutItemTaxRate).BeginInit();
            ((ISupportInitialize)layoutItemQuickCalNum).BeginInit();
            ((ISupportInitialize)layoutItemLevelID).BeginInit();
            SuspendLayout();
            // 
            // lbTitle
            // 
            lbTitle.Size = new Size(163, 24);
            lbTitle.Text = "";
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(txtLevelID);
            layoutControl1.Controls.Add(txtQuickCalNum);
            layoutControl1.Controls.Add(txtTaxRate);
            layoutControl1.Controls.Add(txtRightMoney);
            layoutControl1.Controls.Add(txtLeftMoney);
            layoutControl1.Location = new Point(53, 60);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(433, 221);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // txtLevelID
            // 
            txtLevelID.Location = new Point(107, 20);
            txtLevelID.Name = "txtLevelID";
            txtLevelID.Properties.Mask.MaskType = MaskType.Numeric;
            txtLevelID.Properties.ReadOnly = true;
            txtLevelID.Size = new Size(306, 20);
            txtLevelID.StyleController = layoutControl1;
            txtLevelID.TabIndex = 0;
            // 
            // txtQuickCalNum
            // 
            txtQuickCalNum.Location = new Point(107, 180);
            txtQuickCalNum.Name = "txtQuickCalNum";
            txtQuickCalNum.Properties.DisplayFormat.FormatString = "";
            txtQuickCalNum.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txtQuickCalNum.Properties.EditFormat.FormatType = FormatType.Numeric;
            txtQuickCalNum.Properties.Mask.EditMask = "";
            txtQuickCalNum.Properties.Mask.MaskType = MaskType.Numeric;
            txtQuickCalNum.Properties.NullText = "";
            txtQuickCalNum.Size = new Size(306, 20);
            txtQuickCalNum.StyleController = layoutControl1;
            txtQuickCalNum.TabIndex = 4;
            // 
            // txtTaxRate
            // 
            txtTaxRate.Location = new Point(107, 140);
            txtTaxRate.Name = "txtTaxRate";
            txtTaxRate.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txtTaxRate.Properties.EditFormat.FormatType = FormatType.Numeric;
            txtTaxRate.Properties.Mask.EditMask = "";
            txtTaxRate.Properties.Mask.MaskType = MaskType.Numeric;
            txtTaxRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtTaxRate.Size = new Size(306, 20);
            txtTaxRate.StyleController = layoutControl1;
            txtTaxRate.TabIndex = 3;
            // 
            // txtRightMoney
            // 
            txtRightMoney.Location = new Point(107, 100);
            txtRightMoney.Name = "txtRightMoney";
            txtRightMoney.Properties.DisplayFormat.FormatString = "";
            txtRightMoney.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txtRightMoney.Properties.EditFormat.FormatType = FormatType.Numeric;
            txtRightMoney.Properties.Mask.EditMask = "";
            txtRightMoney.Properties.Mask.MaskType = MaskType.Numeric;
            txtRightMoney.Size = new Size(306, 20);
            txtRightMoney.StyleController = layoutControl1;
            txtRightMoney.TabIndex = 2;
            // 
            // txtLeftMoney
            // 
            txtLeftMoney.Location = new Point(107, 60);
            txtLeftMoney.Name = "txtLeftMoney";
            txtLeftMoney.Properties.DisplayFormat.FormatString = "";
            txtLeftMoney.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txtLeftMoney.Properties.EditFormat.FormatType = FormatType.Numeric;
            txtLeftMoney.Properties.Mask.EditMask = "";
            txtLeftMoney.Properties.Mask.MaskType = MaskType.Numeric;
            txtLeftMoney.Properties.NullText = "";
            txtLeftMoney.Size = new Size(306, 20);
            txtLeftMoney.StyleController = layoutControl1;
            txtLeftMoney.TabIndex = 1;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutItemLeftMoney, layoutItemRightMoney, layoutItemTaxRate, layoutItemQuickCalNum, layoutItemLevelID });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(433, 221);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutItemLeftMoney
            // 
            layoutItemLeftMoney.Control = txtLeftMoney;
            layoutItemLeftMoney.Location = new Point(0, 40);
            layoutItemLeftMoney.Name = "layoutItemLeftMoney";
            layoutItemLeftMoney.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutItemLeftMoney.Size = new Size(413, 40);
            layoutItemLeftMoney.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutItemLeftMoney.Text = "";
            layoutItemLeftMoney.TextSize = new Size(84, 14);
            // 
            // layoutItemRightMoney
            // 
            layoutItemRightMoney.Control = txtRightMoney;
            layoutItemRightMoney.Location = new Point(0, 80);
            layoutItemRightMoney.Name = "layoutItemRightMoney";
            layoutItemRightMoney.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutItemRightMoney.Size = new Size(413, 40);
            layoutItemRightMoney.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutItemRightMoney.Text = "";
            layoutItemRightMoney.TextSize = new Size(84, 14);
            // 
            // layoutItemTaxRate
            // 
            layoutItemTaxRate.Control = txtTaxRate;
            layoutItemTaxRate.Location = new Point(0, 120);
            layoutItemTaxRate.Name = "layoutItemTaxRate";
            layoutItemTaxRate.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutItemTaxRate.Size = new Size(413, 40);
            layoutItemTaxRate.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutItemTaxRate.Text = "";
            layoutItemTaxRate.TextSize = new Size(84, 14);
            // 
            // layoutItemQuickCalNum
            // 
            layoutItemQuickCalNum.Control = txtQuickCalNum;
            layoutItemQuickCalNum.Location = new Point(0, 160);
            layoutItemQuickCalNum.Name = "layoutItemQuickCalNum";
            layoutItemQuickCalNum.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutItemQuickCalNum.Size = new Size(413, 41);
            layoutItemQuickCalNum.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutItemQuickCalNum.Text = "";
            layoutItemQuickCalNum.TextSize = new Size(84, 14);
            // 
            // layoutItemLevelID
            // 
            layoutItemLevelID.Control = txtLevelID;
            layoutItemLevelID.Location = new Point(0, 0);
            layoutItemLevelID.Name = "layoutItemLevelID";
            layoutItemLevelID.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutItemLevelID.Size = new Size(413, 40);
            layoutItemLevelID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutItemLevelID.Text = "";
            layoutItemLevelID.TextSize = new Size(84, 14);
            // 
            // btnSure
            // 
            btnSure.BackColor = Color.Transparent;
            btnSure.BaseColor = Color.FromArgb(234, 73, 65);
            btnSure.Boardcolor = Color.FromArgb(201, 49, 46);
            btnSure.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
            btnSure.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
            btnSure.FlatStyle = FlatStyle.Flat;
            btnSure.Font = new Font("", 10f, FontStyle.Bold);
            btnSure.ForeColor = Color.White;
            btnSure.HoverfontColor = Color.White;
            btnSure.HoverImage = null;
            btnSure.IsUseTheme = true;
            btnSure.Location = new Point(185, 287);
            btnSure.Name = "btnSure";
            btnSure.Size = new Size(68, 28);
            btnSure.TabIndex = 5;
            btnSure.Text = "";
            btnSure.UseVisualStyleBackColor = false;
            btnSure.Click += new EventHandler(btnSure_Click);
            // 
            // btnCancel
            // 
            btnCancel.BackColor = Color.Transparent;
            btnCancel.BaseColor = Color.FromArgb(234, 73, 65);
            btnCancel.Boardcolor = Color.FromArgb(201, 49, 46);
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
            btnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.Font = new Font("", 10f, FontStyle.Bold);
            btnCancel.ForeColor = Color.White;
            btnCancel.HoverfontColor = Color.White;
            btnCancel.HoverImage = null;
            btnCancel.IsUseTheme = true;
            btnCancel.Location = new Point(279, 287);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(68, 28);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // frmPersonIndivIncomeEdit
            // 
            AcceptButton = btnSure;
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = btnCancel;
            ClientSize = new Size(538, 330);
            Controls.Add(btnCancel);
            Controls.Add(btnSure);
            Controls.Add(layoutControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmPersonIndivIncomeEdit";
            StartPosition = FormStartPosition.CenterParent;
            Text = "";
            Load += new EventHandler(frmPersonIndivIncomeEdit_Load);
            Controls.SetChildIndex(lbTitle, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            Controls.SetChildIndex(btnSure, 0);
            Controls.SetChildIndex(btnCancel, 0);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)txtLevelID.Properties).EndInit();
            ((ISupportInitialize)txtQuickCalNum.Properties).EndInit();
            ((ISupportInitialize)txtTaxRate.Properties).EndInit();
            ((ISupportInitialize)txtRightMoney.Properties).EndInit();
            ((ISupportInitialize)txtLeftMoney.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutItemLeftMoney).EndInit();
            ((ISupportInitialize)layoutItemRightMoney).EndInit();
            ((ISupportInitialize)layoutItemTaxRate).EndInit();
            ((ISupportInitialize)layoutItemQuickCalNum).EndInit();
            ((ISupportInitialize)layoutItemLevelID).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
