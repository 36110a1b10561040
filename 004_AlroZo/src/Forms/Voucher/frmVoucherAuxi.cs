/*
 * Shows one label and one owner-drawn filter combo per auxiliary-accounting type ID, lays them out
 * as rows, and returns the chosen entries through public strings. The caller sets strAuxiID
 * (comma-separated type IDs) and optionally strAuxiListID before showing the form. Load builds the
 * rows from bllVoucher lookups. Each combo ends with a "<新建往来单位>" entry whose value encodes
 * "<typeID<typeName>"; picking it opens a creation dialog and reloads that combo. On confirm,
 * BtnCheck_Click packs every selection into strAuxiListID, strAuxiListName and strAuxiTypeName and
 * closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using Bean.Class.Bll;
using Bean.Windows.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Windows.Forms.Layout;
using System.Windows.Forms;
using Bean.Windows.Forms.BasisSet;
using Bean.Class.Model;

namespace Bean.Windows.Forms
{
    public partial class frmVoucherAuxi : Bean.Windows.Controls.SkinMain
    {

        #region 变量

        /// <summary>
        /// Input to Load, read there as a comma-separated list of type IDs such as "3,5".
        /// </summary>
        public string strAuxiID;
        /// <summary>
        /// Before Load, an entry ID whose "AuxiCode,AuxiName" is copied into strAuxiListName; after
        /// OK, the comma-joined selected values.
        /// </summary>
        public string strAuxiListID;
        public string strAuxiTypeName;
        public string strAuxiListName;

        BllVoucher bllVoucher = new BllVoucher();

        /// <summary>
        /// Combos in the order Load created them, skipping type "21". Shown focuses the first one,
        /// and BtnCheck_Click reads them in this order.
        /// </summary>
        private List<frmVoucher.FilterComboBox> VoucherFilterComboBox;

        #endregion;

        #region 界面事件处理

        public frmVoucherAuxi()
        {
            InitializeComponent();
            this.strAuxiID = "";
            this.strAuxiListID = "";
            this.strAuxiTypeName = "";
            this.strAuxiListName = "";
            this.VoucherFilterComboBox = new List<frmVoucher.FilterComboBox>();
            this.Shown += frmVoucherAuxi_Shown;
        }

        

        void frmVoucherAuxi_Shown(object sender, EventArgs e)
        {
            if (VoucherFilterComboBox.Count > 0)
            {
                VoucherFilterComboBox[0].Focus();
            }
        }

        #endregion

        #region 方法

        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        //选中新建项时打开新建界面并刷新下拉列表
        private void brwmbox_MouseClick(object sender, EventArgs e)
        {
            try
            {
                frmVoucher.FilterComboBox cb = (frmVoucher.FilterComboBox)sender;
                Bean.Windows.Controls.BeanComboxItem beanitem = (BeanComboxItem)cb.SelectedItem;
                // Clearing Items and setting SelectedIndex below raise SelectedIndexChanged again,
                // so the handler is detached while the list is rebuilt.
                cb.SelectedIndexChanged -= brwmbox_MouseClick;
                if (beanitem.Text.Equals("<新建往来单位>") && beanitem.Value.StartsWith("<"))
                {
                    // A value such as "<5<部门" splits into ["5", "部门"]: the type ID for reloading
                    // and the type name for picking the dialog.
                    string[] reitem = beanitem.Value.Split(new char[] { '<' }, StringSplitOptions.RemoveEmptyEntries);
                    if (reitem.Length > 1)
                    {
                        OpenAuxiTypeWindow(reitem[1]);
                        // Reloaded after the dialog closes, so an entry created there shows up in
                        // the list.
                        DataTable dt = bllVoucher.GetAuxiListByID(reitem[0]);
                        List<BeanComboxItem> listbcItem = new List<BeanComboxItem>();
                        cb.Items.Clear();
                        foreach (System.Data.DataRow dr in dt.Rows)
                        {
                            string[] bcs = new string[2];
                            bcs[0] = dr["AuxiCode"].ToString();
                            bcs[1] = dr["AuxiName"].ToString();
                            string sv = dr[0].ToString();

                            listbcItem.Add(new BeanComboxItem(bcs[0] + "," + bcs[1], sv));
                            if (dr["AuxiListID"].ToString() == this.strAuxiListID)
                                this.strAuxiListName = dr["AuxiCode"].ToString() + "," + dr["AuxiName"].ToString();
                        }
                        // The creation entry is re-added last, with the same encoded value, so it
                        // stays usable after the reload.
                        listbcItem.Add(new BeanComboxItem("<新建往来单位>", "<" + reitem[0] + "<" + reitem[1]));
                        cb.SetDataSouce(listbcItem);
                        // With real rows plus the trailing creation entry, Count-2 selects the
                        // last real row. With only the creation entry, it gives -1, which leaves
                        // nothing selected.
                        cb.SelectedIndex = cb.Items.Count > 0 ? cb.Items.Count - 2 : 0;
                    }
                }
                cb.SelectedIndexChanged += brwmbox_MouseClick;
            }
            catch (Exception)
            {
            }
        }

        //打开辅助核算界面
        private void OpenAuxiTypeWindow(string name)
        {
            // Vendor, department and person types have their own input forms. Any other name goes
            // to the generic auxiliary form.
            if (name == "供应商")
            {
                xfrmCraeteVendor cv = new xfrmCraeteVendor();
                cv.ShowDialog(this);
            }
            else if (name == "部门")
            {
                frmSalary.frmDepartmentInput cv = new frmSalary.frmDepartmentInput();
                cv.ShowDialog(this);
            }
            else if (name == "人员")
            {
                // A person can only be entered once departments exist. A null list means the
                // lookup failed, and the dialog is not opened.
                List<utDepartment> listreu = DepartmentBll.EnumDepartment();
                if (listreu == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("获取部门信息失败!");
                    return;
                }
                if (listreu.Count > 0)
                {
                    frmSalary.frmEmployeeInput cv = new frmSalary.frmEmployeeInput(null, null, null);
                    cv.ShowDialog(this);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请先进行部门设置!");
                }
            }
            else
            {
                frmAddAuxiliary cv = new frmAddAuxiliary(null, name, true);
                cv.ShowDialog(this);
            }
        }

        //窗口加载事件
        private void frmVoucherAuxi_Load(object sender, EventArgs e)
        {
            // The ID list is wrapped in commas and then trimmed. For example "3,5" becomes ",3,5,"
            // and ends up as "3,5". An empty string becomes "" and no rows are built.
            strAuxiID = ("," + strAuxiID + ",").Replace(",,,,,,", "").Trim(new char[] { ',' });
            string[] sauil = strAuxiID.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            int curH = 0;
            foreach (string s in sauil)
            {
                LabelControl blbP = new LabelControl();
                frmVoucher.FilterComboBox cb = new frmVoucher.FilterComboBox();
                if (s != "21")//如果是客户 则 不显示
                {
                    // long.Parse throws on a non-numeric ID, so strAuxiID must hold digits only.
                    blbP.Text = bllVoucher.GetAuxiNameByID(long.Parse(s)) + ":";
                    DataTable datatable = bllVoucher.GetAuxiListByID(s);
                    List<BeanComboxItem> listbcItem = new List<BeanComboxItem>();
                    foreach (System.Data.DataRow dr in datatable.Rows)
                    {
                        string[] bcs = new string[2];
                        bcs[0] = dr["AuxiCode"].ToString();
                        bcs[1] = dr["AuxiName"].ToString();
                        string sv = dr[0].ToString();

                        listbcItem.Add(new BeanComboxItem(bcs[0] + "," + bcs[1], sv));
                        if (dr["AuxiListID"].ToString() == this.strAuxiListID)
                            this.strAuxiListName = dr["AuxiCode"].ToString() + "," + dr["AuxiName"].ToString();
                    }
                    // If the name lookup returned nothing, the label is just ":". In that case the
                    // creation entry is left out, because no type name could be encoded.
                    if (blbP.Text != ":")
                    {
                        listbcItem.Add(new BeanComboxItem("<新建往来单位>", "<" + s + "<" + blbP.Text.TrimEnd(new char[] { ':' })));
                    }

                    cb.SetDataSouce(listbcItem);
                    cb.SelectedIndexChanged += new System.EventHandler(this.brwmbox_MouseClick);

                    // The label text, trailing colon included, becomes the combo's Name.
                    // BtnCheck_Click reports it in strAuxiTypeName.
                    cb.Name = blbP.Text;
                    cb.DrawMode = DrawMode.OwnerDrawFixed;
                    cb.DrawItem += cmbCheckStyle_DrawItem;
                    cb.MeasureItem += cmbCheckStyle_MeasureItem;

                    // 
                    // lbText
                    // 
                    blbP.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
                    blbP.Width = 85;
                    // curH counts the rows already placed, so each row sits 24 pixels lower. The
                    // label is 2 pixels below its combo's top so the two line up.
                    blbP.Top = 92 + 24 * curH;
                    blbP.Left = 20;
                    blbP.Appearance.Options.UseTextOptions = true;
                    blbP.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    // 
                    // combCheckStyle
                    // 
                    cb.Width = 370;
                    cb.Top = 90 + 24 * curH;
                    cb.Left = 115;

                    this.Controls.Add(blbP);
                    this.Controls.Add(cb);

                    // Height grows by 24 per row but never drops below 258. With curH 0, 200 is
                    // raised to 258; with curH 3 the height is 272.
                    this.Height = 200 + 24 * curH < 258 ? 258 : 200 + 24 * curH;

                    this.VoucherFilterComboBox.Add(cb);
                    curH++;
                }
            }
        }

        void cmbCheckStyle_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is negative when there is no item to draw, such as an empty edit area. Only
            // the background is painted then.
            if (e.Index < 0)
                return;
            frmVoucher.FilterComboBox cmbCheckStyle =(frmVoucher.FilterComboBox) sender;
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Near;
            stringFormat.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString(cmbCheckStyle.Items[e.Index].ToString(), e.Font, new SolidBrush(e.ForeColor), e.Bounds, stringFormat);
            e.DrawFocusRectangle();
        }

        void cmbCheckStyle_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            // Sets each item's height to 20 pixels for the owner-drawn list.
            e.ItemHeight = 20;
        }

        //检查是否全部设置
        private void BtnCheck_Click(object sender, EventArgs e)
        {
            // The outputs are reset first, so results from an earlier confirm never carry over. If
            // validation stops partway, they are left partly filled and the dialog stays open.
            strAuxiListID = "";
            strAuxiListName = "";
            strAuxiTypeName = "";
            foreach (frmVoucher.FilterComboBox cb in VoucherFilterComboBox)
            {
                // Every combo must have a selection and non-blank text; one empty combo stops the
                // whole confirm.
                if (cb.SelectedIndex >= 0 && !string.IsNullOrWhiteSpace(cb.Text))
                {
                    // Values are prefixed with a separator and the leading one is trimmed
                    // afterwards. Selections with values "7" and "9" give "7,9".
                    strAuxiListID += "," + ((BeanComboxItem)cb.SelectedItem).Value;
                    strAuxiListName += "_" + cb.SelectedItem.ToString();
                    strAuxiTypeName += "," + cb.Name;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择设置的往来单位！");
                    return;
                }
            }
            strAuxiListID = strAuxiListID.Trim(new char[] { ',' });
            strAuxiListName = strAuxiListName.Trim(new char[] { '_' });
            // The type-name string keeps its leading comma, because only the ID and name strings
            // are trimmed.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        #endregion
    }
}
