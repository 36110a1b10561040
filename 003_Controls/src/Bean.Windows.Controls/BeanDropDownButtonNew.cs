using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Bean.Windows.Controls
{
    /// <summary>BeanButtonNew that opens a list of items (DropDownItems) when clicked.</summary>
    public class BeanDropDownButtonNew : BeanButtonNew
    {
        /// <summary>sender is the clicked item's text, index its position in DropDownItems.</summary>
        public delegate void DropDownItemClickHandler(object sender, int index);
        public event DropDownItemClickHandler DropDownItemClick;

        private List<string> dropDownItems = new List<string>();
        private readonly ContextMenuStrip menu = new ContextMenuStrip();

        public List<string> DropDownItems
        {
            get { return dropDownItems; }
            set { dropDownItems = value ?? new List<string>(); }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (dropDownItems.Count == 0) return;
            menu.Items.Clear();
            for (int i = 0; i < dropDownItems.Count; i++)
            {
                int index = i;
                string text = dropDownItems[i];
                menu.Items.Add(text, null, (s, a) => DropDownItemClick?.Invoke(text, index));
            }
            menu.Show(this, 0, Height);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) menu.Dispose();
            base.Dispose(disposing);
        }
    }
}
