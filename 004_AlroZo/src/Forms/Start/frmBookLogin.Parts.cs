using System.IO;

namespace Bean.Windows.Forms
{
    public partial class frmBookLogin
    {
        /// <summary>The program's data folder under My Documents (config file, Data\labdb.mdb, books), with both separators.</summary>
        private static readonly string BookPath = Path.DirectorySeparatorChar + "AlroZo" + Path.DirectorySeparatorChar;

        /// <summary>Rights of the groups made at first start: the sign-in right, then every sub-right of the 34 modules
        /// (the format xfrmUser writes); their users get ",0," = all books.</summary>
        private static readonly string FullPower = "@01," + string.Concat(System.Linq.Enumerable.Repeat("|111111111", 34));
    }
}
