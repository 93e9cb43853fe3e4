/*
 * Builds filtered, ordered and paged SQL from a hashtable of query keys and turns the resulting
 * rows into performance entities. Where writes the filter text and fills a parameter list, and
 * Page then adds ordering and paging to that same list; List and Count chain the two onto a base
 * query the caller supplies. The entity builders nest, so a staff row loads its standard and the
 * standard loads its scheme, each with a query of its own. InsertAll and UpdateAll send one
 * statement per item in a single transaction, and InsertAll then reads an ID back through MaxID.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using DataBaseOperation;
using DataBaseOperation.Entities;
using WelnoRix.Performance.Entity;

namespace WelnoRix.Performance
{
    /// <summary>
    /// Reads the performance settings (PerformanceSql) into their entities: a standard with its Dept and
    /// Scheme, a scale with its Dept and Standard, an assignment with its Worker, Standard and Dept.
    /// </summary>
    public class PerformanceModel
    {
        #region 查询条件
        /// <summary>
        /// " AND …" for the query keys that the table's lists take, each value a parameter
        /// </summary>
        public static string Where(string table, Hashtable HashQuery_, List<SqlParameter> Params_)
        {
            // Each clause begins with AND, so the base query must already end in a WHERE
            // condition.
            string _sWhere = "";
            // A null key table adds no filter and leaves Params_ untouched. Otherwise Params_ must
            // be a list, because every matched key adds a parameter to it.
            if (HashQuery_ == null)
            {
                return _sWhere;
            }
            if (HashQuery_.ContainsKey("@DeptID"))
            {
                _sWhere += " AND DeptID = @DeptID";
                // int.Parse throws FormatException on a non-numeric DeptID; the key is not
                // silently skipped.
                Params_.Add(new SqlParameter("@DeptID", int.Parse(HashQuery_["@DeptID"].ToString())));
            }
            // The key is skipped for PerformanceStandard, whose rows are the standards themselves;
            // every other table filters on its StandardID column.
            if (HashQuery_.ContainsKey("@StandardID") && table != "PerformanceStandard")
            {
                _sWhere += " AND StandardID = @StandardID";
                Params_.Add(new SqlParameter("@StandardID", int.Parse(HashQuery_["@StandardID"].ToString())));
            }
            if (HashQuery_.ContainsKey("@StaffName") && table == "PerformanceStaff")
            {
                // The name is matched through the Staff table's RealName. The value is wrapped in
                // % so it can match anywhere: a key of abc becomes %abc%.
                _sWhere += " AND StaffID IN (SELECT ID FROM Staff WHERE RealName LIKE @StaffName)";
                Params_.Add(new SqlParameter("@StaffName", "%" + HashQuery_["@StaffName"] + "%"));
            }
            if (HashQuery_.ContainsKey("@SchemeName"))
            {
                // Standards carry SchemeID directly, so they filter on it. Other tables reach the
                // scheme one step further, through StandardID.
                string _sSchemes = "SchemeID IN (SELECT ID FROM PerformanceScheme WHERE SchemeName LIKE @SchemeName)";
                _sWhere += table == "PerformanceStandard" ? " AND " + _sSchemes : " AND StandardID IN (SELECT ID FROM PerformanceStandard WHERE " + _sSchemes + ")";
                Params_.Add(new SqlParameter("@SchemeName", "%" + HashQuery_["@SchemeName"] + "%"));
            }
            return _sWhere;
        }

        /// <summary>
        /// The rows of sql (a list query, its filters appended) in the given order ("Column [ASC|DESC]",
        /// by ID if none), one page of PageSize_ (all for 0)
        /// </summary>
        public static DataTable Page(string sql, List<SqlParameter> Params_, IList<string> ListOrder_, int PageSize_, int PageNo_)
        {
            // Entries are dropped unless they are a single word with an optional ASC or DESC,
            // matched case-insensitively. "Period desc" stays; "Period, ID" and "t.ID" are
            // removed. A null list or null entry counts as empty.
            List<string> _listOrder = (ListOrder_ ?? new List<string>()).Where(o => Regex.IsMatch(o ?? "", @"^\s*\w+(\s+(ASC|DESC))?\s*$", RegexOptions.IgnoreCase)).ToList();
            // With no usable entries the rows are sorted by ID, so the paging has a fixed order.
            sql += " ORDER BY " + (_listOrder.Count > 0 ? string.Join(", ", _listOrder) : "ID");
            // A PageSize_ of 0 or less returns every row without the paging clause.
            if (PageSize_ > 0)
            {
                sql += " LIMIT @PageSize OFFSET @Skip";
                Params_.Add(new SqlParameter("@PageSize", PageSize_));
                // The number of rows skipped is (page - 1) * size, with pages counted from 1 and
                // anything below 1 treated as 1. Size 20 on page 3 skips 40; page 0 skips 0.
                Params_.Add(new SqlParameter("@Skip", (Math.Max(PageNo_, 1) - 1) * PageSize_));
            }
            // Params_ is extended in place, so the caller's list grows by two entries when paging
            // is on.
            return DataOperation.Select(sql, Params_.ToArray()).Tables[0];
        }

        /// <summary>
        /// The department's highest ID by the MAX query given, 0 if it has none
        /// </summary>
        public static int MaxID(string sqlMaxID, int DeptID_)
        {
            int _iMaxID = 0;
            // The department goes into {0} by string.Format. A MAX over no rows gives NULL, whose
            // empty text fails TryParse and leaves 0.
            int.TryParse(Rows(string.Format(sqlMaxID, DeptID_)).Rows[0][0].ToString(), out _iMaxID);
            return _iMaxID;
        }

        /// <summary>
        /// The count query given with the table's filters
        /// </summary>
        public static int Count(string sqlCount, string table, Hashtable HashQuery_)
        {
            List<SqlParameter> _params = new List<SqlParameter>();
            // Returns the first column of the first row, parsed with int.Parse.
            return int.Parse(DataOperation.Select(sqlCount + Where(table, HashQuery_, _params), _params.ToArray()).Tables[0].Rows[0][0].ToString());
        }

        /// <summary>
        /// The data query given with the table's filters, in order and paged as Page does
        /// </summary>
        public static IEnumerable<DataRow> List(string sqlData, string table, Hashtable HashQuery_, IList<string> ListOrder_, int PageSize_, int PageNo_)
        {
            List<SqlParameter> _params = new List<SqlParameter>();
            // A new parameter list is shared by Where and Page, so the filter and paging
            // parameters travel in one command.
            return Page(sqlData + Where(table, HashQuery_, _params), _params, ListOrder_, PageSize_, PageNo_).Rows.Cast<DataRow>();
        }

        /// <summary>
        /// The update statement with each item's parameters (Params_(item, true): with its ID), in one transaction
        /// </summary>
        public static bool UpdateAll<T>(IList<T> Items_, string sqlUpdate, Func<T, bool, SqlParameter[]> Params_)
        {
            // The true flag asks Params_ for parameters that include the ID. The method returns
            // true whenever ExecuteSqlTran returns without throwing.
            DataOperation.ExecuteSqlTran(Items_.Select(i => new StructClass(sqlUpdate, Params_(i, true))).ToList());
            return true;
        }

        /// <summary>
        /// The insert statement with each item's parameters in one transaction; the first item's department's highest ID
        /// after it, 0 for no items
        /// </summary>
        public static int InsertAll<T>(IList<T> Items_, string sqlInsert, Func<T, bool, SqlParameter[]> Params_, string sqlMaxID, Func<T, int> DeptID_)
        {
            // With nothing to insert, no SQL runs and the result is 0.
            if (Items_ == null || Items_.Count == 0)
            {
                return 0;
            }
            DataOperation.ExecuteSqlTran(Items_.Select(i => new StructClass(sqlInsert, Params_(i, false))).ToList());
            // Only the first item's department is read, so for items of mixed departments the ID
            // returned is the highest in that one department.
            return MaxID(sqlMaxID, DeptID_(Items_[0]));
        }

        /// <summary>
        /// Runs the SQL text as given, without parameters, and returns its first table.
        /// </summary>
        public static DataTable Rows(string sql)
        {
            return DataOperation.Select(sql).Tables[0];
        }
        #endregion

        #region 实体
        /// <summary>
        /// A NULL ID throws on the int cast; the text columns map DBNull to null through as.
        /// </summary>
        public PerformanceScheme ToScheme(DataRow Row_)
        {
            return new PerformanceScheme
            {
                ID = (int)Row_["ID"], SchemeName = Row_["SchemeName"] as string, SchemeDesc = Row_["SchemeDesc"] as string, SchemeUnit = Row_["SchemeUnit"] as string
            };
        }

        public PerformanceScheme GetScheme(int ID_)
        {
            return Rows(string.Format(PerformanceSql.QuerySchemeOne, ID_)).Rows.Cast<DataRow>().Select(ToScheme).FirstOrDefault();
        }

        /// <summary>
        /// Each standard costs one more query for its scheme. Missing numbers become 0, a missing
        /// InsertTime becomes DateTime.MinValue, and Dept holds only its ID.
        /// </summary>
        public PerformanceStandard ToStandard(DataRow Row_)
        {
            return new PerformanceStandard
            {
                ID = (int)Row_["ID"], Dept = new Department { ID = (int)Row_["DeptID"] }, Scheme = GetScheme((int)Row_["SchemeID"]),
                WeekValue = Dec(Row_["WeekValue"]), MonthValue = Dec(Row_["MonthValue"]), QuarterValue = Dec(Row_["QuarterValue"]),
                HalfYearValue = Dec(Row_["HalfYearValue"]), YearValue = Dec(Row_["YearValue"]), OrderNumber = Row_["OrderNumber"] as int? ?? 0,
                ExtraCode = Row_["ExtraCode"] as string, ExtraValue = Row_["ExtraValue"] as string, Remark = Row_["Remark"] as string,
                UserID = Row_["UserID"] as int? ?? 0, InsertTime = Row_["InsertTime"] as DateTime? ?? DateTime.MinValue
            };
        }

        /// <summary>
        /// Returns null when no row matches the ID.
        /// </summary>
        public PerformanceStandard GetStandard(int ID_)
        {
            return Rows(string.Format(PerformanceSql.QueryStandardOne, ID_)).Rows.Cast<DataRow>().Select(ToStandard).FirstOrDefault();
        }

        /// <summary>
        /// Each scale row costs two more queries: one for its standard and one for that standard's
        /// scheme.
        /// </summary>
        public PerformanceScale ToScale(DataRow Row_)
        {
            return new PerformanceScale
            {
                ID = (int)Row_["ID"], Dept = new Department { ID = (int)Row_["DeptID"] }, Standard = GetStandard((int)Row_["StandardID"]),
                Period = Row_["Period"] as string, MinValue = Dec(Row_["MinValue"]), MaxValue = Dec(Row_["MaxValue"]), ResultValue = Dec(Row_["ResultValue"]),
                Remark = Row_["Remark"] as string, UserID = Row_["UserID"] as int? ?? 0, InsertTime = Row_["InsertTime"] as DateTime? ?? DateTime.MinValue
            };
        }

        /// <summary>
        /// Anything not boxed as a decimal gives 0, DBNull included. A boxed double also gives 0,
        /// because as performs no numeric conversion.
        /// </summary>
        static decimal Dec(object Value_)
        {
            return Value_ as decimal? ?? 0;
        }
        #endregion

        #region 员工
        /// <summary>
        /// Uses the PerformanceStaff filters; a PageSize_ of 0 returns every assignment.
        /// </summary>
        public IList<PerformanceStaff> GetStaffList(Hashtable HashQuery_, IList<string> ListOrder_, int PageSize_, int PageNo_)
        {
            return List(PerformanceSql.QueryStaffData, "PerformanceStaff", HashQuery_, ListOrder_, PageSize_, PageNo_).Select(r => IDToStaff(0, r, 0)).ToList();
        }

        public IList<PerformanceStaff> GetStaffByStaff(int DeptID_, int StaffID_)
        {
            return Rows(string.Format(PerformanceSql.QueryStaffByStaff, StaffID_)).Rows.Cast<DataRow>().Select(r => IDToStaff(DeptID_, r, 0)).ToList();
        }

        /// <summary>
        /// Only Standard_.ID is read, so a null Standard_ throws.
        /// </summary>
        public IList<PerformanceStaff> GetStaffByStandard(int DeptID_, PerformanceStandard Standard_)
        {
            return Rows(string.Format(PerformanceSql.QueryStaffByStandard, Standard_.ID)).Rows.Cast<DataRow>().Select(r => IDToStaff(DeptID_, r, 0)).ToList();
        }

        /// <summary>
        /// The assignment of the row, or (Row_ null) the one with ID_; null if there is none
        /// </summary>
        public PerformanceStaff IDToStaff(int DeptID_, DataRow Row_, int ID_)
        {
            // When a row is given, ID_ is not read; otherwise the assignment is fetched by ID_.
            if (Row_ == null)
            {
                Row_ = Rows(string.Format(PerformanceSql.QueryStaffOne, ID_)).Rows.Cast<DataRow>().FirstOrDefault();
                if (Row_ == null)
                {
                    return null;
                }
            }
            // Each assignment runs further lookups: its standard, which brings its scheme, and its
            // Staff row. Worker is null when that Staff row is gone.
            return new PerformanceStaff
            {
                ID = (int)Row_["ID"], Dept = new Department { ID = (int)Row_["DeptID"] }, Standard = GetStandard((int)Row_["StandardID"]),
                Worker = Rows("SELECT * FROM Staff WHERE ID = " + (int)Row_["StaffID"]).Rows.Cast<DataRow>().Select(ToWorker).FirstOrDefault(),
                Period = Row_["Period"] as string, Remark = Row_["Remark"] as string, UserID = Row_["UserID"] as int? ?? 0,
                InsertTime = Row_["InsertTime"] as DateTime? ?? DateTime.MinValue
            };
        }

        public IList<Worker> GetWorkerByDept(int DeptID_)
        {
            return Rows(string.Format(PerformanceSql.QueryWorkerByDept, DeptID_)).Rows.Cast<DataRow>().Select(ToWorker).ToList();
        }

        /// <summary>
        /// Reads only the ID and RealName columns.
        /// </summary>
        static Worker ToWorker(DataRow Row_)
        {
            return new Worker { ID = (int)Row_["ID"], RealName = Row_["RealName"] as string };
        }
        #endregion
    }
}
