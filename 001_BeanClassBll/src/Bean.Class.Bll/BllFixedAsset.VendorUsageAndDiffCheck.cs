/*
 * Answers two yes/no questions about stored fixed-asset data, each opening its own BeanBodySqlite
 * context for one query and disposing it afterwards. IsUsedVendor turns a vendor ID into its vNum
 * and asks AuxiliaryBll whether that prefixed key is in use. IsDiffed checks whether an asset is
 * flagged isDiff with a diffPeriod later than the current period. Both log any exception and
 * return false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Bean.Class.Model;
using Bean.Class.Bll;
using Bean.Class.Public;
using Bean.Class.Dal;
using System.Web.UI;

namespace Bean.Class.Bll
{
    public partial class BllFixedAsset
    {
        /// <summary>
        /// 判断编辑现有数据的供应商引用值是否可删除和命名
        /// </summary>
        public static bool IsUsedVendor(long ID)
        {
            try
            {
                using (var dbBody = new BeanBodySqlite())
                {
                    // If no vendor row matches, strName is null and the key becomes just the
                    // prefix.
                    string strName = dbBody.utVendor.Where(p => p.ID == ID).Select(p => p.vNum).FirstOrDefault();
                    return AuxiliaryBll.AuxiliaryIsUsed("供应商:" + strName);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                // A failed lookup reads as "not used", so callers see the vendor as free.
                return false;
            }
        }
        public static bool IsDiffed(long ID)
        {
            try
            {
                // A non-numeric CurPeriod makes int.Parse throw, which the catch below turns into
                // false.
                int iPeriod = int.Parse(SavedData.CurPeriod);
                using (var dbBody = new BeanBodySqlite())
                {
                    // Strictly later only: with CurPeriod "5", diffPeriod 6 gives true, while
                    // diffPeriod 5 gives false.
                    List<utFixedAssets> listDiffed=dbBody.utFixedAssets.Where(p => p.ID == ID && p.isDiff == 1 && p.diffPeriod > iPeriod).ToList();
                    return listDiffed.Count>0;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                return false;
            }
        }
    }
}
