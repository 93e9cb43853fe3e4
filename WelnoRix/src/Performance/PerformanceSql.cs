/*
 * SQL text for performance evaluation: schemes, their standards, the scales under each standard,
 * the staff assigned to standards, and farm production and cost report figures. Placeholders of
 * the form {n} are positional composite-format slots whose values become part of the SQL text, so
 * any quotes must come from the template or the value. Placeholders of the form @Name are bound as
 * command parameters. The Count and Data pairs end in WHERE 1 = 1 so that conditions can be
 * appended as " AND ...". Most report queries take {0} as the department ID and {1} and {2} as the
 * period start and end. The ratio queries return 0 when the divisor is 0 and otherwise round to
 * two decimals before multiplying by 100, so 45 over 50 gives ROUND(0.9, 2) * 100 = 90.
 */
using System.Linq;
using DataBaseOperation.Entities;

namespace WelnoRix.Performance
{
    /// <summary>
    /// Has no access modifier, so it is internal to this assembly. It holds only const strings,
    /// whose values are compiled into each place that uses them.
    /// </summary>
    class PerformanceSql
    {
        #region 绩效 方案
        /// <summary>
        /// 公用和自用两类数据
        /// </summary>
        public const string QuerySchemeData = "SELECT * FROM PerformanceScheme WHERE WhoUse = 'Public' OR WhoUse = {0}";

        /// <summary>
        /// 查询方案列表 根据标准 列表查询
        /// </summary>
        public const string QuerySchemeByDistinctStandard = "SELECT * FROM PerformanceScheme WHERE ID IN (SELECT DISTINCT SchemeID FROM PerformanceStandard WHERE DeptID = {0})";

        /// <summary>
        /// 查询方案列表 根据考评刻度 列表查询
        /// </summary>
        public const string QuerySchemeByScale = "SELECT * FROM PerformanceScheme WHERE ID IN (SELECT DISTINCT SchemeID FROM PerformanceStandard WHERE ID IN (SELECT DISTINCT StandardID FROM PerformanceScale WHERE DeptID = {0}))";

        /// <summary>
        /// {0} is not quoted, so it must be a numeric scheme ID.
        /// </summary>
        public const string QuerySchemeOne = "SELECT * FROM PerformanceScheme WHERE ID = {0}";
        #endregion

        #region 绩效 标准
        /// <summary>
        /// Returns NULL rather than 0 when the department has no standards yet, so a reader of the
        /// scalar gets DBNull in that case.
        /// </summary>
        public const string QueryStandardMaxID = "SELECT MAX(ID) FROM PerformanceStandard WHERE DeptID = {0}";

        /// <summary>
        /// 查询标准列表 数量
        /// </summary>
        public const string QueryStandardCount = "SELECT COUNT(1) FROM PerformanceStandard WHERE 1 = 1";

        /// <summary>
        /// 查询标准列表 数据
        /// </summary>
        public const string QueryStandardData = "SELECT * FROM PerformanceStandard WHERE 1 = 1";

        /// <summary>
        /// {0} is the department ID and {1} the scheme ID, both unquoted numbers. Only standards of
        /// that scheme inside that department are returned.
        /// </summary>
        public const string QueryStandardByScheme = "SELECT * FROM PerformanceStandard WHERE DeptID = {0} AND SchemeID = {1}";

        /// <summary>
        /// Looks up one standard by primary key, with no department filter.
        /// </summary>
        public const string QueryStandardOne = "SELECT * FROM PerformanceStandard WHERE ID = {0}";

        /// <summary>
        /// {0} is the whole comma-separated ID list placed inside IN (...). For example, "3,7"
        /// gives DELETE PerformanceStandard WHERE ID IN (3,7). Scales and staff rows that point at
        /// these IDs through StandardID are not touched by this statement.
        /// </summary>
        public const string DeleteStandard = "DELETE PerformanceStandard WHERE ID IN ({0})";

        public const string UpdateStandard = "UPDATE PerformanceStandard SET SchemeID = @SchemeID, WeekValue = @WeekValue, MonthValue = @MonthValue, QuarterValue = @QuarterValue, HalfYearValue = @HalfYearValue, YearValue = @YearValue, OrderNumber = @OrderNumber, ExtraCode = @ExtraCode, ExtraValue = @ExtraValue, Remark = @Remark, DeptID = @DeptID, UserID = @UserID, InsertTime = @InsertTime WHERE ID = @ID";

