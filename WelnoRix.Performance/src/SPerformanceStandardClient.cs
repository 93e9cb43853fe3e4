using System.Collections.Generic;
using System.ServiceModel;
using WelnoRix.Performance.Interface;
using System.Drawing.Text;
using WelnoRix.Performance.Entity;
using System.Collections;

namespace WelnoRix.Performance
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class SPerformanceStandardClient : ClientBase<ISPerformanceStandard>, ISPerformanceStandard
    {
        /// <summary>
        /// 取一方法指标的最大编号
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <returns></returns>
        public int GetMaxID(int DeptID_)
        {
            return Channel.GetMaxID(DeptID_);
        }

        /// <summary>
        /// 获取全部记录数
        /// </summary>
        /// <param name="HashQuery_"></param>
        /// <returns></returns>
        public int GetRecordCount(Hashtable HashQuery_)
        {
            return Channel.GetRecordCount(HashQuery_);
        }

        /// <summary>
        /// 获取分页列表
        /// </summary>
        /// <param name="HashQuery_"></param>
        /// <param name="ListOrder_"></param>
        /// <param name="PageSize_"></param>
        /// <param name="PageNo_"></param>
        /// <returns></returns>
        public IList<PerformanceStandard> GetList(Hashtable HashQuery_, IList<string> ListOrder_, int PageSize_, int PageNo_)
        {
            return Channel.GetList(HashQuery_, ListOrder_, PageSize_, PageNo_);
        }

        /// <summary>
        /// 获取方法指标列表
        /// </summary>
        /// <param name="Scheme_"></param>
        /// <returns></returns>
        public IList<PerformanceStandard> GetStandardByScheme(int DeptID_, PerformanceScheme Scheme_)
        {
            return Channel.GetStandardByScheme(DeptID_, Scheme_);
        }

        /// <summary>
        /// 按照ID取出指标信息
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="ID_"></param>
        /// <returns></returns>
        public PerformanceStandard GetOne(int DeptID_, int ID_)
        {
            return Channel.GetOne(DeptID_, ID_);
        }

        /// <summary>
        /// 删除方法指标
        /// </summary>
        /// <param name="IDListStr_"></param>
        /// <returns></returns>
        public bool Delete(string IDListStr_)
        {
            return Channel.Delete(IDListStr_);
        }

        /// <summary>
        /// 更新指标
        /// </summary>
        /// <param name="Standard_"></param>
        /// <returns></returns>
        public bool Update(PerformanceStandard Standard_)
        {
            return Channel.Update(Standard_);
        }

        /// <summary>
        /// 批量更新指标
        /// </summary>
        /// <param name="ListStandard_"></param>
        /// <returns></returns>
        public bool UpdateList(IList<PerformanceStandard> ListStandard_)
        {
            return Channel.UpdateList(ListStandard_);
        }

        /// <summary>
        /// 增加指标
        /// </summary>
        /// <param name="Standard_"></param>
        /// <returns></returns>
        public int Insert(PerformanceStandard Standard_)
        {
            return Channel.Insert(Standard_);
        }

        /// <summary>
        /// 增加批量指标
        /// </summary>
        /// <param name="ListStandard_"></param>
        /// <returns></returns>
        public int InsertList(IList<PerformanceStandard> ListStandard_)
        {
            return Channel.InsertList(ListStandard_);
        }

        /// <summary>
        /// 绩效考核方案列表
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <returns></returns>
        public IList<PerformanceScheme> GetSchemeList(int DeptID_)
        {
            return Channel.GetSchemeList(DeptID_);
        }

        /// <summary>
        /// 从方法指标表中的不同的方法列表
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <returns></returns>
        public IList<PerformanceScheme> GetSchemeByDistinctStandard(int DeptID_)
        {
            return Channel.GetSchemeByDistinctStandard(DeptID_);
        }

        /// <summary>
        /// 获取绩效考核方案
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <returns></returns>
        public PerformanceScheme GetSchemeOne(int DeptID_, int ID_)
        {
            return Channel.GetSchemeOne(DeptID_, ID_);
        }
    }
}
