/*
 * Builds a cost report for a department's pig groups over a time window, and a per-use list of
 * stock issued to one group's sties. TotalPigGroupCostByPage loads every matching group in one
 * query and pages the rows in memory. For each group on the requested page it takes the head-count
 * change list from GetGroupCountChangeList and the sty stays from GetPigGroupMoveSty. It combines
 * these with one department-wide stock-use query, read before the group loop, to sum opening,
 * transfer, loss, sale and material costs. GetPigGroupConsumableCostDetial walks the same stays
 * but queries stock use per stay, pairing each use with a head count taken from the change list.
 * Caller ordering text reaches SQL only through GetSortClause.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using WelnoRix.Performance.Entity;
using log4net;
using System.ServiceModel;

namespace WelnoRix.Performance
{
    public partial class SPerformanceReport : Interface.ISPerformanceReport
    {
        /// <summary>
        /// The whole string must be an optional ORDER BY prefix followed by comma-separated column
        /// tokens made of word characters, dots and brackets, each optionally followed by ASC or
        /// DESC. For example, "g.CreateTime DESC, [PigGroupNumber]" matches, while text containing
        /// a semicolon, a quote, parentheses or any other extra word fails. Group 1 captures the
        /// ORDER BY prefix, which GetSortClause checks.
        /// </summary>
        private static readonly Regex SortClausePattern = new Regex(
            @"^\s*(ORDER\s+BY\s+)?[\w\.\[\]]+(\s+(ASC|DESC))?(\s*,\s*[\w\.\[\]]+(\s+(ASC|DESC))?)*\s*$",
            RegexOptions.IgnoreCase);

        /// <summary>
        /// 排序子句只允许列名、ASC/DESC 和逗号
        /// </summary>
        private static string GetSortClause(string sortStr_)
        {
            // Null, empty or non-matching text becomes an empty string, so the query gets no ORDER
            // BY and rows come back in whatever order the database returns.
            if (String.IsNullOrEmpty(sortStr_) || !SortClausePattern.IsMatch(sortStr_))
            {
                return String.Empty;
            }
            // A leading ORDER BY is added when the caller did not supply one.
            if (!SortClausePattern.Match(sortStr_).Groups[1].Success)
            {
                // For example, "CreateTime DESC" becomes " ORDER BY CreateTime DESC".
                return " ORDER BY " + sortStr_;
            }
            // Text that already carries ORDER BY is returned unchanged. The query template puts a
            // space before the sort placeholder, so no leading space is needed here.
            return sortStr_;
        }

        /// <summary>
        /// 分页获取猪群成本信息
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="BeginTime_"></param>
        /// <param name="EndTime_"></param>
        /// <param name="groupNumber_"></param>
        /// <param name="styNumber_"></param>
        /// <param name="pageSize_"></param>
        /// <param name="pageIndex_"></param>
        /// <param name="sortStr_"></param>
        /// <returns></returns>
        public WelnoRix.Common.PageDataList<Entity.PigGroupCost> TotalPigGroupCostByPage(int DeptID_, DateTime BeginTime_, DateTime EndTime_, 
            string groupNumber_,string styNumber_, int pageSize_, int pageIndex_, string sortStr_)
        {
            // ListData starts empty, so if the group query yields no DataSet or no table, the
            // caller gets an empty list, with RecordCount and PageCount left at the entity's
            // defaults.
            WelnoRix.Common.PageDataList<Entity.PigGroupCost> t_PageData = new Common.PageDataList<PigGroupCost>();
            t_PageData.ListData = new List<PigGroupCost>();
            // The query keeps the department's groups whose current sty has one of the listed
            // PigTypeID values and whose life overlaps the window: created on or before EndTime_,
            // and either still open or ended on or after BeginTime_. IncomeDays counts days from
            // creation to EndTime, or to EndTime_ for open groups. Quotes in the filter text are
            // doubled. A null or empty filter gives LIKE '%%', which matches any non-null value.
            String Query = String.Format(@"SELECT g.ID,g.DeptID,g.PigGroupNumber,DateDIFF(DAY, g.CreateTime, ISNULL(g.EndTime, '{2}')) AS IncomeDays,g.CreatePigStyID,"
                + " g.NowPigStyID,g.CreateMoveStyID,g.CreatePigAmountID,g.CreateTime,g.EndTime FROM PigGroup g"
                + " LEFT JOIN PigSty s ON g.NowPigStyID = s.ID WHERE s.PigTypeID IN (2,3,10) AND g.DeptID = {0} AND g.CreateTime <= '{2}' AND (g.EndTime IS NULL OR g.EndTime >= '{1}')"
                + "{3} {4} {5}",DeptID_,BeginTime_.ToString("yyyy-MM-dd HH:mm:ss.fff"),EndTime_.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                String.Format(" AND g.PigGroupNumber LIKE '%{0}%'",(groupNumber_ ?? "").Replace("'", "''")),String.Format(" AND s.PigStyNumber LIKE '%{0}%'",(styNumber_ ?? "").Replace("'", "''")),GetSortClause(sortStr_));
            // Every matching row is returned; paging is done in memory below, so RecordCount
            // reflects all matches.
            System.Data.DataSet dsQuery = DataBaseOperation.DataOperation.Select(Query);
            if (dsQuery != null && dsQuery.Tables.Count > 0)
            {
                t_PageData.RecordCount = dsQuery.Tables[0].Rows.Count;
                if (pageSize_ > 0)
                {
                    // This is ceiling division. For example, 23 rows with a page size of 10 give 2
                    // full pages plus 1 for the remaining 3 rows, so 3 pages.
                    t_PageData.PageCount = t_PageData.RecordCount / pageSize_;
                    if (t_PageData.RecordCount % pageSize_ > 0)
                    {
                        t_PageData.PageCount += 1;
                    }
                }
                else
                {
                    // A page size of zero or less means one page that holds every row.
                    t_PageData.PageCount = 1;
                }
                // index is the 1-based position of the current row in the full result, and is
                // compared with the page bounds.
                Int32 index = 0;

                //取用料记录
                System.Data.DataSet ds_consumData = DataBaseOperation.DataOperation.Select(String.Format(@"SELECT s.ID,s.BatchName,ISNULL(s.Amount, 0) AS Amount,ISNULL(s.UnitPrice, 0) AS UnitPrice,s.OptTime,s.UseID,y.PigStyNumber,"
                    + "a.Name AS ArticleName,a.TypeID,t.Name AS ArticleTypeName,u.Name AS UnitName,ISNULL((SELECT Amount FROM GetPigStyAmountByTime(s.DeptID, s.optTime, s.UseID)), 0) AS PigCount FROM ArticleStock s"
                    + " LEFT JOIN ArticleAttr a ON s.DeptID = a.DeptID AND s.ArticleID = a.ID"
                    + " LEFT JOIN ArticleType t ON t.ID = a.TypeID"
                    + " LEFT JOIN ArticleUnit u ON u.ID = a.UnitID"
                    + " LEFT JOIN PigSty y ON s.DeptID = y.DeptID AND s.UseID = y.ID"
                    + " WHERE s.State >= 0 AND CreateType = -2 AND UseType = 'PigSty' "
                    + " AND s.DeptID = {0} AND OptTime >= '{1}' AND OptTime <= '{2}'",DeptID_,BeginTime_.ToString("yyyy-MM-dd HH:mm:ss.fff"),EndTime_.ToString("yyyy-MM-dd HH:mm:ss.fff")));

                //遍历猪群列表
                IList<GroupMoveSty> t_GroupMoveSty_;
                IList<GroupCountChange> t_GroupCountChangeList;
                // decimalValue only supplies the zero for InitCost and is reset for each group.
                Decimal decimalValue = Decimal.Parse("0.00");
                // The stock-use rows loaded just above cover the whole department and window. Each
                // group on the page filters them in memory by sty and time, so the database is
                // queried only once for them.
                for (int i = 0; i < dsQuery.Tables[0].Rows.Count; i++)
                {
                    System.Data.DataRow curRow = dsQuery.Tables[0].Rows[i];
                    index++;
                    // Only rows whose index falls in ((pageIndex_-1)*pageSize_,
                    // pageIndex_*pageSize_] are costed. For example, pageIndex_ 2 with pageSize_
                    // 10 keeps indexes 11 to 20. A pageIndex_ of 0 or less keeps none when paging
                    // is on. Rows outside the page still advance index but skip the per-group
                    // lookups.
                    if (pageSize_ <= 0 || index <= pageIndex_ * (pageSize_))
                    {
                        if (pageSize_ <= 0 || index > (pageIndex_ - 1) * (pageSize_))
                        {
                            //获取猪群转栏记录
                            t_GroupMoveSty_ = GetPigGroupMoveSty(DeptID_, curRow["PigGroupNumber"].ToString(), BeginTime_, EndTime_);

                            //获取猪群变动信息
                            t_GroupCountChangeList = GetGroupCountChangeList(DeptID_, curRow["PigGroupNumber"].ToString(), BeginTime_, EndTime_);

                            // The entity is added to ListData before its fields are set. The list
                            // holds the same reference, so the assignments below show in the
                            // result.
                            var t_PigGroupCost = new Entity.PigGroupCost();
                            t_PageData.ListData.Add(t_PigGroupCost);
                            // Int32.Parse throws when the ID column text is not an integer, which
                            // aborts the whole report.
                            t_PigGroupCost.PigGroupID = Int32.Parse(curRow["ID"].ToString());
                            t_PigGroupCost.PigGroupNumber = curRow["PigGroupNumber"].ToString();

                            // The opening count and cost stay zero unless some change falls on or
                            // before EndTime_.
                            t_PigGroupCost.InitCount = 0;
                            decimalValue = Decimal.Parse("0.00");
                            t_PigGroupCost.InitCost = decimalValue;

                            Int32 t_Int_ = 0;
                            // TryParse leaves 0 when IncomeDays is null or not integer text.
                            Int32.TryParse(curRow["IncomeDays"].ToString(), out t_Int_);
                            t_PigGroupCost.WeanDay = t_Int_;

                            // Each cost field is zeroed so that the += sums below start from a
                            // known value. LossCount, InCount, OutCount and SaleCount are not set
                            // here, so their sums start from the new entity's own values.
                            t_PigGroupCost.FeedCost = Decimal.Parse("0.00");
                            t_PigGroupCost.VaccineCost = Decimal.Parse("0.00");
                            t_PigGroupCost.ConsumableCost = Decimal.Parse("0.00");
                            t_PigGroupCost.MaterialCost = Decimal.Parse("0.00");
                            t_PigGroupCost.OtherCost = Decimal.Parse("0.00");

                            t_PigGroupCost.LossCost = Decimal.Parse("0.00");
                            t_PigGroupCost.InCost = Decimal.Parse("0.00");
                            t_PigGroupCost.OutCost = Decimal.Parse("0.00");
                            t_PigGroupCost.SaleCost = Decimal.Parse("0.00");
                            t_PigGroupCost.TotalCost = Decimal.Parse("0.00");

                            // AmountCost and AmountUnitCost are recomputed from the other fields
                            // at the end of the group.
                            t_PigGroupCost.AmountCost = Decimal.Parse("0.00");
                            t_PigGroupCost.AmountUnitCost = Decimal.Parse("0.00");
                            //猪群期初数 = 小于等于 起始时间的猪群第一条变动的变动前猪数  
                            IList<GroupCountChange> t_selectRows = null;
                            // A null or empty change list skips the opening, closing, loss,
                            // transfer and sale figures, leaving only the stock-use costs.
                            if (t_GroupCountChangeList != null && t_GroupCountChangeList.Count > 0)
                            {
                                //获取变动时的成本单价
                                t_selectRows = (from item in t_GroupCountChangeList where item.CurTime <= EndTime_ select item).ToList();
                                // Only changes with CurTime on or before EndTime_ receive fresh
                                // unit costs here, and only they feed the opening and closing
                                // counts.
                                if (t_selectRows != null && t_selectRows.Count > 0)
                                {
                                    foreach (var item in t_selectRows)
                                    {
                                        // Unit costs are assigned here for the changes up to
                                        // EndTime_, and those values are what the loss, in, out
                                        // and sale sums below use.
                                        item.UnitCost = GetGroupUnitCost(DeptID_, item.GroupName, item.ChangeTime);
                                        // For ChangeTypeID -98, ChangeUnitCost comes from the
                                        // other group named in ChangeGroupName at the change time.
                                        // Every other change reuses the group's own unit cost.
                                        if (item.ChangeTypeID == -98)
                                        {
                                            item.ChangeUnitCost = GetGroupUnitCost(DeptID_, item.ChangeGroupName, item.ChangeTime);
                                        }
                                        else
                                        {
                                            item.ChangeUnitCost = item.UnitCost;
                                        }
                                    }

                                    // The opening figures come from the first selected change in
                                    // list order. For example, a BeforeChangeCount of 120 at a
                                    // unit cost of 350.456 gives 42054.72.
                                    GroupCountChange t_GroupCountChange = t_selectRows.FirstOrDefault();
                                    if (t_GroupCountChange != null)
                                    {
                                        t_PigGroupCost.InitCount = t_GroupCountChange.BeforeChangeCount;
                                        t_PigGroupCost.InitCost = Math.Round(t_GroupCountChange.BeforeChangeCount * t_GroupCountChange.UnitCost, 2);
                                    }
                                    // The closing count comes from the last selected change in
                                    // list order.
                                    t_GroupCountChange = t_selectRows.LastOrDefault();
                                    if (t_GroupCountChange != null)
                                    {
                                        // The closing stock is the last change with its delta
                                        // applied: "1" adds, "-1" subtracts, and any other value
                                        // leaves the before count.
                                        t_PigGroupCost.AmountCount = t_GroupCountChange.BeforeChangeCount;
                                        if (t_GroupCountChange.AddOrSub == "-1")
                                        {
                                            t_PigGroupCost.AmountCount -= t_GroupCountChange.ChangeCount;
                                        }
                                        else if (t_GroupCountChange.AddOrSub == "1")
                                        {
                                            t_PigGroupCost.AmountCount += t_GroupCountChange.ChangeCount;
                                        }
                                    }
                                }
                                //猪群损耗数 = 猪群操作是损耗的猪数总和
                                int t_groupID = t_PigGroupCost.PigGroupID;
                                // The loss, in, out and sale sums read the full change list,
                                // matched only by the ChangeType text. Each change's cost is
                                // rounded to 2 places before it is added. For example, 3 head at
                                // 410.555 gives 1231.665, which decimal Math.Round turns into
                                // 1231.66 because it rounds to even.
                                t_selectRows = (from item in t_GroupCountChangeList where item.ChangeType == "损耗" select item).ToList();
                                if (t_selectRows != null && t_selectRows.Count > 0)
                                {
                                    foreach (var item in t_selectRows)
                                    {
                                        GroupCountChange t_GroupCountChange = item;
                                        t_PigGroupCost.LossCount += t_GroupCountChange.ChangeCount;
                                        t_PigGroupCost.LossCost += Math.Round(t_GroupCountChange.ChangeCount * t_GroupCountChange.UnitCost, 2);
                                    }
                                }
                                //猪群转入数 = 猪群操作是转入的猪数总和
                                t_selectRows = (from item in t_GroupCountChangeList where item.ChangeType == "转入" select item).ToList();
                                // Transfers in are valued with ChangeUnitCost, so a -98 change
                                // uses the other group's cost, while losses above use the group's
                                // own UnitCost.
                                if (t_selectRows != null && t_selectRows.Count > 0)
                                {
                                    foreach (var item in t_selectRows)
                                    {
                                        GroupCountChange t_GroupCountChange = item;
                                        t_PigGroupCost.InCount += t_GroupCountChange.ChangeCount;
                                        t_PigGroupCost.InCost += Math.Round(t_GroupCountChange.ChangeCount * t_GroupCountChange.ChangeUnitCost, 2);
                                    }
                                }
                                //猪群转出 = 猪群操作
                                t_selectRows = (from item in t_GroupCountChangeList where item.ChangeType == "转出" select item).ToList();
                                // Transfers out are valued the same way, with ChangeUnitCost per
                                // change, rounded before summing.
                                if (t_selectRows != null && t_selectRows.Count > 0)
                                {
                                    foreach (var item in t_selectRows)
                                    {
                                        GroupCountChange t_GroupCountChange = item;
                                        t_PigGroupCost.OutCount += t_GroupCountChange.ChangeCount;
                                        t_PigGroupCost.OutCost += Math.Round(t_GroupCountChange.ChangeCount * t_GroupCountChange.ChangeUnitCost, 2);
                                    }
                                }
                                //猪群销售 = 猪群操作
                                t_selectRows = (from item in t_GroupCountChangeList where item.ChangeType == "销售" select item).ToList();
                                // Sales are also valued with ChangeUnitCost, rounded per change
                                // before summing.
                                if (t_selectRows != null && t_selectRows.Count > 0)
                                {
                                    foreach (var item in t_selectRows)
                                    {
                                        GroupCountChange t_GroupCountChange = item;
                                        t_PigGroupCost.SaleCount += t_GroupCountChange.ChangeCount;
                                        t_PigGroupCost.SaleCost += Math.Round(t_GroupCountChange.ChangeCount * t_GroupCountChange.ChangeUnitCost, 2);
                                    }
                                }
                            }

                            // Only stays whose StyType is PigSty.PigStyType.PigSty count toward
                            // stock-use cost. GetPigGroupMoveSty must return a non-null list,
                            // since this query would throw on null.
                            var t_groupMoveList = (from item in t_GroupMoveSty_ where item.StyType == PigSty.PigStyType.PigSty select item).ToList();
                            // Stock-use costs are added only when there is at least one stock row
                            // and at least one qualifying stay. Otherwise the five material costs
                            // stay zero.
                            if (ds_consumData != null && ds_consumData.Tables.Count > 0 && ds_consumData.Tables[0].Rows.Count > 0 && t_groupMoveList != null && t_groupMoveList.Count > 0)
                            {
                                foreach (GroupMoveSty item in t_groupMoveList)
                                {
                                    Decimal t_Amount = Decimal.Parse("0.00");
                                    Decimal t_UnitPrice = Decimal.Parse("0.00");
                                    DateTime t_begin = BeginTime_;
                                    DateTime t_end = EndTime_;
                                    // A stay whose InTime or OutTime text does not parse as a date
                                    // is skipped and adds no cost.
                                    if (!DateTime.TryParse(item.InTime.ToString(), out t_begin) || !DateTime.TryParse(item.OutTime.ToString(), out t_end))
                                    {
                                        continue;
                                    }
                                    // Stays that ended before the window add nothing.
                                    if (t_end < BeginTime_)
                                    {
                                        continue;
                                    }
                                    // The start is clamped to BeginTime_. The end is not clamped
                                    // to EndTime_, but the preloaded rows already stop at
                                    // EndTime_.
                                    if (t_begin < BeginTime_)
                                    {
                                        t_begin = BeginTime_;
                                    }

                                    int styID = item.StyID;
                                    // DataTable.Select picks this sty's rows with TypeID 1 inside
                                    // the clamped stay, and their products go into FeedCost. Rows
                                    // whose TypeID is not 1 to 6 add to no cost field.
                                    DataRow[] t_rows = ds_consumData.Tables[0].Select(String.Format("TypeID = 1 AND UseID = {0} AND OptTime >= '{1}' AND OptTime <= '{2}'",
                                       styID, t_begin.ToString("yyyy-MM-dd HH:mm:ss.fff"), t_end.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                                    if (t_rows != null && t_rows.Length > 0)
                                    {
                                        foreach (DataRow row in t_rows)
                                        {
                                            DataRow t_Row = row;
                                            t_Amount = 0;
                                            t_UnitPrice = 0;
                                            Decimal.TryParse(t_Row["Amount"].ToString(), out t_Amount);
                                            Decimal.TryParse(t_Row["UnitPrice"].ToString(), out t_UnitPrice);
                                            // Only rows with a positive amount and price add, and
                                            // the product is not rounded here. For example, 250.5
                                            // at 3.2 adds 801.60.
                                            if (t_Amount > 0 && t_UnitPrice > 0)
                                            {
                                                t_PigGroupCost.FeedCost += (t_Amount * t_UnitPrice);
                                            }
                                        }
                                    }

                                    // TypeID 2 and 3 both go into VaccineCost, using the same sty
                                    // and time filter.
                                    t_rows = ds_consumData.Tables[0].Select(String.Format("(TypeID = 2 OR TypeID = 3) AND UseID = {0} AND OptTime >= '{1}' AND OptTime <= '{2}'",
                                       styID, t_begin.ToString("yyyy-MM-dd HH:mm:ss.fff"), t_end.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                                    if (t_rows != null && t_rows.Length > 0)
                                    {
                                        foreach (DataRow row in t_rows)
                                        {
                                            DataRow t_Row = row;
                                            t_Amount = 0;
                                            t_UnitPrice = 0;
                                            Decimal.TryParse(t_Row["Amount"].ToString(), out t_Amount);
                                            Decimal.TryParse(t_Row["UnitPrice"].ToString(), out t_UnitPrice);
                                            if (t_Amount > 0 && t_UnitPrice > 0)
                                            {
                                                t_PigGroupCost.VaccineCost += (t_Amount * t_UnitPrice);
                                            }
                                        }
                                    }

                                    // TypeID 4 rows go into ConsumableCost.
                                    t_rows = ds_consumData.Tables[0].Select(String.Format("TypeID = 4 AND UseID = {0} AND OptTime >= '{1}' AND OptTime <= '{2}'",
                                        styID, t_begin.ToString("yyyy-MM-dd HH:mm:ss.fff"), t_end.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                                    if (t_rows != null && t_rows.Length > 0)
                                    {
                                        foreach (DataRow row in t_rows)
                                        {
                                            DataRow t_Row = row;
                                            t_Amount = 0;
                                            t_UnitPrice = 0;
                                            Decimal.TryParse(t_Row["Amount"].ToString(), out t_Amount);
                                            Decimal.TryParse(t_Row["UnitPrice"].ToString(), out t_UnitPrice);
                                            if (t_Amount > 0 && t_UnitPrice > 0)
                                            {
                                                t_PigGroupCost.ConsumableCost += (t_Amount * t_UnitPrice);
                                            }
                                        }
                                    }

                                    // TypeID 5 rows go into MaterialCost.
                                    t_rows = ds_consumData.Tables[0].Select(String.Format("TypeID = 5 AND UseID = {0} AND OptTime >= '{1}' AND OptTime <= '{2}'",
                                        styID, t_begin.ToString("yyyy-MM-dd HH:mm:ss.fff"), t_end.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                                    if (t_rows != null && t_rows.Length > 0)
                                    {
                                        foreach (DataRow row in t_rows)
                                        {
                                            DataRow t_Row = row;
                                            t_Amount = 0;
                                            t_UnitPrice = 0;
                                            Decimal.TryParse(t_Row["Amount"].ToString(), out t_Amount);
                                            Decimal.TryParse(t_Row["UnitPrice"].ToString(), out t_UnitPrice);
                                            if (t_Amount > 0 && t_UnitPrice > 0)
                                            {
                                                t_PigGroupCost.MaterialCost += (t_Amount * t_UnitPrice);
                                            }
                                        }
                                    }

                                    // TypeID 6 rows go into OtherCost.
                                    t_rows = ds_consumData.Tables[0].Select(String.Format("TypeID = 6 AND UseID = {0} AND OptTime >= '{1}' AND OptTime <= '{2}'",
                                        styID, t_begin.ToString("yyyy-MM-dd HH:mm:ss.fff"), t_end.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                                    if (t_rows != null && t_rows.Length > 0)
                                    {
                                        foreach (DataRow row in t_rows)
                                        {
                                            DataRow t_Row = row;
                                            t_Amount = 0;
                                            t_UnitPrice = 0;
                                            Decimal.TryParse(t_Row["Amount"].ToString(), out t_Amount);
                                            Decimal.TryParse(t_Row["UnitPrice"].ToString(), out t_UnitPrice);
                                            if (t_Amount > 0 && t_UnitPrice > 0)
                                            {
                                                t_PigGroupCost.OtherCost += (t_Amount * t_UnitPrice);
                                            }
                                        }
                                    }
                                }
                            }

                            // The closing cost is the opening cost, plus stock use and transfers
                            // in, minus transfers out, losses and sales, rounded to 2 places. For
                            // example, 42054.72 + 801.60 − 1231.66 gives 41624.66.
                            t_PigGroupCost.AmountCost = Math.Round((t_PigGroupCost.InitCost + t_PigGroupCost.FeedCost + t_PigGroupCost.VaccineCost +
                                t_PigGroupCost.ConsumableCost + t_PigGroupCost.MaterialCost + t_PigGroupCost.OtherCost + t_PigGroupCost.InCost - t_PigGroupCost.OutCost - t_PigGroupCost.LossCost - t_PigGroupCost.SaleCost), 2);
                            // The per-head cost is set only for a positive closing count;
                            // otherwise it stays 0. For example, 41624.66 / 117 ≈ 355.766, which
                            // rounds to 355.77.
                            if (t_PigGroupCost.AmountCount > 0)
                            {
                                t_PigGroupCost.AmountUnitCost = Math.Round(t_PigGroupCost.AmountCost / t_PigGroupCost.AmountCount, 2);
                            }
                            // Adding transfers out, sales and losses back makes TotalCost equal
                            // the opening cost plus stock use plus transfers in, apart from
                            // AmountCost's rounding. It is not rounded again.
                            t_PigGroupCost.TotalCost = t_PigGroupCost.AmountCost + t_PigGroupCost.OutCost + t_PigGroupCost.SaleCost + t_PigGroupCost.LossCost;
                        }
                    }
                }
            }

            // Groups outside the requested page are absent from ListData, but RecordCount and
            // PageCount describe all matches.
            return t_PageData;
        }

        /// <summary>
        /// 获取猪群领用的饲料、兽药、疫苗明细
        /// </summary>
        /// <param name="DeptID_">单位ID</param>
        /// <param name="GroupNumber_">猪群号</param>
        /// <param name="BeginTime_">开始时间</param>
        /// <param name="EndTime_">结束时间</param>
        /// <returns></returns>
        public IList<Entity.PigGroupConsumableCostDetail> GetPigGroupConsumableCostDetial(Int32 DeptID_, String GroupNumber_, DateTime BeginTime_, DateTime EndTime_)
        {
            // Each stock-use row found for any stay becomes one entry in this list.
            IList<Entity.PigGroupConsumableCostDetail> t_PigGroupConsumableCostDetailList = new List<PigGroupConsumableCostDetail>();
            //获取猪群变动信息
            IList<Entity.GroupCountChange> t_GroupCountChangeList = GetGroupCountChangeList(DeptID_, GroupNumber_, BeginTime_, EndTime_);

            //获取猪群转群记录
            IList<Entity.GroupMoveSty> t_groupMoveSty = GetPigGroupMoveSty(DeptID_, GroupNumber_, BeginTime_, EndTime_);
            //加载饲料兽药记录数据
            if (t_groupMoveSty != null && t_groupMoveSty.Count > 0)
            {
                // Unlike the report, this loop uses every stay regardless of StyType and runs one
                // database query per stay.
                foreach (Entity.GroupMoveSty styMove in t_groupMoveSty)
                {
                    DateTime t_begin = BeginTime_;
                    DateTime t_end = EndTime_;
                    // A stay whose InTime or OutTime text does not parse is skipped.
                    if (!DateTime.TryParse(styMove.InTime.ToString(), out t_begin) || !DateTime.TryParse(styMove.OutTime.ToString(), out t_end))
                    {
                        continue;
                    }
                    // Stays that ended before the window are dropped.
                    if (t_end < BeginTime_)
                    {
                        continue;
                    }
                    if (t_begin < BeginTime_)
                    {
                        // The start is clamped to the window, as in the report.
                        t_begin = BeginTime_;
                    }
                    // The query is bounded by the clamped start and the stay's own OutTime.
                    // Because that end is not clamped to EndTime_, uses after EndTime_ but within
                    // the stay are included.
                    String t_query = String.Format(@"SELECT s.ID,s.BatchName,ISNULL(s.Amount, 0) AS Amount,ISNULL(s.UnitPrice, 0) AS UnitPrice,s.OptTime,s.UseID,y.PigStyNumber,"
                        + "a.Name AS ArticleName,a.TypeID,t.Name AS ArticleTypeName,u.Name AS UnitName,ISNULL((SELECT Amount FROM GetPigStyAmountByTime(s.DeptID, s.optTime, s.UseID)), 0) AS PigCount FROM ArticleStock s"
                        + " LEFT JOIN ArticleAttr a ON s.DeptID = a.DeptID AND s.ArticleID = a.ID"
                        + " LEFT JOIN ArticleType t ON t.ID = a.TypeID"
                        + " LEFT JOIN ArticleUnit u ON u.ID = a.UnitID"
                        + " LEFT JOIN PigSty y ON s.DeptID = y.DeptID AND s.UseID = y.ID"
                        + " WHERE s.State >= 0 AND CreateType = -2 AND UseType = 'PigSty' "
                        + " AND s.DeptID = {0} AND OptTime >= '{1}' AND OptTime <= '{2}'",
                        DeptID_,t_begin.ToString("yyyy-MM-dd HH:mm:ss.fff"),t_end.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                    //切换猪舍ID
                    t_query += " AND UseID = " + styMove.StyID.ToString();
                    // The sty filter appended above limits the rows to this stay's sty.
                    System.Data.DataSet ds_consumData = DataBaseOperation.DataOperation.Select(t_query);

                    if (ds_consumData != null && ds_consumData.Tables.Count > 0 && ds_consumData.Tables[0].Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow dr in ds_consumData.Tables[0].Rows)
                        {
                            var t_PigGroupConsumableCostDetail = new PigGroupConsumableCostDetail();
                            t_PigGroupConsumableCostDetailList.Add(t_PigGroupConsumableCostDetail);
                            // When OptTime does not parse, TryParse sets t_UseTime to
                            // DateTime.MinValue and UseTime is left unset. The match below then
                            // accepts any change on the sty.
                            DateTime t_UseTime = DateTime.Now;
                            if (DateTime.TryParse(dr["OptTime"].ToString(), out t_UseTime))
                            {
                                t_PigGroupConsumableCostDetail.UseTime = t_UseTime;
                            }
                            // Int32.Parse throws when the stock ID text is not an integer.
                            t_PigGroupConsumableCostDetail.StockID = Int32.Parse(dr["ID"].ToString());
                            t_PigGroupConsumableCostDetail.UseSty = dr["PigStyNumber"].ToString();
                            // The head count is the before-change count of the first change on
                            // this same sty at or after the use time. The change list must not be
                            // null, since the LINQ query would throw.
                            var ct = (from o in t_GroupCountChangeList where o.StyID == styMove.StyID && o.StyType == styMove.StyType && o.StyNumber == styMove.StyNumber && o.ChangeTime >= t_UseTime select o).FirstOrDefault();
                            // With no later change on this sty, the count falls back to the last
                            // change of the whole list with its delta applied. For example, a
                            // before count of 100, a ChangeCount of 5 and "-1" give 95.
                            if (ct == null)
                            {
                                ct = (from o in t_GroupCountChangeList select o).LastOrDefault();
                                if (ct != null)
                                {
                                    if (ct.AddOrSub == "1")
                                    {
                                        t_PigGroupConsumableCostDetail.PigCount = ct.BeforeChangeCount + ct.ChangeCount;
                                    }
                                    else if (ct.AddOrSub == "-1")
                                    {
                                        t_PigGroupConsumableCostDetail.PigCount = ct.BeforeChangeCount - ct.ChangeCount;
                                    }
                                    else
                                    {
                                        t_PigGroupConsumableCostDetail.PigCount = ct.BeforeChangeCount;
                                    }
                                }
                            }
                            else
                            {
                                // A matched change's before count is the head count just before
                                // that change, so it is the count at the time of use.
                                t_PigGroupConsumableCostDetail.PigCount = ct.BeforeChangeCount;
                            }
                            t_PigGroupConsumableCostDetail.AritcleName = dr["ArticleName"].ToString();
                            t_PigGroupConsumableCostDetail.ArticleType = dr["ArticleTypeName"].ToString();
                            t_PigGroupConsumableCostDetail.StockCode = dr["BatchName"].ToString();
                            // UseCount is rounded before it is multiplied. For example, 12.345
                            // becomes 12.34 under round-to-even, and at a price of 8.5 the summary
                            // is 104.89. Decimal.Parse throws on non-numeric text, but the query
                            // turns null amounts and prices into 0.
                            t_PigGroupConsumableCostDetail.UseCount = Math.Round(Decimal.Parse(dr["Amount"].ToString()), 2);
                            t_PigGroupConsumableCostDetail.ArticleUnit = dr["UnitName"].ToString();
                            t_PigGroupConsumableCostDetail.ArticleUnitPrice = Decimal.Parse(dr["UnitPrice"].ToString());
                            t_PigGroupConsumableCostDetail.ArticleSummary = Math.Round((t_PigGroupConsumableCostDetail.UseCount * t_PigGroupConsumableCostDetail.ArticleUnitPrice), 2);
                            // The per-head cost is 0 unless both the summary and the head count
                            // are positive. For example, 104.89 over 95 head gives 1.10.
                            if (t_PigGroupConsumableCostDetail.ArticleSummary > new Decimal(0) && t_PigGroupConsumableCostDetail.PigCount > 0)
                            {
                                t_PigGroupConsumableCostDetail.AloneCost = Math.Round(t_PigGroupConsumableCostDetail.ArticleSummary / t_PigGroupConsumableCostDetail.PigCount, 2);
                            }
                            else
                            {
                                t_PigGroupConsumableCostDetail.AloneCost = Decimal.Parse("0.00");
                            }
                        }
                    }
                }
            }

            // The limit is checked only after every stay's query has run, and exceeding it throws
            // instead of returning a partial list.
            if (t_PigGroupConsumableCostDetailList.Count > 4098)
            {
                throw new Exception("符合查询条件的数据过多，请减小起止时间范围");
            }

            // Entries are sorted by UseTime ascending. OrderBy is stable, so entries with equal
            // times keep their stay and row order.
            var t_data = t_PigGroupConsumableCostDetailList.OrderBy(o => o.UseTime).ToList();
            return t_data;
        }
    }
}