        public const string InsertStandard = "INSERT INTO PerformanceStandard(SchemeID, WeekValue, MonthValue, QuarterValue, HalfYearValue, YearValue, OrderNumber, ExtraCode, ExtraValue, Remark, DeptID, UserID, InsertTime) VALUES(@SchemeID, @WeekValue, @MonthValue, @QuarterValue, @HalfYearValue, @YearValue, @OrderNumber, @ExtraCode, @ExtraValue, @Remark, @DeptID, @UserID, @InsertTime)";
        #endregion

        #region 绩效 考评刻度
        /// <summary>
        /// Like QueryStandardMaxID, this yields NULL when the department has no scales.
        /// </summary>
        public const string QueryScaleMaxID = "SELECT MAX(ID) FROM PerformanceScale WHERE DeptID = {0}";

        /// <summary>
        /// 查询刻度列表 数量
        /// </summary>
        public const string QueryScaleCount = "SELECT COUNT(1) FROM PerformanceScale WHERE 1 = 1";

        /// <summary>
        /// 查询刻度列表 数据
        /// </summary>
        public const string QueryScaleData = "SELECT * FROM PerformanceScale WHERE 1 = 1";

        /// <summary>
        /// Filters only by StandardID, with no department condition, so {0} must be the standard's
        /// unique ID.
        /// </summary>
        public const string QueryScaleByStandard = "SELECT * FROM PerformanceScale WHERE StandardID = {0}";

        /// <summary>
        /// Looks up one scale by primary key.
        /// </summary>
        public const string QueryScaleOne = "SELECT * FROM PerformanceScale WHERE ID = {0}";

        /// <summary>
        /// Takes the same comma-separated ID list form as DeleteStandard: "4,9" gives ID IN (4,9).
        /// </summary>
        public const string DeleteScale = "DELETE PerformanceScale WHERE ID IN ({0})";

        public const string UpdateScale = "UPDATE PerformanceScale SET Period = @Period, StandardID = @StandardID, MinValue = @MinValue, MaxValue = @MaxValue, ResultValue = @ResultValue, Remark = @Remark, DeptID = @DeptID, UserID = @UserID, InsertTime = @InsertTime WHERE ID = @ID";

        public const string InsertScale = "INSERT INTO PerformanceScale(Period, StandardID, MinValue, MaxValue, ResultValue, Remark, DeptID, UserID, InsertTime) VALUES(@Period, @StandardID, @MinValue, @MaxValue, @ResultValue, @Remark, @DeptID, @UserID, @InsertTime)";
        #endregion

        #region 绩效 员工
        /// <summary>
        /// Reads the department row. Its CorpID is the link the two worker queries below use to
        /// reach Staff.
        /// </summary>
        public const string QueryDeptOne = "SELECT * FROM Dept WHERE ID = {0}";

        /// <summary>
        /// Counts staff of the whole company that owns department {0}, not just that department. If
        /// the department does not exist, the subquery is NULL, the equality matches nothing and
        /// the count is 0.
        /// </summary>
        public const string QueryWorkerCountByDept = "SELECT Count(1) FROM Staff WHERE CorpID = (SELECT CorpID FROM Dept WHERE ID = {0})";

        /// <summary>
        /// Returns the rows that QueryWorkerCountByDept counts: every Staff row whose CorpID equals
        /// the CorpID of department {0}.
        /// </summary>
        public const string QueryWorkerByDept = "SELECT * FROM Staff WHERE CorpID = (SELECT CorpID FROM Dept WHERE ID = {0})";

        /// <summary>
        /// Yields NULL when the department has no performance staff rows.
        /// </summary>
        public const string QueryStaffMaxID = "SELECT MAX(ID) FROM PerformanceStaff WHERE DeptID = {0}";

        /// <summary>
        /// 查询绩效员工 数量
        /// </summary>
        public const string QueryStaffCount = "SELECT COUNT(1) FROM PerformanceStaff WHERE 1 = 1";

        /// <summary>
        /// 查询绩效员工 数据
        /// </summary>
        public const string QueryStaffData = "SELECT * FROM PerformanceStaff WHERE 1 = 1";

