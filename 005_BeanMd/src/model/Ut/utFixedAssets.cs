using System;

namespace Bean.Class.Model
{
    /// <summary>固定资产</summary>
    public class utFixedAssets
    {
        public long ID { get; set; }
        public int assetType { get; set; }
        public DateTime creatDate { get; set; }
        public int diffPeriod { get; set; }
        public int diffVid { get; set; }
        public DateTime fBillDate { get; set; }
        public long fChangeMode { get; set; }
        public double fDepr { get; set; }
        public long fDept { get; set; }
        public int fDiffChangeMode { get; set; }
        public string fDiffCourse { get; set; }
        public string fDiffMoneyCourse { get; set; }
        public double fDiffValue { get; set; }
        public string fFixedCourse { get; set; }
        public string fModels { get; set; }
        public string fMoneyCourse { get; set; }
        public string fName { get; set; }
        public double fNetWorth { get; set; }
        public string fNum { get; set; }
        public string fOldCourse { get; set; }
        public double fSalValue { get; set; }
        public DateTime fStartDate { get; set; }
        public double fSumOld { get; set; }
        public long fType { get; set; }
        public int fUsedPeriod { get; set; }
        public long fUsedStatus { get; set; }
        public int fUsePeriod { get; set; }
        public double fValue { get; set; }
        public string fVendor { get; set; }
        public string fYear { get; set; }
        public double fYearDiffValue { get; set; }
        public double fYearSumOld { get; set; }
        public int isDiff { get; set; }
        public int period { get; set; }
        public int status { get; set; }
        public int VID { get; set; }
    }
}
