// The asset voucher of the left-out copies (ObfuscatedLoadAndSave CheckAndCreateVoucher, ObfuscatedHandlers UpdateAssetsVoucher) on this
// build's card: a new card's voucher opens in xfrmCreateAFVoucher and, once saved there, is linked to the card.
// The grid of xfrmCreateAFVoucher reads a line's course from its Tag as "cNum|auxiID", hence auxiID = cNum + "|0".
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Model;

namespace Bean.Windows.Forms
{
    public partial class xfrmCreateAsset
    {
        private void CreateAssetVoucher(utFixedAssets asset)
        {
            utChangeMode mode = BllFixedAsset.GetChangeMode(changeMode == 1 ? asset.fDiffChangeMode : asset.fChangeMode).FirstOrDefault() ?? new utChangeMode { cNum = "", cWord = "记" };
            string summary = mode.summary ?? mode.mName ?? "新增资产";
            Func<string, double, double, utVoucherList> line = (course, debit, credit) =>
                new utVoucherList { summary = summary, cNum = course, auxiID = course + "|0", debit = Math.Round(debit, 2), credit = Math.Round(credit, 2) };
            List<utVoucherList> lines = new List<utVoucherList> { line(asset.fFixedCourse, asset.fValue, 0) };
            if (asset.fSumOld != 0) // 已提折旧：折旧费用借、累计折旧贷
                lines.AddRange(new[] { line(asset.fMoneyCourse, asset.fSumOld, 0), line(asset.fOldCourse, 0, asset.fSumOld) });
            lines.Add(line(mode.cNum, 0, asset.fValue)); // 对方科目：变动方式的科目，可改
            if (changeMode == 1) // 减少 (as the ObfuscatedLoadAndSave copy's CheckAndCreateVoucher)：原值贷、累计折旧借，净值借对方科目
            {
                double depr = asset.fSumOld + BllFixedAsset.GetDeprMoney(asset.ID);
                lines = new List<utVoucherList> { line(asset.fFixedCourse, 0, asset.fValue) };
                if (depr != 0) lines.Add(line(asset.fOldCourse, depr, 0));
                lines.Add(line(mode.cNum, asset.fValue - depr, 0));
            }
            using (xfrmCreateAFVoucher voucherForm = new xfrmCreateAFVoucher())
            {
                voucherForm.billDate = changeMode == 1 ? Bean.Class.Public.SavedData.CurPeriod.Insert(4, "-") + "-01" : asset.fStartDate.ToString("yyyy-MM-dd");
                voucherForm.word = string.IsNullOrEmpty(mode.cWord) ? "记" : mode.cWord;
                voucherForm.readonlyList = lines.Select((l, i) => i < lines.Count - 1).ToList();
                voucherForm.asstsList = lines;
                if (voucherForm.ShowDialog(this) != DialogResult.OK)
                    return;
                vid = (int)voucherForm.lID;
                BllFixedAsset.UpdateAssetsVoucher(asset.ID, vid, changeMode);
            }
        }
    }
}
