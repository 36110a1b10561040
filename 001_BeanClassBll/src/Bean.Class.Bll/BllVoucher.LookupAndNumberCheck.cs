/*
 * Reads vouchers, their detail rows and auxiliary-accounting entries from the SQLite context, and
 * checks voucher numbers within one word and period. Each method opens its own BeanBodySqlite
 * context in a using block and disposes it before returning, so calls share no state and need no
 * order. The two auxiliary methods split the same separated list of word codes and match each one
 * against the vwAuxiliary view. The number checks count only rows whose status is zero or above.
 */
using Bean.Class.Dal;
using Bean.Class.Model;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Bean.Class.Bll
{
    /// <summary>
    /// 单据操作类
    /// </summary>
    public partial class BllVoucher
    {
        /// <summary>
        /// 按单据id获取单据主表
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public List<utVoucher> GetVoucherByID(long ID)
        {
            using (BeanBodySqlite dal = new BeanBodySqlite())
            {
                var rs = from s in dal.utVoucher
                         where s.ID == ID
                         select s;
                // ToList runs the query while the context is still open; a match-less ID gives an
                // empty list, not null.
                return rs.ToList();
            }
        }

        /// <summary>
        /// 按单据ID查询单据明细
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public List<utVoucherList> GetVoucherListByVID(long ID)
        {
            using (BeanBodySqlite dal = new BeanBodySqlite())
            {
                var rs = from s in dal.utVoucherList
                         where s.VID == ID
                         select s;
                // Detail rows are linked to their voucher through VID, and the query is run before
                // the context is disposed.
                return rs.ToList();
            }
        }
        /// <summary>
        /// 查询科目辅助信息
        /// </summary>
        /// <param name="auxidlist">辅助id列表word:id;word:id;word:id二级科目用word:id:id两级辅助</param>
        /// <param name="types">科目的辅助类别（Auxiliary），各类别的项目编号可能相同</param>
        /// <returns></returns>
        public List<string[]> GetAuxiliaryList(string auxidlist, string types = null)
        {
            List<string[]> CFjiList = new List<string[]>();
            using (BeanBodySqlite dal = new BeanBodySqlite())
            {
                // The whole view is loaded once per call and filtered in memory, so only the
                // utAuxiliary lookups below go back to the database.
                List<vwAuxiliary> list = dal.vwAuxiliary.ToList();
                // Both ";" and "," separate tokens and empty ones are dropped, so "a;;b," gives
                // "a" and "b".
                string[] sList = auxidlist.Split(new string[] { ";", "," }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < sList.Length; i++)
                {
                    string str = sList[i];
                    // The types list is wrapped in commas so fID must match a whole entry: "1,12"
                    // becomes ",1,12,", which contains ",12," but not ",2,". A null types accepts
                    // any category, and the first match wins.
                    vwAuxiliary model = list.Where(s => s.word == str && (types == null || ("," + types + ",").Contains("," + s.fID + ","))).FirstOrDefault();
                    if (model == null)
                    {
                        // An unmatched token still adds an entry holding the token and two empty
                        // strings, so the result keeps one entry per token in input order.
                        CFjiList.Add(new string[] { str, "", "" });
                        continue;
                    }
                    string[] CFji = new string[3];
                    // fID must parse as an int, because it is used to find the category row whose
                    // dMemo fills the third slot.
                    int fid = int.Parse(model.fID);
                    var notelist = (from s in dal.utAuxiliary
                                    where s.ID == fid
                                    select s.dMemo).ToList();
                    CFji[0] = model.ID;
                    CFji[1] = model.dMemo;
                    CFji[2] = notelist[0];
                    CFjiList.Add(CFji);
                }
            }
            return CFjiList;
        }
        /// <summary>
        /// 获取科目辅助信息
        /// </summary>
        /// <param name="auxidlist">科目辅助id列表word:id;word:id;word:id二级科目用word:id:id两级辅助</param>
        /// <param name="auxiliaryCache">科目辅助列表，为空时用library数据库的科目辅助列表，可用缓存，加快速度</param>
        /// <returns></returns>
        private string[] JoinAuxiliaryEntries(string auxidlist, List<vwAuxiliary> auxiliaryCache = null)
        {
            List<vwAuxiliary> list = new List<vwAuxiliary>();
            // Passing a cached list skips the database read when this is called many times.
            if (auxiliaryCache == null)
            {
                using (BeanBodySqlite dal = new BeanBodySqlite())
                {
                    list = dal.vwAuxiliary.ToList();
                }
            }
            else
            {
                list = auxiliaryCache;
            }
            List<vwAuxiliary> flist = new List<vwAuxiliary>();
            string[] sList = auxidlist.Split(new string[] { ";", "," }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < sList.Length; i++)
            {
                string str = sList[i];
                // Unlike GetAuxiliaryList, there is no category filter and unmatched tokens are
                // dropped.
                vwAuxiliary model = list.Where(s => s.word == str).FirstOrDefault();
                if (model != null)
                {
                    flist.Add(model);
                }

            }
            // If nothing matches, both elements stay null.
            string[] CFji = new string[2];
            if (flist.Count() > 0)
            {
                foreach (vwAuxiliary item in flist)
                {
                    // Appending to a null string starts from empty, and the leading separator is
                    // trimmed after the loop. For IDs 5 and 7, dNum 01 and 02 and memos A and B,
                    // the results are "5,7" and "01'A_02'B".
                    CFji[0] += "," + item.ID;
                    CFji[1] += "_" + item.dNum + "'" + item.dMemo;
                }
                CFji[0] = CFji[0].Trim(new char[] { ',' });
                CFji[1] = CFji[1].Trim(new char[] { '_' });
            }
            return CFji;
        }




        /// <summary>
        /// 查询当前会计主体账套会计期间最大单据号
        /// </summary>
        /// <param name="word">凭证类别</param>
        /// <param name="period">会计期间</param>
        /// <returns></returns>
        public int GetMaxVoucherNum(string word, string period)
        {

            using (BeanBodySqlite dal = new BeanBodySqlite())
            {
                // Sorting cNo in descending order and taking the first row gives the highest
                // number. Rows with negative status are ignored.
                var rs = (from p in dal.utVoucher
                          where p.period == period && p.cWord == word && p.status >= 0
                          orderby (p.cNo) descending
                          select new { cNo = p.cNo }).FirstOrDefault();


                // A period with no voucher, or with a null cNo, gives 0.
                if (rs == null || rs.cNo == null)
                    return 0;
                return (int)rs.cNo;
            }



        }
        /// <summary>
        /// 判断是否存在同凭证手号
        /// </summary>
        /// <param name="word">凭证类别</param>
        /// <param name="period">会计期间</param>
        /// <param name="cNo">单据手号</param>
        /// <param name="ID">当前行不用查找</param>
        /// <returns></returns>
        public bool ifEXistsVoucherNum(string word, string period, long cNo, long ID)
        {

            using (BeanBodySqlite dal = new BeanBodySqlite())
            {
                // Leaving out the row with the given ID keeps a voucher that is being edited from
                // matching its own number.
                int intall = (from p in dal.utVoucher
                              where p.cWord == word
                              && p.period == period
                              && p.cNo == cNo
                              && p.ID != ID
                              && p.status >= 0
                              select p.ID).Count();
                if (intall > 0)
                    return true;
                else
                    return false;
            }
        }

    }
}
