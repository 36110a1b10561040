/*
 * Collects a voucher date, voucher word and summary for depreciation, then either hands them back
 * to the caller or posts depreciation itself. Load reads the public title and memo fields, so
 * callers set them before showing the form. With the default title, OK copies the inputs into the
 * public fields and returns DialogResult.OK. Any other title calls BllFixedAsset, which removes an
 * earlier run for the period first if the user agrees.
 */
using Bean.Class.Bll;
using Bean.Class.Public;
using Bean.Windows.Controls;
using Bean.Windows.Forms.Common;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Bean.Windows.Forms
{
	public class xfrmDepr : SkinMain
	{
		private BllVoucher bllVoucher = new BllVoucher();

		public DateTime date;

		public string word = "";

		public string memo = "计提折旧";

		public string title = "凭证";

		private IContainer components;

		private DateEdit edtDate;

		private ComboBoxEdit cbbWord;

		private LabelControl labelControl3;

		private LabelControl labelControl1;

		private LabelControl labelControl2;

		private TextEdit edtSummary;

		private BeanButtonNew btnCancel;

		private BeanButtonNew btnOk;

		public xfrmDepr()
		{
			this.InitializeComponent();
		}

		private void xfrmDepr_Load(object sender, EventArgs e)
		{
			this.lbTitle.Text = this.title;
			this.edtSummary.Text = this.memo;
			DataTable voucherWord = this.bllVoucher.GetVoucherWord();
			foreach (DataRow dataRow in voucherWord.Rows)
			{
				this.cbbWord.Properties.Items.Add(dataRow["CredentContent"].ToString());
			}
			// CurPeriod is read as yyyyMM. For example, "202403" becomes 2024-03-01; adding a
			// month and subtracting a day gives 2024-03-31. That is the default date and the
			// maximum, and the 1st is the minimum.
			this.edtDate.Text = DateTime.Parse(SavedData.CurPeriod.Insert(4, "-") + "-01").AddMonths(1).AddDays(-1.0).ToString("yyyy-MM-dd");
			this.edtDate.Properties.MaxValue = DateTime.Parse(SavedData.CurPeriod.Insert(4, "-") + "-01").AddMonths(1).AddDays(-1.0);
			this.edtDate.Properties.MinValue = DateTime.Parse(SavedData.CurPeriod.Insert(4, "-") + "-01");
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			bool flag = !PubFuction.AllOK(this.edtSummary.Text, 25, false);
			if (flag)
			{
				PubFuction.XktcmdqmS2(this.edtSummary);
			}
			else
			{
				// Only the default title takes the return-to-caller path. Any other value takes
				// the posting path.
				bool flag2 = this.title == "凭证";
				if (flag2)
				{
					this.memo = this.edtSummary.Text;
					this.word = this.cbbWord.Text;
					this.date = DateTime.Parse(this.edtDate.Text);
					base.DialogResult = DialogResult.OK;
					base.Close();
				}
				else
				{
					bool flag3 = BllFixedAsset.isDepr();
					if (flag3)
					{
						bool flag4 = DialogResult.OK == XtraMessageBox.Show("本月已经计提折旧，是否要重新计提？", "提示", MessageBoxButtons.OKCancel);
						if (!flag4)
						{
							return;
						}
						// If deleting the old voucher fails, the method returns before DeleteDepr
						// clears the period's depreciation records.
						bool flag5 = !BllFixedAsset.DleteDeprVoucher();
						if (flag5)
						{
							XtraMessageBox.Show("计提折旧删除失败");
							return;
						}
						BllFixedAsset.DeleteDepr(SavedData.CurPeriod);
					}
					// The creator comes from the settings unless that is blank, then from
					// SavedData. A result of 0 means no assets, a positive result is the new
					// voucher number, and a negative one is a failure.
					int num = BllFixedAsset.AssetsDepr(this.edtSummary.Text, this.cbbWord.Text, DateTime.Parse(this.edtDate.Text), string.IsNullOrWhiteSpace(Properties.Settings.Default.Creater) ? SavedData.Creater : Properties.Settings.Default.Creater);
					bool flag6 = num == 0;
					if (flag6)
					{
						XtraMessageBox.Show("本月没有计提折旧的资产");
					}
					else
					{
						bool flag7 = num > 0;
						if (flag7)
						{
							XtraMessageBox.Show("计提折旧成功，生成" + this.cbbWord.Text + num.ToString() + "号凭证");
							OperateLogBll.CallOperateLog("凭证", "凭证", "计提折旧保存成功，凭证号" + this.cbbWord.Text + num.ToString());
							base.Close();
						}
						else
						{
							XtraMessageBox.Show("计提折旧失败");
						}
					}
				}
			}
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			bool flag = disposing && this.components != null;
			if (flag)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Enter triggers btnOK_Click through AcceptButton. Esc and btnCancel close the form with
		/// DialogResult.Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			this.edtDate = new DateEdit();
			this.cbbWord = new ComboBoxEdit();
			this.labelControl3 = new LabelControl();
			this.labelControl1 = new LabelControl();
			this.labelControl2 = new LabelControl();
			this.edtSummary = new TextEdit();
			this.btnCancel = new BeanButtonNew();
			this.btnOk = new BeanButtonNew();
			((ISupportInitialize)this.edtDate.Properties.CalendarTimeProperties).BeginInit();
			((ISupportInitialize)this.edtDate.Properties).BeginInit();
			((ISupportInitialize)this.cbbWord.Properties).BeginInit();
			((ISupportInitialize)this.edtSummary.Properties).BeginInit();
			base.SuspendLayout();
			this.lbTitle.Size = new Size(78, 24);
			this.lbTitle.Text = "凭证";
			this.edtDate.EditValue = null;
			this.edtDate.Location = new Point(104, 67);
			this.edtDate.Name = "edtDate";
			this.edtDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.edtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.edtDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.edtDate.Size = new Size(90, 20);
			this.edtDate.TabIndex = 1;
			this.cbbWord.EditValue = "记";
			this.cbbWord.Location = new Point(104, 147);
			this.cbbWord.Name = "cbbWord";
			this.cbbWord.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cbbWord.Size = new Size(53, 20);
			this.cbbWord.TabIndex = 3;
			this.labelControl3.Appearance.Font = new Font("微软雅黑", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.labelControl3.Location = new Point(23, 147);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new Size(60, 19);
			this.labelControl3.TabIndex = 8;
			this.labelControl3.Text = "凭证字号：";
			this.labelControl1.Appearance.Font = new Font("微软雅黑", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.labelControl1.Location = new Point(23, 70);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size(65, 19);
			this.labelControl1.TabIndex = 9;
			this.labelControl1.Text = "凭证日期：";
			this.labelControl2.Appearance.Font = new Font("微软雅黑", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.labelControl2.Location = new Point(23, 108);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new Size(65, 19);
			this.labelControl2.TabIndex = 10;
			this.labelControl2.Text = "凭证摘要：";
			this.edtSummary.EditValue = "计提折旧";
			this.edtSummary.Location = new Point(104, 105);
			this.edtSummary.Name = "edtSummary";
			this.edtSummary.Size = new Size(262, 20);
			this.edtSummary.TabIndex = 2;
			this.btnCancel.BackColor = Color.Transparent;
			this.btnCancel.BaseColor = Color.FromArgb(234, 73, 65);
			this.btnCancel.Boardcolor = Color.FromArgb(201, 49, 46);
			this.btnCancel.Cursor = Cursors.Hand;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
			this.btnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
			this.btnCancel.FlatStyle = FlatStyle.Flat;
			this.btnCancel.Font = new Font("微软雅黑", 10f, FontStyle.Bold);
			this.btnCancel.ForeColor = Color.White;
			this.btnCancel.HoverfontColor = Color.White;
			this.btnCancel.HoverImage = null;
			this.btnCancel.IsUseTheme = true;
			this.btnCancel.Location = new Point(361, 203);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(68, 28);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new EventHandler(this.btnExit_Click);
			this.btnOk.BackColor = Color.Transparent;
			this.btnOk.BaseColor = Color.FromArgb(234, 73, 65);
			this.btnOk.Boardcolor = Color.FromArgb(201, 49, 46);
			this.btnOk.Cursor = Cursors.Hand;
			this.btnOk.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
			this.btnOk.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
			this.btnOk.FlatStyle = FlatStyle.Flat;
			this.btnOk.Font = new Font("微软雅黑", 10f, FontStyle.Bold);
			this.btnOk.ForeColor = Color.White;
			this.btnOk.HoverfontColor = Color.White;
			this.btnOk.HoverImage = null;
			this.btnOk.IsUseTheme = true;
			this.btnOk.Location = new Point(257, 203);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(68, 28);
			this.btnOk.TabIndex = 6;
			this.btnOk.Text = "确认";
			this.btnOk.UseVisualStyleBackColor = false;
			this.btnOk.Click += new EventHandler(this.btnOK_Click);
			base.AcceptButton = this.btnOk;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.CancelButton = this.btnCancel;
			base.ClientSize = new Size(451, 253);
			base.Controls.Add(this.edtDate);
			base.Controls.Add(this.cbbWord);
			base.Controls.Add(this.labelControl3);
			base.Controls.Add(this.labelControl1);
			base.Controls.Add(this.labelControl2);
			base.Controls.Add(this.edtSummary);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOk);
			base.Name = "xfrmDepr";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "凭证";
			base.Load += new EventHandler(this.xfrmDepr_Load);
			base.Controls.SetChildIndex(this.lbTitle, 0);
			base.Controls.SetChildIndex(this.btnOk, 0);
			base.Controls.SetChildIndex(this.btnCancel, 0);
			base.Controls.SetChildIndex(this.edtSummary, 0);
			base.Controls.SetChildIndex(this.labelControl2, 0);
			base.Controls.SetChildIndex(this.labelControl1, 0);
			base.Controls.SetChildIndex(this.labelControl3, 0);
			base.Controls.SetChildIndex(this.cbbWord, 0);
			base.Controls.SetChildIndex(this.edtDate, 0);
			((ISupportInitialize)this.edtDate.Properties.CalendarTimeProperties).EndInit();
			((ISupportInitialize)this.edtDate.Properties).EndInit();
			((ISupportInitialize)this.cbbWord.Properties).EndInit();
			((ISupportInitialize)this.edtSummary.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
