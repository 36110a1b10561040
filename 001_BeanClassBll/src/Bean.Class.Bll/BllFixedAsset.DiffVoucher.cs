/*
 * Reads and writes fixed-asset bookkeeping data through a BeanBodySqlite context that each method
 * opens and disposes on its own, so calls share no state beyond Public.SavedData. That holds the
 * current period as a string, parsed to an integer wherever periods are compared, and supplies the
 * voucher creator. Depreciation rows arrive as a DataTable and become one voucher: a debit line
 * per row plus credit lines pooled by accumulated-depreciation account. The other methods filter
 * records by period or status, rewrite account codes held on asset cards, or turn an entity list
 * into a DataTable by reflection.
 */
using System;
using Bean.Class.Model;
using Bean.Class.Dal;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using System.Data;
namespace Bean.Class.Bll
{
    public partial class BllFixedAsset
    {
        /// <summary>
        /// 增加资产使用年限变化值
        /// </summary>
        public static bool AddDiffValue(int ID, double money)
        {
            using (BeanBodySqlite dc = new BeanBodySqlite())
            {
                // The new row is tagged with the current period, so it replaces only that period's
                // value for this asset.
                utDiffList uDiffList = new utDiffList();
                uDiffList.aID = ID;
                uDiffList.period = int.Parse(Public.SavedData.CurPeriod);
                uDiffList.money = money;
                // An exception while reading or removing old rows is swallowed, and the new row is
                // still added.
                try
                {
                    int curPeriod = int.Parse(Public.SavedData.CurPeriod);
                    // Earlier rows for the same asset and period are removed, so a successful save
                    // leaves one value per asset per period.
                    List<utDiffList> lstdiffList = dc.utDiffList.Where(c => c.period == curPeriod && c.aID == ID).ToList();
                    if (lstdiffList.Count > 0)
                    {
                        dc.utDiffList.RemoveRange(lstdiffList);
                    }
                }
                catch{}
                
                dc.utDiffList.Add(uDiffList);
                // One SaveChanges commits the removals and the insert together.
                dc.SaveChanges();
                return false;
            }
        }

