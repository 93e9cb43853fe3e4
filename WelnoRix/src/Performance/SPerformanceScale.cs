/*
 * Reads and writes the score bands attached to performance standards. It pairs the SQL text held
 * in PerformanceSql with the static helpers of PerformanceModel, and converts rows through one
 * shared PerformanceModel instance. Single-row Update and Insert wrap their argument in a one-item
 * list, so every write goes through UpdateList or InsertList. Those two hand the static Params
 * builder to PerformanceModel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DataBaseOperation;
using WelnoRix.Performance.Entity;
using WelnoRix.Performance.Interface;

namespace WelnoRix.Performance
{
    /// <summary>
    /// 考核值: the score bands of a standard per period, on the SQL of PerformanceSql.
    /// </summary>
    public class SPerformanceScale : ISPerformanceScale
    {
        /// <summary>
        /// ToScale and ToScheme are passed as method groups to Select, turning each DataRow into an
        /// entity.
        /// </summary>
        private PerformanceModel _Model = new PerformanceModel();

        public int GetMaxID(int DeptID_)
        {
            return PerformanceModel.MaxID(PerformanceSql.QueryScaleMaxID, DeptID_);
        }

        public int GetRecordCount(Hashtable HashQuery_)
        {
            return PerformanceModel.Count(PerformanceSql.QueryScaleCount, "PerformanceScale", HashQuery_);
        }

        public IList<PerformanceScale> GetList(Hashtable HashQuery_, IList<string> ListOrder_, int PageSize_, int PageNo_)
        {
            return PerformanceModel.List(PerformanceSql.QueryScaleData, "PerformanceScale", HashQuery_, ListOrder_, PageSize_, PageNo_).Select(_Model.ToScale).ToList();
        }

        public IList<PerformanceScale> GetScaleByStandard(int DeptID_, PerformanceStandard Standard_)
        {
            // The standard's ID is formatted into the query text and ORDER BY ID is appended after
            // it, so Standard_ must not be null.
            return PerformanceModel.Rows(string.Format(PerformanceSql.QueryScaleByStandard, Standard_.ID) + " ORDER BY ID").Rows.Cast<DataRow>().Select(_Model.ToScale).ToList();
        }

        public PerformanceScale GetOne(int DeptID_, int ID_)
        {
            // FirstOrDefault yields null when no row has the ID.
            return PerformanceModel.Rows(string.Format(PerformanceSql.QueryScaleOne, ID_)).Rows.Cast<DataRow>().Select(_Model.ToScale).FirstOrDefault();
        }

        public bool Delete(string IDListStr_)
        {
            return DataOperation.DeleteList("PerformanceScale", IDListStr_);
        }

        public bool Update(PerformanceScale Scale_)
        {
            return UpdateList(new List<PerformanceScale> { Scale_ });
        }

        public bool UpdateList(IList<PerformanceScale> ListScale_)
        {
            // Params arrives as a method group, and the bool it receives decides whether @ID joins
            // the list.
            return PerformanceModel.UpdateAll(ListScale_, PerformanceSql.UpdateScale, Params);
        }

        public int Insert(PerformanceScale Scale_)
        {
            return InsertList(new List<PerformanceScale> { Scale_ });
        }

        public int InsertList(IList<PerformanceScale> ListScale_)
        {
            // InsertAll also gets the max-ID query and a selector of each scale's department ID,
            // so Dept must be set on every item.
            return PerformanceModel.InsertAll(ListScale_, PerformanceSql.InsertScale, Params, PerformanceSql.QueryScaleMaxID, s => s.Dept.ID);
        }

        static SqlParameter[] Params(PerformanceScale Scale_, bool WithID_)
        {
            // Standard and Dept are dereferenced here, so both must be non-null. The array has
            // nine entries, or ten with @ID last when WithID_ is true.
            List<SqlParameter> _params = new List<SqlParameter>
            {
                new SqlParameter("@Period", Scale_.Period), new SqlParameter("@StandardID", Scale_.Standard.ID), new SqlParameter("@MinValue", Scale_.MinValue),
                new SqlParameter("@MaxValue", Scale_.MaxValue), new SqlParameter("@ResultValue", Scale_.ResultValue), new SqlParameter("@Remark", Scale_.Remark),
                new SqlParameter("@DeptID", Scale_.Dept.ID), new SqlParameter("@UserID", Scale_.UserID), new SqlParameter("@InsertTime", Scale_.InsertTime)
            };
            if (WithID_)
            {
                _params.Add(new SqlParameter("@ID", Scale_.ID));
            }
            return _params.ToArray();
        }

        /// <summary>
        /// The schemes the department has scales for
        /// </summary>
        public IList<PerformanceScheme> GetSchemeByScale(int DeptID_)
        {
            // The department ID is formatted straight into the query text before the ordering
            // clause is appended.
            return PerformanceModel.Rows(string.Format(PerformanceSql.QuerySchemeByScale, DeptID_) + " ORDER BY ID").Rows.Cast<DataRow>().Select(_Model.ToScheme).ToList();
        }
    }
}
