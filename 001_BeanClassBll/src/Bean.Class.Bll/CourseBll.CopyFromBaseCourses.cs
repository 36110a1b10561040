/*
 * Copies course records from the base database into the working course database and looks up
 * courses and dictionary entries. CopyDictionaryData reads every base course, maps each one to a
 * working course record and saves them in a single batch. The two GetCourseData overloads are
 * read-only lookups: one filters a course query by course number, the other fetches one dictionary
 * row by ID.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Bean.Class;
using Bean.Class.Dal;
using Bean.Class.Model;
using Bean.Class.HeadModel;
using System.Linq.Expressions;
namespace Bean.Class.Bll
{
    /// <summary>
    ///目录样表业务逻辑处理类
    /// </summary>
    public static partial class CourseBll
    {
        /// <summary>
        /// 拷贝基础课程数据
        /// </summary>
        /// BeanBase utBaseCourse 拷贝到 BeanBody utCourse
        public static void CopyDictionaryData()
        {
            BeanHeadSqlite BeanBaseSqlite = new BeanHeadSqlite();
            //读取要修改的目录据
            List<utBaseCourse> utBaseCourseList = BeanBaseSqlite.utBaseCourse.ToList();
            //使用建模语言重组所有项目
            IList<utCourse> utCourseList = (from aa in utBaseCourseList select new utCourse

                                                   {
                                                       // IDs are copied unchanged, and the base field
                                                       // sScore maps to score.
                                                       ID = aa.ID,
                                                       cOrder = aa.cOrder,
                                                       cClass = aa.cClass,
                                                       cNum = aa.cNum,
                                                       cname = aa.cname,
                                                       sType = aa.sType,
                                                       score = aa.sScore,
                                                       address = aa.address,
                                                       quarter=aa.quarter,
                                                       sinformation=aa.sinformation
                                                   }).ToList();
            using (BeanBodySqlite Bb = new BeanBodySqlite())
            {
                //一次性添加到课程记录,当需要把此数据上传到服务器时，必须修改主键为唯一
                foreach (utCourse uc in utCourseList)
                {
                    // Rows are only staged here; nothing is written until SaveChanges.
                    Bb.utCourse.Add(uc);
                }
                //重新提交到数据库
                Bb.SaveChanges();
            }

        }

        public static List<utCourse> GetCourseData(string cNum, int sType)
        {
            // GetCourseQuery runs with an empty second argument, and its results are loaded into
            // memory before being filtered by cNum.
            return (from aa in GetCourseQuery(sType, "").ToList() where aa.cNum == cNum select aa).ToList();
        }

        public static utDictionary GetCourseData(int id)
        {
            using (var db = new BeanBodySqlite())
            {
                // FirstOrDefault runs the query before the context is disposed, and returns null
                // when no row has that ID.
                return (from aa in db.utDictionary where aa.ID == id select aa).FirstOrDefault();
            }
        }

    }
}
