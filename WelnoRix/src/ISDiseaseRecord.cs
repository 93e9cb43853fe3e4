/*
 * Declares a WCF service contract for disease records, where a record is sent and stored together
 * with its detail rows. Queries come in pairs with identical filters: a count method, and a page
 * method that adds a page size and page index, so a caller can learn the total before fetching one
 * page. Details can also be read, deleted or updated apart from their record.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using WelnoRix.Models.Entities;

namespace WelnoRix
{
    [ServiceContract]
    public interface ISDiseaseRecord
    {
        /// <summary>
        /// 根据查询条件查询记录数
        /// </summary>
        [OperationContract]
        int getDisRecordCount(string RecordName, int DeptID, string PigEarNumber, string PigTyp, DateTime? STime, DateTime? ETime, int? PigStyID, int? ObjType);


        /// <summary>
        /// 查询条件查询记录，返回列表
        /// </summary>
        [OperationContract]
        List<V_DiseaseRecord> getDisRecordPage(string RecordName, int DeptID, string PigEarNumber, string PigTyp, DateTime? STime, DateTime? ETime, int? PigStyID, int? ObjType, int pageSize, int index);

        /// <summary>
        /// 根据查询条件查询记录数
        /// </summary>
        [OperationContract]
        int getDisRecordCountExtend(string recordName_, int deptID_, string earNumber_, string styNumber_, DateTime? beginTime_, DateTime? endTime_, string pigType_, int? objType_);

        /// <summary>
        /// Takes the same filters as getDisRecordCountExtend plus a page size and page index, so
        /// the pair gives a total and one page.
        /// </summary>
        [OperationContract]
        List<V_DiseaseRecord> getDisRecordPageExtend(string recordName_, int deptID_, string earNumber_, string styNumber_, DateTime? beginTime_, DateTime? endTime_, string pigType_, int? objType_, int pageSize_, int pageIndex_);

        [OperationContract]
        List<V_DiseaseDetail> getDisRecordDetail(int RecordID);

        [OperationContract]
        DB_DiseaseRecord getDisRecord(int id);

        /// <summary>
        /// Saves a record and its details in one call, and returns a list of integers rather than a
        /// single value.
        /// </summary>
        [OperationContract]
        List<int> insertDisRecord(DB_DiseaseRecord DiseaseRecord, List<DB_DiseaseDetail> DiseaseDetail);

        /// <summary>
        /// 根据ID字符串（逗号隔开）删除对应记录
        /// </summary>
        [OperationContract]
        void deleteDisRecord(string ids);

        /// <summary>
        /// Like deleteDisRecord, this takes its IDs as one string rather than as a list.
        /// </summary>
        [OperationContract]
        void deleteDisDetail(string ids);

        [OperationContract]
        void updateDisRecord(DB_DiseaseRecord DiseaseRecord, List<DB_DiseaseDetail> DiseaseDetail);

        /// <summary>
        /// Updates a single detail and reports the outcome as a bool, unlike updateDisRecord, which
        /// returns nothing.
        /// </summary>
        [OperationContract]
        bool updateDisDetail(DB_DiseaseDetail DiseaseDetail);

    }
}
