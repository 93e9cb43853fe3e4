/*
 * Declares the shared WCF system contract. It writes and pages login log entries, records client
 * errors and lists departments for a company. It also repairs breeder and sty data and provides
 * lookup helpers. The fix operations take a department and a string of ear or sty numbers and
 * return an int. The AutoFix operations take either a record ID and return a string, or a
 * department ID and return an int.
 */
using System.Collections.Generic;
using System.ServiceModel;
using WelnoRix.Models.Entities;

namespace WelnoRix
{
    /// <summary>
    /// 系统，公用服务
    /// </summary>
    [ServiceContract]
    public interface ISSystem
    {
        /// <summary>
        /// 操作日志记录
        /// </summary>
        /// <param name="corpID"></param>
        /// <param name="deptID"></param>
        /// <param name="userID"></param>
        /// <param name="userName"></param>
        /// <param name="logMsg"></param>
        /// <param name="logType"></param>
        /// <param name="type">1 加密 2 解密</param>
        [OperationContract]
        void SetLoginLog(string corpID, int deptID, int userID, string userName, string logMsg, int logType, int type);
  
        /// <summary>
        /// Filters arrive here as strings, including deptID and userID, even though SetLoginLog
        /// takes those two as ints.
        /// </summary>
        [OperationContract]
        int GetLoginLogCount(string corpID, string deptID, string userID, string userName, string logType);

        /// <summary>
        /// Takes the same filters as GetLoginLogCount, plus pageSize and index.
        /// </summary>
        [OperationContract]
        List<DB_LoginLog> GetLoginLogPage(string corpID, string deptID, string userID, string userName, string logType, int pageSize, int index);

        /// <summary>
        /// DeptID and UserID are nullable, so an error can be recorded without a department or a
        /// user.
        /// </summary>
        [OperationContract]
        void SetErrorLogWin(string CorpID, int? DeptID, string DeptName, int? UserID, string UserName, string ErrorMsg);

        /// <summary>
        /// 获取绑定公司下猪场列表
        /// </summary>
        /// <param name="CorpID"></param>
        /// <returns></returns>
        [OperationContract]
        List<CmbClass> getDeptInfo(string CorpID);
    
        /// <summary>
        /// 修复种猪状态
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="EarNumbers"></param>
        /// <param name="DraneraCodd_SowStatus"></param>
        /// <returns></returns>
        [OperationContract]
        int fixBreederStatu(int DeptID, string EarNumbers, int DraneraCodd_SowStatus);


        /// <summary>
        /// 修复种猪栋舍
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="EarNumbers"></param>
        /// <param name="StyNumber"></param>
        /// <returns></returns>
        [OperationContract]
        int fixBreederSty(int DeptID, string EarNumbers, string StyNumber);

        /// <summary>
        /// 修复栋舍存栏
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="StyNumbers"></param>
        /// <param name="Amount"></param>
        /// <returns></returns>
        [OperationContract]
        int fixStyPigs(int DeptID, string StyNumbers, int Amount);


        /// <summary>
        /// Unlike fixStyPigs, both Amount and Pigs are nullable, so a caller can send either one,
        /// both or neither.
        /// </summary>
        [OperationContract]
        int fixStyAmount(int DeptID, string StyNumbers, int? Amount, int? Pigs);


        /// <summary>
        /// DoGhost returns a string for one department, and DoInstall takes a department with a
        /// string named bakStr and returns nothing.
        /// </summary>
        [OperationContract]
        string DoGhost(int DeptID);

        [OperationContract]
        void DoInstall(int DeptID, string bakStr);
        #region 工具

        /// <summary>
        /// Both lookup helpers take a department and a free-text key and return CmbClass entries.
        /// </summary>
        [OperationContract]
        List<CmbClass> GetBreeder(int deptID, string key);

        [OperationContract]
        List<CmbClass> GetSty(int deptID, string key);

        #endregion

        [OperationContract]
        string AutoFixBreeder(int ID);

        [OperationContract]
        string AutoFixSty(int ID);

        /// <summary>
        /// Each department-wide AutoFix operation takes only deptID and returns an int.
        /// </summary>
        [OperationContract]
        int AutoFixBreederWean(int deptID);

        [OperationContract]
        int AutoFixBreederBirth(int deptID);

        [OperationContract]
        int AutoFixBreederMatingCheck(int deptID);

        [OperationContract]
        int AutoFixBreederMating(int deptID);
    }
}
