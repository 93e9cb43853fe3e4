using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.ServiceModel;
using WelnoRix.Performance.Interface;
using WelnoRix.Performance.Entity;

namespace WelnoRix.Performance {
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class SPerformanceStaffClient : ClientBase<ISPerformanceStaff>, ISPerformanceStaff {
        public SPerformanceStaffClient() {
        }
        
        public int GetMaxID(int DeptID_) {
            return base.Channel.GetMaxID(DeptID_);
        }
        
        public int GetRecordCount(Hashtable HashQuery_) {
            return base.Channel.GetRecordCount(HashQuery_);
        }
        
        public IList<PerformanceStaff> GetList(Hashtable HashQuery_, IList<string> ListOrder_, int PageSize_, int PageNo_) {
            return base.Channel.GetList(HashQuery_, ListOrder_, PageSize_, PageNo_);
        }
        
        public IList<PerformanceStaff> GetStaffByStaff(int DeptID_, int StaffID_) {
            return base.Channel.GetStaffByStaff(DeptID_, StaffID_);
        }
        
        public IList<PerformanceStaff> GetStaffByStandard(int DeptID_, PerformanceStandard Standard_) {
            return base.Channel.GetStaffByStandard(DeptID_, Standard_);
        }
        
        public PerformanceStaff GetOne(int DeptID_, int ID_) {
            return base.Channel.GetOne(DeptID_, ID_);
        }
        
        public bool Delete(string IDListStr_) {
            return base.Channel.Delete(IDListStr_);
        }
        
        public bool Update(PerformanceStaff PerformanceStaff_) {
            return base.Channel.Update(PerformanceStaff_);
        }
        
        public bool UpdateList(IList<PerformanceStaff> ListStaff_) {
            return base.Channel.UpdateList(ListStaff_);
        }
        
        public int Insert(PerformanceStaff PerformanceStaff_) {
            return base.Channel.Insert(PerformanceStaff_);
        }
        
        public int InsertList(IList<PerformanceStaff> ListStaff_) {
            return base.Channel.InsertList(ListStaff_);
        }
        
        public int GetWorkerCountByDept(int DeptID_) {
            return base.Channel.GetWorkerCountByDept(DeptID_);
        }
        
        public IList<Worker> GetWorkerByDept(int DeptID_) {
            return base.Channel.GetWorkerByDept(DeptID_);
        }
    }
}
