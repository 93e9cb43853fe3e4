/*
 * Builds a per-sty headcount ledger for one department over a date range. GetPigStyAmountChange
 * loads the matching sties, then every headcount change and every sty-to-sty move from the start
 * date onward. For each sty it collects a closing row holding the current Amount plus one row per
 * event. It then walks those rows from newest to oldest, undoing each event to recover the
 * headcount before it, and adds an opening row carrying the headcount at the start date. Rows
 * outside the range are dropped and the rest are sorted by their per-sty sequence number.
 */
using WelnoRix.Performance.Entity;
using WelnoRix.Performance.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataBaseOperation;
namespace WelnoRix.Performance
{
    public partial class SPerformanceReport : ISPerformanceReport
    {
        private PerformanceModel _Model = new PerformanceModel();
        private DataSet _SetReport = null;

        /// <summary>
        /// 获取猪舍头数变动统计数据
        /// </summary>
        /// <param name="deptID_">当前猪场ID</param>
        /// <param name="beginTime_">开始时间</param>
        /// <param name="endTime_">结束时间</param>
        /// <param name="styNumber_">猪舍编号</param>
        /// <returns></returns>
        public IList<PigStyAmountChange> GetPigStyAmountChange(int deptID_, DateTime beginTime_, DateTime endTime_, string styNumber_)
        {
            IList<PigStyAmountChange> lstAmountChange = new List<PigStyAmountChange>();

            // A null filter becomes empty, so LIKE '%%' matches every sty of the department;
            // single quotes are doubled so the text stays inside its SQL string literal.
            string styNumber = (styNumber_ ?? string.Empty).Replace("'", "''");
            string sqlText = string.Format("SELECT s.*,t.PigTypeName FROM PigSty s LEFT JOIN PigType t ON s.PigTypeID = t.ID WHERE s.DeptID = {0} AND s.PigStyNumber LIKE '%{1}%'", deptID_, styNumber);
            DataSet ds = DataOperation.Select(sqlText);
            // When no sty matches, all the work below is skipped and an empty list is returned.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                string corpid = string.Empty;
                int t_styID = 0;
                string stynumber = string.Empty;
                int pigtypeid = 0;
                string pigtypename = string.Empty;

                // Events are read from beginTime_ onward with no upper bound, because the walk
                // below starts from today's Amount and must also undo events after endTime_ before
                // it reaches the range.
                sqlText = string.Format("SELECT c.*,t.NnjydCodd_NumberAdd,t.ChangeTypeName,s.PigStyNumber,s.PigTypeID,p.PigTypeName FROM Change c LEFT JOIN ChangeType t ON c.ChangeTypeID = t.ID LEFT JOIN PigSty s ON c.PigStyID = s.ID LEFT JOIN PigType p ON s.PigTypeID = p.ID WHERE c.DeptID = {0} AND c.ChangeTime >= '{1}' AND s.PigStyNumber LIKE '%{2}%'", deptID_, beginTime_, styNumber);
                DataSet ds_change = DataOperation.Select(sqlText);

                // Only moves with NnjydCodd_IsPiggy = '0' are read, and a move qualifies when
                // either its source or its target sty number matches, so one move can produce a
                // row under each of two sties.
                sqlText = string.Format("SELECT m.*,s1.PigStyNumber AS OutStyName,t1.ID AS OutPigTypeID,t1.PigTypeName AS OutPigTypeName,s2.PigStyNumber AS IntoStyName,t2.ID AS IntoPigTypeID,t2.PigTypeName AS IntoPigTypeName FROM MoveSty m LEFT JOIN PigSty s1 ON m.PigStyID = s1.ID LEFT JOIN PigSty s2 ON m.IntoPigStyID = s2.ID LEFT JOIN PigType t1 ON s1.PigTypeID = t1.ID LEFT JOIN PigType t2 ON s2.PigTypeID = t2.ID WHERE m.NnjydCodd_IsPiggy = '0' AND m.DeptID = {0} AND m.MoveTime >= '{1}' AND (s1.PigStyNumber LIKE '%{2}%' OR s2.PigStyNumber LIKE '%{2}%')", deptID_, beginTime_, styNumber);
                DataSet ds_moveSty = DataOperation.Select(sqlText);

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // The closing row stands for the present: ChangeTime is now, BeforeChangeCount
                    // is the sty's current Amount, AddOrSub is "0" and the type is -200, labelled
                    // period end. It is added before being filled, which works because the list
                    // holds the reference.
                    PigStyAmountChange all_start = new PigStyAmountChange();
                    lstAmountChange.Add(all_start);

                    corpid = ds.Tables[0].Rows[i]["CorpID"].ToString();
                    t_styID = Convert.ToInt32(ds.Tables[0].Rows[i]["ID"]);
                    stynumber = ds.Tables[0].Rows[i]["PigStyNumber"].ToString();
                    pigtypeid = Convert.ToInt32(ds.Tables[0].Rows[i]["PigTypeID"]);
                    pigtypename = ds.Tables[0].Rows[i]["PigTypeName"].ToString();
                    all_start.CorpID = corpid;
                    all_start.DeptID = deptID_;
                    all_start.StyID = t_styID;
                    all_start.StyName = stynumber;
                    all_start.PigTypeID = pigtypeid;
                    all_start.PigTypeName = pigtypename;
                    all_start.BeforeChangeCount = Convert.ToInt32(ds.Tables[0].Rows[i]["Amount"]);
                    all_start.ChangeTime = DateTime.Now;
                    all_start.AddOrSub = "0";
                    all_start.ChangeStyID = 0;
                    all_start.ChangeStyName = string.Empty;
                    all_start.ChangePigTypeID = 0;
                    all_start.ChangePigTypeName = string.Empty;
                    all_start.ChangeTypeID = -200;
                    all_start.ChangeTypeName = "期末";
                    all_start.ChangeCount = 0;


                    if (ds_change != null && ds_change.Tables.Count > 0 && ds_change.Tables[0].Rows.Count > 0)
                    {
                        // The change table loaded once above is filtered in memory by this sty's
                        // ID, so no query runs per sty.
                        DataRow[] drChanges = ds_change.Tables[0].Select("PigStyID = " + t_styID.ToString());
                        if (drChanges != null && drChanges.Length > 0)
                        {
                            foreach (DataRow dr in drChanges)
                            {
                                var changestart = new PigStyAmountChange();
                                lstAmountChange.Add(changestart);
                                changestart.CorpID = corpid;
                                changestart.DeptID = deptID_;
                                changestart.StyID = t_styID;
                                changestart.StyName = stynumber;
                                changestart.PigTypeID = pigtypeid;
                                changestart.PigTypeName = pigtypename;
                                // BeforeChangeCount is left at 0 for the backward walk to fill;
                                // AddOrSub comes from the change type's NnjydCodd_NumberAdd, and
                                // the walk treats only "1" and "-1" as adding or removing heads.
                                changestart.BeforeChangeCount = 0;
                                changestart.ChangeTime = Convert.ToDateTime(dr["ChangeTime"]);
                                changestart.AddOrSub = dr["NnjydCodd_NumberAdd"].ToString();
                                changestart.ChangeStyID = Convert.ToInt32(dr["PigStyID"]);
                                changestart.ChangeStyName = dr["PigStyNumber"].ToString();
                                changestart.ChangePigTypeID = Convert.ToInt32(dr["PigTypeID"]);
                                changestart.ChangePigTypeName = dr["PigTypeName"].ToString();
                                changestart.ChangeTypeID = Convert.ToInt32(dr["ChangeTypeID"]);
                                changestart.ChangeTypeName = dr["ChangeTypeName"].ToString();
                                changestart.ChangeCount = Convert.ToInt32(dr["Amount"]);
                            }
                        }
                    }

                    if (ds_moveSty != null && ds_moveSty.Tables.Count > 0 && ds_moveSty.Tables[0].Rows.Count > 0)
                    {
                        DataRow[] drMoveStys = ds_moveSty.Tables[0].Select("PigStyID = " + t_styID.ToString() + " OR IntoPigStyID = " + t_styID.ToString());
                        if (drMoveStys != null && drMoveStys.Length > 0)
                        {
                            foreach (DataRow dr in drMoveStys)
                            {
                                var changestart = new PigStyAmountChange();
                                lstAmountChange.Add(changestart);
                                changestart.CorpID = corpid;
                                changestart.DeptID = deptID_;
                                changestart.StyID = t_styID;
                                changestart.StyName = stynumber;
                                changestart.PigTypeID = pigtypeid;
                                changestart.PigTypeName = pigtypename;
                                changestart.BeforeChangeCount = 0;
                                changestart.ChangeTime = Convert.ToDateTime(dr["MoveTime"]);

                                // The row counts as a move out (-1, type -99) when the source sty
                                // is this sty, otherwise as a move in (1, type -98) when the
                                // target is; a move whose source and target are both this sty
                                // counts only as out.
                                int intotyid = 0;
                                int.TryParse(dr["PigStyID"].ToString(), out intotyid);
                                if (intotyid == t_styID)
                                {
                                    changestart.AddOrSub = "-1";
                                    changestart.ChangeStyID = Convert.ToInt32(dr["PigStyID"]);
                                    changestart.ChangeStyName = dr["OutStyName"].ToString();
                                    changestart.ChangePigTypeID = Convert.ToInt32(dr["OutPigTypeID"]);
                                    changestart.ChangePigTypeName = dr["OutPigTypeName"].ToString();
                                    changestart.ChangeTypeID = -99;
                                    changestart.ChangeTypeName = "转出";
                                }
                                else
                                {
                                    int.TryParse(dr["IntoPigStyID"].ToString(), out intotyid);
                                    if (intotyid == t_styID)
                                    {
                                        changestart.AddOrSub = "1";
                                        changestart.ChangeStyID = Convert.ToInt32(dr["IntoPigStyID"]);
                                        changestart.ChangeStyName = dr["IntoStyName"].ToString();
                                        changestart.ChangePigTypeID = Convert.ToInt32(dr["IntoPigTypeID"]);
                                        changestart.ChangePigTypeName = dr["IntoPigTypeName"].ToString();
                                        changestart.ChangeTypeID = -98;
                                        changestart.ChangeTypeName = "转入";
                                    }
                                }
                                changestart.ChangeCount = Convert.ToInt32(dr["Amount"]);
                            }
                        }
                    }


                    // AmountIDAdd is the running headcount while stepping back in time. Rows are
                    // sorted newest first, so the closing row, dated now, normally comes first and
                    // seeds it with the current Amount. Example: Amount 50, then an older move in
                    // of 10 gives 40, then an even older move out of 5 gives 45.
                    int index = 1;
                    int AmountIDAdd = 0;

                    var lstStyID = lstAmountChange.Where(o => o.StyID == t_styID).OrderByDescending(o => o.ChangeTime).ToList();
                    foreach (var item in lstStyID)
                    {
                        // IDs number this sty's rows 1, 2, 3 from newest to oldest and restart at
                        // 1 for every sty.
                        item.ID = index++;

                        if (item.AddOrSub == "1")
                        {
                            // Undoing an addition subtracts its count but never goes below 0; with
                            // a running count of 3 and a move in of 10 the stored count is 0, not
                            // -7.
                            if (AmountIDAdd > item.ChangeCount)
                            {
                                AmountIDAdd -= item.ChangeCount;
                            }
                            else
                            {
                                AmountIDAdd = 0;
                            }
                            item.BeforeChangeCount = AmountIDAdd;
                        }
                        else if (item.AddOrSub == "-1")
                        {
                            AmountIDAdd += item.ChangeCount;
                            item.BeforeChangeCount = AmountIDAdd;
                        }
                        else
                        {
                            // Any other AddOrSub, "0" included, resets the running count to the
                            // row's own BeforeChangeCount: the current Amount for the closing row,
                            // but 0 for a change row, which then zeroes the count carried to every
                            // older row.
                            AmountIDAdd = item.BeforeChangeCount;
                        }
                    }

                    // Since lstStyID is newest first, LastOrDefault finds the oldest row dated at
                    // or after beginTime_, whose BeforeChangeCount is the headcount at the start
                    // of the range. With no events this is the closing row; if beginTime_ is later
                    // than now nothing matches and no opening row is made.
                    var lastChange = lstStyID.LastOrDefault(o => o.StyID == t_styID && o.ChangeTime >= beginTime_);
                    if (lastChange != null)
                    {
                        var changestart = new PigStyAmountChange();
                        lstAmountChange.Add(changestart);
                        // The opening row takes the next ID after the oldest row, so the final
                        // descending sort puts it ahead of that sty's events. It is dated exactly
                        // beginTime_ and labelled period start (-199).
                        changestart.ID = lastChange.ID + 1;
                        changestart.CorpID = corpid;
                        changestart.DeptID = deptID_;
                        changestart.StyID = t_styID;
                        changestart.StyName = stynumber;
                        changestart.PigTypeID = pigtypeid;
                        changestart.PigTypeName = pigtypename;
                        changestart.BeforeChangeCount = lastChange.BeforeChangeCount;
                        changestart.ChangeTime = beginTime_;
                        changestart.AddOrSub = "0";
                        changestart.ChangeStyID = 0;
                        changestart.ChangeStyName = string.Empty;
                        changestart.ChangePigTypeID = 0;
                        changestart.ChangePigTypeName = string.Empty;
                        changestart.ChangeTypeID = -199;
                        changestart.ChangeTypeName = "期初";
                        changestart.ChangeCount = 0;
                    }
                }
            }
            // Only rows dated within the inclusive range are kept, which drops the closing row
            // when endTime_ is before now. IDs restart per sty, so the descending ID sort
            // interleaves sties by position rather than grouping them, and rows with equal IDs
            // keep list order because LINQ ordering is stable.
            var lstReturn = lstAmountChange.Where(o => o.ChangeTime >= beginTime_ && o.ChangeTime <= endTime_).OrderByDescending(o => o.ID).ToList();
            return lstReturn;
        }

    }
}
