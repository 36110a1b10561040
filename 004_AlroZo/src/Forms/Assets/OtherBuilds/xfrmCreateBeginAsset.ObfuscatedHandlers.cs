/*
 * Event handlers for a form that enters opening fixed-asset records: saving and advancing the
 * asset number, recomputing a rate and a period count when inputs change, filling default account
 * fields, checking numeric inputs, and loading records on navigation. The flag Fm9PxXcRAb6 is
 * shared state: btnChange_Click and the date handler (when changeMode is 1) set it, and
 * btnSaveNew_Click reads it to decide whether to confirm and save. Each Validating handler blocks
 * leaving its field by setting e.Cancel.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;
using DevExpress.XtraEditors;
using Bean.Windows.Controls;
using Bean.Windows.Forms.Common;

namespace Bean.Windows.Forms
{
    public partial class xfrmCreateBeginAsset : SkinMain
    {
        #region 事件处理
        //保存
        private void btnSaveNew_Click(object sender, EventArgs e)
        {
            // Save runs only when Fm9PxXcRAb6 is true and the user answers Yes. Answering No, or
            // the flag being false, skips saving but still falls through to preparing the next
            // entry.
            if (Fm9PxXcRAb6 == true)
            {
                DialogResult MyDiagResult = XtraMessageBox.Show("固定资产原币入账总计不等于累计折旧，继续操作吗?", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (MyDiagResult == DialogResult.Yes)
                {
                    // A negative Save result returns early, so the controls, ID and asset number
                    // stay as they were.
                    if (Save() < 0)
                    {
                        return;
                    }
                }
            }
            foreach (Control c in this.Controls)
            {
                c.Enabled = true;
            }
            ID = 0;
            string strAssetNum = PspPkx0ZXXD.Text;
            int m = 0;
            if (strAssetNum != "")
            {
                // Counts trailing digits. countNumber ends as that count plus one, but is capped
                // at the length. For "AB007" it stops at 'B' with countNumber 4; for the all-digit
                // "0099" the loop ends with countNumber 4.
                int countNumber = 1;
                for (int i = countNumber; i < strAssetNum.Length; i++)
                {
                    if (!Char.IsNumber(strAssetNum, strAssetNum.Length - countNumber))
                    {
                        break;
                    }
                    countNumber += 1;
                }
                // An all-digit number is incremented and padded to its full width, so "0099"
                // becomes "0100". Otherwise the prefix is kept and the trailing digits are
                // incremented at their own width: "AB007" gives "AB" + "008". A number with no
                // trailing digit is left unchanged.
                PspPkx0ZXXD.Text = int.TryParse(strAssetNum, out m) ? (m + 1).ToString().PadLeft(countNumber, '0') : countNumber == 1 ? strAssetNum : strAssetNum.Substring(0, strAssetNum.Length - countNumber + 1) + (int.Parse(strAssetNum.Substring(strAssetNum.Length - countNumber + 1, countNumber - 1)) + 1).ToString().PadLeft(countNumber - 1, '0');
            }
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            Fm9PxXcRAb6 = true;
        }

        #region 计提折旧
        /// <summary>
        /// Stores mIaPkAp7qYB as a percentage of vPWPVVAyDF2, rounded to 2 places. For example,
        /// 2500 of 10000 gives 25. A zero or unparsable divisor leaves the result at 0.
        /// </summary>
        private void txtzjje_EditValueChanged(object sender, EventArgs e)
        {
            double res = 0;
            double tmpLj = 0;
            double tmpFz = 0;
            double.TryParse(mIaPkAp7qYB.Text, out res);
            double.TryParse(vPWPVVAyDF2.Text, out tmpFz);
            if (tmpFz != 0)
            {
                tmpLj = Math.Round(res * 100 / tmpFz, 2);
            }
            UMcPkG8crir.EditValue = tmpLj;
        }
        #endregion

        #region 计算期数
        private void txtJTKSRQ_EditValueChanged(object sender, EventArgs e)
        {
            double tmpNum = 0;
            // Only when changeMode is 1. DateTime.Parse throws if either date text is not a valid
            // date.
            if (changeMode == 1)
            {
                DateTime tmpDT1 = DateTime.Parse(Wy1PVbhethi.Text);
                tmpNum = Calculation.PeriodDiff(tmpDT1.ToString(Varible.shortDate), DateTime.Parse(SiIPVxdEcoK.Text).ToString(Varible.shortDate)) + 1;
                // Adding 1 and then subtracting 1 shows the period difference itself when it is at
                // least zero, and clamps a negative difference to 0.
                M8kPVcZtDWm.Text = (tmpNum > 0 ? (tmpNum - 1) : 0).ToString(DecimalPlace.F0);
                Fm9PxXcRAb6 = true;
            }
        }
        #endregion

        #region 读取系统科目
        private void _GetSavedCourse()
        {
            // The Text shows number and name for display, while the Tag keeps the number alone.
            // The third account is applied only when basecourse is "2007".
            utCourse model1 = GdkPxKmVOIe.GetDefaultCourse(SubCourse.sysGdzc);
            utCourse model2 = GdkPxKmVOIe.GetDefaultCourse(SubCourse.sysZjzc);
            utCourse model3 = GdkPxKmVOIe.GetDefaultCourse(SubCourse.sysZjfy);
            this.huXPkMYkP0m.Text = model1.cNum + " " + model1.cName;
            this.huXPkMYkP0m.Tag = model1.cNum;
            this.ALDPk8CsnOg.Text = model2.cNum + " " + model2.cName;
            this.ALDPk8CsnOg.Tag = model2.cNum;
            if (SavedData.basecourse == "2007")
            {
                this.nTfPVyN0EDb.Text = model3.cNum + " " + model3.cName;
                this.nTfPVyN0EDb.Tag = model3.cNum;
            }
        }
        #endregion

        #region 输入验证
        private void txtxingzdj_Validating(object sender, CancelEventArgs e)
        {
            if (RIePkebKPI1.Text.Contains(PubString.unChecked))
            {
                XtraMessageBox.Show("固定资产原币金额未通过验证");
                e.Cancel = true;
            }
        }

        private void txtjtjql_Validating(object sender, CancelEventArgs e)
        {
            // float.Parse throws on non-numeric text. Both checks below can fire, each showing its
            // own message.
            double tmpData = String.IsNullOrWhiteSpace(RIePkebKPI1.Text) == true ? 0 : float.Parse(RIePkebKPI1.Text);
            if (M8kPVcZtDWm.Text.Contains(PubString.unChecked))
            {
                XtraMessageBox.Show("计提期数未通过验证");
                e.Cancel = true;
            }
            if (!String.IsNullOrWhiteSpace(((TextEdit)sender).Text) && float.Parse(((TextEdit)sender).Text) > tmpData)
            {
                XtraMessageBox.Show("计提期数不能大于使用期间数");
                e.Cancel = true;
            }
        }

        private void txtxmgz_Validating(object sender, CancelEventArgs e)
        {
            if (vPWPVVAyDF2.Text.Contains(PubString.unChecked))
            {
                XtraMessageBox.Show("固定资产原币金额未通过验证");
                e.Cancel = true;
            }
        }

        private void txtzkffd_Validating(object sender, CancelEventArgs e)
        {
            // Accepts 0 to 100 inclusive. An empty field passes.
            if (!String.IsNullOrWhiteSpace(((TextEdit)sender).Text) && (float.Parse(((TextEdit)sender).Text) < 0 || float.Parse(((TextEdit)sender).Text) > 100))
            {
                XtraMessageBox.Show("折扣范围0 到 100");
                e.Cancel = true;
            }
        }

        private void txtcbsljzzj_Validating(object sender, CancelEventArgs e)
        {
            // The upper bound is the value of vPWPVVAyDF2. When that field is empty the bound is
            // 0, so any positive entry is rejected.
            double tmpData = String.IsNullOrWhiteSpace(vPWPVVAyDF2.Text) == true ? 0 : float.Parse(vPWPVVAyDF2.Text);
            if (!String.IsNullOrWhiteSpace(((TextEdit)sender).Text) && (float.Parse(((TextEdit)sender).Text) < 0 || float.Parse(((TextEdit)sender).Text) > tmpData))
            {
                XtraMessageBox.Show("原币待摊折旧金额范围0 到 固定资产原币金额");
                e.Cancel = true;
            }
        }

        private void txtyjsljzzj_Validating(object sender, CancelEventArgs e)
        {
            double tmpData = String.IsNullOrWhiteSpace(vPWPVVAyDF2.Text) == true ? 0 : float.Parse(vPWPVVAyDF2.Text);
            if (!String.IsNullOrWhiteSpace(((TextEdit)sender).Text) && (float.Parse(((TextEdit)sender).Text) < 0 || float.Parse(((TextEdit)sender).Text) > tmpData))
            {
                XtraMessageBox.Show("预计使用累计折旧金额范围0 到 固定资产原币金额");
                e.Cancel = true;
            }
        }

        private void txtzdsxwr_Validating(object sender, CancelEventArgs e)
        {
            // Same range check, but the upper bound comes from VIMPVOsoWMO.
            double tmpData = String.IsNullOrWhiteSpace(VIMPVOsoWMO.Text) == true ? 0 : float.Parse(VIMPVOsoWMO.Text);
            if (!String.IsNullOrWhiteSpace(((TextEdit)sender).Text) && (float.Parse(((TextEdit)sender).Text) < 0 || float.Parse(((TextEdit)sender).Text) > tmpData))
            {
                XtraMessageBox.Show("账调使用无形资产累计摊销价值范围0 到固定资产原币金额");
                e.Cancel = true;
            }
        }

        private void txtzdysfy_Validating(object sender, CancelEventArgs e)
        {
            // Range and format rules are delegated to PubFuction.DecimalOK. No message is shown
            // here.
            if (!PubFuction.DecimalOK(rdHPVweCWgW.Text, true, 0, 9.999999999999E10, 13, false))
            {
                e.Cancel = true;
            }
        }
        #endregion

        #endregion

        #region 验证保存的数据
        private void Navigate_Click(object sender, EventArgs e)
        {
            // LoadRecord runs only when XlNPxzsvGlG is nonzero and lies below both IRBPx0KLwcF - 1
            // and koXPx6jP7nQ - 1.
            if (XlNPxzsvGlG < IRBPx0KLwcF - 1 && XlNPxzsvGlG < koXPx6jP7nQ - 1 && XlNPxzsvGlG != 0)
            {
                LoadRecord();
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Sy5PkPMyYgs is released only on explicit disposal, before the base form disposes its
            // own resources.
            if (disposing && Sy5PkPMyYgs != null)
            {
                Sy5PkPMyYgs.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
