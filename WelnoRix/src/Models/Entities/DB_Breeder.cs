/*
 * Maps one Breeder row through DataColumn attributes; BatchAddBreeder carries one of these as
 * breederInfo. Besides the identity, pen and birth data, the row holds running counters, the
 * latest event times, a set of short text columns with two- and three-letter names, and
 * parentpath. Every column except ID is nullable, so an unset counter reads as null rather than 0.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 种猪 (table Breeder). Coded fields hold code values as text.
    /// </summary>
    public class DB_Breeder
    {
        /// <summary>
        /// The shallow clone is enough here: every property is a string or a nullable value type,
        /// so changing the copy leaves the source row unchanged.
        /// </summary>
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// ID is the only column given the extra true flag and the only non-nullable property.
        /// </summary>
        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        [DataColumn("UserID", SqlDbType.Int, 4)]
        public int? UserID { get; set; }

        [DataColumn("CorpID", SqlDbType.VarChar, 50)]
        public string CorpID { get; set; }

        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }

        /// <summary>
        /// EarNumber, FatherEarNumber and MatherEarNumber are 50-wide text, so parents are linked
        /// by ear number rather than by ID.
        /// </summary>
        [DataColumn("EarNumber", SqlDbType.VarChar, 50)]
        public string EarNumber { get; set; }

        [DataColumn("NnjydCodd_Sex", SqlDbType.VarChar, 50)]
        public string NnjydCodd_Sex { get; set; }

        [DataColumn("PigstyID", SqlDbType.Int, 4)]
        public int? PigstyID { get; set; }

        [DataColumn("FatherEarNumber", SqlDbType.VarChar, 50)]
        public string FatherEarNumber { get; set; }

        [DataColumn("MatherEarNumber", SqlDbType.VarChar, 50)]
        public string MatherEarNumber { get; set; }

        [DataColumn("NnjydCodu_Variety", SqlDbType.VarChar, 50)]
        public string NnjydCodu_Variety { get; set; }

        [DataColumn("NnjydCodu_Source", SqlDbType.VarChar, 50)]
        public string NnjydCodu_Source { get; set; }

        [DataColumn("Birthday", SqlDbType.DateTime, 8)]
        public DateTime? Birthday { get; set; }

        /// <summary>
        /// BirthWeight, WeanWeight and, further down, NowWeight are decimals of size 9; the
        /// DateTime columns are size 8 and the ints size 4.
        /// </summary>
        [DataColumn("BirthWeight", SqlDbType.Decimal, 9)]
        public decimal? BirthWeight { get; set; }

        [DataColumn("WeanWeight", SqlDbType.Decimal, 9)]
        public decimal? WeanWeight { get; set; }

        [DataColumn("IncomeDate", SqlDbType.DateTime, 8)]
        public DateTime? IncomeDate { get; set; }

        [DataColumn("NnjydCodu_InbreedDegree", SqlDbType.VarChar, 50)]
        public string NnjydCodu_InbreedDegree { get; set; }

        [DataColumn("NnjydCodu_Rating", SqlDbType.VarChar, 50)]
        public string NnjydCodu_Rating { get; set; }

        /// <summary>
        /// NnjydCodd_IsOut is a text code kept separately from OutDate, so a row can carry one of
        /// them without the other.
        /// </summary>
        [DataColumn("NnjydCodd_IsOut", SqlDbType.VarChar, 50)]
        public string NnjydCodd_IsOut { get; set; }

        [DataColumn("OutDate", SqlDbType.DateTime, 8)]
        public DateTime? OutDate { get; set; }

        [DataColumn("Remark", SqlDbType.VarChar, 200)]
        public string Remark { get; set; }

        /// <summary>
        /// Teat counts are stored per side as two separate nullable ints.
        /// </summary>
        [DataColumn("LeftTeatNumber", SqlDbType.Int, 4)]
        public int? LeftTeatNumber { get; set; }

        [DataColumn("RightTeatNumber", SqlDbType.Int, 4)]
        public int? RightTeatNumber { get; set; }

        /// <summary>
        /// MatingTimes through BirthTimes, and WeanTimes below, are counters that start out null on
        /// a new object, not 0.
        /// </summary>
        [DataColumn("MatingTimes", SqlDbType.Int, 4)]
        public int? MatingTimes { get; set; }

        [DataColumn("ConceptionTimes", SqlDbType.Int, 4)]
        public int? ConceptionTimes { get; set; }

        [DataColumn("BackloveTimes", SqlDbType.Int, 4)]
        public int? BackloveTimes { get; set; }

        [DataColumn("NonpregnantTimes", SqlDbType.Int, 4)]
        public int? NonpregnantTimes { get; set; }

        [DataColumn("AbortionTimes", SqlDbType.Int, 4)]
        public int? AbortionTimes { get; set; }

        [DataColumn("BirthTimes", SqlDbType.Int, 4)]
        public int? BirthTimes { get; set; }

        [DataColumn("NnjydCodd_OnlineStatus", SqlDbType.VarChar, 50)]
        public string NnjydCodd_OnlineStatus { get; set; }

        [DataColumn("NnjydCodd_SowStatus", SqlDbType.VarChar, 50)]
        public string NnjydCodd_SowStatus { get; set; }

        [DataColumn("MilkPerformance", SqlDbType.Int, 4)]
        public int? MilkPerformance { get; set; }

        [DataColumn("Piggys", SqlDbType.Int, 4)]
        public int? Piggys { get; set; }

        /// <summary>
        /// ff to mm and fff to mmm are 20-wide text columns, narrower than the 50 used for
        /// EarNumber, so a value copied from an ear number must fit within 20 characters.
        /// </summary>
        [DataColumn("ff", SqlDbType.VarChar, 20)]
        public string ff { get; set; }

        [DataColumn("fm", SqlDbType.VarChar, 20)]
        public string fm { get; set; }

        [DataColumn("mf", SqlDbType.VarChar, 20)]
        public string mf { get; set; }

        [DataColumn("mm", SqlDbType.VarChar, 20)]
        public string mm { get; set; }

        [DataColumn("fff", SqlDbType.VarChar, 20)]
        public string fff { get; set; }

        [DataColumn("ffm", SqlDbType.VarChar, 20)]
        public string ffm { get; set; }

        [DataColumn("fmf", SqlDbType.VarChar, 20)]
        public string fmf { get; set; }

        [DataColumn("fmm", SqlDbType.VarChar, 20)]
        public string fmm { get; set; }

        [DataColumn("mff", SqlDbType.VarChar, 20)]
        public string mff { get; set; }

        [DataColumn("mfm", SqlDbType.VarChar, 20)]
        public string mfm { get; set; }

        [DataColumn("mmf", SqlDbType.VarChar, 20)]
        public string mmf { get; set; }

        [DataColumn("mmm", SqlDbType.VarChar, 20)]
        public string mmm { get; set; }

        /// <summary>
        /// parentpath is declared 500 wide, the widest column in this row.
        /// </summary>
        [DataColumn("parentpath", SqlDbType.VarChar, 500)]
        public string parentpath { get; set; }

        [DataColumn("WorkDays", SqlDbType.Int, 4)]
        public int? WorkDays { get; set; }

        [DataColumn("NotWorkDays", SqlDbType.Int, 4)]
        public int? NotWorkDays { get; set; }

        [DataColumn("WeanTimes", SqlDbType.Int, 4)]
        public int? WeanTimes { get; set; }

        [DataColumn("BirthIntervalDays", SqlDbType.Int, 4)]
        public int? BirthIntervalDays { get; set; }

        /// <summary>
        /// Each Last* column holds a single DateTime?, so only the most recent time of each kind is
        /// kept on the row.
        /// </summary>
        [DataColumn("LastMatingTime", SqlDbType.DateTime, 8)]
        public DateTime? LastMatingTime { get; set; }

        [DataColumn("LastMatingCheckTime", SqlDbType.DateTime, 8)]
        public DateTime? LastMatingCheckTime { get; set; }

        [DataColumn("LastBackloveTime", SqlDbType.DateTime, 8)]
        public DateTime? LastBackloveTime { get; set; }

        [DataColumn("LastNonpregnantTime", SqlDbType.DateTime, 8)]
        public DateTime? LastNonpregnantTime { get; set; }

        [DataColumn("LastAbortionTime", SqlDbType.DateTime, 8)]
        public DateTime? LastAbortionTime { get; set; }

        [DataColumn("LastBirthTime", SqlDbType.DateTime, 8)]
        public DateTime? LastBirthTime { get; set; }

        [DataColumn("LastWeanTime", SqlDbType.DateTime, 8)]
        public DateTime? LastWeanTime { get; set; }

        [DataColumn("NowWeight", SqlDbType.Decimal, 9)]
        public decimal? NowWeight { get; set; }

        [DataColumn("PigPalingID", SqlDbType.Int, 4)]
        public int? PigPalingID { get; set; }
    }
}