        /// <summary>
        /// {0} is a Staff ID. The query returns every standard assignment of that person across
        /// departments, since there is no DeptID filter.
        /// </summary>
        public const string QueryStaffByStaff = "SELECT * FROM PerformanceStaff WHERE StaffID = {0}";

        /// <summary>
        /// Returns every staff assignment under one standard, with no department filter.
        /// </summary>
        public const string QueryStaffByStandard = "SELECT * FROM PerformanceStaff WHERE StandardID = {0}";

        /// <summary>
        /// Looks up one assignment by its own primary key, not by StaffID.
        /// </summary>
        public const string QueryStaffOne = "SELECT * FROM PerformanceStaff WHERE ID = {0}";

        /// <summary>
        /// {0} is a comma-separated list of PerformanceStaff IDs placed inside IN (...).
        /// </summary>
        public const string DeleteStaff = "DELETE PerformanceStaff WHERE ID IN ({0})";

        public const string UpdateStaff = "UPDATE PerformanceStaff SET StaffID = @StaffID, StandardID = @StandardID, Period = @Period, Remark = @Remark, DeptID = @DeptID, UserID = @UserID, InsertTime = @InsertTime WHERE ID = @ID";

        public const string InsertStaff = "INSERT INTO PerformanceStaff(StaffID, StandardID, Period, Remark, DeptID, UserID, InsertTime) VALUES(@StaffID, @StandardID, @Period, @Remark, @DeptID, @UserID, @InsertTime)";
        #endregion

        #region 绩效考核
        /// <summary>
        /// 报表管理数据
        /// </summary>
        public const string QueryReportManageData = "SELECT * FROM ReportManage WHERE DeptID = {0}";

        /// <summary>
        /// 存栏母猪头数
        /// </summary>
        public const string TotalBreederCount = "SELECT COUNT(1) FROM Breeder WHERE DeptID = {0} AND NnjydCodd_Sex = 0 AND NnjydCodd_OnlineStatus = 1 AND IncomeDate <= '{2}' AND (NnjydCodd_IsOut = 0 OR (OutDate >= '{1}' AND OutDate <= '{2}'))";

        /// <summary>
        /// 配种头数
        /// </summary>
        public const string TotalMatingCount = "SELECT COUNT(1) FROM Mating WHERE DeptID = {0} AND MatingTime >= '{1}' AND MatingTime <= '{2}'";

        /// <summary>
        /// 旧配次
        /// </summary>
        public const string TotalMatingOldCount = "SELECT COUNT(1) AS MatingCount FROM Mating a LEFT JOIN Birth b ON a.DeptID = b.DeptID AND a.BirthTime = b.BirthTime AND a.SowEarNumber = b.SowEarNumber WHERE b.DeptID = {0} AND b.BirthTime >= '{1}' AND b.BirthTime <= '{2}'";

        /// <summary>
        /// 分娩窝数
        /// </summary>
        public const string TotalMatingAndBirthCount = "SELECT COUNT(1) FROM Birth WHERE DeptID = {0} AND BirthTime >= '{1}' AND BirthTime <= '{2}'";

        /// <summary>
        /// 配种分娩率
        /// </summary>
        public const string TotalMatingAndBirthRate = "SELECT CASE WHEN b.MCount = 0 THEN 0 ELSE ROUND(CAST(a.BCount AS FLOAT) / b.MCount, 2) * 100 END FROM (SELECT COUNT(1) AS BCount FROM Birth b LEFT JOIN Mating m ON b.MatingID = m.ID WHERE b.DeptID = {0} AND b.BirthTime >='{1}' AND b.BirthTime <= '{2}') a LEFT JOIN (SELECT COUNT(1) AS MCount FROM Mating WHERE DeptID = {0} AND MatingTime >= (SELECT Min(m.MatingTime) FROM Birth b LEFT JOIN Mating m ON b.MatingID = m.ID WHERE b.DeptID = {0} AND b.BirthTime >='{1}' AND b.BirthTime <= '{2}') AND MatingTime <= (SELECT Max(m.MatingTime) FROM Birth b LEFT JOIN Mating m ON b.MatingID = m.ID WHERE b.DeptID = {0} AND b.BirthTime >='{1}' AND b.BirthTime <= '{2}')) b ON 1 = 1";

