// Stand-ins for the compiler-generated anonymous types that the decompiled Bll slices name (values in constructor order).
using System.Collections.Generic;

namespace Bean.Class.Bll
{
    internal sealed class AssetDetailRow<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13>
    {
        public AssetDetailRow(T1 aId, T2 period, T3 fType, T4 uType, T5 fValue, T6 lifeMonth, T7 fNum, T8 fName, T9 fSumOld, T10 fNetAmount, T11 isDiff, T12 diffPeriod, T13 status)
        {
            this.aId = aId; this.period = period; this.fType = fType; this.uType = uType; this.fValue = fValue; this.lifeMonth = lifeMonth; this.fNum = fNum; this.fName = fName; this.fSumOld = fSumOld; this.fNetAmount = fNetAmount; this.isDiff = isDiff; this.diffPeriod = diffPeriod; this.status = status;
        }
        public T1 aId { get; }
        public T2 period { get; }
        public T3 fType { get; }
        public T4 uType { get; }
        public T5 fValue { get; }
        public T6 lifeMonth { get; }
        public T7 fNum { get; }
        public T8 fName { get; }
        public T9 fSumOld { get; }
        public T10 fNetAmount { get; }
        public T11 isDiff { get; }
        public T12 diffPeriod { get; }
        public T13 status { get; }
    }

    internal sealed class AssetFlow<T1, T2, T3, T4>
    {
        public AssetFlow(T1 assettype, T2 num, T3 name, T4 money)
        {
            this.assettype = assettype; this.num = num; this.name = name; this.money = money;
        }
        public T1 assettype { get; }
        public T2 num { get; }
        public T3 name { get; }
        public T4 money { get; }
    }

    internal sealed class AssetKey<T1, T2, T3>
    {
        public AssetKey(T1 aName, T2 num, T3 name)
        {
            this.aName = aName; this.num = num; this.name = name;
        }
        public T1 aName { get; }
        public T2 num { get; }
        public T3 name { get; }
        public override bool Equals(object obj)
        {
            var o = obj as AssetKey<T1, T2, T3>;
            return o != null && EqualityComparer<T1>.Default.Equals(aName, o.aName) && EqualityComparer<T2>.Default.Equals(num, o.num) && EqualityComparer<T3>.Default.Equals(name, o.name);
        }
        public override int GetHashCode()
        {
            int h = 17;
            h = h * 31 + EqualityComparer<T1>.Default.GetHashCode(aName);
            h = h * 31 + EqualityComparer<T2>.Default.GetHashCode(num);
            h = h * 31 + EqualityComparer<T3>.Default.GetHashCode(name);
            return h;
        }
    }

    internal sealed class AssetReportRow<T1, T2, T3, T4, T5, T6>
    {
        public AssetReportRow(T1 aName, T2 fNum, T3 fName, T4 fValue, T5 count, T6 creatDate)
        {
            this.aName = aName; this.fNum = fNum; this.fName = fName; this.fValue = fValue; this.count = count; this.creatDate = creatDate;
        }
        public T1 aName { get; }
        public T2 fNum { get; }
        public T3 fName { get; }
        public T4 fValue { get; }
        public T5 count { get; }
        public T6 creatDate { get; }
    }

    internal sealed class AssetSummary<T1, T2, T3, T4>
    {
        public AssetSummary(T1 aName, T2 num, T3 name, T4 money)
        {
            this.aName = aName; this.num = num; this.name = name; this.money = money;
        }
        public T1 aName { get; }
        public T2 num { get; }
        public T3 name { get; }
        public T4 money { get; }
    }

