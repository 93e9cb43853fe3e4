/*
 * Implements IAscendPigInfo by reading through the DataOperation helper: one pen's feed rows for
 * one calendar day from view V_FeedArticleInfo, and a single Dept row by its ID.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DataBaseOperation;
using WelnoRix.Models.Entities;

namespace WelnoRix
{
    /// <summary>
    /// The feed a pen was given on a day, and a department by its ID.
    /// </summary>
    public class AscendPigInfo : IAscendPigInfo
    {
        public void DoWork()
        {
        }

        public List<V_FeedArticleInfo> GetFeedDetails(int deptid, int pigstyid, DateTime opttime)
        {
            // The range runs from opttime's midnight up to, but not including, the next midnight,
            // so the time part of opttime does not matter. For example, an opttime of 14:30
            // selects every row from 00:00 that day until just before 00:00 the next day, ordered
            // by time and then by ID.
            return DataOperation.Select<V_FeedArticleInfo>("select * from V_FeedArticleInfo where DeptID=@DeptID and PigstyID=@StyID"
                + " and optTime>=@Day and optTime<@Next order by optTime, ID", new SqlParameter("@DeptID", deptid), new SqlParameter("@StyID", pigstyid),
                new SqlParameter("@Day", opttime.Date), new SqlParameter("@Next", opttime.Date.AddDays(1)));
        }

        public DB_Dept GetDeptByID(int ID)
        {
            return DataOperation.Get<DB_Dept>("Dept", ID);
        }
    }
}
