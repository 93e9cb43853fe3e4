/*
 * Declares the WCF contract for pig value records. Headers (DB_PigWorth) are keyed by department
 * and creation time. Per-type details (DB_PigWorthByType) are paged under a ParentID. Records are
 * read through count and page operations and changed one at a time or in lists.
 */
using System.Collections.Generic;
using System.ServiceModel;
using WelnoRix.Models.Entities;


namespace WelnoRix
{
    [ServiceContract]
    public interface ISPigWorth
    {
        [OperationContract]
        void DoWork();

        /// <summary>
        /// Returns an int and takes CreateTime as a string, as the paged list after it does.
        /// </summary>
        [OperationContract]
        int GetPigWorth(int DeptID, string CreateTime);

        [OperationContract]
        List<DB_PigWorth> GetPigTypeWorthListByPage(int DeptID, string CreateTime,int Pagesize,int Index);

        [OperationContract]
        int GetPigWorthDetailCount(int DeptID, int ParentID, string PigTypeName,string CreateTime);

        [OperationContract]
        List<DB_PigWorthByType> GetPigTypeWorthDetailListByPage(int DeptID, int ParentID, string PigTypeName,string CreateTime, int Pagesize, int Index);

        [OperationContract]
        DB_PigWorthByType GetDetailsByID(int ID);
        [OperationContract]
        List<F_PigWorth> GetPigWorth_Base(int DeptID);

        /// <summary>
        /// List writes carry a remark alongside the rows and answer with a string, while
        /// single-item writes answer with an int or a bool.
        /// </summary>
        [OperationContract]
        string InsertList(List<DB_PigWorthByType> list,string remark);
        [OperationContract]
        string DeleteDetails(int DeptID,string createTime);
        [OperationContract]
        int InsertPigWorth(DB_PigWorth item);

        [OperationContract]
        bool UpdatePigWorth(DB_PigWorth item);
        [OperationContract]
        string UpdatePigWorthDetails(List<DB_PigWorthByType> list, string remark);
        [OperationContract]
        bool UpdatePigWorthItem(DB_PigWorthByType Item);
        /// <summary>
        /// IDs is one string that holds several records to delete, scoped by DeptID.
        /// </summary>
        [OperationContract]
        string DeletePigWorthByIDs(int DeptID, string IDs);

        [OperationContract]
        bool DeletePigWorth(int DeptID, int ID);

    }
}
