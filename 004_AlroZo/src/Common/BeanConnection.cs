/*
 * Announces, through one process-wide static event, that tables in a named database have changed;
 * any code can subscribe to it and any code can raise it.
 */
using System;
using System.Collections.Generic;

namespace AlroZo.Events
{
    class TableChangeNotifier
    {
        public delegate void TablesChangedHandler(string dbName, List<string> tables);
        private static TablesChangedHandler tablesChangedHandler;
        public static event TablesChangedHandler TablesChanged
        {
            add { tablesChangedHandler = (TablesChangedHandler)Delegate.Combine(tablesChangedHandler, value); }
            remove { tablesChangedHandler = (TablesChangedHandler)Delegate.Remove(tablesChangedHandler, value); }
        }

        public static void RaiseTablesChanged(string dbName, List<string> tables)
        {
            // Handlers run synchronously in subscription order; with no subscribers the call does
            // nothing.
            if (tablesChangedHandler != null)
                tablesChangedHandler(dbName, tables);
        }

    }
}