        /// <summary>
        /// 断奶发情天数
        /// </summary>
        public const string TotalWeanToMatingDays = "SELECT AVG(DATEDIFF(DAY, WTime, MTime)) FROM (SELECT Min(a.MatingTime) AS MTime,Max(a.WeanTime) AS WTime,a.ID FROM (SELECT m.MatingTime,w.WeanTime,(m.SowEarNumber + CONVERT(varchar(24), w.WeanTime, 25)) AS ID FROM Mating m LEFT JOIN Wean w ON m.DeptID = w.DeptID AND m.SowEarNumber = w.SowEarNumber AND m.MatingTime >= w.WeanTime WHERE m.DeptID = {0} AND m.MatingTime >= '{1}' AND m.MatingTime <= '{2}') a WHERE a.WeanTime IS NOT NULL AND a.MatingTime IS NOT NULL AND a.ID IS NOT NULL GROUP BY a.ID) b WHERE DATEDIFF(DAY, WTime, MTime) < 60";

        /// <summary>
        /// 断奶发情间隔
        /// </summary>
        public const string TotalWeanToMatingRate = "SELECT CASE WHEN d.Two = 0 THEN 0 ELSE ROUND(CAST(c.One AS FLOAT) / d.Two, 2) * 100 END FROM (SELECT COUNT(1) AS One FROM (SELECT Min(a.MatingTime) AS MTime,Max(a.WeanTime) AS WTime,a.ID FROM (SELECT m.MatingTime,w.WeanTime,(m.SowEarNumber + CONVERT(varchar(24), w.WeanTime, 25)) AS ID FROM Mating m LEFT JOIN Wean w ON m.DeptID = w.DeptID AND m.SowEarNumber = w.SowEarNumber AND m.MatingTime >= w.WeanTime WHERE m.DeptID = {0} AND m.MatingTime >= '{1}' AND m.MatingTime <= '{2}') a WHERE a.WeanTime IS NOT NULL AND a.MatingTime IS NOT NULL AND a.ID IS NOT NULL GROUP BY a.ID) b WHERE DATEDIFF(DAY, WTime, MTime) < 6) c LEFT JOIN (SELECT COUNT(1) AS Two FROM (SELECT Min(a.MatingTime) AS MTime,Max(a.WeanTime) AS WTime,a.ID FROM (SELECT m.MatingTime,w.WeanTime,(m.SowEarNumber + CONVERT(varchar(24), w.WeanTime, 25)) AS ID FROM Mating m LEFT JOIN Wean w ON m.DeptID = w.DeptID AND m.SowEarNumber = w.SowEarNumber AND m.MatingTime >= w.WeanTime WHERE m.DeptID = {0} AND m.MatingTime >= '{1}' AND m.MatingTime <= '{2}') a WHERE a.WeanTime IS NOT NULL AND a.MatingTime IS NOT NULL AND a.ID IS NOT NULL GROUP BY a.ID) b WHERE DATEDIFF(DAY, WTime, MTime) < 60) d ON 1 = 1";

        /// <summary>
        /// 产仔数
        /// </summary>
        public const string TotalBirthCount = "SELECT ISNULL(SUM(Piggys), 0) FROM Birth WHERE DeptID = {0} AND BirthTime >= '{1}' AND BirthTime <= '{2}'";

        /// <summary>
        /// 窝产仔数
        /// </summary>
        public const string TotalBirthAvgCount = "SELECT CASE WHEN COUNT(1) = 0 THEN 0 ELSE ROUND(CAST(ISNULL(SUM(Piggys), 0) AS FLOAT)/COUNT(1), 2) END FROM Birth WHERE DeptID = {0} AND BirthTime >= '{1}' AND BirthTime <= '{2}'";

        /// <summary>
        /// 活产数
        /// </summary>
        public const string TotalLiveCount = "SELECT ISNULL(SUM(LivePiggys), 0) FROM Birth WHERE DeptID = {0} AND BirthTime >= '{1}' AND BirthTime <= '{2}'";

        /// <summary>
        /// 窝活产数
        /// </summary>
        public const string TotalLiveAvgCount = "SELECT CASE WHEN COUNT(1) = 0 THEN 0 ELSE ROUND(CAST(ISNULL(SUM(LivePiggys), 0) AS FLOAT)/COUNT(1), 2) END FROM Birth WHERE DeptID = {0} AND BirthTime >= '{1}' AND BirthTime <= '{2}'";

