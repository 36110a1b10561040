/*
 * Checks whether a settings record (asset type, usage status or change mode) is still referenced
 * by a fixed asset. Each method opens its own SQLite context, joins assets to one settings table
 * on the matching column, keeps rows where the setting's status is 0 and the asset's status is
 * non-negative, and returns true if any row remains. The methods share no state and can be called
 * in any order.
 */
using System.Collections.Generic;
using System.Linq;
using Bean.Class.Dal;

namespace Bean.Class.Bll
{
    /// <summary>
    /// 资产对象业务逻辑类
    /// </summary>
    public partial class BllFixedAsset
    {
        /// <summary>
        /// 判断资产类型对象是否已经使用
        /// </summary>
        public static bool IsUsedAssetType(long id)
        {
            bool result;
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                // An id with no settings row of status 0 joins nothing and yields false, and
                // assets with a negative status are not counted.
                List<Bean.Class.Model.utFixedAssets> task_list = 
					(from t1 in db.utFixedAssets
					join t2 in db.utAssetType on t1.fType equals t2.ID
					where t2.ID == id && t2.status == 0 && t1.status >= 0
					select t1).ToList<Bean.Class.Model.utFixedAssets>();
                result = (task_list.Count > 0);
            }
            return result;
        }

        /// <summary>
		/// 判断使用情况对象是否已经使用
		/// </summary>
        public static bool IsUsedUsedStatus(long id)
        {
            bool result;
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                // This is the same test as above, joined on the usage-status column.
                List<Bean.Class.Model.utFixedAssets> task_list = 
					(from t1 in db.utFixedAssets
					join t2 in db.utUseStatus on t1.fUsedStatus equals t2.ID
					where t2.ID == id && t2.status == 0 && t1.status >= 0
					select t1).ToList<Bean.Class.Model.utFixedAssets>();
                result = (task_list.Count > 0);
            }
            return result;
        }

        /// <summary>
        /// 判断变动方式对象是否已经使用
        /// </summary>
        public static bool IsUsedChangeMode(long id)
        {
            bool result;
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                // This is the same test again, joined on the change-mode column.
                List<Bean.Class.Model.utFixedAssets> task_list = 
					(from t1 in db.utFixedAssets
					join t2 in db.utChangeMode on t1.fChangeMode equals t2.ID
					where t2.ID == id && t2.status == 0 && t1.status >= 0
					select t1).ToList<Bean.Class.Model.utFixedAssets>();
                result = (task_list.Count > 0);
            }
            return result;
        }
    }
}
