namespace Bean.Windows.Forms.frmSalary
{
    public partial class frmSalaryTypein : DevExpress.XtraEditors.XtraForm
    {
    }

}
