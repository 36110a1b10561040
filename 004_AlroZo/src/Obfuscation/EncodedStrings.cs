// Stands in for EncodedStrings and StringDecoder, two renamed copies of the obfuscator's string decryptor
// (frmGeneralLedger, BeanConfig xfrmCreateVoucher: EncodedStrings.Get; the Fa.xfrmCreateBeginAsset copy:
// StringDecoder.Get). Their ids belong to the same string table as dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L.
namespace Bean.Windows.Forms
{
    internal static class EncodedStrings
    {
        public static string Get(int id)
        {
            return Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(id);
        }
    }

    internal static class StringDecoder
    {
        public static string Get(int id)
        {
            return Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(id);
        }
    }
}