        /// <summary>
        /// 产死率
        /// </summary>
        public const string TotalBirthLostRate = "SELECT CASE WHEN c.Total = 0 THEN 0 ELSE ROUND(1 - CAST((a.LiveCount - b.SubCount) AS FLOAT) / c.Total, 2) * 100 END FROM ((SELECT ISNULL(SUM(LivePiggys), 0) AS LiveCount FROM Birth WHERE DeptID = {0} AND BirthTime >= '{1}' AND BirthTime <= '{2}') a LEFT JOIN (SELECT ISNULL(SUM(Amount), 0) AS SubCount FROM Change WHERE DeptID = {0} AND ChangeTime >= '{1}' AND ChangeTime <= '{2}' AND EarNumber = '' AND (ChangeTypeID = 1 OR ChangeTypeID = 2) AND PigStyID IN (SELECT DISTINCT PigStyID FROM Birth WHERE DeptID = {0} AND BirthTime >= '{1}' AND BirthTime <= '{2}')) b ON 1 = 1 LEFT JOIN (SELECT ISNULL(SUM(Piggys), 0) AS Total FROM Birth WHERE DeptID = {0} AND BirthTime >= '{1}' AND BirthTime <= '{2}') c ON 1 = 1)";

        /// <summary>
        /// 初生吃乳总重
        /// </summary>
        public const string TotalLiveWeightCount = "SELECT ISNULL(SUM(LivePiggysWeight), 0) FROM Birth WHERE DeptID = {0} AND BirthTime >= '{1}' AND BirthTime <= '{2}'";

        /// <summary>
        /// 窝初生吃乳重
        /// </summary>
        public const string TotalLiveWeightAvgCount = "SELECT CASE WHEN ISNULL(SUM(LivePiggys), 0) = 0 THEN 0 ELSE ROUND(CAST(ISNULL(SUM(LivePiggysWeight), 0) AS FLOAT)/SUM(LivePiggys), 2) END FROM Birth WHERE DeptID = {0} AND BirthTime >= '{1}' AND BirthTime <= '{2}'";

        /// <summary>
        /// 断奶窝数
        /// </summary>
        public const string TotalWeanCount = "SELECT COUNT(1) FROM Wean WHERE DeptID = {0} AND WeanTime >= '{1}' AND WeanTime <= '{2}'";

        /// <summary>
        /// 断奶仔猪数
        /// </summary>
        public const string TotalWeanLiveCount = "SELECT ISNULL(SUM(Amount), 0) FROM Wean WHERE DeptID = {0} AND WeanTime >= '{1}' AND WeanTime <= '{2}'";

        /// <summary>
        /// 窝断奶仔猪数
        /// </summary>
        public const string TotalWeanAvgCount = "SELECT CASE WHEN COUNT(1) = 0 THEN 0 ELSE ROUND(CAST(ISNULL(SUM(Amount), 0) AS FLOAT)/COUNT(1), 2) END FROM Wean WHERE DeptID = {0} AND WeanTime >= '{1}' AND WeanTime <= '{2}'";

        /// <summary>
        /// 平均哺乳天数
        /// </summary>
        public const string TotalWeanAvgDays = "SELECT CASE WHEN COUNT(1) = 0 THEN 0 ELSE ROUND(CAST(SUM(ISNULL(DATEDIFF(DAY, BirthTime, WeanTime), 0)) AS FLOAT) / COUNT(1), 2) END FROM Birth WHERE DeptID = {0} AND WeanTime >= '{1}' AND WeanTime <= '{2}'";

        /// <summary>
        /// 断奶窝重
        /// </summary>
        public const string TotalWeanWeightCount = "SELECT ISNULL(SUM(Weight), 0) FROM Wean WHERE DeptID = {0} AND WeanTime >= '{1}' AND WeanTime <= '{2}'";

        /// <summary>
        /// 窝断奶窝重
        /// </summary>
        public const string TotalWeanWeightAvgCount = "SELECT CASE WHEN COUNT(1) = 0 THEN 0 ELSE ROUND(CAST(ISNULL(SUM(Weight), 0) AS FLOAT)/COUNT(1), 2) END FROM Wean WHERE DeptID = {0} AND WeanTime >= '{1}' AND WeanTime <= '{2}'";

