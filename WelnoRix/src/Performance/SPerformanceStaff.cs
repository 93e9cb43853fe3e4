/*
 * Reads and writes staff performance records in the PerformanceStaff table. List and single-record
 * reads are handed to a PerformanceModel instance. Counts and maximum IDs come from SQL built as
 * strings and run through DataOperation.Select. Inserts and updates are parameterized statements
 * sent as one batch to DataOperation.ExecuteSqlTran. The insert methods report the new ID by
 * calling GetMaxID after the batch runs, so they assume the newest row in the department has the
 * highest ID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using DataBaseOperation;
using DataBaseOperation.Entities;
using WelnoRix.Performance.Entity;
using WelnoRix.Performance.Interface;

namespace WelnoRix.Performance
{
    public class SPerformanceStaff : ISPerformanceStaff
    {
        /// <summary>
        /// Shared by every read that is delegated to the model; this class keeps no other state.
        /// </summary>
        private PerformanceModel _Model = new PerformanceModel();

        /// <summary>
        /// Returns the highest ID in the department, for example 9 when its rows have IDs 5 and 9.
        /// </summary>
        public int GetMaxID(int DeptID_)
        {
            int _iMaxID = 0;
            string _sSql = string.Format(@"SELECT MAX(ID) FROM PerformanceStaff WHERE DeptID = {0}", DeptID_);
            DataSet _dataSet = DataOperation.Select(_sSql);
            // For an empty department MAX(ID) yields NULL, which converts to an empty string, so
            // TryParse fails and the method returns 0.
            if (_dataSet != null && _dataSet.Tables.Count > 0 && _dataSet.Tables[0].Rows.Count > 0)
            {
                int.TryParse(_dataSet.Tables[0].Rows[0][0].ToString(), out _iMaxID);
            }
            return _iMaxID;
        }

        public int GetRecordCount(Hashtable HashQuery_)
        {            
            // The constant "1 = 1" condition lets each optional filter below be added with a plain
            // " AND ".
            string _sSql = "SELECT COUNT(1) FROM PerformanceStaff WHERE 1 = 1";
            if (HashQuery_ != null && HashQuery_.Count > 0)
            {
                // The ID filters go through int.Parse, so a non-numeric value throws instead of
                // being embedded in the SQL.
                if (HashQuery_.ContainsKey("@DeptID"))
                {
                    _sSql += " AND DeptID = " + int.Parse(HashQuery_["@DeptID"].ToString());
                }
                if (HashQuery_.ContainsKey("@StandardID"))
                {
                    _sSql += " AND StandardID = " + int.Parse(HashQuery_["@StandardID"].ToString());
                }
                // Name filters match substrings with LIKE, and single quotes are doubled so the
                // value stays inside its literal. For example, {"@DeptID": 3, "@StaffName": "ab"}
                // gives "... WHERE 1 = 1 AND DeptID = 3 AND StaffID IN (SELECT ID FROM Staff WHERE
                // RealName Like '%ab%')".
                if (HashQuery_.ContainsKey("@StaffName"))
                {
                    _sSql += " AND StaffID IN (SELECT ID FROM Staff WHERE RealName Like '%" + HashQuery_["@StaffName"].ToString().Replace("'", "''") + "%')";
                }
                if (HashQuery_.ContainsKey("@SchemeName"))
                {
                    _sSql += " AND StandardID IN (SELECT ID FROM PerformanceStandard WHERE SchemeID IN (SELECT ID FROM PerformanceScheme WHERE SchemeName LIKE '%" + HashQuery_["@SchemeName"].ToString().Replace("'", "''") + "%'))";
                }
            }
            // COUNT always returns exactly one row, so the result is read without the null checks
            // that GetMaxID uses.
            return int.Parse(DataOperation.Select(_sSql).Tables[0].Rows[0][0].ToString());
        }

        public IList<PerformanceStaff> GetList(Hashtable HashQuery_, IList<string> ListOrder_, int PageSize_, int PageNo_)
        {
            return _Model.GetStaffList(HashQuery_, ListOrder_, PageSize_, PageNo_);
        }
        
        public IList<PerformanceStaff> GetStaffByStaff(int DeptID_, int StaffID_)
        {
            return _Model.GetStaffByStaff(DeptID_, StaffID_);                  
        }

        public IList<PerformanceStaff> GetStaffByStandard(int DeptID_, PerformanceStandard Standard_)
        {
            return _Model.GetStaffByStandard(DeptID_, Standard_);
        }
                
        public PerformanceStaff GetOne(int DeptID_, int ID_)
        {
            // The second argument is passed to the model as null, and only the department and
            // record ID are supplied.
            return _Model.IDToStaff(DeptID_, null, ID_);
        }
        
        public bool Delete(string IDListStr_)
        {            
            // The ID list string is passed through unchanged, so its format is whatever
            // DataOperation.DeleteList expects.
            return DataOperation.DeleteList("PerformanceStaff", IDListStr_);
        }
        
        public bool Update(PerformanceStaff Staff_)
        {
            // This flag is never changed, so the method returns true once ExecuteSqlTran returns.
            bool _bResult = true;
            // Each entry maps the SQL text to its parameter array, which is the form this
            // ExecuteSqlTran overload takes.
            Hashtable _hashSql = new Hashtable();
            // Worker, Standard and Dept are dereferenced without checks, so a null navigation
            // object throws here before anything is sent.
            SqlParameter _paramStaffID = new SqlParameter("@StaffID", Staff_.Worker.ID);
            SqlParameter _paramStandardID = new SqlParameter("@StandardID", Staff_.Standard.ID);
            SqlParameter _paramPeriod = new SqlParameter("@Period", Staff_.Period);
            SqlParameter _paramRemark = new SqlParameter("@Remark", Staff_.Remark);
            SqlParameter _paramDeptID = new SqlParameter("@DeptID", Staff_.Dept.ID);
            SqlParameter _paramUserID = new SqlParameter("@UserID", Staff_.UserID);
            SqlParameter _paramInsertTime = new SqlParameter("@InsertTime", Staff_.InsertTime);
            SqlParameter _paramID = new SqlParameter("@ID", Staff_.ID);
            SqlParameter[] _paramList = new SqlParameter[] { _paramStaffID, _paramStandardID, _paramPeriod, _paramRemark, 
                _paramDeptID, _paramUserID, _paramInsertTime, _paramID };
            _hashSql.Add("UPDATE PerformanceStaff SET StaffID = @StaffID, StandardID = @StandardID, " +
                                                    "Period = @Period, Remark = @Remark, DeptID = @DeptID, UserID = @UserID, InsertTime = @InsertTime " +
                                                "WHERE ID = @ID",
                                                _paramList);
            DataOperation.ExecuteSqlTran(_hashSql);
            return _bResult;
        }
        
        public bool UpdateList(IList<PerformanceStaff> ListStaff_)
        {
            bool _bResult = true;
            // A list is used rather than a Hashtable keyed by SQL text, because every row uses the
            // same statement text and a second Add with that key would throw.
            List<StructClass> _listSql = new List<StructClass>();
            SqlParameter _paramStaffID;
            SqlParameter _paramStandardID;
            SqlParameter _paramPeriod;
            SqlParameter _paramRemark;
            SqlParameter _paramDeptID;
            SqlParameter _paramUserID;
            SqlParameter _paramInsertTime;
            SqlParameter _paramID;
            SqlParameter[] _paramList;
            // A null list throws at the foreach. An empty list sends an empty batch and still
            // returns true.
            foreach (PerformanceStaff _staff in ListStaff_)
            {
                _paramStaffID = new SqlParameter("@StaffID", _staff.Worker.ID);
                _paramStandardID = new SqlParameter("@StandardID", _staff.Standard.ID);
                _paramPeriod = new SqlParameter("@Period", _staff.Period);
                _paramRemark = new SqlParameter("@Remark", _staff.Remark);
                _paramDeptID = new SqlParameter("@DeptID", _staff.Dept.ID);
                _paramUserID = new SqlParameter("@UserID", _staff.UserID);
                _paramInsertTime = new SqlParameter("@InsertTime", _staff.InsertTime);
                _paramID = new SqlParameter("@ID", _staff.ID);
                // Each statement gets its own new parameter objects, so no SqlParameter is shared
                // between the statements in the batch.
                _paramList = new SqlParameter[] { _paramStaffID, _paramStandardID, _paramPeriod, _paramRemark, 
                                                  _paramDeptID, _paramUserID, _paramInsertTime, _paramID };
                _listSql.Add(new StructClass("UPDATE PerformanceStaff SET StaffID = @StaffID, StandardID = @StandardID, " +
                                                                        "Period = @Period, Remark = @Remark, DeptID = @DeptID, UserID = @UserID, InsertTime = @InsertTime " +
                                                                    "WHERE ID = @ID",
                                                                    _paramList));
            }
            DataOperation.ExecuteSqlTran(_listSql);
            return _bResult;
        }
        
        public int Insert(PerformanceStaff Staff_)
        {
            int _iResult = 0;
            // Only Staff_ and Standard are checked. Worker and Dept are still dereferenced below,
            // and when the guard fails the method returns 0.
            if (Staff_ != null && Staff_.Standard != null)
            {
                List<StructClass> _listSql = new List<StructClass>();
                SqlParameter _paramStaffID = new SqlParameter("@StaffID", Staff_.Worker.ID);
                SqlParameter _paramStandardID = new SqlParameter("@StandardID", Staff_.Standard.ID);
                SqlParameter _paramPeriod = new SqlParameter("@Period", Staff_.Period);
                SqlParameter _paramRemark = new SqlParameter("@Remark", Staff_.Remark);
                SqlParameter _paramDeptID = new SqlParameter("@DeptID", Staff_.Dept.ID);
                SqlParameter _paramUserID = new SqlParameter("@UserID", Staff_.UserID);
                SqlParameter _paramInsertTime = new SqlParameter("@InsertTime", Staff_.InsertTime);
                SqlParameter[] _paramList = new SqlParameter[] { _paramStaffID, _paramStandardID, _paramPeriod, _paramRemark, _paramDeptID, _paramUserID, _paramInsertTime };
                _listSql.Add(new StructClass("INSERT INTO PerformanceStaff(StaffID, StandardID, Period, Remark, DeptID, UserID, InsertTime) " +
                                             "VALUES(@StaffID, @StandardID, @Period, @Remark, @DeptID, @UserID, @InsertTime)", _paramList));
                DataOperation.ExecuteSqlTran(_listSql);
                // The ID is found after the commit as the department's maximum ID, not read back
                // from the INSERT.
                _iResult = GetMaxID(Staff_.Dept.ID);
            }
            return _iResult;
        }
        
        public int InsertList(IList<PerformanceStaff> ListStaff_)
        {
            int _iResult = 0;
            // A null or empty list skips the database entirely and returns 0.
            if (ListStaff_ != null && ListStaff_.Count > 0)
            {
                List<StructClass> _listSql = new List<StructClass>();
                SqlParameter _paramStaffID;
                SqlParameter _paramStandardID;
                SqlParameter _paramPeriod;
                SqlParameter _paramRemark;
                SqlParameter _paramDeptID;
                SqlParameter _paramUserID;
                SqlParameter _paramInsertTime;
                SqlParameter[] _paramList;
                foreach (PerformanceStaff _staff in ListStaff_)
                {
                    _paramStaffID = new SqlParameter("@StaffID", _staff.Worker.ID);
                    _paramStandardID = new SqlParameter("@StandardID", _staff.Standard.ID);
                    _paramPeriod = new SqlParameter("@Period", _staff.Period);
                    _paramRemark = new SqlParameter("@Remark", _staff.Remark);
                    _paramDeptID = new SqlParameter("@DeptID", _staff.Dept.ID);
                    _paramUserID = new SqlParameter("@UserID", _staff.UserID);
                    _paramInsertTime = new SqlParameter("@InsertTime", _staff.InsertTime);
                    _paramList = new SqlParameter[] { _paramStaffID, _paramStandardID, _paramPeriod, _paramRemark, _paramDeptID, _paramUserID, _paramInsertTime };
                    _listSql.Add(new StructClass("INSERT INTO PerformanceStaff(StaffID, StandardID, Period, Remark, DeptID, UserID, InsertTime) " +
                                                 "VALUES(@StaffID, @StandardID, @Period, @Remark, @DeptID, @UserID, @InsertTime)", _paramList));
                }
                DataOperation.ExecuteSqlTran(_listSql);
                // Only the first record's department is queried. If the list spans several
                // departments, the result is the maximum ID in that first department alone.
                _iResult = GetMaxID(ListStaff_[0].Dept.ID);
            }
            return _iResult;
        }


        public int GetWorkerCountByDept(int DeptID_)
        {
            int _iResult = 0;
            // Counts every Staff row in the corporation that owns the department, not only the
            // department's own staff. If the department does not exist, the subquery gives NULL,
            // so CorpID = NULL matches nothing and the result is 0.
            string _sSql = string.Format("SELECT Count(1) FROM Staff WHERE CorpID = (SELECT CorpID FROM Dept WHERE ID = {0})", DeptID_);
            DataSet _dataSet = DataOperation.Select(_sSql);
            if (_dataSet != null && _dataSet.Tables.Count > 0 && _dataSet.Tables[0].Rows.Count > 0)
            {
                _iResult = int.Parse(_dataSet.Tables[0].Rows[0][0].ToString());
            }
            return _iResult;
        }


        public IList<Worker> GetWorkerByDept(int DeptID_)
        {
            return _Model.GetWorkerByDept(DeptID_);
        }
    }
}
