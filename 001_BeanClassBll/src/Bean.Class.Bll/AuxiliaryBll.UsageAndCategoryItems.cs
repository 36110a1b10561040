/*
 * Decides whether an auxiliary accounting object is still referenced, and lists top-level
 * categories and the children of a given category. AuxiliaryIsUsed runs three checks in turn
 * inside one context: vendor fixed assets, voucher lines and opening balances. It returns true at
 * the first hit. Each method opens and disposes its own BeanBodySqlite context. On any exception
 * the error is logged and a default value is returned, false or null, instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Web.Script.Serialization;
using Bean.Class.Model;

namespace Bean.Class.Bll
{
    /// <summary>
    /// 辅助核算对象数据通信类
    /// </summary>
    public static partial class AuxiliaryBll
    {
        /// <summary>
        /// 辅助核算对象是否被引用
        /// </summary>
        /// <param name="id">ID值</param>
        /// <returns></returns>
        public static bool AuxiliaryIsUsed(string id)
        {
            try
            {
                using (Dal.BeanBodySqlite beanBodySqlite = new Dal.BeanBodySqlite())
                {


                    // Only the first matching view row is used for the vendor check below.
                    var beanAuxi = beanBodySqlite.vwAuxiliary.Where(a => a.ID == id).ToList();
                    if (beanAuxi.Count > 0)
                    {
                        if (beanAuxi[0].fID == Para.Auxi_Group_Vendor)
                        {
                            //判断固定资产供应商辅助核算对象是否被引用
                            var vNum = beanAuxi[0].dNum;
                            // Fixed assets hold the vendor as text, so vendor IDs are converted to
                            // strings for the join. A match means an asset's vendor has the same
                            // vNum as this object's dNum.
                            var beanAuxi1 = beanBodySqlite.utFixedAssets.Join(beanBodySqlite.utVendor, a => a.fVendor, b => b.ID.ToString(), (a, b) => new { a, b }).Where(c => c.b.vNum == vNum).Select(a => a.a).ToList();
                            if (beanAuxi1.Count > 0)
                            {
                                return true;
                            }
                        }
                    }

                    //判断辅助核算编码是否存在凭证记录
                    var beanVoucherList = beanBodySqlite.utVoucherList.Where(a => (";" + a.auxiID + ";").Contains(";" + id + ";")).ToList();
                    // Walks the voucher lines that mention this id and stops at the first one
                    // whose voucher has a status of 0 or above.
                    for (int i = 0; i < beanVoucherList.Count; i++)
                    {
                        // A line with no VID is looked up as -1.
                        var vid = beanVoucherList[i].VID ?? -1;
                        //判断辅助核算编码是否存在非记账凭证
                        var beanVoucher = beanBodySqlite.utVoucher.Where(a => a.ID == vid && a.status > -1).ToList();
                        if (beanVoucher.Count > 0)
                        {
                            return true;
                        }
                    }


                    //判断辅助核算编码是否期初余额
                    var beanCourse = beanBodySqlite.utCourse.Where(a => (";" + a.BaginAuxiliary + ";").Contains(";" + id + ";")).ToList();
                    if (beanCourse.Count > 0)
                    {
                        return true;
                    }

                    return false;
                }

            }
            catch (Exception ex)
            {
                // A failure is reported to the caller as false, the same answer as "not used".
                Public.Log.WriteLog(ex.StackTrace + "\n" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 获取所有可选择辅助核算
        /// </summary>
        /// <returns></returns>
        public static List<utAuxiliary> GetFAuxiliary()
        {
            try
            {
                using (Dal.BeanBodySqlite beanBodySqlite = new Dal.BeanBodySqlite())
                {
                    // Top-level rows are those with fID null or 0. Only rows with status 0 or
                    // above are returned.
                    var selectlist = beanBodySqlite.utAuxiliary.Where(a => (a.fID == null || a.fID == 0) && a.status >= 0).ToList();
                    return selectlist;
                }
            }
            catch (Exception ex)
            {
                Public.Log.WriteLog(ex.StackTrace + "\n" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 根据fid获取辅助核算对象
        /// </summary>
        /// <param name="fid"></param>
        /// <returns></returns>
        public static List<vwAuxiliary> GetAuxiliaryByFid(string fid)
        {
            try
            {
                using (Dal.BeanBodySqlite beanBodySqlite = new Dal.BeanBodySqlite())
                {
                    // The view's fID is compared as a string.
                    var selectlist = beanBodySqlite.vwAuxiliary.Where(a => a.fID == fid).ToList();
                    return selectlist;
                }
            }
            catch (Exception ex)
            {
                Public.Log.WriteLog(ex.StackTrace + "\n" + ex.Message);
                // Null, not an empty list, signals an error.
                return null;
            }
        }

    }
}
