/*
 * Computes farm KPI figures, staff performance results and cost reports for pig groups, breeders
 * and pens. The KPI methods fill PerformanceSql templates with a farm and a date range.
 * TotalStaffResult picks one of them at run time by name and looks its value up in the scale
 * table. Group costs start from the group's stays in pens, which become a time-ordered list of
 * head-count changes; each loss, sale or move is then priced at a group's average cost from
 * SReport. Breeder costs first record pending supply uses under a shared lock, and ToPage pages
 * the in-memory lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using DataBaseOperation;
using WelnoRix.Performance.Entity;

namespace WelnoRix.Performance
{
    /// <summary>
    /// The KPI figures, the staff results, and the group / breeder / pen cost operations the other
    /// parts do not hold; pen and breeder cost hand on to SReport.
    /// </summary>
    public partial class SPerformanceReport
    {
        #region 指标
        /// <summary>
        /// The first column of the first row of a PerformanceSql KPI query ({0} farm, {1} begin, {2} end), 0 if none
        /// </summary>
        private static decimal TotalValue(string Sql_, int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            // The dates are inserted as text down to milliseconds, so the template itself must
            // quote them.
            DataSet t_DS = DataOperation.Select(string.Format(Sql_, DeptID_, DateBegin_.ToString("yyyy-MM-dd HH:mm:ss.fff"), DateEnd_.ToString("yyyy-MM-dd HH:mm:ss.fff")));
            // An empty outcome, including a NULL from an aggregate over no rows, yields 0 instead
            // of throwing.
            if (t_DS == null || t_DS.Tables.Count == 0 || t_DS.Tables[0].Rows.Count == 0 || t_DS.Tables[0].Rows[0][0] == DBNull.Value)
            {
                return 0;
            }
            // Convert.ToDecimal accepts any numeric column type, int and float included.
            return Convert.ToDecimal(t_DS.Tables[0].Rows[0][0]);
        }

        private static int TotalCount(string Sql_, int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            // Math.Round uses banker's rounding by default: 2.5 becomes 2 and 3.5 becomes 4 before
            // the cast to int.
            return (int)Math.Round(TotalValue(Sql_, DeptID_, DateBegin_, DateEnd_));
        }

        /// <summary>
        /// Any public method here with the signature (int, DateTime, DateTime) can be picked by
        /// name through a scheme's SchemeCode in TotalStaffResult, so renaming one breaks every
        /// scheme that names it.
        /// </summary>
        public int TotalBreederCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalCount(PerformanceSql.TotalBreederCount, DeptID_, DateBegin_, DateEnd_); }
        public int TotalMatingCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalCount(PerformanceSql.TotalMatingCount, DeptID_, DateBegin_, DateEnd_); }
        public int TotalMatingOldCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalCount(PerformanceSql.TotalMatingOldCount, DeptID_, DateBegin_, DateEnd_); }
        public int TotalMatingAndBirthCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalCount(PerformanceSql.TotalMatingAndBirthCount, DeptID_, DateBegin_, DateEnd_); }
        /// <summary>
        /// Rates and averages keep their decimals through TotalValue; counts are rounded through
        /// TotalCount.
        /// </summary>
        public decimal TotalMatingAndBirthRate(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalValue(PerformanceSql.TotalMatingAndBirthRate, DeptID_, DateBegin_, DateEnd_); }
        public decimal TotalWeanToMatingDays(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalValue(PerformanceSql.TotalWeanToMatingDays, DeptID_, DateBegin_, DateEnd_); }
        public int TotalWeanToMatingRate(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalCount(PerformanceSql.TotalWeanToMatingRate, DeptID_, DateBegin_, DateEnd_); }
        public int TotalBirthCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalCount(PerformanceSql.TotalBirthCount, DeptID_, DateBegin_, DateEnd_); }
        public decimal TotalBirthAvgCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalValue(PerformanceSql.TotalBirthAvgCount, DeptID_, DateBegin_, DateEnd_); }
        public int TotalLiveCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalCount(PerformanceSql.TotalLiveCount, DeptID_, DateBegin_, DateEnd_); }
        public decimal TotalLiveAvgCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalValue(PerformanceSql.TotalLiveAvgCount, DeptID_, DateBegin_, DateEnd_); }
        public decimal TotalBirthLostRate(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalValue(PerformanceSql.TotalBirthLostRate, DeptID_, DateBegin_, DateEnd_); }
        public int TotalLiveWeightCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalCount(PerformanceSql.TotalLiveWeightCount, DeptID_, DateBegin_, DateEnd_); }
        public int TotalLiveWeightAvgCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalCount(PerformanceSql.TotalLiveWeightAvgCount, DeptID_, DateBegin_, DateEnd_); }
        public int TotalWeanCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalCount(PerformanceSql.TotalWeanCount, DeptID_, DateBegin_, DateEnd_); }
        public int TotalWeanLiveCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalCount(PerformanceSql.TotalWeanLiveCount, DeptID_, DateBegin_, DateEnd_); }
        public decimal TotalWeanAvgCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalValue(PerformanceSql.TotalWeanAvgCount, DeptID_, DateBegin_, DateEnd_); }
        public decimal TotalWeanAvgDays(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalValue(PerformanceSql.TotalWeanAvgDays, DeptID_, DateBegin_, DateEnd_); }
        public int TotalWeanWeightCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalCount(PerformanceSql.TotalWeanWeightCount, DeptID_, DateBegin_, DateEnd_); }
        public decimal TotalWeanWeightAvgCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalValue(PerformanceSql.TotalWeanWeightAvgCount, DeptID_, DateBegin_, DateEnd_); }
        public int TotalWeanDeadCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalCount(PerformanceSql.TotalWeanDeadCount, DeptID_, DateBegin_, DateEnd_); }
        public decimal TotalWeanLiveRate(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalValue(PerformanceSql.TotalWeanLiveRate, DeptID_, DateBegin_, DateEnd_); }
        public decimal TotalBirthBreeder(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalValue(PerformanceSql.TotalBirthBreeder, DeptID_, DateBegin_, DateEnd_); }

        /// <summary>
        /// Survival of the pens of one pig type over a period, in percent: 1 - (deaths and culls 1/2) / (head at
        /// the start + moved in), as TotalWeanLiveRate rounds it
        /// </summary>
        private static decimal TotalLiveRate(int PigTypeID_, int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            // Total is the head in each pen of the type at the start, read with pigstyAmount, plus
            // the pigs moved into such pens during the period, leaving out moves whose
            // NnjydCodd_IsPiggy is not '0'. SubCount sums the Change amounts of types 1 and 2 in
            // the period. The float cast prevents integer division, which would give 0 for any
            // SubCount below Total. Example: Total 300 and SubCount 5 give 1 - 0.0167, rounded to
            // 0.98, so 98. A Total of 0 gives 0.
            DataSet t_DS = DataOperation.Select("SELECT CASE WHEN b.Total = 0 THEN 0 ELSE ROUND(1 - CAST(a.SubCount AS FLOAT) / b.Total, 2) * 100 END FROM"
                + " (SELECT ISNULL(SUM(c.Amount), 0) AS SubCount FROM Change c JOIN PigSty s ON s.ID = c.PigStyID WHERE s.DeptID = @DeptID AND s.PigTypeID = @PigTypeID"
                + " AND c.ChangeTypeID IN (1, 2) AND c.ChangeTime >= @DateBegin AND c.ChangeTime <= @DateEnd) a,"
                + " (SELECT ISNULL(SUM((SELECT Amount FROM pigstyAmount(s.ID, @DateBegin))), 0)"
                + " + ISNULL((SELECT SUM(m.Amount) FROM MoveSty m JOIN PigSty i ON i.ID = m.IntoPigStyID WHERE i.DeptID = @DeptID AND i.PigTypeID = @PigTypeID"
                + " AND ISNULL(m.NnjydCodd_IsPiggy, '0') = '0' AND m.MoveTime >= @DateBegin AND m.MoveTime <= @DateEnd), 0) AS Total"
                + " FROM PigSty s WHERE s.DeptID = @DeptID AND s.PigTypeID = @PigTypeID) b",
                new SqlParameter("@DeptID", DeptID_), new SqlParameter("@PigTypeID", PigTypeID_), new SqlParameter("@DateBegin", DateBegin_), new SqlParameter("@DateEnd", DateEnd_));
            // The query always returns one row, because both derived tables aggregate without
            // GROUP BY.
            return Convert.ToDecimal(t_DS.Tables[0].Rows[0][0]);
        }

        /// <summary>保育成活率: pens of type 保育 (10)</summary>
        public decimal TotalNursingLiveRate(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalLiveRate(10, DeptID_, DateBegin_, DateEnd_); }

        /// <summary>育肥成活率: pens of type 育肥 (11)</summary>
        public decimal TotalFatLiveRate(int DeptID_, DateTime DateBegin_, DateTime DateEnd_) { return TotalLiveRate(11, DeptID_, DateBegin_, DateEnd_); }

        /// <summary>
        /// The farms of the farm's company (the program keeps no user rights, so UserID_ does not narrow them)
        /// </summary>
        public IList<PigFarm> GetPigFarm(int DeptID_, int UserID_)
        {
            // A DeptID with no Dept row makes the subquery NULL, which matches no CorpID, so the
            // list is empty.
            return DataOperation.Select("SELECT ID, DeptName FROM Dept WHERE CorpID = (SELECT CorpID FROM Dept WHERE ID = @DeptID) ORDER BY ID", new SqlParameter("@DeptID", DeptID_))
                .Tables[0].Rows.Cast<DataRow>().Select(r => new PigFarm { ID = (int)r["ID"], DeptName = r["DeptName"] as string }).ToList();
        }

        /// <summary>
        /// Each staff assignment of the query (PerformanceModel's keys, and @Period) with its fact value over
        /// @DateBegin..@DateEnd from the KPI operation its scheme's SchemeCode names (0 for a code with no
        /// operation), and the ResultValue of the scale of its standard and period the value falls in (0 if none)
        /// </summary>
        public IList<StaffResult> TotalStaffResult(Hashtable HashQuery_, IList<string> ListOrder_)
        {
            IList<StaffResult> t_Result = new List<StaffResult>();
            // A missing date key gives null, and Convert.ToDateTime turns null into
            // DateTime.MinValue.
            DateTime t_Begin = Convert.ToDateTime(HashQuery_["@DateBegin"]);
            DateTime t_End = Convert.ToDateTime(HashQuery_["@DateEnd"]);
            // Where does not read @Period, so the period filter is applied here, row by row. A
            // value that is not text means no filter.
            string t_Period = HashQuery_.ContainsKey("@Period") ? HashQuery_["@Period"] as string : null;
            // A page size of 0 fetches every matching assignment, in the order that Page accepts
            // from ListOrder_.
            foreach (PerformanceStaff t_Staff in _Model.GetStaffList(HashQuery_, ListOrder_, 0, 1))
            {
                if (!string.IsNullOrEmpty(t_Period) && t_Staff.Period != t_Period)
                {
                    continue;
                }
                int t_DeptID = t_Staff.Dept.ID;
                // ToScheme does not fill SchemeCode, so the code is queried here by the scheme's
                // ID.
                object t_Code = DataOperation.Select("SELECT SchemeCode FROM PerformanceScheme WHERE ID = @ID", new SqlParameter("@ID", t_Staff.Standard.Scheme.ID)).Tables[0].Rows[0][0];
                // A NULL code gives no method. Otherwise the lookup finds the public method of
                // that name taking (int, DateTime, DateTime); an unknown name also gives null, and
                // then a fact of 0.
                MethodInfo t_Op = t_Code as string == null ? null : GetType().GetMethod((string)t_Code, new[] { typeof(int), typeof(DateTime), typeof(DateTime) });
                // The KPI method runs on this instance with the assignment's farm and the query's
                // dates; its int or decimal result is converted to decimal.
                decimal t_Fact = t_Op == null ? 0 : Convert.ToDecimal(t_Op.Invoke(this, new object[] { t_DeptID, t_Begin, t_End }));
                // Both bounds are inclusive, and when several ranges hold the fact, the one with
                // the lowest MinValue wins. With ranges 0-80 and 80-100, a fact of 80 takes the
                // first range's ResultValue.
                DataTable t_Scale = DataOperation.Select("SELECT ResultValue FROM PerformanceScale WHERE StandardID = @StandardID AND Period = @Period AND MinValue <= @Fact AND MaxValue >= @Fact ORDER BY MinValue",
                    new SqlParameter("@StandardID", t_Staff.Standard.ID), new SqlParameter("@Period", t_Staff.Period), new SqlParameter("@Fact", t_Fact)).Tables[0];
                t_Result.Add(new StaffResult
                {
                    ID = t_Staff.ID,
                    Dept = new Department { ID = t_DeptID, DeptName = PerformanceModel.Rows(string.Format(PerformanceSql.QueryDeptOne, t_DeptID)).Rows.Cast<DataRow>().Select(r => r["DeptName"] as string).FirstOrDefault() },
                    Staff = t_Staff.Worker,
                    Standard = t_Staff.Standard,
                    Period = t_Staff.Period,
                    FactValue = t_Fact,
                    ResultValue = t_Scale.Rows.Count > 0 ? Convert.ToDecimal(t_Scale.Rows[0][0]) : 0,
                    ResultDesc = t_Staff.Standard.Scheme.SchemeDesc
                });
            }
            return t_Result;
        }
        #endregion

        #region 猪群成本
        /// <summary>
        /// One page (index from 1; page size 0 = all) of a list
        /// </summary>
        private static WelnoRix.Common.PageDataList<T> ToPage<T>(IList<T> List_, int PageSize_, int PageIndex_)
        {
            WelnoRix.Common.PageDataList<T> t_Page = new WelnoRix.Common.PageDataList<T>();
            t_Page.RecordCount = List_.Count;
            // The page count rounds up: 45 rows at 20 a page gives (45 + 19) / 20 = 3. A page size
            // of 0 or less means one page holding everything.
            t_Page.PageCount = PageSize_ > 0 ? (List_.Count + PageSize_ - 1) / PageSize_ : 1;
            // Skip treats a negative count as 0, so a PageIndex_ of 0 or below returns the first
            // page.
            t_Page.ListData = PageSize_ > 0 ? List_.Skip((PageIndex_ - 1) * PageSize_).Take(PageSize_).ToList() : List_.ToList();
            return t_Page;
        }

        public IList<PigGroupCost> TotalPigGroupCost(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return TotalPigGroupCostExtend(DeptID_, DateBegin_, DateEnd_, string.Empty, string.Empty);
        }

        public WelnoRix.Common.PageDataList<PigGroupConsumableCostDetail> GetPigGroupConsumableCostDetialByPage(int DeptID_, string GroupNumber_, DateTime BeginTime_, DateTime EndTime_, int pageSize_, int pageIndex_, string sortStr_)
        {
            return ToPage(GetPigGroupConsumableCostDetial(DeptID_, GroupNumber_, BeginTime_, EndTime_), pageSize_, pageIndex_);
        }

        /// <summary>
        /// The group's losses and sales in the period, each priced at the group's cost a head at its time
        /// </summary>
        public IList<PigGroupChangeCostDetail> GetPigGroupChangeCostDetial(int DeptID_, string GroupNumber_, DateTime BeginTime_, DateTime EndTime_)
        {
            IList<PigGroupChangeCostDetail> t_Result = new List<PigGroupChangeCostDetail>();
            // Keeps only losses (-1) and sales (-2); the opening row and the moves are left out.
            foreach (GroupCountChange t_Change in GetGroupCountChangeList(DeptID_, GroupNumber_, BeginTime_, EndTime_).Where(e => e.ChangeTypeID == -1 || e.ChangeTypeID == -2))
            {
                // The price is taken at each change's own time, so changes at different times can
                // carry different unit costs.
                decimal t_UnitCost = GetGroupUnitCost(DeptID_, GroupNumber_, t_Change.ChangeTime);
                // Rounded to 2 places with banker's rounding: 4 head at 123.456 gives 493.824,
                // stored as 493.82.
                t_Result.Add(new PigGroupChangeCostDetail
                {
                    ChangeTime = t_Change.ChangeTime, ChangeSty = t_Change.StyNumber, ChangeType = t_Change.ChangeType, ChangeCount = t_Change.ChangeCount,
                    ChangeUnitCost = t_UnitCost, ChangeSummary = Math.Round(t_Change.ChangeCount * t_UnitCost, 2)
                });
            }
            return t_Result;
        }

        public WelnoRix.Common.PageDataList<PigGroupChangeCostDetail> GetPigGroupChangeCostDetialByPage(int DeptID_, string GroupNumber_, DateTime BeginTime_, DateTime EndTime_, int pageSize_, int pageIndex_, string sortStr_)
        {
            return ToPage(GetPigGroupChangeCostDetial(DeptID_, GroupNumber_, BeginTime_, EndTime_), pageSize_, pageIndex_);
        }

        /// <summary>
        /// The pigs moved into the group's pen from another group's or out of it in the period, priced at the
        /// giving group's cost a head at the move
        /// </summary>
        public IList<PigGroupMoveCostDetail> GetPigGroupMoveCostDetial(int DeptID_, string GroupNumber_, DateTime BeginTime_, DateTime EndTime_)
        {
            IList<PigGroupMoveCostDetail> t_Result = new List<PigGroupMoveCostDetail>();
            // Keeps only moves: -98 for pigs coming into the group's pen and -99 for pigs leaving
            // it.
            foreach (GroupCountChange t_Change in GetGroupCountChangeList(DeptID_, GroupNumber_, BeginTime_, EndTime_).Where(e => e.ChangeTypeID == -98 || e.ChangeTypeID == -99))
            {
                bool t_In = t_Change.ChangeTypeID == -98;
                // The price is that of the giving group: the other pen's group for a move in, this
                // group for a move out. A null other group is looked up as empty text.
                decimal t_UnitCost = GetGroupUnitCost(DeptID_, t_In ? t_Change.ChangeGroupName : GroupNumber_, t_Change.ChangeTime);
                // The Out and In sides swap with the direction, so each detail always reads from
                // the giving side to the receiving side.
                t_Result.Add(new PigGroupMoveCostDetail
                {
                    MoveTime = t_Change.ChangeTime, MoveType = t_Change.ChangeType,
                    OutGroup = t_In ? t_Change.ChangeGroupName : GroupNumber_, OutSty = t_In ? t_Change.ChangeStyNumber : t_Change.StyNumber,
                    InGroup = t_In ? GroupNumber_ : t_Change.ChangeGroupName, InSty = t_In ? t_Change.StyNumber : t_Change.ChangeStyNumber,
                    MoveCount = t_Change.ChangeCount, MoveUnitCost = t_UnitCost, MoveSummary = Math.Round(t_Change.ChangeCount * t_UnitCost, 2)
                });
            }
            return t_Result;
        }

        public WelnoRix.Common.PageDataList<PigGroupMoveCostDetail> GetPigGroupMoveCostDetialByPage(int DeptID_, string GroupNumber_, DateTime BeginTime_, DateTime EndTime_, int pageSize_, int pageIndex_, string sortStr_)
        {
            return ToPage(GetPigGroupMoveCostDetial(DeptID_, GroupNumber_, BeginTime_, EndTime_), pageSize_, pageIndex_);
        }

        /// <summary>
        /// The group's stays in pens: its first pen from CreateTime, then the pen each GroupMoveSty took it to,
        /// each to the next move (the last to EndTime, else endTime_, else now); those overlapping the period
        /// </summary>
        public IList<GroupMoveSty> GetPigGroupMoveSty(int deptID_, string groupNumber_, DateTime? beginTime_, DateTime? endTime_)
        {
            IList<GroupMoveSty> t_Result = new List<GroupMoveSty>();
            // A null group number is matched as empty text.
            SqlParameter[] t_Params = { new SqlParameter("@DeptID", deptID_), new SqlParameter("@GroupNumber", groupNumber_ ?? string.Empty) };
            DataTable t_Group = DataOperation.Select("SELECT CreateTime, EndTime, CreatePigStyID FROM PigGroup WHERE DeptID = @DeptID AND PigGroupNumber = @GroupNumber", t_Params).Tables[0];
            // An unknown group gives no stays, which makes GetGroupCountChangeList empty and
            // GetGroupUnitCost 0.
            if (t_Group.Rows.Count == 0)
            {
                return t_Result;
            }
            DataRow t_Row = t_Group.Rows[0];
            // The group's own EndTime comes before endTime_. For an open group with no endTime_,
            // the last stay runs to now.
            DateTime t_End = t_Row["EndTime"] as DateTime? ?? endTime_ ?? DateTime.Now;
            List<GroupMoveSty> t_Stays = new List<GroupMoveSty>();
            // The first stay begins at the group's creation, in the pen it was created in; a NULL
            // pen gives StyID 0.
            t_Stays.Add(new GroupMoveSty { PigGroupNumber = groupNumber_, StyID = t_Row["CreatePigStyID"] as int? ?? 0, InTime = (DateTime)t_Row["CreateTime"] });
            // Moves are read in time order, ties broken by ID. Each move closes the stay before it
            // at the move time and opens a new stay in the pen moved into.
            foreach (DataRow t_Move in DataOperation.Select("SELECT IntoPigStyID, MoveTime FROM GroupMoveSty WHERE DeptID = @DeptID AND GroupNumber = @GroupNumber ORDER BY MoveTime, ID",
                new SqlParameter("@DeptID", deptID_), new SqlParameter("@GroupNumber", groupNumber_ ?? string.Empty)).Tables[0].Rows)
            {
                t_Stays[t_Stays.Count - 1].OutTime = (DateTime)t_Move["MoveTime"];
                t_Stays.Add(new GroupMoveSty { PigGroupNumber = groupNumber_, StyID = t_Move["IntoPigStyID"] as int? ?? 0, InTime = (DateTime)t_Move["MoveTime"] });
            }
            t_Stays[t_Stays.Count - 1].OutTime = t_End;
            foreach (GroupMoveSty t_Stay in t_Stays)
            {
                // Both bounds are inclusive: a stay ending exactly at beginTime_ or starting
                // exactly at endTime_ is kept. With both bounds set to one move time, the stay
                // that ended then and the stay that began then are both kept.
                if ((beginTime_ != null && t_Stay.OutTime < beginTime_) || (endTime_ != null && t_Stay.InTime > endTime_))
                {
                    continue;
                }
                t_Stay.StyType = PigSty.PigStyType.PigSty;
                // Pen numbers are looked up only for the stays that are kept, one query each; a
                // missing pen gives null.
                t_Stay.StyNumber = DataOperation.Select("SELECT PigStyNumber FROM PigSty WHERE ID = @ID", new SqlParameter("@ID", t_Stay.StyID)).Tables[0].Rows.Cast<DataRow>().Select(r => r[0] as string).FirstOrDefault();
                t_Result.Add(t_Stay);
            }
            return t_Result;
        }

        /// <summary>
        /// The group's head count over the period: a first row at the period start (ChangeType 期初, CurTime the
        /// start, the count then), then in time order the changes in its pens while it stayed there: 死亡/淘汰 as
        /// 损耗 (-1), 销售 (-2), and pig moves (not piglets) into the pen as 转入 (-98) or out of it as 转出 (-99),
        /// with the group in the other pen then; each with the count before it
        /// </summary>
        public IList<GroupCountChange> GetGroupCountChangeList(int deptID_, string groupNumber_, DateTime? beginTime_, DateTime? endTime_)
        {
            List<GroupCountChange> t_Result = new List<GroupCountChange>();
            // The stays are already narrowed to the period, so the first one is the pen the group
            // held at the start.
            IList<GroupMoveSty> t_Stays = GetPigGroupMoveSty(deptID_, groupNumber_, beginTime_, endTime_);
            if (t_Stays.Count == 0)
            {
                return t_Result;
            }
            // The start is the later of beginTime_ and the first kept stay's entry, or that entry
            // time when beginTime_ is null.
            DateTime t_Begin = beginTime_ ?? t_Stays[0].InTime.Value;
            if (t_Begin < t_Stays[0].InTime.Value)
            {
                t_Begin = t_Stays[0].InTime.Value;
            }
            GroupMoveSty t_First = t_Stays[0];
            // The opening count is the whole pen's head count at the start, read through
            // GetStyAmount.
            int t_Count = GetStyAmount(deptID_, t_First.StyID, t_Begin);
            t_Result.Add(new GroupCountChange
            {
                DeptID = deptID_, GroupName = groupNumber_, ChangeType = "期初", ChangeTypeID = 0, ChangeTime = t_Begin, CurTime = t_Begin, AddOrSub = "0",
                BeforeChangeCount = t_Count, StyID = t_First.StyID, StyNumber = t_First.StyNumber, StyType = t_First.StyType
            });
            // Changes from all stays are gathered first and sorted afterwards, so the running
            // count follows time rather than pen order.
            List<GroupCountChange> t_Changes = new List<GroupCountChange>();
            foreach (GroupMoveSty t_Stay in t_Stays)
            {
                // Each stay's window is clipped to the period: from the later of its entry and the
                // start to the earlier of its exit and endTime_.
                DateTime t_From = t_Stay.InTime.Value < t_Begin ? t_Begin : t_Stay.InTime.Value;
                DateTime t_To = endTime_ != null && t_Stay.OutTime.Value > endTime_.Value ? endTime_.Value : t_Stay.OutTime.Value;
                SqlParameter[] t_Params = { new SqlParameter("@StyID", t_Stay.StyID), new SqlParameter("@From", t_From), new SqlParameter("@To", t_To) };
                // The window is open at From and closed at To, so a change at a move time falls in
                // the pen being left, not the one entered.
                foreach (DataRow t_Row in DataOperation.Select("SELECT c.ChangeTime, c.Amount, t.ChangeTypeName FROM Change c JOIN ChangeType t ON t.ID = c.ChangeTypeID"
                    + " WHERE c.PigStyID = @StyID AND c.ChangeTime > @From AND c.ChangeTime <= @To AND t.ChangeTypeName IN ('死亡', '淘汰', '销售')", t_Params).Tables[0].Rows)
                {
                    // 死亡 and 淘汰 both become 损耗, and a NULL amount counts as 0.
                    bool t_Sale = (string)t_Row["ChangeTypeName"] == "销售";
                    t_Changes.Add(new GroupCountChange
                    {
                        ChangeType = t_Sale ? "销售" : "损耗", ChangeTypeID = t_Sale ? -2 : -1, ChangeTime = (DateTime)t_Row["ChangeTime"], AddOrSub = "-1",
                        ChangeCount = t_Row["Amount"] as int? ?? 0, StyID = t_Stay.StyID, StyNumber = t_Stay.StyNumber, StyType = t_Stay.StyType
                    });
                }
                // Reads moves between two different pens that touch this pen, in either direction,
                // whose NnjydCodd_IsPiggy is '0' or NULL, inside the same half-open window.
                foreach (DataRow t_Row in DataOperation.Select("SELECT m.MoveTime, m.Amount, m.PigStyID, m.IntoPigStyID, s.PigStyNumber AS OutStyNumber, i.PigStyNumber AS IntoStyNumber FROM MoveSty m"
                    + " LEFT JOIN PigSty s ON s.ID = m.PigStyID LEFT JOIN PigSty i ON i.ID = m.IntoPigStyID"
                    + " WHERE (m.PigStyID = @StyID OR m.IntoPigStyID = @StyID) AND m.PigStyID <> m.IntoPigStyID AND ISNULL(m.NnjydCodd_IsPiggy, '0') = '0' AND m.MoveTime > @From AND m.MoveTime <= @To",
                    new SqlParameter("@StyID", t_Stay.StyID), new SqlParameter("@From", t_From), new SqlParameter("@To", t_To)).Tables[0].Rows)
                {
                    // A move counts as in when its target is this stay's pen; otherwise the pigs
                    // left it.
                    bool t_In = t_Row["IntoPigStyID"] as int? == t_Stay.StyID;
                    DateTime t_Time = (DateTime)t_Row["MoveTime"];
                    // The other pen is the source of a move in and the target of a move out; a
                    // NULL pen gives 0.
                    int t_OtherSty = (t_In ? t_Row["PigStyID"] : t_Row["IntoPigStyID"]) as int? ?? 0;
                    t_Changes.Add(new GroupCountChange
                    {
                        ChangeType = t_In ? "转入" : "转出", ChangeTypeID = t_In ? -98 : -99, ChangeTime = t_Time, AddOrSub = t_In ? "1" : "-1",
                        ChangeCount = t_Row["Amount"] as int? ?? 0, StyID = t_Stay.StyID, StyNumber = t_Stay.StyNumber, StyType = t_Stay.StyType,
                        ChangeGroupName = DataOperation.Select("SELECT PigGroupNumber FROM GetPigCroup(@Time, @StyID)", new SqlParameter("@Time", t_Time), new SqlParameter("@StyID", t_OtherSty))
                            .Tables[0].Rows.Cast<DataRow>().Select(r => r[0] as string).FirstOrDefault(),
                        ChangeStyNumber = (t_In ? t_Row["OutStyNumber"] : t_Row["IntoStyNumber"]) as string
                    });
                }
            }
            // OrderBy is stable, so changes with the same time keep their gathered order: within a
            // stay, losses and sales come before moves.
            foreach (GroupCountChange t_Change in t_Changes.OrderBy(e => e.ChangeTime))
            {
                t_Change.DeptID = deptID_;
                t_Change.GroupName = groupNumber_;
                t_Change.CurTime = t_Change.ChangeTime;
                // Each row records the count before it, then the running total is updated. With an
                // opening of 50, a loss of 2 shows 50 and leaves 48; a move in of 10 then shows 48
                // and leaves 58.
                t_Change.BeforeChangeCount = t_Count;
                t_Count += t_Change.AddOrSub == "1" ? t_Change.ChangeCount : -t_Change.ChangeCount;
                t_Result.Add(t_Change);
            }
            return t_Result;
        }

        /// <summary>
        /// The pigs in a pen at a time (GetPigStyAmountByTime)
        /// </summary>
        private static int GetStyAmount(int DeptID_, int StyID_, DateTime Time_)
        {
            DataTable t_Table = DataOperation.Select("SELECT Amount FROM GetPigStyAmountByTime(@DeptID, @Time, @StyID)",
                new SqlParameter("@DeptID", DeptID_), new SqlParameter("@Time", Time_), new SqlParameter("@StyID", StyID_)).Tables[0];
            // No row, or a NULL amount, gives 0.
            return t_Table.Rows.Count > 0 ? t_Table.Rows[0][0] as int? ?? 0 : 0;
        }

        /// <summary>
        /// The group's cost a head at a time: SReport's average cost of the group in the pen it was in then
        /// (0 when the pen held no single group)
        /// </summary>
        private decimal GetGroupUnitCost(int DeptID_, string GroupName_, DateTime Time_)
        {
            // Asking for the stays with one time as both bounds keeps those that hold that time.
            // At a move time both the old pen and the new pen match, and LastOrDefault takes the
            // new one.
            GroupMoveSty t_Stay = GetPigGroupMoveSty(DeptID_, GroupName_, Time_, Time_).LastOrDefault();
            if (t_Stay == null)
            {
                return 0;
            }
            // The time is passed as text to the second, so milliseconds are dropped.
            return new SReport().getPigGroupAveCost(t_Stay.StyID, Time_.ToString("yyyy-MM-dd HH:mm:ss"));
        }
        #endregion

        #region 种猪成本
        /// <summary>
        /// The lock is static, so it spans every SPerformanceReport instance in the process.
        /// </summary>
        private static readonly object _CountLock = new object();

        /// <summary>
        /// Counts the supply uses not yet counted into ArticleChangeCost, as ISReport states: GetChangeID_NotCountCost, then
        /// Insert_breederCost for each; one report at a time, so no use is counted twice
        /// </summary>
        private static void CountBreederCost()
        {
            lock (_CountLock)
            {
                SReport t_Report = new SReport();
                foreach (WelnoRix.Models.Entities.DB_Int t_ID in t_Report.GetChangeID_NotCountCost())
                {
                    // Each DB_Int carries the ID of a supply use in its Amount.
                    t_Report.Insert_breederCost(t_ID.Amount);
                }
            }
        }

        /// <summary>
        /// SReport's breeder cost (V_breeder_forCost with the per-head cost of supplies, ArticleChangeCost) of
        /// the breeders whose ear number and pen number hold the given texts
        /// </summary>
        public IList<BreederCost> TotalBreederCostExtend(int DeptID_, DateTime DateBegin_, DateTime DateEnd_, string earNumber_, string styNumber_)
        {
            // Pending supply uses are counted before the read, so uses not yet counted are
            // included.
            CountBreederCost();
            // Dates go to SReport as day-only text, dropping the time. A page size of int.MaxValue
            // on page 1 fetches every row, and the pen filter is applied afterwards,
            // case-sensitively; an empty styNumber_ keeps all pens. OnlineID 1 gives 在场, any other
            // value including NULL gives 离场, and missing costs and days become 0.
            return new SReport().GetBreederCostByPage(DeptID_, earNumber_, DateBegin_.ToString("yyyy-MM-dd"), DateEnd_.ToString("yyyy-MM-dd"), int.MaxValue, 1)
                .Where(b => string.IsNullOrEmpty(styNumber_) || (b.PigstyNumber ?? string.Empty).Contains(styNumber_))
                .Select(b => new BreederCost
                {
                    EarNumber = b.EarNumber, IncomeDay = b.Feaddays ?? 0, PigStyNumber = b.PigstyNumber ?? string.Empty,
                    FeedCost = b.Fodder_Cost ?? 0, VaccineCost = b.Drug_Cost ?? 0, ConsumableCost = b.Consum_Cost ?? 0,
                    MaterialCost = b.Material_Cost ?? 0, OtherCost = b.Other_Cost ?? 0, Status = b.OnlineID == 1 ? "在场" : "离场"
                }).ToList();
        }

        public IList<BreederCost> TotalBreederCost(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            // The empty pen filter keeps every pen; the empty ear number is passed to SReport as
            // it is.
            return TotalBreederCostExtend(DeptID_, DateBegin_, DateEnd_, string.Empty, string.Empty);
        }

        public WelnoRix.Common.PageDataList<BreederCost> TotalBreederCostByPage(int DeptID_, DateTime BeginTime_, DateTime EndTime_, string earNumber_, string styNumber_, int pageSize_, int pageIndex_, string sortStr_)
        {
            // Paging happens after the full list is built, so each call still loads every breeder.
            return ToPage(TotalBreederCostExtend(DeptID_, BeginTime_, EndTime_, earNumber_, styNumber_), pageSize_, pageIndex_);
        }

        /// <summary>
        /// SReport's cost details of the breeder: its share of each supply used in its pen
        /// </summary>
        public IList<BreederCostDetail> GetBreederCostDetail(int DeptID_, string EarNumber_, DateTime BeginTime_, DateTime EndTime_)
        {
            // Only the first breeder in the farm with this ear number is used; a null ear number
            // is searched as empty text.
            DataTable t_Breeder = DataOperation.Select("SELECT ID FROM Breeder WHERE DeptID = @DeptID AND EarNumber = @EarNumber",
                new SqlParameter("@DeptID", DeptID_), new SqlParameter("@EarNumber", EarNumber_ ?? string.Empty)).Tables[0];
            if (t_Breeder.Rows.Count == 0)
            {
                // An unknown breeder returns an empty list before any cost counting runs.
                return new List<BreederCostDetail>();
            }
            CountBreederCost();
            // Each detail row costs one more lookup of V_ArticleStock by its ID. Rows are sorted
            // by use time, and a missing time becomes DateTime.MinValue, so those rows come first.
            return new SReport().GetBreederCostDetails(DeptID_, (int)t_Breeder.Rows[0][0], BeginTime_.ToString("yyyy-MM-dd"), EndTime_.ToString("yyyy-MM-dd"))
                .Select(d =>
                {
                    // the article, batch and unit of the use the cost came from
                    WelnoRix.Models.Entities.V_ArticleStock t_Use = DataOperation.Get<WelnoRix.Models.Entities.V_ArticleStock>("V_ArticleStock", d.ID) ?? new WelnoRix.Models.Entities.V_ArticleStock();
                    // When there is no stock row, the blank entity leaves the article name, batch
                    // and unit null; missing amounts and prices become 0.
                    return new BreederCostDetail
                    {
                        StockID = d.ID, UseTime = d.optTime ?? DateTime.MinValue, UseSty = d.useOb, PigCount = d.PigAmount, ArticleType = d.articletypename,
                        AritcleName = t_Use.articleName, StockCode = t_Use.batchName, ArticleUnit = t_Use.articleUnitName,
                        UseCount = d.Amount ?? 0, ArticleUnitPrice = d.Unitprice ?? 0, ArticleSummary = d.Totalcost ?? 0, AloneCost = d.cost ?? 0
                    };
                }).OrderBy(d => d.UseTime).ToList();
        }

        public WelnoRix.Common.PageDataList<BreederCostDetail> GetBreederCostDetailByPage(int DeptID_, string EarNumber_, DateTime BeginTime_, DateTime EndTime_, int PageSize_, int PageIndex_, string SortStr_)
        {
            return ToPage(GetBreederCostDetail(DeptID_, EarNumber_, BeginTime_, EndTime_), PageSize_, PageIndex_);
        }
        #endregion

        #region 猪舍成本
        /// <summary>
        /// SReport's pen cost, one page of the pens
        /// </summary>
        public PageListObject<PigStyCost> TotalPigStyCost(int deptID_, DateTime beginTime_, DateTime endTime_, string styNumber_, int pageSize_, int pageIndex_, string sortStr_)
        {
            int t_Count;
            // SReport does the paging and returns the total count through t_Count; a null pen
            // number is passed as empty text.
            List<PigStyCost> t_List = new SReport().PigStyCost(deptID_, beginTime_, endTime_, styNumber_ ?? string.Empty, pageSize_, pageIndex_, sortStr_, out t_Count);
            // The page count rounds up: 41 pens at 20 a page gives 3. A page size of 0 or less
            // gives 1.
            return new PageListObject<PigStyCost> { ObjectList = t_List, RecordCount = t_Count, PageCount = pageSize_ > 0 ? (t_Count + pageSize_ - 1) / pageSize_ : 1 };
        }

        /// <summary>
        /// SReport's pen cost details, one page of the pen's supplies
        /// </summary>
        public PageListObject<PigStyCostDetail> GetPigStyCostDetailByPage(int deptID_, int styID_, string styNumber_, DateTime beginTime_, DateTime endTime_, int pageSize_, int pageIndex_, string sortStr_)
        {
            int t_Count;
            // SReport pages the pen's supplies and returns their total through t_Count; PageCount
            // is rounded up as in TotalPigStyCost.
            List<PigStyCostDetail> t_List = new SReport().PigStyCostDetail(deptID_, styID_, styNumber_ ?? string.Empty, beginTime_, endTime_, pageSize_, pageIndex_, sortStr_, out t_Count);
            return new PageListObject<PigStyCostDetail> { ObjectList = t_List, RecordCount = t_Count, PageCount = pageSize_ > 0 ? (t_Count + pageSize_ - 1) / pageSize_ : 1 };
        }

        public List<Piggys_pigsty> GetPigstyPiggys(string EndTime, string PigstyID)
        {
            // Passes the end time and pen ID to SReport unchanged, as text.
            return new SReport().GetPigstyPiggys(EndTime, PigstyID);
        }
        #endregion
    }
}
