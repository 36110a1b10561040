/*
 * Event handlers for a DevExpress form that enters fixed-asset records, either one at a time or by
 * stepping through a list of rows loaded with LoadAssetRow. The flag UPAMwurVIL marks unsaved
 * edits: the combo handlers set it, SaveAssets clears it, and btnEx_Click and hA_VoucherCre ask
 * whether to save before they reset the form. The counter kWrMhMOG7m is the index of the row being
 * edited, compared against nA1M8UqBnO - 1 to detect the last row. The fields changeMode, ID and
 * vid are zeroed together whenever the form moves on to a fresh record. When d9JMuBByju is true,
 * the initialization date must fall in the month of SavedData.CurPeriod.
 */
namespace Bean.Windows.Forms
{
    using Bean.Class.Bll;
    using Bean.Class.Model;
    using Bean.Class.Public;
    using Bean.Windows.Controls;
    using Bean.Windows.Forms.Common;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    public partial class xfrmCreateAsset : SkinMain
    {
        /// <summary>
        /// Validates the form, saves it through SaveAssets, then either moves to the next row,
        /// warns, or closes. In d9JMuBByju mode it first needs XqusH9S71k filled in and the date in
        /// LJks71FIbq inside the current period; otherwise it rewrites the date and stops without
        /// saving.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            DateTime time;
            if (this.d9JMuBByju)
            {
                if (string.IsNullOrEmpty(this.XqusH9S71k.Text))
                {
                    this.ControlNotNull(this.xmDsAIyVvV, this.XqusH9S71k);
                    return;
                }
                if (DateTime.TryParse(this.LJks71FIbq.Text, out time))
                {
                    string str;
                    // Pads the month to two digits so the built key has the same yyyyMM form as
                    // CurPeriod; month 3 becomes "03", giving the year followed by 03.
                    if (time.Month < 10)
                    {
                        str = "0" + time.Month;
                    }
                    else
                    {
                        str = time.Month.ToString();
                    }
                    string str2 = time.Year + str;
                    if (int.Parse(SavedData.CurPeriod) != int.Parse(str2))
                    {
                        // CurPeriod holds the year and month as yyyyMM, so inserting "-" after the
                        // fourth character and appending "-01" gives the first day of that month
                        // as yyyy-MM-01.
                        this.LJks71FIbq.Text = SavedData.CurPeriod.Insert(4, "-") + "-01";
                        this.UpdateDateFields();
                        DevExpress.XtraEditors.XtraMessageBox.Show("资产使用初始化日期只能是登录的帐套月份.部分日期已自动修改为当前帐套月份");
                        return;
                    }
                }
            }
            // nw4MenUts1 is parsed once because three later checks use it as their upper bound;
            // unparseable text leaves it 0, so those fields then pass only when they are 0.
            double num = 0.0;
            double.TryParse(this.nw4MenUts1.Text, out num);
            // The checks run in order, and only the first field that fails gets focus. The save
            // happens only when every check passes.
            if (!PubFuction.NumOK(this.GFCMgJ710d.Text, 8, true, 0L, 0x4a4L, false))
            {
                PubFuction.SetFoucesFild(this.GFCMgJ710d);
            }
            else if (!PubFuction.DecimalOK(this.nw4MenUts1.Text, false, 0.01, 9999999999.99, 13, false))
            {
                PubFuction.SetFoucesFild(this.nw4MenUts1);
            }
            else if (!PubFuction.DecimalOK(this.pBEsdnO5eR.Text, true, 0.0, num, 13, false))
            {
                PubFuction.SetFoucesFild(this.pBEsdnO5eR);
            }
            else if (!PubFuction.DecimalOK(this.MncspCpiwQ.Text, true, 0.0, num, 13, false))
            {
                PubFuction.SetFoucesFild(this.MncspCpiwQ);
            }
            else if (!PubFuction.AllOK(this.XqusH9S71k.Text, 20, false))
            {
                PubFuction.SetFoucesFild(this.XqusH9S71k);
            }
            else if (!PubFuction.AllOK(this.W3IsuYPdHg.Text, 12, false))
            {
                PubFuction.SetFoucesFild(this.W3IsuYPdHg);
            }
            else if (!PubFuction.AllOK(this.ysJsOan0Cx.Text, 30, false))
            {
                PubFuction.SetFoucesFild(this.ysJsOan0Cx);
            }
            else if (!PubFuction.AllOK(this.vOEsfnHcPb.Text, 10, false))
            {
                PubFuction.SetFoucesFild(this.vOEsfnHcPb);
            }
            else if (!PubFuction.AllOK(this.kOssRWdXTo.Text, 10, false))
            {
                PubFuction.SetFoucesFild(this.kOssRWdXTo);
            }
            else if (!PubFuction.AllOK(this.l5cs4qWk2l.Text, 0x18, false))
            {
                PubFuction.SetFoucesFild(this.l5cs4qWk2l);
            }
            else if (!PubFuction.DecimalOK(this.Pg0MJLMUmd.Text, true, 0.0, 9999999999.99, 13, false))
            {
                PubFuction.SetFoucesFild(this.Pg0MJLMUmd);
            }
            else if (!PubFuction.NumOK(this.XQkMq7B9WQ.Text, 8, false, 1L, 0x4a4L, false))
            {
                PubFuction.SetFoucesFild(this.XQkMq7B9WQ);
            }
            else if (!PubFuction.DecimalOK(this.nCkso1Qa72.Text, true, 0.0, num, 15, false))
            {
                PubFuction.SetFoucesFild(this.nCkso1Qa72);
            }
            else
            {
                // SaveAssets returns false both on failure and after it has already closed the
                // form on the last row, so neither NextForm nor Close runs twice.
                bool flag = this.SaveAssets();
                // The kWrMhMOG7m != 0 guard means NextForm is only reached from this method after
                // the row counter has moved past 0.
                if ((flag && (this.kWrMhMOG7m < (this.nA1M8UqBnO - 1))) && (this.kWrMhMOG7m != 0))
                {
                    this.NextForm();
                }
                if (this.d9JMuBByju && ((this.kWrMhMOG7m != (this.nA1M8UqBnO - 1)) && !this.UPAMwurVIL))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("最后一条记录未保存,请确认!");
                }
                else if (!this.d9JMuBByju && flag)
                {
                    base.Close();
                }
            }
        }

        private void btnEx_Click(object sender, EventArgs e)
        {
            // A YesNo box can only return Yes or No. Yes aborts the reset only when btnSave_Click
            // returns a negative value; a return of 0 still continues.
            if (this.UPAMwurVIL)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("主表信息有更改,是否要保存?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    if (this.btnSave_Click() < 0)
                    {
                        return;
                    }
                }
                else if (result == DialogResult.No)
                {
                    BllVoucher voucher = new BllVoucher();
                    // When declining to save, ID == 0 passes status "3" for vid; otherwise
                    // BllFixedAsset.UpdateAssetsVoucher is called with the current ID, vid and
                    // changeMode.
                    if (this.ID == 0)
                    {
                        voucher.UpdateVoucherStatus((long) this.vid, "3");
                    }
                    else
                    {
                        BllFixedAsset.UpdateAssetsVoucher(this.ID, this.vid, this.changeMode);
                    }
                }
            }
            // Only direct child controls are re-enabled here. hA_VoucherCre walks one level
            // deeper.
            foreach (Control control in base.Controls)
            {
                control.Enabled = true;
            }
            this.changeMode = 0;
            this.ID = 0;
            this.vid = 0;
            string str = this.W3IsuYPdHg.Text;
            // Increments the trailing number in W3IsuYPdHg and keeps its width. The loop stops at
            // the first non-digit from the end but never tests position 0, so index ends one past
            // the trailing digit count when a letter precedes them. Trace for "AB12": index
            // becomes 3, the prefix is "AB", "12" becomes 13, giving "AB13". Trace for "A0099":
            // index reaches 5, and "0099" plus 1 is padded to "0100", giving "A0100".
            if ((str != "") && char.IsNumber(str, str.Length - 1))
            {
                int index = 1;
                while (index < str.Length)
                {
                    if (!char.IsNumber(str, str.Length - index))
                    {
                        break;
                    }
                    index++;
                }
                int num2 = 0;
                // An all-digit string takes the first branch, so "0099" becomes "0100" padded to
                // the full length.
                this.W3IsuYPdHg.Text = int.TryParse(str, out num2) ? (num2 + 1).ToString().PadLeft(index, '0') : (str.Substring(0, (str.Length - index) + 1) + (int.Parse(str.Substring((str.Length - index) + 1, index - 1)) + 1).ToString().PadLeft(index - 1, '0'));
            }
        }

        private void cbo_Changed(object sender, EventArgs e)
        {
            this.UPAMwurVIL = true;
        }

        /// <summary>
        /// Marks the form dirty only when cbo_IsChange reports a real change, unlike cbo_Changed,
        /// which marks it on every event.
        /// </summary>
        private void cbo_ChangeCourse(object sender, EventArgs e)
        {
            if (this.cbo_IsChange())
            {
                this.UPAMwurVIL = true;
            }
        }

        /// <summary>
        /// Builds a prompt whose prefix depends on the button's Name. An unmatched name leaves no
        /// prefix. Yes re-raises that button's Click through PerformClick, and the combo gets focus
        /// in either case.
        /// </summary>
        private void ControlNotNull(Button btBut, ComboBoxEdit i_controlEdit)
        {
            StringBuilder builder = new StringBuilder();
            switch (btBut.Name)
            {
                case "btnEnd":
                    builder.Append("新增");
                    break;

                case "btnEx":
                    builder.Append("异动");
                    break;

                case "btnSub":
                    builder.Append("减少");
                    break;

                case "btnSave":
                    builder.Append("保存");
                    break;
            }
            builder.Append("资产信息未输入,不能进行资产新增");
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(builder.ToString(), "是否要输入资产类型?", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                btBut.PerformClick();
            }
            i_controlEdit.Focus();
        }

        /// <summary>
        /// Starts a new blank record. It uses the same save-or-update-voucher prompt as
        /// btnEx_Click, then clears the inputs, restores the period dates and sets the numeric
        /// fields to "0" before recalculating.
        /// </summary>
        private void hA_VoucherCre(object sender, EventArgs e)
        {
            if (this.UPAMwurVIL)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("主表信息有更改,是否要保存?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    if (this.btnSave_Click() < 0)
                    {
                        return;
                    }
                }
                else if (result == DialogResult.No)
                {
                    BllVoucher voucher = new BllVoucher();
                    if (this.ID == 0)
                    {
                        voucher.UpdateVoucherStatus((long) this.vid, "3");
                    }
                    else
                    {
                        BllFixedAsset.UpdateAssetsVoucher(this.ID, this.vid, this.changeMode);
                    }
                }
            }
            this.Clear();
            this.changeMode = 0;
            this.ID = 0;
            this.vid = 0;
            foreach (Control control in base.Controls)
            {
                // Visits only the grandchildren of the form, meaning controls inside its top-level
                // containers. Names starting with "txt" are cleared, and names starting with "cbo"
                // are deselected, except cboAssetsType, which keeps its selection.
                foreach (Control control2 in control.Controls)
                {
                    try
                    {
                        if (control2.Name.StartsWith("txt"))
                        {
                            control2.Text = string.Empty;
                            control2.Enabled = true;
                            control2.Tag = string.Empty;
                        }
                        else if (control2.Name.StartsWith("cbo") && !control2.Name.Equals("cboAssetsType"))
                        {
                            ((ComboBoxEdit) control2).SelectedIndex = -1;
                        }
                    }
                    catch
                    {
                        // Runs when a control named "cbo…" is not a ComboBoxEdit and the cast
                        // throws; its text is set to "0" instead.
                        control2.Text = "0";
                    }
                    control2.Enabled = true;
                }
            }
            this.ResetDefaults();
            this.LJks71FIbq.Text = SavedData.CurPeriod.Insert(4, "-") + "-01";
            this.ExWMBUCuJ1.Text = SavedData.CurPeriod.Insert(4, "-") + "-01";
            this.LJks71FIbq.Enabled = true;
            this.ExWMBUCuJ1.Enabled = true;
            this.mfgMmjWvLp.Enabled = false;
            this.GFCMgJ710d.Text = "0";
            this.XQkMq7B9WQ.Text = "0";
            this.fF3sNCZcV9.Text = "0";
            this.BUEsciyvRT.Text = "0";
            this.Pg0MJLMUmd.Text = "0";
            this.MncspCpiwQ.Text = "0";
            this.nCkso1Qa72.Text = "0";
            this.CalculateData();
        }

        /// <summary>
        /// Fills three course fields from the defaults stored under fixed keys. Each shows
        /// "num--name" with the number kept in Tag. The third is set only when SavedData.basecourse
        /// is exactly the string "true".
        /// </summary>
        private void LoadDefaultCourses()
        {
            utCourse data = this.VpkMiivigd.GetDefaultCourse("FixedAssetsOriCourse");
            utCourse data2 = this.VpkMiivigd.GetDefaultCourse("FixedAssetsDepCourse");
            utCourse data3 = this.VpkMiivigd.GetDefaultCourse("FixedAssetsCostor");
            this.jGoswj7SGT.Text = data.cNum + "--" + data.cName;
            this.jGoswj7SGT.Tag = data.cNum;
            this.TyXsDwd2CL.Text = data2.cNum + "--" + data2.cName;
            this.TyXsDwd2CL.Tag = data2.cNum;
            if (SavedData.basecourse == "true")
            {
                this.jLdsi5Qe8H.Text = data3.cNum + "--" + data3.cName;
                this.jLdsi5Qe8H.Tag = data3.cNum;
            }
        }

        /// <summary>
        /// Computes the percentage in GIfsxrGalA as pBEsdnO5eR × 100 / nw4MenUts1, rounded to 4
        /// places. For example, 50 and 1200 give 4.1667. A zero or unparseable divisor leaves 0.
        /// CalculateData then runs on the new value.
        /// </summary>
        private void MonthDepPer(object sender, EventArgs e)
        {
            this.Clear();
            double num = 0.0;
            double num2 = 0.0;
            double num3 = 0.0;
            double.TryParse(this.pBEsdnO5eR.Text, out num);
            double.TryParse(this.nw4MenUts1.Text, out num3);
            if (num3 != 0.0)
            {
                num2 = Math.Round((double) ((num * 100.0) / num3), 4);
            }
            this.GIfsxrGalA.EditValue = num2;
            this.CalculateData();
        }

        /// <summary>
        /// Resets the record fields and loads the row at the current kWrMhMOG7m before incrementing
        /// it. When the counter reaches the last index, ToqsXtdOvq is disabled.
        /// </summary>
        private void NextForm()
        {
            this.changeMode = 0;
            this.ID = 0;
            this.vid = 0;
            this.ResetDefaults();
            // ReadOnly is lifted briefly so that the text can be cleared, then set back.
            this.sVDsPU8uY8.ReadOnly = false;
            this.sVDsPU8uY8.Text = "";
            this.sVDsPU8uY8.ReadOnly = true;
            if (this.kWrMhMOG7m < (this.nA1M8UqBnO - 1))
            {
                this.LoadAssetRow(this.rhSMshfyoK, this.kWrMhMOG7m);
                this.kWrMhMOG7m++;
                if (this.kWrMhMOG7m == (this.nA1M8UqBnO - 1))
                {
                    this.ToqsXtdOvq.Enabled = false;
                }
            }
        }

        private void Next_Click(object sender, EventArgs e)
        {
            // Adds a bound on NEoMasjnxO to the conditions btnAdd_Click uses before calling
            // NextForm.
            if ((this.kWrMhMOG7m < (this.NEoMasjnxO - 1)) && (this.kWrMhMOG7m < (this.nA1M8UqBnO - 1)) && (this.kWrMhMOG7m != 0))
            {
                this.NextForm();
            }
        }

        /// <summary>
        /// Validating handler: values above 100 cancel focus loss and show a message. Text that
        /// double.Parse cannot read throws instead.
        /// </summary>
        private void NumberCheck(object sender, CancelEventArgs e)
        {
            if (double.Parse(this.GIfsxrGalA.Text.Trim()) > 100.0)
            {
                e.Cancel = true;
                DevExpress.XtraEditors.XtraMessageBox.Show("月折旧率不能大于100%！", "提示");
            }
        }

        /// <summary>
        /// Returns true only after a positive save in the middle of a list or in single-record
        /// mode. A positive result is stored in ID. Saving the last row in d9JMuBByju mode closes
        /// the form and returns false, and a nonzero changeMode closes the form after a successful
        /// save.
        /// </summary>
        private bool SaveAssets()
        {
            int num = this.btnSave_Click();
            if (num > 0)
            {
                this.ID = num;
                if (this.d9JMuBByju && (this.kWrMhMOG7m == (this.nA1M8UqBnO - 1)))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("该资产记录保存成功,已完成资产初始化处理");
                    this.UPAMwurVIL = false;
                    base.Close();
                    return false;
                }
                DevExpress.XtraEditors.XtraMessageBox.Show("该资产记录保存成功");
                this.UPAMwurVIL = false;
                if (this.changeMode > 0)
                {
                    base.Close();
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fills defaults from the asset type selected in XqusH9S71k, then proposes the next code
        /// in W3IsuYPdHg. The reference is the type's current maximum code or, when that is empty,
        /// its encodingType. Only a change of cboAssetsType overwrites XQkMq7B9WQ with useYear × 12
        /// and GIfsxrGalA with netSalvage.
        /// </summary>
        private void txtAssetsNum_ChangeCourse(object send, EventArgs e)
        {
            utAssetType asset = BllFixedAsset.GetFixedAsset(long.Parse(((BeanComboxItem) this.XqusH9S71k.SelectedItem).Value)).FirstOrDefault();
            ComboBoxEdit editor = (ComboBoxEdit) send;
            if (editor.Name.Equals("cboAssetsType"))
            {
                this.XQkMq7B9WQ.Text = (asset.useYear * 12).ToString();
                this.GIfsxrGalA.Text = asset.netSalvage.ToString();
            }
            string numReference = BllFixedAsset.GetMaxAsstsNum(int.Parse(((BeanComboxItem) this.XqusH9S71k.SelectedItem).Value));
            numReference = numReference == "" ? asset.encodingType : numReference;
            if ((numReference != "") && char.IsNumber(numReference, numReference.Length - 1))
            {
                int index = 1;
                while (index < numReference.Length)
                {
                    if (!char.IsNumber(numReference, numReference.Length - index))
                    {
                        break;
                    }
                    index++;
                }
                int num2 = 0;
                utFixedAssets assets = BllFixedAsset.GetAssets((long) this.ID);
                // When the loaded record already has the selected type, the reference code is
                // reused without adding 1. Any other case uses the same increment as btnEx_Click,
                // so "AB12" becomes "AB13".
                if ((this.ID != 0) && (assets != null))
                {
                    if (assets.fType == int.Parse(((BeanComboxItem) this.XqusH9S71k.SelectedItem).Value))
                    {
                        this.W3IsuYPdHg.Text = int.TryParse(numReference, out num2) ? num2.ToString().PadLeft(index, '0') : (numReference.Substring(0, (numReference.Length - index) + 1) + int.Parse(numReference.Substring((numReference.Length - index) + 1, index - 1)).ToString().PadLeft(index - 1, '0'));
                    }
                    else
                    {
                        this.W3IsuYPdHg.Text = int.TryParse(numReference, out num2) ? (num2 + 1).ToString().PadLeft(index, '0') : (numReference.Substring(0, (numReference.Length - index) + 1) + (int.Parse(numReference.Substring((numReference.Length - index) + 1, index - 1)) + 1).ToString().PadLeft(index - 1, '0'));
                    }
                }
                else
                {
                    this.W3IsuYPdHg.Text = int.TryParse(numReference, out num2) ? (num2 + 1).ToString().PadLeft(index, '0') : (numReference.Substring(0, (numReference.Length - index) + 1) + (int.Parse(numReference.Substring((numReference.Length - index) + 1, index - 1)) + 1).ToString().PadLeft(index - 1, '0'));
                }
            }
        }

        /// <summary>
        /// Disposes n6gMUnQrjg before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.n6gMUnQrjg != null))
            {
                this.n6gMUnQrjg.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
