/*
 * Builds the pig-farm report and cost figures by writing SQL text over report, herd, sale, change,
 * move and article-usage tables, running it through DataOperation and shaping the rows into report
 * entities. Free-text inputs pass through SqlText, comma-separated ID lists through IdList and
 * sort clauses through OrderText before they are put into the SQL. Per-head average cost comes
 * from getPigGroupAveCost, which replays a group's moves, purchases and article use sty by sty and
 * saves each result as a PigCostAve row. Later lookups start from the newest saved row whose
 * NeedReCost is 0. SetReSetPigCostAveTemp sets that flag to 1 so those rows are recomputed, and
 * the group, change, move and sale listings call getPigGroupAveCost once per row they value.
 */
using DataBaseOperation;
using WelnoRix.Models.Entities;
using WelnoRix.Performance.Entity;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace WelnoRix
{
    /// <summary>
    /// Every member builds its query from the arguments it gets and keeps no state between calls.
    /// Rows saved to PigCostAve by getPigGroupAveCost are the only results that later calls reuse.
    /// </summary>
    public class SReport : ISReport
    {
        /// <summary>
        /// 返回报表日期差
        /// </summary>
        /// <param name="reportYear"></param>
        /// <param name="reportType"></param>
        /// <param name="reportIndex"></param>
        /// <param name="deptID"></param>
        /// <returns></returns>
        public List<R_quota> QueryQuota(int reportYear, int reportType, int reportIndex, string deptID)
        {
            // Only report definitions with state above -1 and isShow=1 are reported, in their sort
            // order, and each produces exactly one R_quota in the result.
            List<DB_ReportManage> reportList = DataOperation.Select<DB_ReportManage>("select * from reportManage where state>-1 and isShow=1 order by sort");
            List<R_quota> returnData = new List<R_quota>();
            // The base filter is shared by the three queries below. deptID is checked by IdList,
            // so it must be a comma-separated list of integers.
            string where = "reportYear=" + reportYear;
            where += " and reportType=" + reportType;
            where += " and deptID in (" + IdList(deptID) + ")";
            // Three windows over the same base filter: the previous period, the current period and
            // everything up to and including the current one. For reportIndex 5 they cover index
            // 4, index 5 and indexes 1 to 5.
            string whereLast = where + " and reportIndex=" + (reportIndex - 1);
            string whereThis = where + " and reportIndex=" + reportIndex;
            string whereSum = where + " and reportIndex<=" + reportIndex;
            // These values replace the @days placeholder in stored OPE expressions: 7 per period
            // unless reportType is exactly 1, then 30. The cumulative figure uses the period
            // length times reportIndex, so monthly index 3 gives 90.
            int days = 7;
            int sumDays = 7;
            int sumDays1 = 7 * reportIndex;
            if (reportType == 1)
            {
                days = 30;
                sumDays = 30;
                sumDays1 = 30 * reportIndex;
            }
            // A failure on one report definition ends the whole call through the catch below, so
            // no partial list is returned.
            foreach (DB_ReportManage item in reportList)
            {
                try {
                    string value1 = "";
                    string value2 = "";
                    string value3 = "";
                    R_quota quota = new R_quota();
                    quota.name = item.name;
                    quota.ID = item.ID;
                    quota.type = item.type;
                    string sql1 = "";
                    string sql1Sum = "";
                    // The definition's type decides the aggregate. Any type other than the three
                    // handled here leaves sql1 and sql1Sum empty.
                    switch (item.type)
                    {
                        // For AVG the per-period value is the plain sum of reportCount, and the
                        // cumulative value divides that sum by reportIndex, so a sum of 120 over
                        // index 4 gives 30.
                        case "AVG":
                            sql1 = "select isnull(sum(reportCount),0) from ReportGroupResult where reportID=" + item.ID;
                            sql1Sum = "select isnull(sum(reportCount),0)/" + reportIndex + " from ReportGroupResult where reportID=" + item.ID;
                            break;
                        // For SUM the per-period and cumulative queries are the same text. Only
                        // the where clause appended below makes one of them cumulative.
                        case "SUM":
                            sql1 = "select isnull(sum(reportCount),0) from ReportGroupResult where reportID=" + item.ID;
                            sql1Sum = "select isnull(sum(reportCount),0) from ReportGroupResult where reportID=" + item.ID;
                            break;
                        // For OPE the stored expression item.sql becomes the select list with no
                        // reportID filter. It is evaluated over every ReportGroupResult row
                        // matching the period and department filter, and the cumulative query
                        // reuses the same text.
                        case "OPE":
                            sql1 = "select ";
                            sql1 += item.sql;
                            sql1 += " from ReportGroupResult where 1=1";
                            sql1Sum = sql1;
                            break;
                    }
                    // Each query reads only the first cell of the first row. value1 and value2
                    // both use the single-period day count, while value3 uses the cumulative day
                    // count.
                    value1 = DataOperation.Select((sql1 + " and " + whereLast).Replace("@days", days.ToString())).Tables[0].Rows[0][0].ToString();
                    value2 = DataOperation.Select((sql1 + " and " + whereThis).Replace("@days", sumDays.ToString())).Tables[0].Rows[0][0].ToString();
                    value3 = DataOperation.Select((sql1Sum + " and " + whereSum).Replace("@days", sumDays1.ToString())).Tables[0].Rows[0][0].ToString();                   
                    
                    // An empty string, which is how a database null converts with ToString, leaves
                    // the count unset. Otherwise the value is parsed and rounded to 2 places with
                    // decimal.Round's default banker's rounding, so 12.345 becomes 12.34 and
                    // 12.355 becomes 12.36.
                    if (!string.IsNullOrEmpty(value1))
                        quota.reportCount1 = decimal.Round(decimal.Parse(value1), 2);
                    if (!string.IsNullOrEmpty(value2))
                        quota.reportCount2 = decimal.Round(decimal.Parse(value2), 2);
                    if (!string.IsNullOrEmpty(value3))
                        quota.reportCount3 = decimal.Round(decimal.Parse(value3), 2);
                    // Report 45 drops any value above 35 to null and report 57 drops any value
                    // above 33. QueryChannels_dept and QueryChannels use the same cutoffs but
                    // remove whole points instead.
                    if (quota.ID == 45)
                    {
                        if (quota.reportCount1 > 35) quota.reportCount1 = null;
                        if (quota.reportCount2 > 35) quota.reportCount2 = null;
                        if (quota.reportCount3 > 35) quota.reportCount3 = null;
                    }
                    else if (quota.ID == 57)
                    {
                        if (quota.reportCount1 > 33) quota.reportCount1 = null;
                        if (quota.reportCount2 > 33) quota.reportCount2 = null;
                        if (quota.reportCount3 > 33) quota.reportCount3 = null;
                    }
                    returnData.Add(quota);
                }
                catch (Exception ex) { 
                    // The rethrown exception carries the report ID and the original message text,
                    // but not the original exception object or its stack trace.
                    throw new Exception(item.ID+"Error:"+ex.Message);
                }
            }
            return returnData;
        }

        /// <summary>
        /// 返回部门的折线图
        /// </summary>
        /// <param name="reportYear"></param>
        /// <param name="reportType"></param>
        /// <param name="reportID"></param>
        /// <param name="deptID"></param>
        /// <param name="isParent"></param>
        /// <returns></returns>
        public List<R_Channels> QueryChannels_dept(int reportYear, int reportType, int reportID, string deptID, int isParent)
        {
            // The period length for @days is 7 only when reportType is 0. Any nonzero type uses
            // 30, which differs from QueryQuota, where only type 1 switches to 30.
            int days = 7;
            if (reportType != 0)
            {
                days = 30;
            }
            List<R_Channels> returnChannelsQuerys = new List<R_Channels>();
            // With no department there is nothing to chart, so an empty list is returned before
            // any query runs.
            if (string.IsNullOrEmpty(deptID)) return returnChannelsQuerys;
            // By default the series cover exactly the listed departments. With isParent equal to
            // 1, the in-list becomes a subquery over Dept that adds every department whose
            // ParentID is in the list.
            string depts=IdList(deptID);
            if(isParent==1)
                depts="SELECT ID FROM Dept where ParentID in("+deptID+") or id in("+deptID+")";
            // The report definition is fetched by its ID. Its type decides between evaluating a
            // stored expression and summing reportCount.
            DB_ReportManage item = DataOperation.Get<DB_ReportManage>("reportManage", reportID);
            if (item.type.Equals("OPE"))
            {
                // reportTime is str(reportIndex), and SQL Server's STR right-aligns the number in
                // a 10-character field. Ordering by that text therefore follows numeric order, for
                // example '         2' sorts before '        10'.
                string sql = "select str(F.reportIndex) as reportTime,Convert(decimal(18,2),F.reportCount) as reportResult,(select top(1) deptName from Dept where id=deptID) reportName from";
                // The inner query groups by reportIndex and deptID, so item.sql must be an
                // aggregate expression; its alias becomes reportCount for the outer select. The
                // stored sqlWhere, or the constant 1 when it is empty, is computed as isShow
                // alongside it.
                sql += "(select deptID as deptID,reportIndex as reportIndex," + item.sql.Replace("@days", days.ToString());
                sql += "," + (string.IsNullOrEmpty(item.sqlWhere) ? "1" : item.sqlWhere) + "as isShow";
                sql += " from ReportGroupResult " ;
                sql += " where 1=1";
                sql += " and reportType=" + reportType;
                sql += " and reportYear=" + reportYear;
                sql += " and deptID in (" + depts + ")";
                sql += " group by reportIndex,deptID)F";
                // Only groups whose isShow value is greater than zero become chart points, which
                // lets a definition hide periods through its sqlWhere expression.
                sql += " where F.isShow>0";
                sql += " order by reportTime";
                returnChannelsQuerys.AddRange(DataOperation.Select<R_Channels>(sql));
            }
            else
            {
                // Non-OPE definitions sum reportCount per period and department for this report
                // ID, and each department's name is looked up from Dept as the series name.
                string sql = "select str(reportIndex) as reportTime,sum(reportCount) reportResult";
                sql += ",(select top(1) deptName from Dept where id=deptID) reportName from ReportGroupResult where reportID=" + item.ID;
                sql += " and reportType=" + reportType;
                sql += " and reportYear=" + reportYear;
                sql += " and deptID in (" + depts + ")";
                sql += " group by reportIndex,deptID order by reportTime";
                returnChannelsQuerys.AddRange(DataOperation.Select<R_Channels>(sql));
            }
            // For reports 45 and 57, points above 35 or 33 are removed from the series rather than
            // set to null. A point with a null reportResult would throw at .Value here.
            if (reportID == 45)
            {
                List<R_Channels> lst_45=new List<R_Channels>();
                foreach (R_Channels chr in returnChannelsQuerys)
                {
                    if (chr.reportResult.Value <= 35)
                        lst_45.Add(chr);
                }
                returnChannelsQuerys = lst_45;

            }
            else if (reportID == 57)
            {
                List<R_Channels> lst_57 = new List<R_Channels>();
                foreach (R_Channels chr in returnChannelsQuerys)
                {
                    if (chr.reportResult.Value <= 33)
                        lst_57.Add(chr);
                }
                returnChannelsQuerys = lst_57; 
            }
            return returnChannelsQuerys;
        }

        /// <summary>
        /// Returns one series per requested report, merged into one list and told apart by
        /// reportName, covering periods 1 to reportMax across all given departments combined.
        /// </summary>
        public List<R_Channels> QueryChannels(int reportYear, int reportType, int reportMax, string reportID, string deptID)
        {
            // The same @days rule as QueryChannels_dept applies: 7 for type 0 and 30 otherwise.
            int days = 7;
            if (reportType != 0)
            {
                days = 30;
            }
            List<R_Channels> returnChannelsQuerys = new List<R_Channels>();
            // The department list is validated once and reused in each report's query. reportID is
            // validated as its own comma-separated list in the next query.
            deptID = IdList(deptID);
            // The requested IDs are further limited to visible, non-deleted definitions and
            // ordered by sort, which sets the order of the series in the result.
            List<DB_ReportManage> reportList = DataOperation.Select<DB_ReportManage>("select * from reportManage where state>-1 and isShow=1 and ID in("+IdList(reportID)+") order by sort");
            foreach (DB_ReportManage item in reportList)
            {
                if (item.type.Equals("OPE"))
                {
                    // The definition's name is written into the SQL as a literal reportName
                    // column, so every row of this series carries the name of the report it
                    // belongs to.
                    string sql = "select str(F.reportIndex) as reportTime,Convert(decimal(18,2),F.reportCount) as reportResult,'" + item.name + "' reportName from";
                    sql += "(select reportIndex as reportIndex," + item.sql.Replace("@days", days.ToString());
                    sql += "," + (string.IsNullOrEmpty(item.sqlWhere) ? "1" : item.sqlWhere) + "as isShow";
                    sql += " from ReportGroupResult ";
                    sql += " where 1=1";
                    sql += " and reportType=" + reportType;
                    sql += " and reportYear=" + reportYear;
                    // reportIndex<=reportMax caps the series, and grouping only by reportIndex
                    // sums all listed departments into a single point per period.
                    sql += " and reportIndex<=" + reportMax;
                    sql += " and deptID in (" + deptID + ")";
                    sql += " group by reportIndex)F";
                    sql += " where F.isShow>0";
                    returnChannelsQuerys.AddRange(DataOperation.Select<R_Channels>(sql));
                }
                else
                {
                    string sql = "select str(reportIndex) as reportTime,sum(reportCount) reportResult";
                    sql += ",'" + item.name + "' reportName from ReportGroupResult where reportID=" + item.ID;
                    sql += " and reportType=" + reportType;
                    sql += " and reportYear=" + reportYear;
                    sql += " and reportIndex<=" + reportMax;
                    sql += " and deptID in (" + deptID + ")";
                    sql += " group by reportIndex";
                    returnChannelsQuerys.AddRange(DataOperation.Select<R_Channels>(sql));
                }
                // The cutoff filter runs over the whole accumulated list after each report is
                // added, so it has to leave other reports' rows alone.
                if (item.ID == 45)
                {
                    List<R_Channels> lst_45 = new List<R_Channels>();
                    foreach (R_Channels chr in returnChannelsQuerys)
                    {
                        // Rows from other reports are kept because their reportName differs. This
                        // means two definitions with the same name would both be filtered by this
                        // report's cutoff.
                        if (chr.reportName != item.name || chr.reportResult.Value <= 35)
                            lst_45.Add(chr);
                    }
                    returnChannelsQuerys = lst_45;                   

                }
                else if (item.ID == 57)
                {
                    List<R_Channels> lst_57 = new List<R_Channels>();
                    foreach (R_Channels chr in returnChannelsQuerys)
                    {
                        if (chr.reportName != item.name || chr.reportResult.Value <= 33)
                            lst_57.Add(chr);
                    }
                    returnChannelsQuerys = lst_57; 
                }        
            }
            return returnChannelsQuerys;
        }

        /// <summary>
        /// Returns every ReportSetting row for the department, with no filtering by report or type.
        /// </summary>
        public List<DB_ReportSetting> ReadCriterion(int deptID)
        {
            return DataOperation.Select<DB_ReportSetting>("select * from ReportSetting where deptID=" + deptID);
        }

        //保存指标值
        public void SaveCriterion(List<DB_ReportSetting> items, int deptID)
        {
            try
            {
                // Each item is matched on the department passed in plus its own reportID and
                // reportType. The deptID stored on the item itself is ignored for matching and
                // overwritten when saving.
                foreach (DB_ReportSetting item in items)
                {
                    List<DB_ReportSetting> getItem = DataOperation
                        .Select<DB_ReportSetting>("select * from ReportSetting where deptID=" + deptID + " and reportID=" + item.reportID + " and reportType=" + item.reportType);
                    // When no row exists, the incoming item is inserted after its deptID is set to
                    // the given department.
                    if (getItem == null || getItem.Count==0)
                    {
                        DB_ReportSetting newItem = item;
                        newItem.deptID = deptID;
                        DataOperation.Insert<DB_ReportSetting>("ReportSetting",newItem);
                    }
                    else if(getItem.Count==1)
                    {
                        DB_ReportSetting upItem = getItem[0];
                        upItem.criterion = item.criterion;
                        upItem.deptID = deptID;
                        DataOperation.Update<DB_ReportSetting>("ReportSetting", upItem);
                    }else{
                        foreach(DB_ReportSetting di in getItem){
                            DataOperation.Delete("ReportSetting",di.ID);
                        }
                        DB_ReportSetting newItem = item;
                        newItem.deptID = deptID;
                        DataOperation.Insert<DB_ReportSetting>("ReportSetting",newItem);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with a fixed Chinese prefix meaning "criterion setting
                // failed" plus the original message. Items handled before the failure are not
                // rolled back here.
                throw new Exception("指标值设定失败" + ex.Message);
            }

        }
        

        /// <summary>
        /// 窝均胎次
        /// </summary>
        /// <param name="deptID"></param>
        /// <returns></returns>
        public List<R_Channels> QueryParites(string deptID)
        {
            // Counts female breeders that are online and not removed, grouped by parity
            // (birthtimes). The columns are mapped to the R_Channels fields: the parity goes into
            // reportName, the head count into reportResult and the department ID into reportTime.
            string sql = "select cast(birthtimes as varchar)  as reportName,cast(count(earnumber)as decimal(9,2)) as reportResult ,cast(deptid as varchar) as reportTime from breeder " +
            " where nnjydcodd_sex=0" +
            " and nnjydcodd_onlinestatus =1 and nnjydcodd_isout=0 ";
            // The department is compared with '=', so only a single ID matches. IdList still
            // accepts a comma list and returns it unchanged.
            sql += " and deptid=" + IdList(deptID);
            sql += " group by deptid,birthtimes order by birthtimes"; 
            try
            {
                return DataOperation.Select<R_Channels>(sql);
            }
            catch (Exception ex)
            {
                // Any database error produces null rather than an empty list, so callers must
                // check for null.
                return null;
            }
    
        }
        //保存并返回结果
        public string SaveParitesIndex(List<DB_ParityInDexSetting> items)
        {
            foreach (DB_ParityInDexSetting item in items)
            {
                // Each setting is keyed by its own DeptID and CodeName. The CodeName is escaped
                // with SqlText because it is placed inside a quoted literal.
                List<DB_ParityInDexSetting> getItem = DataOperation.Select<DB_ParityInDexSetting>("select * from ParityInDexSetting where deptID=" + item.DeptID + " and codeName='" + SqlText(item.CodeName) + "'");
                // When no row exists for the key, the incoming object is inserted as it is.
                if (getItem == null || getItem.Count == 0)
                {
                    DB_ParityInDexSetting newItem = item;
                    try
                    {
                        DataOperation.Insert<DB_ParityInDexSetting>("ParityInDexSetting", newItem);
                    }
                    catch (Exception ex)
                    {
                        // On a failed insert, processing stops and the code name plus the error
                        // message is returned as the result string. Earlier items remain saved.
                        return item.CodeName + ex.Message;
                    }
                }
                else
                {
                    // When rows exist, only the first row's CodeValue is updated. Any further
                    // duplicate rows keep their old values.
                    DB_ParityInDexSetting upItem = getItem[0];
                    upItem.CodeValue = item.CodeValue;
                    try
                    {
                        DataOperation.Update<DB_ParityInDexSetting>("ParityInDexSetting", upItem);
                    }
                    catch (Exception ex)
                    {
                       return item.CodeName + ex.Message;
                    }
                }
            }
            // When every item is saved, the fixed Chinese text meaning "saved successfully" is
            // returned. Callers tell success from failure by comparing against this string.
            return "保存成功";
        }
        //查询指标设置数据
        public List<DB_ParityInDexSetting> QueryParitesIndex(string deptID)
        {
            // Reads all parity index settings for a department. The '=' comparison means only a
            // single department ID can match.
            string sql = "select *from ParityInDexSetting  where 1=1  ";
            sql += "and deptid=" + IdList(deptID) ;
            return DataOperation.Select<DB_ParityInDexSetting>(sql);

        }
        /// <summary>
        /// 查询猪群月度成本
        /// </summary>
        /// <param name="DeptID">部门ID</param>
        /// <param name="beginTime">起始时间</param>
        /// <param name="endTime">终止时间</param>
        /// <returns></returns>
        public List<DB_PigTypeCost> GetPigTypeCostByMonth(int DeptID, DateTime beginTime, DateTime endTime)
        {
            // Delegates to GetPigTypeCostByMonth_new, which returns ten rows, one per pig type.
            return GetPigTypeCostByMonth_new(DeptID,beginTime,endTime);
        }

        /// <summary>
        /// 查询猪群每天成本
        /// </summary>
        /// <param name="DeptID">部门ID</param>
        /// <param name="beginTime">起始时间</param>
        /// <param name="endTime">终止时间</param>
        /// <returns></returns>
        public List<DB_PigCostDate> GetPigCostByDate(int DeptID, DateTime beginTime, DateTime endTime)
        {
            List<DB_PigTypeCost> typeCostList =new List<DB_PigTypeCost>();
            List<DB_PigTypeCost> typeCostList_1 = new List<DB_PigTypeCost>();
            List<DB_PigCostDate> result = new List<DB_PigCostDate>();
            string Year = beginTime.Year.ToString();
            // The comparison period is the whole calendar month of beginTime, one year earlier,
            // whatever range beginTime and endTime span.
            int lastYear = int.Parse(Year) - 1;
            int Month = int.Parse(beginTime.Month.ToString());

            // lastUsefromDate is day 1 of that month. Adding one month and then subtracting one
            // day gives its last day, for example day 28 or 29 for month 2.
            DateTime lastUsefromDate = new DateTime(lastYear, Month, 1);
            DateTime lastUsedateTo = lastUsefromDate.AddDays(1 - lastUsefromDate.Day);     //本月第一天
            lastUsedateTo = lastUsedateTo.AddMonths(1);              //本月下一月
            lastUsedateTo = lastUsedateTo.AddDays(-1);

            // The current figures use the exact given range, while the prior-year figures use the
            // whole month. GetPigTypeCostByMonth_new pushes each end date to 23:59:59.
            typeCostList = GetPigTypeCostByMonth_new(DeptID, beginTime, endTime);
            typeCostList_1 = GetPigTypeCostByMonth_new(DeptID, lastUsefromDate, lastUsedateTo);

            DB_PigCostDate Date = new DB_PigCostDate();
            Date.DeptID = DeptID;
            // The date label is "year-MM", with a leading zero added below month 10, so month 3
            // gives "-03" and month 11 gives "-11".
            if (int.Parse(beginTime.Month.ToString()) < 10)
            {
                Date.date = beginTime.Year.ToString() + "-0" + beginTime.Month.ToString();
            }
            else
            {
                Date.date = beginTime.Year.ToString() + "-" + beginTime.Month.ToString();
            }
            Date.saleAmount = 0;
            Date.money = Date.cost = Date.GrossMargin = new decimal(0);
            // Totals are summed across all ten pig-type rows, including rows whose values are
            // zero.
            foreach (DB_PigTypeCost type in typeCostList)
            {
                DB_PigTypeCost item = type;
                Date.saleAmount = Date.saleAmount + item.saleAmount;
                Date.money = Date.money + item.money;
                Date.cost = Date.cost + item.cost;
            }
            // Gross margin is sales money minus cost. For example, money of 5000 against cost of
            // 3200 gives 1800.
            Date.GrossMargin = Date.money - Date.cost;

            result.Add(Date);

            //生成去年数据
            Date = new DB_PigCostDate();
            // The second row has the same layout but uses the prior-year month's totals. It is
            // always added after the current row, so index 0 is the current period and index 1 is
            // the prior year.
            Date.DeptID = DeptID;
            // The zero-padding test uses beginTime's month, which is always the same month number
            // as lastUsefromDate.
            if (int.Parse(beginTime.Month.ToString()) < 10)
            {
                Date.date = lastUsefromDate.Year.ToString() + "-0" + lastUsefromDate.Month.ToString();
            }
            else
            {
                Date.date = lastUsefromDate.Year.ToString() + "-" + lastUsefromDate.Month.ToString();
            }
            Date.saleAmount = 0;
            Date.money = Date.cost = Date.GrossMargin = new decimal(0);
            foreach (DB_PigTypeCost type in typeCostList_1)
            {
                DB_PigTypeCost item = type;
                Date.saleAmount = Date.saleAmount + item.saleAmount;
                Date.money = Date.money + item.money;
                Date.cost = Date.cost + item.cost;
            }
            Date.GrossMargin = Date.money - Date.cost;

            result.Add(Date);

            return result;
        }

        public List<DB_PigTypeCost> GetPigTypeCostByMonth_new(int DeptID, DateTime beginTime, DateTime endTime)
        {
            List<DB_PigTypeCost> result = new List<DB_PigTypeCost>();
            // Pushing endTime to 23:59:59 lets a date-only end value include sales made during
            // that whole last day.
            endTime = endTime.AddHours(23).AddMinutes(59).AddSeconds(59);

            // Money for each sale is price times head count when nnjydcodd_pricetype is 1,
            // otherwise price times weight. It is cast to two decimals, so 8.5 per kg on 230 kg
            // gives 1955.00.
            String sql = "select a.* ,cast((case when a.nnjydcodd_pricetype=1 then a.price*a.amount else a.price*a.weight end) as decimal(18,2))as Money," +
                "c.pigtypename from change a left join  pigsty b on a.pigstyid=b.id left join pigtype c on b.pigtypeID= c.id where 1=1 ";
            sql = sql + " and a.deptid=" + DeptID;
            // This first query takes only sales (changetypeid 3) that carry an ear number. Their
            // cost is built per animal below.
            sql = sql + " and a.earnumber<>'' and a.earnumber is not null  and changetypeid=3";
            sql = sql + " and a.changetime>='" + beginTime + "'";
            sql = sql + " and a.changetime<='" + endTime + "'";
            // date tracks the latest ChangeTime among these sales, starting from 1900-01-01. It
            // later limits the department cost-detail lookup.
            DateTime date = System.DateTime.Parse("1900-01-01");

            // saleList is also used as the list that collects the untagged sales further down.
            List<DB_PigSaleDetail> saleList = DataOperation.Select<DB_PigSaleDetail>(sql);
            if (saleList != null && saleList.Count > 0)
            {
                foreach (DB_PigSaleDetail sale in saleList)
                {
                    DB_PigSaleDetail item = sale as DB_PigSaleDetail;
                    if (item.ChangeTime > date)
                    {
                        date = item.ChangeTime.Value;
                    }
                    decimal cost = new decimal(0);
                    // An animal's direct cost is the sum of its Articlestock usage rows with
                    // createtype -2 and state above -1, joined through the breeder's ear number.
                    string sql1 = "select * from Articlestock where 1=1";
                    sql1 = sql1 + " and deptid=" + item.DeptID;
                    sql1 = sql1 + " and createtype=-2 and state>-1";
                    sql1 = sql1 + " and (select earnumber from breeder where id=useid)='" + SqlText(item.EarNumber) + "'";
                    List<DB_ArticleStock> resultList = DataOperation.Select<DB_ArticleStock>(sql1);
                    if (resultList != null && resultList.Count > 0)
                    {
                        foreach (DB_ArticleStock result_1 in resultList)
                        {
                            // Each usage line is rounded to 2 places before adding, so 2 units at
                            // 3.455 add 6.91 and 3 units at 1.333 add 4.00.
                            cost = cost + (Math.Round(result_1.amount.Value * result_1.unitPrice.Value, 2));
                        }
                    }
                    item.earCost = cost;
                }
                // The department's cost details up to the latest sale time are then spread onto
                // the animals. This second step adds to the earCost set above.
                sql = " select * from [GetDeptidCostDetailByTime](" + DeptID + ",'";
                sql = sql + date + "')";
                List<GetDeptidCostDetailByTime> detailByTimeList = DataOperation.Select<GetDeptidCostDetailByTime>(sql);
                if (detailByTimeList != null && detailByTimeList.Count > 0)
                {
                    foreach (GetDeptidCostDetailByTime detailByTime in detailByTimeList)
                    {
                        foreach (DB_PigSaleDetail sale in saleList)
                        {
                            DB_PigSaleDetail item = sale as DB_PigSaleDetail;
                            // A detail row applies only to sales made at or after its optTime,
                            // meaning animals that were still on hand when the cost was recorded.
                            if (item.ChangeTime >= detailByTime.optTime)
                            {
                                // For each such pair, the ears present in the detail's sty at the
                                // detail time are fetched. This is one query per detail row per
                                // later sale.
                                sql = " select * from [GetPigstyEar](" + detailByTime.deptID + ",'";
                                sql = sql + detailByTime.optTime + "',";
                                sql = sql + detailByTime.pigstyid + ")";
                                List<GetPigstyEar> styEarList = DataOperation.Select<GetPigstyEar>(sql);
                                foreach (GetPigstyEar styEar in styEarList)
                                {
                                    // The full detail cost is added to a sale's earCost when its
                                    // ear was in that sty at the detail time. A null earNumber in
                                    // the function's result would throw here.
                                    if (styEar.earNumber.Equals(item.EarNumber))
                                        item.earCost = item.earCost + detailByTime.cost;
                                }
                            }
                        }
                    }
                }
            }
            // The second query covers untagged sales from change, with earcost starting at 0.00
            // and the same Money formula as above.
            sql = "select a.* ,cast((case when a.nnjydcodd_pricetype=1 then a.price*a.amount else a.price*a.weight end) as decimal(18,2))as Money," +
                "c.pigtypename,0.00 as earcost from change a left join pigsty b on a.pigstyid=b.id left join pigtype c on b.pigtypeID= c.id where 1=1 ";
            sql = sql + " and a.deptid=" + DeptID;
            sql = sql + " and (a.earnumber='' or a.earnumber is  null)  and changetypeid=3";
            sql = sql + " and a.changetime>='" + beginTime + "'";
            sql = sql + " and a.changetime<='" + endTime + "'";

            // The union adds untagged piglet sales from piggychange. Their type name is fixed to
            // the suckling-piglet label and palingID is set to -199, which marks these rows for
            // the cost step below. UNION also removes rows that are exact duplicates.
            sql = sql + " union " +
            " select  a.ID,a.UserID,a.InsertTime,a.CorpID,a.DeptID,a.changetime,a.pigstyid,a.changetypeid,a.changereason,a.earnumber,a.amount,0 as pigdays,0 as defects,a.weight,a.price,a.nnjydcodd_priceType,a.nnjydID_company_companyName,a.remark,a.isdm, -199 as palingID "+
            ",cast((case when a.nnjydcodd_pricetype=1 then a.price*a.amount else a.price*a.weight end) as decimal(18,2))as Money,"+
            "'哺乳仔猪' as pigtypename,0.00 as earcost"+
            " from piggychange a left join pigsty b on a.pigstyid=b.id left join pigtype c on b.pigtypeID= c.id where 1=1 ";
            sql = sql + " and a.deptid=" + DeptID;
            sql = sql + " and (a.earnumber='' or a.earnumber is  null)  and changetypeid=3";
            sql = sql + " and a.changetime>='" + beginTime + "'";
            sql = sql + " and a.changetime<='" + endTime + "'";

            List<DB_PigSaleDetail> otherSaleList = DataOperation.Select<DB_PigSaleDetail>(sql);
            if (otherSaleList != null && otherSaleList.Count > 0)
            {
                foreach (DB_PigSaleDetail sale in otherSaleList)
                {
                    DB_PigSaleDetail item = sale as DB_PigSaleDetail;
                    // Rows from change (not marked -199) are costed as the sty's per-head average
                    // cost at sale time times the head count, rounded to 2 places. An average of
                    // 150.237 for 10 head gives 1502.37. Piggychange rows keep an earcost of 0.
                    if (item.PalingID != -199)
                    {
                        item.earCost = getPigGroupAveCost(item.PigStyID.Value, item.ChangeTime.ToString()) * item.Amount;
                        item.earCost = Math.Round(item.earCost.Value, 2);
                    }
                    // Untagged sales join the tagged ones, so the grouping below treats both kinds
                    // the same way.
                    saleList.Add(item);
                }
            }

            // Ten fixed buckets are created, one per pig-type name, each starting at zero. A sale
            // whose pigTypeName matches none of them is not counted anywhere.
            DB_PigTypeCost pigtype1 = new DB_PigTypeCost();
            pigtype1.pigtypename = "哺乳仔猪";
            pigtype1.saleAmount = 0;
            pigtype1.Weight = new decimal(0);
            pigtype1.price = new decimal(0);
            pigtype1.money = new decimal(0);
            pigtype1.cost = new decimal(0);

            DB_PigTypeCost pigtype2 = new DB_PigTypeCost();
            pigtype2.pigtypename = "保育猪";
            pigtype2.saleAmount = 0;
            pigtype2.Weight = new decimal(0);
            pigtype2.price = new decimal(0);
            pigtype2.money = new decimal(0);
            pigtype2.cost = new decimal(0);

            DB_PigTypeCost pigtype3 = new DB_PigTypeCost();
            pigtype3.pigtypename = "育肥猪";
            pigtype3.saleAmount = 0;
            pigtype3.Weight = new decimal(0);
            pigtype3.price = new decimal(0);
            pigtype3.money = new decimal(0);
            pigtype3.cost = new decimal(0);

            DB_PigTypeCost pigtype4 = new DB_PigTypeCost();
            pigtype4.pigtypename = "后备公猪";
            pigtype4.saleAmount = 0;
            pigtype4.Weight = new decimal(0);
            pigtype4.price = new decimal(0);
            pigtype4.money = new decimal(0);
            pigtype4.cost = new decimal(0);

            DB_PigTypeCost pigtype5 = new DB_PigTypeCost();
            pigtype5.pigtypename = "后备母猪";
            pigtype5.saleAmount = 0;
            pigtype5.Weight = new decimal(0);
            pigtype5.price = new decimal(0);
            pigtype5.money = new decimal(0);
            pigtype5.cost = new decimal(0);

            DB_PigTypeCost pigtype6 = new DB_PigTypeCost();
            pigtype6.pigtypename = "种公猪";
            pigtype6.saleAmount = 0;
            pigtype6.Weight = new decimal(0);
            pigtype6.price = new decimal(0);
            pigtype6.money = new decimal(0);
            pigtype6.cost = new decimal(0);

            DB_PigTypeCost pigtype7 = new DB_PigTypeCost();
            pigtype7.pigtypename = "配种母猪";
            pigtype7.saleAmount = 0;
            pigtype7.Weight = new decimal(0);
            pigtype7.price = new decimal(0);
            pigtype7.money = new decimal(0);
            pigtype7.cost = new decimal(0);

            DB_PigTypeCost pigtype8 = new DB_PigTypeCost();
            pigtype8.pigtypename = "妊娠母猪";
            pigtype8.saleAmount = 0;
            pigtype8.Weight = new decimal(0);
            pigtype8.price = new decimal(0);
            pigtype8.money = new decimal(0);
            pigtype8.cost = new decimal(0);

            DB_PigTypeCost pigtype9 = new DB_PigTypeCost();
            pigtype9.pigtypename = "分娩母猪";
            pigtype9.saleAmount = 0;
            pigtype9.Weight = new decimal(0);
            pigtype9.price = new decimal(0);
            pigtype9.money = new decimal(0);
            pigtype9.cost = new decimal(0);

            DB_PigTypeCost pigtype10 = new DB_PigTypeCost();
            pigtype10.pigtypename = "生长猪";
            pigtype10.saleAmount = 0;
            pigtype10.Weight = new decimal(0);
            pigtype10.price = new decimal(0);
            pigtype10.money = new decimal(0);
            pigtype10.cost = new decimal(0);

            // Each sale is added to the bucket whose name matches its sty's pig-type name exactly.
            // Comparison uses string.Equals, so case and spacing must match.
            foreach (DB_PigSaleDetail sale in saleList)
            {
                DB_PigSaleDetail item = sale as DB_PigSaleDetail;
                if (item.pigTypeName.Equals("哺乳仔猪"))
                {
                    pigtype1.saleAmount = pigtype1.saleAmount + item.Amount;
                    pigtype1.Weight = pigtype1.Weight + item.Weight;
                    // price is added up rather than averaged, so two sales at 20 and 22 give a
                    // bucket price of 42.
                    pigtype1.price = pigtype1.price + item.Price;
                    pigtype1.money = pigtype1.money + item.Money;
                    pigtype1.cost = pigtype1.cost + item.earCost;
                }
                else if (item.pigTypeName.Equals("保育猪"))
                {
                    pigtype2.saleAmount = pigtype2.saleAmount + item.Amount;
                    pigtype2.Weight = pigtype2.Weight + item.Weight;
                    pigtype2.price = pigtype2.price + item.Price;
                    pigtype2.money = pigtype2.money + item.Money;
                    pigtype2.cost = pigtype2.cost + item.earCost;
                }
                else if (item.pigTypeName.Equals("育肥猪"))
                {
                    pigtype3.saleAmount = pigtype3.saleAmount + item.Amount;
                    pigtype3.Weight = pigtype3.Weight + item.Weight;
                    pigtype3.price = pigtype3.price + item.Price;
                    pigtype3.money = pigtype3.money + item.Money;
                    pigtype3.cost = pigtype3.cost + item.earCost;
                }
                else if (item.pigTypeName.Equals("后备公猪"))
                {
                    pigtype4.saleAmount = pigtype4.saleAmount + item.Amount;
                    pigtype4.Weight = pigtype4.Weight + item.Weight;
                    pigtype4.price = pigtype4.price + item.Price;
                    pigtype4.money = pigtype4.money + item.Money;
                    pigtype4.cost = pigtype4.cost + item.earCost;
                }
                else if (item.pigTypeName.Equals("后备母猪"))
                {
                    pigtype5.saleAmount = pigtype5.saleAmount + item.Amount;
                    pigtype5.Weight = pigtype5.Weight + item.Weight;
                    pigtype5.price = pigtype5.price + item.Price;
                    pigtype5.money = pigtype5.money + item.Money;
                    pigtype5.cost = pigtype5.cost + item.earCost;
                }
                else if (item.pigTypeName.Equals("种公猪"))
                {
                    pigtype6.saleAmount = pigtype6.saleAmount + item.Amount;
                    pigtype6.Weight = pigtype6.Weight + item.Weight;
                    pigtype6.price = pigtype6.price + item.Price;
                    pigtype6.money = pigtype6.money + item.Money;
                    pigtype6.cost = pigtype6.cost + item.earCost;
                }
                else if (item.pigTypeName.Equals("配种母猪"))
                {
                    pigtype7.saleAmount = pigtype7.saleAmount + item.Amount;
                    pigtype7.Weight = pigtype7.Weight + item.Weight;
                    pigtype7.price = pigtype7.price + item.Price;
                    pigtype7.money = pigtype7.money + item.Money;
                    pigtype7.cost = pigtype7.cost + item.earCost;
                }
                else if (item.pigTypeName.Equals("妊娠母猪"))
                {
                    pigtype8.saleAmount = pigtype8.saleAmount + item.Amount;
                    pigtype8.Weight = pigtype8.Weight + item.Weight;
                    pigtype8.price = pigtype8.price + item.Price;
                    pigtype8.money = pigtype8.money + item.Money;
                    pigtype8.cost = pigtype8.cost + item.earCost;
                }
                else if (item.pigTypeName.Equals("分娩母猪"))
                {
                    pigtype9.saleAmount = pigtype9.saleAmount + item.Amount;
                    pigtype9.Weight = pigtype9.Weight + item.Weight;
                    pigtype9.price = pigtype9.price + item.Price;
                    pigtype9.money = pigtype9.money + item.Money;
                    pigtype9.cost = pigtype9.cost + item.earCost;
                }
                else if (item.pigTypeName.Equals("生长猪"))
                {
                    pigtype10.saleAmount = pigtype10.saleAmount + item.Amount;
                    pigtype10.Weight = pigtype10.Weight + item.Weight;
                    pigtype10.price = pigtype10.price + item.Price;
                    pigtype10.money = pigtype10.money + item.Money;
                    pigtype10.cost = pigtype10.cost + item.earCost;
                }
            }
            // The result always has ten rows in this fixed order, even when a bucket had no sales.
            // GetPigCostByDate sums over all of them.
            result.Add(pigtype1);
            result.Add(pigtype2);
            result.Add(pigtype3);
            result.Add(pigtype4);
            result.Add(pigtype5);
            result.Add(pigtype6);
            result.Add(pigtype7);
            result.Add(pigtype8);
            result.Add(pigtype9);
            result.Add(pigtype10);

            // DeptID is stamped on every row after the buckets are filled.
            foreach (DB_PigTypeCost r in result)
            {
                r.DeptID = DeptID;
            }

            return result;
        }

        //根据耳号查询不同批次列表
        public List<V_Breeder_Cost> GetBreederCostByPage(int DeptID, string EarNumber, string BeginTime, string EndTime, int pageSize, int index)
        {
            // The where clause is shared with GetBreederCostCount so that page counts agree. The
            // ear-number filter is a substring match, with quotes doubled by SqlText.
            string where = " deptiD=" + DeptID;

            if (!string.IsNullOrEmpty(EarNumber))
            {
                where = where + " and earnumber like'%" + SqlText(EarNumber) + "%'";
            }
            List<V_Breeder_Cost> list = new List<V_Breeder_Cost>();

            // A missing BeginTime defaults to one month before now and a missing EndTime to today.
            // Both are formatted with the current culture's short date pattern and later placed
            // into SQL strings.
            if (string.IsNullOrEmpty(BeginTime))
            {
                DateTime nowDate = DateTime.Now;
                nowDate = nowDate.AddMonths(-1);
                BeginTime = nowDate.ToShortDateString();
            }
            if (string.IsNullOrEmpty(EndTime))
            {
                DateTime nowDate = DateTime.Now;
                EndTime = nowDate.ToShortDateString();
            }

            list = new List<V_Breeder_Cost>();
            // Only the requested page of breeders is loaded. Costs below are assigned only to
            // breeders on this page.
            list = DataOperation.SelectByPage<V_Breeder_Cost>("V_breeder_forCost", where, "ID", pageSize, index);
            foreach (V_Breeder_Cost bre in list)
            {
                V_Breeder_Cost breeder = bre;

                // The breeder's sty at the end of EndTime is found by ear number. When none is
                // found, PigstyID and PigstyNumber stay as loaded.
                string sql = "select pigstyid from getEarPigstyByTime(" + breeder.DeptID + ",'" + SqlText(EndTime) + " 23:59:59','" + SqlText(breeder.EarNumber) + "')";
                DataSet ds = DataOperation.Select(sql);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0][0].ToString()))
                    {
                        // The sty number is looked up with a second query, which assumes the
                        // pigsty row exists, since Rows[0] is read directly.
                        breeder.PigstyID = int.Parse(ds.Tables[0].Rows[0][0].ToString());
                        string sty = "select PigstyNumber from pigsty where id= " + breeder.PigstyID;
                        ds = DataOperation.Select(sty);
                        breeder.PigstyNumber = ds.Tables[0].Rows[0][0].ToString();
                    }
                }

                #region 饲养天数 历史数据根据日期
                // Feeding time runs from Incomedate to 23:59:59 on EndTime, so history is measured
                // as of the chosen end date rather than today. A null Incomedate throws at .Value.
                DateTime endtime = DateTime.Parse(EndTime + " 23:59:59");
                TimeSpan span = endtime - breeder.Incomedate.Value;
                // Years are total days divided by 365, so 730 days gives 2.0 and 912.5 days gives
                // 2.5. Feaddays truncates to whole days.
                breeder.Feadyears = (decimal)span.TotalDays / 365;
                breeder.Feaddays = (int)span.TotalDays;
                #endregion
            }
            #region 状态发生在批次录入时间和查出事件内的成本。
            // Cost rows come from ArticleChangeCost within the whole-day range BeginTime 00:00:00
            // to EndTime 23:59:59.
            List<DB_ArticleChangeCost> list1 = new List<DB_ArticleChangeCost>();
            string costSql = "select *from ArticleChangeCost b where b.deptid=" + DeptID + " and opttime>='" + SqlText(BeginTime) + " 00:00:00' and opttime<='" + SqlText(EndTime) + " 23:59:59'";
            list1 = DataOperation.Select<DB_ArticleChangeCost>(costSql);
            foreach (DB_ArticleChangeCost item in list1)
            {
                // A usetype of "PigSty" means a sty-level cost shared out to the animals that were
                // in the sty. Any other usetype is tied to one animal through pigstyid.
                if (item.usetype.Equals("PigSty"))
                {
                    foreach (V_Breeder_Cost breeder in list)
                    {
                        if (!string.IsNullOrEmpty(item.Ears))
                        {
                            // Ears holds pipe-wrapped ear numbers (written as '|ear|' by
                            // Insert_breederCost). Matching '|ear|' prevents partial hits, so ear
                            // 12 does not match |123|.
                            if (item.Ears.Contains("|" + breeder.EarNumber + "|"))
                            {
                                // Article type 1 goes to feed, types 2 and 3 both go to Drug_Cost,
                                // then 4 to consumables, 5 to material and 6 to other. Any other
                                // type is ignored.
                                switch (item.articletypeid.Value)//1=饲料，2=药品3=疫苗4=耗材5=文具6=其他
                                {

                                    case 1:
                                        // The first matching cost replaces a null field and later
                                        // ones add to it, so a category with no matches stays null
                                        // rather than becoming 0.
                                        if (!breeder.Fodder_Cost.HasValue)
                                        {
                                            breeder.Fodder_Cost = item.cost;
                                        }
                                        else
                                        {
                                            breeder.Fodder_Cost = breeder.Fodder_Cost + item.cost;
                                        }
                                        break;
                                    case 2:
                                        if (!breeder.Drug_Cost.HasValue)
                                        {
                                            breeder.Drug_Cost = item.cost;
                                        }
                                        else
                                        {
                                            breeder.Drug_Cost = breeder.Drug_Cost + item.cost;
                                        }
                                        break;
                                    // Vaccine usage (type 3) is added into Drug_Cost, because the
                                    // breeder row has no separate vaccine field.
                                    case 3:
                                        if (!breeder.Drug_Cost.HasValue)
                                        {
                                            breeder.Drug_Cost = item.cost;
                                        }
                                        else
                                        {
                                            breeder.Drug_Cost = breeder.Drug_Cost + item.cost;
                                        }
                                        break;
                                    case 4:
                                        if (!breeder.Consum_Cost.HasValue)
                                        {
                                            breeder.Consum_Cost = item.cost;
                                        }
                                        else
                                        {
                                            breeder.Consum_Cost = breeder.Consum_Cost + item.cost;
                                        }
                                        break;
                                    case 5:
                                        if (!breeder.Material_Cost.HasValue)
                                        {
                                            breeder.Material_Cost = item.cost;
                                        }
                                        else
                                        {
                                            breeder.Material_Cost = breeder.Material_Cost + item.cost;
                                        }
                                        break;
                                    case 6:
                                        if (!breeder.Other_Cost.HasValue)
                                        {
                                            breeder.Other_Cost = item.cost;
                                        }
                                        else
                                        {
                                            breeder.Other_Cost = breeder.Other_Cost + item.cost;
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // For non-sty usage, the row's pigstyid is compared with the breeder's own ID,
                    // and the same category rules as above apply.
                    foreach (V_Breeder_Cost breeder in list)
                    {
                        if (item.pigstyid == breeder.ID)
                        {
                            switch (item.articletypeid.Value)//1=饲料，2=药品3=疫苗4=耗材5=文具6=其他
                            {

                                case 1:
                                    if (!breeder.Fodder_Cost.HasValue)
                                    {
                                        breeder.Fodder_Cost = item.cost;
                                    }
                                    else
                                    {
                                        breeder.Fodder_Cost = breeder.Fodder_Cost + item.cost;
                                    }
                                    break;
                                case 2:
                                    if (!breeder.Drug_Cost.HasValue)
                                    {
                                        breeder.Drug_Cost = item.cost;
                                    }
                                    else
                                    {
                                        breeder.Drug_Cost = breeder.Drug_Cost + item.cost;
                                    }
                                    break;
                                case 3:
                                    if (!breeder.Drug_Cost.HasValue)
                                    {
                                        breeder.Drug_Cost = item.cost;
                                    }
                                    else
                                    {
                                        breeder.Drug_Cost = breeder.Drug_Cost + item.cost;
                                    }
                                    break;
                                case 4:
                                    if (!breeder.Consum_Cost.HasValue)
                                    {
                                        breeder.Consum_Cost = item.cost;
                                    }
                                    else
                                    {
                                        breeder.Consum_Cost = breeder.Consum_Cost + item.cost;
                                    }
                                    break;
                                case 5:
                                    if (!breeder.Material_Cost.HasValue)
                                    {
                                        breeder.Material_Cost = item.cost;
                                    }
                                    else
                                    {
                                        breeder.Material_Cost = breeder.Material_Cost + item.cost;
                                    }
                                    break;
                                case 6:
                                    if (!breeder.Other_Cost.HasValue)
                                    {
                                        breeder.Other_Cost = item.cost;
                                    }
                                    else
                                    {
                                        breeder.Other_Cost = breeder.Other_Cost + item.cost;
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            // Totals are computed only for breeders on this page, after every cost row has been
            // applied.
            foreach (V_Breeder_Cost breeder in list)
            {
                // Null categories count as 0 in the total, so feed 300 and drug 50 with the rest
                // null give 350.
                breeder.Total_Cost = (!breeder.Consum_Cost.HasValue ? new Nullable<decimal>(0) : breeder.Consum_Cost) +
                    (!breeder.Drug_Cost.HasValue ? new Nullable<decimal>(0) : breeder.Drug_Cost) +
                    (!breeder.Fodder_Cost.HasValue ? new Nullable<decimal>(0) : breeder.Fodder_Cost) +
                    (!breeder.Material_Cost.HasValue ? new Nullable<decimal>(0) : breeder.Material_Cost) +
                    (!breeder.Other_Cost.HasValue ? new Nullable<decimal>(0) : breeder.Other_Cost);
                // Yearly cost is total divided by Feadyears, formatted to 2 decimals and parsed
                // back. 1000 over 2.5 years gives 400.00, and a Feadyears of exactly zero throws.
                breeder.YearAVG_Cost = decimal.Parse(Convert.ToDecimal(breeder.Total_Cost / breeder.Feadyears).ToString("0.00"));
            }
            #endregion
            return list;
        }
        //根据耳号查询不同批次列表总记录数
        public int GetBreederCostCount(int DeptID, string EarNumber)
        {
            // Uses the same filter as GetBreederCostByPage, so the count matches the pages that
            // method returns.
            string where = " deptiD=" + DeptID;

            if (!string.IsNullOrEmpty(EarNumber))
            {
                where = where + " and earnumber like'%" + SqlText(EarNumber) + "%'";
            }
            return DataOperation.GetRecordCount("V_breeder_forCost", where);
        }
        //查询生猪成本明细（生猪成本之类的明细）
        public List<GetDeptidCostDetailByTime_ForBreederCost> GetBreederCostDetails(int DeptID, int BreederID, string BeginTime, string Endtime)
        {
            List<GetDeptidCostDetailByTime_ForBreederCost> result = new List<GetDeptidCostDetailByTime_ForBreederCost>();
            // The breeder row provides the ear number for sty-level matches. BreederID itself is
            // used for per-animal matches.
            DB_Breeder breeder = DataOperation.Get<DB_Breeder>("breeder", BreederID);
            List<DB_ArticleChangeCost> list = new List<DB_ArticleChangeCost>();
            // Uses the same whole-day window as GetBreederCostByPage, so the detail rows add up to
            // that page's category totals for this breeder.
            string sql = "select *from ArticleChangeCost b where b.deptid=" + DeptID + " and opttime>='" + SqlText(BeginTime) + " 00:00:00' and opttime<='" + SqlText(Endtime) + " 23:59:59'";
            list = DataOperation.Select<DB_ArticleChangeCost>(sql);
            foreach (DB_ArticleChangeCost item in list)
            {
                // A sty-level row is included when the breeder's ear is in its pipe-wrapped Ears
                // list, as in GetBreederCostByPage.
                if (item.usetype.Equals("PigSty"))
                {
                    if (!string.IsNullOrEmpty(item.Ears))
                    {
                        if (item.Ears.Contains("|" + breeder.EarNumber + "|"))
                        {
                            GetDeptidCostDetailByTime_ForBreederCost bb=new GetDeptidCostDetailByTime_ForBreederCost();
                            // The detail ID is the source ArticleChangeID. A null value throws at
                            // .Value.
                            bb.ID=item.ArticleChangeID.Value;
                            bb.deptID=item.deptID;
                            bb.pigstyid=item.pigstyid;
                            bb.articletypeid=item.articletypeid;
                            bb.articletypename=item.articletypename;
                            bb.usetype=item.usetype;
                            bb.useOb=item.useOb;
                            bb.Amount=item.Amount;
                            bb.Unitprice=item.Unitprice;
                            bb.optTime=item.optTime;
                            bb.PigAmount=item.PigAmount;
                            bb.cost=item.cost;
                            bb.Totalcost=item.Totalcost;
                            result.Add(bb);
                        }
                    }
                }
                else
                {
                    // A per-animal row is included when its pigstyid equals the breeder ID.
                    if (item.pigstyid == BreederID)
                    {
                        GetDeptidCostDetailByTime_ForBreederCost bb = new GetDeptidCostDetailByTime_ForBreederCost();
                        bb.ID = item.ArticleChangeID.Value;
                        bb.deptID = item.deptID;
                        bb.pigstyid = item.pigstyid;
                        bb.articletypeid = item.articletypeid;
                        bb.articletypename = item.articletypename;
                        bb.usetype = item.usetype;
                        bb.useOb = item.useOb;
                        bb.Amount = item.Amount;
                        bb.Unitprice = item.Unitprice;
                        bb.optTime = item.optTime;
                        bb.PigAmount = item.PigAmount;
                        bb.cost = item.cost;
                        bb.Totalcost = item.Totalcost;
                        result.Add(bb);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 计算吊起月报中的数据
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        public void CalculateReportMonthPig(string DeptID, DateTime beginTime, DateTime endTime)
        {
            DateTime month = beginTime;
            // A start later than the end is rejected with a Chinese message meaning "end time
            // cannot be earlier than start time".
            if (beginTime > endTime)
                throw new Exception("结束时间不能小于起始时间");
            // Months step from beginTime's day-of-month, so a start on day 15 with an end on day
            // 10 two months later covers only the first two months.
            while (month <= endTime)
            {
                // The stored procedure is called once per month, with the department text quoted
                // and the month written as year-month without zero padding, for example "-3" for
                // March.
                DataOperation.ExecuteSql("exec Procedure_ReportMonthPig '" + SqlText(DeptID) + "','" + month.Year + "-" + month.Month + "'");
                month = month.AddMonths(1);
            }
        }

        private string ReportMonthPigWhere(string DeptID, DateTime beginTime, DateTime endTime, string styNumber)
        {

            // "1=1" lets each optional condition be appended with " and ". With no arguments set,
            // every ReportMonthPig row matches.
            string where = "1=1";
            string times = "";
            DateTime month = beginTime;
            // The month keys use the same unpadded year-month form that CalculateReportMonthPig
            // sends to the procedure, so they match the stored ReportMonth values.
            while (month <= endTime)
            {
                if (string.IsNullOrEmpty(times))
                    times = "'" + month.Year + "-" + month.Month + "'";
                else
                    times = times + ",'" + month.Year + "-" + month.Month + "'";
                month = month.AddMonths(1);
            }
            // When beginTime is later than endTime no month is listed, so the month filter is
            // dropped and every month matches.
            if (!string.IsNullOrEmpty(times))
            {
                where = where + " and ReportMonth in(" + times + ")";
            }
            if (!string.IsNullOrEmpty(DeptID))
            {
                where = where + " and DeptID in(" + IdList(DeptID) + ")";
            }
            // The sty filter is a substring match on the sty number through a subquery, so one
            // number can match several sties.
            if (!string.IsNullOrEmpty(styNumber))
            {
                where = where + " and PigStyID in(select ID FROM PigSty where PigstyNumber like '%" + SqlText(styNumber) + "%')";
            }
            return where;
        }
        /// <summary>
        /// 查询月报
        /// </summary>
        /// <param name="DeptID">单位ID</param>
        /// <param name="beginTime">起始月</param>
        /// <param name="endTime">结束月</param>
        /// <param name="styNumber">猪舍编号</param>
        /// <returns></returns>
        public List<DB_ReportMonthPig> GetReportMonthPigPage(string DeptID, DateTime beginTime, DateTime endTime, string styNumber, int pageSize, int index)
        {
            // The page query and GetReportMonthPigCount share ReportMonthPigWhere, so their row
            // counts agree. An empty sort string is passed to SelectByPage.
            return DataOperation.SelectByPage<DB_ReportMonthPig>("ReportMonthPig",
                ReportMonthPigWhere(DeptID, beginTime, endTime, styNumber), "", pageSize, index);
        }

        /// <summary>
        /// 查询月报
        /// </summary>
        /// <param name="DeptID">单位ID</param>
        /// <param name="beginTime">起始月</param>
        /// <param name="endTime">结束月</param>
        /// <param name="styNumber">猪舍编号</param>
        /// <returns></returns>
        public int GetReportMonthPigCount(string DeptID, DateTime beginTime, DateTime endTime, string styNumber)
        {
            return DataOperation.GetRecordCount("ReportMonthPig",
                ReportMonthPigWhere(DeptID, beginTime, endTime, styNumber));
        }


        /// <summary>
        /// 查询所有新分类
        /// </summary>
        /// <param name="deptID"></param>
        /// <returns></returns>
        public List<ReportPigType> GetReportTypePig(string deptID)
        {
            // The list is validated once and reused for each of the many per-category counts
            // below.
            deptID = IdList(deptID);
            List<ReportPigType> types = new List<ReportPigType>();
            // Each leaf category counts rows in its own view, V_PigTypeReport_ followed by the
            // category ID. Those IDs are also the type values that the detail page methods expect.
            ReportPigType item0010 = new ReportPigType() { ID = 1101, TypeName = "后备母猪", Count = DataOperation.GetRecordCount("V_PigTypeReport_1101", "deptID in (" + deptID + ")") };
            types.Add(item0010);
            // Rows with ID 0 have no detail view of their own: they are subtotals computed from
            // the rows above, except the suckling-piglet row further down.
            ReportPigType item0020 = new ReportPigType() { ID = 0, TypeName = "后备母猪合计", Count = item0010.Count };
            types.Add(item0020);
            ReportPigType item0030 = new ReportPigType() { ID = 1102, TypeName = "应初配母猪", Count = DataOperation.GetRecordCount("V_PigTypeReport_1102", "deptID in (" + deptID + ")") };
            types.Add(item0030);
            ReportPigType item0040 = new ReportPigType() { ID = 1103, TypeName = "反情/空怀/流产母猪", Count = DataOperation.GetRecordCount("V_PigTypeReport_1103", "deptID in (" + deptID + ")") };
            types.Add(item0040);
            ReportPigType item0050 = new ReportPigType() { ID = 1104, TypeName = "已断奶母猪", Count = DataOperation.GetRecordCount("V_PigTypeReport_1104", "deptID in (" + deptID + ")") };
            types.Add(item0050);
            // The to-be-bred subtotal adds the first-service, returned/empty/aborted and weaned
            // sow counts.
            ReportPigType item0060 = new ReportPigType() { ID = 0, TypeName = "待配种母猪合计", Count = item0030.Count + item0040.Count + item0050.Count };
            types.Add(item0060);
            ReportPigType item0070 = new ReportPigType() { ID = 1201, TypeName = "已配种<35天母猪", Count = DataOperation.GetRecordCount("V_PigTypeReport_1201", "deptID in (" + deptID + ")") };
            types.Add(item0070);
            ReportPigType item0080 = new ReportPigType() { ID = 1202, TypeName = "已配种35-90天母猪", Count = DataOperation.GetRecordCount("V_PigTypeReport_1202", "deptID in (" + deptID + ")") };
            types.Add(item0080);
            ReportPigType item0090 = new ReportPigType() { ID = 1203, TypeName = "已配种91-114天母猪", Count = DataOperation.GetRecordCount("V_PigTypeReport_1203", "deptID in (" + deptID + ")") };
            types.Add(item0090);
            ReportPigType item0100 = new ReportPigType() { ID = 1204, TypeName = "已配种>=114天母猪", Count = DataOperation.GetRecordCount("V_PigTypeReport_1204", "deptID in (" + deptID + ")") };
            types.Add(item0100);
            ReportPigType item0110 = new ReportPigType() { ID = 0, TypeName = "已配种母猪合计", Count = item0070.Count + item0080.Count + item0090.Count + item0100.Count };
            types.Add(item0110);
            ReportPigType item0120 = new ReportPigType() { ID = 1301, TypeName = "分娩母猪", Count = DataOperation.GetRecordCount("V_PigTypeReport_1301", "deptID in (" + deptID + ")") };
            types.Add(item0120);
            ReportPigType item0130 = new ReportPigType() { ID = 0, TypeName = "分娩母猪合计", Count = item0120.Count };
            types.Add(item0130);
            // The sow total adds the farrowing, bred, to-be-bred and gilt subtotals. Gilts 10,
            // to-be-bred 20, bred 30 and farrowing 5 give 65.
            ReportPigType item0140 = new ReportPigType() { ID = 0, TypeName = "母猪合计", Count = item0130.Count + item0110.Count + item0060.Count + item0020.Count };
            types.Add(item0140);
            ReportPigType item0210 = new ReportPigType() { ID = 2101, TypeName = "后备公猪", Count = DataOperation.GetRecordCount("V_PigTypeReport_2101", "deptID in (" + deptID + ")") };
            types.Add(item0210);
            ReportPigType item0220 = new ReportPigType() { ID = 2102, TypeName = "种公猪", Count = DataOperation.GetRecordCount("V_PigTypeReport_2102", "deptID in (" + deptID + ")") };
            types.Add(item0220);
            ReportPigType item0230 = new ReportPigType() { ID = 0, TypeName = "公猪合计", Count = item0210.Count + item0220.Count };
            types.Add(item0230);
            // The breeding-stock total is boars plus sows.
            ReportPigType item0240 = new ReportPigType() { ID = 0, TypeName = "种猪合计", Count = item0230.Count + item0140.Count };
            types.Add(item0240);
            // Suckling piglets are the sum of the piggys column over pigSty, not a row count,
            // which is why this row has ID 0.
            ReportPigType item0310 = new ReportPigType() { ID = 0, TypeName = "哺乳仔猪", Count = int.Parse(DataOperation.Select("SELECT isnull(sum(piggys),0) as amount FROM pigSty where deptID in(" + deptID + ")").Tables[0].Rows[0]["amount"].ToString()) };
            types.Add(item0310);
            // Nursery, growing and finishing pigs sum an amount column in their views, because
            // each view row is a group of pigs rather than one animal.
            ReportPigType item0320 = new ReportPigType() { ID = 3101, TypeName = "保育猪", Count = int.Parse(DataOperation.Select("SELECT isnull(sum(amount),0) as amount FROM V_PigTypeReport_3101 where deptID in(" + deptID + ")").Tables[0].Rows[0]["amount"].ToString()) };
            types.Add(item0320);
            ReportPigType item0330 = new ReportPigType() { ID = 3102, TypeName = "生长猪", Count = int.Parse(DataOperation.Select("SELECT isnull(sum(amount),0) as amount FROM V_PigTypeReport_3102 where deptID in(" + deptID + ")").Tables[0].Rows[0]["amount"].ToString()) };
            types.Add(item0330);
            ReportPigType item0340 = new ReportPigType() { ID = 3103, TypeName = "育肥猪", Count = int.Parse(DataOperation.Select("SELECT isnull(sum(amount),0) as amount FROM V_PigTypeReport_3103 where deptID in(" + deptID + ")").Tables[0].Rows[0]["amount"].ToString()) };
            types.Add(item0340);
            // The meat-pig total adds the four non-breeding rows.
            ReportPigType item0350 = new ReportPigType() { ID = 0, TypeName = "肉猪合计", Count = item0310.Count + item0340.Count + item0330.Count + item0320.Count };
            types.Add(item0350);
            // The overall inventory total is meat pigs plus breeding stock, and it is always the
            // last row.
            ReportPigType item0360 = new ReportPigType() { ID = 0, TypeName = "存栏合计", Count = item0350.Count + item0240.Count };
            types.Add(item0360);
            return types;
        }

        private string ReportTypeDetailBSQL(string deptID, int? sDay, int? eDay, string styNumber, string earNumber)
        {
            // Builds the filter for individual-animal detail views. DayDiff bounds are inclusive,
            // and sty and ear numbers are substring matches.
            string where = "1=1";
            if (!string.IsNullOrEmpty(deptID))
            {
                where = where + " and DeptID in(" + IdList(deptID) + ")";
            }
            // A null sDay or eDay leaves that side of the range open.
            if (sDay.HasValue)
            {
                where = where + " and DayDiff>=" + sDay;
            }
            if (eDay.HasValue)
            {
                where = where + " and DayDiff<=" + eDay;
            }
            if (!string.IsNullOrEmpty(styNumber))
            {
                where = where + " and Pigsty like '%" + SqlText(styNumber) + "%'";
            }
            if (!string.IsNullOrEmpty(earNumber))
            {
                where = where + " and EarNumber like '%" + SqlText(earNumber) + "%'";
            }
            return where;
        }

        public int GetReportTypeDetailCountB(string deptID, int type, int? sDay, int? eDay, string styNumber, string earNumber)
        {
            // The view name is built from the integer type, so only digits are appended. Unknown
            // type numbers reach the database as view names that may not exist.
            return DataOperation.GetRecordCount("V_PigTypeReport_" + type.ToString(),
                ReportTypeDetailBSQL(deptID, sDay, eDay, styNumber, earNumber));
        }

        public List<V_PigTypeReport_B> GetReportTypeDetailBPage(string deptID, int type, int? sDay, int? eDay, string styNumber, string earNumber, int pageSize, int index)
        {
            // Uses the same filter as GetReportTypeDetailCountB, so the page counts agree.
            return DataOperation.SelectByPage<V_PigTypeReport_B>("V_PigTypeReport_" + type.ToString(),
               ReportTypeDetailBSQL(deptID, sDay, eDay, styNumber, earNumber), "", pageSize, index);
        }

        private string ReportTypeDetailPSQL(string deptID, string groupNumber)
        {
            // Builds the filter for group-level detail views: department list plus a substring
            // match on the group number.
            string where = "1=1";
            if (!string.IsNullOrEmpty(deptID))
            {
                where = where + " and DeptID in(" + IdList(deptID) + ")";
            }
            if (!string.IsNullOrEmpty(groupNumber))
            {
                where = where + " and PigGroupNumber like '%" + SqlText(groupNumber) + "%'";
            }
            return where;
        }

        public int GetReportTypeDetailCountP(string deptID, int type, string groupNumber)
        {
            // Uses the same view naming as the individual-animal detail methods.
            return DataOperation.GetRecordCount("V_PigTypeReport_" + type.ToString(),
                ReportTypeDetailPSQL(deptID, groupNumber));
        }

        public List<V_PigTypeReport_P> GetReportTypeDetailPPage(string deptID, int type, string groupNumber, int pageSize, int index)
        {
            // Shares ReportTypeDetailPSQL with the count method so the page counts agree.
            return DataOperation.SelectByPage<V_PigTypeReport_P>("V_PigTypeReport_" + type.ToString(),
               ReportTypeDetailPSQL(deptID, groupNumber), "", pageSize, index);
        }

        private string getPigCostAveTimeWhere(int deptID, int? type, int? pigGroupID, string pigGroupNumber, int? pigStyID, string pigStyNumber, int? pigID, string pigNumber, string sTime, string eTime)
        {
            // A row belongs to the department when any of its group, sty or pig department columns
            // matches.
            string where = "1=1";
            where += " and (PG_DeptID=" + deptID + " or PS_DeptID=" + deptID + " or B_DeptID=" + deptID + " )";
            // Type 1, 2 or 3 keeps only rows for a group, a sty or a single pig respectively, by
            // requiring a positive ID in that column. Any other value adds no restriction.
            if(type.HasValue)
           {
                if(type.Value==1) 
                    where+=" and PigGroupID>0";
                else if(type.Value==2)
                    where+=" and PigStyID>0";
                else if(type.Value==3)
                    where+=" and PigID>0";
            }
            // Exact ID filters and substring number filters can be combined. Each one that is set
            // narrows the result further.
            if(pigGroupID.HasValue)
                where+=" and PigGroupID="+pigGroupID;
            if (!string.IsNullOrEmpty(pigGroupNumber))
                where += " and PG_PigGroupNumber like '%" + SqlText(pigGroupNumber) + "%'";
            if (pigStyID.HasValue)
                where += " and PigStyID=" + pigStyID;
            if (!string.IsNullOrEmpty(pigStyNumber))
                where += " and PS_PigstyNumber like '%" + SqlText(pigStyNumber) + "%'";
            if (pigID.HasValue)
                where += " and PigID=" + pigID;
            if (!string.IsNullOrEmpty(pigNumber))
                where += " and B_EarNumber like '%" + SqlText(pigNumber) + "%'";
            // The time bounds are compared as strings in the database, and both ends are
            // inclusive.
            if (!string.IsNullOrEmpty(sTime))
                where += " and CostTime >='" + SqlText(sTime)+"'";
            if (!string.IsNullOrEmpty(eTime))
                where += " and CostTime <='" + SqlText(eTime) + "'";
            return where;
        }
        public List<V_PigCostAve> QueryPigCostAveTempyPage(int deptID, int? type, int? pigGroupID, string pigGroupNumber, int? pigStyID, string pigStyNumber, int? pigID, string pigNumber, string sTime, string eTime,int pageSize, int index){
            // Rows are shown newest first by CostTime.
            return DataOperation.SelectByPage<V_PigCostAve>("V_PigCostAve",
              this.getPigCostAveTimeWhere(deptID,type,pigGroupID,pigGroupNumber,pigStyID,pigStyNumber,pigID,pigNumber,sTime,eTime),"CostTime desc", pageSize, index);
        }
        public int QueryPigCostAveTempCount(int deptID, int? type, int? pigGroupID, string pigGroupNumber, int? pigStyID, string pigStyNumber, int? pigID, string pigNumber, string sTime, string eTime)
        {
            // Uses the same filter as the page method, so the counts agree.
            return DataOperation.GetRecordCount("V_PigCostAve",
                this.getPigCostAveTimeWhere(deptID, type, pigGroupID, pigGroupNumber, pigStyID, pigStyNumber, pigID, pigNumber, sTime, eTime));
        }

        //设定重算一个猪舍的月均成本从cTime开始
        public void SetReSetPigCostAveTemp(int? pigStyID,int? pigID,string cTime)
        {
            // Starting from "0=1" means that with neither ID given, the update below matches no
            // rows. Each condition is then joined with OR.
            string where = "0=1";
            // For a sty, its own saved averages from cTime onward are flagged, along with those of
            // every sty its pigs later moved into.
            if (pigStyID.HasValue)
            {
                //猪舍AVECOST记录
                where += " or (PigStyID=" + pigStyID.Value + " and CostTime>='" + SqlText(cTime) + "')";
                //猪舍有转群记录 
                where += getSetReSetPigStyCostAveTempMoveWhere(pigStyID.Value, cTime);
            }
            // For a single pig, only its own averages from cTime onward are flagged.
            if (pigID.HasValue)
            {
                where += " or (PigID=" + pigID + " and CostTime>='" + SqlText(cTime) + "')";
            }
            // Flagged rows are skipped by getPigGroupAveCost's lookup, which only reads rows with
            // NeedReCost 0, so the next calculation rebuilds them.
            DataOperation.ExecuteSql("update PigCostAve set NeedReCost=1 where " + where);
        }
        private string getSetReSetPigStyCostAveTempMoveWhere(int pigStyID, string cTime)
        {
            // Follows move chains forward in time. If sty A moved pigs to B after cTime and B
            // later moved them to C, B is flagged from the first move and C from the second.
            string where = "";
            string sql = "select * from MoveSty where PigStyID=" + pigStyID;
            // Only moves strictly after the given time are followed, and each recursive call
            // starts at a later move time, so the recursion ends once the move history is
            // exhausted.
            sql += " and MoveTime > '" + SqlText(cTime) + "'";
            sql += " order by MoveTime";
            List<DB_MoveSty> list = DataOperation.Select<DB_MoveSty>(sql);
            // Each destination's condition uses that move's time, formatted by DateTime's default
            // ToString in the current culture.
            foreach (DB_MoveSty item in list)
            {
                where += " or (PigStyID=" + item.IntoPigStyID + " and CostTime>='" + item.MoveTime + "')";
                where += getSetReSetPigStyCostAveTempMoveWhere(item.IntoPigStyID.Value, item.MoveTime.ToString());
            }
            return where;
        }
        public void ReSetPigGroupCostAveTemp(string costAveIDs)
        {
            // Only IDs that are still flagged and belong to a group are recomputed. Unflagged or
            // non-group IDs in the list are ignored.
            string sql = "select * from PigCostAve where id in(" + IdList(costAveIDs) + ") and NeedReCost=1 and PigGroupID>0";
            List<PigCostAve_DB> list = DataOperation.Select<PigCostAve_DB>(sql);
            foreach (PigCostAve_DB item in list)
            {
                // The returned average is discarded. The call is made for its side effect of
                // replacing the saved PigCostAve row with a fresh, unflagged one.
                getPigGroupAveCost(item.PigStyID.Value, item.CostTime.ToString());
            }
        }

        public int QueryPigGroupCostCount(int DeptID, string GroupNumber, string PigStyNumber, string EndTime)
        {
            // A group is counted when it was created before EndTime and had not ended by then. The
            // same filter is built in QueryPigGroupCostByPage.
            string where = "DeptID=" + DeptID;
            // EndTime is required, and an empty value throws with a Chinese message meaning "end
            // time cannot be empty".
            if (string.IsNullOrEmpty(EndTime)) throw new Exception("截止时间不能为空");
            where += " and CreateTime<'" + SqlText(EndTime) + "'";
            where += " and (EndTime is null or EndTime>'" + SqlText(EndTime) + "')";
            if (!string.IsNullOrEmpty(GroupNumber))
                where += " and PigGroupNumber like '%" + SqlText(GroupNumber) + "%'";
            if (!string.IsNullOrEmpty(PigStyNumber))
            {
                where += " and CreatePigStyID in (select id from PigSty where PigstyNumber like '%" + SqlText(PigStyNumber) + "%' and DeptID=" + DeptID + ")";
            }
            // The sty filter matches on the sty where the group was created, not the sty it is in
            // now.
            return DataOperation.GetRecordCount("PigGroup", where);
        }
        public List<PigGroupCostResult> QueryPigGroupCostByPage(int DeptID, string GroupNumber
            , string PigStyNumber, string EndTime, int PageSize, int Index)
        {
            List<PigGroupCostResult> result = new List<PigGroupCostResult>();

            // Builds the same filter as QueryPigGroupCostCount so that the pages and the total
            // agree.
            string where = "DeptID=" + DeptID;
            if (string.IsNullOrEmpty(EndTime)) throw new Exception("截止时间不能为空");
            where += " and CreateTime<'" + SqlText(EndTime) + "'";
            where += " and (EndTime is null or EndTime>'" + SqlText(EndTime) + "')";
            if (!string.IsNullOrEmpty(GroupNumber))
                where += " and PigGroupNumber like '%" + SqlText(GroupNumber) + "%'";
            if (!string.IsNullOrEmpty(PigStyNumber))
            {
                where += " and CreatePigStyID in (select id from PigSty where PigstyNumber like '%" + SqlText(PigStyNumber) + "%' and DeptID=" + DeptID + ")";
            }


            // A null sort is passed, so page order is left to DataOperation.SelectByPage.
            List<DB_PigGroup> groupList = DataOperation.SelectByPage<DB_PigGroup>("PigGroup", where, null, PageSize, Index);
            // A null page result returns an empty list.
            if (groupList == null) return new List<PigGroupCostResult>();
            foreach (DB_PigGroup item in groupList)
            {
                PigGroupCostResult r = new PigGroupCostResult();
                r.PigGroupID = item.ID;
                r.PigGroupNumber = item.PigGroupNumber;
                try
                {
                    // Older group rows have no CreateType, so it is derived from whichever
                    // creation reference is set: a move gives 2, an inventory count gives 0,
                    // otherwise a change gives 1. The derived values are kept in memory only; this
                    // method does not save them.
                    if (item.CreateType == null)
                    {
                        if (item.CreateMoveStyID > 0)
                        {
                            item.CreateType = 2;
                            item.CreateID = item.CreateMoveStyID;
                        }
                        else if (item.CreatePigAmountID > 0)
                        {
                            item.CreateType = 0;
                            item.CreateID = item.CreatePigAmountID;
                        }
                        else
                        {
                            // For a change-created group, the change is found by matching the
                            // creation sty and the exact creation time. With no match CreateID
                            // becomes 0, and the lookup below then finds nothing.
                            item.CreateType = 1;
                            string fmt = "SELECT ID FROM Change WHERE PigStyID = {0} AND ChangeTime = '{1}'";
                            string sql = string.Format(fmt, item.CreatePigStyID.Value, item.CreateTime.Value);
                            DataSet ds = DataOperation.Select(sql);
                            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                            {
                                item.CreateID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                            }
                            else
                            {
                                item.CreateID = 0;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure here is replaced by a generic Chinese message about integrating
                    // the old structure, and the original error is not included.
                    throw new Exception("整合旧结构出错");
                }
                //初期=建群+转入-转出
                //盘点
                if (item.CreateType.Value == 0)
                {
                    try
                    {
                        // For a group created from an inventory count, the starting head count is
                        // the sum of RealAmount for that inventory and sty, and the starting cost
                        // is zero.
                        string sql = "select sum(RealAmount) as value from PigAmount where PigInventoryID='" + item.CreateID.Value + "' and PigStyID= " + item.CreatePigStyID + " and DeptID=" + DeptID;
                        List<DB_Integer> listok = DataOperation.Select<DB_Integer>(sql);
                        r.InitCount = 0;
                        if (listok != null && listok.Count > 0)
                        {
                            r.InitCount = listok[0].value;
                        }
                        r.InitCost = new decimal(0);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("计算期初导入盘点发生错误");
                    }
                }
                //变动
                else if (item.CreateType.Value == 1)
                {
                    try
                    {
                        // For a change-created group, the head count and purchase value come from
                        // the change itself.
                        DB_Change change = DataOperation.Get<DB_Change>("Change", item.CreateID.Value);
                        if (change != null && change.ID > 0)
                        {
                            r.InitCount = change.Amount.Value;
                            // Price type "1" means price per head and anything else means price
                            // per kg. 20 per head on 50 head gives 1000, and 12 per kg on 500 kg
                            // gives 6000.
                            r.InitCost = change.NnjydCodd_PriceType.Equals("1") ?
                                            change.Price.Value * change.Amount.Value : change.Price.Value * change.Weight.Value;
                        }
                        else
                        {
                            r.InitCount = 0;
                            r.InitCost = new decimal(0);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("计算变动建群发生错误");
                    }

                }
                //转群
                else if (item.CreateType.Value == 2)
                {
                    try
                    {
                        // For a move-created group, the head count is the moved amount.
                        DB_MoveSty move = DataOperation.Get<DB_MoveSty>("MoveSty", item.CreateID.Value);
                        if (move != null && move.ID > 0)
                        {
                            r.InitCount = move.Amount.Value;
                            // The starting cost is the source sty's per-head average at the move
                            // time times the head count. An average of 180 for 40 head gives 7200.
                            r.InitCost = getPigGroupAveCost(move.PigStyID.Value, move.MoveTime.ToString()) * r.InitCount;
                        }
                        else
                        {
                            r.InitCount = 0;
                            r.InitCost = new decimal(0);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("计算转舍建群发生错误");
                    }
                }
                else
                {
                    // Any other CreateType starts the group at zero head and zero cost.
                    r.InitCount = 0;
                    r.InitCost = new decimal(0);
                }


                //计算转入和转出记录，每次猪舍变化的饲养成本
                TimeSpan span = DateTime.Parse(EndTime) - item.CreateTime.Value;
                // WeanDay is the number of whole days from group creation to EndTime.
                r.WeanDay = span.Days;
                // Every total starts at zero because the segment loop below only adds to them.
                r.FeedCost = new decimal(0);
                r.ConsumableCost = new decimal(0);
                r.MedicineCost = new decimal(0);
                r.VaccineCost = new decimal(0);
                r.MaterialCost = new decimal(0);
                r.OtherCost = new decimal(0);
                r.InCount = 0;
                r.InCost = new decimal(0);
                r.OutCount = 0;
                r.OutCost = new decimal(0);
                r.BuyCount = 0;
                r.BuyCost = new decimal(0);
                r.SellCount = 0;
                r.SellCost = new decimal(0);
                r.IncomeCount = 0;
                r.IncomeCost = new decimal(0);
                r.DeathCount = 0;
                r.DeathCost = new decimal(0);
                r.EliminateCount = 0;
                r.EliminateCost = new decimal(0);
                r.OtherCOCount = 0;
                r.OtherCOCost = new decimal(0);
                // The group's moves before EndTime, oldest first, split its life into segments.
                // Each segment is spent in a single sty.
                string moveSql = "select * from  GroupMoveSty where GroupNumber='" + SqlText(item.PigGroupNumber) + "'" +
                    " and moveTime<'" + SqlText(EndTime) + "' and deptid=" + item.DeptID + " ORDER BY moveTime";
                List<DB_GroupMoveSty> groupMoveList = DataOperation.Select<DB_GroupMoveSty>(moveSql);
                // groupTime and groupPigStyID mark where the current segment starts, beginning at
                // the group's creation.
                DateTime groupTime = item.CreateTime.Value;
                int groupPigStyID = item.CreatePigStyID.Value;

                // For example, a group created in sty 5 and moved to sty 8 and then sty 11 is
                // costed in three segments: sty 5 from creation to the first move, sty 8 between
                // the moves, and sty 11 from the second move to EndTime (after the loop).
                foreach (DB_GroupMoveSty g in groupMoveList)
                {
                    try
                    {
                        decimal feedCost, vaccineCost, medicineCost, consumableCost, materialCost, otherCost;
                        int inCount, outCount, incomeCount, buyCount, deathCount, eliminateCount, sellCount, otherCOCount;
                        decimal inCost, outCost, incomeCost, buyCost, deathCost, eliminateCost, sellCost, otherCOCost;
                        // setGroupCost totals article use, moves and head changes for one sty
                        // between two times. Both time bounds are exclusive.
                        setGroupCost(groupPigStyID, groupTime.ToString(), g.MoveTime.ToString(),
                            out feedCost, out vaccineCost, out medicineCost, out consumableCost,
                            out materialCost, out otherCost, out inCount, out inCost, out outCount,
                            out outCost, out incomeCount, out incomeCost, out buyCount, out buyCost,
                            out deathCount, out deathCost, out eliminateCount, out eliminateCost,
                            out sellCount, out sellCost, out otherCOCount, out otherCOCost);
                        r.FeedCost += feedCost;
                        r.VaccineCost += vaccineCost;
                        r.MedicineCost += medicineCost;
                        r.ConsumableCost += consumableCost;
                        r.MaterialCost += materialCost;
                        r.OtherCost += otherCost;
                        r.InCount += inCount;
                        r.InCost += inCost;
                        r.OutCount += outCount;
                        r.OutCost += outCost;
                        r.IncomeCount += incomeCount;
                        r.IncomeCost += incomeCost;
                        r.BuyCount += buyCount;
                        r.BuyCost += buyCost;
                        r.DeathCount += deathCount;
                        r.DeathCost += deathCost;
                        r.EliminateCount += eliminateCount;
                        r.EliminateCost += eliminateCost;
                        r.SellCount += sellCount;
                        r.SellCost += sellCost;
                        r.OtherCOCount += otherCOCount;
                        r.OtherCOCost += otherCOCost;
                        // The next segment starts at this move, in the sty the group moved into.
                        groupTime = g.MoveTime.Value;
                        groupPigStyID = g.IntoPigStyID.Value;
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("计算转群中间成本发生错误");
                    }

                }
                //计算猪群转群合后的成本
                try
                {
                    decimal feedCost, vaccineCost, medicineCost, consumableCost, materialCost, otherCost;
                    int inCount, outCount, incomeCount, buyCount, deathCount, eliminateCount, sellCount, otherCOCount;
                    decimal inCost, outCost, incomeCost, buyCost, deathCost, eliminateCost, sellCost, otherCOCost;
                    // The last segment runs from the final move, or from creation if there were no
                    // moves, up to EndTime.
                    setGroupCost(groupPigStyID, groupTime.ToString(), EndTime,
                        out feedCost, out vaccineCost, out medicineCost, out consumableCost,
                        out materialCost, out otherCost, out inCount, out inCost, out outCount,
                        out outCost, out incomeCount, out incomeCost, out buyCount, out buyCost,
                        out deathCount, out deathCost, out eliminateCount, out eliminateCost,
                        out sellCount, out sellCost, out otherCOCount, out otherCOCost);
                    r.FeedCost += feedCost;
                    r.VaccineCost += vaccineCost;
                    r.MedicineCost += medicineCost;
                    r.ConsumableCost += consumableCost;
                    r.MaterialCost += materialCost;
                    r.OtherCost += otherCost;
                    r.InCount += inCount;
                    r.InCost += inCost;
                    r.OutCount += outCount;
                    r.OutCost += outCost;
                    r.IncomeCount += incomeCount;
                    r.IncomeCost += incomeCost;
                    r.BuyCount += buyCount;
                    r.BuyCost += buyCost;
                    r.DeathCount += deathCount;
                    r.DeathCost += deathCost;
                    r.EliminateCount += eliminateCount;
                    r.EliminateCost += eliminateCost;
                    r.SellCount += sellCount;
                    r.SellCost += sellCost;
                    r.OtherCOCount += otherCOCount;
                    r.OtherCOCost += otherCOCost;
                    //计算猪舍均价和当前只数
                    r.AmountCount = getPigStyAmount(groupPigStyID, EndTime);
                    // The current head count and per-head average are taken from the group's last
                    // sty at EndTime. The average call also saves a PigCostAve row.
                    r.AveCost = getPigGroupAveCost(groupPigStyID, EndTime);
                }
                catch (Exception ex)
                {
                    throw new Exception("计算转群最后成本发生错误");
                }

                // Each group's result is added only after all its segments succeed. Any exception
                // above ends the whole page.
                result.Add(r);

            }
            return result;
        }


        public int QueryPigGroupCostArticleCount(int PigGroupID, string EndTime)
        {
            // A missing group throws with a Chinese message meaning "group not found".
            DB_PigGroup item = DataOperation.Get<DB_PigGroup>("PigGroup", PigGroupID);
            if (item == null) throw new Exception("没找到该猪群");
            // Uses the same move walk as QueryPigGroupCostByPage. Each segment becomes one OR
            // condition on ArticleStock usage in that segment's sty.
            string moveSql = "select * from  GroupMoveSty where GroupNumber='" + SqlText(item.PigGroupNumber) + "'" +
                               " and moveTime<'" + SqlText(EndTime) + "' and deptid=" + item.DeptID + " ORDER BY moveTime";
            List<DB_GroupMoveSty> groupMoveList = DataOperation.Select<DB_GroupMoveSty>(moveSql);
            DateTime groupTime = item.CreateTime.Value;
            int groupPigStyID = item.CreatePigStyID.Value;
            // Starting from "0=1" lets every segment be added with " or ", including the final
            // one, which is always added.
            string where1 = "0=1";
            foreach (DB_GroupMoveSty g in groupMoveList)
            {
                // Both bounds are strict, so an article used exactly at a move time falls in
                // neither of the segments on either side of it.
                where1 += " or (useID=" + groupPigStyID + " and optTime>'" + groupTime + "' and  optTime<'" + g.MoveTime + "')";
                groupTime = g.MoveTime.Value;
                groupPigStyID = g.IntoPigStyID.Value;
            }
            where1 += " or (useID=" + groupPigStyID + " and optTime>'" + groupTime + "' and  optTime<'" + SqlText(EndTime) + "')";
            // Only active sty-level usage (state above -1 and createType -2) is counted, the same
            // condition used by the cost sums in setGroupCost.
            string where = "useType='PigSty' and state>-1 and createType=-2 and(" + where1 + ")";
            // The page method builds the identical filter, so the count matches its pages.
            return DataOperation.GetRecordCount("ArticleStock", where);
        }

        public List<V_ArticleStock> QueryPigGroupCostArticleByPage(int PigGroupID, string EndTime, int PageSize, int Index)
        {
            DB_PigGroup item = DataOperation.Get<DB_PigGroup>("PigGroup", PigGroupID);
            if (item == null) throw new Exception("没找到该猪群");
            string moveSql = "select * from  GroupMoveSty where GroupNumber='" + SqlText(item.PigGroupNumber) + "'" +
                               " and moveTime<'" + SqlText(EndTime) + "' and deptid=" + item.DeptID + " ORDER BY moveTime";
            List<DB_GroupMoveSty> groupMoveList = DataOperation.Select<DB_GroupMoveSty>(moveSql);
            DateTime groupTime = item.CreateTime.Value;
            int groupPigStyID = item.CreatePigStyID.Value;
            string where1 = "0=1";
            foreach (DB_GroupMoveSty g in groupMoveList)
            {
                where1 += " or (useID=" + groupPigStyID + " and optTime>'" + groupTime + "' and  optTime<'" + g.MoveTime + "')";
                groupTime = g.MoveTime.Value;
                groupPigStyID = g.IntoPigStyID.Value;
            }
            where1 += " or (useID=" + groupPigStyID + " and optTime>'" + groupTime + "' and  optTime<'" + SqlText(EndTime) + "')";
            string where = "useType='PigSty' and state>-1 and createType=-2 and(" + where1 + ")";
            // Lists the same rows from V_ArticleStock, newest first.
            return DataOperation.SelectByPage<V_ArticleStock>("V_ArticleStock", where, "optTime desc", PageSize, Index);
        }

        public int QueryPigGroupCostChangeCount(int PigGroupID, string EndTime)
        {
            DB_PigGroup item = DataOperation.Get<DB_PigGroup>("PigGroup", PigGroupID);
            if (item == null) throw new Exception("没找到该猪群");
            string moveSql = "select * from  GroupMoveSty where GroupNumber='" + SqlText(item.PigGroupNumber) + "'" +
                               " and moveTime<'" + SqlText(EndTime) + "' and deptid=" + item.DeptID + " ORDER BY moveTime";
            List<DB_GroupMoveSty> groupMoveList = DataOperation.Select<DB_GroupMoveSty>(moveSql);
            DateTime groupTime = item.CreateTime.Value;
            int groupPigStyID = item.CreatePigStyID.Value;
            string where1 = "0=1";
            foreach (DB_GroupMoveSty g in groupMoveList)
            {
                // Uses the same segment walk but filters Change rows by the sty in each segment
                // and strict ChangeTime bounds.
                where1 += " or (PigStyID=" + groupPigStyID + " and ChangeTime>'" + groupTime + "' and  ChangeTime<'" + g.MoveTime + "')";
                groupTime = g.MoveTime.Value;
                groupPigStyID = g.IntoPigStyID.Value;
            }
            where1 += " or (PigStyID=" + groupPigStyID + " and ChangeTime>'" + groupTime + "' and  ChangeTime<'" + SqlText(EndTime) + "')";
            // Change types 7 and 9 are always excluded from the group's change history.
            string where = "ChangeTypeID not in(7,9) and(" + where1 + ")";
            return DataOperation.GetRecordCount("Change", where);
        }

        public List<V_Change> QueryPigGroupCostChangeByPage(int PigGroupID, string EndTime, int PageSize, int Index)
        {
            DB_PigGroup item = DataOperation.Get<DB_PigGroup>("PigGroup", PigGroupID);
            if (item == null) throw new Exception("没找到该猪群");
            string moveSql = "select * from  GroupMoveSty where GroupNumber='" + SqlText(item.PigGroupNumber) + "'" +
                               " and moveTime<'" + SqlText(EndTime) + "' and deptid=" + item.DeptID + " ORDER BY moveTime";
            List<DB_GroupMoveSty> groupMoveList = DataOperation.Select<DB_GroupMoveSty>(moveSql);
            DateTime groupTime = item.CreateTime.Value;
            int groupPigStyID = item.CreatePigStyID.Value;
            string where1 = "0=1";
            foreach (DB_GroupMoveSty g in groupMoveList)
            {
                where1 += " or (PigStyID=" + groupPigStyID + " and ChangeTime>'" + groupTime + "' and  ChangeTime<'" + g.MoveTime + "')";
                groupTime = g.MoveTime.Value;
                groupPigStyID = g.IntoPigStyID.Value;
            }
            where1 += " or (PigStyID=" + groupPigStyID + " and ChangeTime>'" + groupTime + "' and  ChangeTime<'" + SqlText(EndTime) + "')";
            // Builds the identical filter to QueryPigGroupCostChangeCount so the pages and count
            // agree.
            string where = "ChangeTypeID not in(7,9) and("+where1+")";
            List<V_Change> list= DataOperation.SelectByPage<V_Change>("V_Change", where, "ChangeTime desc", PageSize, Index);
            foreach(V_Change info in list){
                // Each row gets a display reason by change type. Price is replaced by a total
                // value rather than a unit price.
                switch (info.ChangeTypeID.Value)
                {
                    case 1:
                        info.ChangeReason = "死亡";
                        // Outgoing changes (death, culling, sale, transfer out, gift, inventory
                        // loss) are valued at the sty's per-head average at the change time times
                        // the head count.
                        info.Price = getPigGroupAveCost(info.PigStyID.Value, info.ChangeTime.ToString()) * info.Amount.Value;
                        break;
                    case 2:
                        info.ChangeReason = "淘汰";
                        info.Price = getPigGroupAveCost(info.PigStyID.Value, info.ChangeTime.ToString()) * info.Amount.Value;
                        break;
                    case 3:
                        info.ChangeReason = "销售";
                        info.Price = getPigGroupAveCost(info.PigStyID.Value, info.ChangeTime.ToString()) * info.Amount.Value;
                        break;
                    case 4:
                        info.ChangeReason = "调出";
                        info.Price = getPigGroupAveCost(info.PigStyID.Value, info.ChangeTime.ToString()) * info.Amount.Value;
                        break;
                    case 5:
                        info.ChangeReason = "调入";
                        // Incoming transfers and purchases keep their recorded price. They are
                        // valued at price times head count for price type "1", otherwise price
                        // times weight.
                        info.Price = info.NnjydCodd_PriceType.Equals("1") ? info.Price.Value * info.Amount.Value : info.Price.Value * info.Weight.Value;
                        break;
                    case 6:
                        info.ChangeReason = "购买";
                        info.Price = info.NnjydCodd_PriceType.Equals("1") ? info.Price.Value * info.Amount.Value : info.Price.Value * info.Weight.Value;
                        break;
                    case 8:
                        info.ChangeReason = "赠出";
                        info.Price = getPigGroupAveCost(info.PigStyID.Value, info.ChangeTime.ToString()) * info.Amount.Value;
                        break;
                    case 10:
                        info.ChangeReason = "盘亏";
                        info.Price = getPigGroupAveCost(info.PigStyID.Value, info.ChangeTime.ToString()) * info.Amount.Value;
                        break;
                    // Other change types keep their stored reason and price unchanged.
                    default: break;
                } 
            }
            return list;
        }

        public int QueryPigGroupCostMoveCount(int PigGroupID, string EndTime)
        {
            DB_PigGroup item = DataOperation.Get<DB_PigGroup>("PigGroup", PigGroupID);
            if (item == null) throw new Exception("没找到该猪群");
            string moveSql = "select * from  GroupMoveSty where GroupNumber='" + SqlText(item.PigGroupNumber) + "'" +
                               " and moveTime<'" + SqlText(EndTime) + "' and deptid=" + item.DeptID + " ORDER BY moveTime";
            List<DB_GroupMoveSty> groupMoveList = DataOperation.Select<DB_GroupMoveSty>(moveSql);
            DateTime groupTime = item.CreateTime.Value;
            int groupPigStyID = item.CreatePigStyID.Value;
            string where1 = "0=1";
            foreach (DB_GroupMoveSty g in groupMoveList)
            {
                // Moves that touch the segment's sty in either direction are included, using the
                // same strict time bounds as the other group listings.
                where1 += " or ((PigStyID=" + groupPigStyID + " or IntoPigStyID="+groupPigStyID+") and MoveTime>'" + groupTime + "' and  MoveTime<'" + g.MoveTime + "')";
                groupTime = g.MoveTime.Value;
                groupPigStyID = g.IntoPigStyID.Value;
            }
            where1 += " or ((PigStyID=" + groupPigStyID + " or IntoPigStyID=" + groupPigStyID + ")  and MoveTime>'" + groupTime + "' and  MoveTime<'" + SqlText(EndTime) + "')";
            // The department filter uses the group's own department.
            string where = "DeptID="+item.DeptID+" and(" + where1 + ")";
            return DataOperation.GetRecordCount("MoveSty", where);
        }

        public List<V_MoveSty> QueryPigGroupCostMoveByPage(int PigGroupID, string EndTime, int PageSize, int Index)
        {
            DB_PigGroup item = DataOperation.Get<DB_PigGroup>("PigGroup", PigGroupID);
            if (item == null) throw new Exception("没找到该猪群");
            string moveSql = "select * from  GroupMoveSty where GroupNumber='" + SqlText(item.PigGroupNumber) + "'" +
                               " and moveTime<'" + SqlText(EndTime) + "' and deptid=" + item.DeptID + " ORDER BY moveTime";
            List<DB_GroupMoveSty> groupMoveList = DataOperation.Select<DB_GroupMoveSty>(moveSql);
            DateTime groupTime = item.CreateTime.Value;
            int groupPigStyID = item.CreatePigStyID.Value;
            string where1 = "0=1";
            foreach (DB_GroupMoveSty g in groupMoveList)
            {
                where1 += " or ((PigStyID=" + groupPigStyID + " or IntoPigStyID=" + groupPigStyID + ") and MoveTime>'" + groupTime + "' and  MoveTime<'" + g.MoveTime + "')";
                groupTime = g.MoveTime.Value;
                groupPigStyID = g.IntoPigStyID.Value;
            }
            where1 += " or ((PigStyID=" + groupPigStyID + " or IntoPigStyID=" + groupPigStyID + ")  and MoveTime>'" + groupTime + "' and  MoveTime<'" + SqlText(EndTime) + "')";
            string where = "DeptID=" + item.DeptID + " and(" + where1 + ")";
            List<V_MoveSty> list = DataOperation.SelectByPage<V_MoveSty>("V_MoveSty", where, "MoveTime desc", PageSize, Index);
            foreach (V_MoveSty info in list)
            {
                // Weight is overwritten with the move's value: the source sty's per-head average
                // at move time times the moved head count. An average of 120 for 30 head gives
                // 3600.
                info.Weight = getPigGroupAveCost(info.PigStyID.Value, info.MoveTime.ToString()) * info.Amount.Value;
            }
            return list;
        }

        private void setGroupCost(int pigStyID, string startTime, string endTime,
            out decimal feedCost,out decimal vaccineCost, out decimal medicineCost, out decimal consumableCost, 
            out decimal materialCost, out decimal otherCost, out int inCount, out decimal inCost, out int outCount,
            out decimal outCost, out int incomeCount, out decimal incomeCost, out int buyCount, out decimal buyCost,
            out int deathCount, out decimal deathCost,out int eliminateCount, out decimal eliminateCost, out int sellCount, 
            out decimal sellCost, out int otherCOCount, out decimal otherCOCost)
        {
            // Article costs are summed separately for each article type, with feed as 1, medicine
            // 2, vaccine 3, consumables 4, material 5 and other 6.
            feedCost = getPigStyArticleSumCost(pigStyID, startTime.ToString(), endTime.ToString(), 1);
            vaccineCost = getPigStyArticleSumCost(pigStyID, startTime.ToString(), endTime.ToString(), 3);
            medicineCost = getPigStyArticleSumCost(pigStyID, startTime.ToString(), endTime.ToString(), 2);
            consumableCost = getPigStyArticleSumCost(pigStyID, startTime.ToString(), endTime.ToString(), 4);
            materialCost = getPigStyArticleSumCost(pigStyID, startTime.ToString(), endTime.ToString(), 5);
            otherCost = getPigStyArticleSumCost(pigStyID, startTime.ToString(), endTime.ToString(), 6);

            // Every out parameter is assigned before the queries that add to it, so callers always
            // receive zeros when there are no rows.
            inCount = 0; inCost = new decimal(0);
            outCount = 0; outCost = new decimal(0);
            // Moves into or out of the sty strictly between the two times are listed in time
            // order.
            string sqlM = "select * from MoveSty where (IntoPigStyID=" + pigStyID + " or PigStyID=" + pigStyID + ") ";
            sqlM += " and MoveTime > '" + SqlText(startTime) + "'";
            sqlM += " and MoveTime < '" + SqlText(endTime) + "'";
            sqlM += " order by MoveTime";
            List<DB_MoveSty> moveList = DataOperation.Select<DB_MoveSty>(sqlM);
            foreach (DB_MoveSty move in moveList)
            {
                // A move whose destination is this sty counts as incoming. Every other move counts
                // as outgoing, and a move from the sty into itself counts as incoming.
                if (move.IntoPigStyID == pigStyID)
                {
                    inCount = inCount + move.Amount.Value;
                    // Both directions are valued at the source sty's average cost at the move
                    // time.
                    inCost = inCost + getPigGroupAveCost(move.PigStyID.Value, move.MoveTime.ToString()) * move.Amount.Value;
                }
                else
                {
                    outCount = outCount + move.Amount.Value;
                    outCost = outCost + getPigGroupAveCost(move.PigStyID.Value, move.MoveTime.ToString()) * move.Amount.Value;
                }
            }
            // Income (5) and purchase (6) changes are valued at their recorded price.
            incomeCount = 0; incomeCost = new decimal(0);
            buyCount = 0; buyCost = new decimal(0);
            string sqlC = "select * from Change where PigStyID=" + pigStyID;
            sqlC += " and ChangeTime > '" + SqlText(startTime) + "'";
            sqlC += " and ChangeTime < '" + SqlText(endTime) + "'";
            sqlC += " and ChangeTypeID in(5,6)";
            sqlC += " order by ChangeTime";
            List<DB_Change> changeList = DataOperation.Select<DB_Change>(sqlC);
            foreach (DB_Change change in changeList)
            {
                // Price type "1" multiplies by head count and any other type by weight. 15 per kg
                // on 400 kg gives 6000.
                decimal cost = change.NnjydCodd_PriceType.Equals("1") ? change.Price.Value * change.Amount.Value : change.Price.Value * change.Weight.Value;
                if (change.ChangeTypeID.Value == 5)
                {
                    incomeCount = incomeCount + change.Amount.Value;
                    incomeCost = incomeCost + cost;
                }
                else if (change.ChangeTypeID.Value == 6)
                {
                    buyCount = buyCount + change.Amount.Value;
                    buyCost = buyCost + cost;
                }
            }
            // Outgoing changes are every change type whose ChangeType has a negative
            // NnjydCodd_NumberAdd.
            deathCount = 0; deathCost = new decimal(0);
            eliminateCount = 0; eliminateCost = new decimal(0);
            sellCount = 0; sellCost = new decimal(0);
            otherCOCount = 0; otherCOCost = new decimal(0);
            string sqlCC = "select * from Change where PigStyID=" + pigStyID;
            sqlCC += " and ChangeTime > '" + SqlText(startTime) + "'";
            sqlCC += " and ChangeTime < '" + SqlText(endTime) + "'";
            // The outgoing types are read from ChangeType, so a new negative type is picked up
            // without code changes and falls into the "other" bucket.
            sqlCC += " and ChangeTypeID in(SELECT ID FROM ChangeType where NnjydCodd_NumberAdd<0)";
            sqlCC += " order by ChangeTime";
            List<DB_Change> changeListC = DataOperation.Select<DB_Change>(sqlCC);
            foreach (DB_Change changeC in changeListC)
            {
                // Outgoing head is valued at this sty's per-head average at the change time. That
                // call also saves a PigCostAve row.
                decimal cost = getPigGroupAveCost(pigStyID, changeC.ChangeTime.ToString());
                if (changeC.ChangeTypeID.Value == 1)
                {
                    deathCount = deathCount + changeC.Amount.Value;
                    deathCost = deathCost + cost * changeC.Amount.Value;
                }
                else if (changeC.ChangeTypeID.Value == 2)
                {
                    eliminateCount = eliminateCount + changeC.Amount.Value;
                    eliminateCost = eliminateCost + cost * changeC.Amount.Value;
                }
                else if (changeC.ChangeTypeID.Value == 3)
                {
                    sellCount = sellCount + changeC.Amount.Value;
                    sellCost = sellCost + cost * changeC.Amount.Value;
                }
                else
                {
                    // Any outgoing type other than death (1), culling (2) and sale (3) is added to
                    // the other count and cost.
                    otherCOCount = otherCOCount + changeC.Amount.Value;
                    otherCOCost = otherCOCost + cost * changeC.Amount.Value;
                }
            }
        }

        /// <summary>
        /// Returns the per-head cost of the single group in a sty at a time, as a string the
        /// database can parse, and saves the result to PigCostAve when endTime is after the
        /// starting point.
        /// </summary>
        internal decimal getPigGroupAveCost(int pigStyID, string endTime)
        {
            decimal AveCost = new decimal(0);
            // GetPigCroup returns the group or groups in the sty at endTime.
            string sql1 = "SELECT * FROM [GetPigCroup] ('"+ SqlText(endTime) + "'," + pigStyID + ")";
            List<V_PigGroup> resultLists = DataOperation.Select<V_PigGroup>(sql1);
            // No group means there is no cost, so 0 is returned and nothing is saved.
            if (resultLists == null || resultLists.Count < 1)
            {
                return AveCost;
            }
            else if (resultLists.Count > 1)
            {
                // More than one group in the sty makes the average ambiguous, so 0 is returned as
                // well.
                return AveCost;
            }
          
       
            // groupTime and groupPigStyID mark where replay starts: the group's creation, unless a
            // saved average gives a later point.
            DB_PigGroup g = resultLists[0];
            DateTime groupTime = g.CreateTime.Value;
            int groupPigStyID = g.CreatePigStyID.Value;

            // The newest valid saved average (NeedReCost 0) between creation and endTime is used
            // as the starting value, time and sty. This avoids replaying the whole history on
            // every call.
            string sql11 = "select top(1) * from PigCostAve where 1=1  and PigGroupID=" + g.ID+
                " and CostTime between '" + g.CreateTime + "' and '" + SqlText(endTime) + "' and NeedReCost=0 order by CostTime desc";
            List<PigCostAve_DB> list = DataOperation.Select<PigCostAve_DB>(sql11);
            if (list != null && list.Count > 0)
            {
                AveCost = list[0].CostAve.Value;
                groupTime = list[0].CostTime.Value;
                groupPigStyID = list[0].PigStyID.Value;
            }
            else
            {
                // Without a saved average, the starting cost comes from how the group was created.
                // The CreateType inference is the same as in QueryPigGroupCostByPage.
                if (g.CreateType == null)
                    {
                        if (g.CreateMoveStyID > 0)
                        {
                            g.CreateType = 2;
                            g.CreateID = g.CreateMoveStyID;
                        }
                        else if (g.CreatePigAmountID > 0)
                        {
                            g.CreateType = 0;
                            g.CreateID = g.CreatePigAmountID;
                        }
                        else
                        {
                            g.CreateType = 1;
                            string fmt = "SELECT ID FROM Change WHERE PigStyID = {0} AND ChangeTime = '{1}'";
                            string sql = string.Format(fmt, g.CreatePigStyID.Value, g.CreateTime.Value);
                            DataSet ds = DataOperation.Select(sql);
                            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                            {
                                g.CreateID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                            }
                            else
                            {
                                g.CreateID = 0;
                            }
                        }
                    }
                    // A change-created group starts at that change's per-head price.
                    if (g.CreateType.Value==1)
                    {
                        DB_Change change=DataOperation.Get<DB_Change>("Change", g.CreateID.Value);
                        if (change != null && change.Amount!=null && change.Amount.Value!=0)
                        {
                            // The total value is divided by head count. 20 per head on 50 head
                            // gives (20×50)/50 = 20, and 12 per kg on 500 kg for 50 head gives
                            // 6000/50 = 120.
                            AveCost = (change.NnjydCodd_PriceType.Equals("1") ?
                                            change.Price.Value * change.Amount.Value : change.Price.Value * change.Weight.Value)/change.Amount.Value;
                        }

                    }
                    else if (g.CreateType.Value==2)
                    {
                        // A move-created group takes the source sty's average at the move time.
                        // This is a recursive call, and it may save a row for that sty too.
                        DB_MoveSty ms = DataOperation.Get<DB_MoveSty>("MoveSty", g.CreateID.Value);
                        if (ms != null && ms.Amount != null && ms.Amount.Value != 0)
                        {
                            // An inventory-created group has no branch here, so its starting cost
                            // stays 0.
                            AveCost = getPigGroupAveCost(ms.PigStyID.Value, ms.MoveTime.Value.ToString());
                        }
                    }
                
            }
           
            // The group's moves after the starting point and before endTime split the remaining
            // time into segments by sty, in time order.
            string sql1c = "select * from  GroupMoveSty where GroupNumber='" + SqlText(g.PigGroupNumber) + "'" +
                " and moveTime >'" + groupTime + "' and moveTime<'" + SqlText(endTime) + "'" +
                " and deptid=" + g.DeptID + " ORDER BY moveTime";
            List<DB_GroupMoveSty> gmList = DataOperation.Select<DB_GroupMoveSty>(sql1c);
            foreach (DB_GroupMoveSty item in gmList)
            {
                // Each segment updates the running average with that sty's move-ins, purchases and
                // article use. The group then continues in the sty it moved into.
                AveCost = getPigStyMoveAveCost(groupPigStyID, groupTime.ToString(), item.MoveTime.ToString(), AveCost);
                groupTime = item.MoveTime.Value;
                groupPigStyID = item.IntoPigStyID.Value;
            }

            // The final segment runs in the group's current sty up to endTime.
            AveCost = getPigStyMoveAveCost(groupPigStyID, groupTime.ToString(), endTime, AveCost);

            // A row is saved only when endTime is later than the starting point. When a saved
            // average already exists at exactly endTime, nothing is written.
            if (DateTime.Parse(endTime) > groupTime)
            {
                // The saved row uses the requested pigStyID and PigID 0, and is marked valid with
                // NeedReCost 0.
                PigCostAve_DB newcost = new PigCostAve_DB()
                {
                    CostAve = AveCost,
                    CostTime = DateTime.Parse(endTime),
                    PigGroupID = g.ID,
                    PigID = 0,
                    PigStyID = pigStyID,
                    NeedReCost = 0,
                };
                //先删在插入
                string delSql = "delete PigCostAve where PigGroupID=" + newcost.PigGroupID + " and PigID=0" +
                    " and PigStyID=" + newcost.PigStyID + " and CostTime='" + newcost.CostTime + "'";
                // Rows with the same group, pig, sty and time are deleted before the insert, so
                // repeated calls keep a single row per key.
                DataOperation.ExecuteSql(delSql);
                DataOperation.Insert<PigCostAve_DB>("PigCostAve", newcost);
            }
            // The value is returned whether or not it was saved.
            return AveCost;
        }

        private decimal getPigStyMoveAveCost(int pigStyID, string startTime, string endTime, decimal AveCost)
        {
            // Only moves into this sty matter here, because pigs moving out leave the per-head
            // average unchanged.
            string sqlM = "select * from MoveSty where IntoPigStyID=" + pigStyID + " and MoveTime > '" + SqlText(startTime) + "' and MoveTime < '" + SqlText(endTime) + "' order by MoveTime";
            List<DB_MoveSty> moveList = DataOperation.Select<DB_MoveSty>(sqlM);
            string newStartTime = startTime;
            foreach (DB_MoveSty move in moveList)
            {
                // Purchases and article use before each move are applied first, so the blend uses
                // the average as it stood just before the move.
                AveCost = getPigStyChangeAveCost(pigStyID, newStartTime, move.MoveTime.ToString(), AveCost);
                // Incoming pigs are priced at their source sty's average at the move time, which
                // is a recursive call.
                decimal price = getPigGroupAveCost(move.PigStyID.Value, move.MoveTime.ToString());
                // The existing head count is read one second before the move so the moved pigs are
                // not counted twice.
                int pigCount = getPigStyAmount(pigStyID, move.MoveTime.Value.AddSeconds(-1).ToString());
                // The blend is a weighted average. 100 head at 200 plus 20 at 150 gives
                // (20000+3000)/120 = 191.67, and a combined count of zero leaves the average
                // unchanged.
                if (!((0 == pigCount + move.Amount.Value)))
                    AveCost = (AveCost * pigCount + price * move.Amount.Value) / (pigCount + move.Amount.Value);
                // The next stretch starts at this move, so each event is applied once.
                newStartTime = move.MoveTime.Value.ToString();
            }
            // Purchases and article use after the last move up to endTime are applied at the end.
            AveCost = getPigStyChangeAveCost(pigStyID, newStartTime, endTime, AveCost);
            return AveCost;
        }

        private decimal getPigStyChangeAveCost(int pigStyID, string startTime, string endTime, decimal AveCost)
        {
            // Only income (5) and purchase (6) changes in the sty raise the average here. Outgoing
            // changes leave per-head cost unchanged.
            string sqlC = "select * from Change where PigStyID=" + pigStyID + " and ChangeTime > '" + SqlText(startTime) + "' and ChangeTime < '" + SqlText(endTime) + "'";
            sqlC += " and ChangeTypeID in(5,6)";
            List<DB_Change> changeList = DataOperation.Select<DB_Change>(sqlC);
            string newStartTime = startTime;
            foreach (DB_Change change in changeList)
            {
                // Article use before each purchase is applied first, to keep the order of events.
                AveCost = getPigStyArticleAveCost(pigStyID, newStartTime, change.ChangeTime.ToString(), AveCost);
                // The head count is taken one second before the change, so the incoming head are
                // added only once.
                int pigCount = getPigStyAmount(pigStyID, change.ChangeTime.Value.AddSeconds(-1).ToString());
                // price is the purchase's total value, not a unit price, so the blend below adds
                // it without multiplying by amount.
                decimal price = change.NnjydCodd_PriceType.Equals("1") ? change.Price.Value * change.Amount.Value : change.Price.Value * change.Weight.Value;
                // For example, 100 head at 200 plus a 10-head purchase worth 1500 gives
                // (20000+1500)/110 = 195.45. A zero combined count leaves the average unchanged.
                if (!((0 == pigCount + change.Amount.Value)))
                    AveCost = (AveCost * pigCount + price) / (pigCount + change.Amount.Value);
                newStartTime = change.ChangeTime.Value.ToString();
            }
            AveCost = getPigStyArticleAveCost(pigStyID, newStartTime, endTime, AveCost);
            return AveCost;
        }

        private decimal getPigStyArticleAveCost(int pigStyID, string startTime, string endTime, decimal AveCost)
        {
            // Uses the same active sty-level usage filter as getPigStyArticleSumCost, ordered by
            // time so costs are applied in sequence.
            string sqlA = "select * from ArticleStock where useType='PigSty' and state>-1 and createType=-2 and useID=" + pigStyID + " and optTime > '" + SqlText(startTime) + "' and optTime < '" + SqlText(endTime) + "' order by optTime";
            List<DB_ArticleStock> arrtileList = DataOperation.Select<DB_ArticleStock>(sqlA);
            foreach (DB_ArticleStock article in arrtileList)
            {
                // The head count includes everything up to the usage time.
                int pigCount = getPigStyAmount(pigStyID, article.optTime.ToString());
                // Each usage spreads its value over the current head, so 100 head at 200 plus 500
                // of feed gives 205. With zero head the usage is skipped.
                if (!(0 == pigCount))
                    AveCost = (AveCost * pigCount + article.unitPrice.Value * article.amount.Value) / (pigCount);
            }
            return AveCost;
        }

        private decimal getPigStyArticleSumCost(int pigStyID, string startTime, string endTime, int type)
        {
            // Sums unitPrice times amount for one article type in the sty, with both time bounds
            // exclusive.
            string sqlA = "select sum(unitPrice*amount) as value from V_ArticleStock where useType='PigSty' and state>-1 and createType=-2 and articleTypeID=" + type + " and useID=" + pigStyID + " and optTime > '" + SqlText(startTime) + "' and optTime < '" + SqlText(endTime) + "'";
            List<DB_Decimal> listArticle = DataOperation.Select<DB_Decimal>(sqlA);
            // Only the first row's value is used, and a missing result set gives 0.
            if (listArticle != null && listArticle.Count > 0)
                return listArticle[0].value;
            else
                return new decimal(0);
        }

        private int getPigStyAmount(int pigStyID, string endTime)
        {
            // pigstyAmount returns the sty's head count at the given time. When no row comes back,
            // the count is 0.
            string sql1 = "SELECT Amount as value  FROM [pigstyAmount] (" + pigStyID + ",'" + SqlText(endTime) + "')";
            List<DB_Integer> pigStyAmountLists = DataOperation.Select<DB_Integer>(sql1);
            if (pigStyAmountLists != null && pigStyAmountLists.Count > 0)
            {
                return pigStyAmountLists[0].value;
            }
            else
            { return 0; }
        }

        public List<Piggys_pigsty> GetPigstyPiggys(string EndTime, string PigstyID)
        {
            // The sty IDs are validated and the end time is quoted with SqlText before calling the
            // GetPigstyPiggys function.
            string sql = "select *from GetPigstyPiggys('" + SqlText(EndTime) + "'," + IdList(PigstyID) + ")";
            return DataOperation.Select<Piggys_pigsty>(sql);
        }
        public void GetPigStyPiggysAmountAndDay(string StartTime, string EndTime, string PigStyID, out int Amount, out int Day)
        {
            // Gets the change in piglet count over the period and the accumulated piglet-days,
            // which PigStyCost combines with the starting count.
            string sql = "select *from GetPigStyPiggysAmountAndDay('" + SqlText(StartTime) + "','" + SqlText(EndTime) + "'," + IdList(PigStyID) + ")";
            DataSet ds = DataOperation.Select(sql);
            // A null DataSet gives zeros. Otherwise the first row is read directly, so the
            // function must return a row.
            if (ds == null)
            {
                Amount = 0;
                Day = 0;
            }
            else
            {
                Amount = int.Parse(ds.Tables[0].Rows[0]["Amount"].ToString());
                Day = int.Parse(ds.Tables[0].Rows[0]["AmountDay"].ToString());
            }
        }

        public List<PigStyCost> PigStyCost(int deptID_, DateTime beginTime_, DateTime endTime_, string styNumber_, int pageSize_, int pageIndex_, string sortStr_, out int dataRecordCount)
        {
            List<PigStyCost> list = new List<PigStyCost>();
            // The record count covers every matching sty, and uses the same filter as the page
            // query so paging stays consistent.
            dataRecordCount = DataOperation.GetRecordCount("PigSty", string.Format(" DeptID = {0} AND PigStyNumber LIKE '%{1}%'", deptID_, SqlText(styNumber_)));
            // The head-count timeline for all matching sties is built once. Each sty's rows are
            // picked out from it in the loop.
            IList<PigStyAmountChange> changeList = GetPigStyAmountChange(deptID_, beginTime_, endTime_, styNumber_);
            // Paging takes the TOP n rows whose IDs are not in the first (index−1)×n. The same
            // optional order clause is placed inside and outside the subquery.
            string fmt = "SELECT TOP {0} * FROM PigSty WHERE DeptID = {1} AND PigStyNumber LIKE '%{2}%' AND ID NOT IN (SELECT TOP {3} ID FROM PigSty WHERE DeptID = {1} AND PigStyNumber LIKE '%{2}%' {4}) {4}";
            // With pageSize 20 and index 3, the first 40 IDs are skipped and 20 rows are returned.
            // OrderText accepts only an empty value or an "order by" column list.
            string sql = string.Format(fmt, pageSize_, deptID_, SqlText(styNumber_), (pageIndex_ - 1) * pageSize_, OrderText(sortStr_));
            DataSet ds = DataOperation.Select(sql);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Every weighing in the department is loaded once, with average weight per head,
                // and filtered in memory for each sty.
                fmt = "SELECT PigStyID,OptTime,CASE Amount WHEN 0 THEN 0 WHEN NULL THEN 0 ELSE Weight / Amount END AS AvgWeight FROM PigWeighing WHERE DeptID = {0} ORDER BY OptTime ASC";
                DataSet dsPigWeighing = DataOperation.Select(string.Format(fmt, deptID_));

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    PigStyCost t_styCost = new PigStyCost();
                    // The sty row is added before it is filled, so it comes before its piglet row
                    // in the result.
                    list.Add(t_styCost);
                    t_styCost.StyID = int.Parse(dr["ID"].ToString());
                    t_styCost.StyNumber = dr["PigStyNumber"].ToString();
                    //猪仔的料费计算
                    if (dr["PigTypeID"].ToString().Equals("9"))
                    {
                        // Sties of pig type 9 get an extra row with the piglet suffix "[仔猪]",
                        // which counts suckling piglets and has no costs.
                        PigStyCost t_styCostLog = new PigStyCost();
                        list.Add(t_styCostLog);
                        t_styCostLog.StyID = int.Parse(dr["ID"].ToString());
                        t_styCostLog.StyNumber = dr["PigStyNumber"].ToString() + "[仔猪]";
                        // The starting piglet count comes from GetPigstyPiggys at beginTime. The
                        // period's change and piglet-days are read only when that call returns
                        // rows.
                        List<Piggys_pigsty> logPigStys = GetPigstyPiggys(beginTime_.ToString(), dr["ID"].ToString());
                        t_styCostLog.BeginAmount = 0;
                        int logCA = 0;
                        int logTD = 0;
                        if (logPigStys != null && logPigStys.Count > 0)
                        {
                            t_styCostLog.BeginAmount = logPigStys[0].Amount.Value;
                            GetPigStyPiggysAmountAndDay(beginTime_.ToString(), endTime_.ToString(), dr["ID"].ToString(), out logCA, out logTD);
                        }
                        t_styCostLog.EndAmount = t_styCostLog.BeginAmount + logCA;
                        TimeSpan td = endTime_ - beginTime_;
                        int tDay = td.Days;
                        // Total piglet-days are the start count times whole days plus the
                        // function's piglet-days. 50 piglets over 10 days plus 30 gives 530.
                        t_styCostLog.TotalAmount = t_styCostLog.BeginAmount * tDay + logTD;
                        // The average is piglet-days divided by days, so 530/10 gives 53.00. A
                        // period shorter than a day leaves the average unset.
                        if (tDay > 0)
                            t_styCostLog.AverageAmount = Math.Round(Convert.ToDecimal(t_styCostLog.TotalAmount) / tDay, 2);
                        t_styCostLog.BeginPigAmount = 0;
                        t_styCostLog.EndPigAmount = 0;
                        t_styCostLog.IncreaseWeight = 0;
                        t_styCostLog.FeedCost = 0;
                        t_styCostLog.PharmicCost = 0;
                        t_styCostLog.VaccineCost = 0;
                        t_styCostLog.ConsumableCost = 0;
                        t_styCostLog.MaterialCost = 0;
                        t_styCostLog.OtherCost = 0;
                        t_styCostLog.PigDayCost = 0;
                        t_styCostLog.KgCost = 0;
                    }
                    t_styCost.BeginPigAmount = 0;
                    t_styCost.EndPigAmount = 0;
                    // GetPigStyAmountChange numbers entries newest first, starting from 1. Sorting
                    // by ascending ID therefore puts the latest change first and the period-start
                    // entry last.
                    IList<PigStyAmountChange> list1 = changeList.Where(o => o.StyID == t_styCost.StyID).OrderBy(o => o.ID).ToList();
                    if (list1 != null && list1.Count > 0)
                    {
                        // The last entry by ID is the earliest in time, so its count before the
                        // change is the period's opening head count.
                        PigStyAmountChange t_first = list1.LastOrDefault();
                        if (t_first != null)
                        {
                            t_styCost.BeginAmount = t_first.BeforeChangeCount;
                        }
                        // The first entry by ID is the latest in time, and the count after it
                        // becomes the closing head count.
                        PigStyAmountChange t_last = list1.FirstOrDefault();
                        if (t_last != null)
                        {
                            // AddOrSub "1" adds the change count, "-1" subtracts it, and any other
                            // value means no movement.
                            switch (t_last.AddOrSub)
                            {
                                case "1":
                                    t_styCost.EndAmount = t_last.BeforeChangeCount + t_last.ChangeCount;
                                    break;
                                case "-1":
                                    t_styCost.EndAmount = t_last.BeforeChangeCount - t_last.ChangeCount;
                                    break;
                                default:
                                    t_styCost.EndAmount = t_last.BeforeChangeCount;
                                    break;
                            }
                        }
                        #region 根据猪舍只数，期间天数，统计存栏总计算
                        // Head-days are summed from newest to oldest. Each entry's after-change
                        // count is multiplied by the whole days until the next later entry,
                        // starting from endTime_.
                        int totalAmount = 0;
                        int days = 0;
                        DateTime lastDate = endTime_;
                        foreach (PigStyAmountChange info in list1)
                        {
                            // Entries dated after the current lastDate add nothing, but lastDate
                            // still moves to their time.
                            if (info.ChangeTime <= lastDate)
                            {
                                days = (lastDate - info.ChangeTime).Days;
                                // For example, an end on day 10, a change on day 6 leaving 40 head
                                // and a period start on day 0 with 30 head give 40×4 + 30×6 = 340
                                // head-days.
                                int afterChangeCount = info.AddOrSub == "1" ? info.BeforeChangeCount + info.ChangeCount : info.AddOrSub == "-1" ? info.BeforeChangeCount - info.ChangeCount : info.BeforeChangeCount;
                                totalAmount = totalAmount + afterChangeCount * days;
                            }
                            lastDate = info.ChangeTime;
                        }
                        t_styCost.TotalAmount = totalAmount;
                        // The average head count is head-days over the period's whole days, so
                        // 340/10 gives 34.00. A period shorter than a day leaves it unset.
                        int allDay = (endTime_ - beginTime_).Days;
                        if (allDay > 0)
                        {
                            t_styCost.AverageAmount = Math.Round(Convert.ToDecimal(totalAmount) / allDay, 2);
                        }
                        #endregion
                    }
                    // Weight gain is estimated from two weighings, one near the start of the
                    // period and one near its end.
                    if (dsPigWeighing != null && dsPigWeighing.Tables.Count > 0 && dsPigWeighing.Tables[0].Rows.Count > 0)
                    {
                        DateTime beginDate = DateTime.Now;
                        DateTime beforeDate = beginDate;
                        DateTime firstDate = beginDate;
                        DateTime endDate = beginDate;
                        DateTime lastInDate = beginDate;
                        DateTime afterDate = beginDate;
                        decimal beginWeight = new decimal(0);
                        decimal beforeWeight = new decimal(0);
                        decimal firstWeight = new decimal(0);
                        decimal endWeight = new decimal(0);
                        decimal lastInWeight = new decimal(0);
                        decimal afterWeight = new decimal(0);
                        // The latest weighing at or before beginTime_ is the start candidate from
                        // before the period. The row filter compares times written in the current
                        // culture's date format.
                        DataRow[] lists = dsPigWeighing.Tables[0].Select("PigStyID = " + t_styCost.StyID.ToString() + " AND OptTime <= '" + beginTime_ + "'");
                        if (lists != null && lists.Length > 0)
                        {
                            if (lists[lists.Length - 1]["OptTime"] != null && lists[lists.Length - 1]["OptTime"] != DBNull.Value)
                            {
                                DateTime.TryParse(lists[lists.Length - 1]["OptTime"].ToString(), out beforeDate);
                            }
                            if (lists[lists.Length - 1]["AvgWeight"] != null && lists[lists.Length - 1]["AvgWeight"] != DBNull.Value)
                            {
                                decimal.TryParse(lists[lists.Length - 1]["AvgWeight"].ToString(), out beforeWeight);
                            }
                        }
                        // The first and last weighings inside the period are the other candidates.
                        lists = dsPigWeighing.Tables[0].Select("PigStyID = " + t_styCost.StyID.ToString() + " AND OptTime >= '" + beginTime_ + "' AND OptTime <= '" + endTime_ + "'");
                        if (lists != null && lists.Length > 0)
                        {
                            if (lists[0]["OptTime"] != null && lists[0]["OptTime"] != DBNull.Value)
                            {
                                DateTime.TryParse(lists[0]["OptTime"].ToString(), out firstDate);
                            }
                            if (lists[0]["AvgWeight"] != null && lists[0]["AvgWeight"] != DBNull.Value)
                            {
                                decimal.TryParse(lists[0]["AvgWeight"].ToString(), out firstWeight);
                            }
                            if (lists[lists.Length - 1]["OptTime"] != null && lists[lists.Length - 1]["OptTime"] != DBNull.Value)
                            {
                                DateTime.TryParse(lists[lists.Length - 1]["OptTime"].ToString(), out lastInDate);
                            }
                            if (lists[lists.Length - 1]["AvgWeight"] != null && lists[lists.Length - 1]["AvgWeight"] != DBNull.Value)
                            {
                                decimal.TryParse(lists[lists.Length - 1]["AvgWeight"].ToString(), out lastInWeight);
                            }
                        }
                        // The first weighing at or after endTime_ is the end candidate from after
                        // the period.
                        lists = dsPigWeighing.Tables[0].Select("PigStyID = " + t_styCost.StyID.ToString() + " AND OptTime >= '" + endTime_ + "'");
                        if (lists != null && lists.Length > 0)
                        {
                            if (lists[0]["OptTime"] != null && lists[0]["OptTime"] != DBNull.Value)
                            {
                                DateTime.TryParse(lists[0]["OptTime"].ToString(), out afterDate);
                            }
                            if (lists[0]["AvgWeight"] != null && lists[0]["AvgWeight"] != DBNull.Value)
                            {
                                decimal.TryParse(lists[0]["AvgWeight"].ToString(), out afterWeight);
                            }
                        }
                        // Signed day differences are compared. A weighing before the period gives
                        // zero or less, so it wins whenever one exists; without one beforeDate
                        // stays at the current time and the first weighing in the period is used.
                        if ((firstDate - beginTime_).Days < (beforeDate - beginTime_).Days)
                        {
                            beginDate = firstDate;
                            beginWeight = firstWeight;
                        }
                        else
                        {
                            beginDate = beforeDate;
                            beginWeight = beforeWeight;
                        }
                        // In the same way, the last weighing inside the period wins when one
                        // exists. Otherwise the first weighing after the period is used.
                        if ((lastInDate - endTime_).Days < (afterDate - endTime_).Days)
                        {
                            endDate = lastInDate;
                            endWeight = lastInWeight;
                        }
                        else
                        {
                            endDate = afterDate;
                            endWeight = afterWeight;
                        }
                        // Gain is counted only when the end weighing is later and heavier. 30 kg
                        // per head times an average of 34 head gives 1020.
                        if (endDate > beginDate && endWeight > beginWeight)
                        {
                            t_styCost.IncreaseWeight = Math.Round((endWeight - beginWeight) * t_styCost.AverageAmount, 2);
                        }
                    }
                    // Article use for the sty in the period is joined to ArticleAttr to get its
                    // type. Each row's cost is amount times unit price, with inclusive time
                    // bounds.
                    string sqlCalculate = "SELECT s.*,(s.Amount * s.UnitPrice) AS Cost,a.TypeID FROM ArticleStock s LEFT JOIN ArticleAttr a ON s.ArticleID = a.ID WHERE s.State > -1 AND s.DeptID = {0} AND s.UseType = 'PigSty' AND s.UseID = {1} AND s.OptTime Between '{2}' AND '{3}'";
                    sqlCalculate = string.Format(sqlCalculate, deptID_, t_styCost.StyID, beginTime_, endTime_);
                    DataSet dsCalculate = DataOperation.Select(sqlCalculate);
                    if (dsCalculate != null && dsCalculate.Tables.Count > 0 && dsCalculate.Tables[0].Rows.Count > 0)
                    {
                        // Costs are summed per type 1 to 6 and rounded to 2 places. A type with no
                        // rows leaves its field unset.
                        DataRow[] arrDR = dsCalculate.Tables[0].Select("TypeID = 1");
                        if (arrDR != null && arrDR.Length > 0)
                        {
                            t_styCost.FeedCost = Math.Round(arrDR.Sum(o => Convert.ToDecimal(o["Cost"])), 2);
                        }
                        arrDR = dsCalculate.Tables[0].Select("TypeID = 2");
                        if (arrDR != null && arrDR.Length > 0)
                        {
                            t_styCost.PharmicCost = Math.Round(arrDR.Sum(o => Convert.ToDecimal(o["Cost"])), 2);
                        }
                        arrDR = dsCalculate.Tables[0].Select("TypeID = 3");
                        if (arrDR != null && arrDR.Length > 0)
                        {
                            t_styCost.VaccineCost = Math.Round(arrDR.Sum(o => Convert.ToDecimal(o["Cost"])), 2);
                        }
                        arrDR = dsCalculate.Tables[0].Select("TypeID = 4");
                        if (arrDR != null && arrDR.Length > 0)
                        {
                            t_styCost.ConsumableCost = Math.Round(arrDR.Sum(o => Convert.ToDecimal(o["Cost"])), 2);
                        }
                        arrDR = dsCalculate.Tables[0].Select("TypeID = 5");
                        if (arrDR != null && arrDR.Length > 0)
                        {
                            t_styCost.MaterialCost = Math.Round(arrDR.Sum(o => Convert.ToDecimal(o["Cost"])), 2);
                        }
                        arrDR = dsCalculate.Tables[0].Select("TypeID = 6");
                        if (arrDR != null && arrDR.Length > 0)
                        {
                            t_styCost.OtherCost = Math.Round(arrDR.Sum(o => Convert.ToDecimal(o["Cost"])), 2);
                        }
                        // The total adds the six category costs.
                        t_styCost.TotalCost = t_styCost.FeedCost + t_styCost.PharmicCost + t_styCost.VaccineCost + t_styCost.ConsumableCost + t_styCost.MaterialCost + t_styCost.OtherCost;
                        // Cost per head-day is total over head-days, so 5100 over 340 gives 15.00.
                        // Zero head-days leaves it unset.
                        if (t_styCost.TotalAmount > 0)
                        {
                            t_styCost.PigDayCost = Math.Round(t_styCost.TotalCost / t_styCost.TotalAmount, 2);
                        }
                        // Cost per kg gained is total over gained weight, so 5100 over 1020 gives
                        // 5.00. Zero gain leaves it unset.
                        if (t_styCost.IncreaseWeight > 0)
                        {
                            t_styCost.KgCost = Math.Round(t_styCost.TotalCost / t_styCost.IncreaseWeight, 2);
                        }
                    }
                }
            }
            return list;
        }

        public List<PigStyCostDetail> PigStyCostDetail(int deptID_, int styID_, string styNumber_, DateTime beginTime_, DateTime endTime_, int pageSize_, int pageIndex_, string sortStr_, out int dataRecordCount)
        {
            List<PigStyCostDetail> list = new List<PigStyCostDetail>();
            // The count covers every active usage row for the sty in the period and uses the same
            // filter as the page query below.
            dataRecordCount = DataOperation.GetRecordCount("ArticleStock", string.Format(" State > -1 AND DeptID = {0} AND UseType = 'PigSty' AND UseID = {1} AND OptTime BETWEEN '{2}' AND '{3}'", deptID_, styID_, beginTime_, endTime_));
            // The head-count timeline is narrowed to this sty. It comes back ordered oldest first,
            // which the lookup below depends on.
            IList<PigStyAmountChange> changeList = GetPigStyAmountChange(deptID_, beginTime_, endTime_, styNumber_).Where(o => o.StyID == styID_).ToList();
            // Paging uses the same TOP / NOT IN TOP pattern as PigStyCost, with the validated
            // order clause in both places.
            string fmt = "SELECT TOP {0} *,(Amount * UnitPrice) AS Cost FROM V_ArticleStock WHERE State > -1 AND DeptID = {1} AND UseType = 'PigSty' AND UseID = {2} AND OptTime BETWEEN '{3}' AND '{4}' AND ID NOT IN (SELECT TOP {6} ID FROM V_ArticleStock WHERE State > -1 AND DeptID = {1} AND UseType = 'PigSty' AND UseID = {2} AND OptTime BETWEEN '{3}' AND '{4}' {5}) {5}";
            string sql = string.Format(fmt, pageSize_, deptID_, styID_, beginTime_, endTime_, OrderText(sortStr_), (pageIndex_ - 1) * pageSize_);
            DataSet ds = DataOperation.Select(sql);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    PigStyCostDetail t_detail = new PigStyCostDetail();
                    list.Add(t_detail);
                    t_detail.StockID = int.Parse(dr["ID"].ToString());
                    t_detail.UseTime = DateTime.Parse(dr["OptTime"].ToString());
                    t_detail.AritcleName = dr["ArticleName"].ToString();
                    t_detail.ArticleType = dr["ArticleTypeName"].ToString();
                    t_detail.StockCode = dr["BatchName"].ToString();
                    t_detail.UseCount = decimal.Parse(dr["Amount"].ToString());
                    t_detail.ArticleUnit = dr["ArticleUnitName"].ToString();
                    t_detail.ArticleUnitPrice = decimal.Parse(dr["UnitPrice"].ToString());
                    t_detail.ArticleSummary = decimal.Parse(dr["Cost"].ToString());
                    // The head count at each usage gives the cost per head. Without a timeline,
                    // PigCount and AloneCost stay unset.
                    if (changeList != null && changeList.Count > 0)
                    {
                        // The latest timeline entry at or before the usage time gives the head
                        // count. If none exists, the earliest entry is used.
                        PigStyAmountChange t_styAmount = changeList.LastOrDefault(o => o.ChangeTime <= t_detail.UseTime);
                        if (t_styAmount == null)
                        {
                            t_styAmount = changeList[0];
                        }
                        // The head count after that entry follows the same AddOrSub rule as
                        // PigStyCost.
                        switch (t_styAmount.AddOrSub)
                        {
                            case "1":
                                t_detail.PigCount = t_styAmount.BeforeChangeCount + t_styAmount.ChangeCount;
                                if (t_detail.PigCount > 0)
                                {
                                    // Cost per head is the usage cost over the head count, so 300
                                    // over 120 head gives 2.50. Zero head leaves it unset.
                                    t_detail.AloneCost = Math.Round(t_detail.ArticleSummary / t_detail.PigCount, 2);
                                }
                                break;
                            case "-1":
                                t_detail.PigCount = t_styAmount.BeforeChangeCount - t_styAmount.ChangeCount;
                                if (t_detail.PigCount > 0)
                                {
                                    t_detail.AloneCost = Math.Round(t_detail.ArticleSummary / t_detail.PigCount, 2);
                                }
                                break;
                            default:
                                t_detail.PigCount = t_styAmount.BeforeChangeCount;
                                if (t_detail.PigCount > 0)
                                {
                                    t_detail.AloneCost = Math.Round(t_detail.ArticleSummary / t_detail.PigCount, 2);
                                }
                                break;
                        }
                    }
                }
            }

            return list;
        }

        public IList<PigStyAmountChange> GetPigStyAmountChange(int deptID_, DateTime beginTime_, DateTime endTime_, string styNumber_)
        {
            List<PigStyAmountChange> list = new List<PigStyAmountChange>();
            // Every sty whose number contains styNumber_ gets its own timeline.
            string fmt = string.Format("SELECT s.*,t.PigTypeName FROM PigSty s LEFT JOIN PigType t ON s.PigTypeID = t.ID WHERE s.DeptID = {0} AND s.PigStyNumber LIKE '%{1}%'", deptID_, SqlText(styNumber_));
            DataSet ds = DataOperation.Select(fmt);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                #region 处理类全局变量
                DateTime beginTime = beginTime_;
                string corpID = string.Empty;
                int t_styID = 0;
                string styName = string.Empty;
                int pigTypeID = 0;
                string pigTypeName = string.Empty;
                #endregion
                // All changes from beginTime onward are loaded, with no upper bound. Counts are
                // rebuilt backwards from the current stored amount, so events after the period are
                // needed too.
                fmt = string.Format("SELECT c.*,t.NnjydCodd_NumberAdd,t.ChangeTypeName,s.PigStyNumber,s.PigTypeID,p.PigTypeName FROM Change c LEFT JOIN ChangeType t ON c.ChangeTypeID = t.ID LEFT JOIN PigSty s ON c.PigStyID = s.ID LEFT JOIN PigType p ON s.PigTypeID = p.ID WHERE c.DeptID = {0} AND c.ChangeTime >= '{1}' AND s.PigStyNumber LIKE '%{2}%'", deptID_, beginTime, SqlText(styNumber_));
                DataSet dsChange = DataOperation.Select(fmt);
                // Moves from beginTime onward, excluding piglet moves, are included when either
                // the source or the destination sty matches.
                fmt = string.Format("SELECT m.*,s1.PigStyNumber AS OutStyName,t1.ID AS OutPigTypeID,t1.PigTypeName AS OutPigTypeName,s2.PigStyNumber AS IntoStyName,t2.ID AS IntoPigTypeID,t2.PigTypeName AS IntoPigTypeName FROM MoveSty m LEFT JOIN PigSty s1 ON m.PigStyID = s1.ID LEFT JOIN PigSty s2 ON m.IntoPigStyID = s2.ID LEFT JOIN PigType t1 ON s1.PigTypeID = t1.ID LEFT JOIN PigType t2 ON s2.PigTypeID = t2.ID WHERE m.NnjydCodd_IsPiggy = '0' AND m.DeptID = {0} AND m.MoveTime >= '{1}' AND (s1.PigStyNumber LIKE '%{2}%' OR s2.PigStyNumber LIKE '%{2}%')", deptID_, beginTime, SqlText(styNumber_));
                DataSet dsMove = DataOperation.Select(fmt);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    PigStyAmountChange t_data = new PigStyAmountChange();
                    list.Add(t_data);
                    #region 处理类全局变量
                    // These variables carry the current sty's fields into every entry built for
                    // it.
                    corpID = dr["CorpID"].ToString();
                    t_styID = Convert.ToInt32(dr["ID"]);
                    styName = dr["PigStyNumber"].ToString();
                    pigTypeID = Convert.ToInt32(dr["PigTypeID"]);
                    pigTypeName = dr["PigTypeName"].ToString();
                    #endregion
                    t_data.CorpID = corpID;
                    t_data.DeptID = deptID_;
                    t_data.StyID = t_styID;
                    t_data.StyName = styName;
                    t_data.PigTypeID = pigTypeID;
                    t_data.PigTypeName = pigTypeName;
                    // Each sty starts with a period-end anchor that holds its current stored head
                    // count.
                    t_data.BeforeChangeCount = Convert.ToInt32(dr["Amount"]);
                    // The anchor is dated now, so the range filter at the end drops it whenever
                    // endTime_ is earlier than now.
                    t_data.ChangeTime = DateTime.Now;
                    t_data.AddOrSub = "0";
                    t_data.ChangeStyID = 0;
                    t_data.ChangeStyName = string.Empty;
                    t_data.ChangePigTypeID = 0;
                    t_data.ChangePigTypeName = string.Empty;
                    // ChangeTypeID -200 marks the period-end anchor, -199 the period-start entry,
                    // -99 a move out and -98 a move in.
                    t_data.ChangeTypeID = -200;
                    t_data.ChangeTypeName = "期末";
                    t_data.ChangeCount = 0;
                    if (dsChange != null && dsChange.Tables.Count > 0 && dsChange.Tables[0].Rows.Count > 0)
                    {
                        // Every change for this sty becomes an entry. BeforeChangeCount is filled
                        // in by the backward pass below.
                        DataRow[] drs = dsChange.Tables[0].Select("PigStyID = " + t_styID.ToString());
                        if (drs != null && drs.Length > 0)
                        {
                            foreach (DataRow drChange in drs)
                            {
                                PigStyAmountChange info = new PigStyAmountChange();
                                list.Add(info);
                                info.CorpID = corpID;
                                info.DeptID = deptID_;
                                info.StyID = t_styID;
                                info.StyName = styName;
                                info.PigTypeID = pigTypeID;
                                info.PigTypeName = pigTypeName;
                                info.BeforeChangeCount = 0;
                                info.ChangeTime = Convert.ToDateTime(drChange["ChangeTime"]);
                                // The direction comes from ChangeType.NnjydCodd_NumberAdd as text.
                                // Only "1" and "-1" change the count.
                                info.AddOrSub = drChange["NnjydCodd_NumberAdd"].ToString();
                                info.ChangeStyID = Convert.ToInt32(drChange["PigStyID"]);
                                info.ChangeStyName = drChange["PigStyNumber"].ToString();
                                info.ChangePigTypeID = Convert.ToInt32(drChange["PigTypeID"]);
                                info.ChangePigTypeName = drChange["PigTypeName"].ToString();
                                info.ChangeTypeID = Convert.ToInt32(drChange["ChangeTypeID"]);
                                info.ChangeTypeName = drChange["ChangeTypeName"].ToString();
                                info.ChangeCount = Convert.ToInt32(drChange["Amount"]);
                            }
                        }
                    }
                    if (dsMove != null && dsMove.Tables.Count > 0 && dsMove.Tables[0].Rows.Count > 0)
                    {
                        // Moves touching the sty in either direction become entries.
                        DataRow[] drs = dsMove.Tables[0].Select("PigStyID = " + t_styID.ToString() + " OR IntoPigStyID = " + t_styID.ToString());
                        if (drs != null && drs.Length > 0)
                        {
                            foreach (DataRow drMove in drs)
                            {
                                PigStyAmountChange info = new PigStyAmountChange();
                                list.Add(info);
                                info.CorpID = corpID;
                                info.DeptID = deptID_;
                                info.StyID = t_styID;
                                info.StyName = styName;
                                info.PigTypeID = pigTypeID;
                                info.PigTypeName = pigTypeName;
                                info.BeforeChangeCount = 0;
                                info.ChangeTime = Convert.ToDateTime(drMove["MoveTime"]);
                                int temp = 0;
                                int.TryParse(drMove["PigStyID"].ToString(), out temp);
                                // A move whose source is this sty is an outgoing move. A move from
                                // the sty into itself is therefore counted as outgoing only.
                                if (temp == t_styID)
                                {
                                    info.AddOrSub = "-1";
                                    info.ChangeStyID = Convert.ToInt32(drMove["PigStyID"]);
                                    info.ChangeStyName = drMove["OutStyName"].ToString();
                                    info.ChangePigTypeID = Convert.ToInt32(drMove["OutPigTypeID"]);
                                    info.ChangePigTypeName = drMove["OutPigTypeName"].ToString();
                                    info.ChangeTypeID = -99;
                                    info.ChangeTypeName = "转出";
                                }
                                else
                                {
                                    // Otherwise the destination must be this sty, and the move is
                                    // recorded as incoming.
                                    int.TryParse(drMove["IntoPigStyID"].ToString(), out temp);
                                    if (temp == t_styID)
                                    {
                                        info.AddOrSub = "1";
                                        info.ChangeStyID = Convert.ToInt32(drMove["IntoPigStyID"]);
                                        info.ChangeStyName = drMove["IntoStyName"].ToString();
                                        info.ChangePigTypeID = Convert.ToInt32(drMove["IntoPigTypeID"]);
                                        info.ChangePigTypeName = drMove["IntoPigTypeName"].ToString();
                                        info.ChangeTypeID = -98;
                                        info.ChangeTypeName = "转入";
                                    }
                                }
                                info.ChangeCount = Convert.ToInt32(drMove["Amount"]);
                            }
                        }
                    }
                    //算每次猪舍变化的只数
                    int beginChangeID = 1;
                    // The backward pass walks entries newest first, starting from the anchor's
                    // current count.
                    int beginChangeAmount = 0;
                    // Entries are sorted newest first, so each one's count before the change can
                    // be derived from the count after it.
                    IList<PigStyAmountChange> list1 = list.Where(o => o.StyID == t_styID).OrderByDescending(o => o.ChangeTime).ToList();
                    // IDs are assigned from 1 in this order, so the newest entry has ID 1. Callers
                    // rely on ID order as reverse time order.
                    foreach (PigStyAmountChange info in list1)
                    {
                        info.ID = beginChangeID++;
                        // Undoing an addition subtracts it, with a floor at 0. With 110 head after
                        // a 30-head purchase, the count before is 80.
                        if (info.AddOrSub == "1")
                        {
                            if (beginChangeAmount > info.ChangeCount)
                            {
                                beginChangeAmount = beginChangeAmount - info.ChangeCount;
                            }
                            else
                            {
                                beginChangeAmount = 0;
                            }
                            info.BeforeChangeCount = beginChangeAmount;
                        }
                        else if (info.AddOrSub == "-1")
                        {
                            // Undoing a removal adds it back. With 100 head after selling 10, the
                            // count before is 110.
                            beginChangeAmount = beginChangeAmount + info.ChangeCount;
                            info.BeforeChangeCount = beginChangeAmount;
                        }
                        else
                        {
                            // The anchor sets the running count to the sty's stored amount.
                            beginChangeAmount = info.BeforeChangeCount;
                        }
                    }
                    // Among entries at or after beginTime_, the earliest one supplies the opening
                    // count. The anchor dated now normally qualifies when nothing else does.
                    PigStyAmountChange temp1 = list1.LastOrDefault(o => o.StyID == t_styID && o.ChangeTime >= beginTime_);
                    if (temp1 != null)
                    {
                        // A period-start entry is added at beginTime with that opening count.
                        PigStyAmountChange last = new PigStyAmountChange();
                        list.Add(last);
                        // Its ID is one higher than the earliest entry's, so it sorts as the
                        // oldest entry for this sty.
                        last.ID = temp1.ID + 1;
                        last.CorpID = corpID;
                        last.DeptID = deptID_;
                        last.StyID = t_styID;
                        last.StyName = styName;
                        last.PigTypeID = pigTypeID;
                        last.PigTypeName = pigTypeName;
                        last.BeforeChangeCount = temp1.BeforeChangeCount;
                        // beginTime holds the same value as beginTime_, so this entry passes the
                        // range filter below.
                        last.ChangeTime = beginTime;
                        last.AddOrSub = "0";
                        last.ChangeStyID = 0;
                        last.ChangeStyName = string.Empty;
                        last.ChangePigTypeID = 0;
                        last.ChangePigTypeName = string.Empty;
                        last.ChangeTypeID = -199;
                        last.ChangeTypeName = "期初";
                        last.ChangeCount = 0;
                    }
                }
            }
            // Only entries dated within the period are kept, ordered by descending ID, which means
            // oldest first.
            IList<PigStyAmountChange> newList = list.Where(o => o.ChangeTime >= beginTime_ && o.ChangeTime <= endTime_).OrderByDescending(o => o.ID).ToList();
            return newList;
        }

        public List<DB_Int> GetChangeID_NotCountCost()
        {
            // Lists article usage rows for breeders or sties that have no ArticleChangeCost row
            // yet. The ID is returned in a column named Amount to fit DB_Int.
            List<DB_Int> listChange = DataOperation.Select<DB_Int>("select ID as Amount from ArticleStock a where a.id not in(select ArticleChangeID from ArticleChangeCost) and createType=-2 and(useTYpe='breeder' or useTYpe='pigsty')and state<>-1");
            return listChange;
        }
        public int Insert_breederCost(int ID)
        {
             // Copies one usage record into ArticleChangeCost. This supplies the cost rows that
             // GetBreederCostByPage and GetBreederCostDetails read.
             string sql0 = "insert into ArticleChangeCost ";
            sql0 += " select a.ID as ArticleChangeID,a.Deptid,a.pigstyid,a.ArticleTypeID,a.ArticleTypename,a.useType,a.useob,a.amount,a.unitprice";
            // A zero or null pig count defaults to the number of ears in the sty at the usage
            // time.
            sql0 += ",(case when  isnull(a.pigamount,0)=0 then (select count(1) from getPigstyEarByTime(a.deptid,a.opttime,a.pigstyid))else a.pigamount end)as pigamount,a.opttime";
            // A zero or null per-head cost defaults to the total cost divided by that ear count,
            // so 90 over 3 ears gives 30. With no ears it is 0.
            sql0 +=" ,(case when isnull(a.cost,0)=0 then (case when (select count(1) from getPigstyEarByTime(a.deptid,a.opttime,a.pigstyid))=0  then 0 else a.totalcost/(select count(1)from getPigstyEarByTime(a.deptid,a.opttime,a.pigstyid)) end) else isnull(a.cost,0) end)as cost ";
            // Ears is built as '|a|,|b|' with STUFF removing the leading comma. This pipe-wrapped
            // format is what the ear matching in the breeder cost methods expects.
            sql0 += ",isnull(a.totalcost,0),(SELECT STUFF((SELECT ',|'+Earnumber+'|' FROM (select *from getPigstyEarByTime(a.deptid,a.opttime,a.pigstyid))a for xml path('')),1,1,'')) AS Ears";
            int result; 
            // The source rows come from the table function for the given article change ID.
            string sql = sql0 + " from GetDeptidCostDetailByTime_forEarcost2(" + ID + ") a ";
            // Returns whatever DataOperation.ExecuteSql reports for the insert.
            result = DataOperation.ExecuteSql(sql);
            return result;
        }

        public V_AVGnotWorkDays GetNoWorkDays(int DeptID)
        {
            V_AVGnotWorkDays item = new V_AVGnotWorkDays();
            // Returns null when the department has no row in the view.
            if (!(DataOperation.Select<V_AVGnotWorkDays>("select *from V_AVGnotWorkDays where deptid=" + DeptID).Count > 0))
            {
                item = null;
            }
            else
            {
                // Otherwise the same query is run again and its first row is returned.
                item = DataOperation.Select<V_AVGnotWorkDays>("select *from V_AVGnotWorkDays where deptid=" + DeptID)[0];
            }
            return item;
        }

        private static string SqlText(string value)
        {
            // Doubles single quotes so the value can go inside a quoted SQL literal, turning A'1
            // into A''1. null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        private static string IdList(string value)
        {
            // A null or empty value is returned unchanged.
            if (string.IsNullOrEmpty(value)) return value;
            // Each comma-separated piece must parse as an integer after trimming. "3, 5" passes,
            // while "3;5" throws ArgumentException.
            foreach (string part in value.Split(','))
            {
                int id;
                if (!int.TryParse(part.Trim(), out id))
                    throw new ArgumentException("Invalid ID list: " + value);
            }
            // The original text is returned unchanged, spaces included.
            return value;
        }

        private static string OrderText(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            // Only an empty value or "order by" followed by column names made of word characters,
            // dots and brackets, each optionally followed by asc or desc, is accepted. "order by
            // ID desc" passes, while "ID desc" throws.
            if (!Regex.IsMatch(value, @"^\s*(order\s+by\s+[\w\.\[\]]+(\s+(asc|desc))?(\s*,\s*[\w\.\[\]]+(\s+(asc|desc))?)*)?\s*$", RegexOptions.IgnoreCase))
                throw new ArgumentException("Invalid sort expression: " + value);
            return value;
        }
    }
}
