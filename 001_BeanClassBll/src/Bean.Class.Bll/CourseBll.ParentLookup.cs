/*
 * Finds a course's parent by its number, and maps a base course into a course record whose level
 * comes from the length of its number. Course numbers grow by two characters per level. A parent's
 * number is therefore the child's number minus its last two characters.
 */
using Bean.Class.Dal;
using Bean.Class.HeadModel;
using Bean.Class.Model;
using Bean.Class.Model.BeanBody;

using System.Data.Entity;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Bean.Class.Bll
{
    public static partial class CourseBll
    {
        //根据编号获取课程父类
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static utCourse GetFatherofCourse(string cNum)
        {
            var result = new utCourse(); //课程临时存放类
            // Numbers shorter than six characters have no parent here, so an empty utCourse comes
            // back.
            if (cNum.Length < 6)
                return result;
            // Odd lengths don't fit the two-characters-per-level scheme and also yield an empty
            // utCourse.
            if (cNum.Length % 2 != 0)
                return result;
            else
            {
                try
                {
                    using (var BeanBodySqlite = new BeanBodySqlite())
                    {
                        // Example: "123456" gives parent number "1234".
                        string Fcnum = cNum.Substring(0, cNum.Length - 2);
                        // If no row matches, indexing the empty list throws; the catch below
                        // swallows that and the empty utCourse is returned.
                        result = BeanBodySqlite.utCourse.Where(cou => cou.cNum == Fcnum).ToList()[0];
                        return result;
                    }
                }
                catch
                { }
                return result;
            }
        }

        //添加课程转化器
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static utCourse ToCourseModel(utBaseCourse u)
        {
            var cou = new utCourse();
            cou.cNum = u.Num;
            cou.cName = u.cName;
            cou.mType = u.mType;
            cou.toGo = u.toGo;
            cou.status = 0;
            // A four-character number gives level 1, and six characters gives level 2.
            cou.cLevel = (u.Num.Length - 4) / 2 + 1;
            return cou;
        }

        //获取课程编号
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetCourseNum(utCourse course)
        {
            return course.cNum;
        }
    }
}
