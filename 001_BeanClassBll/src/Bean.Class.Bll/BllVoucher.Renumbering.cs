/*
 * Business-layer helpers for vouchers, courses and vendors. Each method opens its own short-lived
 * BeanBodySqlite context. Renumbering reads a period's vouchers and gives them consecutive numbers
 * for each word in memory, then saves only if no voucher has a status above zero. ListToDataTable
 * builds typed columns from the first item's properties. It then passes each item through
 * CollectRow, which buffers row values in the shared pendingRows list and sets completionSignal
 * once the expected count is reached. The remaining methods answer existence or name lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bean.Class.Model;
using System.Data;
using Bean.Class.Dal;
using System.Threading;
using System.Reflection;

namespace Bean.Class.Bll
{
    public partial class BllVoucher
    {
        /// <summary>
        /// Renumbers the period's vouchers so each word's cNo runs 1, 2, 3 in existing number
        /// order; for example word A with numbers 3 and 7 and word B with 5 become A1, A2, B1.
        /// </summary>
        public bool RePutVoucher(string period)
        {
            BeanBodySqlite beanSqlite;
            List<utVoucher> vouchers;
            int cNoIndex;

            string cWord;
            
            try
            {
                using (beanSqlite = new BeanBodySqlite())
                {
                    // Ordering by word then number keeps each word's vouchers together, which the
                    // counter reset relies on; vouchers with negative status are left out and keep
                    // their numbers.
                    vouchers = beanSqlite.utVoucher.OrderBy(sw => sw.cWord).ThenBy(sw => sw.cNo).Where(sw => sw.period == period && sw.status >= 0).ToList();
                    cNoIndex = 0;
                    cWord = "";
                    
                    foreach(utVoucher s_v in vouchers)
                    {
                        // A new word restarts the counter, so the first voucher of each word gets
                        // 1.
                        if(cWord != s_v.cWord)
                        {
                            cNoIndex = 0;
                            cWord = s_v.cWord;
                        }

                        s_v.cNo = ++cNoIndex;

                        // Returning here skips SaveChanges, so numbers already changed in memory
                        // are dropped with the context.
                        if (s_v.status > 0)
                            return false;
                    }
                
                    // Reached only when no voucher in the period had status above zero.
                    beanSqlite.SaveChanges();

                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with its stack trace and reported as false.
                Public.Log.WriteLog(ex.StackTrace.ToString()+Environment.NewLine +ex.ToString());

                return false;
            }
        }
        
        /// <summary>
        /// Columns follow the first item's runtime type; a null or empty list yields an empty table
        /// with no columns.
        /// </summary>
        public DataTable ListToDataTable<T>(List<T> entitys)
        {
            if (entitys == null || entitys.Count < 1)
            {
                return new DataTable();
            }

            Type entityType = entitys[0].GetType();
            PropertyInfo[] properties = entityType.GetProperties();
            DataTable dt = new DataTable(entityType.Name);

            for (int i = 0; i < properties.Length; i++)
            {
                // cPrice and cAmount become double, names containing DATE after the first
                // character (such as cDate) become DateTime, and orderindex becomes int; all
                // others default to string, including a name starting with Date.
                if(properties[i].Name == "cPrice" || properties[i].Name == "cAmount")
                    dt.Columns.Add(properties[i].Name, typeof(double));
                else if (properties[i].Name.ToUpper().IndexOf("DATE") > 0)
                    dt.Columns.Add(properties[i].Name, typeof(DateTime));
                else if (properties[i].Name == "orderindex")
                    dt.Columns.Add(properties[i].Name, typeof(int));
                else
                    dt.Columns.Add(properties[i].Name);
            }

            // Both are shared fields; resetting them here makes the count check in CollectRow
            // compare only this call's rows.
            completionSignal.Reset();
            pendingRows.Clear();

            foreach (T t_val in entitys)
            {
                CollectRow(new object[] { t_val, properties, entitys.Count }); // in the list's order (rows collected on the thread pool came back in any order)
            }

            // CollectRow runs synchronously above, so for a non-empty list the last call has
            // already set the signal.
            completionSignal.WaitOne();
            
            foreach(object[] o_val in pendingRows)
                if(o_val != null)
                    dt.Rows.Add(o_val);


            // Sorting the default view and copying it to a new table returns the rows in
            // orderindex order.
            if (dt.Columns.Contains("orderindex"))
            {
                dt.DefaultView.Sort = "orderindex";
                dt = dt.DefaultView.ToTable();
            }
            return dt;
        }

        /// <summary>
        /// Expects an array of the entity, its PropertyInfo array and the total row count; reads
        /// each property value in column order and signals once the buffer holds the total.
        /// </summary>
        private void CollectRow(object param)
        {
            object[] paramObject;
            PropertyInfo[] propertyInfos;
            object[] dataColumn;

            paramObject= (object[]) param;
            propertyInfos = (PropertyInfo[]) paramObject[1];
            
            dataColumn = new object[propertyInfos.Length];

            for (int i = 0; i < propertyInfos.Length; i++)
                dataColumn[i] = propertyInfos[i].GetValue(paramObject[0], null);
                
            lock(pendingRows)
                pendingRows.Add(dataColumn);

            if (pendingRows.Count == Int32.Parse(paramObject[2].ToString()))
                completionSignal.Set();
        }

        /// <summary>
        /// True when at least one course has cNum exactly equal to cID, whatever its status.
        /// </summary>
        public bool CourceIsExist(string cID)
        {
            BeanBodySqlite beanSqlite;
            List<utCourse> courses;
            bool rs;
            
            using(beanSqlite = new BeanBodySqlite())
            {
                courses = beanSqlite.utCourse.Where(sw => sw.cNum.Equals(cID)).ToList();
                rs = !(courses == null || courses.Count <= 0); 
            }
            
            return rs;
        }

        /// <summary>
        /// A word exists if any voucher or change mode using it has a non-negative status.
        /// </summary>
        public bool WordIsExist(string word)
        {
            BeanBodySqlite beanSqlite;
            List<utVoucher> voucher;
            List<utChangeMode> changeMode;
            bool rs;
            
            using(beanSqlite = new BeanBodySqlite())
            {
                voucher = beanSqlite.utVoucher.Where(sw => sw.cWord == word && sw.status >= 0).ToList();   
                changeMode = beanSqlite.utChangeMode.Where(sw => sw.cWord == word && sw.status >= 0).ToList();

                rs = (voucher.Count > 0 || changeMode.Count > 0); 
            }
            
            return rs;
        }
        
        
        
        /// <summary>
        /// Returns the vendor name for this ID, or null when none matches.
        /// </summary>
        public string GetVendorName(long id)
        {
            BeanBodySqlite beanSqlite;
            string rs;

            using(beanSqlite = new BeanBodySqlite())
            {
                rs = (from entity in beanSqlite.utVendor where entity.ID == id select entity.vName).FirstOrDefault();   
            }

            return rs;
        }

        /// <summary>
        /// Among courses with status 0 whose code starts with cNum, picks the longest code and
        /// breaks ties with the one that compares lowest. For prefix 1002 with 1002, 100201 and
        /// 100202, it returns 100201. That course is then fetched again by code.
        /// </summary>
        public utCourse GetDefaultCourse(string cNum)
        {
            BeanBodySqlite beanSqlite;
            List<utCourse> courses;
            int courseIndex;
            string maxCNum;
            utCourse rs;

            using(beanSqlite = new BeanBodySqlite())
            {
                courses = beanSqlite.utCourse.Where(sw => sw.cNum.StartsWith(cNum) && sw.status == 0).ToList();
                maxCNum = "";
                
                for (courseIndex = 0; courseIndex < courses.Count; courseIndex++)
                {
                    if (courses[courseIndex].cNum.Length > maxCNum.Length)
                        maxCNum = courses[courseIndex].cNum;
                    else if (courses[courseIndex].cNum.Length == maxCNum.Length && maxCNum.CompareTo(courses[courseIndex].cNum) > 0)
                        maxCNum = courses[courseIndex].cNum;
                }


                rs = beanSqlite.utCourse.Where(sw => sw.cNum == maxCNum && sw.status == 0).FirstOrDefault();
            }

            return rs;
        }

        /// <summary>
        /// True when a voucher with non-negative status already uses this word and number; any
        /// exception yields false.
        /// </summary>
        public static bool IsUsedWord(string word, long no)
        {
            BeanBodySqlite beanSqlPb;
            List<utVoucher> vouchers;

            try
            {
                using (beanSqlPb = new BeanBodySqlite())
                {
                    vouchers = beanSqlPb.utVoucher.Where(sw => sw.status >= 0 && sw.cWord == word && sw.cNo == no).ToList();

                    return vouchers.Count > 0;
                }
            }
            catch
            {
                return false;
            }
        }   
        
    }
}
