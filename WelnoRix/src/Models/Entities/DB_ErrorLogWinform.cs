/*
 * Maps one ErrorLogWinform row: where an error happened (corporation, department, user), its
 * message and its time.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 客户端错误日志 (table ErrorLogWinform).
    /// </summary>
    public class DB_ErrorLogWinform
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        [DataColumn("CorpID", SqlDbType.VarChar, 50)]
        public string CorpID { get; set; }

        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }

        /// <summary>
        /// DeptName and UserName are stored next to DeptID and UserID, so a log row can be read
        /// without looking those IDs up.
        /// </summary>
        [DataColumn("DeptName", SqlDbType.VarChar, 50)]
        public string DeptName { get; set; }

        [DataColumn("UserID", SqlDbType.Int, 4)]
        public int? UserID { get; set; }

        [DataColumn("UserName", SqlDbType.VarChar, 50)]
        public string UserName { get; set; }

        /// <summary>
        /// ErrorMsg is declared 4000 wide, far larger than any other column in this row.
        /// </summary>
        [DataColumn("ErrorMsg", SqlDbType.VarChar, 4000)]
        public string ErrorMsg { get; set; }

        [DataColumn("ErrorTime", SqlDbType.DateTime, 8)]
        public DateTime? ErrorTime { get; set; }
    }
}
