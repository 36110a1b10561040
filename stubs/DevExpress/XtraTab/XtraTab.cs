// Stands in for DevExpress (DevExpress.XtraTab): own code written from the callers, over the WinForms TabControl.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public XtraTabPage(string text) : this() { Text = text; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool PageVisible { get; set; } = true;
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public int Count => owner.BaseTabPages.Count;
        public XtraTabPage this[int index] => (XtraTabPage)owner.BaseTabPages[index];
        public void Add(XtraTabPage page) => owner.BaseTabPages.Add(page);
        public XtraTabPage Add(string text) { var p = new XtraTabPage(text); Add(p); return p; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        public void Insert(int index, XtraTabPage page) => owner.BaseTabPages.Insert(index, page);
        public void Remove(XtraTabPage page) => owner.BaseTabPages.Remove(page);
        public bool Contains(XtraTabPage page) => owner.BaseTabPages.Contains(page);
        public int IndexOf(XtraTabPage page) => owner.BaseTabPages.IndexOf(page);
        public void Clear() => owner.BaseTabPages.Clear();
        public IEnumerator<XtraTabPage> GetEnumerator() => owner.BaseTabPages.OfType<XtraTabPage>().GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        internal TabPageCollection BaseTabPages => base.TabPages;
        public new XtraTabPageCollection TabPages { get; }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
