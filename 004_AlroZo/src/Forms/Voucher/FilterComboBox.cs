/*
 * Makes a ComboBox that narrows its drop-down to items whose Text contains the typed text, always
 * keeping a "←" item whose Value contains "返回" in each match set. SetDataSouce must be called
 * first, because OnTextUpdate, OnValidating and OnKeyDown all filter the stored full list. Typing
 * refilters Items, while leaving focus and pressing Enter both reject text that matches nothing or
 * only that back item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Bean.Windows.Controls;

//========
//FilterComboBox.cs
//功能描述：文字自动提示的ComboBox
//========

namespace Bean.Windows.Forms.frmVoucher
{
    /// <summary>
    /// 文字自动提示的ComboBox
    /// </summary>
    public class FilterComboBox : ComboBox
    {
        /// <summary>
        /// Full unfiltered list, while Items holds only the current filtered subset shown in the
        /// drop-down.
        /// </summary>
        private List<BeanComboxItem> originlist;
        private System.ComponentModel.IContainer components = null;

        public FilterComboBox()
        {
            InitializeComponent();
        }

        //设置数据源
        public void SetDataSouce(List<BeanComboxItem> list)
        {
            originlist = list;
            Items.Clear();
            Items.AddRange(list.ToArray());
        }

        /// <summary>
        /// 更新下拉列表，实现输入自动匹配，
        /// 原理是设置与输入相匹配的值为控件Items值
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextUpdate(EventArgs e)
        {
            string input = Text;
            if (string.IsNullOrWhiteSpace(input))
            {
                Items.Clear();
                Items.AddRange(originlist.ToArray());
            }
            else
            {
                // The match is case-sensitive; for example typing "ab" keeps "Cab" but not "CAB".
                var results = originlist.Where(p => p.Text.Contains(input) || (p.Text.Equals("←") && p.Value.Contains("返回"))).ToList();
                if (results == null || results.Count == 0)
                {
                    // With no match the typed text is wiped and Items keeps its previous contents.
                    this.Text = "";
                }
                else if (!(results.Count == 1 && results[0].Text.Equals("←") && results[0].Value.Contains("返回")))
                {
                    // Items is replaced only when something besides the lone back item matched, so
                    // a back-only match leaves the old list showing.
                    Items.Clear();
                    Items.AddRange(results.ToArray());
                }
            }
            // Moves the caret to the end so the next keystroke appends after the text.
            this.Select(this.Text.Length, 0);
            DroppedDown = true;
            this.Cursor = Cursors.Default;
            base.OnTextUpdate(e);
        }


        /// <summary>
        /// 给控件失去焦点设置验证条件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnValidating(CancelEventArgs e)
        {
            string input = Text;
            if (!string.IsNullOrWhiteSpace(input))
            {
                var results = originlist.Where(p => p.Text.Contains(input) || (p.Text.Equals("←") && p.Value.Contains("返回"))).ToList();
                // A lone back-item match counts as no match here, so focus stays until valid text
                // is entered.
                if ((results.Count == 1 && results[0].Text.Equals("←") && results[0].Value.Contains("返回")) ||results.Count == 0)
                {
                    MessageBox.Show("输入的项不在列表中");
                    e.Cancel = true;
                }
            }
            base.OnValidating(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            string input = Text;
            //按下回车时是触发动作
            if (e.KeyCode == Keys.Return && !string.IsNullOrWhiteSpace(input))
            {
                var results = originlist.Where(p => p.Text.Contains(input) || (p.Text.Equals("←") && p.Value.Contains("返回"))).ToList();
                if ((results.Count == 1 && results[0].Text.Equals("←") && results[0].Value.Contains("返回")) || results.Count == 0)
                {
                    Text = "";
                }
                else
                {
                    // Enter picks the first entry in Items, normally the first filtered match.
                    SelectedIndex = 0;
                }
            }
            base.OnKeyDown(e);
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
