/*
 * Handles the asset-entry form's depreciation arithmetic, its close prompt and its save path.
 * Text-change handlers detach the form's change events through rmvControlEvent, read the numeric
 * controls with double.TryParse, so unparsable text counts as 0, recompute the monthly amount,
 * rate, depreciated amount and net value, write them back through EditValue, and set UPAMwurVIL to
 * mark unsaved changes. When the form closes, dataSaveChange reads that flag and asks whether to
 * save. Saving runs UpdateChange, which first calls CheckAndCreateVoucher to validate the fields,
 * build a balanced voucher and take its id into vid through xfrmCreateAFVoucher. It then fills a
 * utFixedAssets record, from the controls when changeMode is 0 or by reloading the stored asset
 * when it is 1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using DevExpress.XtraEditors;
using Bean.Class;
using Bean.Windows.Forms;
using Bean.Class.Public;
using Bean.Class.Bll;
using Bean.Class.Model;

namespace Bean.Windows.Forms
{
    public partial class xfrmCreateAsset : Controls.SkinMain
    {
        /// <summary>
        /// Shared TextChanged handler for the five controls rmvControlEvent detaches it from; it
        /// detaches first so IniAssetsInfo's EditValue writes do not call back into it, then sets
        /// UPAMwurVIL so dataSaveChange prompts on close.
        /// </summary>
        void m_MoneyTextBox_TestChanged(object sender, EventArgs e)
        {
            rmvControlEvent();
            IniAssetsInfo();
            SetMonthDeprationLabel();
            UPAMwurVIL = true;
        }

        /// <summary>
        /// 移除事件
        /// </summary>
        private void rmvControlEvent()
        {
            // Removing a delegate that is not attached does nothing, so this is harmless to call
            // more than once.
            this.nw4MenUts1.TextChanged -= new EventHandler(m_MoneyTextBox_TestChanged);
            this.XQkMq7B9WQ.TextChanged -= new EventHandler(m_MoneyTextBox_TestChanged);
            this.GFCMgJ710d.TextChanged -= new EventHandler(m_MoneyTextBox_TestChanged);
            this.MncspCpiwQ.TextChanged -= new EventHandler(m_MoneyTextBox_TestChanged);
            this.GIfsxrGalA.TextChanged -= new EventHandler(m_MoneyTextBox_TestChanged);
            this.nCkso1Qa72.TextChanged -= new EventHandler(nCkso1Qa72_TextChanged);
            this.ExWMBUCuJ1.TextChanged -= new EventHandler(addDateEdit_TextChanged);
            this.XqusH9S71k.SelectedIndexChanged -= new EventHandler(BuyDateCombo_SelectedIndexChanged);
            this.pBEsdnO5eR.TextChanged -= new EventHandler(pBEsdnO5eR_TextChanged);
        }

        /// <summary>
        /// 折旧金额值变更时，计算月折旧额及月折旧率
        /// </summary>
        private void nCkso1Qa72_TextChanged(object sender, System.EventArgs e)
        {
            //减少多次触发Change事件
            rmvControlEvent();
            double totalMoney = 0, defValue = 0, monthMoney = 0, monthley = 0, deprMoney = 0;
            double conserve = 0, confact = 0, fYearSumOld = 0, salvageVal = 0, actUsedMonths = 0, scrapVal = 0;

            // pBEsdnO5eR is read twice, into totalMoney and scrapVal; empty or non-numeric text
            // leaves each value at 0.
            double.TryParse(this.pBEsdnO5eR.Text, out totalMoney);
            double.TryParse(this.nw4MenUts1.Text, out defValue);
            double.TryParse(this.fF3sNCZcV9.Text, out monthMoney);
            double.TryParse(this.GIfsxrGalA.Text, out conserve);
            double.TryParse(this.nCkso1Qa72.Text, out deprMoney);
            double.TryParse(this.GFCMgJ710d.Text, out confact);
            double.TryParse(this.XQkMq7B9WQ.Text, out actUsedMonths);
            double.TryParse(this.MncspCpiwQ.Text, out fYearSumOld);//暂估折旧
            double.TryParse(this.wfesk3K8ss.Text, out salvageVal);
            double.TryParse(this.pBEsdnO5eR.Text, out scrapVal);

            if (actUsedMonths == 0 || defValue == 0)
            {
                return;
            }
            //计算残值
            scrapVal = Math.Round((defValue * conserve / 100.0), 2);

            //计算月折旧额
            if (actUsedMonths != confact)
            {
                // Spreads what is left after nCkso1Qa72, fYearSumOld and the residual over the
                // remaining months: with defValue 12000, conserve 5, actUsedMonths 60 and confact
                // 0, scrapVal is 600, monthley (12000 - 600) / 60 = 190, monthMoney 190 * 100 /
                // 12000 = 1.58 and salvageVal 12000.
                monthley = Math.Round((defValue - deprMoney - fYearSumOld - scrapVal) / (actUsedMonths - confact), 2);
                //月折旧率
                monthMoney = Math.Round((monthley * 100.0 / defValue), 2);
                salvageVal = Math.Round(defValue - deprMoney - fYearSumOld, 2);
            }
            else
            {
                // When confact equals actUsedMonths the remaining-month divisor would be zero, so
                // the whole depreciable amount is treated as depreciated: the same numbers give
                // deprMoney 11400, monthley 190 and salvageVal 600.
                deprMoney = Math.Round(defValue - scrapVal - fYearSumOld, 2);
                monthley = Math.Round((defValue - scrapVal - fYearSumOld) / actUsedMonths, 2);
                //月折旧率
                monthMoney = Math.Round((monthley * 100.0 / defValue), 2);
                salvageVal = Math.Round(defValue - deprMoney - fYearSumOld, 2);
            }
            //绑定数据
            this.BUEsciyvRT.EditValue = monthley;
            this.pBEsdnO5eR.EditValue = scrapVal;
            this.fF3sNCZcV9.EditValue = monthMoney;
            this.wfesk3K8ss.EditValue = salvageVal;
            // This writes back to the control whose change started this handler; it does not
            // re-enter here because rmvControlEvent ran first.
            this.nCkso1Qa72.EditValue = deprMoney;
            SetMonthDeprationLabel();
            UPAMwurVIL = true;
        }

        /// <summary>
        /// 购入日期或其他参数更改，重新计算月折旧额
        /// </summary>
        private void IniAssetsInfo()
        {
            // Recalculates from the booking date rather than from an entered depreciated amount;
            // it detaches nothing itself, so m_MoneyTextBox_TestChanged calls rmvControlEvent
            // before it.
            double totalMoney = 0, defValue = 0, monthMoney = 0, monthley = 0, deprMoney = 0,
                conserve = 0, confact = 0, fYearSumOld = 0, salvageVal = 0, actUsedMonths = 0, scrapVal = 0;
            double.TryParse(this.pBEsdnO5eR.Text, out totalMoney);//金额、价值
            double.TryParse(this.nw4MenUts1.Text, out defValue);//原值
            double.TryParse(this.fF3sNCZcV9.Text, out monthMoney);//月折旧额
            double.TryParse(this.GIfsxrGalA.Text, out conserve);//残值率
            double.TryParse(this.nCkso1Qa72.Text, out deprMoney);//折旧金额
            double.TryParse(this.GFCMgJ710d.Text, out confact);//已折旧期间
            double.TryParse(this.XQkMq7B9WQ.Text, out actUsedMonths);//默认使用月数
            double.TryParse(this.MncspCpiwQ.Text, out fYearSumOld);//暂估折旧
            double.TryParse(this.wfesk3K8ss.Text, out salvageVal);//净值
            double.TryParse(this.pBEsdnO5eR.Text, out scrapVal);

            if (actUsedMonths == 0 || defValue == 0)
            {
                return;
            }

            // fPeriod is Calculation.PeriodDiff between the current period and the booking month
            // in yyyyMM form.
            double fPeriod = Calculation.PeriodDiff(SavedData.CurPeriod, DateTime.Parse(this.ExWMBUCuJ1.Text).ToString("yyyyMM"));

            // An entered confact is kept; only a 0 lets the date decide, so fPeriod 4 gives
            // confact 3, and fPeriod 0 or below gives 0.
            confact = confact == 0 ? (fPeriod > 0 ? fPeriod - 1 : 0) : confact;

            // With d9JMuBByju set, the date overrides any entered confact and is written back to
            // GFCMgJ710d, and scrapVal keeps the parsed pBEsdnO5eR value rounded to four places
            // instead of being derived from the rate.
            if (d9JMuBByju)
            {
                scrapVal = Math.Round(scrapVal, 4);
                confact = fPeriod > 0 ? fPeriod - 1 : 0;
                this.GFCMgJ710d.EditValue = confact;
            }
            else
            {
                scrapVal = Math.Round(defValue * conserve / 100.0, 4);
            }

            // The monthly amount here spreads the non-residual part of defValue less fYearSumOld
            // over all actUsedMonths, and deprMoney follows from it: 12000 at conserve 5 over 60
            // months with confact 3 gives monthley 190, deprMoney 570, monthMoney 1.58 and
            // salvageVal 11430.
            monthley = Math.Round((defValue * (1 - conserve / 100.0) - fYearSumOld) / actUsedMonths, 2);
            deprMoney = Math.Round(monthley * confact, 2);
            monthMoney = Math.Round((monthley * 100.0 / defValue), 2);
            salvageVal = Math.Round(defValue - deprMoney - fYearSumOld, 2);

            //绑定数据
            this.BUEsciyvRT.EditValue = monthley;
            this.pBEsdnO5eR.EditValue = scrapVal;
            this.fF3sNCZcV9.EditValue = monthMoney;
            this.nCkso1Qa72.EditValue = deprMoney;
            this.wfesk3K8ss.EditValue = salvageVal;
        }

        //根据资产参数计算月折旧额
        private double GetMonthley()
        {
            // Computes the monthly amount from the current control values without writing anything
            // back, returning 0 when defValue or actUsedMonths is 0 or unparsable.
            double totalMoney = 0, defValue = 0, monthMoney = 0, monthley = 0, deprMoney = 0,
                conserve = 0, confact = 0, fYearSumOld = 0, salvageVal = 0, actUsedMonths = 0, scrapVal = 0;

            double.TryParse(this.pBEsdnO5eR.Text, out totalMoney);
            double.TryParse(this.nw4MenUts1.Text, out defValue);
            double.TryParse(this.fF3sNCZcV9.Text, out monthMoney);
            double.TryParse(this.GIfsxrGalA.Text, out conserve);
            double.TryParse(this.nCkso1Qa72.Text, out deprMoney);
            double.TryParse(this.GFCMgJ710d.Text, out confact);
            double.TryParse(this.XQkMq7B9WQ.Text, out actUsedMonths);
            double.TryParse(this.MncspCpiwQ.Text, out fYearSumOld);//暂估折旧
            double.TryParse(this.wfesk3K8ss.Text, out salvageVal);
            double.TryParse(this.pBEsdnO5eR.Text, out scrapVal);

            if (defValue == 0 || actUsedMonths == 0)
            {
                return 0;
            }
            scrapVal = Math.Round((defValue * conserve / 100.0), 2);
            if (actUsedMonths != confact)
            {
                monthley = Math.Round((defValue - deprMoney - fYearSumOld - scrapVal) / (actUsedMonths - confact), 2);
            }
            else
            {
                // With no months remaining, this branch spreads defValue less the residual over
                // all months and does not subtract fYearSumOld: 12000 at conserve 5 over 60 months
                // gives 190.
                monthley = Math.Round((defValue - scrapVal) / actUsedMonths, 2);
            }
            return monthley;
        }

        /// <summary>
        /// 记账日期修改重新计算
        /// </summary>
        private void addDateEdit_TextChanged(object sender, System.EventArgs e)
        {
            DateTime bookDate;
            // An incomplete or invalid date simply returns, leaving GFCMgJ710d and UPAMwurVIL as
            // they were.
            if (!DateTime.TryParse(this.ExWMBUCuJ1.Text, out bookDate))
                return;
            double period = Calculation.PeriodDiff(SavedData.CurPeriod, bookDate.ToString("yyyyMM"));
            // Uses the same elapsed-period rule as IniAssetsInfo: a PeriodDiff result of 4 stores
            // 3, and 0 or less stores 0.
            this.GFCMgJ710d.Text = (period > 0 ? period - 1 : 0).ToString();
            UPAMwurVIL = true;
        }

        /// <summary>
        /// 数据更新时，判断关联业务是否更新
        /// </summary>
        private void dataSaveChange(object sender, FormClosingEventArgs e)
        {
            // && binds tighter than ||, so the prompt is skipped when nothing changed or when
            // there is neither an asset ID nor a voucher vid.
            if (!UPAMwurVIL || ID == 0 && vid == 0)
                return;
            switch (XtraMessageBox.Show("是否保存资产信息操作？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk))
            {
                case DialogResult.Yes:
                    // A -1 from UpdateChange, returned after a validation, voucher-dialog or
                    // storage failure, keeps the form open.
                    if (UpdateChange() < 0)
                        e.Cancel = true;
                    break;
                case DialogResult.No:
                    //直接更新关联业务（弃用该业务凭证操作，修改改为弃用资产操作）
                    BllVoucher vbll = new BllVoucher();
                    if (ID == 0)
                    {
                        vbll.UpdateVoucherStatus(vid, "弃用");
                    }
                    else
                    {
                        BllFixedAsset.UpdateAssetsVoucher(ID, vid, changeMode);
                    }
                    break;
                case DialogResult.Cancel:
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// 保存资产信息，成功返回资产ID，失败返回-1
        /// </summary>
        private int UpdateChange()
        {
            // This must come first: it sets vid, which is stored on the asset, and for changes it
            // sets C8lMD7v9W1, which becomes creatDate below.
            if (!CheckAndCreateVoucher())
                return -1;

            utFixedAssets asset = new utFixedAssets();
            asset.ID = ID;
            asset.period = int.Parse(SavedData.CurPeriod);
            asset.creatDate = DateTime.Now;
            if (changeMode == 0)
            {
                System.Type type = asset.GetType();
                asset.VID = vid;
                //按控件名称填充资产属性
                foreach (Control panel in this.Controls)
                {
                    // Only direct children of controls named panel… are mapped; a child's name
                    // without its three-letter prefix, with f in front, names the property, so a
                    // control named txtNum would fill fNum.
                    if (!panel.Name.StartsWith("panel"))
                        continue;
                    foreach (Control ctrl in panel.Controls)
                    {
                        if (ctrl.Name.StartsWith("txt"))
                        {
                            // Names ending in ID take their value from Tag; a missing property or
                            // a type mismatch is swallowed and the field stays unset.
                            if (ctrl.Name.EndsWith("ID"))
                            {
                                try
                                {
                                    type.GetProperty("f" + ctrl.Name.Remove(0, 3)).SetValue(asset, ctrl.Tag, null);
                                }
                                catch
                                {
                                }
                            }
                            else if (ctrl.Name.Equals("txtCategory"))
                            {
                                // txtCategory does not follow the prefix rule and is stored as its
                                // Tag's string in fCategoryID.
                                try
                                {
                                    type.GetProperty("fCategoryID").SetValue(asset, ctrl.Tag.ToString(), null);
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                try
                                {
                                    // Text is tried first; if SetValue rejects it, the text is
                                    // parsed as a double, and a text that does not parse then
                                    // throws out of UpdateChange.
                                    type.GetProperty("f" + ctrl.Name.Remove(0, 3)).SetValue(asset, ctrl.Text, null);
                                }
                                catch
                                {
                                    type.GetProperty("f" + ctrl.Name.Remove(0, 3)).SetValue(asset, double.Parse(ctrl.Text), null);
                                }
                            }
                        }
                        else if (ctrl.Name.StartsWith("cmb"))
                        {
                            if (ctrl.Name.Equals("cmbUnit"))
                            {
                                // The unit is read from mfgMmjWvLp.EditValue, not from cmbUnit
                                // itself.
                                type.GetProperty("fUnit").SetValue(asset, this.mfgMmjWvLp.EditValue.ToString(), null);
                            }
                            else if (ctrl.Text != "")
                            {
                                // Other combos store the int parsed from the selected
                                // BeanComboxItem's Value; an empty combo leaves the property
                                // unset.
                                Bean.Windows.Controls.BeanComboxItem item = (Bean.Windows.Controls.BeanComboxItem)((ComboBoxEdit)ctrl).SelectedItem;
                                type.GetProperty("f" + ctrl.Name.Remove(0, 3)).SetValue(asset, int.Parse(item.Value), null);
                            }
                        }
                        else if (ctrl.Name.StartsWith("dte"))
                        {
                            // A date edit whose text is not a valid date throws here.
                            type.GetProperty("f" + ctrl.Name.Remove(0, 3)).SetValue(asset, DateTime.Parse(((DateEdit)ctrl).Text), null);
                        }
                    }
                }
            }
            else if (changeMode == 1)
            {
                // For a change, the stored asset is reloaded, and creatDate becomes the first day
                // of the current period that CheckAndCreateVoucher put into C8lMD7v9W1.
                asset = BllFixedAsset.GetAssets(ID);
                asset.creatDate = DateTime.Parse(C8lMD7v9W1);
            }
            // These markers are reset on every path, so a reloaded asset keeps none of its
            // previous difference data unless the changeMode 1 block sets it again.
            asset.fYearSumOld = 0;
            asset.status = 0;
            asset.isDiff = 0;
            asset.diffPeriod = 0;
            asset.fDiffChangeMode = -1;
            asset.diffVid = 0;
            asset.assetType = frEMM8oLN2;
            if (changeMode == 1)
            {
                asset.isDiff = 1;
                asset.diffPeriod = int.Parse(SavedData.CurPeriod);
                asset.fDiffChangeMode = int.Parse(((Bean.Windows.Controls.BeanComboxItem)this.A9CsMtGjvG.SelectedItem).Value);
                asset.diffVid = vid;
            }
            // On success the save is logged and asset.ID is returned as it stands after
            // CreateAssets; a failure shows a message and returns -1.
            if (BllFixedAsset.CreateAssets(asset, ID, changeMode))
            {
                OperateLogBll.CallOperateLog("固定资产", "新增", "新增资产：" + asset.fNum + " " + asset.fName);
                return (int)asset.ID;
            }
            XtraMessageBox.Show("资产保存失败！");
            return -1;
        }

        /// <summary>
        /// 校验资产信息并生成资产凭证
        /// </summary>
        private bool CheckAndCreateVoucher()
        {
            // Checks run in a fixed order and stop at the first empty field with one message; only
            // the empty string fails, so whitespace counts as filled.
            if (this.XqusH9S71k.Text == "")
            {
                XtraMessageBox.Show("请选择使用年限！");
                return false;
            }
            if (this.W3IsuYPdHg.Text == "")
            {
                XtraMessageBox.Show("请输入资产编码！");
                return false;
            }
            if (this.ysJsOan0Cx.Text == "")
            {
                XtraMessageBox.Show("请输入资产名称！");
                return false;
            }
            if (this.LJks71FIbq.Text == "")
            {
                XtraMessageBox.Show("请选择记账日期！");
                return false;
            }
            if (this.di7ssTOV4n.Text == "")
            {
                XtraMessageBox.Show("请选择资产类别！");
                return false;
            }
            if (this.A9CsMtGjvG.Text == "")
            {
                // This message takes its wording from the label tk4sJnnE8C with the full-width
                // colon removed.
                XtraMessageBox.Show(this.tk4sJnnE8C.Text.Replace("：", "") + "不能为空！");
                return false;
            }
            if (this.qkysacaaSt.Text == "")
            {
                XtraMessageBox.Show("请选择使用部门！");
                return false;
            }
            if (this.jGoswj7SGT.Text == "")
            {
                XtraMessageBox.Show("资产科目不能为空！");
                return false;
            }
            if (this.TyXsDwd2CL.Text == "")
            {
                XtraMessageBox.Show("累计折旧科目不能为空！");
                return false;
            }
            // jLdsi5Qe8H, and CgGsWJnYHs further down, are required only while visible.
            if (this.jLdsi5Qe8H.Text == "" && this.jLdsi5Qe8H.Visible)
            {
                XtraMessageBox.Show("暂估折旧科目不能为空！");
                return false;
            }
            if (this.sVDsPU8uY8.Text == "")
            {
                XtraMessageBox.Show("折旧费用科目不能为空！");
                return false;
            }
            if (this.DI5MFp6NCM.Text == "")
            {
                XtraMessageBox.Show("请选择折旧方法！");
                return false;
            }
            if (this.CgGsWJnYHs.Text == "" && this.CgGsWJnYHs.Visible)
            {
                XtraMessageBox.Show("对应科目不能为空！");
                return false;
            }
            // Only the exact text 0 is rejected here.
            if (this.XQkMq7B9WQ.Text == "0")
            {
                XtraMessageBox.Show("使用月数不能为0！");
                return false;
            }
            // double.Parse throws if GIfsxrGalA is empty or not numeric.
            if (double.Parse(this.GIfsxrGalA.Text) > 100)
            {
                XtraMessageBox.Show("残值率不能大于100！");
                return false;
            }

            utFixedAssets oldAsset = BllFixedAsset.GetAssets(ID);
            // An asset at status -1 needs an explicit Yes to go on; when GetAssets returns null
            // the question is skipped.
            if (oldAsset != null && oldAsset.status == -1
                && XtraMessageBox.Show("该资产已清理，是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
            {
                return false;
            }
            // A new asset needs its month count confirmed, and the code in W3IsuYPdHg must not
            // exist on any asset other than this ID.
            if (changeMode == 0)
            {
                if (XtraMessageBox.Show("资产使用月数为" + this.XQkMq7B9WQ.Text + "个月，是否确认？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    return false;
                }
                if (BllFixedAsset.ifExistsAsset(this.W3IsuYPdHg.Text, ID))
                {
                    XtraMessageBox.Show("资产编码已存在！");
                    return false;
                }
            }

            List<utVoucherList> voucherList = new List<utVoucherList>();
            // The first change mode returned for the selected A9CsMtGjvG value supplies the
            // summary, the voucher word and the balancing account.
            utChangeMode mode = BllFixedAsset.GetChangeMode(long.Parse(((Bean.Windows.Controls.BeanComboxItem)this.A9CsMtGjvG.SelectedItem).Value))[0];
            // readonlyList runs parallel to voucherList with one flag per entry; every generated
            // line is locked except the final balancing line.
            List<bool> readonlyList = new List<bool>();

            //资产原值分录
            double assetValue;
            double.TryParse(this.nw4MenUts1.Text, out assetValue);
            utVoucherList assetEntry = new utVoucherList();
            // Adding debits the asset account with the value, and any other changeMode credits it.
            assetEntry.debit = changeMode == 0 ? Math.Round(assetValue, 2) : 0;
            assetEntry.credit = changeMode == 0 ? 0 : Math.Round(assetValue, 2);
            assetEntry.summary = mode.summary;
            assetEntry.cNum = this.jGoswj7SGT.Text;
            assetEntry.auxiID = this.jGoswj7SGT.Tag == null ? "" : this.jGoswj7SGT.Tag.ToString();
            voucherList.Add(assetEntry);
            readonlyList.Add(true);

            //暂估折旧分录
            utVoucherList estimateEntry = new utVoucherList();
            // The estimated-depreciation line is added only for a non-zero MncspCpiwQ, on the side
            // opposite the asset line; empty text counts as 0.
            if (double.Parse(this.MncspCpiwQ.Text == "" ? "0" : this.MncspCpiwQ.Text) != 0)
            {
                double estimate = Math.Round(double.Parse(this.MncspCpiwQ.Text), 2);
                estimateEntry.credit = changeMode == 0 ? estimate : 0;
                estimateEntry.debit = changeMode == 0 ? 0 : estimate;
                estimateEntry.summary = mode.summary;
                estimateEntry.cNum = this.jLdsi5Qe8H.Text;
                estimateEntry.auxiID = this.jLdsi5Qe8H.Tag == null ? "" : this.jLdsi5Qe8H.Tag.ToString();
                voucherList.Add(estimateEntry);
                readonlyList.Add(true);
            }

            //税额分录
            if (double.Parse(this.Pg0MJLMUmd.Text) != 0 && changeMode == 0)
            {
                utVoucherList taxEntry = new utVoucherList();
                taxEntry.credit = 0;
                taxEntry.debit = Math.Round(double.Parse(this.Pg0MJLMUmd.Text), 2);
                taxEntry.summary = "进项税额";
                taxEntry.cNum = "";
                voucherList.Add(taxEntry);
                readonlyList.Add(true);
            }

            //折旧分录
            double deprMoney;
            double.TryParse(this.nCkso1Qa72.Text, out deprMoney);
            // When adding, depreciation is debited to the account in sVDsPU8uY8 and credited to
            // TyXsDwd2CL; other modes write only the TyXsDwd2CL line, as a debit.
            if (changeMode == 0 && deprMoney != 0)
            {
                utVoucherList deprDebitEntry = new utVoucherList();
                deprDebitEntry.debit = Math.Round(deprMoney, 2);
                deprDebitEntry.credit = 0;
                deprDebitEntry.summary = mode.summary;
                deprDebitEntry.cNum = this.sVDsPU8uY8.Text;
                deprDebitEntry.auxiID = this.sVDsPU8uY8.Tag == null ? "" : this.sVDsPU8uY8.Tag.ToString();
                voucherList.Add(deprDebitEntry);
                readonlyList.Add(true);
            }
            utVoucherList deprCreditEntry = new utVoucherList();
            if (deprMoney != 0)
            {
                deprCreditEntry.credit = changeMode == 0 ? Math.Round(deprMoney, 2) : 0;
                deprCreditEntry.debit = changeMode == 0 ? 0 : Math.Round(deprMoney, 2);
                deprCreditEntry.summary = mode.summary;
                deprCreditEntry.cNum = this.TyXsDwd2CL.Text;
                deprCreditEntry.auxiID = this.TyXsDwd2CL.Tag == null ? "" : this.TyXsDwd2CL.Tag.ToString();
                voucherList.Add(deprCreditEntry);
                readonlyList.Add(true);
            }

            //对方科目分录
            double estimateValue;
            estimateValue = double.TryParse(this.MncspCpiwQ.Text, out estimateValue) ? estimateValue : 0;
            utVoucherList balanceEntry = new utVoucherList();
            if (changeMode == 0)
            {
                // The balancing line equalises both sides: adding 12000 with tax 1560, no estimate
                // and depreciation 570 gives debits 12000 + 1560 + 570 and credits 570 + (12000 +
                // 1560), both 14130.
                balanceEntry.credit = Math.Round(Math.Round(assetValue, 2) - Math.Round(estimateValue, 2) + Math.Round(double.Parse(this.Pg0MJLMUmd.Text), 2), 2);
                balanceEntry.debit = 0;
            }
            else
            {
                balanceEntry.credit = 0;
                // For other modes the asset credit is matched by the estimate and depreciation
                // debits plus this line: 12000 with an estimate of 300 and depreciation 570 leaves
                // 11130 here.
                balanceEntry.debit = Math.Round(assetValue - estimateEntry.debit - deprCreditEntry.debit, 2);
            }
            balanceEntry.summary = mode.summary;
            balanceEntry.cNum = mode.cNum;
            voucherList.Add(balanceEntry);
            readonlyList.Add(false);

            xfrmCreateAFVoucher voucherForm = new xfrmCreateAFVoucher();
            // Adding uses the entered booking date; other modes turn the current yyyyMM period
            // into yyyy-MM-01 and keep it in C8lMD7v9W1 for UpdateChange.
            voucherForm.billDate = changeMode == 0 ? this.LJks71FIbq.Text : SavedData.CurPeriod.Insert(4, "-") + "-01";
            if (changeMode != 0)
            {
                C8lMD7v9W1 = voucherForm.billDate;
            }
            voucherForm.word = mode.cWord;
            voucherForm.readonlyList = readonlyList;
            // The existing voucher id is handed over when adding, and for positive modes only when
            // isDiffOrEdit is false; otherwise lID is not set here.
            if (vid != 0 && (changeMode == 0 || (changeMode > 0 && !isDiffOrEdit)))
            {
                voucherForm.lID = vid;
            }
            voucherForm.asstsList = voucherList;
            if (voucherForm.ShowDialog(this) == DialogResult.OK)
            {
                // Only an OK result counts as success and copies the dialog's lID into vid; any
                // other result returns false, so UpdateChange stores nothing.
                vid = (int)voucherForm.lID;
                return true;
            }
            return false;
        }
    }
}
