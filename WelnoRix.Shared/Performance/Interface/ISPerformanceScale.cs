using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;
using WelnoRix.Performance.Entity;

namespace WelnoRix.Performance.Interface
{
    /// <summary>
    /// 考核值 of the standards. Query keys: @DeptID, @SchemeName, @StandardID; a page size of 0 lists all.
    /// </summary>
    [ServiceContract]
    public interface ISPerformanceScale
    {
        [OperationContract]
        int GetMaxID(int DeptID_);

        [OperationContract]
        int GetRecordCount(Hashtable HashQuery_);

        [OperationContract]
        IList<PerformanceScale> GetList(Hashtable HashQuery_, IList<string> ListOrder_, int PageSize_, int PageNo_);

        [OperationContract]
        IList<PerformanceScale> GetScaleByStandard(int DeptID_, PerformanceStandard Standard_);

        [OperationContract]
        PerformanceScale GetOne(int DeptID_, int ID_);

        [OperationContract]
        bool Delete(string IDListStr_);

        [OperationContract]
        bool Update(PerformanceScale Scale_);

        [OperationContract]
        bool UpdateList(IList<PerformanceScale> ListScale_);

        /// <summary>
        /// Returns the department's highest scale ID after the insert.
        /// </summary>
        [OperationContract]
        int Insert(PerformanceScale Scale_);

        [OperationContract]
        int InsertList(IList<PerformanceScale> ListScale_);

        [OperationContract]
        IList<PerformanceScheme> GetSchemeByScale(int DeptID_);
    }
}
