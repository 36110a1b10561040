// Handlers of xfrmCreateBeginAsset that no copy of this build holds (load, save, next import row), written on this
// build's controls. An opening card is saved with a period before the book's start period, which is how
// BllFixedAsset.GetBeginAssets tells opening cards apart.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;
using Bean.Windows.Controls;
using Bean.Windows.Forms.Common;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms
{
    public partial class xfrmCreateBeginAsset
    {
        private static void Fill(ComboBoxEdit c, IEnumerable<BeanComboxItem> items)
        {
            c.Properties.Items.Clear();
            foreach (BeanComboxItem i in items) c.Properties.Items.Add(i);
            if (c.Properties.Items.Count > 0) c.SelectedIndex = 0;
        }

        private static long Id(ComboBoxEdit c)
        {
            BeanComboxItem i = c.SelectedItem as BeanComboxItem;
            return i == null ? 0 : long.Parse(i.Value);
        }

        private static void Select(ComboBoxEdit c, long id)
        {
            foreach (BeanComboxItem i in c.Properties.Items)
                if (i.Value == id.ToString()) { c.SelectedItem = i; return; }
        }

        private void xfrmCreateBeginAsset_Load(object sender, EventArgs e)
        {
            if (isLoding) return;
            Fill(cmbAssetType, BllFixedAsset.GetFixedAsset().Select(a => new BeanComboxItem(a.aName, a.ID.ToString())));
            Fill(cmbDepartment, DepartmentBll.EnumDepartment().Select(d => new BeanComboxItem(d.dName, d.ID.ToString())));
            Fill(cmbUseStatus, BllFixedAsset.GetUsedStatus().Select(s => new BeanComboxItem(s.sName, s.ID.ToString())));
            Fill(cmbChangeMode, BllFixedAsset.GetFixedChangeMode(changeMode == 0 ? 0 : 1).Select(m => new BeanComboxItem(m.mName, m.ID.ToString())));
            Fill(cmbEntryMode, new[] { new BeanComboxItem("开始使用", "0"), new BeanComboxItem("增加", "1") });
            Fill(cmbDepreciationMode, new[] { new BeanComboxItem("月初计提（下月开始）", "0"), new BeanComboxItem("月中计提（当月开始）", "1") });
            utFixedAssets a = ID == 0 ? null : BllFixedAsset.GetAssets(ID);
            if (a == null)
            {
                DateTime start = DateTime.Parse(SavedData.StartDate);
                dtEntryDate.DateTime = start;
                dtStartUseDate.DateTime = start.AddMonths(-1);
                txtBeginDepreciation.Text = "0";
                textEdit2.Text = "0";
                txtResidualValue.Text = "0";
                textEdit3.Text = CourseNum("1601");
                textEdit4.Text = CourseNum("1602");
                textEdit5.Text = CourseNum("6602");
                return;
            }
            textEdit1.Text = a.fNum;
            txtAssetName.Text = a.fName;
            Select(cmbAssetType, a.fType);
            Select(cmbDepartment, a.fDept);
            Select(cmbUseStatus, a.fUsedStatus);
            Select(cmbChangeMode, a.fChangeMode);
            txtSpecification.Text = a.fModels;
            dtEntryDate.DateTime = a.fBillDate;
            dtStartUseDate.DateTime = a.fStartDate;
            txtOriginalAmount.Text = a.fValue.ToString();
            txtUsePeriods.Text = a.fUsePeriod.ToString();
            txtBeginDepreciation.Text = a.fSumOld.ToString();
            textEdit2.Text = a.fUsedPeriod.ToString();
            txtResidualValue.Text = a.fNetWorth.ToString();
            textEdit3.Text = a.fFixedCourse;
            textEdit4.Text = a.fOldCourse;
            textEdit5.Text = a.fMoneyCourse;
            isModified = false;
        }

        private string CourseNum(string parent)
        {
            utCourse c = bVoa.GetDefaultCourse(parent);
            return c == null ? "" : c.cNum;
        }

        private void cmbAssetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            utAssetType type = Id(cmbAssetType) == 0 ? null : BllFixedAsset.GetFixedAsset(Id(cmbAssetType)).FirstOrDefault();
            if (type != null && ID == 0) txtUsePeriods.Text = (type.useYear * 12).ToString();
            isModified = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!PubFuction.AllOK(textEdit1.Text, 20, true)) { PubFuction.SelectAllText(textEdit1); return; }
            if (!PubFuction.AllOK(txtAssetName.Text, 30, true)) { PubFuction.SelectAllText(txtAssetName); return; }
            if (!PubFuction.DecimalOK(txtOriginalAmount.Text, false, 0.01, 9999999999.99, 13, true)) { PubFuction.SelectAllText(txtOriginalAmount); return; }
            if (!PubFuction.NumOK(txtUsePeriods.Text, 4, false, 1, 1188, true)) { PubFuction.SelectAllText(txtUsePeriods); return; }
            double value = double.Parse(txtOriginalAmount.Text), sumOld, net;
            int used;
            if (!double.TryParse(txtBeginDepreciation.Text, out sumOld) && txtBeginDepreciation.Text.Trim() != "") { XtraMessageBox.Show("请输入正确的数字！"); PubFuction.SelectAllText(txtBeginDepreciation); return; }
            if (!double.TryParse(txtResidualValue.Text, out net) && txtResidualValue.Text.Trim() != "") { XtraMessageBox.Show("请输入正确的数字！"); PubFuction.SelectAllText(txtResidualValue); return; }
            if (!int.TryParse(textEdit2.Text, out used) && textEdit2.Text.Trim() != "") { XtraMessageBox.Show("请输入正确的数字！"); PubFuction.SelectAllText(textEdit2); return; }
            if (sumOld + net > value)
            {
                XtraMessageBox.Show("期初已提折旧与残值之和不能大于原值！");
                return;
            }
            if (Id(cmbAssetType) == 0 || textEdit4.Text.Trim() == "" || textEdit5.Text.Trim() == "")
            {
                XtraMessageBox.Show("资产类别、累计折旧科目和折旧费用科目不能为空！");
                return;
            }
            if (BllFixedAsset.ifExistsAsset(textEdit1.Text.Trim(), ID))
            {
                XtraMessageBox.Show("资产编码已经存在，请重新输入！");
                return;
            }
            DateTime start = DateTime.Parse(SavedData.StartDate);
            utFixedAssets a = new utFixedAssets
            {
                fNum = textEdit1.Text.Trim(),
                fName = txtAssetName.Text.Trim(),
                fType = Id(cmbAssetType),
                assetType = (int)Id(cmbAssetType),
                fDept = Id(cmbDepartment),
                fUsedStatus = Id(cmbUseStatus),
                fChangeMode = Id(cmbChangeMode),
                fModels = txtSpecification.Text,
                fBillDate = dtEntryDate.DateTime,
                fStartDate = dtStartUseDate.DateTime,
                fValue = value,
                fUsePeriod = int.Parse(txtUsePeriods.Text),
                fUsedPeriod = used,
                fSumOld = sumOld,
                fYearSumOld = sumOld,
                fNetWorth = net,
                fSalValue = value - sumOld,
                fFixedCourse = textEdit3.Text.Trim(),
                fOldCourse = textEdit4.Text.Trim(),
                fMoneyCourse = textEdit5.Text.Trim(),
                creatDate = DateTime.Now,
                period = int.Parse(start.AddMonths(-1).ToString("yyyyMM")),
                fYear = start.AddMonths(-1).ToString("yyyy"),
                status = 0,
            };
            if (!BllFixedAsset.CreateAssets(a, ID, 0))
            {
                XtraMessageBox.Show("期初资产卡片保存失败！");
                return;
            }
            isSaved = true;
            isModified = false;
            OperateLogBll.CallOperateLog("固定资产", "保存期初资产卡片", a.fNum + " " + a.fName);
            if (isLoding && currentRow < itb_rowCount)
            {
                btnNext_Click(sender, e);
                return;
            }
            XtraMessageBox.Show("该资产记录保存成功");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        // 批量导入：取下一行
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (currentRow >= itb_rowCount)
            {
                Close();
                return;
            }
            ID = 0;
            LoadRowData(dt, currentRow++);
            btnNext.Enabled = currentRow < itb_rowCount;
        }
    }
}
