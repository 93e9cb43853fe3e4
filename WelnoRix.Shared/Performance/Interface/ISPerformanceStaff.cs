/*
 * WCF service contract for a department's staff performance assignments, covering ID lookup,
 * filtered and paged queries, lookups by staff or by standard, single and batch writes, and the
 * count and list of the department's workers.
 */
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;
using WelnoRix.Performance.Entity;

namespace WelnoRix.Performance.Interface
{
    /// <summary>
    /// 员工考核 assignments and the workers of a department's company. Query keys: @DeptID, @StandardID,
    /// @StaffName, @SchemeName; a page size of 0 lists all.
    /// </summary>
    [ServiceContract]
    public interface ISPerformanceStaff
    {
        [OperationContract]
        int GetMaxID(int DeptID_);

        [OperationContract]
        int GetRecordCount(Hashtable HashQuery_);

        /// <summary>
        /// Filters come from HashQuery_ and sort terms from ListOrder_; passing the same hashtable
        /// to GetRecordCount gives the total that PageSize_ and PageNo_ page through.
        /// </summary>
        [OperationContract]
        IList<PerformanceStaff> GetList(Hashtable HashQuery_, IList<string> ListOrder_, int PageSize_, int PageNo_);

        /// <summary>
        /// Returns a list, so one StaffID_ within DeptID_ can yield several assignment rows.
        /// </summary>
        [OperationContract]
        IList<PerformanceStaff> GetStaffByStaff(int DeptID_, int StaffID_);

        [OperationContract]
        IList<PerformanceStaff> GetStaffByStandard(int DeptID_, PerformanceStandard Standard_);

        [OperationContract]
        PerformanceStaff GetOne(int DeptID_, int ID_);

        [OperationContract]
        bool Delete(string IDListStr_);

        [OperationContract]
        bool Update(PerformanceStaff PerformanceStaff_);

        [OperationContract]
        bool UpdateList(IList<PerformanceStaff> ListStaff_);

        [OperationContract]
        int Insert(PerformanceStaff PerformanceStaff_);

        [OperationContract]
        int InsertList(IList<PerformanceStaff> ListStaff_);

        [OperationContract]
        int GetWorkerCountByDept(int DeptID_);

        [OperationContract]
        IList<Worker> GetWorkerByDept(int DeptID_);
    }
}
