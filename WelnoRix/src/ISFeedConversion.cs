/*
 * Declares the WCF contract for pig weighing and feed conversion. Weighing entries are listed per
 * department through a count and page pair, filtered by a time span and by sty and group ID lists
 * passed as strings. Calculator takes a department, sty, end time and average weight, and returns
 * its results along with weighing and stock lists through out parameters. A weigh report is saved
 * as a header plus three child lists and read back in the same shape.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using WelnoRix.Models.Entities;

namespace WelnoRix
{
    [ServiceContract]
    public interface ISFeedConversion
    {
        #region 猪称重

        #region Pigsty
        [OperationContract]
        IList<CmbClass> GetPigStyCmb(int deptID_);
        #endregion

        #region Group

        [OperationContract]
        V_PigWeighing GetPigGroupBySty(int deptID_, int pigStyID_);
        #endregion

        #region Weighing
        /// <summary>
        /// Uses the same filters as QueryWeighing but takes no paging arguments, so a caller can
        /// size the pages first.
        /// </summary>
        [OperationContract]
        int CountWeighing(int deptID, DateTime sTime, DateTime eTime,
                       string PigStyIDList, string PigGroupIDList);
        [OperationContract]
        List<V_PigWeighing> QueryWeighing(int deptID, DateTime sTime, DateTime eTime, string PigStyIDList, string PigGroupIDList, int pageSize, int index);

        [OperationContract]
        int InserWeighing(DB_PigWeighing item);

        [OperationContract]
        bool DeleteWeighing(int id);

        [OperationContract]
        bool UpdateWeighing(DB_PigWeighing item);
        #endregion



        #endregion

        #region 饲料转换
        /// <summary>
        /// The out parameters let one call hand back the result list together with both supporting
        /// lists.
        /// </summary>
        [OperationContract]
        List<CalculatorResult> Calculator(int deptID, int pigStyID, DateTime eTime, decimal AvgWeigh, out List<V_PigWeighing> V_PigWeighingList, out List<V_ArticleStockPig> V_ArticleStockPigList);

        [OperationContract]
        int CountWeighReport(int deptID);

        [OperationContract]
        List<DB_PigWeighReport> QueryWeighReport(int deptID, int pageSize, int index);

        /// <summary>
        /// Returns the report header and fills its result, weighing and article lists through out
        /// parameters, matching the lists that InsertWeighReport accepts.
        /// </summary>
        [OperationContract]
        DB_PigWeighReport GetWeighReport(int reportID, out List<DB_PigWeighReportResult> pigWeighReportResult,
                                                       out List<DB_PigWeighReportWeigh> pigWeighReportWeigh, out List<DB_PigWeighReportArticle> pigWeighReportArticle);

        /// <summary>
        /// Takes the header with the same three child lists that GetWeighReport hands back.
        /// </summary>
        [OperationContract]
        int InsertWeighReport(DB_PigWeighReport pigWeighReport, List<DB_PigWeighReportResult> pigWeighReportResult,
            List<DB_PigWeighReportWeigh> pigWeighReportWeigh, List<DB_PigWeighReportArticle> pigWeighReportArticle);
        #endregion
    }
}
