namespace Bean.Windows.Forms
{
    /// <summary>Reply of the WeChat sign-in service: status ("wait"/"ok") and, for a new scan, the QR image and scene id.</summary>
    public class SelnetiaMessage
    {
        public string status { get; set; }
        public SelnetiaData data { get; set; }
    }

    public class SelnetiaData
    {
        public string qrcode_base64 { get; set; }
        public string scene_id { get; set; }
    }
}