    internal sealed class AssetTypeKey<T1, T2, T3>
    {
        public AssetTypeKey(T1 assettype, T2 num, T3 name)
        {
            this.assettype = assettype; this.num = num; this.name = name;
        }
        public T1 assettype { get; }
        public T2 num { get; }
        public T3 name { get; }
        public override bool Equals(object obj)
        {
            var o = obj as AssetTypeKey<T1, T2, T3>;
            return o != null && EqualityComparer<T1>.Default.Equals(assettype, o.assettype) && EqualityComparer<T2>.Default.Equals(num, o.num) && EqualityComparer<T3>.Default.Equals(name, o.name);
        }
        public override int GetHashCode()
        {
            int h = 17;
            h = h * 31 + EqualityComparer<T1>.Default.GetHashCode(assettype);
            h = h * 31 + EqualityComparer<T2>.Default.GetHashCode(num);
            h = h * 31 + EqualityComparer<T3>.Default.GetHashCode(name);
            return h;
        }
    }

    internal sealed class AuxiliaryEntry<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11>
    {
        public AuxiliaryEntry(T1 ID, T2 summary, T3 cNum, T4 cName, T5 debit, T6 credit, T7 auxiID, T8 auxiIDs, T9 auxiName, T10 amount, T11 price)
        {
            this.ID = ID; this.summary = summary; this.cNum = cNum; this.cName = cName; this.debit = debit; this.credit = credit; this.auxiID = auxiID; this.auxiIDs = auxiIDs; this.auxiName = auxiName; this.amount = amount; this.price = price;
        }
        public T1 ID { get; }
        public T2 summary { get; }
        public T3 cNum { get; }
        public T4 cName { get; }
        public T5 debit { get; }
        public T6 credit { get; }
        public T7 auxiID { get; }
        public T8 auxiIDs { get; }
        public T9 auxiName { get; }
        public T10 amount { get; }
        public T11 price { get; }
    }

    internal sealed class CourseAndPeriodKey<T1, T2>
    {
        public CourseAndPeriodKey(T1 cNum, T2 period)
        {
            this.cNum = cNum; this.period = period;
        }
        public T1 cNum { get; }
        public T2 period { get; }
        public override bool Equals(object obj)
        {
            var o = obj as CourseAndPeriodKey<T1, T2>;
            return o != null && EqualityComparer<T1>.Default.Equals(cNum, o.cNum) && EqualityComparer<T2>.Default.Equals(period, o.period);
        }
        public override int GetHashCode()
        {
            int h = 17;
            h = h * 31 + EqualityComparer<T1>.Default.GetHashCode(cNum);
            h = h * 31 + EqualityComparer<T2>.Default.GetHashCode(period);
            return h;
        }
    }

    internal sealed class CourseRow2<T1, T2, T3, T4, T5>
    {
        public CourseRow2(T1 cNum, T2 cName, T3 Auxiliary, T4 isNumAuxi, T5 nUnit)
        {
            this.cNum = cNum; this.cName = cName; this.Auxiliary = Auxiliary; this.isNumAuxi = isNumAuxi; this.nUnit = nUnit;
        }
        public T1 cNum { get; }
        public T2 cName { get; }
        public T3 Auxiliary { get; }
        public T4 isNumAuxi { get; }
        public T5 nUnit { get; }
    }

    internal sealed class CustomerRecord<T1, T2, T3, T4>
    {
        public CustomerRecord(T1 cNum, T2 debit, T3 credit, T4 toGo)
        {
            this.cNum = cNum; this.debit = debit; this.credit = credit; this.toGo = toGo;
        }
        public T1 cNum { get; }
        public T2 debit { get; }
        public T3 credit { get; }
        public T4 toGo { get; }
    }

    internal sealed class FixedValueRow<T1, T2, T3, T4, T5, T6, T7, T8, T9>
    {
        public FixedValueRow(T1 aName, T2 fNum, T3 fName, T4 fValue, T5 creatDate, T6 fSumOld, T7 fNetAmount, T8 diffDate, T9 uName)
        {
            this.aName = aName; this.fNum = fNum; this.fName = fName; this.fValue = fValue; this.creatDate = creatDate; this.fSumOld = fSumOld; this.fNetAmount = fNetAmount; this.diffDate = diffDate; this.uName = uName;
        }
        public T1 aName { get; }
        public T2 fNum { get; }
        public T3 fName { get; }
        public T4 fValue { get; }
        public T5 creatDate { get; }
        public T6 fSumOld { get; }
        public T7 fNetAmount { get; }
        public T8 diffDate { get; }
        public T9 uName { get; }
    }

