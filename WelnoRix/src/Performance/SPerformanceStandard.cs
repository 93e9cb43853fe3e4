/*
 * Reads and writes the target values a department sets for a scheme in each period. It pairs the
 * SQL text of PerformanceSql with the static helpers of PerformanceModel, and converts rows
 * through one shared PerformanceModel instance. Single-row Update and Insert wrap their argument
 * in a one-item list, so every write goes through UpdateList or InsertList, which hand the static
 * Params builder to PerformanceModel. GetOne and GetSchemeOne use the instance's GetStandard and
 * GetScheme instead of formatting SQL here.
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
    /// 指标标准值: a department's target values of a scheme per period, on the SQL of PerformanceSql.
    /// </summary>
    public class SPerformanceStandard : ISPerformanceStandard
    {
        /// <summary>
        /// ToStandard and ToScheme are passed as method groups to Select, while GetStandard and
        /// GetScheme serve the single-row lookups.
        /// </summary>
        private PerformanceModel _Model = new PerformanceModel();

        public int GetMaxID(int DeptID_)
        {
            return PerformanceModel.MaxID(PerformanceSql.QueryStandardMaxID, DeptID_);
        }

        public int GetRecordCount(Hashtable HashQuery_)
        {
            return PerformanceModel.Count(PerformanceSql.QueryStandardCount, "PerformanceStandard", HashQuery_);
        }

        public IList<PerformanceStandard> GetList(Hashtable HashQuery_, IList<string> ListOrder_, int PageSize_, int PageNo_)
        {
            return PerformanceModel.List(PerformanceSql.QueryStandardData, "PerformanceStandard", HashQuery_, ListOrder_, PageSize_, PageNo_).Select(_Model.ToStandard).ToList();
        }

        public IList<PerformanceStandard> GetStandardByScheme(int DeptID_, PerformanceScheme Scheme_)
        {
            // DeptID_ fills the first format slot of the query text and the scheme's ID the
            // second, so Scheme_ must not be null.
            return PerformanceModel.Rows(string.Format(PerformanceSql.QueryStandardByScheme, DeptID_, Scheme_.ID)).Rows.Cast<DataRow>().Select(_Model.ToStandard).ToList();
        }

        public PerformanceStandard GetOne(int DeptID_, int ID_)
        {
            return _Model.GetStandard(ID_);
        }

        public bool Delete(string IDListStr_)
        {
            return DataOperation.DeleteList("PerformanceStandard", IDListStr_);
        }

        public bool Update(PerformanceStandard Standard_)
        {
            return UpdateList(new List<PerformanceStandard> { Standard_ });
        }

        public bool UpdateList(IList<PerformanceStandard> ListStandard_)
        {
            // Params arrives as a method group, and the bool it receives decides whether @ID joins
            // the list.
            return PerformanceModel.UpdateAll(ListStandard_, PerformanceSql.UpdateStandard, Params);
        }

        public int Insert(PerformanceStandard Standard_)
        {
            return InsertList(new List<PerformanceStandard> { Standard_ });
        }

        public int InsertList(IList<PerformanceStandard> ListStandard_)
        {
            // InsertAll also gets the max-ID query and a selector of each standard's department
            // ID, so Dept must be set on every item.
            return PerformanceModel.InsertAll(ListStandard_, PerformanceSql.InsertStandard, Params, PerformanceSql.QueryStandardMaxID, s => s.Dept.ID);
        }

        static SqlParameter[] Params(PerformanceStandard Standard_, bool WithID_)
        {
            // Scheme and Dept are dereferenced here, so both must be non-null. The array has
            // thirteen entries, or fourteen with @ID last when WithID_ is true.
            List<SqlParameter> _params = new List<SqlParameter>
            {
                new SqlParameter("@SchemeID", Standard_.Scheme.ID), new SqlParameter("@WeekValue", Standard_.WeekValue), new SqlParameter("@MonthValue", Standard_.MonthValue),
                new SqlParameter("@QuarterValue", Standard_.QuarterValue), new SqlParameter("@HalfYearValue", Standard_.HalfYearValue), new SqlParameter("@YearValue", Standard_.YearValue),
                new SqlParameter("@OrderNumber", Standard_.OrderNumber), new SqlParameter("@ExtraCode", Standard_.ExtraCode), new SqlParameter("@ExtraValue", Standard_.ExtraValue),
                new SqlParameter("@Remark", Standard_.Remark), new SqlParameter("@DeptID", Standard_.Dept.ID), new SqlParameter("@UserID", Standard_.UserID),
                new SqlParameter("@InsertTime", Standard_.InsertTime)
            };
            if (WithID_)
            {
                _params.Add(new SqlParameter("@ID", Standard_.ID));
            }
            return _params.ToArray();
        }

        /// <summary>
        /// The public schemes and the department's own
        /// </summary>
        public IList<PerformanceScheme> GetSchemeList(int DeptID_)
        {
            // The department ID is wrapped in single quotes before formatting, so the query text
            // receives a quoted literal such as '7' rather than a bare number. ORDER BY ID is
            // appended afterwards.
            return PerformanceModel.Rows(string.Format(PerformanceSql.QuerySchemeData, "'" + DeptID_ + "'") + " ORDER BY ID").Rows.Cast<DataRow>().Select(_Model.ToScheme).ToList();
        }

        /// <summary>
        /// The schemes the department has standards for
        /// </summary>
        public IList<PerformanceScheme> GetSchemeByDistinctStandard(int DeptID_)
        {
            // The department ID is formatted into the query text and the ordering is appended
            // after it.
            return PerformanceModel.Rows(string.Format(PerformanceSql.QuerySchemeByDistinctStandard, DeptID_) + " ORDER BY ID").Rows.Cast<DataRow>().Select(_Model.ToScheme).ToList();
        }

        public PerformanceScheme GetSchemeOne(int DeptID_, int ID_)
        {
            return _Model.GetScheme(ID_);
        }
    }
}
