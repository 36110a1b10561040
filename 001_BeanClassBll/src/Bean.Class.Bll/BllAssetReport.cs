/*
 * Lists the fixed assets in use for a reporting period and holds small selectors and holder types
 * for other report queries. GetAssetsAmount opens its own SQLite context, joins each fixed asset
 * to its asset type, filters by period, status and the diff flags, and returns one row per asset
 * ordered by type name. The static helpers read money or value fields, turn DataRow records into
 * typed rows, and build keys and per-key sums for grouping. The nested classes hold a period
 * value, ids, tags or a database context, and several of them share one period holder by
 * reference.
 */
namespace Bean.Class.Bll
{
    using System;
    using Bean;
    using System.Linq;
    using Bean.Class;
    using Bean.Class.Dal;
    using System.Collections.Generic;
    using System.Data;

    public partial class BllAssetReport
    {
        /// <summary>
        /// Returns the list as object, or null if anything fails, so callers must cast the result
        /// and check for null.
        /// </summary>
        public object GetAssetsAmount(int Period)
        {
            object result;
            try
            {
                // The context is disposed when the block exits, and ToList runs before that, so
                // the returned list does not depend on the open connection.
                using (BeanBodySqlite dbBody = new BeanBodySqlite())
                {
                    // The join runs as a database query, while AsEnumerable makes the Where and
                    // OrderBy run in memory over every joined pair. An asset is kept if its period
                    // is at or before Period, its status is 0, and it either has isDiff 0 or has
                    // isDiff 1 with diffPeriod at or after Period. For Period 5, an asset of
                    // period 3 with isDiff 1 and diffPeriod 5 is kept, but with diffPeriod 4 it is
                    // dropped. Each row's quantity column is the constant 1.
                    List<AssetReportRow<string, string, string, double, int, DateTime>> result2 = (from fasset in dbBody.utFixedAssets
                    join atype in dbBody.utAssetType on fasset.fType equals atype.ID select new { fasset, atype }).AsEnumerable().Select(x => new JoinedPair<Model.utFixedAssets, Model.utAssetType>(x.fasset, x.atype)).Where(o => o.a.period <= Period && o.a.status == 0 && (o.a.isDiff == 0 || (o.a.isDiff == 1 && o.a.diffPeriod >= Period))).OrderBy(o => o.b.aName).Select<JoinedPair<Model.utFixedAssets, Model.utAssetType>, AssetReportRow<string, string, string, double, int, DateTime>>(o => new AssetReportRow<string, string, string, double, int, DateTime>(o.b.aName, o.a.fNum, o.a.fName, o.a.fValue, 1, o.a.creatDate)).ToList<AssetReportRow<string, string, string, double, int, DateTime>>();
                    result = result2;
                }
            }
            catch
            {
                // Every exception is swallowed here, so a failed query and a missing database both
                // look the same to the caller.
                result = null;
            }
            return result;
        }

        /// <summary>
        /// These one-line getters return a single numeric field, so a Sum or Select can take them
        /// as the selector.
        /// </summary>
        private static double GetDeprMoney(Model.utDeprList a)
        {
            return a.money;
        }

        private static double GetDiffMoney(Model.utDiffList a)
        {
            return a.money;
        }

        private static double GetFixedValue(FixedValueRow<string, string, string, double, DateTime?, double, double, DateTime?, string> a)
        {
            return a.fValue;
        }

        private static double GetSumOld(FixedValueRow<string, string, string, double, DateTime?, double, double, DateTime?, string> a)
        {
            return a.fSumOld;
        }

        private static double GetNetAmount(FixedValueRow<string, string, string, double, DateTime?, double, double, DateTime?, string> a)
        {
            return a.fNetAmount;
        }

        /// <summary>
        /// Reads the same field as GetFixedValue, so the two can be swapped for each other.
        /// </summary>
        private static double GetFixedValueForRow(FixedValueRow<string, string, string, double, DateTime?, double, double, DateTime?, string> a)
        {
            return a.fValue;
        }

        private static double GetSumOldForRow(FixedValueRow<string, string, string, double, DateTime?, double, double, DateTime?, string> a)
        {
            return a.fSumOld;
        }

        private static double GetNetAmountForRow(FixedValueRow<string, string, string, double, DateTime?, double, double, DateTime?, string> a)
        {
            return a.fNetAmount;
        }

        /// <summary>
        /// Needs the columns aName, num, assettype, name and money; Field&lt;double&gt; throws if
        /// money is DBNull, and the string fields come back null instead.
        /// </summary>
        private static RawAssetRow<string, string, string, string, double> ReadAssetRow(DataRow a)
        {
            return new RawAssetRow<string, string, string, string, double>(a.Field<string>("aName"), a.Field<string>("num"), a.Field<string>("assettype"), a.Field<string>("name"), a.Field<double>("money"));
        }

