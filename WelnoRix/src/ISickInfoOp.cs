/*
 * Declares the WCF contract for sickness records (DB_SickInfo). It provides a count and a paged
 * list over the same filters, lookup by ID, and insert, update and delete for one record or a
 * list.
 */
using System.Collections.Generic;
using System.ServiceModel;
using WelnoRix.Models.Entities;

namespace WelnoRix
{
    [ServiceContract]
    public interface ISickInfoOp
    {
        [OperationContract]
        void DoWork();

        /// <summary>
        /// opTime is a string filter, and GetSickListByPage takes it too.
        /// </summary>
        [OperationContract]
        int GetSickInfoCount(int DeptID, string SickName, string Describe, string opTime);


        [OperationContract]
        List<DB_SickInfo> GetSickListByPage(int DeptID, string SickName, string Describe, string opTime, int PageSize, int Index);

        [OperationContract]
        string InsertSick(DB_SickInfo item);

        [OperationContract]
        string InsertSickList(List<DB_SickInfo> list);

        [OperationContract]
        string UpdateSick(DB_SickInfo item);
        [OperationContract]
        string UpdateSickList(List<DB_SickInfo> list);
        [OperationContract]
        string DeleteSick(int ID);

        /// <summary>
        /// IDs is one string, so a single call can delete several records; like the other writes,
        /// it answers with a string.
        /// </summary>
        [OperationContract]
        string DeleteSickList(string IDs);

        [OperationContract]
        DB_SickInfo GetSickByID(int id);
    }
}