        /// <summary>
        /// 断奶前死亡数
        /// </summary>
        public const string TotalWeanDeadCount = "SELECT ISNULL(SUM(Amount), 0) AS SubCount FROM Change WHERE DeptID = {0} AND ChangeTime >= '{1}' AND ChangeTime <= '{2}' AND (ChangeTypeID = 1 OR ChangeTypeID = 2) AND PigStyID IN (SELECT DISTINCT PigStyID FROM Birth WHERE ID IN (SELECT DISTINCT Birth.ID FROM Birth LEFT JOIN Wean ON Birth.BirthTime <= Wean.WeanTime AND Birth.SowEarNumber = Wean.SowEarNumber AND Birth.DeptID = Wean.DeptID WHERE Wean.DeptID = {0} AND Wean.WeanTime >= '{1}' AND Wean.WeanTime <= '{2}'))";

        /// <summary>
        /// 断奶成活率
        /// </summary>
        public const string TotalWeanLiveRate = "SELECT CASE WHEN b.Total = 0 THEN 0 ELSE ROUND(1 - CAST(a.SubCount AS FLOAT) / b.Total, 2) * 100 END FROM (SELECT ISNULL(SUM(Amount), 0) AS SubCount FROM Change WHERE DeptID = {0} AND ChangeTime >= '{1}' AND ChangeTime <= '{2}' AND (ChangeTypeID = 1 OR ChangeTypeID = 2) AND PigStyID IN (SELECT DISTINCT PigStyID FROM Birth WHERE ID IN (SELECT DISTINCT Birth.ID FROM Birth LEFT JOIN Wean ON Birth.BirthTime <= Wean.WeanTime AND Birth.SowEarNumber = Wean.SowEarNumber AND Birth.DeptID = Wean.DeptID WHERE Wean.DeptID = {0} AND Wean.WeanTime >= '{1}' AND Wean.WeanTime <= '{2}'))) a LEFT JOIN (SELECT ISNULL(SUM(LivePiggys), 0) AS Total FROM Birth WHERE ID IN (SELECT DISTINCT Birth.ID FROM Birth LEFT JOIN Wean ON Birth.BirthTime <= Wean.WeanTime AND Birth.SowEarNumber = Wean.SowEarNumber AND Birth.DeptID = Wean.DeptID WHERE Wean.DeptID = {0} AND Wean.WeanTime >= '{1}' AND Wean.WeanTime <= '{2}')) b ON 1 = 1";

        /// <summary>
        /// 分娩公母猪
        /// </summary>
        public const string TotalBirthBreeder = "SELECT COUNT(0) FROM Birth WHERE DeptID = {0} AND BirthTime BETWEEN '{1}' AND '{2}'";

        /// <summary>
        /// 超期未断奶仔猪头数
        /// </summary>
        public const string TotalOverTimePigCount = "SELECT COUNT(1) FROM (SELECT DATEDIFF(DAY, BirthDay, {1}) AS Days FROM Breeder  WHERE DeptID = {0} AND NnjydCodd_Sex = 1 AND NnjydCodd_OnlineStatus = 1 AND NnjydCodd_IsOut = 0) a WHERE a.Days > 150";

        /// <summary>
        /// 总出栏头数
        /// </summary>
        public const string TotalPigSaleCount = "SELECT ISNULL(SUM(Amount), 0) FROM PigSaleDetail WHERE DeptID = {0} AND SaleTime >= {1} AND SaleTime <= {2}";

        /// <summary>
        /// 出栏率
        /// </summary>
        public const string TotalPigSaleRate = "SELECT ISNULL(SUM(RealAmount), 0) AS SumAmount FROM PigAmount WHERE DeptID = {0} AND InventoryDate = (SELECT MAX(InventoryDate) FROM PigAmount WHERE DeptID = {0} AND InventoryDate >= {1} AND InventoryDate <= {2}) AND PigStyID IN (SELECT ID FROM PigSty WHERE DeptID = {0} and PigTypeID = 3) AND PigTypeID = 3";

        /// <summary>
        /// 猪的批次成本
        /// </summary>
        public const string GetPigGroupList = "SELECT g.ID,g.DeptID,g.PigGroupNumber,DateDIFF(DAY, g.CreateTime, ISNULL(g.EndTime, '{2}')) AS IncomeDays,g.CreatePigStyID,g.NowPigStyID,g.CreateMoveStyID,g.CreatePigAmountID,g.CreateTime,g.EndTime FROM PigGroup g LEFT JOIN PigSty s ON g.NowPigStyID = s.ID WHERE s.PigTypeID IN (2,3,10) AND g.DeptID = {0} AND g.CreateTime <= '{2}' AND (g.EndTime IS NULL OR g.EndTime >= '{1}') AND g.PigGroupNumber LIKE '%{3}%' AND s.PigStyNumber LIKE '%{4}%' {5}";