        /// <summary>
        /// The key leaves out assettype, so rows that differ only in type fall into the same group.
        /// </summary>
        private static AssetKey<string, string, string> ToAssetKey(RawAssetRow<string, string, string, string, double> a)
        {
            return new AssetKey<string, string, string>(a.aName, a.num, a.name);
        }

        private static AssetSummary<string, string, string, double> ToAssetSummary(RawAssetRow<string, string, string, string, double> a)
        {
            return new AssetSummary<string, string, string, double>(a.aName, a.num, a.name, a.money);
        }

        private static string GetGroupAssetName(System.Linq.IGrouping<AssetKey<string, string, string>, AssetSummary<string, string, string, double>> a)
        {
            return a.Key.aName;
        }

        /// <summary>
        /// Collapses a group into one summary whose money is the sum over the group; rows of 100
        /// and 50 under one key give a single row of 150.
        /// </summary>
        private static AssetSummary<string, string, string, double> SumAssetGroup(System.Linq.IGrouping<AssetKey<string, string, string>, AssetSummary<string, string, string, double>> a)
        {
            return new AssetSummary<string, string, string, double>(a.Key.aName, a.Key.num, a.Key.name, a.Sum(o => o.money));
        }

        private static AssetTypeKey<string, string, string> ToAssetTypeKey(RawAssetRow<string, string, string, string, double> a)
        {
            return new AssetTypeKey<string, string, string>(a.assettype, a.num, a.name);
        }

        private static AssetFlow<string, string, string, double> ToAssetFlow(RawAssetRow<string, string, string, string, double> a)
        {
            return new AssetFlow<string, string, string, double>(a.assettype, a.num, a.name, a.money);
        }

        private static string GetFlowGroupType(System.Linq.IGrouping<AssetTypeKey<string, string, string>, AssetFlow<string, string, string, double>> a)
        {
            return a.Key.assettype;
        }

        /// <summary>
        /// The asset type is placed in the summary's first slot, where SumAssetGroup puts aName, so
        /// both group kinds produce the same row shape.
        /// </summary>
        private static AssetSummary<string, string, string, double> SumFlowGroup(System.Linq.IGrouping<AssetTypeKey<string, string, string>, AssetFlow<string, string, string, double>> a)
        {
            return new AssetSummary<string, string, string, double>(a.Key.assettype, a.Key.num, a.Key.name, a.Sum(o => o.money));
        }

        private static double GetSummaryMoney(AssetSummary<string, string, string, double> a)
        {
            return a.money;
        }

        private static double GetFlowMoney(AssetFlow<string, string, string, double> a)
        {
            return a.money;
        }

        public BllAssetReport()
        {
        }

        private sealed class PeriodFilter
        {
            public string period;
        }

        /// <summary>
        /// Pairs a shared PeriodFilter with a period index, an asset id and that asset's detail
        /// row.
        /// </summary>
        private sealed class AssetMatch
        {
            public BllAssetReport.PeriodFilter PeriodScope;
            public int Iperied;
            public long AssetId;
            public AssetDetailRow<long, int, long, long, double, int, string, string, double, double, int, int, int> asset;
        }

        private sealed class PeriodDepreciation
        {
            public BllAssetReport.PeriodFilter PeriodHolderRef;
            public int Index;
        }

        private sealed class PeriodDiff
        {
            public BllAssetReport.PeriodFilter PeriodHolderRef;
            public int Index;
        }

        private sealed class PeriodOwner
        {
            public int period;
        }

        /// <summary>
        /// DetailIdScope, AssetRowScope and JoinIdScope each pair an id with a reference to a
        /// shared period holder, so every instance sees the same period value.
        /// </summary>
        private sealed class DetailIdScope
        {
            public BllAssetReport.PeriodOwner PeriodOwnerRef;
            public long DetailId;
        }

        private sealed class AssetRowScope
        {
            public BllAssetReport.PeriodOwner PeriodOwnerRef;
            public long RowId;
        }

        private sealed class PeriodCarrier
        {
            public int Period;
        }

        /// <summary>
        /// Keeps a database context next to a period carrier, so one context and one period are
        /// used together.
        /// </summary>
        private sealed class DbScope
        {
            public BllAssetReport.PeriodCarrier PeriodCarrierRef;
            public BeanBodySqlite dbBody;
        }

        private sealed class ReportPeriodHolder
        {
            public int Period;
        }

        /// <summary>
        /// Holds two string tags that are carried together as one filter.
        /// </summary>
        private sealed class TagFilter
        {
            public string cNumTag;
            public string auxiTag;
        }

        private sealed class PeriodRangeHolder
        {
            public int Period;
        }

        private sealed class JoinIdScope
        {
            public BllAssetReport.PeriodRangeHolder PeriodRangeRef;
            public long JoinId;
        }

        private sealed partial class AssetLink
        {
            /// <summary>
            /// Links an asset id to a period and a team flag.
            /// </summary>
            public long aId;
            public int period;
            public bool isTeam;
        }
    }
}
