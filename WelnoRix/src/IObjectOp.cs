using WelnoRix.Models.Entities;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace WelnoRix
{
    /// <summary>
    /// Diagnosis-object operations. GetObjectListCount and GetObjectListByPage take the same seven
    /// filters; pass identical values to both so the total matches the pages. Inserts, updates and
    /// deletes return their outcome as a string. DeleteObjectList takes its IDs as one string
    /// rather than a list. Operation and parameter names are part of the WCF wire contract, so
    /// renaming them breaks existing clients.
    /// </summary>
    [ServiceContract]
    public interface IObjectOp
    {
        [OperationContract]
        void DoWork();

        /// <summary>
        /// 获取诊断对象总数
        /// </summary>
        /// <param name="DeptID">企业ID</param>
        /// <param name="ObjectType">诊断类型</param>
        /// <param name="ObjSubType">疾病子类型(细菌/寄生虫/病毒/普通/内科/外科/兽医/其他）</param>
        /// <param name="ObjName">疾病名称</param>
        /// <param name="ObjDescribe">异常描述</param>
        /// <param name="ObjResults">诊断结果</param>
        /// <param name="ObjRemark">备注</param>
        /// <returns></returns>
        [OperationContract]
        int GetObjectListCount(int DeptID, int ObjectType, string ObjSubType, string ObjName, string ObjDescribe, string ObjResults, string ObjRemark);

        /// <summary>
        /// 获取分页的诊断对象
        /// </summary>
        /// <param name="DeptID">企业ID</param>
        /// <param name="ObjectType">诊断类型</param>
        /// <param name="ObjSubType">疾病子类型(细菌/寄生虫/病毒/普通/内科/外科/兽医/其他）</param>
        /// <param name="ObjName">疾病名称</param>
        /// <param name="ObjDescribe">异常描述</param>
        /// <param name="ObjResults">诊断结果</param>
        /// <param name="ObjRemark">备注</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="Index">当前页</param>
        /// <returns></returns>
        [OperationContract]
        List<DB_DiseaseObject> GetObjectListByPage(int DeptID, int ObjectType, string ObjSubType, string ObjName, string ObjDescribe, string ObjResults, string ObjRemark, int PageSize, int Index);

        /// <summary>
        /// 根据ID获得对象
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        [OperationContract]
        DB_DiseaseObject GetObjectByID(int ID);

        /// <summary>
        /// 增加一条诊断对象
        /// </summary>
        /// <param name="item"></param>
        [OperationContract]
        string InsertObject(DB_DiseaseObject item);

        /// <summary>
        /// 批量增加诊断对象
        /// </summary>
        /// <param name="list"></param>
        [OperationContract]
        string InsertObjectList(List<DB_DiseaseObject> list);

        /// <summary>
        /// 修改诊断对象
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        [OperationContract]
        string UpdateObject(DB_DiseaseObject item);

        /// <summary>
        /// 批量修改诊断对象
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        [OperationContract]
        string UpdateObjectList(List<DB_DiseaseObject> list);

        /// <summary>
        /// 删除诊断对象
        /// </summary>
        /// <param name="ID"></param>
        [OperationContract]
        string DeleteObject(int ID);

        /// <summary>
        /// 批量删除诊断对象
        /// </summary>
        /// <param name="IDs"></param>
        [OperationContract]
        string DeleteObjectList(string IDs);
    }
}
