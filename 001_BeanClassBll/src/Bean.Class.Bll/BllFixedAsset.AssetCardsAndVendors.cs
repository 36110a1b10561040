using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Bean.Class.Dal;
using Bean.Class.Model;
using Bean.Class.Public;

namespace Bean.Class.Bll
{
    // Members the forms call that no slice holds, written from their callers.
    public partial class BllFixedAsset
    {
        public static utFixedAssets GetAssets(long ID)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                return db.utFixedAssets.Where(a => a.ID == ID).FirstOrDefault();
            }
        }

        public static List<utUseStatus> GetUsedStatus()
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                return db.utUseStatus.Where(s => s.status >= 0).OrderBy(s => s.ID).ToList();
            }
        }

        /// <summary>本期是否已计提折旧（存在本期折旧凭证）</summary>
        public static bool isDepr()
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                string period = SavedData.CurPeriod;
                return db.utVoucher.Any(v => v.period == period && v.type == 4 && v.status >= 0);
            }
        }

        /// <summary>资产是否已有折旧记录</summary>
        public static bool isDepr(long ID)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                return db.utDeprList.Any(d => d.aID == ID);
            }
        }

        public static bool isAllAssetDepr()
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                int iPeriod = int.Parse(SavedData.CurPeriod);
                DateTime curperiod = new DateTime(iPeriod / 100, iPeriod % 100, 1);
                var ids = db.utFixedAssets.Where(p => p.status == 0 && p.isDiff == 0 && p.fStartDate < curperiod && p.period <= iPeriod
                    && p.fValue - p.fSumOld - p.fDiffValue - p.fNetWorth > 0).Select(p => p.ID).ToList();
                var done = db.utDeprList.Where(d => d.period == iPeriod).Select(d => d.aID).ToList();
                return ids.All(done.Contains);
            }
        }

        /// <summary>回写资产卡片的凭证号：新增时写 VID，减少时写 diffVid</summary>
        public static bool UpdateAssetsVoucher(long ID, long vid, int changeMode)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                utFixedAssets asset = db.utFixedAssets.Where(a => a.ID == ID).FirstOrDefault();
                if (asset == null)
                    return false;
                if (changeMode > 0)
                    asset.diffVid = (int)vid;
                else
                    asset.VID = (int)vid;
                return db.SaveChanges() > 0;
            }
        }

        /// <summary>保存资产卡片：ID 为 0 时新增，否则按 ID 更新（changeMode 大于 0 为减少）</summary>
        public static bool CreateAssets(utFixedAssets asset, long ID, int changeMode)
        {
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    if (ID == 0)
                    {
                        db.utFixedAssets.Add(asset);
                    }
                    else
                    {
                        asset.ID = ID;
                        if (changeMode > 0)
                        {
                            asset.isDiff = 1;
                            asset.diffPeriod = int.Parse(SavedData.CurPeriod);
                        }
                        db.Entry(asset).State = System.Data.Entity.EntityState.Modified;
                    }
                    db.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace + Environment.NewLine + ex.ToString());
                return false;
            }
        }

        public static bool ifExistsAsset(string fNum, long ID)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                return db.utFixedAssets.Any(a => a.fNum == fNum && a.ID != ID && a.status >= 0);
            }
        }

        /// <summary>删除期间的折旧记录，已用期数退回</summary>
        public static bool DeleteDepr(string period)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                int iPeriod = int.Parse(period);
                var list = db.utDeprList.Where(d => d.period == iPeriod).ToList();
                foreach (utDeprList d in list)
                {
                    utFixedAssets asset = db.utFixedAssets.Where(a => a.ID == d.aID).FirstOrDefault();
                    if (asset != null && asset.fUsedPeriod > 0)
                        asset.fUsedPeriod = asset.fUsedPeriod - 1;
                }
                db.utDeprList.RemoveRange(list);
                db.SaveChanges();
                return true;
            }
        }

        public static bool DeleteDiff(string period)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                int iPeriod = int.Parse(period);
                db.utDiffList.RemoveRange(db.utDiffList.Where(d => d.period == iPeriod).ToList());
                db.SaveChanges();
                return true;
            }
        }

        /// <summary>作废本期折旧凭证</summary>
        public static bool DleteDeprVoucher()
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                string period = SavedData.CurPeriod;
                foreach (utVoucher v in db.utVoucher.Where(v => v.period == period && v.type == 4 && v.status >= 0).ToList())
                    v.status = -1;
                db.SaveChanges();
                return true;
            }
        }

        /// <summary>期初资产列表（账套启用前的资产卡片）</summary>
        public static DataTable GetBeginAssets()
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "SN", "AssetCode", "AssetKind", "AssetName", "Spec", "Provider", "BeginAmortMoney", "CheckDate_", "Original", "BeginAmortSum", "BeginDepreciation", "BeginValue", "UpdateState" })
                dt.Columns.Add(c);
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                string start = SavedData.StartDate.Replace("-", "");
                int startPeriod = int.Parse(start.Substring(0, 6));
                var rows = from a in db.utFixedAssets
                           join t in db.utAssetType on a.fType equals t.ID into tj
                           from t in tj.DefaultIfEmpty()
                           where a.status >= 0 && a.period < startPeriod
                           orderby a.fNum
                           select new { a, aName = t == null ? "" : t.aName };
                foreach (var r in rows.ToList())
                    dt.Rows.Add(r.a.ID, r.a.fNum, r.aName, r.a.fName, r.a.fModels, r.a.fVendor, r.a.fSumOld, r.a.fStartDate.ToString("yyyy-MM-dd"),
                        r.a.fValue, r.a.fUsedPeriod, r.a.fDepr, r.a.fValue - r.a.fSumOld - r.a.fDiffValue, r.a.isDiff);
            }
            return dt;
        }

        public static bool CreateVendor(utVendor vendor)
        {
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    if (vendor.ID == 0)
                        db.utVendor.Add(vendor);
                    else
                        db.Entry(vendor).State = System.Data.Entity.EntityState.Modified;
                    db.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace + Environment.NewLine + ex.ToString());
                return false;
            }
        }

        public static List<utVendor> GetVendor(int ID)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                return db.utVendor.Where(v => v.ID == ID).ToList();
            }
        }

        public static bool ifExistsVendorName(string name, long ID)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                return db.utVendor.Any(v => v.vName == name && v.ID != ID && v.status >= 0);
            }
        }

        public static bool ifExistsVendorNum(string num, long ID)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                return db.utVendor.Any(v => v.vNum == num && v.ID != ID && v.status >= 0);
            }
        }
    }
}