    internal sealed class GroupedEntry<T1, T2, T3, T4, T5>
    {
        public GroupedEntry(T1 cNum, T2 debit, T3 credit, T4 period, T5 toGo)
        {
            this.cNum = cNum; this.debit = debit; this.credit = credit; this.period = period; this.toGo = toGo;
        }
        public T1 cNum { get; }
        public T2 debit { get; }
        public T3 credit { get; }
        public T4 period { get; }
        public T5 toGo { get; }
    }

    internal sealed class GroupKey<T1, T2>
    {
        public GroupKey(T1 period, T2 cNum)
        {
            this.period = period; this.cNum = cNum;
        }
        public T1 period { get; }
        public T2 cNum { get; }
        public override bool Equals(object obj)
        {
            var o = obj as GroupKey<T1, T2>;
            return o != null && EqualityComparer<T1>.Default.Equals(period, o.period) && EqualityComparer<T2>.Default.Equals(cNum, o.cNum);
        }
        public override int GetHashCode()
        {
            int h = 17;
            h = h * 31 + EqualityComparer<T1>.Default.GetHashCode(period);
            h = h * 31 + EqualityComparer<T2>.Default.GetHashCode(cNum);
            return h;
        }
    }

    internal sealed class IndexedVoucherRecord<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16>
    {
        public IndexedVoucherRecord(T1 No, T2 billDate, T3 checker, T4 course, T5 createdate, T6 creater, T7 credit, T8 debit, T9 period, T10 status, T11 summary, T12 type, T13 unchecker, T14 VID, T15 word, T16 wordNum)
        {
            this.No = No; this.billDate = billDate; this.checker = checker; this.course = course; this.createdate = createdate; this.creater = creater; this.credit = credit; this.debit = debit; this.period = period; this.status = status; this.summary = summary; this.type = type; this.unchecker = unchecker; this.VID = VID; this.word = word; this.wordNum = wordNum;
        }
        public T1 No { get; }
        public T2 billDate { get; }
        public T3 checker { get; }
        public T4 course { get; }
        public T5 createdate { get; }
        public T6 creater { get; }
        public T7 credit { get; }
        public T8 debit { get; }
        public T9 period { get; }
        public T10 status { get; }
        public T11 summary { get; }
        public T12 type { get; }
        public T13 unchecker { get; }
        public T14 VID { get; }
        public T15 word { get; }
        public T16 wordNum { get; }
    }

    internal sealed class JoinedPair<T1, T2>
    {
        public JoinedPair(T1 a, T2 b)
        {
            this.a = a; this.b = b;
        }
        public T1 a { get; }
        public T2 b { get; }
    }

    internal sealed class LedgerSummary<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11>
    {
        public LedgerSummary(T1 cNum, T2 camount, T3 damount, T4 credit, T5 debit, T6 ID, T7 debitAccmu, T8 creditAccmu, T9 debitAccmuAmount, T10 creditAccmuAmount, T11 period)
        {
            this.cNum = cNum; this.camount = camount; this.damount = damount; this.credit = credit; this.debit = debit; this.ID = ID; this.debitAccmu = debitAccmu; this.creditAccmu = creditAccmu; this.debitAccmuAmount = debitAccmuAmount; this.creditAccmuAmount = creditAccmuAmount; this.period = period;
        }
        public T1 cNum { get; }
        public T2 camount { get; }
        public T3 damount { get; }
        public T4 credit { get; }
        public T5 debit { get; }
        public T6 ID { get; }
        public T7 debitAccmu { get; }
        public T8 creditAccmu { get; }
        public T9 debitAccmuAmount { get; }
        public T10 creditAccmuAmount { get; }
        public T11 period { get; }
    }

