/*
 * Builds a two-column picker table of the auxiliary accounting items under a given parent ID. An
 * item is kept only if a voucher line whose voucher has status above -1 refers to it, or if it has
 * a nonzero opening balance, debit or credit total. The balance helpers read course records:
 * BaginAuxiliary lists item IDs separated by commas, and BaginAuxiliaryMoney holds a matching
 * "balance,debit,credit" entry at the same position, with entries separated by semicolons. Each
 * method opens its own BeanBodySqlite context, so a helper runs while the caller's context is
 * still open, and every method logs exceptions and returns a fallback value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Bean.Class.Dal;
using Bean.Class.Model;


namespace Bean.Class.Bll
{
    /// <summary>
    /// 明细账报表相关
    /// </summary>
    public partial class LedgerReport
    {
        /// <summary> 
        /// 根据FID获取已被有效凭证使用或存在期初余额的辅助核算项。
        /// </summary> 
        /// <param name="fid">辅助核算项ID</param>
        /// <returns></returns> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetNumMemoByFID(string fid)
        {
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    // Items are ordered by dNum, so the table rows keep that order, and an item
                    // that passes neither check below is left out.
                    List<vwAuxiliary> _li = db.vwAuxiliary.Where(v => v.fID == fid).OrderBy(x => x.dNum).ToList();
                    DataTable _dtable = new DataTable();
                    _dtable.Columns.Add("ShowValue", typeof(string));
                    _dtable.Columns.Add("MemberValue", typeof(string));
                    for (int i = 0; i < _li.Count; i++)
                    {
                        string _id = _li[i].ID;
                        // Wrapping both sides in commas matches the ID only as a whole entry of
                        // the comma-separated auxiID list, so ID 12 is found in "5,12" but not in
                        // "5,112".
                        List<utVoucherList> _list = db.utVoucherList.Where(v => ("," + v.auxiID + ",").Contains("," + _id + ",")).ToList();
                        // The voucher check runs first, and the balance scan runs only when no
                        // line refers to the item or none of its vouchers passes the status
                        // filter.
                        if (_list.Count > 0 && HasActiveVoucher(_list))//若该辅助核算项存在TB_Voucher中，并且凭证有效。
                        {
                            DataRow _dr = _dtable.NewRow();
                            _dr["ShowValue"] = _li[i].dNum + "：" + _li[i].dMemo;
                            _dr["MemberValue"] = _li[i].ID;
                            _dtable.Rows.Add(_dr);
                        }
                        else//辅助核算项创建并未被使用状态
                        {
                            double[] _doubs = GetBalanceByAuxiID(_id);
                            // Any one nonzero value among balance, debit total and credit total is
                            // enough. An all-zero result, which is also what a failed balance scan
                            // returns, drops the item.
                            if (_doubs[0] != 0 || _doubs[1] != 0 || _doubs[2] != 0)
                            {
                                DataRow _dr1 = _dtable.NewRow();
                                _dr1["ShowValue"] = _li[i].dNum + "：" + _li[i].dMemo;
                                _dr1["MemberValue"] = _li[i].ID;
                                _dtable.Rows.Add(_dr1);
                            }
                        }
                    }
                    return _dtable;
                }
            }
            catch (Exception ex)
            {
                Public.Log.WriteLog(ex.StackTrace + "\n" + ex.Message);
                // Callers get null rather than an empty table when anything fails.
                return null;
            }
        }
        /// <summary>
        /// 辅助核算项存在TB_Voucher中，并且凭证有效。
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Boolean HasActiveVoucher(List<utVoucherList> a)
        {
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    for (int i = 0; i < a.Count; i++)
                    {
                        // A line without a VID is looked up as ID -1.
                        long _CurrentVID = a[i].VID == null ? -1 : a[i].VID.GetValueOrDefault();
                        List<utVoucher> _list = db.utVoucher.Where(v => v.ID == _CurrentVID && v.status > -1).ToList();
                        if (_list.Count > 0)
                        {
                            // The method returns on the first voucher found, so later lines are
                            // not queried.
                            return true;
                        }
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                Public.Log.WriteLog(ex.StackTrace + "\n" + ex.Message);
                // A failure looks the same as having no valid voucher, which sends the caller on
                // to the balance check.
                return false;
            }
        }
        /// <summary>
        /// 计算某个辅助核算项相关账目余额。
        /// </summary>
        /// <param name="fid">辅助核算项账目Id</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double[] GetBalanceByAuxiID(string fid)
        {
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    //余额 借方 贷方
                    double _Balance = 0, _SumDebit = 0, _SumCredit = 0;
                    // Contains is only a substring prefilter, and the exact token match below
                    // discards courses where fid is just part of a longer ID.
                    List<utCourse> _li = db.utCourse.Where(v => v.BaginAuxiliary.Contains(fid) && v.status > -1).ToList();
                    for (int i = 0; i < _li.Count; i++)
                    {
                        string[] _st = _li[i].BaginAuxiliary.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                        for (int j = 0; j < _st.Length; j++)
                        {
                            if (_st[j] == fid)
                            {
                                // Money entries line up by position with the IDs, so index j picks
                                // this item's entry. For example, IDs "A1,A2" with money
                                // "100,10,5;200,20,7" and fid A2 give "200,20,7": balance 200,
                                // debit 20, credit 7.
                                string[] _money = _li[i].BaginAuxiliaryMoney.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                                // The sign of the balance follows the course direction: it is
                                // added when toGo is 借 and subtracted otherwise, while the debit
                                // and credit totals are always added.
                                if ("借".Equals(_li[i].toGo))
                                {
                                    _Balance = _Balance + double.Parse(_money[j].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries)[0]);
                                }
                                else
                                {
                                    _Balance = _Balance - double.Parse(_money[j].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries)[0]);
                                }
                                _SumDebit = _SumDebit + double.Parse(_money[j].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries)[1]);
                                _SumCredit = _SumCredit + double.Parse(_money[j].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries)[2]);
                                // Only the first matching position in a course is counted.
                                break;
                            }
                        }
                    }
                    return new double[] { _Balance, _SumDebit, _SumCredit };
                }
            }
            catch (Exception ex)
            {
                Public.Log.WriteLog(ex.StackTrace + "\n" + ex.Message);
                // Returns three zeros on failure, which callers cannot tell apart from an item
                // with no balance.
                return new double[3];
            }
        }
        /// <summary>
        /// 根据辅助核算id和核算类型ID计算余额
        /// </summary>
        /// <param name="fid"></param>
        /// <param name="cNum"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double[] GetBalanceByAuxiIDAndCNum(string fid,string cNum)
        {
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    //余额 借方 贷方
                    double _Balance = 0, _SumDebit = 0, _SumCredit = 0;
                    // Same scan as GetBalanceByAuxiID, but limited to courses with the given cNum.
                    List<utCourse> _li = db.utCourse.Where(v => v.BaginAuxiliary.Contains(fid) && v.status > -1 && v.cNum == cNum).ToList();
                    for (int i = 0; i < _li.Count; i++)
                    {
                        string[] _st = _li[i].BaginAuxiliary.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                        for (int j = 0; j < _st.Length; j++)
                        {
                            if (_st[j] == fid)
                            {
                                string[] _money = _li[i].BaginAuxiliaryMoney.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                                // Unlike GetBalanceByAuxiID, the balance here is always added
                                // without looking at toGo, so a 200 entry adds 200 whatever the
                                // course direction.
                                _Balance = _Balance + double.Parse(_money[j].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries)[0]);
                                _SumDebit = _SumDebit + double.Parse(_money[j].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries)[1]);
                                _SumCredit = _SumCredit + double.Parse(_money[j].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries)[2]);
                                break;
                            }
                        }
                    }
                    return new double[] { _Balance, _SumDebit, _SumCredit };
                }
            }
            catch (Exception ex)
            {
                Public.Log.WriteLog(ex.StackTrace + "\n" + ex.Message);
                // Failure here also yields three zeros.
                return new double[3];
            }
        }
    }
}
