using System;
using System.Windows.Forms;
using Bean.Class.Public;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms.frmLedger
{
    /// <summary>区域打印：科目范围、科目级次、会计期间和打印人（总账、明细账、科目三栏式明细账的区域打印）</summary>
    public partial class frmRegionPrint : Bean.Windows.Controls.SkinMain
    {
        public string BeginCrs { get { return txtBeginCrs.Text.Trim(); } }
        public string EndCrs { get { return txtEndCrs.Text.Trim(); } }
        public int MinLevel { get { return Convert.ToInt32(spnMinLevel.Value); } }
        public int MaxLevel { get { return Convert.ToInt32(spnMaxLevel.Value); } }
        /// <summary>yyyyMM</summary>
        public string BeginPeriod { get { return LedgerCommon.ConvertSpeTextToPeriod(spnBeginPeriod.Value.ToString()); } }
        public string EndPeriod { get { return LedgerCommon.ConvertSpeTextToPeriod(spnEndPeriod.Value.ToString()); } }
        public string UserName { get { return txtUserName.Text.Trim(); } }

        public frmRegionPrint()
        {
            InitializeComponent();
        }

        private void frmRegionPrint_Load(object sender, EventArgs e)
        {
            int first = DateTime.Parse(SavedData.StartDate).Month;
            int cur = int.Parse(SavedData.CurPeriod.Substring(SavedData.CurPeriod.Length - 2));
            spnBeginPeriod.Properties.MinValue = spnEndPeriod.Properties.MinValue = first;
            spnBeginPeriod.Properties.MaxValue = spnEndPeriod.Properties.MaxValue = cur;
            spnBeginPeriod.Value = spnEndPeriod.Value = cur;
            txtUserName.Text = SavedData.UserName;
        }

        private void btnBeginCrs_Click(object sender, EventArgs e)
        {
            txtBeginCrs.Text = SelectCourse(txtBeginCrs.Text);
        }

        private void btnEndCrs_Click(object sender, EventArgs e)
        {
            txtEndCrs.Text = SelectCourse(txtEndCrs.Text);
        }

        private string SelectCourse(string old)
        {
            xfrmCourseSelect select = new xfrmCourseSelect();
            select.enableSelectAll = true;
            return select.ShowDialog(this) == DialogResult.OK ? select.strCourseID : old;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (spnBeginPeriod.Value > spnEndPeriod.Value)
            {
                XtraMessageBox.Show("开始期间不能大于结束期间！");
                return;
            }
            if (spnMinLevel.Value > spnMaxLevel.Value)
            {
                XtraMessageBox.Show("开始级次不能大于结束级次！");
                return;
            }
            if (BeginCrs.Length > 0 && EndCrs.Length > 0 && BeginCrs.CompareTo(EndCrs) > 0)
            {
                XtraMessageBox.Show("开始科目不能大于结束科目！");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}

