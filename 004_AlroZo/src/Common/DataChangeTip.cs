using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Bean.Windows.Forms
{
    /// <summary>Lets an open window hear that data it shows was changed elsewhere (BeanCacheManager.CleaupObject).</summary>
    public static class DataChangeTip
    {
        private static readonly List<Action<string, List<string>>> handlers = new List<Action<string, List<string>>>();

        public static void DataChanged(Action<string, List<string>> handler)
        {
            if (!handlers.Contains(handler)) handlers.Add(handler);
        }

        /// <summary>Calls every handler whose window is still open; handlers of closed windows are dropped.</summary>
        internal static void Notify(string key, List<string> objects)
        {
            handlers.RemoveAll(h => h.Target is Control c && c.IsDisposed);
            foreach (var h in handlers.ToArray()) h(key, objects);
        }
    }
}

namespace Bean.BeanCacheToDB
{
    /// <summary>Drops what the open windows hold for the given tables of a book and tells them to reload.</summary>
    public static class BeanCacheManager
    {
        public static void CleaupObject(string key, List<string> objects)
        {
            Bean.Windows.Forms.DataChangeTip.Notify(key, objects);
        }
    }
}
