/*
 * Maps one login log entry to a table: each property wraps a private field and carries a
 * DataColumn attribute with column name, SqlDbType and size. Copy returns a shallow
 * MemberwiseClone. ID alone is non-nullable and alone takes the extra true argument, while the
 * user, type and time columns are all nullable.
 */
using System;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    public class DB_LoginLog
    {

        /// <summary>
        /// Shallow copy returned as object; all fields are value types or strings, so edits to the
        /// copy do not reach the original.
        /// </summary>
        public object Copy()
        {
            return MemberwiseClone();
        }

        private int _ID;
        /// <summary>
        /// ID
        /// </summary>

        [DataColumn("ID", System.Data.SqlDbType.Int, 4, true)]
        public int ID
        {
            get { return this._ID; }
            set { this._ID = value; }
        }

        /// <summary>
        /// CorpID
        /// </summary>
        private string _CorpID;
        /// <summary>
        /// CorpID is given 200 here, four times the 50 used for UserName.
        /// </summary>
        [DataColumn("CorpID", System.Data.SqlDbType.VarChar, 200)]
        public string CorpID
        {
            get { return this._CorpID; }
            set { this._CorpID = value; }
        }

        /// <summary>
        /// DeptID
        /// </summary>
        private int? _DeptID;
        [DataColumn("DeptID", System.Data.SqlDbType.Int, 4)]
        public int? DeptID
        {
            get { return this._DeptID; }
            set { this._DeptID = value; }
        }

        /// <summary>
        /// UserID
        /// </summary>
        private int? _UserID;
        [DataColumn("UserID", System.Data.SqlDbType.Int, 4)]
        public int? UserID
        {
            get { return this._UserID; }
            set { this._UserID = value; }
        }

        /// <summary>
        /// UserName
        /// </summary>
        private string _UserName;
        [DataColumn("UserName", System.Data.SqlDbType.VarChar, 50)]
        public string UserName
        {
            get { return this._UserName; }
            set { this._UserName = value; }
        }

        /// <summary>
        /// LogType
        /// </summary>
        private int? _LogType;
        /// <summary>
        /// LogType is a plain int?; nothing here limits its values.
        /// </summary>
        [DataColumn("LogType", System.Data.SqlDbType.Int, 4)]
        public int? LogType
        {
            get { return this._LogType; }
            set { this._LogType = value; }
        }

        /// <summary>
        /// LogMsg
        /// </summary>
        private string _LogMsg;
        /// <summary>
        /// LogMsg is also given 200; the setter stores text of any length without trimming or
        /// checking it.
        /// </summary>
        [DataColumn("LogMsg", System.Data.SqlDbType.VarChar, 200)]
        public string LogMsg
        {
            get { return this._LogMsg; }
            set { this._LogMsg = value; }
        }

        /// <summary>
        /// OptTime
        /// </summary>
        private DateTime? _OptTime;
        [DataColumn("OptTime", System.Data.SqlDbType.DateTime, 8)]
        public DateTime? OptTime
        {
            get { return this._OptTime; }
            set { this._OptTime = value; }
        }

        /// <summary>
        /// OutTime
        /// </summary>
        private DateTime? _OutTime;
        /// <summary>
        /// OutTime is independent of OptTime; nothing here requires it to be set or to fall after
        /// OptTime.
        /// </summary>
        [DataColumn("OutTime", System.Data.SqlDbType.DateTime, 8)]
        public DateTime? OutTime
        {
            get { return this._OutTime; }
            set { this._OutTime = value; }
        }

    }
}
