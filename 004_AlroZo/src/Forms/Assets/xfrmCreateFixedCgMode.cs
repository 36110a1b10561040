/*
 * Creates or edits a fixed-asset change mode held in the public changeMode field: an ID of 0 means
 * a new record, and any other ID means an edit of that record. On load, voucher words fill the
 * combo box and, when editing, the fields are filled from changeMode. Typing in the course box
 * looks up matching courses into a list box, picked by double-click, Enter or arrow keys, or a
 * course can be chosen in a separate dialog. Confirm validates the inputs, copies them into
 * changeMode and saves it through BllFixedAsset.
 */
using System;
using System.Windows.Forms;
using Bean.Windows.Forms.Common;
using DevExpress.XtraEditors;
using Bean.Class.Bll;
using System.Data;
using Bean.Class.Model;

namespace Bean.Windows.Forms
{
    public partial class xfrmCreateFixedCgMode : Bean.Windows.Controls.SkinMain
    {
        #region 变量

        /// <summary>
        /// Voucher business object, used here both for voucher words and for course lookups.
        /// </summary>
        BllVoucher bllCourse = null;
        /// <summary>
        /// Public so that a record can be put in before the form loads; its ID decides between add
        /// and edit text and pre-filling.
        /// </summary>
        public utChangeMode changeMode = null;

        #endregion

        #region 构造函数

        public xfrmCreateFixedCgMode()
        {
            InitializeComponent();
            changeMode = new utChangeMode();
            bllCourse = new BllVoucher();
        }
        #endregion

        #region 事件

        /// <summary>
        /// 确定按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_confirm_Click(object sender, EventArgs e)
        {
            // The name is checked with limit 10 and required flag true, the summary below with 33
            // and false; on failure that field is reset and nothing is saved.
            if (!PubFuction.AllOK(txt_name.Text, 10, true))
            {
                PubFuction.SetNull(txt_name);
                return;
            }
            if (!PubFuction.AllOK(txt_classfiy_interest.Text, 33, false))
            {
                PubFuction.SetNull(txt_classfiy_interest);
                return;
            }
            if (string.IsNullOrWhiteSpace(txt_name.Text))
            {
                XtraMessageBox.Show("模式名称不能为空！");
                return;
            }
            // The current ID is passed, so a record being edited is not rejected for its own name.
            if (BllFixedAsset.ifExistsChangeModeName(txt_name.Text,changeMode.ID))
            {
                XtraMessageBox.Show("该模式名称已经被占用或已经存在！");
                return;
            }
            string strOperateText = "新增";
            if (changeMode.ID != 0)
            {
                strOperateText = "修改";
            }
            //实体赋值
            changeMode.mName = txt_name.Text;
            changeMode.cNum = txt_classfiy_id.Text.Split('/')[0]; // "..." shows 编码/名称; the mode keeps the course code
            changeMode.cWord = cmb_cWord.Text;
            changeMode.summary = txt_classfiy_interest.Text;
            // Status is set to 0 on every save, edits included.
            changeMode.status = 0;
            if (BllFixedAsset.CreateFixedChangeMode(changeMode))
            {
                OperateLogBll.CallOperateLog("固定资产", "新增折旧方法", "新增折旧方法成功，折旧方法名称：" + changeMode.mName);
                XtraMessageBox.Show(strOperateText + "折旧方法成功！");
            }
            else
            {
                XtraMessageBox.Show(strOperateText + "折旧方法失败！");
            }
            // The form closes whether the save succeeded or failed.
            this.Close();
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfrmOutCgMode_Load(object sender, EventArgs e)
        {
            RefreshCWord();
            // Must run after RefreshCWord: filling txt_classfiy_id for an edit fires
            // EditValueChanged, which shows the list, and this hides it again.
            this.listBox_Course.Visible = false;
        }
        private void RefreshCWord()
        {
            DataTable dt = bllCourse.GetVoucherWord();
            foreach (DataRow dr in dt.Rows)
            {
                this.cmb_cWord.Properties.Items.Add(dr["CredentContent"].ToString());
            }
            //修改：赋值
            if (changeMode.ID != 0)
            {
                txt_name.Text = changeMode.mName;
                txt_classfiy_id.Text = changeMode.cNum;
                // Selects the first combo item equal to the stored word; if none matches, the
                // selection is left unchanged.
                for (int i = 0; i < this.cmb_cWord.Properties.Items.Count; i++)
                {
                    if (changeMode.cWord.Equals(this.cmb_cWord.Properties.Items[i].ToString()))
                    {
                        this.cmb_cWord.SelectedIndex = i;
                        break;
                    }
                }
                txt_classfiy_interest.Text = changeMode.summary;
            }
        }
        /// <summary>
        /// 科目编号变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_classfiy_id_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txt_classfiy_id.Text != "")
            {
                // Every change in the text reruns the course query, so the list follows what is
                // typed; an empty box hides the list instead.
                this.listBox_Course.DataSource = bllCourse.GetCourseByNum(this.txt_classfiy_id.Text);
                this.listBox_Course.Visible = true;
            }
            else
            {
                this.listBox_Course.Visible = false;
            }
        }
        /// <summary>
        /// ListBox双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBox_Course_DoubleClick(object sender, EventArgs e)
        {
            txt_classfiy_id.Text = listBox_Course.Text;
            // Setting the text above fires EditValueChanged and shows the list again, so it is
            // hidden afterwards.
            this.listBox_Course.Visible = false;
        }

        private void listBox_Course_KeyDown(object sender, KeyEventArgs e)
        {
            //键入Enter 选中
            if (e.KeyValue == (int)Keys.Enter)
            {
                txt_classfiy_id.Text = listBox_Course.Text;
                // Same pick as the double-click: copy the selected course and hide the list.
                this.listBox_Course.Visible = false;
            }
        }

        private void txt_classfiy_id_KeyDown(object sender, KeyEventArgs e)
        {
            //键入向下箭头
            if (e.KeyValue == (int)Keys.Enter && this.listBox_Course.Visible)
            {
                txt_classfiy_id.Text = listBox_Course.Text;
                this.listBox_Course.Visible = false;
            }
            else if (e.KeyValue == (int)Keys.Down && this.listBox_Course.Visible)
            {
                // Up and Down move the list selection while focus stays in the text box, and only
                // while the list is shown.
                this.listBox_Course.SelectedIndex = this.listBox_Course.SelectedIndex + 1;
            }
            else if (e.KeyValue == (int)Keys.Up && this.listBox_Course.Visible)
            {
                this.listBox_Course.SelectedIndex = this.listBox_Course.SelectedIndex - 1;
            }
        }
        /// <summary>
        /// 选择，打开科目窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_selectCourse_Click(object sender, EventArgs e)
        {
            xfrmCourseSelect xfcc = new xfrmCourseSelect();
            xfcc.ShowDialog(this);
            // Written as code/name, for example 1601/Fixed assets, which btn_confirm_Click splits
            // on '/' to keep 1601.
            txt_classfiy_id.Text = xfcc.strCourseID + "/" + xfcc.strCourseName;
            this.listBox_Course.Visible = false;
        }

        private void btn_cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
