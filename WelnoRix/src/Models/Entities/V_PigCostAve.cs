/*
 * Carries one cached average cost together with every column of its breeder, pig group and pen,
 * flattened under the prefixes B_, PG_ and PS_ so that same-named columns such as ID, DeptID and
 * CorpID do not collide. All properties, ID included, are nullable, and Copy returns a shallow
 * clone typed as object.
 */
using System;
using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Row of view V_PigCostAve: a cached average cost with the columns of its breeder (B_),
    /// pig group (PG_) and pen (PS_).
    /// </summary>
    public class V_PigCostAve
    {
        /// <summary>
        /// MemberwiseClone copies every field, so the clone shares its string values with the
        /// original; callers cast the object result back to V_PigCostAve.
        /// </summary>
        public object Copy()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// Properties are laid out in ordinal name order, uppercase before lowercase, which is why
        /// B_BirthWeight precedes B_Birthday and PS_childs follows PS_Weight.
        /// </summary>
        [DataColumn("B_AbortionTimes", SqlDbType.Int, 4)]
        public int? B_AbortionTimes { get; set; }
        [DataColumn("B_BackloveTimes", SqlDbType.Int, 4)]
        public int? B_BackloveTimes { get; set; }
        [DataColumn("B_BirthTimes", SqlDbType.Int, 4)]
        public int? B_BirthTimes { get; set; }
        /// <summary>
        /// B_BirthWeight and B_WeanWeight are decimals, unlike PS_Weight and PS_PiggysWeight, which
        /// are ints.
        /// </summary>
        [DataColumn("B_BirthWeight", SqlDbType.Decimal, 9)]
        public decimal? B_BirthWeight { get; set; }
        [DataColumn("B_Birthday", SqlDbType.DateTime, 8)]
        public DateTime? B_Birthday { get; set; }
        [DataColumn("B_ConceptionTimes", SqlDbType.Int, 4)]
        public int? B_ConceptionTimes { get; set; }
        /// <summary>
        /// B_CorpID, PG_CorpID and PS_CorpID are VarChar(50) text, while the other owner and
        /// department links are ints.
        /// </summary>
        [DataColumn("B_CorpID", SqlDbType.VarChar, 50)]
        public string B_CorpID { get; set; }
        [DataColumn("B_DeptID", SqlDbType.Int, 4)]
        public int? B_DeptID { get; set; }
        [DataColumn("B_EarNumber", SqlDbType.VarChar, 50)]
        public string B_EarNumber { get; set; }
        [DataColumn("B_FatherEarNumber", SqlDbType.VarChar, 50)]
        public string B_FatherEarNumber { get; set; }
        /// <summary>
        /// B_ID is the breeder's own ID; it is one of four ID-like columns here, together with ID,
        /// PG_ID and PS_ID.
        /// </summary>
        [DataColumn("B_ID", SqlDbType.Int, 4)]
        public int? B_ID { get; set; }
        [DataColumn("B_IncomeDate", SqlDbType.DateTime, 8)]
        public DateTime? B_IncomeDate { get; set; }
        /// <summary>
        /// B_IncomeDays is a stored int; nothing here computes it from B_IncomeDate.
        /// </summary>
        [DataColumn("B_IncomeDays", SqlDbType.Int, 4)]
        public int? B_IncomeDays { get; set; }
        [DataColumn("B_InsertTime", SqlDbType.DateTime, 8)]
        public DateTime? B_InsertTime { get; set; }
        [DataColumn("B_LeftTeatNumber", SqlDbType.Int, 4)]
        public int? B_LeftTeatNumber { get; set; }
        [DataColumn("B_MatherEarNumber", SqlDbType.VarChar, 50)]
        public string B_MatherEarNumber { get; set; }
        [DataColumn("B_MatingTimes", SqlDbType.Int, 4)]
        public int? B_MatingTimes { get; set; }
        [DataColumn("B_MilkPerformance", SqlDbType.Int, 4)]
        public int? B_MilkPerformance { get; set; }
        /// <summary>
        /// The NnjydCodd and NnjydCodu columns hold their values as VarChar(50) text, not as
        /// numeric codes.
        /// </summary>
        [DataColumn("B_NnjydCodd_IsOut", SqlDbType.VarChar, 50)]
        public string B_NnjydCodd_IsOut { get; set; }
        [DataColumn("B_NnjydCodd_OnlineStatus", SqlDbType.VarChar, 50)]
        public string B_NnjydCodd_OnlineStatus { get; set; }
        [DataColumn("B_NnjydCodd_Sex", SqlDbType.VarChar, 50)]
        public string B_NnjydCodd_Sex { get; set; }
        [DataColumn("B_NnjydCodd_SowStatus", SqlDbType.VarChar, 50)]
        public string B_NnjydCodd_SowStatus { get; set; }
        [DataColumn("B_NnjydCodu_InbreedDegree", SqlDbType.VarChar, 50)]
        public string B_NnjydCodu_InbreedDegree { get; set; }
        [DataColumn("B_NnjydCodu_Rating", SqlDbType.VarChar, 50)]
        public string B_NnjydCodu_Rating { get; set; }
        [DataColumn("B_NnjydCodu_Source", SqlDbType.VarChar, 50)]
        public string B_NnjydCodu_Source { get; set; }
        [DataColumn("B_NnjydCodu_Variety", SqlDbType.VarChar, 50)]
        public string B_NnjydCodu_Variety { get; set; }
        [DataColumn("B_NonpregnantTimes", SqlDbType.Int, 4)]
        public int? B_NonpregnantTimes { get; set; }
        [DataColumn("B_OutDate", SqlDbType.DateTime, 8)]
        public DateTime? B_OutDate { get; set; }
        [DataColumn("B_Piggys", SqlDbType.Int, 4)]
        public int? B_Piggys { get; set; }
        [DataColumn("B_PigstyID", SqlDbType.Int, 4)]
        public int? B_PigstyID { get; set; }
        [DataColumn("B_Remark", SqlDbType.VarChar, 50)]
        public string B_Remark { get; set; }
        [DataColumn("B_RightTeatNumber", SqlDbType.Int, 4)]
        public int? B_RightTeatNumber { get; set; }
        [DataColumn("B_UserID", SqlDbType.Int, 4)]
        public int? B_UserID { get; set; }
        [DataColumn("B_WeanWeight", SqlDbType.Decimal, 9)]
        public decimal? B_WeanWeight { get; set; }
        /// <summary>
        /// CostAve is the decimal average cost this row caches, and CostTime is the moment it
        /// refers to; neither is recalculated by this class.
        /// </summary>
        [DataColumn("CostAve", SqlDbType.Decimal, 9)]
        public decimal? CostAve { get; set; }
        [DataColumn("CostTime", SqlDbType.DateTime, 8)]
        public DateTime? CostTime { get; set; }
        /// <summary>
        /// Unlike the other entities, ID here is a nullable int without the fourth true argument on
        /// its DataColumn tag.
        /// </summary>
        [DataColumn("ID", SqlDbType.Int, 4)]
        public int? ID { get; set; }
        /// <summary>
        /// NeedReCost is a nullable int whose values this class does not define.
        /// </summary>
        [DataColumn("NeedReCost", SqlDbType.Int, 4)]
        public int? NeedReCost { get; set; }
        /// <summary>
        /// The PG_ columns repeat DB_PigGroup's columns by name and type under a prefix; PG_CorpID,
        /// PG_DeleteID, PG_DeleteType, PG_EndTime, PG_InsertTime, PG_NowPigStyID and PG_UserID are
        /// extra.
        /// </summary>
        [DataColumn("PG_BornDate", SqlDbType.DateTime, 8)]
        public DateTime? PG_BornDate { get; set; }
        [DataColumn("PG_CorpID", SqlDbType.VarChar, 50)]
        public string PG_CorpID { get; set; }
        [DataColumn("PG_CreateID", SqlDbType.Int, 4)]
        public int? PG_CreateID { get; set; }
        [DataColumn("PG_CreateMoveStyID", SqlDbType.Int, 4)]
        public int? PG_CreateMoveStyID { get; set; }
        [DataColumn("PG_CreatePigAmountID", SqlDbType.Int, 4)]
        public int? PG_CreatePigAmountID { get; set; }
        [DataColumn("PG_CreatePigStyID", SqlDbType.Int, 4)]
        public int? PG_CreatePigStyID { get; set; }
        [DataColumn("PG_CreateTime", SqlDbType.DateTime, 8)]
        public DateTime? PG_CreateTime { get; set; }
        [DataColumn("PG_CreateType", SqlDbType.Int, 4)]
        public int? PG_CreateType { get; set; }
        /// <summary>
        /// PG_DeleteID and PG_DeleteType are nullable ints beside PG_CreateID and PG_CreateType;
        /// their codes are not defined in this class.
        /// </summary>
        [DataColumn("PG_DeleteID", SqlDbType.Int, 4)]
        public int? PG_DeleteID { get; set; }
        [DataColumn("PG_DeleteType", SqlDbType.Int, 4)]
        public int? PG_DeleteType { get; set; }
        [DataColumn("PG_DeptID", SqlDbType.Int, 4)]
        public int? PG_DeptID { get; set; }
        [DataColumn("PG_EndTime", SqlDbType.DateTime, 8)]
        public DateTime? PG_EndTime { get; set; }
        [DataColumn("PG_ID", SqlDbType.Int, 4)]
        public int? PG_ID { get; set; }
        [DataColumn("PG_InsertTime", SqlDbType.DateTime, 8)]
        public DateTime? PG_InsertTime { get; set; }
        /// <summary>
        /// PG_NowPigStyID sits beside PG_CreatePigStyID, so a group's current pen and creating pen
        /// are separate columns.
        /// </summary>
        [DataColumn("PG_NowPigStyID", SqlDbType.Int, 4)]
        public int? PG_NowPigStyID { get; set; }
        [DataColumn("PG_PigGroupNumber", SqlDbType.VarChar, 50)]
        public string PG_PigGroupNumber { get; set; }
        [DataColumn("PG_UserID", SqlDbType.Int, 4)]
        public int? PG_UserID { get; set; }
        /// <summary>
        /// The PS_ columns include DB_PigSty's Amount and Piggys as PS_Amount and PS_Piggys, plus
        /// the pen's other settings.
        /// </summary>
        [DataColumn("PS_Amount", SqlDbType.Int, 4)]
        public int? PS_Amount { get; set; }
        [DataColumn("PS_CorpID", SqlDbType.VarChar, 50)]
        public string PS_CorpID { get; set; }
        [DataColumn("PS_DeptID", SqlDbType.Int, 4)]
        public int? PS_DeptID { get; set; }
        [DataColumn("PS_FeedTowerID", SqlDbType.Int, 4)]
        public int? PS_FeedTowerID { get; set; }
        [DataColumn("PS_ID", SqlDbType.Int, 4)]
        public int? PS_ID { get; set; }
        [DataColumn("PS_InsertTime", SqlDbType.DateTime, 8)]
        public DateTime? PS_InsertTime { get; set; }
        [DataColumn("PS_Layer", SqlDbType.Int, 4)]
        public int? PS_Layer { get; set; }
        [DataColumn("PS_Orders", SqlDbType.Int, 4)]
        public int? PS_Orders { get; set; }
        /// <summary>
        /// PS_ParentID, PS_ParentPath, PS_Layer, PS_Orders and PS_childs are stored as given; only
        /// PS_ParentPath is text, VarChar(50).
        /// </summary>
        [DataColumn("PS_ParentID", SqlDbType.Int, 4)]
        public int? PS_ParentID { get; set; }
        [DataColumn("PS_ParentPath", SqlDbType.VarChar, 50)]
        public string PS_ParentPath { get; set; }
        [DataColumn("PS_PigTypeID", SqlDbType.Int, 4)]
        public int? PS_PigTypeID { get; set; }
        [DataColumn("PS_Piggys", SqlDbType.Int, 4)]
        public int? PS_Piggys { get; set; }
        /// <summary>
        /// PS_PiggysWeight and PS_Weight are ints, so any weight held here has no fractional part.
        /// </summary>
        [DataColumn("PS_PiggysWeight", SqlDbType.Int, 4)]
        public int? PS_PiggysWeight { get; set; }
        [DataColumn("PS_PigstyNumber", SqlDbType.VarChar, 50)]
        public string PS_PigstyNumber { get; set; }
        [DataColumn("PS_UserID", SqlDbType.Int, 4)]
        public int? PS_UserID { get; set; }
        [DataColumn("PS_Weight", SqlDbType.Int, 4)]
        public int? PS_Weight { get; set; }
        [DataColumn("PS_childs", SqlDbType.Int, 4)]
        public int? PS_childs { get; set; }
        /// <summary>
        /// PigGroupID, PigID and PigStyID are the unprefixed links of the cached cost row itself,
        /// separate from PG_ID, B_ID and PS_ID.
        /// </summary>
        [DataColumn("PigGroupID", SqlDbType.Int, 4)]
        public int? PigGroupID { get; set; }
        [DataColumn("PigID", SqlDbType.Int, 4)]
        public int? PigID { get; set; }
        [DataColumn("PigStyID", SqlDbType.Int, 4)]
        public int? PigStyID { get; set; }
    }
}
