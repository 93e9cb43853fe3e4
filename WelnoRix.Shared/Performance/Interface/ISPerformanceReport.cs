/*
 * WCF service contract for performance reporting. Every operation is an OperationContract, so its
 * parameter and result types must be serializable by WCF. The operations fall into three groups:
 * the staff KPI result query, per-farm breeding and survival totals over a date range, and cost
 * reports for pig groups, breeders and pens. Several of the cost reports are offered both as a
 * full list and as one page carrying page and record counts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;
using WelnoRix.Performance.Entity;

namespace WelnoRix.Performance.Interface
{
    /// <summary>
    /// 绩效报表: the staff KPI figures of a farm and period, and the cost of pig groups, breeders
    /// and pens. TotalStaffResult query keys: @DeptID, @StaffName, @SchemeName, @Period, @DateBegin,
    /// @DateEnd.
    /// </summary>
    [ServiceContract]
    public interface ISPerformanceReport
    {
        /// <summary>
        /// Filters travel in an untyped Hashtable keyed by the names listed above, so a misspelled
        /// key is not caught at compile time. ListOrder_ gives the sort order as strings.
        /// </summary>
        [OperationContract]
        IList<StaffResult> TotalStaffResult(Hashtable HashQuery_, IList<string> ListOrder_);

        /// <summary>
        /// The breeding totals from here on share one shape: the farm DeptID_ and a range from
        /// DateBegin_ to DateEnd_, returning one int or decimal figure for that farm and range.
        /// </summary>
        [OperationContract]
        int TotalBreederCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        int TotalMatingCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        int TotalMatingOldCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        int TotalMatingAndBirthCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        decimal TotalMatingAndBirthRate(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        decimal TotalWeanToMatingDays(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        int TotalWeanToMatingRate(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        int TotalBirthCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        decimal TotalBirthAvgCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        int TotalLiveCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        decimal TotalLiveAvgCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        decimal TotalBirthLostRate(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        int TotalLiveWeightCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        int TotalLiveWeightAvgCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        int TotalWeanCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        int TotalWeanLiveCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        decimal TotalWeanAvgCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        decimal TotalWeanAvgDays(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        int TotalWeanWeightCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        decimal TotalWeanWeightAvgCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        int TotalWeanDeadCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        decimal TotalWeanLiveRate(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        decimal TotalBirthBreeder(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        decimal TotalNursingLiveRate(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        decimal TotalFatLiveRate(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        /// <summary>
        /// Returns PigFarm rows, each an ID and DeptName, for the given department and user.
        /// </summary>
        [OperationContract]
        IList<PigFarm> GetPigFarm(int DeptID_, int UserID_);

        /// <summary>
        /// Group cost for the whole farm over the range. The Extend form adds group-number and
        /// pen-number filters. The ByPage form adds page size, page index and a sort string.
        /// </summary>
        [OperationContract]
        IList<PigGroupCost> TotalPigGroupCost(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        IList<PigGroupCost> TotalPigGroupCostExtend(int DeptID_, DateTime DateBegin_, DateTime DateEnd_, string groupNumber_, string styNumber_);

        /// <summary>
        /// BeginTime_ and EndTime_ play the role that DateBegin_ and DateEnd_ play in the unpaged
        /// forms.
        /// </summary>
        [OperationContract]
        WelnoRix.Common.PageDataList<PigGroupCost> TotalPigGroupCostByPage(int DeptID_, DateTime BeginTime_, DateTime EndTime_, string groupNumber_, string styNumber_, int pageSize_, int pageIndex_, string sortStr_);

        /// <summary>
        /// Article-use detail of one group, named by GroupNumber_ within DeptID_, with each row's
        /// unit price, total and per-head share.
        /// </summary>
        [OperationContract]
        IList<PigGroupConsumableCostDetail> GetPigGroupConsumableCostDetial(int DeptID_, string GroupNumber_, DateTime BeginTime_, DateTime EndTime_);

        [OperationContract]
        WelnoRix.Common.PageDataList<PigGroupConsumableCostDetail> GetPigGroupConsumableCostDetialByPage(int DeptID_, string GroupNumber_, DateTime BeginTime_, DateTime EndTime_, int pageSize_, int pageIndex_, string sortStr_);

        /// <summary>
        /// Loss and sale rows of one group over the range, each with count, unit cost and total.
        /// </summary>
        [OperationContract]
        IList<PigGroupChangeCostDetail> GetPigGroupChangeCostDetial(int DeptID_, string GroupNumber_, DateTime BeginTime_, DateTime EndTime_);

        [OperationContract]
        WelnoRix.Common.PageDataList<PigGroupChangeCostDetail> GetPigGroupChangeCostDetialByPage(int DeptID_, string GroupNumber_, DateTime BeginTime_, DateTime EndTime_, int pageSize_, int pageIndex_, string sortStr_);

        /// <summary>
        /// Transfers into and out of one group, each naming both the source and target groups and
        /// pens.
        /// </summary>
        [OperationContract]
        IList<PigGroupMoveCostDetail> GetPigGroupMoveCostDetial(int DeptID_, string GroupNumber_, DateTime BeginTime_, DateTime EndTime_);

        [OperationContract]
        WelnoRix.Common.PageDataList<PigGroupMoveCostDetail> GetPigGroupMoveCostDetialByPage(int DeptID_, string GroupNumber_, DateTime BeginTime_, DateTime EndTime_, int pageSize_, int pageIndex_, string sortStr_);

        /// <summary>
        /// Same full, Extend and ByPage forms as the group costs, but filtered by ear number
        /// instead of group number.
        /// </summary>
        [OperationContract]
        IList<BreederCost> TotalBreederCost(int DeptID_, DateTime DateBegin_, DateTime DateEnd_);

        [OperationContract]
        IList<BreederCost> TotalBreederCostExtend(int DeptID_, DateTime DateBegin_, DateTime DateEnd_, string earNumber_, string styNumber_);

        [OperationContract]
        WelnoRix.Common.PageDataList<BreederCost> TotalBreederCostByPage(int DeptID_, DateTime BeginTime_, DateTime EndTime_, string earNumber_, string styNumber_, int pageSize_, int pageIndex_, string sortStr_);

        /// <summary>
        /// Article-use detail of one breeder, found by EarNumber_, with the breeder's share of each
        /// pen use.
        /// </summary>
        [OperationContract]
        IList<BreederCostDetail> GetBreederCostDetail(int DeptID_, string EarNumber_, DateTime BeginTime_, DateTime EndTime_);

        [OperationContract]
        WelnoRix.Common.PageDataList<BreederCostDetail> GetBreederCostDetailByPage(int DeptID_, string EarNumber_, DateTime BeginTime_, DateTime EndTime_, int PageSize_, int PageIndex_, string SortStr_);

        /// <summary>
        /// Both bounds are nullable DateTime here, unlike most range operations. Each row is one
        /// pen stay of the group, whose in and out times may also be null.
        /// </summary>
        [OperationContract]
        IList<GroupMoveSty> GetPigGroupMoveSty(int deptID_, string groupNumber_, DateTime? beginTime_, DateTime? endTime_);

        /// <summary>
        /// Head-count changes of a group, each holding BeforeChangeCount next to ChangeCount and
        /// naming the other group and pen of a transfer.
        /// </summary>
        [OperationContract]
        IList<GroupCountChange> GetGroupCountChangeList(int deptID_, string groupNumber_, DateTime? beginTime_, DateTime? endTime_);

        /// <summary>
        /// Pen costs come only paged, in PageListObject, whose rows sit in ObjectList rather than
        /// the ListData of PageDataList.
        /// </summary>
        [OperationContract]
        PageListObject<PigStyCost> TotalPigStyCost(int deptID_, DateTime beginTime_, DateTime endTime_, string styNumber_, int pageSize_, int pageIndex_, string sortStr_);

        [OperationContract]
        IList<PigStyAmountChange> GetPigStyAmountChange(int deptID_, DateTime beginTime_, DateTime endTime_, string styNumber_);

        /// <summary>
        /// Detail rows of one pen, which is addressed by both styID_ and styNumber_, again returned
        /// as a PageListObject.
        /// </summary>
        [OperationContract]
        PageListObject<PigStyCostDetail> GetPigStyCostDetailByPage(int deptID_, int styID_, string styNumber_, DateTime beginTime_, DateTime endTime_, int pageSize_, int pageIndex_, string sortStr_);

        /// <summary>
        /// Takes the end time and pen ID as strings rather than DateTime and int, so the caller
        /// must format them. It returns a concrete List whose rows carry a nullable Amount.
        /// </summary>
        [OperationContract]
        List<Piggys_pigsty> GetPigstyPiggys(string EndTime,string PigstyID);
    }
}
