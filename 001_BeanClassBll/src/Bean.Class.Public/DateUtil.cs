using System;

namespace Bean.Class.Public
{
    public static class DateUtil
    {
        public static int GetDaysOfMonth(int year, int month)
        {
            return DateTime.DaysInMonth(year, month);
        }
    }
}
