/*
 * Recalculates the depreciation fields of the asset form whenever their inputs change, and saves
 * the form as a fixed-asset record. The text-change handlers for CalculateFee and CalculateFee2
 * first call UnSubEvents so that writing results back into the editors does not fire them again,
 * then recompute, call TaFPxu3sQrb, and set Fm9PxXcRAb6 to true. CalculateFee spreads the
 * depreciable value over the whole use life, while CalculateFee2 and CalculategulaDepre spread
 * only what remains over the remaining months. changeMode chooses whether elapsed months and this
 * year's depreciation are measured against SavedData.CurPeriod (0) or against the date in
 * Wy1PVbhethi (1). On closing, a set Fm9PxXcRAb6 with a nonzero ID prompts a save through
 * CreateAssets, which copies control values into a utFixedAssets by reflection.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using Bean.Class.Model;
using DevExpress.XtraGrid.Columns;
using Bean.Windows.Controls;
using DevExpress.XtraEditors;
using Bean.Class.Public;
using Bean.Windows.Forms.SystemSetting;
using System.Reflection;
using DevExpress.XtraBars;
using Bean.Windows.Forms.GridViewSettings;
using DevExpress.XtraPrinting;
using Bean.Windows.Forms.Dialog;
using Bean.Class.Bll;
using Bean.Class.Public.RecordPrint;
using DevExpress.XtraPrintingLinks;
using Bean.Class.Enumerate;
using DevExpress.XtraTreeList.Columns;
using Bean.Class.Public.ToBean;
using DevExpress.XtraRichEdit.API.Native;
using Bean.Windows.Forms.Properties;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit.Commands;
using Aspose.Cells;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Controls;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 新增归档原始资产
    /// </summary>
    public partial class xfrmCreateBeginAsset : SkinMain
    {
        /// <summary>
        /// 取消计算相关事件
        /// </summary>
        void UnSubEvents()
        {
            // Each removal must name the same handler method that was attached, because -= on an
            // event only removes a matching delegate; any handler left attached here would fire
            // while the calculations assign EditValue.
            vPWPVVAyDF2.TextChanged -= new EventHandler(DepreParam_TextChanged);
            RIePkebKPI1.TextChanged -= new EventHandler(DepreParam_TextChanged);
            M8kPVcZtDWm.TextChanged -= new EventHandler(DepreParam_TextChanged);
            VIMPVOsoWMO.TextChanged -= new EventHandler(DepreParam_TextChanged);
            UMcPkG8crir.TextChanged -= new EventHandler(DepreParam_TextChanged);
            CKjPk1v2NU2.TextChanged -= new EventHandler(CalculateFee2);
            SiIPVxdEcoK.TextChanged -= new EventHandler(BuyDate_TextChanged);
            QF7PVTvWgAb.SelectedIndexChanged -= new EventHandler(U8lPxnENgpw);
            mIaPkAp7qYB.TextChanged -= new EventHandler(BbGPxvaIkA4);
            Wy1PVbhethi.TextChanged -= new EventHandler(MpAPxJSqFPd);
        }

        /// <summary>
        /// 修改累计折旧后重算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CalculateFee2(object sender, EventArgs e)
        {
            // Handlers are detached before the EditValue assignments below, which would otherwise
            // raise TextChanged on CKjPk1v2NU2 and re-enter this method.
            UnSubEvents();
            double FmonthDepre = 0, Foriigin = 0, FmonthRate = 0, FsalvageRate = 0, FaccumuDepre = 0;
            double FdepreMonths = 0, FuseMonths = 0, Fdevalue = 0, FnetValue = 0, Fsalvage = 0, FyearDepre = 0;
            double.TryParse(mIaPkAp7qYB.Text, out FmonthDepre);
            double.TryParse(vPWPVVAyDF2.Text, out Foriigin);//原值
            double.TryParse(Q7APkX2sYKh.Text, out FmonthRate);//月折旧率
            double.TryParse(UMcPkG8crir.Text, out FsalvageRate);//残值率
            double.TryParse(CKjPk1v2NU2.Text, out FaccumuDepre);//累计折旧
            double.TryParse(M8kPVcZtDWm.Text, out FdepreMonths);//已折月数
            double.TryParse(RIePkebKPI1.Text, out FuseMonths);//使用月数
            double.TryParse(VIMPVOsoWMO.Text, out Fdevalue);
            double.TryParse(InfPk6he00r.Text, out FnetValue);//净值
            double.TryParse(mIaPkAp7qYB.Text, out Fsalvage);//残值
            double.TryParse(rdHPVweCWgW.Text, out FyearDepre);//本年折旧
            // Guards the divisions by FuseMonths and Foriigin; TaFPxu3sQrb is still called, so it
            // runs on both exits after UnSubEvents.
            if (FuseMonths == 0 || Foriigin == 0)
            {
                TaFPxu3sQrb();
                return;
            }
            // Salvage is the rate taken as a percent of the original value, e.g. 12000 at 5 gives
            // 600.
            Fsalvage = Math.Round(Foriigin * FsalvageRate / 100, 2);
            // With months still remaining, what is left after accumulated depreciation, devalue
            // and salvage is spread over them, e.g. (12000 - 3000 - 0 - 600) / (60 - 20) = 210.
            if (FuseMonths != FdepreMonths)
            {
                FmonthDepre = Math.Round((Foriigin - FaccumuDepre - Fdevalue - Fsalvage) / (FuseMonths - FdepreMonths), 2);//月折旧额
                DateTime buyDate = DateTime.Parse(SiIPVxdEcoK.Text);
                int curPeriod = int.Parse(SavedData.CurPeriod);
                // curPeriod / 100 is the year part of the period; bought in the current year, all
                // accumulated depreciation counts as this year's, while a later buy year leaves
                // FyearDepre as read from its editor.
                if (buyDate.Year == curPeriod / 100)
                {
                    FyearDepre = FaccumuDepre;
                }
                if (buyDate.Year < curPeriod / 100)
                {
                    // For an earlier buy year, this year's depreciation covers the months before
                    // the current one: period month digits 06 give 5 × 210 = 1050.
                    FyearDepre = Math.Round((curPeriod % 100 - 1) * FmonthDepre, 2);
                }
                // Monthly rate is the monthly amount as a percent of original value, e.g. 210 ×
                // 100 / 12000 = 1.75.
                FmonthRate = Math.Round(FmonthDepre * 100 / Foriigin, 2);//月折旧率
                FnetValue = Math.Round(Foriigin - FaccumuDepre - Fdevalue, 2);//净值
            }
            else
            {
                // When used months equal depreciated months, the asset is treated as fully
                // depreciated, e.g. 12000 - 600 - 0 = 11400 accumulated, leaving a net value of
                // 600 equal to the salvage.
                FaccumuDepre = Math.Round(Foriigin - Fsalvage - Fdevalue, 2);//累计折旧
                FmonthDepre = Math.Round((Foriigin - Fsalvage - Fdevalue) / FuseMonths, 2);//月折旧额
                FnetValue = Math.Round(Foriigin - FaccumuDepre - Fdevalue, 2);//净值
                FmonthRate = Math.Round(FmonthDepre * 100 / Foriigin, 2);//月折旧率
                FnetValue = Math.Round(Foriigin - FaccumuDepre - Fdevalue, 2);//净值
            }
            XWZPkmUeAKN.EditValue = FmonthDepre;
            mIaPkAp7qYB.EditValue = Fsalvage;
            Q7APkX2sYKh.EditValue = FmonthRate;
            InfPk6he00r.EditValue = FnetValue;
            CKjPk1v2NU2.EditValue = FaccumuDepre;
            rdHPVweCWgW.EditValue = FyearDepre;
            TaFPxu3sQrb();
            // Marks the form as changed so the closing handler asks whether to save.
            Fm9PxXcRAb6 = true;
        }

        /// <summary>
        /// Shared handler for the five editors detached with it in UnSubEvents; it detaches first
        /// because CalculateFee writes back into these editors, and marks the form changed
        /// afterwards.
        /// </summary>
        void DepreParam_TextChanged(object sender, EventArgs e)
        {
            UnSubEvents();
            CalculateFee();
            TaFPxu3sQrb();
            Fm9PxXcRAb6 = true;
        }

        /// <summary>
        /// 购置日期变化后重算已折月数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BuyDate_TextChanged(object sender, EventArgs e)
        {
            double PassedMonths = 0;
            // Mode 0 measures elapsed periods from the purchase date to the current accounting
            // period; both values are formatted with the same DatePartern setting before
            // PeriodDiff compares them.
            if (changeMode == 0)
            {
                PassedMonths = Calculation.PeriodDiff(SavedData.CurPeriod, DateTime.Parse(SiIPVxdEcoK.Text).ToString(System.Configuration.ConfigurationManager.AppSettings["DatePartern"]));
            }
            if (changeMode == 1)
            {
                // Mode 1 measures against the date in Wy1PVbhethi instead, and adds 1 to the
                // PeriodDiff result.
                DateTime diffDate = DateTime.Parse(Wy1PVbhethi.Text);
                PassedMonths = Calculation.PeriodDiff(diffDate.ToString(System.Configuration.ConfigurationManager.AppSettings["DatePartern"]), DateTime.Parse(SiIPVxdEcoK.Text).ToString(System.Configuration.ConfigurationManager.AppSettings["DatePartern"])) + 1;
            }
            // Depreciated months are one less than the elapsed count, floored at 0; in mode 1 the
            // added 1 cancels this, so a positive result is PeriodDiff itself.
            M8kPVcZtDWm.Text = (PassedMonths > 0 ? PassedMonths - 1 : 0).ToString();
            Fm9PxXcRAb6 = true;
        }

        void xfrmCreateBeginAsset_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Prompts only after a recalculation or date change has set Fm9PxXcRAb6 and only when
            // ID is nonzero.
            if (Fm9PxXcRAb6 && ID != 0)
            {
                DialogResult rs;
                rs = DevExpress.XtraEditors.XtraMessageBox.Show("分类计算已发生变化，是否要更新固定资产？","编辑确认",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Asterisk);
                switch (rs)
                {
                    case DialogResult.Yes:
                        // Yes saves; a negative result from CreateAssets, its failure value, keeps
                        // the form open.
                        if(CreateAssets()<0)
                        {
                            e.Cancel = true;
                        }
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                    // No closes the form without saving.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 每月折旧额
        /// </summary>
        void CalculateFee()
        {
            // Has no event handling of its own; callers detach handlers before calling it, since
            // the assignments at its end raise TextChanged.
            double FmonthDepre = 0, Foriigin = 0, FmonthRate = 0, FsalvageRate = 0, FaccumuDepre = 0;
            double FdepreMonths = 0, FuseMonths = 0, Fdevalue = 0, FnetValue = 0, Fsalvage = 0, FyearDepre = 0;
            double.TryParse(mIaPkAp7qYB.Text, out FmonthDepre);
            double.TryParse(vPWPVVAyDF2.Text, out Foriigin);//原值
            double.TryParse(Q7APkX2sYKh.Text, out FmonthRate);//月折旧率
            double.TryParse(UMcPkG8crir.Text, out FsalvageRate);//残值率
            double.TryParse(CKjPk1v2NU2.Text, out FaccumuDepre);//累计折旧
            double.TryParse(M8kPVcZtDWm.Text, out FdepreMonths);//已折月数
            double.TryParse(RIePkebKPI1.Text, out FuseMonths);//使用月数
            double.TryParse(VIMPVOsoWMO.Text, out Fdevalue);
            double.TryParse(InfPk6he00r.Text, out FnetValue);//净值
            double.TryParse(mIaPkAp7qYB.Text, out Fsalvage);//残值
            double.TryParse(rdHPVweCWgW.Text, out FyearDepre);//本年折旧
            // Returns without touching any editor when there is no use life or no original value,
            // which also avoids dividing by zero below.
            if (FuseMonths == 0 || Foriigin == 0)
            {
                return;
            }
            double PassedMonths = 0;
            if (changeMode == 0)
            {
                PassedMonths = Calculation.PeriodDiff(SavedData.CurPeriod, DateTime.Parse(SiIPVxdEcoK.Text).ToString(System.Configuration.ConfigurationManager.AppSettings["DatePartern"]));
            }
            if (changeMode == 1)
            {
                PassedMonths = Calculation.PeriodDiff(DateTime.Parse(Wy1PVbhethi.Text).ToString(System.Configuration.ConfigurationManager.AppSettings["DatePartern"]), DateTime.Parse(SiIPVxdEcoK.Text).ToString(System.Configuration.ConfigurationManager.AppSettings["DatePartern"])) + 1;
            }
            // When t6tPxmmxhZe is true, depreciated months are always recomputed from the dates
            // and written back; otherwise a typed nonzero value is kept and only zero is replaced
            // by the date-based count.
            if (t6tPxmmxhZe)
            {
                FdepreMonths = PassedMonths > 0 ? PassedMonths - 1 : 0;
                M8kPVcZtDWm.EditValue = FdepreMonths;
            }
            else
            {
                FdepreMonths = FdepreMonths == 0 ? (PassedMonths > 0 ? PassedMonths - 1 : 0) : FdepreMonths;
            }
            Fsalvage = Math.Round(Foriigin * FsalvageRate / 100, 2);//残值
            // Monthly depreciation spreads the original value less the salvage share and devalue
            // over the whole use life, e.g. (12000 × 0.95 - 0) / 60 = 190, so 10 depreciated
            // months accumulate 1900 and net value is 10100.
            FmonthDepre = Math.Round((Foriigin * (1 - FsalvageRate / 100) - Fdevalue) / FuseMonths, 2);//月折旧额
            FaccumuDepre = Math.Round(FmonthDepre * FdepreMonths, 2);//累计折旧
            DateTime buyDate = DateTime.Parse(SiIPVxdEcoK.Text);
            int curPeriod = int.Parse(SavedData.CurPeriod);
            if (changeMode == 0)
            {
                if (buyDate.Year == curPeriod / 100)
                {
                    FyearDepre = FaccumuDepre;
                }
                if (buyDate.Year < curPeriod / 100)
                {
                    FyearDepre = Math.Round((curPeriod % 100 - 1) * FmonthDepre, 2);
                }
            }
            if (changeMode == 1)
            {
                // In mode 1 the year split uses the Wy1PVbhethi date instead of the current
                // period.
                int year =DateTime.Parse(Wy1PVbhethi.Text).Year;
                if (buyDate.Year == year)
                {
                    FyearDepre = FaccumuDepre;
                }
                if (buyDate.Year < year)
                {
                    // Unlike mode 0, this counts the reference date's own month, e.g. month 6
                    // gives 6 × 190 = 1140.
                    FyearDepre = Math.Round(DateTime.Parse(Wy1PVbhethi.Text).Month * FmonthDepre, 2);
                }
            }
            FmonthRate = Math.Round(FmonthDepre * 100 / Foriigin, 2);//月折旧率
            FnetValue = Math.Round(Foriigin - FaccumuDepre - Fdevalue, 2);//净值
            // In the last remaining month the monthly amount becomes net value minus salvage, so
            // the final month takes up earlier rounding, e.g. net 790 and salvage 600 give 190.
            if (FuseMonths - FdepreMonths == 1)
            {
                FmonthDepre = FnetValue - Fsalvage;
            }
            XWZPkmUeAKN.EditValue = FmonthDepre;
            mIaPkAp7qYB.EditValue = Fsalvage;
            Q7APkX2sYKh.EditValue = FmonthRate;
            CKjPk1v2NU2.EditValue = FaccumuDepre;
            InfPk6he00r.EditValue = FnetValue;
            CKjPk1v2NU2.EditValue = FaccumuDepre;
            rdHPVweCWgW.EditValue = FyearDepre;
            // The devalue is shown only when the first four characters of the current period match
            // the purchase year; otherwise 0.
            aNQPVMEfmBq.EditValue = (SavedData.CurPeriod.Substring(0, 4).Equals(buyDate.Year.ToString())) ? Fdevalue : 0;
        }

        //计算月折旧额
        double CalculategulaDepre()
        {
            double FmonthDepre = 0, Foriigin = 0, FmonthRate = 0, FsalvageRate = 0, FaccumuDepre = 0;
            double FdepreMonths = 0, FuseMonths = 0, Fdevalue = 0, FnetValue = 0, Fsalvage = 0, FyearDepre = 0;
            double.TryParse(mIaPkAp7qYB.Text, out FmonthDepre);
            double.TryParse(vPWPVVAyDF2.Text, out Foriigin);//原值
            double.TryParse(Q7APkX2sYKh.Text, out FmonthRate);//月折旧率
            double.TryParse(UMcPkG8crir.Text, out FsalvageRate);//残值率
            double.TryParse(CKjPk1v2NU2.Text, out FaccumuDepre);//累计折旧
            double.TryParse(M8kPVcZtDWm.Text, out FdepreMonths);//已折月数
            double.TryParse(RIePkebKPI1.Text, out FuseMonths);//使用月数
            double.TryParse(VIMPVOsoWMO.Text, out Fdevalue);
            double.TryParse(InfPk6he00r.Text, out FnetValue);//净值
            double.TryParse(mIaPkAp7qYB.Text, out Fsalvage);//残值
            double.TryParse(rdHPVweCWgW.Text, out FyearDepre);//本年折旧
            if (FuseMonths == 0 || Foriigin == 0)
            {
                return 0;
            }
            Fsalvage = Math.Round(Foriigin * FsalvageRate / 100, 2);
            // With no remaining months it returns 0 rather than divide by zero; otherwise the
            // result matches the remaining-life amount computed in CalculateFee2.
            if (FuseMonths - FdepreMonths == 0)
            {
                return 0;
            }
            FmonthDepre = Math.Round((Foriigin - FaccumuDepre - Fdevalue - Fsalvage) / (FuseMonths - FdepreMonths), 2);
            return FmonthDepre;
        }

        /// <summary>
        /// Returns the saved asset's ID, or -1 when GJhPxIQBpaw rejects the form or the business
        /// layer fails to save.
        /// </summary>
        private int CreateAssets()
        {
            if (GJhPxIQBpaw())
            {
                utFixedAssets asset = new utFixedAssets();
                Type t = asset.GetType();
                // Walks only two levels: top-level controls named with the CST.XFIXLAB prefix and
                // their direct children.
                foreach (Control ctrl in this.Controls)
                {
                    if (ctrl.Name.StartsWith(CST.XFIXLAB))
                    {
                        foreach (Control Ctrl in ctrl.Controls)
                        {
                            if (Ctrl.Name.StartsWith(CST.XFIXTXT))
                            {
                                if (Ctrl.Name.EndsWith(CST.XLABTAG))
                                {
                                    try
                                    {
                                        // A property name is "f" plus the control name after its
                                        // first three characters, so a child whose name continues
                                        // with Num fills fNum; failures here are ignored and leave
                                        // the property unset.
                                        t.GetProperty("f" + Ctrl.Name.Remove(0, 3)).SetValue(asset, Ctrl.Tag,null);
                                    }
                                    catch
                                    {
                                    }
                                }
                                else if (Ctrl.Name.Equals(CST.XFIXTXT + "DiffChangeMode"))
                                {
                                    try
                                    {
                                        t.GetProperty("f" + Ctrl.Name.Remove(0, 3)).SetValue(asset, Ctrl.Tag.ToString(), null);
                                    }
                                    catch
                                    {
                                    }
                                }
                                else
                                {
                                    try
                                    {
                                        // Text is tried as a string first; if the property rejects
                                        // it, the text is parsed as a double, with unparsable text
                                        // stored as 0.
                                        t.GetProperty("f" + Ctrl.Name.Remove(0, 3)).SetValue(asset, Ctrl.Text, null);
                                    }
                                    catch
                                    {
                                        double fnumber = 0;
                                        double.TryParse(Ctrl.Text, out fnumber);
                                        t.GetProperty("f" + Ctrl.Name.Remove(0, 3)).SetValue(asset, (object)fnumber, null);
                                    }
                                    
                                }
                            }
                            else if (Ctrl.Name.StartsWith(CST.XFIXCMB))
                            {
                                if (Ctrl.Name.Equals(CST.XFIXCMB + "MoveType"))
                                {
                                    // The MoveType combo is not read itself; the property named by
                                    // CST.XLABTAG receives I8oPkrZV7qr's value as a string.
                                    t.GetProperty(CST.XLABTAG).SetValue(asset, ((I8oPkrZV7qr.EditValue).ToString()), null);
                                }
                                else if (Ctrl.Text != "")
                                {
                                    // Other combos with a selection store their BeanComboxItem
                                    // Value parsed as an int; empty combos leave the property
                                    // unset.
                                    t.GetProperty("f" + Ctrl.Name.Remove(0, 3)).SetValue(asset, int.Parse(((BeanComboxItem)((ComboBoxEdit)Ctrl).SelectedItem).Value), null);
                                }
                            }
                            else if (Ctrl.Name.StartsWith(CST.XFIXDAT))
                            {
                                t.GetProperty("f" + Ctrl.Name.Remove(0, 3)).SetValue(asset, DateTime.Parse(((DateEdit)Ctrl).Text), null);
                            }
                        }
                    }
                }
                // These assignments run after the loop, so they replace any value the controls
                // supplied for the same properties.
                asset.fYear = SavedData.CurPeriod.Substring(0, 4);
                asset.period = int.Parse(SavedData.CurPeriod);
                asset.ID = ID;
                asset.creatDate = DateTime.Now;
                asset.VID = 0;
                asset.status = 0;
                asset.assetType = 1;
                asset.isDiff = 0;
                asset.diffPeriod = 0;
                asset.fDiffChangeMode = -1;
                asset.diffVid = 0;
                // Only mode 1 marks the record as a diff entry, with its period taken from
                // Wy1PVbhethi in the DatePartern format and its change mode from the sEcPk3aImVd
                // selection.
                if (changeMode == 1)
                {
                    asset.isDiff = 1;
                    asset.diffPeriod = int.Parse(Wy1PVbhethi.DateTime.ToString(ConfigurationManager.AppSettings["DatePartern"]));
                    asset.fDiffChangeMode = int.Parse(((BeanComboxItem)sEcPk3aImVd.SelectedItem).Value);
                }
                // On success, the returned asset.ID is read after BllFixedAsset.CreateAssets, and
                // the caller treats any value of 0 or more as a successful save.
                if (BllFixedAsset.CreateAssets(asset, ID,changeMode))
                {
                    OperateLogBll.CallOperateLog("添加", "新建固定资产", "添加了卡片编号为:" + asset.fNum + "的" + asset.fName);
                    return (int)asset.ID;
                }
                else
                {
                    XtraMessageBox.Show("创建资产失败！");
                    return -1;
                }
            }
            else
            {
                // The -1 makes the closing handler cancel the close.
                return -1;
            }
        }
    }
}