    internal sealed class RawAssetRow<T1, T2, T3, T4, T5>
    {
        public RawAssetRow(T1 aName, T2 num, T3 assettype, T4 name, T5 money)
        {
            this.aName = aName; this.num = num; this.assettype = assettype; this.name = name; this.money = money;
        }
        public T1 aName { get; }
        public T2 num { get; }
        public T3 assettype { get; }
        public T4 name { get; }
        public T5 money { get; }
    }

    internal sealed class ValueBox<T1>
    {
        public ValueBox(T1 val)
        {
            this.val = val;
        }
        public T1 val { get; }
    }

    internal sealed class VoucherGroupKey<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12>
    {
        public VoucherGroupKey(T1 cNum, T2 cName, T3 period, T4 toGo, T5 nUnit, T6 cLevel, T7 debitAccmuAmount, T8 creditAccmuAmount, T9 startAmount, T10 balance, T11 creditAccmu, T12 debitAccmu)
        {
            this.cNum = cNum; this.cName = cName; this.period = period; this.toGo = toGo; this.nUnit = nUnit; this.cLevel = cLevel; this.debitAccmuAmount = debitAccmuAmount; this.creditAccmuAmount = creditAccmuAmount; this.startAmount = startAmount; this.balance = balance; this.creditAccmu = creditAccmu; this.debitAccmu = debitAccmu;
        }
        public T1 cNum { get; }
        public T2 cName { get; }
        public T3 period { get; }
        public T4 toGo { get; }
        public T5 nUnit { get; }
        public T6 cLevel { get; }
        public T7 debitAccmuAmount { get; }
        public T8 creditAccmuAmount { get; }
        public T9 startAmount { get; }
        public T10 balance { get; }
        public T11 creditAccmu { get; }
        public T12 debitAccmu { get; }
        public override bool Equals(object obj)
        {
            var o = obj as VoucherGroupKey<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12>;
            return o != null && EqualityComparer<T1>.Default.Equals(cNum, o.cNum) && EqualityComparer<T2>.Default.Equals(cName, o.cName) && EqualityComparer<T3>.Default.Equals(period, o.period) && EqualityComparer<T4>.Default.Equals(toGo, o.toGo) && EqualityComparer<T5>.Default.Equals(nUnit, o.nUnit) && EqualityComparer<T6>.Default.Equals(cLevel, o.cLevel) && EqualityComparer<T7>.Default.Equals(debitAccmuAmount, o.debitAccmuAmount) && EqualityComparer<T8>.Default.Equals(creditAccmuAmount, o.creditAccmuAmount) && EqualityComparer<T9>.Default.Equals(startAmount, o.startAmount) && EqualityComparer<T10>.Default.Equals(balance, o.balance) && EqualityComparer<T11>.Default.Equals(creditAccmu, o.creditAccmu) && EqualityComparer<T12>.Default.Equals(debitAccmu, o.debitAccmu);
        }
        public override int GetHashCode()
        {
            int h = 17;
            h = h * 31 + EqualityComparer<T1>.Default.GetHashCode(cNum);
            h = h * 31 + EqualityComparer<T2>.Default.GetHashCode(cName);
            h = h * 31 + EqualityComparer<T3>.Default.GetHashCode(period);
            h = h * 31 + EqualityComparer<T4>.Default.GetHashCode(toGo);
            h = h * 31 + EqualityComparer<T5>.Default.GetHashCode(nUnit);
            h = h * 31 + EqualityComparer<T6>.Default.GetHashCode(cLevel);
            h = h * 31 + EqualityComparer<T7>.Default.GetHashCode(debitAccmuAmount);
            h = h * 31 + EqualityComparer<T8>.Default.GetHashCode(creditAccmuAmount);
            h = h * 31 + EqualityComparer<T9>.Default.GetHashCode(startAmount);
            h = h * 31 + EqualityComparer<T10>.Default.GetHashCode(balance);
            h = h * 31 + EqualityComparer<T11>.Default.GetHashCode(creditAccmu);
            h = h * 31 + EqualityComparer<T12>.Default.GetHashCode(debitAccmu);
            return h;
        }
    }

