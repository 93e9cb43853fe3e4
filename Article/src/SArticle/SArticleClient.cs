#pragma warning disable 1591

namespace Article.SArticle {
    using System;
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SArticleClient : System.ServiceModel.ClientBase<ISArticle>, ISArticle {
        
        public SArticleClient() {
        }

        public SArticleClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SArticleClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SArticleClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SArticleClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DB_ArticleUnit[] UnitQueryByPage(string key, int deptID, int pageSize, int index) {
            return base.Channel.UnitQueryByPage(key, deptID, pageSize, index);
        }
        
        public int UnitGetCount(string key, int deptID) {
            return base.Channel.UnitGetCount(key, deptID);
        }
        
        public CmbClass[] UnitGetCmb(int deptID) {
            return base.Channel.UnitGetCmb(deptID);
        }
        
        public DB_ArticleUnit UnitGet(int ID) {
            return base.Channel.UnitGet(ID);
        }
        
        public int UnitInsert(DB_ArticleUnit item) {
            return base.Channel.UnitInsert(item);
        }
        
        public void UnitInsertList(DB_ArticleUnit[] items) {
            base.Channel.UnitInsertList(items);
        }
        
        public bool UnitUpdate(DB_ArticleUnit item) {
            return base.Channel.UnitUpdate(item);
        }
        
        public bool UnitDelete(int ID) {
            return base.Channel.UnitDelete(ID);
        }
        
        public bool UnitDeleteList(string IDList) {
            return base.Channel.UnitDeleteList(IDList);
        }
        
        public DB_ArticleSupp[] SuppQueryByPage(string key, int deptID, int pageSize, int index) {
            return base.Channel.SuppQueryByPage(key, deptID, pageSize, index);
        }
        
        public int SuppGetCount(string key, int deptID) {
            return base.Channel.SuppGetCount(key, deptID);
        }
        
        public CmbClass[] SuppGetCmb(int deptID) {
            return base.Channel.SuppGetCmb(deptID);
        }
        
        public DB_ArticleSupp SuppGet(int ID) {
            return base.Channel.SuppGet(ID);
        }
        
        public int SuppInsert(DB_ArticleSupp item) {
            return base.Channel.SuppInsert(item);
        }
        
        public void SuppInsertList(DB_ArticleSupp[] items) {
            base.Channel.SuppInsertList(items);
        }
        
        public bool SuppUpdate(DB_ArticleSupp item) {
            return base.Channel.SuppUpdate(item);
        }
        
        public bool SuppDelete(int ID) {
            return base.Channel.SuppDelete(ID);
        }
        
        public bool SuppDeleteList(string IDList) {
            return base.Channel.SuppDeleteList(IDList);
        }
        
        public int GetSuppUseIn(int DeptID, string SuppName) {
            return base.Channel.GetSuppUseIn(DeptID, SuppName);
        }
        
        public DB_ArticleType[] TypeQueryByPage(string name, string code, int deptID, int pageSize, int index) {
            return base.Channel.TypeQueryByPage(name, code, deptID, pageSize, index);
        }
        
        public int TypeGetCount(string name, string code, int deptID) {
            return base.Channel.TypeGetCount(name, code, deptID);
        }
        
        public CmbClass[] TypeGetCmb(int deptID) {
            return base.Channel.TypeGetCmb(deptID);
        }
        
        public DB_ArticleType TypeGet(int ID) {
            return base.Channel.TypeGet(ID);
        }
        
        public int TypeInsert(DB_ArticleType item) {
            return base.Channel.TypeInsert(item);
        }
        
        public void TypeInsertList(DB_ArticleType[] items) {
            base.Channel.TypeInsertList(items);
        }
        
        public bool TypeUpdate(DB_ArticleType item) {
            return base.Channel.TypeUpdate(item);
        }
        
        public bool TypeDelete(int ID) {
            return base.Channel.TypeDelete(ID);
        }
        
        public bool TypeDeleteList(string IDList) {
            return base.Channel.TypeDeleteList(IDList);
        }
        
        public V_ArticleAttr[] AttrQueryByPage(string key, string type, int deptID, int pageSize, int index) {
            return base.Channel.AttrQueryByPage(key, type, deptID, pageSize, index);
        }
        
        public int AttrGetCount(string key, string type, int deptID) {
            return base.Channel.AttrGetCount(key, type, deptID);
        }
        
        public CmbClass[] AttrGetCmb(int deptID, string inTypeID) {
            return base.Channel.AttrGetCmb(deptID, inTypeID);
        }
        
        public CmbClass[] AttrGetCmbByName(int deptID, string inTypeID, string attrName_) {
            return base.Channel.AttrGetCmbByName(deptID, inTypeID, attrName_);
        }
        
        public DB_ArticleAttr AttrGet(int ID) {
            return base.Channel.AttrGet(ID);
        }
        
        public V_ArticleAttr AttrGetV(int ID) {
            return base.Channel.AttrGetV(ID);
        }
        
        public int AttrInsert(V_ArticleAttr item) {
            return base.Channel.AttrInsert(item);
        }
        
        public void AttrInsertList(V_ArticleAttr[] items) {
            base.Channel.AttrInsertList(items);
        }
        
        public bool AttrUpdate(V_ArticleAttr item) {
            return base.Channel.AttrUpdate(item);
        }
        
        public bool AttrDelete(int ID) {
            return base.Channel.AttrDelete(ID);
        }
        
        public bool AttrDeleteList(string IDList) {
            return base.Channel.AttrDeleteList(IDList);
        }
        
        public int StockGetRemainCount(int deptID, string inArticleID, string inWarehouseID) {
            return base.Channel.StockGetRemainCount(deptID, inArticleID, inWarehouseID);
        }
        
        public V_ArticleStock[] StockQueryRemainByPage(int deptID, string inArticleID, string inWarehouseID, int pageSize, int index) {
            return base.Channel.StockQueryRemainByPage(deptID, inArticleID, inWarehouseID, pageSize, index);
        }
        
        public R_remain[] StockGetRemainReport(string inArticleID, int deptID) {
            return base.Channel.StockGetRemainReport(inArticleID, deptID);
        }
        
        public R_remain[] StockGetRemain(string inArticleTypeID, string inArticleID, string ArticleName, int deptID) {
            return base.Channel.StockGetRemain(inArticleTypeID, inArticleID, ArticleName, deptID);
        }
        
        public CmbClass[] StockGetCmbRemain(int deptID, string articleID) {
            return base.Channel.StockGetCmbRemain(deptID, articleID);
        }
        
        public int StockGetLogCount(int deptID, string inArticleTypeID, string inArticleID, string inWarehouseID, string inType, string sDate, string eDate) {
            return base.Channel.StockGetLogCount(deptID, inArticleTypeID, inArticleID, inWarehouseID, inType, sDate, eDate);
        }
        
        public V_ArticleStock[] StockQueryLogByPage(int deptID, string inArticleTypeID, string inArticleID, string inWarehouseID, string inType, string sDate, string eDate, int pageSize, int index) {
            return base.Channel.StockQueryLogByPage(deptID, inArticleTypeID, inArticleID, inWarehouseID, inType, sDate, eDate, pageSize, index);
        }
        
        public int StockGetLogDetailCount(int deptID_, string articleName_, string useName_, string supplyName_, string beginTime_, string endTime_) {
            return base.Channel.StockGetLogDetailCount(deptID_, articleName_, useName_, supplyName_, beginTime_, endTime_);
        }
        
        public V_ArticleStock[] StockQueryLogDetailByPage(int deptID_, string articleName_, string useName_, string supplyName_, string beginTime_, string endTime_, int pageSize_, int pageIndex_) {
            return base.Channel.StockQueryLogDetailByPage(deptID_, articleName_, useName_, supplyName_, beginTime_, endTime_, pageSize_, pageIndex_);
        }
        
        public int StockGetUseLogCount(int deptID, string inArticleID, string inWarehouseID, string sDate, string eDate) {
            return base.Channel.StockGetUseLogCount(deptID, inArticleID, inWarehouseID, sDate, eDate);
        }
        
        public int StockGetUseAdvance(QueryArticleStock queryCondition_) {
            return base.Channel.StockGetUseAdvance(queryCondition_);
        }
        
        public V_ArticleStock[] StockQueryUseLogByPage(int deptID, string inArticleID, string inWarehouseID, string sDate, string eDate, int pageSize, int index) {
            return base.Channel.StockQueryUseLogByPage(deptID, inArticleID, inWarehouseID, sDate, eDate, pageSize, index);
        }
        
        public V_ArticleStock[] StockQueryUseAdvance(QueryArticleStock queryCondition_, int pageSize_, int index_) {
            return base.Channel.StockQueryUseAdvance(queryCondition_, pageSize_, index_);
        }
        
        public int StockCostPiggroupCount(int deptID, string sDate, string eDate) {
            return base.Channel.StockCostPiggroupCount(deptID, sDate, eDate);
        }
        
        public V_ArticleCostPiggroup[] StockCostPiggroupByPage(int deptID, string sDate, string eDate, int pageSize, int index) {
            return base.Channel.StockCostPiggroupByPage(deptID, sDate, eDate, pageSize, index);
        }
        
        public int StockCostPiggroupDetailCount(int deptID, int pigGroupID) {
            return base.Channel.StockCostPiggroupDetailCount(deptID, pigGroupID);
        }
        
        public V_ArticleStock[] StockCostPiggroupDetailByPage(int deptID, int pigGroupID, int pageSize, int index) {
            return base.Channel.StockCostPiggroupDetailByPage(deptID, pigGroupID, pageSize, index);
        }
        
        public void StockInsert(DB_ArticleStock item) {
            base.Channel.StockInsert(item);
        }
        
        public void StockOutList(ArticleStockOut_Article[] outList, ArticleStockOut_Use[] useList, System.Nullable<System.DateTime> optTime, string remark, int deptID, int userID, string userName) {
            base.Channel.StockOutList(outList, useList, optTime, remark, deptID, userID, userName);
        }
        
        public void StockInsertList(V_ArticleStock[] items) {
            base.Channel.StockInsertList(items);
        }

        public int StockInsertListEXT(V_ArticleStock[] items) {
            return base.Channel.StockInsertListEXT(items);
        }

        public V_ArticleStock StockGetV(int ID) {
            return base.Channel.StockGetV(ID);
        }
        
        public void StockUpdate(int StockID, decimal Amount) {
            base.Channel.StockUpdate(StockID, Amount);
        }
        
        public void StockUpdateExtend(int StockID_, string model_, string suppName_, decimal unitPrice_, decimal Amount_) {
            base.Channel.StockUpdateExtend(StockID_, model_, suppName_, unitPrice_, Amount_);
        }
        
        public void StockDelete(int StockID) {
            base.Channel.StockDelete(StockID);
        }
        
        public DB_ArticleTaking[] TakingQueryByPage(string name, string inWarehouseID, string sDate, string eDate, int deptID, int pageSize, int index) {
            return base.Channel.TakingQueryByPage(name, inWarehouseID, sDate, eDate, deptID, pageSize, index);
        }
        
        public int TakingGetCount(string name, string inWarehouseID, string sDate, string eDate, int deptID) {
            return base.Channel.TakingGetCount(name, inWarehouseID, sDate, eDate, deptID);
        }
        
        public V_ArticleTakingDetail[] TakingGetDetail(int stockTakingID, int deptID) {
            return base.Channel.TakingGetDetail(stockTakingID, deptID);
        }
        
        public void TakingInsert(DB_ArticleTaking item) {
            base.Channel.TakingInsert(item);
        }
        
        public void TakingInsertDetail(int takingID, int articleID, int deptID, decimal amount, string createUser, int createUserID) {
            base.Channel.TakingInsertDetail(takingID, articleID, deptID, amount, createUser, createUserID);
        }
        
        public void TakingFinish(int takingID, int deptID, string createUser, int createUserID) {
            base.Channel.TakingFinish(takingID, deptID, createUser, createUserID);
        }
        
        public int RemindAmountCount(int deptID, int type) {
            return base.Channel.RemindAmountCount(deptID, type);
        }
        
        public V_ArticleStockRemain[] RemindAmountByPage(int deptID, int type, int pageSize, int page) {
            return base.Channel.RemindAmountByPage(deptID, type, pageSize, page);
        }
        
        public int RemindExpiryCount(int deptID) {
            return base.Channel.RemindExpiryCount(deptID);
        }
        
        public V_ArticleStockExpire[] RemindExpiryByPage(int deptID, int pageSize, int page) {
            return base.Channel.RemindExpiryByPage(deptID, pageSize, page);
        }
        
        public CmbClass[] UseGetCmb(int deptID, string useType, string filed, string key) {
            return base.Channel.UseGetCmb(deptID, useType, filed, key);
        }
        
        public CmbClass[] BreederCmb(int DeptID_, System.DateTime UseTime_) {
            return base.Channel.BreederCmb(DeptID_, UseTime_);
        }
        
        public CmbClass[] PigStyCmb(int DeptID_) {
            return base.Channel.PigStyCmb(DeptID_);
        }
        
        public R_ArticleStockReport[] GetArticleStockReportPage(string key, string type, int deptID, System.DateTime sTime, System.DateTime eTime, int pageSize, int index) {
            return base.Channel.GetArticleStockReportPage(key, type, deptID, sTime, eTime, pageSize, index);
        }
        
        public ArticleUseByBreeder[] BreederArticle(int deptID, string earNumber, string type) {
            return base.Channel.BreederArticle(deptID, earNumber, type);
        }
    }
}

#pragma warning restore 1591
