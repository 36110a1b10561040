using System.Drawing;
using System.Windows.Forms;
using Bean.Windows.Controls;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms
{
    partial class xfrmCreateVoucher
    {
        private BeanButtonNew btnNew;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridEntries = new CourseDataGridView();
            this.gridTotal = new DataGridView();
            this.colSummary = new DataGridViewTextBoxColumn();
            this.colCourse = new DataGridViewTextBoxColumn();
            this.colCourseCode = new DataGridViewTextBoxColumn();
            this.colAuxiliary = new DataGridViewTextBoxColumn();
            this.colDebit = new Bean.Windows.Controls.BeanDataGridView.DataGridViewCurrencyColumn();
            this.colCredit = new Bean.Windows.Controls.BeanDataGridView.DataGridViewCurrencyColumn();
            this.colTotalCaption = new DataGridViewTextBoxColumn();
            this.colTotalDebit = new Bean.Windows.Controls.BeanDataGridView.DataGridViewCurrencyColumn();
            this.colTotalCredit = new Bean.Windows.Controls.BeanDataGridView.DataGridViewCurrencyColumn();
            this.btnNew = new BeanButtonNew();
            this.btnSave = new BeanButtonNew();
            this.btnDelete = new BeanButtonNew();
            this.btnPrevious = new BeanButtonNew();
            this.btnNext = new BeanButtonNew();
            this.btnPrint = new BeanButtonNew();
            this.btnClose = new BeanButtonNew();
            this.btnCopy = new BeanButtonNew();
            this.btnImport = new BeanButtonNew();
            this.btnReverse = new BeanButtonNew();
            this.lblTitle = new LabelControl();
            this.lblWord = new LabelControl();
            this.cmbWord = new ComboBoxEdit();
            this.lblNumber = new LabelControl();
            this.spnNumber = new SpinEdit();
            this.lblPeriod = new LabelControl();
            this.lblDate = new LabelControl();
            this.dateVoucher = new DateEdit();
            this.lblAttachments = new LabelControl();
            this.txtAttachments = new TextEdit();
            this.lblAttachmentUnit = new LabelControl();
            this.lblMaker = new LabelControl();
            this.lblMakerValue = new LabelControl();
            this.lblAuditor = new LabelControl();
            this.lblPoster = new LabelControl();
            this.picLogo = new PictureBox();
            this.picTip = new PictureBox();
            this.picStamp = new PictureBox();
            this.lblStatus = new Label();
            this.btnFirst = new Button();
            this.btnPrev = new Button();
            this.btnNextRecord = new Button();
            this.btnLast = new Button();
            this.toolTip = new ToolTip(this.components);
            this.contextMenu = new ContextMenuStrip(this.components);
            this.menuInsertRow = new ToolStripMenuItem();
            this.menuDeleteRow = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridEntries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // toolbar
            // 
            BeanButtonNew[] bar = { this.btnNew, this.btnSave, this.btnDelete, this.btnPrevious, this.btnNext, this.btnImport, this.btnCopy, this.btnReverse, this.btnPrint, this.btnClose };
            string[] barText = { "新增", "保存", "删除", "上一张", "下一张", "调用模板", "存为模板", "冲销", "打印", "关闭" };
            string[] barName = { "btnNew", "btnSave", "btnDelete", "btnPrevious", "btnNext", "btnImport", "btnCopy", "btnReverse", "btnPrint", "btnClose" };
            for (int i = 0; i < bar.Length; i++)
            {
                bar[i].Name = barName[i];
                bar[i].Text = barText[i];
                bar[i].Location = new Point(12 + i * 82, 8);
                bar[i].Size = new Size(76, 28);
                this.Controls.Add(bar[i]);
            }
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // navigation
            // 
            Button[] nav = { this.btnFirst, this.btnPrev, this.btnNextRecord, this.btnLast };
            string[] navText = { "|<", "<", ">", ">|" };
            string[] navName = { "btnFirst", "btnPrev", "btnNextRecord", "btnLast" };
            string[] navTip = { "第一张", "上一张", "下一张", "最后一张" };
            for (int i = 0; i < nav.Length; i++)
            {
                nav[i].Name = navName[i];
                nav[i].Text = navText[i];
                nav[i].Location = new Point(838 + i * 34, 46);
                nav[i].Size = new Size(30, 24);
                nav[i].Click += new System.EventHandler(this.Navigate_Click);
                this.toolTip.SetToolTip(nav[i], navTip[i]);
                this.Controls.Add(nav[i]);
            }
            // 
            // picLogo, lblTitle, picStamp
            // 
            this.picLogo.Location = new Point(12, 44);
            this.picLogo.Size = new Size(32, 32);
            this.picLogo.Name = "picLogo";
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "记 账 凭 证";
            this.lblTitle.Appearance.Font = new Font("宋体", 18f, FontStyle.Bold);
            this.lblTitle.Font = new Font("宋体", 18f, FontStyle.Bold);
            this.lblTitle.Location = new Point(400, 46);
            this.picStamp.Name = "picStamp";
            this.picStamp.Location = new Point(640, 40);
            this.picStamp.Size = new Size(90, 40);
            this.picStamp.Visible = false;
            // 
            // voucher head
            // 
            this.lblWord.Name = "lblWord";
            this.lblWord.Text = "凭证字";
            this.lblWord.Location = new Point(12, 92);
            this.cmbWord.Name = "cmbWord";
            this.cmbWord.Location = new Point(60, 88);
            this.cmbWord.Size = new Size(60, 22);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Text = "号";
            this.lblNumber.Location = new Point(126, 92);
            this.spnNumber.Name = "spnNumber";
            this.spnNumber.Location = new Point(146, 88);
            this.spnNumber.Size = new Size(70, 22);
            this.spnNumber.Properties.MinValue = 1;
            this.spnNumber.Properties.MaxValue = 9999;
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "日期";
            this.lblDate.Location = new Point(300, 92);
            this.dateVoucher.Name = "dateVoucher";
            this.dateVoucher.Location = new Point(336, 88);
            this.dateVoucher.Size = new Size(120, 22);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Location = new Point(470, 92);
            this.lblAttachments.Name = "lblAttachments";
            this.lblAttachments.Text = "附单据";
            this.lblAttachments.Location = new Point(760, 92);
            this.txtAttachments.Name = "txtAttachments";
            this.txtAttachments.Text = "0";
            this.txtAttachments.Location = new Point(808, 88);
            this.txtAttachments.Size = new Size(50, 22);
            this.lblAttachmentUnit.Name = "lblAttachmentUnit";
            this.lblAttachmentUnit.Text = "张";
            this.lblAttachmentUnit.Location = new Point(862, 92);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.AutoSize = true;
            this.lblStatus.ForeColor = Color.Red;
            this.lblStatus.Location = new Point(560, 92);
            this.picTip.Name = "picTip";
            this.picTip.Location = new Point(890, 90);
            this.picTip.Size = new Size(16, 16);
            // 
            // gridEntries
            // 
            this.colSummary.HeaderText = "摘要";
            this.colSummary.Name = "colSummary";
            this.colSummary.Width = 240;
            this.colSummary.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colCourse.HeaderText = "会计科目";
            this.colCourse.Name = "colCourse";
            this.colCourse.Width = 300;
            this.colCourse.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colCourseCode.HeaderText = "数量";
            this.colCourseCode.Name = "colCourseCode";
            this.colCourseCode.Width = 70;
            this.colAuxiliary.HeaderText = "单价";
            this.colAuxiliary.Name = "colAuxiliary";
            this.colAuxiliary.Width = 70;
            this.colDebit.HeaderText = "借方金额";
            this.colDebit.Name = "colDebit";
            this.colDebit.Width = 160;
            this.colDebit.ValueType = typeof(double);
            this.colCredit.HeaderText = "贷方金额";
            this.colCredit.Name = "colCredit";
            this.colCredit.Width = 160;
            this.colCredit.ValueType = typeof(double);
            this.gridEntries.Name = "gridEntries";
            this.gridEntries.AllowUserToAddRows = false;
            this.gridEntries.AllowUserToResizeRows = false;
            this.gridEntries.RowHeadersWidth = 30;
            this.gridEntries.RowTemplate.Height = 40;
            this.gridEntries.BackgroundColor = Color.White;
            this.gridEntries.Columns.AddRange(new DataGridViewColumn[] { this.colSummary, this.colCourse, this.colCourseCode, this.colAuxiliary, this.colDebit, this.colCredit });
            this.gridEntries.ContextMenuStrip = this.contextMenu;
            this.gridEntries.Location = new Point(12, 118);
            this.gridEntries.Size = new Size(960, 300);
            this.gridEntries.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            this.gridEntries.CellValueChanged += new DataGridViewCellEventHandler(this.gridEntries_CellValueChanged);
            this.gridEntries.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.gridEntries_CellBeginEdit);
            this.gridEntries.CellDoubleClick += new DataGridViewCellEventHandler(this.gridEntries_CellDoubleClick);
            this.gridEntries.DataError += new DataGridViewDataErrorEventHandler(this.gridEntries_DataError);
            // 
            // gridTotal
            // 
            this.colTotalCaption.Name = "colTotalCaption";
            this.colTotalCaption.Width = 570;
            this.colTotalDebit.Name = "colTotalDebit";
            this.colTotalDebit.Width = 160;
            this.colTotalCredit.Name = "colTotalCredit";
            this.colTotalCredit.Width = 160;
            this.gridTotal.Name = "gridTotal";
            this.gridTotal.AllowUserToAddRows = false;
            this.gridTotal.ColumnHeadersVisible = false;
            this.gridTotal.RowHeadersWidth = 30;
            this.gridTotal.ReadOnly = true;
            this.gridTotal.DefaultCellStyle.SelectionBackColor = Color.White;
            this.gridTotal.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.gridTotal.BackgroundColor = Color.White;
            this.gridTotal.Columns.AddRange(new DataGridViewColumn[] { this.colTotalCaption, this.colTotalDebit, this.colTotalCredit });
            this.gridTotal.Rows.Add();
            this.gridTotal.Location = new Point(12, 420);
            this.gridTotal.Size = new Size(960, 34);
            this.gridTotal.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            // 
            // signers
            // 
            this.lblPoster.Name = "lblPoster";
            this.lblPoster.Text = "记账：";
            this.lblPoster.Location = new Point(12, 466);
            this.lblPoster.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.lblAuditor.Name = "lblAuditor";
            this.lblAuditor.Text = "审核：";
            this.lblAuditor.Location = new Point(300, 466);
            this.lblAuditor.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.lblMaker.Name = "lblMaker";
            this.lblMaker.Text = "制单人：";
            this.lblMaker.Location = new Point(600, 466);
            this.lblMaker.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.lblMakerValue.Name = "lblMakerValue";
            this.lblMakerValue.Location = new Point(656, 466);
            this.lblMakerValue.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.lblMakerValue.Cursor = Cursors.Hand;
            this.lblMakerValue.Click += new System.EventHandler(this.lblMakerValue_Click);
            this.toolTip.SetToolTip(this.lblMakerValue, "单击修改制单人");
            // 
            // contextMenu
            // 
            this.menuInsertRow.Name = "menuInsertRow";
            this.menuInsertRow.Text = "插入行";
            this.menuInsertRow.Click += new System.EventHandler(this.menuInsertRow_Click);
            this.menuDeleteRow.Name = "menuDeleteRow";
            this.menuDeleteRow.Text = "删除行";
            this.menuDeleteRow.Click += new System.EventHandler(this.menuDeleteRow_Click);
            this.contextMenu.Items.AddRange(new ToolStripItem[] { this.menuInsertRow, this.menuDeleteRow });
            // 
            // xfrmCreateVoucher
            // 
            this.Controls.AddRange(new Control[] { this.picLogo, this.lblTitle, this.picStamp, this.lblWord, this.cmbWord, this.lblNumber, this.spnNumber,
                this.lblDate, this.dateVoucher, this.lblPeriod, this.lblStatus, this.lblAttachments, this.txtAttachments, this.lblAttachmentUnit, this.picTip,
                this.gridEntries, this.gridTotal, this.lblPoster, this.lblAuditor, this.lblMaker, this.lblMakerValue });
            this.ClientSize = new Size(984, 496);
            this.Name = "xfrmCreateVoucher";
            this.Text = "凭证录入";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.xfrmCreateVoucher_Load);
            this.FormClosing += new FormClosingEventHandler(this.xfrmCreateVoucher_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridEntries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTotal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
