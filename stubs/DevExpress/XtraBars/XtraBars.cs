// Stands in for DevExpress (DevExpress.XtraBars): own code written from the callers.
using System;

namespace DevExpress.XtraBars
{
    // Only the handler argument type is named by the code (bar button handlers of a form whose designer part is missing).
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs() { }
        public ItemClickEventArgs(object item) { Item = item; }
        public object Item { get; }
    }
}