        /// <summary>
        /// 生成折旧凭证
        /// </summary>
        public static int AddDiffVoucher(string word, string memo, DateTime billDate, DataTable dt)
        {
            using (BeanBodySqlite dc = new BeanBodySqlite())
            {
                utVoucher voucher = new utVoucher();
                List<utVoucherList> lstVL = new List<utVoucherList>();
                List<utVoucherList> lstPrice = new List<utVoucherList>();
                foreach (DataRow dr in dt.Rows)
                {
                    // Rows with a zero 折旧额 add nothing, and a non-numeric value makes double.Parse
                    // throw.
                    if (double.Parse(dr["折旧额"].ToString()) != 0)
                    {
                        utVoucherList voucherlist = new utVoucherList();
                        // Only the text before the first space is kept as the account code, for
                        // example "5101 Manufacturing" gives "5101".
                        voucherlist.cNum = dr["科目代码"].ToString().Split(' ')[0];
                        voucherlist.debit = double.Parse(dr["折旧额"].ToString());
                        voucherlist.credit = 0;
                        voucherlist.summary = memo;
                        voucherlist.amount = 0;
                        voucherlist.auxiID = "";
                        voucherlist.price = 0;
                        lstVL.Add(voucherlist);
                        string course, auxily;
                        // 累计折旧科目 holds "account|auxiliary"; "1602|7" gives course "1602" and
                        // auxily "7", and a value without '|' gives an empty auxily.
                        course = dr["累计折旧科目"].ToString().Split('|')[0];
                        auxily = dr["累计折旧科目"].ToString().Split('|').Length > 1 ? dr["累计折旧科目"].ToString().Split('|')[1] : "";
                        // Credits are pooled per account and auxiliary pair: rows of 100 and 50 to
                        // the same pair yield one credit line of 150.
                        if (lstPrice.Where(c => c.cNum == course && c.auxiID == auxily).ToList().Count > 0)
                        {
                            utVoucherList vList = lstPrice.Where(c => c.cNum == course && c.auxiID == auxily).FirstOrDefault();
                            vList.credit += voucherlist.debit;
                        }
                        else
                        {
                            if (voucherlist.debit != 0)
                            {
                                utVoucherList vList = new utVoucherList();
                                vList.cNum = course;
                                vList.debit = 0;
                                vList.credit = voucherlist.debit;
                                vList.summary = memo;
                                vList.amount = 0;
                                vList.auxiID = auxily;
                                vList.price = 0;
                                lstPrice.Add(vList);
                            }
                        }
                    }
                }
                // If no row had a nonzero amount, no voucher is created and 0 is returned.
                if (lstPrice.Count > 0)
                {
                    // Debit lines come first, followed by the pooled credit lines.
                    lstVL.AddRange(lstPrice);
                  
                    BllVoucher bllV = new BllVoucher();
                    voucher.period = Public.SavedData.CurPeriod;
                    voucher.type = 5;
                    voucher.cWord = word;
                    // The number is the highest existing number for this word in the current
                    // period plus one.
                    voucher.cNo = bllV.GetMaxVoucherNum(word, Public.SavedData.CurPeriod) + 1;
                    voucher.billDate = billDate;
                    voucher.createDate = DateTime.Now;
                    voucher.status = 0;
                    voucher.creater = Public.SavedData.Creater;
                    // Returns the new voucher number on success and -1 when creation fails.
                    if (BllVoucher.CreateVoucher(voucher, lstVL))
                        return (int)voucher.cNo;
                    else
                        return -1;
                }
                else
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// 获取已经折旧 计算过的会计期
        /// </summary>
        /// <param name="Htype"> 1 折旧, 4 变化值</param>
        public static List<string> GetiPeriods(int Htype)
        {
            using (BeanBodySqlite dc = new BeanBodySqlite())
            {
                int curPeriod = int.Parse(Public.SavedData.CurPeriod);
                List<string> lst = new List<string>();
                // Vouchers of the requested type with non-negative status are read, and a period
                // is returned once per voucher, so it can repeat.
                var result = dc.utVoucher.Where(c => c.type == Htype && c.status >= 0).Select(c => c.period).ToList();
                foreach (string s in result)
                {
                    // Earlier periods are always kept; the current period is kept only for Htype
                    // 4, so for type 1 it stays out of the list.
                    if (int.Parse(s) < curPeriod)
                    {
                        lst.Add(s);
                    }
                    else if (Htype == 4 && int.Parse(s) == curPeriod)
                    {
                        lst.Add(s);
                    }
                }
                return lst;
            }
        }

        public static DataTable ListToDataTable<T>(List<T> entitys)
        {
            using (BeanBodySqlite dc = new BeanBodySqlite())
            {
                //检查实体集合不能为空
                if (entitys == null || entitys.Count < 1)
                {
                    // A null or empty list gives a table with no columns and no rows.
                    return new DataTable();
                }

                //取出第一个实体的所有Propertie   
                Type entityType = entitys[0].GetType();
                // Columns follow the properties of the first element's runtime type, in the order
                // GetProperties returns them.
                PropertyInfo[] entityProperties = entityType.GetProperties();

                //生成DataTable的structure   
                DataTable dt = new DataTable("TableName");
                for (int i = 0; i < entityProperties.Length; i++)
                {
                    // IndexOf greater than zero matches only when the text appears after the first
                    // character, for example 本月折旧额 becomes a Double column.
                    if (entityProperties[i].Name.IndexOf("折旧额") > 0)
                    {
                        dt.Columns.Add(entityProperties[i].Name, typeof(System.Double));
                    }
                    else if(entityProperties[i].Name.ToUpper().IndexOf("时间")>0)
                    {
                        dt.Columns.Add(entityProperties[i].Name, typeof(System.DateTime));
                    }
                    else
                    {
                        dt.Columns.Add(entityProperties[i].Name);
                    }
                }

                //将所有entity添加到DataTable中   
                foreach (T entity in entitys)
                {
                    //检查所有的的实体都为同一类型   
                    object entityTest = entity;
                    // Every element must have exactly the first element's runtime type; a derived
                    // type also throws.
                    if (entityTest.GetType() != entityType)
                    {
                        throw new Exception("要转换的集合元素类型不一致");
                    }
                    object[] entityValues = new object[entityProperties.Length];
                    for (int i = 0; i < entityProperties.Length; i++)
                    {
                        // Values are read in the same order as the columns, so each row lines up
                        // with the columns.
                        entityValues[i] = entityProperties[i].GetValue(entityTest, null);
                    }
                    dt.Rows.Add(entityValues);
                }
                return dt;
            }
        }

        /// <summary>
        /// 获取资产卡片名称
        /// </summary>
        public static IList<utFixedAssets> GetFixedAssets()
        {
            using (BeanBodySqlite dc = new BeanBodySqlite())
            {
                List<utFixedAssets> lst;
                IList<utFixedAssets> list;
                // Cards with a negative status are left out.
                lst = dc.utFixedAssets.Where(c => c.status >= 0).ToList();
                list = lst;
                return list;
            }
        }

        /// <summary>
        /// 替换会计科目
        /// </summary>
        public static void UpdateCourse(String oldCourse,String newCourse)
        {
            using (BeanBodySqlite dc = new BeanBodySqlite())
            {
                // Every asset card is loaded, whatever its status.
                List<utFixedAssets> lst = dc.utFixedAssets.Select(c => c).ToList();
                for (int i = 0; i < lst.Count; i++)
                {
                    utFixedAssets fix = lst[i];

                    if (!string.IsNullOrEmpty(fix.fDiffCourse))
                    {
                        // When the field holds "code|aux", only a code followed by '|' is
                        // replaced, so an auxiliary part equal to oldCourse stays; "1601|1601"
                        // with old 1601 and new 1602 becomes "1602|1601".
                        if (fix.fDiffCourse.Contains("|"))
                        {
                            fix.fDiffCourse = fix.fDiffCourse.Replace(oldCourse + "|", newCourse + "|");
                        }
                        else
                        {
                            // Without '|', each occurrence of oldCourse in the field is replaced.
                            fix.fDiffCourse = fix.fDiffCourse.Replace(oldCourse, newCourse);
                        }
                    }
                    if (!string.IsNullOrEmpty(fix.fDiffMoneyCourse))
                    {
                        if (fix.fDiffMoneyCourse.Contains("|"))
                        {
                            fix.fDiffMoneyCourse = fix.fDiffMoneyCourse.Replace(oldCourse + "|", newCourse + "|");
                        }
                        else
                        {
                            fix.fDiffMoneyCourse = fix.fDiffMoneyCourse.Replace(oldCourse, newCourse);
                        }
                    }
                    if (!string.IsNullOrEmpty(fix.fFixedCourse))
                    {
                        if (fix.fFixedCourse.Contains("|"))
                        {
                            fix.fFixedCourse = fix.fFixedCourse.Replace(oldCourse + "|", newCourse + "|");
                        }
                        else
                        {
                            fix.fFixedCourse = fix.fFixedCourse.Replace(oldCourse, newCourse);
                        }
                    }
                    if (!string.IsNullOrEmpty(fix.fOldCourse))
                    {
                        if (fix.fOldCourse.Contains("|"))
                        {
                            fix.fOldCourse = fix.fOldCourse.Replace(oldCourse + "|", newCourse + "|");
                        }
                        else
                        {
                            fix.fOldCourse = fix.fOldCourse.Replace(oldCourse, newCourse);
                        }
                    }
                    // Each card is marked modified, even if none of its four fields changed.
                    dc.Entry(fix).State = System.Data.Entity.EntityState.Modified;
                }
                // All cards are written in one save.
                dc.SaveChanges();//提交更改
            }
        }

        /// <summary>
        /// 获得已折旧会计期数量
        /// </summary>
        public static int GetDeprPeriods(int period,long id)
        {
            using (BeanBodySqlite dc = new BeanBodySqlite())
            {
                // Counts records for the asset whose period falls after period/100*100 and up to
                // period; for 202405 that is 202401 through 202405, and each record counts, so two
                // records in one period count twice.
                var result = dc.utDeprList.Where(c => c.period <= period && c.period > ((period / 100) * 100) && c.aID == id).ToList();
                return result.Count();
            }
        }
    }
}
