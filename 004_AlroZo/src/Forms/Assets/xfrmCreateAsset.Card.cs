// Members of xfrmCreateAsset that this build's copy lacks: SetComboBoxProperty (called by the constructors) and the
// handlers of the card (load, save, close, the import "撤回"), written on this build's controls. The other copies
// (OtherBuilds/xfrmCreateAsset.ObfuscatedHandlers, .ObfuscatedLoadAndSave, .OtherLayout) hold a save of another layout whose own btnSave_Click is in no file.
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
    public partial class xfrmCreateAsset
    {
        private static void Fill(ComboBoxEdit c, IEnumerable<BeanComboxItem> items)
        {
            c.Properties.Items.Clear();
            foreach (BeanComboxItem i in items) c.Properties.Items.Add(i);
            if (c.Properties.Items.Count > 0) c.SelectedIndex = 0;
        }

        private static void Select(ComboBoxEdit c, long id)
        {
            foreach (BeanComboxItem i in c.Properties.Items)
                if (i.Value == id.ToString()) { c.SelectedItem = i; return; }
        }

        private static long Id(ComboBoxEdit c)
        {
            BeanComboxItem i = c.SelectedItem as BeanComboxItem;
            return i == null ? 0 : long.Parse(i.Value);
        }

        private void SetComboBoxProperty()
        {
            Fill(cb_Eocomic, BllFixedAsset.GetFixedAsset().Select(a => new BeanComboxItem(a.aName, a.ID.ToString())));
            Fill(cb_Department, DepartmentBll.EnumDepartment().Select(d => new BeanComboxItem(d.dName, d.ID.ToString())));
            Fill(cb_UsedState, BllFixedAsset.GetUsedStatus().Select(s => new BeanComboxItem(s.sName, s.ID.ToString())));
            Fill(txt_ChangMode, BllFixedAsset.GetFixedChangeMode(changeMode == 0 ? 0 : 1).Select(m => new BeanComboxItem(m.mName, m.ID.ToString())));
            Fill(cb_Assert_Unit, new[] { new BeanComboxItem("台", "1"), new BeanComboxItem("架", "2") });
            Fill(cb_Unit, new[] { new BeanComboxItem("台", "1"), new BeanComboxItem("架", "2") });
        }

        private void xfrmCreateAsset_Load(object sender, EventArgs e)
        {
            if (isloading) return;
            if (ID != 0)
            {
                SetComboBoxProperty();
                LoadAsset(BllFixedAsset.GetAssets(ID));
                return;
            }
            DateTime first = DateTime.ParseExact(SavedData.CurPeriod + "01", "yyyyMMdd", null);
            txt_Date.DateTime = first;
            txt_Purchase_Date.DateTime = first;
            textEdit2.Text = "0";
            textEdit3.Text = "0";
            textEdit4.Text = "0";
            utCourse fixedCourse = VoucherBll.GetDefaultCourse("1601");
            utCourse oldCourse = VoucherBll.GetDefaultCourse("1602");
            utCourse costCourse = VoucherBll.GetDefaultCourse("6602");
            textEdit5.Text = fixedCourse == null ? "" : fixedCourse.cNum;
            textEdit6.Text = oldCourse == null ? "" : oldCourse.cNum;
            textEdit7.Text = costCourse == null ? "" : costCourse.cNum;
        }

        private void LoadAsset(utFixedAssets a)
        {
            if (a == null) return;
            txt_Assert_Code.Text = a.fNum;
            textEdit1.Text = a.fName;
            Select(cb_Eocomic, a.fType);
            Select(cb_Department, a.fDept);
            Select(cb_UsedState, a.fUsedStatus);
            Select(txt_ChangMode, a.fChangeMode);
            txt_Fromat.Text = a.fModels;
            txt_Supper.Text = a.fVendor;
            txt_Purchase_Date.DateTime = a.fBillDate;
            txt_Date.DateTime = a.fStartDate;
            txt_PRIME_COST.Text = a.fValue.ToString();
            txt_Use_Month.Text = a.fUsePeriod.ToString();
            textEdit2.Text = a.fSumOld.ToString();
            textEdit4.Text = a.fUsedPeriod.ToString();
            textEdit3.Text = a.fNetWorth.ToString();
            textEdit5.Text = a.fFixedCourse;
            textEdit6.Text = a.fOldCourse;
            textEdit7.Text = a.fMoneyCourse;
            vid = a.VID;
        }

        // 资产类别带出预计使用月数与净残值率
        private void AssetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isloading || Id(cb_Eocomic) == 0) return;
            utAssetType type = BllFixedAsset.GetFixedAsset(Id(cb_Eocomic)).FirstOrDefault();
            if (type == null) return;
            txt_Use_Month.Text = (type.useYear * 12).ToString();
            double value;
            if (double.TryParse(txt_PRIME_COST.Text, out value)) textEdit3.Text = Math.Round(value * type.netSalvage / 100, 2).ToString();
        }

        // 月折旧率 = (原值 - 净残值) / 原值 / 使用月数
        private void Amount_EditValueChanged(object sender, EventArgs e)
        {
            double value, months, net;
            double.TryParse(txt_PRIME_COST.Text, out value);
            double.TryParse(txt_Use_Month.Text, out months);
            double.TryParse(textEdit3.Text, out net);
            txt_Month_Amoorti.Text = value > 0 && months > 0 ? Math.Round((value - net) / value / months * 100, 4).ToString() : "0";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!PubFuction.AllOK(txt_Assert_Code.Text, 20, true)) { PubFuction.SelectAllText(txt_Assert_Code); return; }
            if (!PubFuction.AllOK(textEdit1.Text, 30, true)) { PubFuction.SelectAllText(textEdit1); return; }
            if (!PubFuction.DecimalOK(txt_PRIME_COST.Text, false, 0.01, 9999999999.99, 13, true)) { PubFuction.SelectAllText(txt_PRIME_COST); return; }
            if (!PubFuction.NumOK(txt_Use_Month.Text, 4, false, 1, 1188, true)) { PubFuction.SelectAllText(txt_Use_Month); return; }
            if (Id(cb_Eocomic) == 0 || textEdit6.Text.Trim() == "" || textEdit7.Text.Trim() == "")
            {
                XtraMessageBox.Show("资产类别、累计折旧科目和折旧费用科目不能为空！");
                return;
            }
            if (BllFixedAsset.ifExistsAsset(txt_Assert_Code.Text.Trim(), ID))
            {
                XtraMessageBox.Show("资产编码已经存在，请重新输入！");
                return;
            }
            double sumOld, net;
            int usedPeriod;
            if (!double.TryParse(textEdit2.Text, out sumOld) && textEdit2.Text.Trim() != "") { XtraMessageBox.Show("请输入正确的数字！"); PubFuction.SelectAllText(textEdit2); return; }
            if (!double.TryParse(textEdit3.Text, out net) && textEdit3.Text.Trim() != "") { XtraMessageBox.Show("请输入正确的数字！"); PubFuction.SelectAllText(textEdit3); return; }
            if (!int.TryParse(textEdit4.Text, out usedPeriod) && textEdit4.Text.Trim() != "") { XtraMessageBox.Show("请输入正确的数字！"); PubFuction.SelectAllText(textEdit4); return; }
            utFixedAssets a = new utFixedAssets
            {
                fNum = txt_Assert_Code.Text.Trim(),
                fName = textEdit1.Text.Trim(),
                fType = Id(cb_Eocomic),
                assetType = (int)Id(cb_Eocomic),
                fDept = Id(cb_Department),
                fUsedStatus = Id(cb_UsedState),
                fChangeMode = Id(txt_ChangMode),
                fModels = txt_Fromat.Text,
                fVendor = txt_Supper.Text,
                fBillDate = txt_Purchase_Date.DateTime,
                fStartDate = txt_Date.DateTime,
                fValue = double.Parse(txt_PRIME_COST.Text),
                fUsePeriod = int.Parse(txt_Use_Month.Text),
                fUsedPeriod = usedPeriod,
                fSumOld = sumOld,
                fNetWorth = net,
                fSalValue = double.Parse(txt_PRIME_COST.Text) - sumOld,
                fDepr = double.Parse(txt_Month_Amoorti.Text == "" ? "0" : txt_Month_Amoorti.Text),
                fFixedCourse = textEdit5.Text.Trim(),
                fOldCourse = textEdit6.Text.Trim(),
                fMoneyCourse = textEdit7.Text.Trim(),
                creatDate = DateTime.Now,
                period = int.Parse(SavedData.CurPeriod),
                fYear = SavedData.CurPeriod.Substring(0, 4),
                VID = vid,
                status = 0,
            };
            if (changeMode == 1)
            {
                a = BllFixedAsset.GetAssets(ID); // 减少 (as the ObfuscatedLoadAndSave copy's UpdateChange): the stored card gets the reduce mode
                a.fDiffChangeMode = (int)Id(txt_ChangMode);
            }
            if (!BllFixedAsset.CreateAssets(a, ID, changeMode))
            {
                XtraMessageBox.Show("资产卡片保存失败！");
                return;
            }
            if ((ID == 0 && changeMode == 0 || changeMode == 1) && !isloading) CreateAssetVoucher(a); // 新增、减少资产生成凭证
            ID = (int)a.ID;
            isEdited = false;
            OperateLogBll.CallOperateLog("固定资产", "保存资产卡片", a.fNum + " " + a.fName);
            if (isloading && temp < rows)
            {
                ID = 0;
                BleByColNameGetComboIndex(dt, temp++);
                return;
            }
            XtraMessageBox.Show("该资产记录保存成功");
            DialogResult = DialogResult.OK;
            Close();
        }

        // "..." beside 资产类别, 变动方式, 使用状况 and 供应商 (the Beancl copy's Action_Click): the list opens, then the
        // combo is refilled (the list may have added rows) and shows the chosen item, or the former one on cancel.
        private void Action_Click(object sender, EventArgs e)
        {
            switch (((Control)sender).Name)
            {
                case "uiAssAssetType":
                    Lookup(new xfrmFixeAssetType(), cb_Eocomic, () => BllFixedAsset.GetFixedAsset().Select(a => new BeanComboxItem(a.aName, a.ID.ToString())));
                    break;
                case "uiAssChangeMode":
                    Lookup(new xfrmFixedChangeMode(), txt_ChangMode, () => BllFixedAsset.GetFixedChangeMode(changeMode == 0 ? 0 : 1).Select(m => new BeanComboxItem(m.mName, m.ID.ToString())));
                    break;
                case "uiAssUseStatus":
                    Lookup(new xfrmUsedStatus(), cb_UsedState, () => BllFixedAsset.GetUsedStatus().Select(s => new BeanComboxItem(s.sName, s.ID.ToString())));
                    break;
                case "uiAssVendor":
                    using (xfrmVendor ven = new xfrmVendor())
                        if (ven.ShowDialog(this) == DialogResult.OK)
                            txt_Supper.Text = ven.strMemo;
                    break;
            }
        }

        private void Lookup(ListDialogBase list, ComboBoxEdit combo, Func<IEnumerable<BeanComboxItem>> items)
        {
            long old = Id(combo);
            bool ok = list.ShowDialog(this) == DialogResult.OK;
            Fill(combo, items());
            Select(combo, ok ? list.ID : old);
            list.Dispose();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        // 批量导入时撤回本条的修改，重新取表格中的这一行
        private void btnRefersh_Click(object sender, EventArgs e)
        {
            if (isloading && temp > 0) BleByColNameGetComboIndex(dt, temp - 1);
        }
    }
}
