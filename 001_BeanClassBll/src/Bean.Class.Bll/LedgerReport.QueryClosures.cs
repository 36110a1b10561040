// Stand-ins for the closure classes the decompiler named (captured values and the lambdas' predicates).
using System.Collections.Generic;
using System.Linq;
using Bean.Class.Model;

namespace Bean.Class.Bll
{
    public partial class LedgerReport
    {
        private sealed class AccountRow
        {
            public CourseRecord Course;
        }

        private sealed class CoursePeriodScope
        {
            public AccountRow CourseHolder;
            public string period;

            public bool MatchesCoursePeriod(vwVoucherGL a)
            {
                return a.cNum == CourseHolder.Course.cNum && a.period == period;
            }
        }
    }

    internal class PeriodGroupFilter
    {
        public IGrouping<VoucherGroupKey<string, string, string, string, string, long?, double?, double?, double?, double?, double?, double?>, VoucherRow<string, string, string, string, string, long?, double?, double?, double?, double?, double?, double?, double?, double, double>> Group;

        public bool IsGroupPeriod(VoucherRow<string, string, string, string, string, long?, double?, double?, double?, double?, double?, double?, double?, double, double> a) { return a.period == Group.Key.period; }
        public bool IsGroupPeriodAlt(VoucherRow<string, string, string, string, string, long?, double?, double?, double?, double?, double?, double?, double?, double, double> a) { return a.period == Group.Key.period; }
        public bool IsGroupPeriodOther(VoucherRow<string, string, string, string, string, long?, double?, double?, double?, double?, double?, double?, double?, double, double> a) { return a.period == Group.Key.period; }
        public bool IsGroupPeriodLast(VoucherRow<string, string, string, string, string, long?, double?, double?, double?, double?, double?, double?, double?, double, double> a) { return a.period == Group.Key.period; }
    }

    /// <summary>Twin of PeriodGroupFilter for the carry-forward rows.</summary>
    internal sealed class CarryGroupBuffer : PeriodGroupFilter
    {
    }

    internal sealed class PeriodFilter2
    {
        public string period;

        public bool IsInPeriod(vwVoucherQSL a) { return a.period == period; }
    }

    internal sealed class BeginCourseMatcher
    {
        public string beginCourse;

        public bool IsBeginCourse(vwVoucherQGL a) { return a.cNum == beginCourse; }
    }

    internal sealed class AuxiliaryFilter2
    {
        public string FirmId { get; set; }
        public string CourseId { get; set; }
    }

    internal sealed class GroupSummaryBuilder
    {
        public AuxiliaryFilter2 CourseKeyHolder;
        public double[] BaginMoney;
        public double[] BaginMount;
        public List<LedgerSummary<string, double, double, double, double, string, double, double, double, double, string>> qglSet;

        public LedgerSummary<string, double, double, double, double, string, double, double, double, double, string> BuildSummary(IGrouping<CourseAndPeriodKey<string, string>, vwVoucherQSL> g)
        {
            return new LedgerSummary<string, double, double, double, double, string, double, double, double, double, string>(
                g.Key.cNum,
                g.Where(a => (a.credit ?? 0) != 0).Sum(a => a.amount ?? 0),
                g.Where(a => (a.debit ?? 0) != 0).Sum(a => a.amount ?? 0),
                g.Sum(a => a.credit ?? 0),
                g.Sum(a => a.debit ?? 0),
                g.Key.cNum + "#" + g.Key.period,
                BaginMoney[1], BaginMoney[2], BaginMount[1], BaginMount[2],
                g.Key.period);
        }

        public bool HasNoRowsForCourse(utCourse c)
        {
            return !qglSet.Any(q => q.cNum == c.cNum);
        }
    }

    internal sealed class AuxiliaryItem
    {
        public string Id { get; set; }
    }

    internal sealed class AuxiliaryLink
    {
        public AuxiliaryItem IdStringHolder { get; set; }
        public string _from { get; set; }
        public string _to { get; set; }
    }
}
