/*
 * Builds a per-group cost report for one farm over a time window: one SQL query finds the pig
 * groups active in the window, and a second loads all stock usage rows charged to sties in that
 * window once, for every group to reuse. For each group, the count-change events from
 * GetGroupCountChangeList are priced with GetGroupUnitCost and give the opening and closing head
 * counts and the loss, transfer-in, transfer-out and sale figures. The sty stays from
 * GetPigGroupMoveSty pick out the stock rows consumed while the group occupied each sty. The
 * closing cost is the opening cost plus consumption and transfers in, minus transfers out, losses
 * and sales, and the per-head cost divides it by the closing count. Groups come back in
 * group-number order, and an exception replaces the list when it holds more than 4098 groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelnoRix.Performance.Entity;
using System.ServiceModel;
using System.Data;
using DataBaseOperation;

namespace WelnoRix.Performance
{
    public partial class SPerformanceReport : WelnoRix.Performance.Interface.ISPerformanceReport
    {
        /// <summary>
        /// 根据猪场，开始时间和截止时间，查询群的存栏数以及产生成本
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="BeginTime_"></param>
        /// <param name="EndTime_"></param>
        /// <returns></returns>
        public IList<PigGroupCost> TotalPigGroupCostExtend(int DeptID_, DateTime BeginTime_, DateTime EndTime_,string groupNumber_,string styNumber_)
        {
            // Filled in the order of the group query's rows, so the returned list keeps its ORDER
            // BY on PigGroupNumber.
            IList<PigGroupCost> t_Result = new List<PigGroupCost>();
            string t_SqlPigGroup;
            DataSet t_DS;
            DataSet t_DSStock;
            Decimal t_Amount;
            Decimal t_UnitPrice;
            DateTime t_InTime;
            DateTime t_OutTime;
            IList<GroupMoveSty> t_GroupMoveStys;
            IList<GroupCountChange> t_GroupCountChanges;
            GroupCountChange t_GroupCountChange;
            Decimal t_UnitCost;
            int t_StyID;

            //得到查询时间范围内的所有猪群
            t_SqlPigGroup = string.Format("SELECT g.ID,g.DeptID,g.PigGroupNumber,DateDIFF(DAY, g.CreateTime, ISNULL(g.EndTime, '{2}')) AS IncomeDays,"
                + "g.CreatePigStyID,g.NowPigStyID,g.CreateMoveStyID,g.CreatePigAmountID,g.CreateTime,g.EndTime FROM PigGroup g"
                + " LEFT JOIN PigSty s ON g.NowPigStyID = s.ID"
                + " WHERE s.PigTypeID IN (2,3,10) AND g.DeptID = {0} AND g.CreateTime <= '{2}' AND (g.EndTime IS NULL OR g.EndTime >= '{1}')"
                + " AND g.PigGroupNumber LIKE '%{3}%' AND s.PigStyNumber LIKE '%{4}%' {5}",
                DeptID_, BeginTime_.ToString("yyyy-MM-dd HH:mm:ss.fff"), EndTime_.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                (groupNumber_ ?? string.Empty).Replace("'", "''"), (styNumber_ ?? string.Empty).Replace("'", "''"),
                " ORDER BY g.PigGroupNumber");
            // Selects groups whose life overlaps the window: created on or before the end and
            // either still open or ended on or after the begin. The WHERE clause tests columns of
            // s, so a group whose current sty has no match never passes even though the join is
            // LEFT. Null group or sty filters become empty strings, so LIKE '%%' matches every
            // non-null number. Single quotes in the filters are doubled so they stay inside the
            // SQL literal.
            t_DS = DataOperation.Select(t_SqlPigGroup);
            // When the group query gives no DataSet or no table, the method skips all work and
            // returns an empty list.
            if (t_DS != null && t_DS.Tables.Count > 0)
            {
                //查询时间范围内，所有猪舍使用事件
                string t_SqlStock = string.Format("SELECT s.ID,s.BatchName,ISNULL(s.Amount, 0) AS Amount,ISNULL(s.UnitPrice, 0) AS UnitPrice,s.OptTime,s.UseID,"
                + "y.PigStyNumber,a.Name AS ArticleName,a.TypeID,t.Name AS ArticleTypeName,u.Name AS UnitName,"
                + "ISNULL((SELECT Amount FROM GetPigStyAmountByTime(s.DeptID, s.optTime, s.UseID)), 0) AS PigCount FROM ArticleStock s"
                + " LEFT JOIN ArticleAttr a ON s.DeptID = a.DeptID AND s.ArticleID = a.ID"
                + " LEFT JOIN ArticleType t ON t.ID = a.TypeID"
                + " LEFT JOIN ArticleUnit u ON u.ID = a.UnitID"
                + " LEFT JOIN PigSty y ON s.DeptID = y.DeptID AND s.UseID = y.ID"
                + " WHERE s.State >= 0 AND CreateType = -2 AND UseType = 'PigSty' AND s.DeptID = {0} AND OptTime >= '{1}' AND OptTime <= '{2}'",
                DeptID_, BeginTime_.ToString("yyyy-MM-dd HH:mm:ss.fff"), EndTime_.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                // Loaded once for the whole farm and window and then searched in memory with
                // DataTable.Select for each group and sty, instead of querying the database per
                // group.
                t_DSStock = DataOperation.Select(t_SqlStock);

                //遍历所有的猪群
                foreach (DataRow t_Row in t_DS.Tables[0].Rows)
                {
                    //得到猪群的移入移出事件
                    t_GroupMoveStys = GetPigGroupMoveSty(DeptID_, t_Row["PigGroupNumber"].ToString(), BeginTime_, EndTime_);
                    //得到猪群的存栏变化事件
                    t_GroupCountChanges = GetGroupCountChangeList(DeptID_, t_Row["PigGroupNumber"].ToString(), BeginTime_, EndTime_);

                    PigGroupCost t_PigGroupCost = new PigGroupCost();
                    t_Result.Add(t_PigGroupCost);
                    // ID and PigGroupNumber are read from the row as strings; int.Parse throws if
                    // ID does not hold an integer.
                    t_PigGroupCost.PigGroupID = int.Parse(t_Row["ID"].ToString());
                    t_PigGroupCost.PigGroupNumber = t_Row["PigGroupNumber"].ToString();
                    t_PigGroupCost.InitCount = 0;
                    t_PigGroupCost.InitCost = decimal.Parse("0.00");
                    int t_IncomeDays = 0;
                    int.TryParse(t_Row["IncomeDays"].ToString(), out t_IncomeDays);//当使用截止时间为'9999-12-31 23:59:59.999'时，IncomeDays可能超出Int32上限，故使用TryParse，避免出现"Value was either too large or too small for an Int32."异常.
                    // If IncomeDays fails to parse, TryParse leaves t_IncomeDays at 0, so WeanDay
                    // becomes 0 instead of the call failing.
                    t_PigGroupCost.WeanDay = t_IncomeDays;
                    // Each cost starts at zero; the blocks below only add to these fields, so a
                    // group with no matching events or stock rows reports 0 for that cost.
                    t_PigGroupCost.FeedCost = decimal.Parse("0.00");
                    t_PigGroupCost.VaccineCost = decimal.Parse("0.00");
                    t_PigGroupCost.ConsumableCost = decimal.Parse("0.00");
                    t_PigGroupCost.MaterialCost = decimal.Parse("0.00");
                    t_PigGroupCost.OtherCost = decimal.Parse("0.00");
                    t_PigGroupCost.LossCost = decimal.Parse("0.00");
                    t_PigGroupCost.InCost = decimal.Parse("0.00");
                    t_PigGroupCost.OutCost = decimal.Parse("0.00");
                    t_PigGroupCost.SaleCost = decimal.Parse("0.00");
                    t_PigGroupCost.TotalCost = decimal.Parse("0.00");
                    t_PigGroupCost.AmountCost = decimal.Parse("0.00");
                    t_PigGroupCost.AmountUnitCost = decimal.Parse("0.00");

                    IList<GroupCountChange> t_GroupCountChangeSorts = null;
                    if (t_GroupCountChanges != null && t_GroupCountChanges.Count > 0)
                    {
                        //初始猪只数期初成本期末猪只数
                        t_GroupCountChangeSorts = t_GroupCountChanges.Where(e => e.DeptID > 0).ToList<GroupCountChange>();
                        if (t_GroupCountChangeSorts != null && t_GroupCountChangeSorts.Count > 0)
                        {
                            //计算每次猪群变动的单位成本
                            foreach (GroupCountChange t_Change in t_GroupCountChangeSorts)
                            {
                                // The later loss, transfer and sale sums read UnitCost and
                                // ChangeUnitCost from these same objects, so this pricing loop
                                // must run before them. A change whose DeptID is 0 or less is not
                                // priced here and keeps whatever unit cost it already had.
                                t_Change.UnitCost = this.GetGroupUnitCost(DeptID_, t_Change.GroupName, t_Change.ChangeTime);
                                if (t_Change.ChangeTypeID == -98)
                                {
                                    // For a -98 change the transferred pigs are priced at the
                                    // other group's (ChangeGroupName) unit cost at the change
                                    // time.
                                    t_Change.ChangeUnitCost = this.GetGroupUnitCost(DeptID_, t_Change.ChangeGroupName, t_Change.ChangeTime);
                                }
                                else
                                {
                                    // For every other change type the counterpart cost equals the
                                    // group's own cost, so a -99 transfer out is later valued at
                                    // this group's unit cost.
                                    t_Change.ChangeUnitCost = t_Change.UnitCost;
                                }
                            }

                            //期初猪只数期初成本
                            t_GroupCountChange = t_GroupCountChangeSorts.FirstOrDefault<GroupCountChange>();
                            // The opening figures come from the first item in list order: its
                            // count before the change is the head count at the start. For example,
                            // 50 pigs at a unit cost of 312.456 give InitCost 15622.80.
                            if (t_GroupCountChange != null)
                            {
                                //期初猪只数
                                t_PigGroupCost.InitCount = t_GroupCountChange.BeforeChangeCount;
                                //期初成本
                                t_PigGroupCost.InitCost = Math.Round(t_GroupCountChange.BeforeChangeCount * t_GroupCountChange.UnitCost, 2);
                            }

                            //期末猪只数
                            t_GroupCountChange = t_GroupCountChangeSorts.LastOrDefault<GroupCountChange>();
                            if (t_GroupCountChange != null)
                            {
                                // The closing count is the last change's count before the change,
                                // adjusted by that change. For example, 120 before and AddOrSub
                                // "-1" with ChangeCount 5 gives 115. Any AddOrSub other than "-1"
                                // or "1" leaves the before-count unchanged.
                                t_PigGroupCost.AmountCount = t_GroupCountChange.BeforeChangeCount;//1 获取变动前猪群存栏数
                                if (t_GroupCountChange.AddOrSub == "-1")
                                {
                                    t_PigGroupCost.AmountCount = t_PigGroupCost.AmountCount - t_GroupCountChange.ChangeCount;
                                }
                                else if (t_GroupCountChange.AddOrSub == "1")
                                {
                                    t_PigGroupCost.AmountCount= t_PigGroupCost.AmountCount + t_GroupCountChange.ChangeCount;
                                }
                            }
                        }
                        //正常淘汰猪只数及成本
                        t_GroupCountChangeSorts = t_GroupCountChanges.Where(e => {
                            // Selects every change of type -1 from the full list, including
                            // changes not priced above.
                            if (e.ChangeTypeID == -1)
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }).ToList();
                        if (t_GroupCountChangeSorts != null && t_GroupCountChangeSorts.Count > 0)
                        {
                            foreach (GroupCountChange t_Change in t_GroupCountChangeSorts)
                            {
                                t_GroupCountChange = t_Change;
                                t_PigGroupCost.LossCount += t_GroupCountChange.ChangeCount;
                                // Each event is rounded before it is summed, so the total can
                                // differ by a few cents from rounding the sum once.
                                t_PigGroupCost.LossCost += Math.Round(t_GroupCountChange.ChangeCount * t_GroupCountChange.UnitCost, 2);
                            }
                        }

                        //批次转入猪只数及成本
                        t_GroupCountChangeSorts = t_GroupCountChanges.Where(e=>e.ChangeTypeID==-98).ToList<GroupCountChange>();
                        if (t_GroupCountChangeSorts != null && t_GroupCountChangeSorts.Count > 0)
                        {
                            foreach (GroupCountChange t_Change in t_GroupCountChangeSorts)
                            {
                                t_GroupCountChange = t_Change;
                                t_PigGroupCost.InCount += t_GroupCountChange.ChangeCount;
                                // Transfers in are valued at the counterpart group's unit cost set
                                // in the pricing loop.
                                t_PigGroupCost.InCost += Math.Round(t_GroupCountChange.ChangeCount * t_GroupCountChange.ChangeUnitCost, 2);
                            }
                        }


                        //批次转出猪只数及成本
                        t_GroupCountChangeSorts = t_GroupCountChanges.Where(e => e.ChangeTypeID == -99).ToList<GroupCountChange>();
                        if (t_GroupCountChangeSorts != null && t_GroupCountChangeSorts.Count > 0)
                        {
                            foreach (GroupCountChange t_Change in t_GroupCountChangeSorts)
                            {
                                t_GroupCountChange = t_Change;
                                t_PigGroupCost.OutCount += t_GroupCountChange.ChangeCount;
                                // For -99 changes ChangeUnitCost was set equal to UnitCost, so
                                // transfers out use this group's own unit cost.
                                t_PigGroupCost.OutCost += Math.Round(t_GroupCountChange.ChangeCount * t_GroupCountChange.ChangeUnitCost,2);
                            }
                        }

                        //销售猪只数及成本
                        t_GroupCountChangeSorts = t_GroupCountChanges.Where(e => e.ChangeTypeID == -2).ToList<GroupCountChange>();
                        if (t_GroupCountChangeSorts != null && t_GroupCountChangeSorts.Count > 0)
                        {
                            foreach (GroupCountChange t_Change in t_GroupCountChangeSorts)
                            {
                                t_GroupCountChange = t_Change;
                                t_PigGroupCost.SaleCount += t_GroupCountChange.ChangeCount;
                                // Sales are valued at the group's own unit cost at the time of
                                // each sale.
                                t_PigGroupCost.SaleCost += Math.Round(t_GroupCountChange.ChangeCount * t_GroupCountChange.UnitCost, 2);
                            }
                        }
                    }

                    // Keeps only the sty stays whose group number equals this group's number
                    // exactly.
                    IList<GroupMoveSty> t_PigGroupSties = t_GroupMoveStys.Where(e => e.PigGroupNumber == t_PigGroupCost.PigGroupNumber).ToList<GroupMoveSty>();
                    // With no stock rows or no stays, all five consumption costs stay 0.
                    if (t_DSStock != null && t_DSStock.Tables.Count > 0 && t_DSStock.Tables[0].Rows.Count > 0 && t_PigGroupSties != null && t_PigGroupSties.Count > 0)
                    {
                        foreach (GroupMoveSty t_Temp in t_PigGroupSties)
                        {
                            t_Amount = decimal.Parse("0.00");
                            t_UnitPrice = decimal.Parse("0.00");
                            t_InTime = BeginTime_;
                            t_OutTime = EndTime_;
                            // Both times are round-tripped through strings. A stay whose in or out
                            // time does not parse as a date is skipped.
                            if (!DateTime.TryParse(t_Temp.InTime.ToString(), out t_InTime) || !DateTime.TryParse(t_Temp.OutTime.ToString(), out t_OutTime))
                            {
                                continue;
                            }
                            // A stay that ended before the window contributes nothing.
                            if (t_OutTime < BeginTime_)
                            {
                                continue;
                            }
                            // The start is clamped to the window begin. The end needs no clamp
                            // because the stock query already dropped rows after EndTime_.
                            if (t_InTime < BeginTime_)
                            {
                                t_InTime = BeginTime_;
                            }

                            t_StyID = t_Temp.StyID;
                            //饲料消耗
                            DataRow[] t_FeedRows = t_DSStock.Tables[0].Select("TypeID = 1 AND UseID = " + t_StyID.ToString() + " AND OptTime >= '" + t_InTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' AND OptTime <= '" + t_OutTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'");
                            if (t_FeedRows != null && t_FeedRows.Length > 0)
                            {
                                foreach (DataRow t_StockRow in t_FeedRows)
                                {
                                    t_Amount = decimal.Parse("0.00");
                                    t_UnitPrice =decimal.Parse("0.00");
                                    decimal.TryParse(t_StockRow["Amount"].ToString(), out t_Amount);
                                    decimal.TryParse(t_StockRow["UnitPrice"].ToString(), out t_UnitPrice);
                                    // Only rows with a positive amount and a positive price count.
                                    // A value that fails to parse stays 0 and is skipped. For
                                    // example, 12.5 at 3.2 adds 40.00 to FeedCost. These products
                                    // are not rounded until AmountCost is computed.
                                    if (t_Amount > 0 && t_UnitPrice > 0)
                                    {
                                        t_PigGroupCost.FeedCost += t_Amount * t_UnitPrice;
                                    }
                                }
                            }
                            //防疫消耗
                            t_FeedRows = t_DSStock.Tables[0].Select("(TypeID = 2 OR TypeID = 3) AND UseID = " + t_StyID.ToString() + " AND OptTime >= '" + t_InTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' AND OptTime <= '" + t_OutTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'");
                            if (t_FeedRows != null && t_FeedRows.Length > 0)
                            {
                                foreach (DataRow t_StockRow in t_FeedRows)
                                {
                                    t_Amount =decimal.Parse("0.00");
                                    t_UnitPrice = decimal.Parse("0.00");
                                    decimal.TryParse(t_StockRow["Amount"].ToString(), out t_Amount);
                                    decimal.TryParse(t_StockRow["UnitPrice"].ToString(), out t_UnitPrice);
                                    if (t_Amount > 0 && t_UnitPrice > 0)
                                    {
                                        t_PigGroupCost.VaccineCost += t_Amount * t_UnitPrice;
                                    }
                                }
                            }
                            //易耗品消耗
                            t_FeedRows = t_DSStock.Tables[0].Select("TypeID = 4 AND UseID = " + t_StyID.ToString() + " AND OptTime >= '" + t_InTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' AND OptTime <= '" + t_OutTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'");
                            if (t_FeedRows != null && t_FeedRows.Length > 0)
                            {
                                foreach (DataRow t_StockRow in t_FeedRows)
                                {
                                    t_Amount = decimal.Parse("0.00");
                                    t_UnitPrice = decimal.Parse("0.00");
                                    decimal.TryParse(t_StockRow["Amount"].ToString(), out t_Amount);
                                    decimal.TryParse(t_StockRow["UnitPrice"].ToString(), out t_UnitPrice);
                                    if (t_Amount > 0 && t_UnitPrice > 0)
                                    {
                                        t_PigGroupCost.ConsumableCost += t_Amount * t_UnitPrice;
                                    }
                                }
                            }
                            //药品消耗
                            t_FeedRows = t_DSStock.Tables[0].Select("TypeID = 5 AND UseID = " + t_StyID.ToString() + " AND OptTime >= '" + t_InTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' AND OptTime <= '" + t_OutTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'");
                            if (t_FeedRows != null && t_FeedRows.Length > 0)
                            {
                                foreach (DataRow t_StockRow in t_FeedRows)
                                {
                                    t_Amount = decimal.Parse("0.00");
                                    t_UnitPrice = decimal.Parse("0.00");
                                    decimal.TryParse(t_StockRow["Amount"].ToString(), out t_Amount);
                                    decimal.TryParse(t_StockRow["UnitPrice"].ToString(), out t_UnitPrice);
                                    if (t_Amount > 0 && t_UnitPrice > 0)
                                    {
                                        t_PigGroupCost.MaterialCost += t_Amount * t_UnitPrice;
                                    }
                                }
                            }
                            //其他物品消耗
                            t_FeedRows = t_DSStock.Tables[0].Select("TypeID = 6 AND UseID = " + t_StyID.ToString() + " AND OptTime >= '" + t_InTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' AND OptTime <= '" + t_OutTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'");
                            if (t_FeedRows != null && t_FeedRows.Length > 0)
                            {
                                foreach (DataRow t_StockRow in t_FeedRows)
                                {
                                    t_Amount = decimal.Parse("0.00");
                                    t_UnitPrice = decimal.Parse("0.00");
                                    decimal.TryParse(t_StockRow["Amount"].ToString(), out t_Amount);
                                    decimal.TryParse(t_StockRow["UnitPrice"].ToString(), out t_UnitPrice);
                                    if (t_Amount > 0 && t_UnitPrice > 0)
                                    {
                                        t_PigGroupCost.OtherCost += t_Amount * t_UnitPrice;
                                    }
                                }
                            }
                        }
                    }
                    // Closing cost is the opening cost plus consumption and transfers in, minus
                    // what left the group. For example, 1000 + 500 feed + 50 vaccine + 200 in −
                    // 100 out − 30 loss − 400 sale = 1220.00.
                    t_PigGroupCost.AmountCost = Math.Round(t_PigGroupCost.InitCost + t_PigGroupCost.FeedCost + t_PigGroupCost.VaccineCost + t_PigGroupCost.ConsumableCost
                        + t_PigGroupCost.MaterialCost + t_PigGroupCost.OtherCost + t_PigGroupCost.InCost - t_PigGroupCost.OutCost - t_PigGroupCost.LossCost - t_PigGroupCost.SaleCost, 2);
                    // Guards the division. A closing count of 0 or less leaves AmountUnitCost at
                    // 0. Otherwise, for example, 1220 / 40 = 30.50.
                    if (t_PigGroupCost.AmountCount > 0)
                    {
                        t_PigGroupCost.AmountUnitCost = Math.Round(t_PigGroupCost.AmountCost / t_PigGroupCost.AmountCount, 2);
                    }
                    // Adding the outflows back gives opening cost plus consumption plus transfers
                    // in, e.g. 1220 + 100 + 400 + 30 = 1750.
                    t_PigGroupCost.TotalCost = t_PigGroupCost.AmountCost + t_PigGroupCost.OutCost + t_PigGroupCost.SaleCost + t_PigGroupCost.LossCost;
                }
            }
            // Checked only after every group has been processed: 4098 groups are returned, while
            // 4099 raise an exception asking for a shorter time range.
            if (t_Result.Count > 4098)
            {
                throw new Exception("符合查询条件的数据过多，请减小起止时间范围");
            }
            return t_Result;
        }
    }
}
