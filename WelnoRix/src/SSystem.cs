/*
 * Records login, logout and WinForms error logs, pages through login logs, and repairs farm
 * livestock records: sow stage, pen assignment, pen head counts and the links between mating,
 * pregnancy-check, birth and wean rows. Most methods build SQL text by concatenation and pass it
 * to DataOperation. String values go through EscapeSql, which doubles single quotes, and comma
 * lists of IDs go through ToIdList. DoGhost and DoInstall work as a pair: DoGhost scripts one
 * department's rows in every user table into a delete-and-reinsert batch and returns it through
 * Encrypt.EncryptString, and DoInstall decrypts such a string and runs it in one transaction with
 * @DeptID bound. Many methods catch exceptions and return null, 0 or nothing instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Configuration;
using DataBaseOperation;
using WelnoRix.Models.Entities;
using WelnoRix.Performance.Entity;
using System.Data;
using System.Data.SqlClient;

namespace WelnoRix
{
    public class SSystem : ISSystem
    {
        /// <summary>
        /// Read once per instance from appSettings. Only getTable and DoInstall use it; every other
        /// query goes through DataOperation.
        /// </summary>
        private string strCon = ConfigurationManager.AppSettings["ConnectionString"]; //连接字符串
        /// <summary>
        /// DoGhost compares each user table name to these entries, ignoring case. A listed table is
        /// neither scripted for deletion nor reinserted.
        /// </summary>
        private List<string> breakTableList = new List<string>() //不执行还原数据表
        { 
        "DeptJob","ContentArea",
        "PayPlan","Weather"
        ,"ErrorLogWinform"
        };

        #region 系统信息操作
        /// <summary>
        /// 登陆退出日志记录
        /// </summary>
        /// <param name="corpID">集团号</param>
        /// <param name="deptID">部门ID</param>
        /// <param name="userID">用户ID</param>
        /// <param name="userName">用户名称</param>
        /// <param name="logMsg">日志信息</param>
        /// <param name="logType">登陆/退出</param>
        /// <param name="type">标识数据库操作类型0为Update，1为Insert</param>
        public void SetLoginLog(string corpID, int deptID, int userID, string userName, string logMsg, int logType, int type)
        {
            // Every failure is swallowed, so a failed log write never reaches the caller.
            try
            {
                //修改退出日志
                if (type == 0)
                {
                    // For type 0 this closes the latest session. It picks the newest row by
                    // OptTime with exactly this DeptID, UserID and LogType and stamps OutTime on
                    // it. If no such row exists, nothing is written.
                    List<DB_LoginLog> tmplst = DataOperation.Select<DB_LoginLog>("select top(1) * from LoginLog where DeptID=" + deptID + " and UserID=" + userID + " and LogType=" + logType + " order by OptTime desc");
                    if (tmplst != null && tmplst.Count > 0)
                    {
                        tmplst[0].OutTime = DateTime.Now;
                        DataOperation.Update<DB_LoginLog>("LoginLog", tmplst[0]);
                    }
                }
                else
                {
                    // Any type other than 0 inserts a new row. OutTime is left unset, to be filled
                    // by a later call with type 0.
                    DB_LoginLog dbModel = new DB_LoginLog();
                    dbModel.CorpID = corpID;
                    dbModel.DeptID = deptID;
                    dbModel.UserID = userID;
                    dbModel.UserName = userName;
                    dbModel.LogMsg = logMsg;
                    dbModel.LogType = logType;
                    dbModel.OptTime = DateTime.Now;
                    DataOperation.Insert("LoginLog", dbModel);
                }
            }
            catch (Exception)
            {
                //ignor
            }
        }

        //SQL字符串转义
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' literal in the
            // concatenated SQL, e.g. ab'c becomes ab''c. Null stays null, and concatenating null
            // adds nothing.
            return value == null ? null : value.Replace("'", "''");
        }

        //整数ID列表过滤
        private static string ToIdList(string ids)
        {
            // Keeps only entries that parse as int, rewritten in canonical form. For example "3,
            // x,07" gives "3,7", since int.TryParse accepts surrounding spaces by default. An
            // empty or all-invalid input returns an empty string.
            List<string> result = new List<string>();
            foreach (string id in ids.Split(','))
            {
                int tmpID;
                if (int.TryParse(id, out tmpID)) result.Add(tmpID.ToString());
            }
            return string.Join(",", result.ToArray());
        }

        //查询参数
        private string LoginLogWhere(string corpID, string deptID, string userID, string userName, string logType)
        {
            // Starts with 1=1 so each optional filter can be appended with " and " no matter which
            // filters came before. With every filter empty, the whole table matches.
            string whereStr = "1=1";
            if (!string.IsNullOrEmpty(corpID))
            {
                whereStr += " and CorpID ='" + EscapeSql(corpID) + "'";
            }
            if (!string.IsNullOrEmpty(deptID))
            {
                // deptID, userID and logType each accept a comma-separated list and become IN
                // clauses of the integers that ToIdList keeps.
                whereStr += " and DeptID in(" + ToIdList(deptID) + ")";
            }
            if (!string.IsNullOrEmpty(userID))
            {
                whereStr += " and UserID in(" + ToIdList(userID) + ")";
            }
            if (!string.IsNullOrEmpty(logType))
            {
                whereStr += " and LogType in(" + ToIdList(logType) + ")";
            }
            if (!string.IsNullOrEmpty(userName))
            {
                // Substring match: "Li" matches any user name that contains Li anywhere.
                whereStr += " and UserName like '%" + EscapeSql(userName) + "%'";
            }
            return whereStr;
        }
        /// <summary>
        /// 获取指定参数的记录数
        /// </summary>
        /// <param name="corpID">集团号</param>
        /// <param name="deptID">部门ID</param>
        /// <param name="userID">人员ID</param>
        /// <param name="userName">人员名称</param>
        /// <param name="logType">日志类型</param>
        /// <returns>返回记录数</returns>
        public int GetLoginLogCount(string corpID, string deptID, string userID, string userName, string logType)
        {
            // At least one of corpID or deptID must be given, so the count is scoped to a group or
            // a department.
            if (string.IsNullOrEmpty(corpID) && string.IsNullOrEmpty(deptID))
            {
                throw new Exception("集团号和部门ID不能同时为空");
            }
            // Uses the same filter builder as GetLoginLogPage, so the total count and the paged
            // rows describe the same set.
            return DataOperation.GetRecordCount("[LoginLog]", LoginLogWhere(corpID, deptID, userID, userName, logType));
        }
        /// <summary>
        /// 获取指定参数的记录数分页信息
        /// </summary>
        /// <param name="corpID">集团号</param>
        /// <param name="deptID">部门ID</param>
        /// <param name="userID">人员ID</param>
        /// <param name="userName">人名名称</param>
        /// <param name="logType">日志类型</param>
        /// <param name="pageSize">信息条数</param>
        /// <param name="index">页数</param>
        /// <returns>返回指定记录数信息</returns>
        public List<DB_LoginLog> GetLoginLogPage(string corpID, string deptID, string userID, string userName, string logType, int pageSize, int index)
        {
            // Same scoping rule as GetLoginLogCount; if both keys are empty, an exception is
            // thrown before any query runs.
            if (string.IsNullOrEmpty(corpID) && string.IsNullOrEmpty(deptID))
            {
                throw new Exception("集团号和部门ID不能同时为空");
            }
            // The order argument is empty; pageSize and index are passed to SelectByPage
            // unchanged.
            return DataOperation.SelectByPage<DB_LoginLog>("[LoginLog]", LoginLogWhere(corpID, deptID, userID, userName, logType), "", pageSize, index);
        }
        #endregion

        /// <summary>
        /// 设置错误日志
        /// </summary>
        public void SetErrorLogWin(string CorpID, int? DeptID, string DeptName, int? UserID, string UserName, string ErrorMsg)
        {
            // Builds one error row stamped with server local time; any insert failure is
            // swallowed.
            try
            {
                DB_ErrorLogWinform dbModel = new DB_ErrorLogWinform();
                dbModel.CorpID = CorpID;
                dbModel.DeptID = DeptID;
                dbModel.DeptName = DeptName;
                dbModel.UserID = UserID;
                dbModel.UserName = UserName;
                dbModel.ErrorMsg = ErrorMsg;
                dbModel.ErrorTime = DateTime.Now;
                DataOperation.Insert("ErrorLogWinform", dbModel);
            }
            catch (Exception)
            {
                //ignor
            }
        }

        #region 取得可用母猪牧场

        /// <summary>
        /// 取得部门下拉菜单信息
        /// </summary>
        /// <param name="CorpID">公司编码</param>
        /// <returns></returns>
        public List<CmbClass> getDeptInfo(string CorpID)
        {
            try
            {
                // Only departments flagged nnjydcodd_isfarm=1 are returned, with columns aliased
                // to ID and name to fill CmbClass. An empty CorpID returns farms of every group.
                string sql = "select ID as ID,DeptName as name  from dept where nnjydcodd_isfarm=1";
                if (!string.IsNullOrEmpty(CorpID)) sql += " and corpid='" + EscapeSql(CorpID) + "'";
                return DataOperation.Select<CmbClass>(sql);

            }
            catch (Exception)
            {
                // A database failure yields null rather than an empty list, so callers must check
                // for null.
                return null;
            }
        }
        #endregion

        #region 数据修正

        /// <summary>
        /// 修正母猪阶段 NnjydCodd_SowStatus
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="EarNumbers"></param>
        /// <param name="NnjydCodd_SowStatus"></param>
        /// <returns></returns>
        public int fixBreederStatu(int DeptID, string EarNumbers, int NnjydCodd_SowStatus)
        {
            try
            {
                // Turns "A1,B2" into 'A1','B2'. Each ear number is escaped but not trimmed, so a
                // space after a comma becomes part of the value compared.
                string[] ears = EarNumbers.Split(',');
                string strEars = "";
                foreach (string ear in ears)
                {
                    if (string.IsNullOrEmpty(strEars))
                    {
                        strEars = "'" + EscapeSql(ear) + "'";
                    }
                    else
                    {
                        strEars += ",'" + EscapeSql(ear) + "'";
                    }
                }
                string sql = "update Breeder set NnjydCodd_SowStatus=" + NnjydCodd_SowStatus;
                sql += " where DeptID=" + DeptID;
                sql += " and EarNumber in(" + strEars + ")";
                // Returns the affected-row count from ExecuteSql. Any exception returns 0, which
                // looks the same as no matching rows.
                return DataOperation.ExecuteSql(sql);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Moves the listed breeders of one department to the pen with number StyNumber in that
        /// same department. If no pen matches, the subquery yields NULL and PigstyID is set to
        /// NULL. If several pens match, SQL Server raises an error and the method returns 0.
        /// </summary>
        public int fixBreederSty(int DeptID, string EarNumbers, string StyNumber)
        {
            try
            {
                string[] ears = EarNumbers.Split(',');
                string strEars = "";
                foreach (string ear in ears)
                {
                    if (string.IsNullOrEmpty(strEars))
                    {
                        strEars = "'" + EscapeSql(ear) + "'";
                    }
                    else
                    {
                        strEars += ",'" + EscapeSql(ear) + "'";
                    }
                }
                string sql = "update Breeder set PigstyID=(select ID from PigSty where PigstyNumber='" + EscapeSql(StyNumber) + "' and DeptID=" + DeptID + ")";
                sql += " where DeptID=" + DeptID;
                sql += " and EarNumber in(" + strEars + ")";
                return DataOperation.ExecuteSql(sql);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        #region 变更猪只栏位信息
        /// <summary>
        /// 栏位头数修正
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="StyNumbers"></param>
        /// <param name="Amount"></param>
        /// <returns></returns>
        public int fixStyPigs(int DeptID, string StyNumbers, int Amount)
        {
            try
            {
                // Same quoted-list construction as for ear numbers, applied here to pen numbers.
                string[] idis = StyNumbers.Split(',');
                string strsty = "";
                foreach (string ear in idis)
                {
                    if (string.IsNullOrEmpty(strsty))
                    {
                        strsty = "'" + EscapeSql(ear) + "'";
                    }
                    else
                    {
                        strsty += ",'" + EscapeSql(ear) + "'";
                    }
                }
                // Writes only the piggys column, which AutoFixSty recomputes and reports as the
                // piglet count.
                string sql = "update pigsty set piggys=" + Amount;
                sql += " where DeptID=" + DeptID;
                sql += " and pigstynumber in(" + strsty + ")";
                return DataOperation.ExecuteSql(sql);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 栏位头数修正
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="StyNumbers"></param>
        /// <param name="Amount"></param>
        /// <returns></returns>
        public int fixStyAmount(int DeptID, string StyNumbers,int? Amount,int? Pigs)
        {
            try
            {
                string[] idis = StyNumbers.Split(',');
                string strsty = "";
                foreach (string ear in idis)
                {
                    if (string.IsNullOrEmpty(strsty))
                    {
                        strsty = "'" + EscapeSql(ear) + "'";
                    }
                    else
                    {
                        strsty += ",'" + EscapeSql(ear) + "'";
                    }
                }
                // The SET list holds whichever of Amount and Pigs is non-null. Amount=5 with
                // Pigs=null gives "Amount=5"; both set gives "Amount=5,piggys=2". With both null
                // the statement has an empty SET, ExecuteSql throws, and the catch returns 0.
                string ltsql = "";
                if (Amount!=null) ltsql += string.IsNullOrEmpty(ltsql) ? "Amount=" + Amount : ",Amount=" + Amount;
                if (Pigs!=null) ltsql += string.IsNullOrEmpty(ltsql) ? "piggys=" + Pigs : ",piggys=" + Pigs;

                string sql = "update pigsty set "+ltsql;
                sql += " where DeptID=" + DeptID;
                sql += " and pigstynumber in(" + strsty + ")";
                return DataOperation.ExecuteSql(sql);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 栏位头数修正
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="StyNumbers"></param>
        /// <param name="Amount"></param>
        /// <returns></returns>
        public int fixStyBreeder(int DeptID, string StyNumbers, int Amount)
        {
            try
            {
                string[] idis = StyNumbers.Split(',');
                string strsty = "";
                foreach (string ear in idis)
                {
                    if (string.IsNullOrEmpty(strsty))
                    {
                        strsty = "'" + EscapeSql(ear) + "'";
                    }
                    else
                    {
                        strsty += ",'" + EscapeSql(ear) + "'";
                    }
                }
                // Writes only Amount. fixStyPigs writes only piggys, and fixStyAmount can write
                // either or both.
                string sql = "update pigsty set Amount=" + Amount;
                sql += " where DeptID=" + DeptID;
                sql += " and pigstynumber in(" + strsty + ")";
                return DataOperation.ExecuteSql(sql);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        #region 母猪还原

        /// <summary>
        /// SqlDataAdapter.Fill opens and closes the connection itself. Any error returns null,
        /// which DoGhost treats as a reason to skip the table.
        /// </summary>
        private DataTable getTable(string strCon, string strSql, string strTable)
        {
            try
            {
                SqlConnection myConnection = new SqlConnection(strCon);
                SqlDataAdapter myCommand = new SqlDataAdapter(strSql, myConnection);
                DataTable tmpTable = new DataTable(strTable);
                myCommand.Fill(tmpTable);
                return tmpTable;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 母猪数据还原
        /// </summary>
        /// <param name="DeptID"></param>
        public string DoGhost(int DeptID)
        {
            // Counters for the trailer DoGhost appends to the script: how many tables were
            // scripted and their bracketed names.
            int tableCount = 0;
            string tableName = "";
            string tsqlstr = "";

            // Lists every user table (xtype 'U'). If none are found or the query fails, an empty
            // string is returned instead of an encrypted script.
            string tablesql = "select name from sysobjects where xtype='U'";
            DataTable ltable = getTable(strCon, tablesql, "tableColumns");
            if (ltable == null || ltable.Rows.Count < 1) return "";


            foreach (DataRow dr in ltable.Rows)
            {
                try
                {
                    bool breakTable = false;
                    // Tables named in breakTableList are skipped before any of their metadata is
                    // read.
                    foreach (string breakTmp in breakTableList) if (breakTmp.Equals(dr["name"].ToString().Trim(), StringComparison.OrdinalIgnoreCase))
                        {
                            breakTable = true;
                            break;
                        }
                    if (breakTable) continue;

                    // Column metadata drives both the INSERT column list and the choice between
                    // null and a quoted literal for each value.
                    string sql = "SELECT a.name as name,a.is_identity as is_identity,a.system_type_id as system_type_id,a.is_nullable as is_nullable FROM sys.columns a  where a.object_id = object_id('" + dr["name"] + "')";
                    DataTable tableColumns = getTable(strCon, sql, "tableColumns");
                    if (tableColumns == null || tableColumns.Rows.Count < 1)
                    {
                        //未找到数据表列名
                        continue;
                    }
                    // If any column is an identity column, the script wraps the inserts in
                    // IDENTITY_INSERT ON/OFF so the original ID values can be written back.
                    bool isidentity = false;
                    foreach (DataRow drnd in tableColumns.Rows)
                    {
                        if (drnd["is_identity"].ToString().ToUpper().Equals("TRUE"))
                        {
                            isidentity = true;
                            break;
                        }
                    }

                    // A table without a DeptID column makes this query fail. getTable then returns
                    // null and the table is skipped, so only tables with DeptID are scripted.
                    string refsql = "select * from " + dr["name"] + " where DeptID=" + DeptID;
                    DataTable reftable = getTable(strCon, refsql, "tableDatas");

                    if (reftable == null)
                    {
                        continue;
                    }
                    // Each table's block disables all triggers, deletes the department's rows,
                    // reinserts the snapshot and re-enables triggers, so the delete and inserts do
                    // not fire table triggers. A table with zero rows for the department still
                    // gets the DELETE, so a restore also removes rows added after the snapshot.
                    tsqlstr += "Alter table " + dr["name"] + " disable  trigger all \r\n";
                    tsqlstr += "DELETE FROM  " + dr["name"] + " WHERE DeptID=@DeptID \r\n";
                    if (reftable.Rows.Count > 0)
                    {
                        //包含数据
                        if (isidentity) tsqlstr += "SET IDENTITY_INSERT " + dr["name"] + " ON \r\n";
                        foreach (DataRow dr1 in reftable.Rows)
                        {
                            string tmpvalues = "";
                            string tmpcoumnname = "";
                            foreach (DataRow dr2 in tableColumns.Rows)
                            {
                                tmpcoumnname += dr2["name"] + ",";
                                // The DeptID column is written as the @DeptID parameter. Which
                                // department the restored rows belong to is therefore decided by
                                // the DeptID that DoInstall binds.
                                if (dr2["name"].ToString().Trim().Equals("DeptID")) tmpvalues += "@DeptID,";
                                else
                                {
                                    // An empty or whitespace value becomes null only if the column
                                    // is nullable; otherwise it is written as a quoted literal
                                    // such as ''. Numbers and dates are also written as quoted
                                    // strings, with dates formatted by ToString under the current
                                    // culture, leaving SQL Server to convert them to the column
                                    // type.
                                    if (string.IsNullOrEmpty(dr1[dr2["name"].ToString()].ToString().Trim()) && dr2["is_nullable"].ToString().Trim().ToUpper().Equals("TRUE"))
                                    {
                                        tmpvalues += "null,";
                                    }
                                    else
                                    {
                                        tmpvalues += "'" + EscapeSql(dr1[dr2["name"].ToString()].ToString()) + "',";
                                    }
                                }
                            }
                            // Drops the trailing comma from both lists. tableColumns has at least
                            // one row here, so neither string is empty.
                            tmpvalues = tmpvalues.Substring(0, tmpvalues.Length - 1);
                            tmpcoumnname = tmpcoumnname.Substring(0, tmpcoumnname.Length - 1);
                            tsqlstr += "INSERT INTO " + dr["name"] + " (" + tmpcoumnname + ")VALUES(" +  tmpvalues + ") \r\n";
                        }


                        if (isidentity) tsqlstr += "SET IDENTITY_INSERT " + dr["name"] + " OFF \r\n";
                    }
                    tsqlstr += "Alter table " + dr["name"] + " enable  trigger all \r\n";
                    tsqlstr += "\r\n";

                    // Counted only when the whole block for this table was built without an
                    // exception.
                    tableCount++;
                    tableName += "[" + dr["name"] + "]";

                }
                catch (Exception)
                {
                    // Lines already appended for this table stay in the script, followed by this
                    // ERROR comment line.
                    tsqlstr += "--[" + dr["name"] + "] ERROR \r\n";
                }

            }

            // Trailer comment lines, e.g. "--count:2" and "--table:[Breeder][PigSty]".
            tsqlstr += "\r\n --count:" + tableCount + "\r\n --table:" + tableName;

            Encrypt pc = new Encrypt();
            // The script is returned through Encrypt.EncryptString; DoInstall reverses it with
            // DecryptString.
            return pc.EncryptString(tsqlstr);
        }

        /// <summary>
        /// 执行还原
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="bakStr"></param>
        public void DoInstall(int DeptID, string bakStr)
        {
            Encrypt pc = new Encrypt();
            // bakStr is expected to be a string produced by DoGhost.
            string str = pc.DecryptString(bakStr);

            using (SqlConnection sqlConnection = new SqlConnection(strCon))
            {
                sqlConnection.Open();
                // The whole batch runs in one transaction. Either every table's delete and inserts
                // commit, or any error rolls everything back and a generic exception replaces the
                // original one.
                SqlTransaction tran = sqlConnection.BeginTransaction();
                try
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = sqlConnection;
                        command.CommandType = CommandType.Text;
                        command.CommandText = str;
                        // Binds @DeptID, which the script uses in every DELETE and in the DeptID
                        // column of every INSERT. A snapshot taken for one department therefore
                        // installs under the DeptID passed here.
                        command.Parameters.Add("@DeptID", (object)DeptID);
                        command.Transaction = tran;
                        command.ExecuteNonQuery();
                        tran.Commit();
                    }
                }
                catch (Exception)
                {
                    tran.Rollback();
                    throw new Exception("还原失败，请联系管理员");
                }
                finally
                {
                    sqlConnection.Close();
                }
            }

        }
        #endregion

        public List<CmbClass> GetBreeder(int deptID, string key)
        {
            // Returns ID and EarNumber (aliased as name) for the department. The key is a
            // substring filter, and an empty key returns every breeder of that department.
            string sql = "select ID,EarNumber name FROM Breeder WHERE DeptID=" + deptID;
            if (!string.IsNullOrEmpty(key)) sql += " and EarNumber like '%" + EscapeSql(key) + "%'";
            return DataOperation.Select<CmbClass>(sql);
        }
        public List<CmbClass> GetSty(int deptID, string key)
        {
            // Same shape as GetBreeder, but for pen numbers.
            string sql = "select ID,PigstyNumber name FROM PigSty WHERE DeptID=" + deptID;
            if (!string.IsNullOrEmpty(key)) sql += " and PigstyNumber like '%" + EscapeSql(key) + "%'";
            return DataOperation.Select<CmbClass>(sql);
        }

        public string AutoFixBreeder(int ID)
        {
            string outStr = "";
            // A missing row or an ID below 1 counts as not found, and only the message is
            // returned.
            DB_Breeder dbBreeder = DataOperation.Get<DB_Breeder>("Breeder", ID);
            if (dbBreeder == null || dbBreeder.ID<1) return "未找到猪只信息";
            #region 自动修正
            //自动修正在舍状态------------------------------------------------
            string sql = @"
select TOP(1)* from (
SELECT 
changeTime OptTime
,PigStyID StyID
,(select top(1) NnjydCodd_NumberAdd from ChangeType where id=C.ChangeTypeID) OptType
,(select PigstyNumber from PigSty where id=C.PigStyID) StyNumber
 FROM Change C WHERE DEPTID=@DEPTID AND EARNUMBER='@EARNUMBER'
 union all
 select 
 InventoryDate OptTime
 ,PigStyID StyID
 ,0 OptType
 ,(select PigstyNumber from PigSty where id=P.PigStyID) StyNumber
  from PigAmount P where DEPTID=@DEPTID AND earnumber='@EARNUMBER'
 union all
 select MoveTime OptTime, IntoPigStyID StyID, 0 OptType
 ,(select PigstyNumber from PigSty where id=M.IntoPigStyID) StyNumber
  from MoveSty M where DEPTID=@DEPTID AND earnumber='@EARNUMBER' ) T order by OptTime desc";
            // Merges pen changes (Change), inventories (PigAmount) and pen moves (MoveSty) for
            // this animal and keeps the newest row. Only Change rows carry an OptType, taken from
            // ChangeType.NnjydCodd_NumberAdd; the others use 0. @DEPTID and @EARNUMBER are text
            // placeholders replaced here, not SQL parameters, and the ear number sits inside
            // quotes, which is why it is escaped.
            sql = sql.Replace("@DEPTID", "" + dbBreeder.DeptID).Replace("@EARNUMBER", EscapeSql(dbBreeder.EarNumber));
            List<BreederType> tmpLtype = DataOperation.Select<BreederType>(sql);
            // An animal with no pen event at all is marked out.
            if (tmpLtype == null || tmpLtype.Count < 1)
            {
                dbBreeder.NnjydCodd_IsOut = "1";//允许离群-离场
                outStr += "  离场";
            }
            else
            {
                dbBreeder.PigstyID = tmpLtype[0].StyID;//自动修正当前栏位
                // A negative OptType on the newest event marks the animal out, e.g. a change type
                // with NnjydCodd_NumberAdd of -1. Inventories and moves use 0, so they keep it in.
                // PigstyID is set to the event's pen in either case.
                if (tmpLtype[0].OptType < 0)
                {
                    dbBreeder.NnjydCodd_IsOut = "1";//离场
                    outStr += "  离场";
                }
                else
                {
                    outStr += "  " + tmpLtype[0].StyNumber;//正常在舍状态
                    dbBreeder.NnjydCodd_IsOut = "0";
                }
            }


            // NnjydCodd_Sex must be non-null here, or Equals throws and nothing is saved.
            if (dbBreeder.NnjydCodd_Sex.Equals("0"))//母猪
            {
                //自动修正母猪阶段--------------------------------------------------
                sql = @"
select top(1)* from(
	select matingTime OptTime,1 OptType
	from Mating
	where DEPTID=@DEPTID AND sowearnumber='@EARNUMBER'
	
	union all
	
	select CheckTime OptTime,0 OptType
	from MatingCheck
	where DEPTID=@DEPTID AND EarNumber='@EARNUMBER' and NnjydCodd_MatingCheckResult <>'Normal'	
	
	union all
	
	select BirthTime OptTime,2 OptType
	from Birth
	where DEPTID=@DEPTID AND sowearnumber='@EARNUMBER'
	
	union all
	
	select WeanTime OptTime,0 OptType
	from Wean
	where DEPTID=@DEPTID AND sowearnumber='@EARNUMBER'
) T order by OptTime desc
";
                // Takes the newest of mating (1), non-Normal check (0), birth (2) and wean (0),
                // and that event's code becomes the stage. For example, a birth as the last event
                // gives "2", shown as 待断奶. With no events the stored stage is kept.
                sql = sql.Replace("@DEPTID", "" + dbBreeder.DeptID).Replace("@EARNUMBER", EscapeSql(dbBreeder.EarNumber));
                List<BreederType> tmpLtype1 = DataOperation.Select<BreederType>(sql);
                if (tmpLtype1 != null && tmpLtype1.Count > 0)
                {
                    dbBreeder.NnjydCodd_SowStatus = "" + tmpLtype1[0].OptType;
                }

                //自动修正母猪 配种/分娩/断奶等时间--------------------------------------------------
                sql = "select max(matingTime) OptTime from Mating where DEPTID=" + dbBreeder.DeptID + " AND sowearnumber='" + EscapeSql(dbBreeder.EarNumber) + "'";
                // An aggregate without GROUP BY returns one row even when no matings exist, with a
                // NULL value in that case.
                List<BreederType> tmpLtype2 = DataOperation.Select<BreederType>(sql);
                dbBreeder.LastMatingTime = null;
                if (tmpLtype2 != null && tmpLtype2.Count > 0)
                {
                    dbBreeder.LastMatingTime = tmpLtype2[0].OptTime;
                }

                sql = "select max(BirthTime) OptTime from Birth where DEPTID=" + dbBreeder.DeptID + " AND sowearnumber='" + EscapeSql(dbBreeder.EarNumber) + "'";
                List<BreederType> tmpLtype3 = DataOperation.Select<BreederType>(sql);
                dbBreeder.LastBirthTime = null;
                if (tmpLtype3 != null && tmpLtype3.Count > 0)
                {
                    dbBreeder.LastBirthTime = tmpLtype3[0].OptTime;
                }

                sql = "select max(WeanTime) OptTime from Wean where DEPTID=" + dbBreeder.DeptID + " AND sowearnumber='" + EscapeSql(dbBreeder.EarNumber) + "'";
                List<BreederType> tmpLtype4 = DataOperation.Select<BreederType>(sql);
                dbBreeder.LastWeanTime = null;
                if (tmpLtype4 != null && tmpLtype4.Count > 0)
                {
                    dbBreeder.LastWeanTime = tmpLtype4[0].OptTime;
                }

                //自动修正母猪 妊检/反情/空怀/流产--------------------------------------------------
                sql = "select CheckTime OptTime, NnjydCodd_MatingCheckResult StyNumber from MatingCheck where DEPTID=" + dbBreeder.DeptID + " AND earnumber='" + EscapeSql(dbBreeder.EarNumber) + "' order by OptTime";
                // Checks are read in ascending time order, so for each result kind the latest
                // check overwrites earlier ones. Results other than the four listed are ignored,
                // and the four dates are cleared first so stale values don't survive.
                List<BreederType> tmpLtype5 = DataOperation.Select<BreederType>(sql);
                dbBreeder.LastMatingCheckTime = null;
                dbBreeder.LastBackloveTime = null;
                dbBreeder.LastNonpregnantTime = null;
                dbBreeder.LastAbortionTime = null;
                if (tmpLtype5 != null && tmpLtype5.Count > 0)
                {
                    foreach (BreederType tmpCheck in tmpLtype5)
                    {
                        switch (tmpCheck.StyNumber)
                        {
                            case "Normal"://正常
                                dbBreeder.LastMatingCheckTime = tmpCheck.OptTime;
                                break;
                            case "BackLove"://反情
                                dbBreeder.LastBackloveTime = tmpCheck.OptTime;
                                break;
                            case "Nonpregnant"://空怀
                                dbBreeder.LastNonpregnantTime = tmpCheck.OptTime;
                                break;
                            case "Abortion"://流产
                                dbBreeder.LastAbortionTime = tmpCheck.OptTime;
                                break;
                        }
                    }
                }
                //阶段显示
                switch (dbBreeder.NnjydCodd_SowStatus)
                {
                    // Only stages 0, 1 and 2 add text; any other stage adds nothing.
                    case "0": outStr += "  待配种"; break;
                    case "1": outStr += "  待分娩"; break;
                    case "2": outStr += "  待断奶"; break;
                }
                
                //构建显示信息
                outStr += "  最后配种时间" + dbBreeder.LastMatingTime;
                outStr += "  最后分娩时间" + dbBreeder.LastBirthTime;
                outStr += "  最后断奶时间" + dbBreeder.LastWeanTime;
                outStr += "  最后妊检时间" + dbBreeder.LastMatingCheckTime;
                outStr += "  最后反情时间" + dbBreeder.LastBackloveTime;
                outStr += "  最后空怀时间" + dbBreeder.LastNonpregnantTime;
                outStr += "  最后流产时间" + dbBreeder.LastAbortionTime;
            }

            #endregion

            // All corrected fields are written back in one Update. The returned summary starts
            // with two spaces.
            DataOperation.Update<DB_Breeder>("Breeder", dbBreeder);
            return outStr;
        }
        public string AutoFixSty(int ID) {
            // An ID below 1 or a missing row returns the not-found message without writing
            // anything.
            DB_PigSty dbSty = DataOperation.Get<DB_PigSty>("PigSty", ID);
            if (dbSty == null || dbSty.ID<1) return "未找到猪舍信息";
            #region 自动修正

            //统计在册数
            dbSty.Piggys = 0;
            // The current time is embedded as text in the current culture's format. Piggys is
            // reset to 0 first, so if the function returns no row the count stays 0.
            string sql1 = "select *from GetPigstyPiggys('" + DateTime.Now + "'," + dbSty.ID + ")";
            List<Piggys_pigsty> ltmppiggys1 = DataOperation.Select<Piggys_pigsty>(sql1);
            if (ltmppiggys1 != null && ltmppiggys1.Count > 0)
            {
                dbSty.Piggys = ltmppiggys1[0].Amount;
            }
            //统计总头数
            dbSty.Amount = 0;
            string sql = "SELECT Amount as value  FROM [pigstyAmount] (" + dbSty.ID + ",'" + DateTime.Now + "')";
            List<DB_Integer> ltmp1 = DataOperation.Select<DB_Integer>(sql);
            if (ltmp1 != null && ltmp1.Count > 0)
            {
                // Amount stores the total head count minus the piglets: a total of 30 with 12
                // piglets stores 18. This depends on Piggys having been computed just above.
                dbSty.Amount = ltmp1[0].value - dbSty.Piggys;
            }
            #endregion

            DataOperation.Update<DB_PigSty>("PigSty", dbSty);
            // Reports the two counts just saved.
            return "猪只" + dbSty.Amount + "头，仔猪" + dbSty.Piggys + "头";
        }

        /// <summary>
        /// 修改断奶计算参考
        /// </summary>
        public int AutoFixBreederWean(int deptID)
        {
            // Links each wean of the department to the same sow's latest birth strictly before the
            // wean time. ISNULL turns "no earlier birth" into 0.
            string sql = @"
UPDATE Wean SET
Wean.BirthID=ISNULL((SELECT TOP(1) Birth.ID FROM Birth WHERE Birth.BirthTime<Wean.WeanTime AND Birth.DeptID=Wean.DeptID AND Birth.SowEarNumber=Wean.SowEarNumber ORDER BY Birth.BirthTime DESC),0)
WHERE Wean.DeptID=
";
            // deptID is an int, so it is appended as a plain number after WHERE.
            sql += deptID;
            return DataOperation.ExecuteSql(sql);

        }

        /// <summary>
        /// 修改分娩计算参考
        /// </summary>
        public int AutoFixBreederBirth(int deptID)
        {
            // Links each birth to the same sow's latest mating strictly before the birth time, or
            // 0 if there is none.
            string sql = @"
UPDATE Birth SET
Birth.MatingID=ISNULL((SELECT TOP(1) Mating.ID FROM Mating WHERE Mating.MatingTime<Birth.BirthTime AND Mating.DeptID=Birth.DeptID AND Mating.SowEarNumber=Birth.SowEarNumber ORDER BY Mating.MatingTime DESC),0)
WHERE Birth.DeptID=
";
            sql += deptID;
            return DataOperation.ExecuteSql(sql);

        }

        /// <summary>
        /// 修改妊娠检查计算参考
        /// </summary>
        public int AutoFixBreederMatingCheck(int deptID)
        {
            // Matches MatingCheck.EarNumber against Mating.SowEarNumber and keeps the latest
            // mating strictly before the check, or 0 if there is none.
            string sql = @"
UPDATE MatingCheck SET
MatingCheck.MatingID=ISNULL((SELECT TOP(1) Mating.ID FROM Mating WHERE Mating.MatingTime<MatingCheck.CheckTime AND Mating.DeptID=MatingCheck.DeptID AND Mating.SowEarNumber=MatingCheck.EarNumber ORDER BY Mating.MatingTime DESC),0)
WHERE MatingCheck.DeptID=
";
            sql += deptID;
            return DataOperation.ExecuteSql(sql);

        }

        /// <summary>
        /// 修改配种计算参考
        /// </summary>
        public int AutoFixBreederMating(int deptID)
        {
            // Fills each mating's summary times from rows linked by MatingID and BirthID, so
            // AutoFixBreederMatingCheck, AutoFixBreederBirth and AutoFixBreederWean should run
            // first. A mating with no linked row gets NULL, and WeanTime comes from the wean
            // linked to this mating's birth.
            string sql = @"
UPDATE Mating SET
Mating.BackloveTime=(SELECT TOP(1) MatingCheck.CheckTime FROM MatingCheck WHERE MatingCheck.MatingID=Mating.ID AND MatingCheck.NnjydCodd_MatingCheckResult='BackLove')
,Mating.NonpregnantTime=(SELECT TOP(1) MatingCheck.CheckTime FROM MatingCheck WHERE MatingCheck.MatingID=Mating.ID AND MatingCheck.NnjydCodd_MatingCheckResult='Nonpregnant')
,Mating.AbortionTime=(SELECT TOP(1) MatingCheck.CheckTime FROM MatingCheck WHERE MatingCheck.MatingID=Mating.ID AND MatingCheck.NnjydCodd_MatingCheckResult='Abortion')
,Mating.BirthTime=(SELECT TOP(1) Birth.BirthTime FROM Birth WHERE Birth.MatingID=Mating.ID)
,Mating.WeanTime=(SELECT TOP(1) Wean.WeanTime FROM Wean WHERE Wean.BirthID=(SELECT TOP(1) Birth.ID FROM Birth WHERE Birth.MatingID=Mating.ID))
WHERE Mating.DeptID=
";
            sql += deptID;
            return DataOperation.ExecuteSql(sql);

        }
        #endregion
    }
}
