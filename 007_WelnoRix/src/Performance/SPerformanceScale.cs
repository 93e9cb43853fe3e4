using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DataBaseOperation;
using DataBaseOperation.Entities;
using WelnoRix.Performance.Entity;
using WelnoRix.Performance.Interface;

namespace WelnoRix.Performance
{
    /// <summary>
    /// 考核值: the score bands of a standard per period, on the SQL of PerformanceSql.
    /// </summary>
    public class SPerformanceScale : ISPerformanceScale
    {
        private PerformanceModel _Model = new PerformanceModel();

        public int GetMaxID(int DeptID_)
        {
            int _iMaxID = 0;
            int.TryParse(PerformanceModel.Rows(string.Format(PerformanceSql.QueryScaleMaxID, DeptID_)).Rows[0][0].ToString(), out _iMaxID);
            return _iMaxID;
        }

        public int GetRecordCount(Hashtable HashQuery_)
        {
            List<SqlParameter> _params = new List<SqlParameter>();
            string _sSql = PerformanceSql.QueryScaleCount + PerformanceModel.Where("PerformanceScale", HashQuery_, _params);
            return int.Parse(DataOperation.Select(_sSql, _params.ToArray()).Tables[0].Rows[0][0].ToString());
        }

        public IList<PerformanceScale> GetList(Hashtable HashQuery_, IList<string> ListOrder_, int PageSize_, int PageNo_)
        {
            List<SqlParameter> _params = new List<SqlParameter>();
            DataTable _table = PerformanceModel.Page(PerformanceSql.QueryScaleData + PerformanceModel.Where("PerformanceScale", HashQuery_, _params), _params, ListOrder_, PageSize_, PageNo_);
            return _table.Rows.Cast<DataRow>().Select(_Model.ToScale).ToList();
        }

        public IList<PerformanceScale> GetScaleByStandard(int DeptID_, PerformanceStandard Standard_)
        {
            return PerformanceModel.Rows(string.Format(PerformanceSql.QueryScaleByStandard, Standard_.ID) + " ORDER BY ID").Rows.Cast<DataRow>().Select(_Model.ToScale).ToList();
        }

        public PerformanceScale GetOne(int DeptID_, int ID_)
        {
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
            DataOperation.ExecuteSqlTran(ListScale_.Select(s => new StructClass(PerformanceSql.UpdateScale, Params(s, true))).ToList());
            return true;
        }

        public int Insert(PerformanceScale Scale_)
        {
            return InsertList(new List<PerformanceScale> { Scale_ });
        }

        /// <summary>
        /// One transaction; returns the department's highest ID after it (0 for no items)
        /// </summary>
        public int InsertList(IList<PerformanceScale> ListScale_)
        {
            if (ListScale_ == null || ListScale_.Count == 0)
            {
                return 0;
            }
            DataOperation.ExecuteSqlTran(ListScale_.Select(s => new StructClass(PerformanceSql.InsertScale, Params(s, false))).ToList());
            return GetMaxID(ListScale_[0].Dept.ID);
        }

        static SqlParameter[] Params(PerformanceScale Scale_, bool WithID_)
        {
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
            return PerformanceModel.Rows(string.Format(PerformanceSql.QuerySchemeByScale, DeptID_) + " ORDER BY ID").Rows.Cast<DataRow>().Select(_Model.ToScheme).ToList();
        }
    }
}