    internal sealed class VoucherGroupTotal<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17>
    {
        public VoucherGroupTotal(T1 ID, T2 cNum, T3 cName, T4 period, T5 toGo, T6 nUnit, T7 cLevel, T8 debitAccmuAmount, T9 creditAccmuAmount, T10 startAmount, T11 balance, T12 creditAccmu, T13 debitAccmu, T14 sumDebit1, T15 sumCredit1, T16 sumDebitOut, T17 sumCreditOut)
        {
            this.ID = ID; this.cNum = cNum; this.cName = cName; this.period = period; this.toGo = toGo; this.nUnit = nUnit; this.cLevel = cLevel; this.debitAccmuAmount = debitAccmuAmount; this.creditAccmuAmount = creditAccmuAmount; this.startAmount = startAmount; this.balance = balance; this.creditAccmu = creditAccmu; this.debitAccmu = debitAccmu; this.sumDebit1 = sumDebit1; this.sumCredit1 = sumCredit1; this.sumDebitOut = sumDebitOut; this.sumCreditOut = sumCreditOut;
        }
        public T1 ID { get; }
        public T2 cNum { get; }
        public T3 cName { get; }
        public T4 period { get; }
        public T5 toGo { get; }
        public T6 nUnit { get; }
        public T7 cLevel { get; }
        public T8 debitAccmuAmount { get; }
        public T9 creditAccmuAmount { get; }
        public T10 startAmount { get; }
        public T11 balance { get; }
        public T12 creditAccmu { get; }
        public T13 debitAccmu { get; }
        public T14 sumDebit1 { get; }
        public T15 sumCredit1 { get; }
        public T16 sumDebitOut { get; }
        public T17 sumCreditOut { get; }
    }

    internal sealed class VoucherListInput<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13>
    {
        public VoucherListInput(T1 VID, T2 summary, T3 billDate, T4 wordNum, T5 status, T6 course, T7 auxiID, T8 debit, T9 credit, T10 creater, T11 checker, T12 unchecker, T13 type)
        {
            this.VID = VID; this.summary = summary; this.billDate = billDate; this.wordNum = wordNum; this.status = status; this.course = course; this.auxiID = auxiID; this.debit = debit; this.credit = credit; this.creater = creater; this.checker = checker; this.unchecker = unchecker; this.type = type;
        }
        public T1 VID { get; }
        public T2 summary { get; }
        public T3 billDate { get; }
        public T4 wordNum { get; }
        public T5 status { get; }
        public T6 course { get; }
        public T7 auxiID { get; }
        public T8 debit { get; }
        public T9 credit { get; }
        public T10 creater { get; }
        public T11 checker { get; }
        public T12 unchecker { get; }
        public T13 type { get; }
    }

    internal sealed class VoucherListOutput<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12>
    {
        public VoucherListOutput(T1 VID, T2 summary, T3 billDate, T4 wordNum, T5 status, T6 course, T7 debit, T8 credit, T9 creater, T10 checker, T11 unchecker, T12 type)
        {
            this.VID = VID; this.summary = summary; this.billDate = billDate; this.wordNum = wordNum; this.status = status; this.course = course; this.debit = debit; this.credit = credit; this.creater = creater; this.checker = checker; this.unchecker = unchecker; this.type = type;
        }
        public T1 VID { get; }
        public T2 summary { get; }
        public T3 billDate { get; }
        public T4 wordNum { get; }
        public T5 status { get; }
        public T6 course { get; }
        public T7 debit { get; }
        public T8 credit { get; }
        public T9 creater { get; }
        public T10 checker { get; }
        public T11 unchecker { get; }
        public T12 type { get; }
    }

