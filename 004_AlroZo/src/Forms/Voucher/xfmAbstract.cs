using System;
using System.Drawing;
using System.Windows.Forms;
using Bean.Class.Bll;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 选择凭证摘要（常用摘要），并新增、修改、删除常用摘要
    /// </summary>
    public class xfmAbstract : ListDialogBase
    {
        public string strMemo = "";
        private TextBox txtMemo;
        private readonly BllAbstract bll = new BllAbstract();

        public xfmAbstract()
        {
            InitializeComponent();
        }

        protected override object LoadRows() { return bll.GetAbstract(); }
        protected override bool AddRow() { return MemoOK(0) && bll.CreateAbstract(txtMemo.Text.Trim()); }
        protected override bool EditRow(long id) { return MemoOK(id) && bll.UpdateAbstract(id, txtMemo.Text.Trim()); }
        protected override bool DeleteRow(long id) { return bll.DeleteAbstract(id); }
        protected override void Choose() { strMemo = Convert.ToString(gvMain.GetFocusedRowCellValue("dMemo")); }

        /// <summary>
        /// 摘要不能为空，也不能与其他摘要（ID 不是 id 的）重复
        /// </summary>
        private bool MemoOK(long id)
        {
            if (txtMemo.Text.Trim() == "")
            {
                XtraMessageBox.Show(@"摘要内容不能为空，请输入!");
                return false;
            }
            if (bll.GetAbstractByName(txtMemo.Text.Trim(), id).Count > 0)
            {
                XtraMessageBox.Show(@"摘要内容重复，请重新输入!");
                return false;
            }
            return true;
        }

        private void gvMain_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            txtMemo.Text = Convert.ToString(gvMain.GetFocusedRowCellValue("dMemo"));
        }

        /// <summary>
        /// Mono opens the editor of a grid's current cell at the first click, and the editor takes the second click of a
        /// double-click, which the grid then never sees: the editor passes it on to doubleClick, as it does its own double-click
        /// </summary>
        public static void PassDoubleClicks(DataGridView grid, DataGridViewCellEventHandler doubleClick)
        {
            int shownAt = 0;
            MouseEventHandler down = (s, e) =>
            {
                if (e.Clicks > 1 || Environment.TickCount - shownAt < SystemInformation.DoubleClickTime)
                {
                    doubleClick(grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex));
                }
            };
            grid.EditingControlShowing += (s, e) =>
            {
                shownAt = Environment.TickCount;
                e.Control.MouseDown -= down;
                e.Control.MouseDown += down;
            };
        }

        private void InitializeComponent()
        {
            this.txtMemo = new TextBox();
            this.SuspendLayout();
            this.lbTitle.Text = "摘要";
            AssetGrid.Columns(this.gvMain, "dMemo|摘要");
            this.gvMain.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gvMain_FocusedRowChanged);
            this.btnDelete.Visible = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.MaxLength = 33;
            this.txtMemo.Location = new Point(246, 49);
            this.txtMemo.Size = new Size(222, 21);
            this.Controls.Add(this.txtMemo);
            this.Name = "xfmAbstract";
            this.Text = "摘要";
            this.ResumeLayout(false);
        }
    }
}
