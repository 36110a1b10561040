/*
 * Answers questions about a hierarchy of course rows keyed by cNum, where a descendant's code
 * begins with its ancestor's code, and looks up dictionary rows. Each query opens its own
 * BeanBodySqlite context in a using block and materializes its result with ToList or
 * FirstOrDefault before that context is disposed, so no state is shared between calls.
 * GetChildrenCourse supplies the child list to the auxiliary check and both edit checks, which
 * combine it with IsUsedCourse, IsCourseUsed or the vwUsedCourse view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Bean.Class.Dal;
using System.Data.Common;
using System.Data.Entity;
using Bean.Class.Util;
using Bean.Class.Model;
using System.Runtime.CompilerServices;

namespace Bean.Class.Bll
{
    public static partial class CourseBll
    {
        //  获取单位下的子单位,且不包含自己
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<utCourse> GetChildrenCourse(string cNum) {
            using (BeanBodySqlite beanBodySqlite = new BeanBodySqlite())
            {
                // Matching is a plain string prefix, so every deeper level is returned, not just
                // direct children: for "01" it returns "0101" and "010203", and also any code such
                // as "011", but never "01" itself.
                return beanBodySqlite.utCourse.Where(t => t.cNum.StartsWith(cNum) && !t.cNum.Equals(cNum)).ToList();
            }
        }

        //  判断子单位中是否既无副职也未被授权使用 true无副职且未使用  false有子单位含副职、被使用或无子单位
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsHaveAuxiliaryInChildrenCourse(string cNum) {
            IList<Bean.Class.Model.utCourse> lstrCourse = GetChildrenCourse(cNum);

            // With no children the answer is false, even though nothing was found to block the
            // course.
            if (lstrCourse.Count < 1) {
                return false;
            }

            using (BeanBodySqlite beanBodySqlite = new BeanBodySqlite())
            {

                //  在子单位列表中，判断是否有领导副职（副局长等)
                //  cNum.StartsWith(this.cNum)为了过滤以编号开始的子单位
                //  !t.cNum.Equals(this.cNum) 为了过滤掉自己本身
                //  t.Auxiliary != null  这里如果为空，会导致程序没有结果，故加这个条件
                //  t.Auxiliary.Replace(rLeader, "") != "" 去掉rLeader后Auxiliary仍不为空，说明含有其他副职
                List<utCourse> rCourse = beanBodySqlite.utCourse.Where(t => t.cNum.StartsWith(cNum) && !t.cNum.Equals(cNum) && t.Auxiliary != null && t.Auxiliary.Replace(RUtility.rLeader, "") != "").ToList();


                //  授权单位中判断以这个编号开始的单位是否被使用
                List<vwUsedCourse> vwUsedCourse = beanBodySqlite.vwUsedCourse.Where(u => u.cNum.StartsWith(cNum)).ToList();



                // Both lists must be empty: for example, one child whose Auxiliary still has text
                // after rLeader is removed gives false.
                return rCourse.Count < 1 && vwUsedCourse.Count < 1;

            }

        }

        //  判断自己本身是否含有副职 true有副职  false无副职
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsHaveAuxiliary(string cNum) {
            using (BeanBodySqlite beanBodySqlite = new BeanBodySqlite())
            {
                //  t.cNum.Equals(cNum) 只查找自己本身
                //  t.Auxiliary != null  这里如果为空，会导致程序没有结果，故加这个条件
                //  t.Auxiliary.Replace(rLeader, "") != "" 去掉rLeader后Auxiliary仍不为空，说明含有其他副职
                List<utCourse> rCourse = beanBodySqlite.utCourse.Where(t => t.cNum.Equals(cNum) && t.Auxiliary != null && t.Auxiliary.Replace(RUtility.rLeader, "") != "").ToList();
                
                // With cNum "0101", only that exact row counts, so auxiliaries held by its
                // children are ignored here.
                return rCourse.Count > 0;
            
            }

        }





        //  判断单位是否能编辑
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsCourseCanEdit(string cNum) {
            IList<Bean.Class.Model.utCourse> lCourse = GetChildrenCourse(cNum);

            //  先判断这个单位有无下属关系，因为有子单位没使用，不代表子单位下的子单位没有使用
            if (lCourse.Count > 0)
            {
                //  自己的子单位，只要有一个使用，即可认为锁定
                for (int i = 0; i < lCourse.Count; i++)
                {
                    // The check returns false on the first used child. When children exist, cNum
                    // itself is not passed to IsUsedCourse.
                    if (IsUsedCourse(lCourse[i].cNum))
                    {
                        return false;
                    }

                }
            }
            else {
                // Only a course without children is checked for its own use.
                if (IsUsedCourse(cNum)) {
                    return false;
                }
            
            }

            return true;
        }


        //  判断单位是否能编辑
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsCourseCanEdit2(string cNum)
        {
            IList<Bean.Class.Model.utCourse> lCourse = GetChildrenCourse(cNum);

            //  只要有子单位，就不可更改
            if (lCourse.Count > 0)
            {

                // Any descendant, used or not, blocks editing, unlike IsCourseCanEdit.
                return false;
            }
            else
            {
                if (IsCourseUsed(cNum))
                {
                    return false;
                }

            }

            return true;
        }


        //  获取使用中的单位（以其编号开始的使用中单位只有自己本身）
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<utCourse> GetCourseUsed() {
            using (BeanBodySqlite beanBodySqlite = new BeanBodySqlite())
            {
                // The inner count includes the row itself, because it has status 0 and its code
                // starts with itself. With active rows "01" and "0101", "01" counts 2 and is
                // dropped, while "0101" counts 1 and is kept.
                return beanBodySqlite.utCourse.Where(t => t.status == 0 && beanBodySqlite.utCourse.Where(p => p.status == 0 && p.cNum.StartsWith(t.cNum)).Count() == 1).ToList();
            }
        }



        //  获取类型
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<utDictionary> GetCourseType(int cType, string sDmemo, int did) {
            using (BeanBodySqlite beanBodySqlite = new BeanBodySqlite())
            {
                // The branches are tried in order. A non-empty sDmemo with did 0 filters on dMemo.
                // Otherwise a non-zero cType with did 0 filters on fID.
                if (!string.IsNullOrEmpty(sDmemo) && did == 0)
                {

                    return beanBodySqlite.utDictionary.Where(t => t.dMemo == sDmemo).ToList();

                }
                else if (cType != 0 && did == 0)
                {
                    return beanBodySqlite.utDictionary.Where(t => t.fID == (long)cType).ToList();
                }
                else
                {
                    // Any non-zero did lands here, but did only picks the branch: the filter
                    // compares ID with cType. For example, cType 5 and did 3 return the row whose
                    // ID is 5.
                    return beanBodySqlite.utDictionary.Where(t => t.ID == (long)cType).ToList();

                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static utDictionary GetDicType(long id)
        {
            using (BeanBodySqlite beanBodySqlite = new BeanBodySqlite())
            {

                // Returns null when no row has this ID.
                return beanBodySqlite.utDictionary.FirstOrDefault(t => t.ID == id);


            }
        }

    }
}
