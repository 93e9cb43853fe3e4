/*
 * Stores and reads immunization procedures for a department and works out which animals or pens
 * are due for one. Single records come from DataOperation.Get. Counts and pages are filtered by
 * name, article name, a two-part type code and, for the "Eff" variants, whether the procedure is
 * in force on a yyyymmdd date. Tips resolves a comma list of procedure IDs and, for each one,
 * builds a query chosen by ImmuneType. It then drops targets whose article-use records in the
 * current cycle already reach the required count or are too recent; StartEndTime supplies that
 * cycle from the EffectTime encoding. Queries are assembled as text for DataOperation, with quoted
 * text values passed through EscapeSql. Inserts use SqlParameter values, and most failures become
 * 0, null, an empty contribution or a message string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DataBaseOperation;
using System.Data.SqlClient;
using DataBaseOperation.Entities;


using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Security.Cryptography;
using System.Text;

using System.Xml.Serialization;


using WelnoRix.Models;
using WelnoRix.Models.MockModels;
using WelnoRix.Models.Entities;

namespace WelnoRix
{
    /// <summary>
    /// Holds no fields, so each call builds its SQL only from its arguments and what it reads from
    /// the database.
    /// </summary>
    public class SImmune : ISImmune
    {
        /// <summary>
        /// Reads the ImmuneProcedure row with this ID through DataOperation.Get; what comes back
        /// for an unknown ID depends on that helper.
        /// </summary>
        public DB_ImmuneProcedure GetProcedure(int ID)
        {
            return DataOperation.Get<DB_ImmuneProcedure>("ImmuneProcedure", ID);
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a '...' SQL literal, e.g. a'b
        /// becomes a''b. Null stays null and then concatenates as empty text. Percent and
        /// underscore are left as they are, so inside LIKE they still act as wildcards.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Checks that a comma-separated text holds only integers before it is handed to
        /// DeleteList. Empty parts, as in "1,,2" or a trailing comma, are allowed.
        /// </summary>
        private static bool IsIdList(string value)
        {
            // Null is treated as a valid list and passes on to the caller.
            if (value == null) { return true; }
            foreach (string part in value.Split(','))
            {
                int id;
                // The untrimmed part goes to int.TryParse, which accepts surrounding whitespace,
                // so "1, 2" passes while "3,x" fails on x.
                if (part.Trim().Length > 0 && !int.TryParse(part, out id)) { return false; }
            }
            return true;
        }

        /// <summary>
        /// 查询免疫计划数量
        /// </summary>
        /// <param name="deptID"></param>
        /// <param name="name"></param>
        /// <param name="articleName"></param>
        /// <param name="immuneType">101：出生天数大于XX天的仔猪 102：断奶天数大于XX天的后备猪XX天 103：开始配种XX天的后备猪 104：已经配种XX天的后备猪</param>
        /// <returns></returns>
        public int QueryCount(int deptID, string name, string articleName, int immuneType)
        {
            // Starting with "1=1" lets every later filter be appended uniformly with " and".
            string wherestr = "1=1";
            wherestr = wherestr + " and deptID=" + deptID.ToString();
            if (!string.IsNullOrEmpty(name)) { wherestr = wherestr + " and Name like '%" + EscapeSql(name) + "%'"; }
            if (!string.IsNullOrEmpty(articleName)) { wherestr = wherestr + " and ArticleName like '%" + EscapeSql(articleName) + "%'"; }
            // The type code is split into a group (hundreds) and a subtype (remainder). For
            // example, 203 adds ImmuneType/100=2 and ImmuneType%100=3, 200 adds only the group
            // filter, and 0 adds neither, so 0 matches every type.
            if (immuneType / 100 != 0) { wherestr = wherestr + " and ImmuneType/100 =" + immuneType / 100; }
            if (immuneType % 100 != 0) { wherestr = wherestr + " and ImmuneType%100 =" + immuneType % 100; }

            List<DB_ImmuneProcedure> items = new List<DB_ImmuneProcedure>();
            try
            {
                // Any database error is reported as 0, the same as no match.
                return DataOperation.GetRecordCount("ImmuneProcedure", wherestr);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Uses exactly the filters of QueryCount so the count and the pages agree; change both
        /// together. Rows come back ordered by ID descending.
        /// </summary>
        public List<DB_ImmuneProcedure> QueryByPage(int deptID, string name, string articleName, int immuneType, int pageSize, int index)
        {
            string wherestr = "1=1";
            wherestr = wherestr + " and deptID=" + deptID.ToString();
            if (!string.IsNullOrEmpty(name)) { wherestr = wherestr + " and Name like '%" + EscapeSql(name) + "%'"; }
            if (!string.IsNullOrEmpty(articleName)) { wherestr = wherestr + " and ArticleName like '%" + EscapeSql(articleName) + "%'"; }
            if (immuneType / 100 != 0) { wherestr = wherestr + " and ImmuneType/100 =" + immuneType / 100; }
            if (immuneType % 100 != 0) { wherestr = wherestr + " and ImmuneType%100 =" + immuneType % 100; }

            List<DB_ImmuneProcedure> items = new List<DB_ImmuneProcedure>();
            try
            {
                items = DataOperation.SelectByPage<DB_ImmuneProcedure>("ImmuneProcedure", wherestr, "ID desc", pageSize, index);
            }
            catch (Exception ex)
            {
                // On failure the result is null rather than an empty list, so callers must test
                // for null.
                items = null;
            }

            return items;
        }


        /// <summary>
        /// Counts procedures in force on date, given as yyyymmdd, using the same effect/expire test
        /// as QueryEffByPage.
        /// </summary>
        public int QueryEffCount(int deptID, string name, string articleName, int immuneType, int date)
        {
            // A date with year Y, month 3 and day 15 arrives as Y*10000+315, giving year Y, month
            // 3, day 15.
            int year = date / 10000; int month = date % 10000 / 100; int day = date % 100;

            // Builds "EffectTime is on or before the date". A year or month part of 0 is a
            // wildcard matching the date's own year or month, via the in(0,...) tests. For
            // example, EffectTime 315 checked in month 3 on day 10 fails every branch and so is
            // not yet effective, while checked in month 4 the second branch (3<4) makes it
            // effective.
            string wherestrA = "(";
            wherestrA = wherestrA + "(EffectTime/10000<" + year + " and EffectTime/10000>0)";
            wherestrA = wherestrA + " or (EffectTime/10000 in(0," + year + ") and EffectTime% 10000 / 100<" + month + " and EffectTime% 10000 / 100>0)";
            // A day part of 0 also satisfies <= day, so EffectTime 300 counts as effective from
            // the first of month 3.
            wherestrA = wherestrA + " or (EffectTime/10000 in(0," + year + ") and EffectTime% 10000 / 100 in(0," + month + ") and EffectTime% 100<=" + day + ")";
            wherestrA += ")";

            // Builds "ExpireTime is on or after the date" with the same wildcard rule. A day part
            // of 0 means the whole month, and ExpireTime 0 matches every branch-three test, so it
            // never expires.
            string wherestrB = "(";
            wherestrB = wherestrB + "(ExpireTime/10000>" + year + ")";
            wherestrB = wherestrB + " or (ExpireTime/10000 in (0," + year + ") and ExpireTime% 10000 / 100>" + month + ")";
            wherestrB = wherestrB + " or (ExpireTime/10000 in (0," + year + ") and ExpireTime% 10000 / 100 in (0," + month + ") and (ExpireTime% 100>=" + day + " or ExpireTime% 100=0))";
            wherestrB += ")";

            string wherestr = "1=1";
            wherestr = wherestr + " and deptID=" + deptID.ToString();
            wherestr += " and (";
            // When EffectTime<=ExpireTime the window is an ordinary range and the date must
            // satisfy both sides.
            wherestr += "   (EffectTime<=ExpireTime and (" + wherestrA + " and " + wherestrB + "))";
            wherestr += "   or";
            // When EffectTime>ExpireTime the window wraps around the year end and either side
            // suffices. For example, EffectTime 1101 and ExpireTime 228 checked in month 1 fail
            // the effect test but pass the expire test (2>1), so the procedure counts. The
            // comparison is on the raw integers.
            wherestr += "   (EffectTime>ExpireTime and (" + wherestrA + " or " + wherestrB + "))";
            wherestr += " )";
            // The remaining filters are the same as in QueryCount.
            if (!string.IsNullOrEmpty(name)) { wherestr = wherestr + " and Name like '%" + EscapeSql(name) + "%'"; }
            if (!string.IsNullOrEmpty(articleName)) { wherestr = wherestr + " and ArticleName like '%" + EscapeSql(articleName) + "%'"; }
            if (immuneType / 100 != 0) { wherestr = wherestr + " and ImmuneType/100 =" + immuneType / 100; }
            if (immuneType % 100 != 0) { wherestr = wherestr + " and ImmuneType%100 =" + immuneType % 100; }

            List<DB_ImmuneProcedure> items = new List<DB_ImmuneProcedure>();
            try
            {
                // Errors again collapse to 0.
                return DataOperation.GetRecordCount("ImmuneProcedure", wherestr);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Must keep the same WHERE text as QueryEffCount so that paging and counting agree; an
        /// edit to one belongs in the other.
        /// </summary>
        public List<DB_ImmuneProcedure> QueryEffByPage(int deptID, string name, string articleName, int immuneType, int date, int pageSize, int index)
        {
            int year = date / 10000; int month = date % 10000 / 100; int day = date % 100;

            string wherestrA = "(";
            wherestrA = wherestrA + "(EffectTime/10000<" + year + " and EffectTime/10000>0)";
            wherestrA = wherestrA + " or (EffectTime/10000 in(0," + year + ") and EffectTime% 10000 / 100<" + month + " and EffectTime% 10000 / 100>0)";
            wherestrA = wherestrA + " or (EffectTime/10000 in(0," + year + ") and EffectTime% 10000 / 100 in(0," + month + ") and EffectTime% 100<=" + day + ")";
            wherestrA += ")";

            string wherestrB = "(";
            wherestrB = wherestrB + "(ExpireTime/10000>" + year + ")";
            wherestrB = wherestrB + " or (ExpireTime/10000 in (0," + year + ") and ExpireTime% 10000 / 100>" + month + ")";
            wherestrB = wherestrB + " or (ExpireTime/10000 in (0," + year + ") and ExpireTime% 10000 / 100 in (0," + month + ") and (ExpireTime% 100>=" + day + " or ExpireTime% 100=0))";
            wherestrB += ")";

            string wherestr = "1=1";
            wherestr = wherestr + " and deptID=" + deptID.ToString();
            wherestr += " and (";
            wherestr += "   (EffectTime<=ExpireTime and (" + wherestrA + " and " + wherestrB + "))";
            wherestr += "   or";
            wherestr += "   (EffectTime>ExpireTime and (" + wherestrA + " or " + wherestrB + "))";
            wherestr += " )";

            if (!string.IsNullOrEmpty(name)) { wherestr = wherestr + " and Name like '%" + EscapeSql(name) + "%'"; }
            if (!string.IsNullOrEmpty(articleName)) { wherestr = wherestr + " and ArticleName like '%" + EscapeSql(articleName) + "%'"; }
            if (immuneType / 100 != 0) { wherestr = wherestr + " and ImmuneType/100 =" + immuneType / 100; }
            if (immuneType % 100 != 0) { wherestr = wherestr + " and ImmuneType%100 =" + immuneType % 100; }

            List<DB_ImmuneProcedure> items = new List<DB_ImmuneProcedure>();
            try
            {
                items = DataOperation.SelectByPage<DB_ImmuneProcedure>("ImmuneProcedure", wherestr, "ID desc", pageSize, index);
            }
            catch (Exception ex)
            {
                // A failed query returns null instead of a list.
                items = null;
            }

            return items;
        }

        /// <summary>
        /// For each listed procedure, appends the DB_Tips rows of targets still due. All rows of
        /// all procedures come back in one list, in the order of the IDs given.
        /// </summary>
        public List<DB_Tips> Tips(int deptID, string immuneIDList, DateTime? date)
        {
            // There is no IsIdList check here. An empty or non-numeric part makes int.Parse throw
            // outside the try block, so the whole call fails, and a null list fails at Split.
            string[] IDS = immuneIDList.Split(',');
            List<DB_Tips> returnItems = new List<DB_Tips>();

            // A null date means the current moment.
            DateTime day = date == null ? DateTime.Now : date.Value;
            // Steps back to hour 0, minute 0, second 0 so the day offsets below are measured from
            // the start of the day; the sub-second part is left as it was.
            day = day.AddHours(day.Hour * -1); day = day.AddMinutes(day.Minute * -1); day = day.AddSeconds(day.Second * -1);

            foreach (string id in IDS)
            {
                // ID 0 is skipped, so "0,5" only processes procedure 5.
                if (int.Parse(id) == 0) { continue; }
                DB_ImmuneProcedure procedure = DataOperation.Get<DB_ImmuneProcedure>("ImmuneProcedure", int.Parse(id));
                // Every select below appends these procedure fields as constant columns, so each
                // DB_Tips row carries the procedure and article it belongs to. UseTime is exposed
                // as TotleTime. Text fields are quoted through EscapeSql, while numeric fields are
                // concatenated as they are.
                string fildStr = ",'" + EscapeSql(procedure.Name) + "' as ImmuneName," + procedure.ID + " as ImmuneID," + procedure.ArticleID + " as ArticleID,'" + EscapeSql(procedure.ArticleName) + "' as ArticleName,'" + EscapeSql(procedure.ArticleUnit) + "' as ArticleUnit," + procedure.UseTime + " as TotleTime," + procedure.UseAmount + " as UseAmount,'" + EscapeSql(procedure.Remark) + "' as Remark";

                string rightSubStr = ""; DateTime s_day, e_day;
                // s_day..e_day is the current cycle of the procedure; uses recorded inside it are
                // what count toward UseTime.
                StartEndTime(procedure, day, out s_day, out e_day);
                // Per useID, counts this article's ArticleStock rows in the cycle (state>-1, this
                // department) and keeps the latest optTime. Each case appends its own useType
                // filter and the group by.
                string rightStr = "select useID,COUNT(*)" + " as UseTime,max(optTime) optTime  from ArticleStock where articleID=" + procedure.ArticleID + " and optTime between '" + s_day + "' and '" + e_day + "' and state>-1 and deptID=" + deptID + "";

                string sqlStr = null;
                // Codes in the 100s select targets by how long ago an event happened, counted from
                // TipsBegin/TipsEnd. Codes in the 200s select standing categories of breeders or
                // sties with no date window.
                switch (procedure.ImmuneType)
                {
                    case 101://101：出生天数大于XX月的仔猪
                        // Groups born between TipsEnd days and TipsBegin-1 days before day, and
                        // not yet ended. With TipsBegin 7 and TipsEnd 14 the BornDate range runs
                        // from 14 days before day to 6 days before day. TipsBegin and TipsEnd must
                        // not be null, because .Value is read.
                        string block_1 = "select * from PigGroup where DeptID=" + deptID + " and BornDate between '" + day.AddDays(-1 * procedure.TipsEnd.Value) + "' and '" + day.AddDays(-1 * procedure.TipsBegin.Value + 1) + "' and (EndTime is null or EndTime>'" + day + "')";
                        List<DB_PigGroup> groups = DataOperation.Select<DB_PigGroup>(block_1);

                        // Each group's use count is gathered by following the sties it occupied,
                        // since uses here are recorded against sties, not the group.
                        foreach (DB_PigGroup item in groups)
                        {
                            // The trace starts at the group's creation in its creating sty; both
                            // CreateTime and CreatePigStyID must be set.
                            DateTime createDay = item.CreateTime.Value; int curId = item.CreatePigStyID.Value;
                            //判断免疫时间,该用药在此周期内是否有有过用药记录
                            string subStr0 = "select * from GroupMoveSty where DeptID=" + deptID + " and GroupNumber='" + EscapeSql(item.PigGroupNumber) + "' order by MoveTime";
                            // Moves are read in MoveTime order; each segment below starts where
                            // the previous one ended, so this order is required.
                            List<DB_GroupMoveSty> moveStys = DataOperation.Select<DB_GroupMoveSty>(subStr0);
                            List<DB_ArticleStock> articles = new List<DB_ArticleStock>();
                            // This is the base filter for sty-level uses of this article in the
                            // cycle; each segment adds a sty and a time range.
                            string subStr = "select * from ArticleStock where deptid=" + deptID + " and state >-1 and useType ='PigSty' and articleID=" + procedure.ArticleID + " and optTime between '" + s_day + "' and '" + e_day + "'";
                            foreach (DB_GroupMoveSty moveItem in moveStys)
                            {
                                // Collects uses in the sty held from createDay until this move. A
                                // group created in sty A and moved to B, then C, is checked in A
                                // up to move one, B up to move two, then C.
                                string subStr1 = subStr + " and useID=" + curId + " and optTime between '" + createDay + "' and '" + moveItem.MoveTime + "' order by optTime";
                                articles.AddRange(DataOperation.Select<DB_ArticleStock>(subStr1));

                                // Advances to the next segment, starting at this move in the sty
                                // it went into.
                                createDay = moveItem.MoveTime.Value; curId = moveItem.IntoPigStyID.Value;
                            }
                            // The last segment runs in the current sty up to the end of day
                            // (day+1).
                            string subStr2 = subStr + " and useID=" + curId + " and optTime between '" + createDay + "' and '" + day.AddDays(1) + "' order by optTime";
                            articles.AddRange(DataOperation.Select<DB_ArticleStock>(subStr2));

                            // Segments are chronological and each is ordered by optTime, so the
                            // last element is the latest use.
                            if (articles != null && articles.Count > 0)
                            {
                                // Enough uses in this cycle, for example two found with UseTime 2,
                                // means the group is not due.
                                if (articles.Count >= procedure.UseTime)
                                {
                                    continue;
                                }
                                else
                                {
                                    DateTime lastDay = articles[articles.Count - 1].optTime.Value;
                                    // A use within the last UseApart days also means not due yet;
                                    // with UseApart 14, a use 3 days ago skips the group.
                                    if (lastDay > day.AddDays(-1 * procedure.UseApart.Value))
                                    {
                                        continue;
                                    }
                                }
                            }

                            // Every due group adds one parenthesised select, joined with UNION
                            // into a single statement for this procedure.
                            if (!string.IsNullOrEmpty(sqlStr)) { sqlStr += " union "; }
                            // The row reports the group's current sty (curId after the trace),
                            // that sty's number and amount, BornDate as the reference time, and
                            // the uses found.
                            sqlStr = sqlStr + "(select " + curId + " as ID,'PigSty' as UseType,(select PigstyNumber from PigSty where id=" + curId + ") as StyNumber,'-' as EarNumber,(select Amount from PigSty where id=" + curId + ") as Amount,'出生时间' as Type,convert(datetime,'" + item.BornDate.Value + "') as TypeTime," + (articles == null ? 0 : articles.Count) + " as UseTime" + fildStr + ")";
                        }

                        // If no group is due, sqlStr stays null and nothing is queried for this
                        // procedure.
                        break;
                    case 102://102：断奶天数大于XX天的后备猪XX天(按送入未用过药的算)
                        // Sows weaned within the tips window. They are matched to Breeder by
                        // department and ear number, then to their sty, then to their use counts;
                        // the left joins keep wean rows even when a breeder or sty row is missing.
                        sqlStr = "SELECT d.id as ID,'Breeder' as UseType,b.PigstyNumber as StyNumber,a.SowEarNumber as EarNumber,1 as Amount,'断奶时间' as Type,a.WeanTime as TypeTime,isnull(c.UseTime,0) as UseTime";
                        sqlStr = sqlStr + fildStr;
                        sqlStr = sqlStr + " from Wean a";
                        sqlStr = sqlStr + "  left join Breeder d on a.deptid=d.deptid and a.SowEarNumber =d.EarNumber";
                        sqlStr = sqlStr + "  left join PigSty b on d.PigstyID=b.ID";
                        sqlStr = sqlStr + "  left join (" + rightStr + " and useType='Breeder' group by useID ) c on c.useID=d.id";
                        sqlStr = sqlStr + " where a.DeptID= " + deptID;
                        sqlStr = sqlStr + " and a.WeanTime between '" + day.AddDays(-1 * procedure.TipsEnd.Value) + "' and '" + day.AddDays(-1 * procedure.TipsBegin.Value + 1) + "'";

                        // Keeps targets with fewer uses than UseTime; a target with no uses has a
                        // null c row and passes both tests.
                        sqlStr = sqlStr + " and (c.UseTime is null or c.UseTime<" + procedure.UseTime + ")";
                        // The latest use must also be older than UseApart days before day.
                        sqlStr = sqlStr + " and (c.optTime is null or c.optTime<'" + day.AddDays(-1 * procedure.UseApart.Value) + "')"; //免疫时间
                        break;
                    case 103://103：开始配种XX天的后备猪(未超过免疫时间)
                        // Same shape as 102, keyed on Mating and MatingTime.
                        sqlStr = "select d.id as ID,'Breeder' as UseType,b.PigstyNumber as StyNumber,SowEarNumber as EarNumber,1 as Amount,'配种时间' as Type,a.MatingTime as TypeTime,isnull(c.UseTime,0) as UseTime";
                        sqlStr = sqlStr + fildStr;
                        sqlStr = sqlStr + " from Mating a";
                        sqlStr = sqlStr + "  left join Breeder d on a.deptid=d.deptid and a.SowEarNumber =d.EarNumber";
                        sqlStr = sqlStr + "  left join PigSty b on d.PigstyID=b.ID";
                        sqlStr = sqlStr + "  left join (" + rightStr + " and useType='Breeder' group by useID ) c on c.useID=d.id";
                        sqlStr = sqlStr + " where a.DeptID= " + deptID;
                        sqlStr = sqlStr + " and a.MatingTime between '" + day.AddDays(-1 * procedure.TipsEnd.Value) + "' and '" + day.AddDays(-1 * procedure.TipsBegin.Value + 1) + "'";
                        sqlStr = sqlStr + " and (c.UseTime is null or c.UseTime<" + procedure.UseTime + ")";
                        sqlStr = sqlStr + " and (c.optTime is null or c.optTime<'" + day.AddDays(-1 * procedure.UseApart.Value) + "')"; //免疫时间
                        break;
                    case 104://104：已经配种XX天的后备猪
                        // Same shape as 102, keyed on Birth and BirthTime.
                        sqlStr = "select d.id as ID,'Breeder' as UseType,b.PigstyNumber as StyNumber,SowEarNumber as EarNumber,1 as Amount,'繁殖时间' as Type,a.BirthTime as TypeTime,isnull(c.UseTime,0) as UseTime";
                        sqlStr = sqlStr + fildStr;
                        sqlStr = sqlStr + " from Birth a";
                        sqlStr = sqlStr + "  left join Breeder d on a.deptid=d.deptid and a.SowEarNumber =d.EarNumber";
                        sqlStr = sqlStr + "  left join PigSty b on d.PigstyID=b.ID";
                        sqlStr = sqlStr + "  left join (" + rightStr + " and useType='Breeder' group by useID ) c on c.useID=d.id";
                        sqlStr = sqlStr + " where a.DeptID= " + deptID;
                        sqlStr = sqlStr + " and a.BirthTime between '" + day.AddDays(-1 * procedure.TipsEnd.Value) + "' and '" + day.AddDays(-1 * procedure.TipsBegin.Value + 1) + "'";
                        sqlStr = sqlStr + " and (c.UseTime is null or c.UseTime<" + procedure.UseTime + ")";
                        sqlStr = sqlStr + " and (c.optTime is null or c.optTime<'" + day.AddDays(-1 * procedure.UseApart.Value) + "')"; //免疫时间
                        break;
                    case 105://105临时任务
                        // Lists stock records of createType -2, resolving sty number, ear number
                        // and amount by their useType; a useType other than PigSty or Breeder
                        // gives nulls from the CASEs. There are no count or spacing filters, and
                        // UseTime is reported as 0.
                        sqlStr = "select a.id as ID,a.useType as UseType"
                                + " ,case a.useType "
                                + " when 'PigSty' then (select PigstyNumber from PigSty where ID=a.id)"
                                + "   when 'Breeder' then (select PigstyNumber from PigSty where ID in (select PigstyID from Breeder where ID=a.id))"
                                + "   end as StyNumber"

                                + "   ,case a.useType "
                                + " when 'PigSty' then '-'"
                                + "    when 'Breeder' then (select EarNumber from Breeder where ID=a.id)"
                                + "    end as EarNumber"

                                + "     ,case a.useType "
                                + " when 'PigSty' then (select Amount from PigSty where ID=a.id)"
                                + "    when 'Breeder' then 1"
                                + "     end as Amount"
                                + ",'免疫时间' as Type,a.optTime as TypeTime,0 as UseTime";
                        sqlStr = sqlStr + fildStr;

                        // The derived table keeps one row per department, article, useType and
                        // useID, with its latest optTime.
                        sqlStr = sqlStr + " from (select deptID as deptID,articleID as articleID,useType as useType,useID as id,MAX(optTime) as optTime"
                                                    + " from ArticleStock"
                                                    + " where createType=-2 and deptID=" + deptID + " and state>-1 group by deptID,articleID,useType,useID) a";
                        sqlStr = sqlStr + " where 1=1";

                        // Only entries whose latest optTime falls inside the tips window are
                        // shown.
                        sqlStr = sqlStr + " and a.optTime between '" + day.AddDays(-1 * procedure.TipsEnd.Value) + "' and '" + day.AddDays(-1 * procedure.TipsBegin.Value + 1) + "'";
                        break;
                    case 106://106建群
                        // Groups created inside the tips window, located through their current sty
                        // NowPigStyID, with uses counted under useType PigGroup.
                        sqlStr = "select a.id as ID,'PigGroup' as UseType,b.PigstyNumber as StyNumber,'-' as EarNumber,b.Amount as Amount,'建群时间' as Type,a.CreateTime as TypeTime,isnull(c.UseTime,0) as UseTime";
                        sqlStr = sqlStr + fildStr;
                        sqlStr = sqlStr + " from PigGroup a";
                        sqlStr = sqlStr + "  left join PigSty b on a.NowPigStyID=b.ID";
                        sqlStr = sqlStr + "  left join (" + rightStr + " and useType='PigGroup' group by useID ) c on c.useID=a.id";
                        sqlStr = sqlStr + " where a.DeptID= " + deptID;
                        sqlStr = sqlStr + " and a.CreateTime between '" + day.AddDays(-1 * procedure.TipsEnd.Value) + "' and '" + day.AddDays(-1 * procedure.TipsBegin.Value + 1) + "'";

                        // This case checks only the use count; there is no UseApart spacing test.
                        sqlStr = sqlStr + " and (c.UseTime is null or c.UseTime<" + procedure.UseTime + ")";
                        break;
                    case 107://107所有母猪
                        // Breeders whose Birthday lies inside the tips window.
                        sqlStr = "SELECT a.id as ID,'Breeder' as UseType,b.PigstyNumber as StyNumber,EarNumber as EarNumber,1 as Amount,'出生时间' as Type,a.Birthday as TypeTime,isnull(c.UseTime,0) as UseTime";
                        sqlStr = sqlStr + fildStr;
                        sqlStr = sqlStr + " from Breeder a";
                        sqlStr = sqlStr + "  left join PigSty b on a.PigStyID=b.ID";
                        sqlStr = sqlStr + "  left join (" + rightStr + " and useType='Breeder' group by useID ) c on c.useID=a.id";
                        sqlStr = sqlStr + " where a.DeptID= " + deptID;
                        sqlStr = sqlStr + " and a.Birthday between '" + day.AddDays(-1 * procedure.TipsEnd.Value) + "' and '" + day.AddDays(-1 * procedure.TipsBegin.Value + 1) + "'";

                        sqlStr = sqlStr + " and (c.UseTime is null or c.UseTime<" + procedure.UseTime + ")";
                        sqlStr = sqlStr + " and (c.optTime is null or c.optTime<'" + day.AddDays(-1 * procedure.UseApart.Value) + "')"; //免疫时间
                        break;

                    case 201://201后备公猪
                        // From here through 212, breeders are chosen only by sex and status flags,
                        // with a null TypeTime; this case takes sex 1 with online status 0.
                        sqlStr = "SELECT a.id as ID,'Breeder' as UseType,b.PigstyNumber as StyNumber,EarNumber as EarNumber,1 as Amount,'后备公猪' as Type,null as TypeTime,isnull(c.UseTime,0) as UseTime";
                        sqlStr = sqlStr + fildStr;
                        sqlStr = sqlStr + " from Breeder a";
                        sqlStr = sqlStr + "  left join PigSty b on a.PigStyID=b.ID";
                        sqlStr = sqlStr + "  left join (" + rightStr + " and useType='Breeder' group by useID ) c on c.useID=a.id";
                        sqlStr = sqlStr + " where a.DeptID= " + deptID;
                        sqlStr = sqlStr + " and a.NnjydCodd_Sex =1 and  NnjydCodd_OnlineStatus=0";

                        sqlStr = sqlStr + " and (c.UseTime is null or c.UseTime<" + procedure.UseTime + ")";
                        sqlStr = sqlStr + " and (c.optTime is null or c.optTime<'" + day.AddDays(-1 * procedure.UseApart.Value) + "')"; //免疫时间
                        break;
                    case 202://202种公猪
                        // Sex 1 with online status 1; case 211 takes every breeder of sex 1, so it
                        // covers both 201 and 202.
                        sqlStr = "SELECT a.id as ID,'Breeder' as UseType,b.PigstyNumber as StyNumber,EarNumber as EarNumber,1 as Amount,'种公猪' as Type,null as TypeTime,isnull(c.UseTime,0) as UseTime";
                        sqlStr = sqlStr + fildStr;
                        sqlStr = sqlStr + " from Breeder a";
                        sqlStr = sqlStr + "  left join PigSty b on a.PigStyID=b.ID";
                        sqlStr = sqlStr + "  left join (" + rightStr + " and useType='Breeder' group by useID ) c on c.useID=a.id";
                        sqlStr = sqlStr + " where a.DeptID= " + deptID;
                        sqlStr = sqlStr + " and a.NnjydCodd_Sex =1 and  NnjydCodd_OnlineStatus=1";

                        sqlStr = sqlStr + " and (c.UseTime is null or c.UseTime<" + procedure.UseTime + ")";
                        sqlStr = sqlStr + " and (c.optTime is null or c.optTime<'" + day.AddDays(-1 * procedure.UseApart.Value) + "')"; //免疫时间
                        break;
                    case 203://203后备母猪
                        // Cases 203 to 206 take sex 0 with SowStatus 0, 1, 2 and 3 in turn; case
                        // 212 takes every breeder of sex 0.
                        sqlStr = "SELECT a.id as ID,'Breeder' as UseType,b.PigstyNumber as StyNumber,EarNumber as EarNumber,1 as Amount,'后备母猪' as Type,null as TypeTime,isnull(c.UseTime,0) as UseTime";
                        sqlStr = sqlStr + fildStr;
                        sqlStr = sqlStr + " from Breeder a";
                        sqlStr = sqlStr + "  left join PigSty b on a.PigStyID=b.ID";
                        sqlStr = sqlStr + "  left join (" + rightStr + " and useType='Breeder' group by useID ) c on c.useID=a.id";
                        sqlStr = sqlStr + " where a.DeptID= " + deptID;
                        sqlStr = sqlStr + " and a.NnjydCodd_Sex =0 and  NnjydCodd_SowStatus=0";

                        sqlStr = sqlStr + " and (c.UseTime is null or c.UseTime<" + procedure.UseTime + ")";
                        sqlStr = sqlStr + " and (c.optTime is null or c.optTime<'" + day.AddDays(-1 * procedure.UseApart.Value) + "')"; //免疫时间
                        break;
                    case 204://204配种母猪
                        sqlStr = "SELECT a.id as ID,'Breeder' as UseType,b.PigstyNumber as StyNumber,EarNumber as EarNumber,1 as Amount,'配种母猪' as Type,null as TypeTime,isnull(c.UseTime,0) as UseTime";
                        sqlStr = sqlStr + fildStr;
                        sqlStr = sqlStr + " from Breeder a";
                        sqlStr = sqlStr + "  left join PigSty b on a.PigStyID=b.ID";
                        sqlStr = sqlStr + "  left join (" + rightStr + " and useType='Breeder' group by useID ) c on c.useID=a.id";
                        sqlStr = sqlStr + " where a.DeptID= " + deptID;
                        sqlStr = sqlStr + " and a.NnjydCodd_Sex =0 and  NnjydCodd_SowStatus=1";

                        sqlStr = sqlStr + " and (c.UseTime is null or c.UseTime<" + procedure.UseTime + ")";
                        sqlStr = sqlStr + " and (c.optTime is null or c.optTime<'" + day.AddDays(-1 * procedure.UseApart.Value) + "')"; //免疫时间
                        break;
                    case 205://205妊娠母猪
                        sqlStr = "SELECT a.id as ID,'Breeder' as UseType,b.PigstyNumber as StyNumber,EarNumber as EarNumber,1 as Amount,'妊娠母猪' as Type,null as TypeTime,isnull(c.UseTime,0) as UseTime";
                        sqlStr = sqlStr + fildStr;
                        sqlStr = sqlStr + " from Breeder a";
                        sqlStr = sqlStr + "  left join PigSty b on a.PigStyID=b.ID";
                        sqlStr = sqlStr + "  left join (" + rightStr + " and useType='Breeder' group by useID ) c on c.useID=a.id";
                        sqlStr = sqlStr + " where a.DeptID= " + deptID;
                        sqlStr = sqlStr + " and a.NnjydCodd_Sex =0 and  NnjydCodd_SowStatus=2";

                        sqlStr = sqlStr + " and (c.UseTime is null or c.UseTime<" + procedure.UseTime + ")";
                        sqlStr = sqlStr + " and (c.optTime is null or c.optTime<'" + day.AddDays(-1 * procedure.UseApart.Value) + "')"; //免疫时间
                        break;
                    case 206://206分娩母猪
                        sqlStr = "SELECT a.id as ID,'Breeder' as UseType,b.PigstyNumber as StyNumber,EarNumber as EarNumber,1 as Amount,'分娩母猪' as Type,null as TypeTime,isnull(c.UseTime,0) as UseTime";
                        sqlStr = sqlStr + fildStr;
                        sqlStr = sqlStr + " from Breeder a";
                        sqlStr = sqlStr + "  left join PigSty b on a.PigStyID=b.ID";
                        sqlStr = sqlStr + "  left join (" + rightStr + " and useType='Breeder' group by useID ) c on c.useID=a.id";
                        sqlStr = sqlStr + " where a.DeptID= " + deptID;
                        sqlStr = sqlStr + " and a.NnjydCodd_Sex =0 and  NnjydCodd_SowStatus=3";

                        sqlStr = sqlStr + " and (c.UseTime is null or c.UseTime<" + procedure.UseTime + ")";
                        sqlStr = sqlStr + " and (c.optTime is null or c.optTime<'" + day.AddDays(-1 * procedure.UseApart.Value) + "')"; //免疫时间
                        break;
                    case 207://207哺乳仔猪
                        // Cases 207 to 210 list sties by PigTypeID set, with Amount taken from
                        // Piggys and uses counted under useType PigSty.
                        sqlStr = "SELECT a.id as ID,'PigSty' as UseType,a.PigstyNumber as StyNumber,null as EarNumber,a.Piggys as Amount,'哺乳仔猪' as Type,null as TypeTime,isnull(c.UseTime,0) as UseTime";
                        sqlStr = sqlStr + fildStr;
                        sqlStr = sqlStr + " from PigSty a";
                        sqlStr = sqlStr + "  left join (" + rightStr + " and useType='PigSty' group by useID ) c on c.useID=a.id";
                        sqlStr = sqlStr + " where a.DeptID= " + deptID;
                        sqlStr = sqlStr + " and a.PigTypeID in(0,1,11) ";

                        sqlStr = sqlStr + " and (c.UseTime is null or c.UseTime<" + procedure.UseTime + ")";
                        sqlStr = sqlStr + " and (c.optTime is null or c.optTime<'" + day.AddDays(-1 * procedure.UseApart.Value) + "')"; //免疫时间
                        break;
                    case 208://208保育猪
                        sqlStr = "SELECT a.id as ID,'PigSty' as UseType,a.PigstyNumber as StyNumber,null as EarNumber,a.Piggys as Amount,'保育猪' as Type,null as TypeTime,isnull(c.UseTime,0) as UseTime";
                        sqlStr = sqlStr + fildStr;
                        sqlStr = sqlStr + " from PigSty a";
                        sqlStr = sqlStr + "  left join (" + rightStr + " and useType='PigSty' group by useID ) c on c.useID=a.id";
                        sqlStr = sqlStr + " where a.DeptID= " + deptID;
                        sqlStr = sqlStr + " and a.PigTypeID in(2) ";

                        sqlStr = sqlStr + " and (c.UseTime is null or c.UseTime<" + procedure.UseTime + ")";
                        sqlStr = sqlStr + " and (c.optTime is null or c.optTime<'" + day.AddDays(-1 * procedure.UseApart.Value) + "')"; //免疫时间
                        break;
                    case 209://209生长猪
                        sqlStr = "SELECT a.id as ID,'PigSty' as UseType,a.PigstyNumber as StyNumber,null as EarNumber,a.Piggys as Amount,'生长猪' as Type,null as TypeTime,isnull(c.UseTime,0) as UseTime";
                        sqlStr = sqlStr + fildStr;
                        sqlStr = sqlStr + " from PigSty a";
                        sqlStr = sqlStr + "  left join (" + rightStr + " and useType='PigSty' group by useID ) c on c.useID=a.id";
                        sqlStr = sqlStr + " where a.DeptID= " + deptID;
                        sqlStr = sqlStr + " and a.PigTypeID in(10) ";

                        sqlStr = sqlStr + " and (c.UseTime is null or c.UseTime<" + procedure.UseTime + ")";
                        sqlStr = sqlStr + " and (c.optTime is null or c.optTime<'" + day.AddDays(-1 * procedure.UseApart.Value) + "')"; //免疫时间
                        break;
                    case 210://210育肥猪
                        sqlStr = "SELECT a.id as ID,'PigSty' as UseType, a.PigstyNumber as StyNumber,null as EarNumber,a.Piggys as Amount,'育肥猪' as Type,null as TypeTime,isnull(c.UseTime,0) as UseTime";
                        sqlStr = sqlStr + fildStr;
                        sqlStr = sqlStr + " from PigSty a";
                        sqlStr = sqlStr + "  left join (" + rightStr + " and useType='PigSty' group by useID ) c on c.useID=a.id";
                        sqlStr = sqlStr + " where a.DeptID= " + deptID;
                        sqlStr = sqlStr + " and a.PigTypeID in(3) ";

                        sqlStr = sqlStr + " and (c.UseTime is null or c.UseTime<" + procedure.UseTime + ")";
                        sqlStr = sqlStr + " and (c.optTime is null or c.optTime<'" + day.AddDays(-1 * procedure.UseApart.Value) + "')"; //免疫时间
                        break;
                    case 211://211种公猪
                        sqlStr = "SELECT a.id as ID,'Breeder' as UseType,b.PigstyNumber as StyNumber,EarNumber as EarNumber,1 as Amount,'种公猪' as Type,null as TypeTime,isnull(c.UseTime,0) as UseTime";
                        sqlStr = sqlStr + fildStr;
                        sqlStr = sqlStr + " from Breeder a";
                        sqlStr = sqlStr + "  left join PigSty b on a.PigStyID=b.ID";
                        sqlStr = sqlStr + "  left join (" + rightStr + " and useType='Breeder' group by useID ) c on c.useID=a.id";
                        sqlStr = sqlStr + " where a.DeptID= " + deptID;
                        sqlStr = sqlStr + " and a.NnjydCodd_Sex =1";

                        sqlStr = sqlStr + " and (c.UseTime is null or c.UseTime<" + procedure.UseTime + ")";
                        sqlStr = sqlStr + " and (c.optTime is null or c.optTime<'" + day.AddDays(-1 * procedure.UseApart.Value) + "')"; //免疫时间
                        break;
                    case 212://212所有后备母猪
                        sqlStr = "SELECT a.id as ID,'Breeder' as UseType,b.PigstyNumber as StyNumber,EarNumber as EarNumber,1 as Amount,'后备母猪' as Type,null as TypeTime,isnull(c.UseTime,0) as UseTime";
                        sqlStr = sqlStr + fildStr;
                        sqlStr = sqlStr + " from Breeder a";
                        sqlStr = sqlStr + "  left join PigSty b on a.PigStyID=b.ID";
                        sqlStr = sqlStr + "  left join (" + rightStr + " and useType='Breeder' group by useID ) c on c.useID=a.id";
                        sqlStr = sqlStr + " where a.DeptID= " + deptID;
                        sqlStr = sqlStr + " and a.NnjydCodd_Sex =0";
                        sqlStr = sqlStr + " and (c.UseTime is null or c.UseTime<" + procedure.UseTime + ")";
                        sqlStr = sqlStr + " and (c.optTime is null or c.optTime<'" + day.AddDays(-1 * procedure.UseApart.Value) + "')"; //免疫时间
                        break;
                }



                // The statement is logged even when it is null, which happens for an unknown
                // ImmuneType or when no group is due.
                LogHelper.WriteInfoLog(sqlStr);

                // A failing query drops only this procedure's rows; the others still contribute,
                // and the caller cannot see the failure.
                try
                {
                    // An unknown ImmuneType leaves sqlStr null and adds nothing.
                    if (!string.IsNullOrEmpty(sqlStr)) { returnItems.AddRange(DataOperation.Select<DB_Tips>(sqlStr)); }
                }
                catch (Exception ex)
                {
                }
            }

            return returnItems;
        }

        /// <summary>
        /// Computes the cycle containing now from EffectTime read as yyyymmdd, where zero parts act
        /// as wildcards. The branches are tested day part first, then month part, then year part,
        /// so the order decides which rule applies.
        /// </summary>
        private void StartEndTime(DB_ImmuneProcedure _DB_ImmuneProcedure, DateTime now, out DateTime s_day, out DateTime e_day)
        {
            // Placeholder values satisfy the out parameters before a branch assigns them.
            s_day = new DateTime();
            e_day = new DateTime();
            // A day part of 0 means a daily cycle, whatever the month and year parts hold.
            if (_DB_ImmuneProcedure.EffectTime % 100 == 0)//按天
            {
                // Building from year, month and day text drops the time, giving midnight of now's
                // date up to the next midnight.
                s_day = DateTime.Parse(now.Year + "-" + now.Month + "-" + now.Day);
                e_day = s_day.AddDays(1);
            }
            else if (_DB_ImmuneProcedure.EffectTime % 10000 / 100 == 0)//按月
            {
                // Monthly (month part 0): the cycle starts on day EffectTime%100 of this month, or
                // of the previous month if that day is still ahead. For example, EffectTime 15
                // checked on the 10th gives the 15th of last month up to the 15th of this month. A
                // day that the month does not have is its last day.
                s_day = DateTime.Parse(now.Year + "-" + now.Month + "-" + Math.Min(_DB_ImmuneProcedure.EffectTime.Value % 100, DateTime.DaysInMonth(now.Year, now.Month)));
                if (s_day > now) { s_day = s_day.AddMonths(-1); }
                // AddMonths clamps to the month end, so a cycle starting on the 31st ends on the
                // last day of a shorter month.
                e_day = s_day.AddMonths(1);
            }
            else if (_DB_ImmuneProcedure.EffectTime / 10000 == 0)//按年
            {
                // Yearly (year part 0): the cycle starts on month/day this year, or last year if
                // that date is still ahead. For example, EffectTime 315 checked in February gives
                // the 15th of March last year up to the same day this year. 29 February is the 28th in
                // a year that lacks it.
                s_day = DateTime.Parse(now.Year + "-" + _DB_ImmuneProcedure.EffectTime % 10000 / 100 + "-" + Math.Min(_DB_ImmuneProcedure.EffectTime.Value % 100, DateTime.DaysInMonth(now.Year, _DB_ImmuneProcedure.EffectTime.Value % 10000 / 100)));
                if (s_day > now) { s_day = s_day.AddYears(-1); }
                e_day = s_day.AddYears(1);
            }
            else  //定点
            {
                // With all parts set, the cycle is the fixed span from EffectTime to ExpireTime.
                // ExpireTime must then be a full date too, because DateTime.Parse throws on a
                // month or day of 0.
                s_day = DateTime.Parse(_DB_ImmuneProcedure.EffectTime / 10000 + "-" + _DB_ImmuneProcedure.EffectTime % 10000 / 100 + "-" + _DB_ImmuneProcedure.EffectTime % 100);
                e_day = DateTime.Parse(_DB_ImmuneProcedure.ExpireTime / 10000 + "-" + _DB_ImmuneProcedure.ExpireTime % 10000 / 100 + "-" + _DB_ImmuneProcedure.ExpireTime % 100);
            }
        }

        /// <summary>
        /// 新添加免疫程序
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public string InsertProcedure(List<DB_ImmuneProcedure> items)
        {
            // Builds one parameterised insert per item and runs them all through ExecuteSqlTran in
            // a single call; the result is "0" on success or a failure message.
            List<StructClass> sampleList = new List<StructClass>();
            foreach (DB_ImmuneProcedure item in items)
            {
                // Looks up an article of typeID 3 in the same department by name. The match is
                // exact unless the name contains LIKE wildcards, and the first match replaces
                // ArticleID.
                List<DB_ArticleAttr> articles = DataOperation.Select<DB_ArticleAttr>("select * from ArticleAttr where deptID=" + item.DeptID + " and name like '" + EscapeSql(item.ArticleName) + "' and typeID=3");
                // With no match the caller's ArticleID is kept.
                if (articles != null && articles.Count > 0) { item.ArticleID = articles[0].ID; }

                // A missing CreateTime defaults to now; a given one is kept.
                item.CreateTime = item.CreateTime == null ? DateTime.Now : item.CreateTime;
                StringBuilder strBuilder = new StringBuilder();
                strBuilder.Append("insert into ImmuneProcedure ");
                strBuilder.Append("([DeptID],[Name],[ImmuneType],[EffectTime],[ExpireTime],[TipsBegin],[TipsEnd],[ArticleID],[ArticleName],[ArticleUnit],[UseTime],[UseApart],[UseAmount],[Remark],[CreateUser],[CreateUserID],[CreateTime])");
                strBuilder.Append("values(@DeptID,@Name,@ImmuneType,@EffectTime,@ExpireTime,@TipsBegin,@TipsEnd,@ArticleID,@ArticleName,@ArticleUnit,@UseTime,@UseApart,@UseAmount,@Remark,@CreateUser,@CreateUserID,@CreateTime);");

                // Values travel as SqlParameter objects, so here the text is not escaped.
                SqlParameter[] parameters = {
                                new SqlParameter("@DeptID", item.DeptID),
                                new SqlParameter("@Name", item.Name),
                                new SqlParameter("@ImmuneType", item.ImmuneType),
                                new SqlParameter("@EffectTime", item.EffectTime),
                                new SqlParameter("@ExpireTime", item.ExpireTime),
                                new SqlParameter("@TipsBegin", item.TipsBegin),
                                new SqlParameter("@TipsEnd", item.TipsEnd),
                                new SqlParameter("@ArticleID", item.ArticleID),
                                new SqlParameter("@ArticleName", item.ArticleName),
                                new SqlParameter("@ArticleUnit", item.ArticleUnit),
                                new SqlParameter("@UseTime", item.UseTime),
                                new SqlParameter("@UseApart", item.UseApart),
                                new SqlParameter("@UseAmount", item.UseAmount),
                                new SqlParameter("@Remark",item.Remark),
                                new SqlParameter("@CreateUser", item.CreateUser),
                                new SqlParameter("@CreateUserID", item.CreateUserID),
                                new SqlParameter("@CreateTime", item.CreateTime)
                           };
                // Nothing is inserted while the list is being built. A lookup failure at the
                // article query throws out of the method before ExecuteSqlTran runs, and it is
                // outside the try.
                sampleList.Add(new StructClass(strBuilder.ToString(), parameters));
            }
            try
            {
                DataOperation.ExecuteSqlTran(sampleList);
                return "0";
            }
            catch (Exception ex)
            {
                // Failure text is the fixed prefix plus the exception message.
                return "更新失败" + ex.Message;
            }
        }

        /// <summary>
        /// 更新免疫程序
        /// </summary>
        /// <param name="item">获取item项的ID</param>
        /// <returns></returns>
        public string UpdateProcedure(DB_ImmuneProcedure item)
        {
            try
            {
                // Update is given the whole item; a false result maps to the fixed failure text,
                // true maps to "0".
                return DataOperation.Update<DB_ImmuneProcedure>("ImmuneProcedure", item) ? "0" : "更新失败";
            }
            catch (Exception ex)
            {
                return "更新失败" + ex.Message;
            }
        }

        public string DeleteProcedure(string IDList)
        {
            try
            {
                // Rejects any non-integer part before DeleteList sees the list, returning the
                // failure text without detail; a null list passes this check and goes on to
                // DeleteList.
                if (!IsIdList(IDList)) { return "更新失败"; }
                return DataOperation.DeleteList("[ImmuneProcedure]", IDList) ? "0" : "更新失败";
            }
            catch (Exception ex)
            {
                return "更新失败" + ex.Message;
            }

        }
    }
}