        /// <summary>
        /// 猪的批次成本Sql
        /// </summary>
        public const string TotalPigCostSty = "SELECT s.ID,s.BatchName,ISNULL(s.Amount, 0) AS Amount,ISNULL(s.UnitPrice, 0) AS UnitPrice,s.OptTime,s.UseID,y.PigStyNumber,a.Name AS ArticleName,a.TypeID,t.Name AS ArticleTypeName,u.Name AS UnitName,ISNULL((SELECT Amount FROM GetPigStyAmountByTime(s.DeptID, s.optTime, s.UseID)), 0) AS PigCount FROM ArticleStock s LEFT JOIN ArticleAttr a ON s.DeptID = a.DeptID AND s.ArticleID = a.ID LEFT JOIN ArticleType t ON t.ID = a.TypeID LEFT JOIN ArticleUnit u ON u.ID = a.UnitID LEFT JOIN PigSty y ON s.DeptID = y.DeptID AND s.UseID = y.ID WHERE s.State >= 0 AND CreateType = -2 AND UseType = 'PigSty' AND s.DeptID = {0} AND OptTime >= '{1}' AND OptTime <= '{2}'";

        /// <summary>
        /// 母猪批次成本
        /// </summary>
        public const string GetBreederInfo = "SELECT b.ID,b.DeptID,b.EarNumber,b.NnjydCodd_Sex,b.PigStyID,s.PigStyNumber,b.BirthDay,b.IncomeDate,b.NnjydCodd_OnlineStatus,t.ChangeTypeName,ISNULL(c.ChangeTime, '{2}') AS OutDate,isnull((select top 1Price from change where changeTypeid in(5,6,7) and earnumber=b.earnumber and Deptid=b.deptid and earnumber is not null order by  changeTime),0.00)as IncomeCost FROM Breeder b LEFT JOIN PigSty s ON s.DeptID = b.DeptID AND s.ID = b.PigStyID LEFT JOIN Change c ON c.DeptID = b.DeptID AND c.EarNumber = b.EarNumber LEFT JOIN ChangeType t On t.ID = c.ChangeTypeID  AND t.NnjydCodd_NumberAdd = -1 WHERE b.DeptID = {0} AND (b.NnjydCodd_OnlineStatus = 1 OR (b.NnjydCodd_OnlineStatus = 0 AND c.ChangeTime >= '{1}' AND c.ChangeTime <= '{2}' AND t.NnjydCodd_NumberAdd = '-1')) AND b.EarNumber LIKE '%{3}%' AND s.PigStyNumber LIKE '%{4}%' {5}";

        /// <summary>
        /// 猪栏成本
        /// </summary>
        public const string TotalBreederCostPig = "SELECT Round(ISNULL(SUM(Amount * UnitPrice), 0), 2) AS Cost,UseID,TypeID,MAX(DeptID) AS DeptID FROM (SELECT ISNULL(s.Amount, 0) AS Amount,ISNULL(s.UnitPrice, 0) AS UnitPrice,s.UseID,a.TypeID,s.DeptID FROM ArticleStock s LEFT JOIN ArticleAttr a ON s.DeptID = a.DeptID AND s.ArticleID = a.ID LEFT JOIN ArticleType t ON a.TypeID = t.ID WHERE s.State >= 0 AND s.DeptID = {0} AND s.OptTime >= '{1}' AND s.OptTime <= '{2}' AND s.UseType = 'Breeder' AND s.CreateType = -2) c GROUP BY UseID,TypeID";

