using System;
using System.Collections.Generic;
using System.Linq;
using Bean.Class.Model;
using Bean.Class.Dal;

namespace Bean.Class.Bll
{
    public partial class BllAssetReport
    {
        public List<int> GetiPeriods(int start, int end)
        {
            List<int> Value = new List<int>();
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                List<string> period = db.utVoucher.Where(m => m.type == 4 && m.status >= 0).Select(m => m.period).ToList();
                foreach (var item in period)
                {
                    if (int.Parse(item) >= start && int.Parse(item) <= end)
                    {
                        Value.Add(int.Parse(item));
                    }
                }
            }
            return Value;
        }

        public List<int> GetiAssetPeriods(int start, int end)
        {
            List<int> Value = new List<int>();
            for (int i = start; i < end + 1; i++)
            {
                Value.Add(i);
            }
            return Value;
        }

        string BuildAuxiliaryLabel(string cNumTag)
        {
            string cNumTagstr = cNumTag.Split('|')[0];
            string auxiTag = "";
            if (cNumTag.Split('|').Length > 1)
            {
                auxiTag = cNumTag.Split('|')[1];
            }
            using (BeanBodySqlite db=new BeanBodySqlite())
            {
                var awcNames = db.utCourse.Where(m => m.cNum == cNumTagstr && m.status == 0).Select(m => m.cName).ToList();
                string returls = awcNames.Count > 0 ? awcNames[0] : ""; 
                var fatherCourse = CourseBll.GetFatherofCourse(cNumTag);
                while (fatherCourse.cNum != null)
                {
                    returls = fatherCourse.cName + "\\" + returls;
                    fatherCourse = CourseBll.GetFatherofCourse(fatherCourse.cNum);
                }
                var auxs = db.vwAuxiliary.Where(m => ("," + auxiTag + ",").Contains("," + m.ID + ",")).Select(m => new { aName = m.dNum + " " + m.dMemo }).ToList();
                for (var i = 0; i < auxs.Count; i++)
                {
                    returls = returls + "/" + auxs[i].aName;
                }
                return returls;
            };
        }
        /// <summary>
        /// 获取 小于等于 指定日期的 期间(Method)。
        /// </summary>
        /// <param name="Period">指定日期的 Period </param>
        /// <returns></returns>
        public List<int> GetiPeriods(int Period)
        {
            List<int> Value = new List<int>();
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                List<string> period = db.utVoucher.Where(m => m.type == 4 && m.status >= 0).Select(m => m.period).ToList();
                foreach (var item in period)
                {
                    if (int.Parse(item) <= Period)
                    {
                        Value.Add(int.Parse(item));
                    }
                }
            }
            return Value;
        }
    }
}
