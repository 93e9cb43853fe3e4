/*
 * Records pig weighings per pen and works out feed conversion from them. Weighings are inserted,
 * voided, updated and listed a page at a time. The count and the page both filter through one
 * WHERE builder, which reuses the date helpers of SDiseaseRecord and the ID-list helper of
 * SPigPaling. Calculator picks one group's run of weighings in a pen and divides the feed issued
 * between consecutive weighings by the weight gained. Saved reports are a header plus three line
 * tables, written in one transaction in which every line takes its ReportID from the header's new
 * identity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DataBaseOperation;
using DataBaseOperation.Entities;
using WelnoRix.Models.Entities;

namespace WelnoRix
{
    /// <summary>
    /// 猪称重 (PigWeighing, listed through V_PigWeighing) and the feed conversion ratio of a pen:
    /// the feed issued to it (V_FeedArticleInfo) over the weight its pigs gained.
    /// </summary>
    public class SFeedConversion : ISFeedConversion
    {
        #region 猪称重
        /// <summary>
        /// Pens of the farm for a dropdown, sorted by pen number.
        /// </summary>
        public IList<CmbClass> GetPigStyCmb(int deptID_)
        {
            return DataOperation.Select<CmbClass>("select ID, PigstyNumber as name from PigSty where DeptID=@DeptID order by PigstyNumber",
                new SqlParameter("@DeptID", deptID_));
        }

        /// <summary>
        /// The pen with its head count (PigSty.Amount) and the group now in it, if any (PigGroupID 0
        /// if none)
        /// </summary>
        public V_PigWeighing GetPigGroupBySty(int deptID_, int pigStyID_)
        {
            // The left join keeps the pen when no group is in it, and coalesce then gives
            // PigGroupID 0. A group counts only while EndTime is null or still ahead. If several
            // groups match, the newest CreateTime wins. The result is null when the pen is not in
            // this farm.
            return DataOperation.Select<V_PigWeighing>("select s.ID as PigStyID, s.PigstyNumber, s.DeptID, coalesce(g.ID, 0) as PigGroupID, g.PigGroupNumber, s.Amount"
                + " from PigSty s left join PigGroup g on g.NowPigStyID = s.ID and g.DeptID = s.DeptID and (g.EndTime is null or g.EndTime > now())"
                + " where s.ID=@StyID and s.DeptID=@DeptID order by g.CreateTime desc limit 1",
                new SqlParameter("@StyID", pigStyID_), new SqlParameter("@DeptID", deptID_)).FirstOrDefault();
        }

        public int CountWeighing(int deptID, DateTime sTime, DateTime eTime, string PigStyIDList, string PigGroupIDList)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            // Each call needs a fresh parameter list, because WeighingWhere appends to it.
            return DataOperation.GetRecordCount("V_PigWeighing", WeighingWhere(deptID, sTime, eTime, PigStyIDList, PigGroupIDList, ps), ps.ToArray());
        }

        public List<V_PigWeighing> QueryWeighing(int deptID, DateTime sTime, DateTime eTime, string PigStyIDList, string PigGroupIDList, int pageSize, int index)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            // This builds the same WHERE as CountWeighing, so the total and the pages agree.
            return DataOperation.SelectByPage<V_PigWeighing>("V_PigWeighing", WeighingWhere(deptID, sTime, eTime, PigStyIDList, PigGroupIDList, ps),
                "OptTime desc, ID desc", pageSize, index, ps.ToArray());
        }

        static string WeighingWhere(int deptID, DateTime sTime, DateTime eTime, string PigStyIDList, string PigGroupIDList, List<SqlParameter> ps)
        {
            ps.Add(new SqlParameter("@DeptID", deptID));
            // An eTime at midnight takes in that whole day (see To). The ID lists may be empty,
            // which means no filter; "3, 5" becomes " and PigStyID in (@PigStyID0,@PigStyID1)". A
            // non-integer item makes int.Parse throw.
            return "DeptID=@DeptID" + SDiseaseRecord.From("OptTime", sTime, ps) + SDiseaseRecord.To("OptTime", eTime, ps)
                + SPigPaling.In("PigStyID", PigStyIDList, ps, SPigPaling.Int) + SPigPaling.In("PigGroupID", PigGroupIDList, ps, SPigPaling.Int);
        }

        public int InserWeighing(DB_PigWeighing item)
        {
            return DataOperation.Insert("PigWeighing", item);
        }

        /// <summary>
        /// Voids the weighing (State -1)
        /// </summary>
        public bool DeleteWeighing(int id)
        {
            // The row is kept and only marked. The method returns false when no row has this ID.
            return DataOperation.ExecuteSql("update PigWeighing set State=-1 where ID=@ID", new SqlParameter("@ID", id)) > 0;
        }

        public bool UpdateWeighing(DB_PigWeighing item)
        {
            return DataOperation.Update("PigWeighing", item);
        }
        #endregion

        #region 饲料转换
        /// <summary>
        /// The weights of the pen up to eTime (a date alone takes in its whole day) of the group of
        /// the last one, up to the first whose average reaches AvgWeigh (all if AvgWeigh is 0). For
        /// each weighing after the first: the feed issued to the pen since the weighing before, over
        /// the gain in total weight (0 where nothing was gained). The out lists are those weighings
        /// and the feed rows counted.
        /// </summary>
        public List<CalculatorResult> Calculator(int deptID, int pigStyID, DateTime eTime, decimal AvgWeigh, out List<V_PigWeighing> V_PigWeighingList, out List<V_ArticleStockPig> V_ArticleStockPigList)
        {
            List<SqlParameter> ps = new List<SqlParameter> { new SqlParameter("@DeptID", deptID), new SqlParameter("@StyID", pigStyID) };
            // This is ordered oldest first, so the last row is the latest weighing up to eTime.
            List<V_PigWeighing> weights = DataOperation.Select<V_PigWeighing>("select * from V_PigWeighing where DeptID=@DeptID and PigStyID=@StyID"
                + SDiseaseRecord.To("OptTime", eTime, ps) + " order by OptTime, ID", ps.ToArray());
            // The series belongs to the group of the latest weighing. Weighings with no group
            // count as group 0, and an empty list also gives 0.
            int group = weights.Count > 0 ? weights[weights.Count - 1].PigGroupID ?? 0 : 0;
            weights = weights.Where(w => (w.PigGroupID ?? 0) == group).ToList();
            // When AvgWeigh is 0 the predicate is always false, so reached is -1 and nothing is
            // cut. Amount > 0 guards the division. For example, AvgWeigh 100 with averages 60, 85,
            // 102, 110 gives reached 2, so the first three weighings are kept.
            int reached = weights.FindIndex(w => AvgWeigh > 0 && w.Amount > 0 && w.Weight / w.Amount >= AvgWeigh);
            if (reached >= 0)
                weights = weights.Take(reached + 1).ToList();

            V_PigWeighingList = weights;
            V_ArticleStockPigList = new List<V_ArticleStockPig>();
            List<CalculatorResult> results = new List<CalculatorResult>();
            // With fewer than two weighings there is no interval to compute. Both out lists are
            // already assigned at this point.
            if (weights.Count < 2)
                return results;
            // The feed query excludes the first weighing's own time and includes the last's,
            // matching the per-interval window (from, to] used below.
            List<V_ArticleStockPig> feed = DataOperation.Select<V_ArticleStockPig>("select * from V_FeedArticleInfo where DeptID=@DeptID and PigstyID=@StyID"
                + " and optTime>@From and optTime<=@To order by optTime, ID", new SqlParameter("@DeptID", deptID), new SqlParameter("@StyID", pigStyID),
                new SqlParameter("@From", weights[0].OptTime.Value), new SqlParameter("@To", weights[weights.Count - 1].OptTime.Value));
            V_ArticleStockPigList = feed;
            for (int i = 1; i < weights.Count; i++)
            {
                DateTime from = weights[i - 1].OptTime.Value, to = weights[i].OptTime.Value;
                // A null feed amount counts as 0.
                decimal used = feed.Where(f => f.optTime > from && f.optTime <= to).Sum(f => f.amount ?? 0);
                // This is the gain in total weight, not per head, so a change in head count
                // between the two weighings changes it.
                decimal gain = (weights[i].Weight ?? 0) - (weights[i - 1].Weight ?? 0);
                // For example, 250 of feed over a gain of 100 gives 2.5. A gain of 0 or less gives
                // Result 0, while Feed and Gain are still reported.
                results.Add(new CalculatorResult { ReportTime = to, Feed = used, Gain = gain, Result = gain > 0 ? Math.Round(used / gain, 2) : 0 });
            }
            return results;
        }

        public int CountWeighReport(int deptID)
        {
            return DataOperation.GetRecordCount("PigWeighReport", "DeptID=@DeptID", new SqlParameter("@DeptID", deptID));
        }

        public List<DB_PigWeighReport> QueryWeighReport(int deptID, int pageSize, int index)
        {
            return DataOperation.SelectByPage<DB_PigWeighReport>("PigWeighReport", "DeptID=@DeptID", "CreateTime desc, ID desc", pageSize, index,
                new SqlParameter("@DeptID", deptID));
        }

        public DB_PigWeighReport GetWeighReport(int reportID, out List<DB_PigWeighReportResult> pigWeighReportResult, out List<DB_PigWeighReportWeigh> pigWeighReportWeigh, out List<DB_PigWeighReportArticle> pigWeighReportArticle)
        {
            // An unknown reportID gives empty lines and a null header.
            pigWeighReportResult = Lines<DB_PigWeighReportResult>("PigWeighReportResult", reportID);
            pigWeighReportWeigh = Lines<DB_PigWeighReportWeigh>("PigWeighReportWeigh", reportID);
            pigWeighReportArticle = Lines<DB_PigWeighReportArticle>("PigWeighReportArticle", reportID);
            return DataOperation.Get<DB_PigWeighReport>("PigWeighReport", reportID);
        }

        static List<T> Lines<T>(string table, int reportID) where T : new()
        {
            // The table name is concatenated into the SQL; here it is only ever one of the three
            // fixed line tables.
            return DataOperation.Select<T>("select * from " + table + " where ReportID=@ReportID order by ID", new SqlParameter("@ReportID", reportID));
        }

        /// <summary>
        /// The header and its lines in one transaction; returns the new report's ID
        /// </summary>
        public int InsertWeighReport(DB_PigWeighReport pigWeighReport, List<DB_PigWeighReportResult> pigWeighReportResult, List<DB_PigWeighReportWeigh> pigWeighReportWeigh, List<DB_PigWeighReportArticle> pigWeighReportArticle)
        {
            // The header must stay statement 0, since every line's ReportID points at statement
            // 0's identity.
            List<StructClass> sqls = new List<StructClass> { DataOperation.InsertSql("PigWeighReport", pigWeighReport) };
            sqls.AddRange((pigWeighReportResult ?? new List<DB_PigWeighReportResult>()).Select(l => Line("PigWeighReportResult", l)));
            sqls.AddRange((pigWeighReportWeigh ?? new List<DB_PigWeighReportWeigh>()).Select(l => Line("PigWeighReportWeigh", l)));
            sqls.AddRange((pigWeighReportArticle ?? new List<DB_PigWeighReportArticle>()).Select(l => Line("PigWeighReportArticle", l)));
            // The identities come back in statement order, so index 0 is the header's new ID.
            return DataOperation.ExecuteSqlTranWithIndentity(sqls)[0];
        }

        /// <summary>
        /// A line's insert whose ReportID is the identity of statement 0, the header
        /// </summary>
        static StructClass Line<T>(string table, T line)
        {
            StructClass insert = DataOperation.InsertSql(table, line);
            // First throws if InsertSql produced no @ReportID parameter.
            SqlParameter report = insert.Parameters.First(p => p.ParameterName == "@ReportID");
            // With InputOutput, the value 0 names the statement whose identity replaces it, as in
            // insertDisRecord.
            report.Value = 0;
            report.Direction = ParameterDirection.InputOutput;
            return insert;
        }
        #endregion
    }
}