        /// <summary>
        /// 母猪日龄
        /// </summary>
        public const string GetBreederMoveInfo = "SELECT z.*,ISNULL(m.MoveTime, '{2}') AS OutDate,ISNULL(m.PigStyID, z.PigStyID) AS OutPigStyID,ISNULL(m.IntoPigStyID, z.PigStyID) AS IntoPigStyID FROM (SELECT b.ID,b.DeptID,b.EarNumber,b.NnjydCodd_Sex,b.PigStyID,s.PigStyNumber,b.BirthDay,b.IncomeDate, b.NnjydCodd_OnlineStatus,t.ChangeTypeName,c.ChangeTime FROM Breeder b LEFT JOIN PigSty s ON s.DeptID = b.DeptID AND s.ID = b.PigStyID LEFT JOIN Change c ON c.DeptID = b.DeptID AND c.EarNumber = b.EarNumber LEFT JOIN ChangeType t On t.ID = c.ChangeTypeID  AND t.NnjydCodd_NumberAdd = -1 WHERE b.DeptID = {0} AND (b.NnjydCodd_OnlineStatus = '1' OR (b.NnjydCodd_OnlineStatus = '0' AND c.ChangeTime >= (SELECT MIN(IncomeDate) FROM (SELECT b.ID,b.DeptID,b.EarNumber,b.NnjydCodd_Sex,b.PigStyID,s.PigStyNumber,b.BirthDay,b.IncomeDate,b.NnjydCodd_OnlineStatus,t.ChangeTypeName,ISNULL(c.ChangeTime, '{2}') AS OutDate,isnull((select top 1Price from change where changeTypeid in(5,6,7) and earnumber=b.earnumber and Deptid=b.deptid and earnumber is not null order by  changeTime),0.00)as IncomeCost FROM Breeder b LEFT JOIN PigSty s ON s.DeptID = b.DeptID AND s.ID = b.PigStyID LEFT JOIN Change c ON c.DeptID = b.DeptID AND c.EarNumber = b.EarNumber LEFT JOIN ChangeType t On t.ID = c.ChangeTypeID  AND t.NnjydCodd_NumberAdd = -1 WHERE b.DeptID = {0} AND (b.NnjydCodd_OnlineStatus = 1 OR (b.NnjydCodd_OnlineStatus = 0 AND c.ChangeTime >= '{1}' AND c.ChangeTime <= '{2}' AND t.NnjydCodd_NumberAdd = '-1')) AND b.EarNumber LIKE '%{3}%' AND s.PigStyNumber LIKE '%{4}%' {5}) y) AND c.ChangeTime <= '{2}'))) z LEFT JOIN MoveSty m ON z.DeptID = m.DeptID AND z.EarNumber = m.EarNumber WHERE z.EarNumber LIKE '{3}' ORDER BY ID,MoveTime";
        
        /// <summary>
        /// 查询使用饲料的日期
        /// </summary>
        public const string TotalArticleStockDetail = "SELECT s.ID,s.DeptID,s.UseType,s.UseID,s.OptTime,a.Name,a.TypeID,CASE (SELECT Amount FROM GetPigStyAmountByTime(s.DeptID, s.optTime, s.UseID)) WHEN 0 THEN 0 ELSE ROUND(ISNULL((Amount * CAST(UnitPrice AS FLOAT) / (SELECT Amount FROM GetPigStyAmountByTime(s.DeptID, s.optTime, s.UseID))), 0), 2) END AS Cost FROM ArticleStock s LEFT JOIN ArticleAttr a ON a.ID = s.ArticleID WHERE s.State >= 0 AND s.DeptID = {0} AND UseType = 'PigSty' AND CreateType = -2 AND OptTime >= '{1}' AND optTime <= '{2}'";

        /// <summary>
        /// 猪的批次成本详细
        /// </summary>
        public const string GetBreederCostDetail = "SELECT s.ID,s.BatchName,ISNULL(s.Amount, 0) AS Amount,ISNULL(s.UnitPrice, 0) AS UnitPrice,s.OptTime,s.UseID, b.EarNumber,a.Name AS ArticleName,a.TypeID,t.Name AS ArticleTypeName,u.Name AS UnitName FROM ArticleStock s LEFT JOIN ArticleAttr a ON s.DeptID = a.DeptID AND s.ArticleID = a.ID LEFT JOIN ArticleType t ON t.ID = a.TypeID LEFT JOIN ArticleUnit u ON u.ID = a.UnitID LEFT JOIN Breeder b ON s.DeptID = b.DeptID AND s.UseID = b.ID WHERE s.State >= 0 AND CreateType = -2 AND UseType = 'Breeder' AND b.EarNumber = '{3}' AND s.DeptID = {0} AND OptTime >= '{1}' AND OptTime <= '{2}'";
        #endregion
    }
}
