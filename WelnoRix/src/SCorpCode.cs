using System.Data;
using System.Data.SqlClient;
using DataBaseOperation;
using WelnoRix.Models.Entities;

namespace WelnoRix
{
    /// <summary>
    /// 集团代码
    /// </summary>
    public class SCorpCode : ISCorpCode
    {
        /// <summary>
        /// Dept.CorpID of the farm, null when there is no such farm
        /// </summary>
        public string GetCorpID(int deptID)
        {
            DB_Dept dept = DataOperation.Get<DB_Dept>("Dept", deptID);
            return dept == null ? null : dept.CorpID;
        }

        /// <summary>
        /// The corporation's codes (columns ID, CorpID, CodeTypeCode, CodeCode, CodeName).
        /// </summary>
        public DataSet getCorpCodeTable(string corpID, string sqlWhere)
        {
            // sqlWhere comes from the client as written (the PigInfo client sends
            // " and codetypecode = 'Variety'") and is appended unchanged; only corpID is a parameter.
            // The quoted aliases keep the column names' case (PostgreSQL folds bare names to lower).
            return DataOperation.Select("select ID as \"ID\", CorpID as \"CorpID\", CodeTypeCode as \"CodeTypeCode\", CodeCode as \"CodeCode\", CodeName as \"CodeName\""
                + " from CorpCode where CorpID=@CorpID " + sqlWhere, new SqlParameter("@CorpID", corpID));
        }
    }
}
