using System.Collections.Generic;
using System.Linq;
using Bean.Class.Dal;
using Bean.Class.Model;

namespace Bean.Class.Bll
{
    /// <summary>
    /// 科目查询（科目设置、期初余额、科目选择窗体使用）。cType 为科目类别（utDictionary.fID），0 表示全部。
    /// </summary>
    public static partial class CourseBll
    {
        private static IQueryable<utCourse> CoursesOfType(BeanBodySqlite body, int cType)
        {
            if (cType == 0)
            {
                return body.utCourse.Where(a => a.status >= 0);
            }
            return from a in body.utCourse
                   join b in body.utDictionary on a.mType equals b.ID
                   where a.status >= 0 && b.fID == cType
                   select a;
        }

        /// <summary>类别下编码以 cNum 开头的科目（cNum 为空时全部），按编码排序</summary>
        public static IList<utCourse> GetCourseQuery(int cType, string cNum)
        {
            using (BeanBodySqlite body = new BeanBodySqlite())
            {
                var query = CoursesOfType(body, cType);
                if (!string.IsNullOrEmpty(cNum))
                {
                    query = query.Where(a => a.cNum.StartsWith(cNum));
                }
                return query.OrderBy(a => a.cNum).ToList();
            }
        }

        /// <summary>科目及其下级科目（编辑科目时取第一条为本科目）</summary>
        public static IList<utCourse> GetLikeCourse(int cType, string cNum)
        {
            return GetCourseQuery(cType, cNum);
        }

        /// <summary>编码为 cNum 且 ID 不是 id 的科目；不存在时为 null（新增时判断编码冲突）</summary>
        public static utCourse GetCourse(string cNum, int id)
        {
            using (BeanBodySqlite body = new BeanBodySqlite())
            {
                return body.utCourse.FirstOrDefault(a => a.cNum == cNum && a.ID != id && a.status >= 0);
            }
        }

        /// <summary>同一上级科目下名称为 cName 的其他科目；不存在时为 null（判断名称冲突）</summary>
        public static utCourse GetCourse(string cNum, string cName, int id)
        {
            string parent = cNum.Length > 4 ? cNum.Substring(0, cNum.Length - 2) : "";
            int length = cNum.Length;
            using (BeanBodySqlite body = new BeanBodySqlite())
            {
                return body.utCourse.FirstOrDefault(a => a.cName == cName && a.ID != id && a.status >= 0
                    && a.cNum.Length == length && a.cNum.StartsWith(parent));
            }
        }

        /// <summary>被凭证使用过的科目</summary>
        private static bool IsCourseUsed(string cNum)
        {
            return IsUsedCourse(cNum);
        }

        private class AuxiLiaryMemo
        {
            public long iNumber { get; set; }
            public string dMemo { get; set; }
        }

        /// <summary>辅助核算类别：编号与名称</summary>
        private static List<AuxiLiaryMemo> GetAuxiLiaryMemo()
        {
            using (BeanBodySqlite body = new BeanBodySqlite())
            {
                return body.utAuxiliary.Where(a => a.fID == 0 && a.status >= 0)
                    .Select(a => new AuxiLiaryMemo { iNumber = a.ID, dMemo = a.dMemo }).ToList();
            }
        }
    }
}
