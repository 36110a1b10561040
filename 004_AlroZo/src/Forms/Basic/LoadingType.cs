/*
 * Defines five named categories with fixed integer values 0 through 4.
 */
namespace Bean.Windows.Forms.BasisSet
{
    public enum LoadingType
    {
        Employee = 0,
        Department = 1,
        Voucher = 2,
        FixedAssets = 3,
        BeginAssets = 4
    }
}
