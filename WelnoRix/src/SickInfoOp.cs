/*
 * Reads and writes disease records in SickInfo through DataOperation. Count and page share the
 * filter from Where, which appends conditions and fills the parameter list in step, so a pager's
 * total matches its pages. The internal helpers turn DataOperation's results or exceptions into
 * the messages callers show, and SickRecipeOp uses them too.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using DataBaseOperation;
using WelnoRix.Models.Entities;

namespace WelnoRix
{
    /// <summary>
    /// 疾病信息. Writes answer with ObjectOp's messages (the helpers below serve SickRecipeOp too).
    /// </summary>
    public class SickInfoOp : ISickInfoOp
    {
        public void DoWork()
        {
        }

        #region 查询
        public int GetSickInfoCount(int DeptID, string SickName, string Describe, string opTime)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            // Arguments run left to right, so Where has filled ps before ToArray copies it; a copy
            // taken earlier would lack @DeptID.
            return DataOperation.GetRecordCount("SickInfo", Where(DeptID, SickName, Describe, opTime, ps), ps.ToArray());
        }

        public List<DB_SickInfo> GetSickListByPage(int DeptID, string SickName, string Describe, string opTime, int PageSize, int Index)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.SelectByPage<DB_SickInfo>("SickInfo", Where(DeptID, SickName, Describe, opTime, ps), "", PageSize, Index, ps.ToArray());
        }

        public DB_SickInfo GetSickByID(int id)
        {
            return DataOperation.Get<DB_SickInfo>("SickInfo", id);
        }

        /// <summary>
        /// name and description match anywhere; opTime a day ("2026-05-10"); empty means no filter
        /// </summary>
        static string Where(int deptID, string sickName, string describe, string opTime, List<SqlParameter> ps)
        {
            // DeptID is always a condition, so every count and page stays in one department even
            // with all text filters empty.
            ps.Add(new SqlParameter("@DeptID", (object)deptID));
            // The one opTime day goes to both From and To, bounding opTime from both sides.
            return "DeptID=@DeptID" + SPigPaling.Like("SickName", sickName, ps) + SPigPaling.Like("Describe", describe, ps)
                + SDiseaseRecord.From("opTime", SDiseaseRecord.Date(opTime), ps) + SDiseaseRecord.To("opTime", SDiseaseRecord.Date(opTime), ps);
        }
        #endregion

        #region 维护
        public string InsertSick(DB_SickInfo item)
        {
            return Added("SickInfo", item);
        }

        public string InsertSickList(List<DB_SickInfo> list)
        {
            return AddedList("SickInfo", list);
        }

        public string UpdateSick(DB_SickInfo item)
        {
            return Updated("SickInfo", item);
        }

        public string UpdateSickList(List<DB_SickInfo> list)
        {
            return UpdatedList("SickInfo", list);
        }

        public string DeleteSick(int ID)
        {
            return Deleted("SickInfo", ID);
        }

        public string DeleteSickList(string IDs)
        {
            return DeletedList("SickInfo", IDs);
        }
        #endregion

        #region 结果文字 (ObjectOp)
        internal static string Added<T>(string table, T item)
        {
            // An exception from Insert is not caught here and reaches the caller, unlike in
            // AddedList.
            return DataOperation.Insert(table, item) > 0 ? "添加成功" : "添加失败";
        }

        /// <summary>
        /// Stops at the first failure and answers its message.
        /// </summary>
        internal static string AddedList<T>(string table, List<T> list)
        {
            // Each item is its own Insert call. With items A, B and C where B throws, A has
            // already been sent, C is never tried, and the answer is B's exception message rather
            // than a count.
            int i = 0;
            foreach (T item in list)
            {
                try
                {
                    DataOperation.Insert(table, item);
                    i++;
                }
                catch (Exception ex)
                {
                    return ex.Message;
                }
            }
            return "成功添加 " + i + " 条数据";
        }

        internal static string Updated<T>(string table, T item)
        {
            return DataOperation.Update(table, item) ? "修改成功" : "修改失败";
        }

        internal static string UpdatedList<T>(string table, List<T> list)
        {
            // A false Update does not stop the rest, so three items with the second false give
            // 成功修改2条数据. An exception from Update ends the loop and reaches the caller.
            return "成功修改" + list.Count(item => DataOperation.Update(table, item)) + "条数据";
        }

        internal static string Deleted(string table, int id)
        {
            return DataOperation.Delete(table, id) ? "删除成功" : "删除失败";
        }

        /// <summary>
        /// IDs "3, 7,12": every part must be a number; the count is of the IDs given.
        /// </summary>
        internal static string DeletedList(string table, string IDs)
        {
            // A null IDs becomes an empty string, whose single part cannot parse, so null and
            // empty input both give the failure message and DeleteList is never called.
            string[] parts = (IDs ?? "").Split(',');
            // Parts are trimmed and parsed in the invariant culture, so "3,,7" fails on its empty
            // middle part. DeleteList only runs when all parts parse, and it gets the untouched
            // IDs string.
            if (!parts.All(s => int.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out _)) || !DataOperation.DeleteList(table, IDs))
                return "批量删除失败";
            // The count is of the parts given, not of rows removed: "3,7,99" answers 成功删除3条数据
            // whenever DeleteList returns true.
            return "成功删除" + parts.Length + "条数据";
        }
        #endregion
    }
}
