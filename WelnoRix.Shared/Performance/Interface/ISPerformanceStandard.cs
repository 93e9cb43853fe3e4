using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;
using WelnoRix.Performance.Entity;

namespace WelnoRix.Performance.Interface
{
    /// <summary>
    /// 指标标准值 and the schemes they are set for. Query keys: @DeptID, @SchemeName; a page size of 0 lists all.
    /// </summary>
    [ServiceContract]
    public interface ISPerformanceStandard
    {
        [OperationContract]
        int GetMaxID(int DeptID_);

        [OperationContract]
        int GetRecordCount(Hashtable HashQuery_);

        [OperationContract]
        IList<PerformanceStandard> GetList(Hashtable HashQuery_, IList<string> ListOrder_, int PageSize_, int PageNo_);

        [OperationContract]
        IList<PerformanceStandard> GetStandardByScheme(int DeptID_, PerformanceScheme Scheme_);

        [OperationContract]
        PerformanceStandard GetOne(int DeptID_, int ID_);

        [OperationContract]
        bool Delete(string IDListStr_);

        [OperationContract]
        bool Update(PerformanceStandard Standard_);

        [OperationContract]
        bool UpdateList(IList<PerformanceStandard> ListStandard_);

        /// <summary>
        /// Returns the department's highest standard ID after the insert.
        /// </summary>
        [OperationContract]
        int Insert(PerformanceStandard Standard_);

        [OperationContract]
        int InsertList(IList<PerformanceStandard> ListStandard_);

        [OperationContract]
        IList<PerformanceScheme> GetSchemeList(int DeptID_);

        [OperationContract]
        IList<PerformanceScheme> GetSchemeByDistinctStandard(int DeptID_);

        [OperationContract]
        PerformanceScheme GetSchemeOne(int DeptID_, int ID_);
    }
}
