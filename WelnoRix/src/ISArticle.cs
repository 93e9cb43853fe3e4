/*
 * WCF service contract for material management. It covers measuring units, suppliers, common
 * article types, article attributes, stock and its logs, stock taking, amount and expiry warnings,
 * usage objects and several reports. Most lists come as a pair: a count method and a ByPage method
 * that take the same filters, with pageSize and index added to the paged one. A client calls the
 * count first to size its pager, then asks for pages; with a count of 45 and pageSize 20 it needs
 * three page requests. Combo methods return CmbClass lists for dropdowns, and batch deletes pass
 * several IDs in one string.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using WelnoRix.Models.Entities;

namespace WelnoRix
{
    [ServiceContract]
    public interface ISArticle
    {
        #region 物资供应商管理

        #region 基础

        /// <summary>
        /// Pairs with UnitGetCount, which takes the same key and deptID filters. When a filter
        /// changes in one method, change it in the other too, or the page count will not match the
        /// rows returned.
        /// </summary>
        [OperationContract]
        List<DB_ArticleUnit> UnitQueryByPage(string key, int deptID, int pageSize, int index);

        [OperationContract]
        int UnitGetCount(string key, int deptID);

        /// <summary>
        /// Returns the department's units as CmbClass entries for a dropdown, not full
        /// DB_ArticleUnit rows.
        /// </summary>
        [OperationContract]
        List<CmbClass> UnitGetCmb(int deptID);

        [OperationContract]
        DB_ArticleUnit UnitGet(int ID);

        /// <summary>
        /// The single insert returns an int, but UnitInsertList below returns nothing, so a batch
        /// caller gets no result for each item.
        /// </summary>
        [OperationContract]
        int UnitInsert(DB_ArticleUnit item);

        [OperationContract]
        void UnitInsertList(List<DB_ArticleUnit> items);

        /// <summary>
        /// Update and both deletes report success as a bool instead of throwing a typed result back
        /// to the client.
        /// </summary>
        [OperationContract]
        bool UnitUpdate(DB_ArticleUnit item);

        [OperationContract]
        bool UnitDelete(int ID);

        /// <summary>
        /// IDList carries every ID to delete in one string parameter, not a list of ints.
        /// </summary>
        [OperationContract]
        bool UnitDeleteList(string IDList);
        #endregion

        #region 供应商
        /// <summary>
        /// Supplier paging follows the unit pattern. SuppGetCount must be called with the same key
        /// and deptID to get a matching total.
        /// </summary>
        [OperationContract]
        List<DB_ArticleSupp> SuppQueryByPage(string key, int deptID, int pageSize, int index);

        [OperationContract]
        int SuppGetCount(string key, int deptID);

        [OperationContract]
        List<CmbClass> SuppGetCmb(int deptID);

        [OperationContract]
        DB_ArticleSupp SuppGet(int ID);

        /// <summary>
        /// Returns an int like UnitInsert, while SuppInsertList returns nothing.
        /// </summary>
        [OperationContract]
        int SuppInsert(DB_ArticleSupp item);

        [OperationContract]
        void SuppInsertList(List<DB_ArticleSupp> items);

        [OperationContract]
        bool SuppUpdate(DB_ArticleSupp item);

        [OperationContract]
        bool SuppDelete(int ID);

        [OperationContract]
        bool SuppDeleteList(string IDList);

        /// <summary>
        /// 供应商使用查询
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="SuppName"></param>
        /// <returns></returns>
        [OperationContract]
        int GetSuppUseIn(int DeptID, string SuppName);
        #endregion 

        #endregion

        #region 常用物资管理
        /// <summary>
        /// Unlike units and suppliers, article types filter on name and code as two separate
        /// strings. TypeGetCount takes the same pair.
        /// </summary>
        [OperationContract]
        List<DB_ArticleType> TypeQueryByPage(string name, string code, int deptID, int pageSize, int index);

        [OperationContract]
        int TypeGetCount(string name, string code, int deptID);

        /// <summary>
        /// Dropdown entries for the department's article types.
        /// </summary>
        [OperationContract]
        List<CmbClass> TypeGetCmb(int deptID);

        [OperationContract]
        DB_ArticleType TypeGet(int ID);

        [OperationContract]
        int TypeInsert(DB_ArticleType item);

        [OperationContract]
        void TypeInsertList(List<DB_ArticleType> items);

        [OperationContract]
        bool TypeUpdate(DB_ArticleType item);

        [OperationContract]
        bool TypeDelete(int ID);

        [OperationContract]
        bool TypeDeleteList(string IDList);
        #endregion

        #region 物资属性管理
        /// <summary>
        /// Attribute paging filters on a key and a type string. AttrGetCount must receive the same
        /// key, type and deptID.
        /// </summary>
        [OperationContract]
        List<V_ArticleAttr> AttrQueryByPage(string key, string type, int deptID, int pageSize, int index);

        [OperationContract]
        int AttrGetCount(string key, string type, int deptID);

        /// <summary>
        /// inTypeID is a string, so the article type filter travels as text even though the entity
        /// IDs are ints.
        /// </summary>
        [OperationContract]
        List<CmbClass> AttrGetCmb(int deptID, string inTypeID);

        /// <summary>
        /// Same as AttrGetCmb, with a further filter on attrName_.
        /// </summary>
        [OperationContract]
        List<CmbClass> AttrGetCmbByName(int deptID, string inTypeID, string attrName_);

        /// <summary>
        /// AttrGet returns the table row DB_ArticleAttr, while AttrGetV below returns the
        /// V_ArticleAttr view row for the same ID.
        /// </summary>
        [OperationContract]
        DB_ArticleAttr AttrGet(int ID);

        [OperationContract]
        V_ArticleAttr AttrGetV(int ID);

        /// <summary>
        /// Insert, batch insert and update all take the view type V_ArticleAttr, not
        /// DB_ArticleAttr, as their input.
        /// </summary>
        [OperationContract]
        int AttrInsert(V_ArticleAttr item);

        [OperationContract]
        void AttrInsertList(List<V_ArticleAttr> items);

        [OperationContract]
        bool AttrUpdate(V_ArticleAttr item);

        [OperationContract]
        bool AttrDelete(int ID);

        [OperationContract]
        bool AttrDeleteList(string IDList);
        #endregion
        #region 库存管理
        #region 库存基础
        /// <summary>
        /// Counts remaining-stock rows for the article and warehouse filters, which are passed as
        /// strings. It pairs with StockQueryRemainByPage.
        /// </summary>
        [OperationContract]
        int StockGetRemainCount(int deptID, string inArticleID, string inWarehouseID);

        [OperationContract]
        List<V_ArticleStock> StockQueryRemainByPage(int deptID, string inArticleID, string inWarehouseID, int pageSize, int index);

        /// <summary>
        /// Returns R_remain rows holding remaining amount, unit, model and total price for the
        /// given article filter.
        /// </summary>
        [OperationContract]
        List<R_remain> StockGetRemainReport(string inArticleID, int deptID);

        /// <summary>
        /// 物资库存统计
        /// </summary>
        /// <param name="inArticleTypeID">常用物资Id</param>
        /// <param name="inArticleID">物资Id</param>
        /// <param name="ArticleName">物资名称</param>
        /// <param name="deptID"></param>
        /// <returns></returns>
        [OperationContract]
        List<R_remain> StockGetRemain(string inArticleTypeID, string inArticleID, string ArticleName, int deptID);

        /// <summary>
        /// Dropdown of remaining stock for one article within the department.
        /// </summary>
        [OperationContract]
        List<CmbClass> StockGetCmbRemain(int deptID, string articleID);

        /// <summary>
        ///查询库存交易日志个数
        /// </summary>
        /// <param name="deptID"></param>
        /// <param name="inArticleTypeID"></param>
        /// <param name="inArticleID"></param>
        /// <param name="inWarehouseID"></param>
        /// <param name="inType"></param>
        /// <param name="sDate"></param>
        /// <param name="eDate"></param>
        /// <returns></returns>
        [OperationContract]
        int StockGetLogCount(int deptID, string inArticleTypeID, string inArticleID, string inWarehouseID, string inType, string sDate, string eDate);

        /// <summary>
        /// 分页查询库存交易日志
        /// </summary>
        /// <param name="deptID"></param>
        /// <param name="inArticleTypeID"></param>
        /// <param name="inArticleID"></param>
        /// <param name="inWarehouseID"></param>
        /// <param name="inType"></param>
        /// <param name="sDate"></param>
        /// <param name="eDate"></param>
        /// <param name="pageSize"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        [OperationContract]
        List<V_ArticleStock> StockQueryLogByPage(int deptID, string inArticleTypeID, string inArticleID, string inWarehouseID, string inType, string sDate, string eDate, int pageSize, int index);

        /// <summary>
        /// 库存日志明细条目数
        /// </summary>
        /// <param name="deptID_"></param>
        /// <param name="articleName_"></param>
        /// <param name="useName_"></param>
        /// <param name="supplyName_"></param>
        /// <param name="beginTime_"></param>
        /// <param name="endTime_"></param>
        /// <returns></returns>
        [OperationContract]
        int StockGetLogDetailCount(int deptID_, string articleName_, string useName_, string supplyName_, string beginTime_, string endTime_);

        /// <summary>
        /// 库存日志分页
        /// </summary>
        /// <param name="deptID_"></param>
        /// <param name="articleName_"></param>
        /// <param name="useName_"></param>
        /// <param name="supplyName_"></param>
        /// <param name="beginTime_"></param>
        /// <param name="endTime_"></param>
        /// <param name="pageSize_"></param>
        /// <param name="pageIndex_"></param>
        /// <returns></returns>
        [OperationContract]
        List<V_ArticleStock> StockQueryLogDetailByPage(int deptID_, string articleName_, string useName_, string supplyName_, string beginTime_, string endTime_, int pageSize_, int pageIndex_);

        /// <summary>
        /// Pairs with StockQueryUseLogByPage. Both take the date range as sDate and eDate strings,
        /// not DateTime values.
        /// </summary>
        [OperationContract]
        int StockGetUseLogCount(int deptID, string inArticleID, string inWarehouseID, string sDate, string eDate);

        /// <summary>
        /// PMS2.0领用查询条目数
        /// </summary>
        /// <param name="queryCondition_"></param>
        /// <returns></returns>
        [OperationContract]
        int StockGetUseAdvance(QueryArticleStock queryCondition_);

        /// <summary>
        /// The QueryArticleStock overloads below bundle their filters in one object. Count and page
        /// should receive the same condition instance.
        /// </summary>
        [OperationContract]
        List<V_ArticleStock> StockQueryUseLogByPage(int deptID, string inArticleID, string inWarehouseID, string sDate, string eDate, int pageSize, int index);

        /// <summary>
        /// PMS2.0领用查询
        /// </summary>
        /// <param name="queryCondition_"></param>
        /// <param name="pageSize_"></param>
        /// <param name="index_"></param>
        /// <returns></returns>
        [OperationContract]
        List<V_ArticleStock> StockQueryUseAdvance(QueryArticleStock queryCondition_, int pageSize_, int index_);

        /// <summary>
        /// 查询n日 猪场班次 使用物资统计 个数
        /// </summary>
        /// <param name="deptID"></param>
        /// <param name="sDate"></param>
        /// <param name="eDate"></param>
        /// <returns></returns>
        [OperationContract]
        int StockCostPiggroupCount(int deptID, string sDate, string eDate);

        /// <summary>
        /// 分页查询n日 猪场班次 使用物资统计
        /// </summary>
        /// <param name="deptID"></param>
        /// <param name="sDate"></param>
        /// <param name="eDate"></param>
        /// <returns></returns>
        [OperationContract]
        List<V_ArticleCostPiggroup> StockCostPiggroupByPage(int deptID, string sDate, string eDate, int pageSize, int index);

        /// <summary>
        /// 猪场班次id 查询 日明细条数
        /// </summary>
        /// <param name="deptID"></param>
        /// <param name="pigGroupID"></param>
        /// <returns></returns>
        [OperationContract]
        int StockCostPiggroupDetailCount(int deptID, int pigGroupID);

        /// <summary>
        /// 分页猪场班次id 查询 日明细条数
        /// </summary>
        /// <param name="deptID"></param>
        /// <param name="pigGroupID"></param>
        /// <returns></returns>
        [OperationContract]
        List<V_ArticleStock> StockCostPiggroupDetailByPage(int deptID, int pigGroupID, int pageSize, int index);

        /// <summary>
        /// Adds one DB_ArticleStock record and returns nothing to the caller.
        /// </summary>
        [OperationContract]
        void StockInsert(DB_ArticleStock item);


        /// <summary>
        /// 批量物资出库
        /// </summary>
        /// <param name="outList"></param>
        /// <param name="useList"></param>
        [OperationContract]
        void StockOutList(List<ArticleStockOut_Article> outList, List<ArticleStockOut_Use> useList, DateTime? optTime, string remark, int deptID, int userID, string userName);

        /// <summary>
        /// StockInsertList and StockInsertListEXT take the same V_ArticleStock list. Only the EXT
        /// variant returns an int to the caller.
        /// </summary>
        [OperationContract]
        void StockInsertList(List<V_ArticleStock> items);

        [OperationContract]
        int StockInsertListEXT(List<V_ArticleStock> items);

        /// <summary>
        /// Returns the view row V_ArticleStock for one stock ID.
        /// </summary>
        [OperationContract]
        V_ArticleStock StockGetV(int ID);

        /// <summary>
        /// Changes only the amount of one stock record. StockUpdateExtend also changes model,
        /// supplier name and unit price.
        /// </summary>
        [OperationContract]
        void StockUpdate(int StockID, decimal Amount);

        /// <summary>
        /// 领料单编辑物资
        /// </summary>
        /// <param name="StockID_"></param>
        /// <param name="unitPrice_"></param>
        /// <param name="Amount_"></param>
        [OperationContract]
        void StockUpdateExtend(int StockID_, string model_, string suppName_, decimal unitPrice_, decimal Amount_);

        /// <summary>
        /// Removes one stock record by its ID.
        /// </summary>
        [OperationContract]
        void StockDelete(int StockID);

        #endregion

        #region 盘单管理
        /// <summary>
        /// Stock-taking headers filtered by name, warehouse and a string date range. TakingGetCount
        /// takes the same filters.
        /// </summary>
        [OperationContract]
        List<DB_ArticleTaking> TakingQueryByPage(string name, string inWarehouseID, string sDate, string eDate, int deptID, int pageSize, int index);

        [OperationContract]
        int TakingGetCount(string name, string inWarehouseID, string sDate, string eDate, int deptID);

        /// <summary>
        /// Returns the detail lines of one stock taking, scoped to the department.
        /// </summary>
        [OperationContract]
        List<V_ArticleTakingDetail> TakingGetDetail(int stockTakingID, int deptID);

        /// <summary>
        /// TakingInsertDetail and TakingFinish both need a takingID, so the taking header is
        /// inserted before its lines are added or the taking is finished.
        /// </summary>
        [OperationContract]
        void TakingInsert(DB_ArticleTaking item);

        /// <summary>
        /// Adds one article line with its counted amount to an existing taking and records the user
        /// who added it.
        /// </summary>
        [OperationContract]
        void TakingInsertDetail(int takingID, int articleID, int deptID, decimal amount, string createUser, int createUserID);

        /// <summary>
        /// Finishes the taking identified by takingID and records the user who finished it.
        /// </summary>
        [OperationContract]
        void TakingFinish(int takingID, int deptID, string createUser, int createUserID);
        #endregion

        #region 预警管理

        /// <summary>
        /// type selects the kind of amount warning, and the paging parameter is named page, not
        /// index.
        /// </summary>
        [OperationContract]
        int RemindAmountCount(int deptID, int type);

        /// <summary>
        /// Must be called with the same deptID and type passed to RemindAmountCount so that the
        /// pages match the count.
        /// </summary>
        [OperationContract]
        List<V_ArticleStockRemain> RemindAmountByPage(int deptID, int type, int pageSize, int page);

        /// <summary>
        /// Pairs with RemindExpiryByPage. Both filter on deptID only.
        /// </summary>
        [OperationContract]
        int RemindExpiryCount(int deptID);

        [OperationContract]
        List<V_ArticleStockExpire> RemindExpiryByPage(int deptID, int pageSize, int page);
        #endregion

        /// <summary>
        /// 获取使用对象
        /// </summary>
        /// <param name="deptID"></param>
        /// <param name="useType"></param>
        /// <param name="filed"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        [OperationContract]
        List<CmbClass> UseGetCmb(int deptID, string useType, string filed, string key);
        #endregion

        /// <summary>
        /// 获取猪场对应的繁殖区下拉菜单
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="UseTime_"></param>
        /// <returns></returns>
        [OperationContract]
        List<CmbClass> BreederCmb(int DeptID_, DateTime UseTime_);

        /// <summary>
        /// 获取猪场对应的繁殖区下拉菜单
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <returns></returns>
        [OperationContract]
        List<CmbClass> PigStyCmb(int DeptID_);

        /// <summary>
        /// 按日常用物资统计入库的的报表
        /// </summary>
        /// <param name="key"></param>
        /// <param name="type"></param>
        /// <param name="deptID"></param>
        /// <param name="sTime"></param>
        /// <param name="eTime"></param>
        /// <param name="pageSize"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        [OperationContract]
        List<R_ArticleStockReport> GetArticleStockReportPage(string key,string type, int deptID, DateTime sTime, DateTime eTime, int pageSize, int index);

        /// <summary>
        /// 按种猪统计物资领用
        /// </summary>
        /// <param name="deptID"></param>
        /// <param name="earNumber"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        [OperationContract]
        List<ArticleUseByBreeder> BreederArticle(int deptID, string earNumber, string type);
    }
}