    internal sealed class VoucherRecord<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16>
    {
        public VoucherRecord(T1 VID, T2 summary, T3 billDate, T4 wordNum, T5 status, T6 course, T7 debit, T8 credit, T9 creater, T10 checker, T11 unchecker, T12 type, T13 period, T14 createdate, T15 nu, T16 word)
        {
            this.VID = VID; this.summary = summary; this.billDate = billDate; this.wordNum = wordNum; this.status = status; this.course = course; this.debit = debit; this.credit = credit; this.creater = creater; this.checker = checker; this.unchecker = unchecker; this.type = type; this.period = period; this.createdate = createdate; this.nu = nu; this.word = word;
        }
        public T1 VID { get; }
        public T2 summary { get; }
        public T3 billDate { get; }
        public T4 wordNum { get; }
        public T5 status { get; }
        public T6 course { get; }
        public T7 debit { get; }
        public T8 credit { get; }
        public T9 creater { get; }
        public T10 checker { get; }
        public T11 unchecker { get; }
        public T12 type { get; }
        public T13 period { get; }
        public T14 createdate { get; }
        public T15 nu { get; }
        public T16 word { get; }
    }

    internal sealed class VoucherRow<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15>
    {
        public VoucherRow(T1 cNum, T2 cName, T3 period, T4 toGo, T5 nUnit, T6 cLevel, T7 debitAccmuAmount, T8 creditAccmuAmount, T9 startAmount, T10 balance, T11 creditAccmu, T12 debitAccmu, T13 amount, T14 debit, T15 credit)
        {
            this.cNum = cNum; this.cName = cName; this.period = period; this.toGo = toGo; this.nUnit = nUnit; this.cLevel = cLevel; this.debitAccmuAmount = debitAccmuAmount; this.creditAccmuAmount = creditAccmuAmount; this.startAmount = startAmount; this.balance = balance; this.creditAccmu = creditAccmu; this.debitAccmu = debitAccmu; this.amount = amount; this.debit = debit; this.credit = credit;
        }
        public T1 cNum { get; }
        public T2 cName { get; }
        public T3 period { get; }
        public T4 toGo { get; }
        public T5 nUnit { get; }
        public T6 cLevel { get; }
        public T7 debitAccmuAmount { get; }
        public T8 creditAccmuAmount { get; }
        public T9 startAmount { get; }
        public T10 balance { get; }
        public T11 creditAccmu { get; }
        public T12 debitAccmu { get; }
        public T13 amount { get; }
        public T14 debit { get; }
        public T15 credit { get; }
    }

    internal sealed class VoucherSourceRow<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15>
    {
        public VoucherSourceRow(T1 VID, T2 summary, T3 billDate, T4 wordNum, T5 status, T6 course, T7 auxiID, T8 debit, T9 credit, T10 creater, T11 checker, T12 unchecker, T13 type, T14 period, T15 createdate)
        {
            this.VID = VID; this.summary = summary; this.billDate = billDate; this.wordNum = wordNum; this.status = status; this.course = course; this.auxiID = auxiID; this.debit = debit; this.credit = credit; this.creater = creater; this.checker = checker; this.unchecker = unchecker; this.type = type; this.period = period; this.createdate = createdate;
        }
        public T1 VID { get; }
        public T2 summary { get; }
        public T3 billDate { get; }
        public T4 wordNum { get; }
        public T5 status { get; }
        public T6 course { get; }
        public T7 auxiID { get; }
        public T8 debit { get; }
        public T9 credit { get; }
        public T10 creater { get; }
        public T11 checker { get; }
        public T12 unchecker { get; }
        public T13 type { get; }
        public T14 period { get; }
        public T15 createdate { get; }
    }
}
