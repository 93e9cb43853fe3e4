using System.Collections.Generic;
using WelnoRix.Performance.Entity;
using WelnoRix.Performance.Interface;
using System.Collections;
using System.ServiceModel;
namespace WelnoRix.Performance
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class SPerformanceScaleClient : ClientBase<ISPerformanceScale>, ISPerformanceScale
    {
        public int GetMaxID(int DeptID_)
        {
            return base.Channel.GetMaxID(DeptID_);
        }

        public int GetRecordCount(Hashtable HashQuery_)
        {
            return base.Channel.GetRecordCount(HashQuery_);
        }

        public IList<PerformanceScale> GetList(Hashtable HashQuery_, IList<string> ListOrder_, int PageSize_, int PageNo_)
        {
            return base.Channel.GetList(HashQuery_,ListOrder_,PageSize_,PageNo_);
        }

        public IList<PerformanceScale> GetScaleByStandard(int DeptID_, PerformanceStandard Standard_)
        {
            return base.Channel.GetScaleByStandard(DeptID_,Standard_);
        }

        public PerformanceScale GetOne(int DeptID_, int ID_)
        {
            return base.Channel.GetOne(DeptID_,ID_);
        }

        public bool Delete(string IDListStr_)
        {
            return base.Channel.Delete(IDListStr_);
        }

        public bool Update(PerformanceScale Scale_)
        {
            return base.Channel.Update(Scale_);
        }

        public bool UpdateList(IList<PerformanceScale> ListScale_)
        {
            return base.Channel.UpdateList(ListScale_);
        }

        public int Insert(PerformanceScale Scale_)
        {
            return base.Channel.Insert(Scale_);
        }

        public int InsertList(IList<PerformanceScale> ListScale_)
        {
            return base.Channel.InsertList(ListScale_);
        }


        public IList<PerformanceScheme> GetSchemeByScale(int DeptID_)
        {
            return base.Channel.GetSchemeByScale(DeptID_);
        }
    }
}
