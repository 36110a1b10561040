/*
 * A ListBox that draws its own item text: moving the mouse selects the item under the pointer, and
 * the selected item is drawn in SelectItemColor (red by default) while the others use ForeColor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Bean.Windows.Controls;
//========
//CustomListBox.cs
//功能描述：重绘ListBox控件，先实现项目选中后字体变红功能
//========

namespace Bean.Windows.Forms.frmVoucher
{
    /// <summary>
    /// 自定义下拉列表控件，重绘ListBox控件
    /// 先实现项目选中后字体变红功能
    /// </summary>
    public class CustomListBox : ListBox
    {
        private System.ComponentModel.IContainer components = null;
        private Color listItemColor ;

        public CustomListBox()
        {
            InitializeComponent();
            listItemColor = Color.Red;
            // Owner drawing with a fixed item height makes the list call OnDrawItem for each item,
            // so the custom text colours take effect.
            this.DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// 选中项的颜色
        /// </summary>
        public Color SelectItemColor
        {
            get { return listItemColor; }
            set
            {
                listItemColor = value;
                // Repaints the control so a new colour shows at once.
                this.Invalidate();
            }
        }


        //设置项目被选中
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Over empty space below the last item, IndexFromPoint returns -1, which clears the
            // selection.
            this.SelectedIndex = IndexFromPoint(e.Location);
            base.OnMouseMove(e);
        }

        //重绘
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (this.Items.Count > 0)
            {
                int index = e.Index;
                // Skips calls that carry index -1, which refer to no item.
                if (index > -1)
                {
                    Graphics g = e.Graphics;
                    Rectangle bounds = e.Bounds;
                    string text = this.Items[index].ToString();
                    // State combines several flags, such as Focus, so the Selected bit is tested
                    // with a mask.
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        //当焦点在项目上时，字体颜色变红
                        TextRenderer.DrawText(g, text, Font, bounds, listItemColor,
                        TextFormatFlags.VerticalCenter);
                    }
                    else
                    {
                        //正常画文本
                        TextRenderer.DrawText(g, text, Font, bounds, ForeColor,
                        TextFormatFlags.VerticalCenter);
                    }

                }
            }
            // The base call raises the DrawItem event after the text has been drawn here.
            base.OnDrawItem(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
