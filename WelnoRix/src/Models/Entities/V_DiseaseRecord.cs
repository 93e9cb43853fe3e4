/*
 * Extends DB_DiseaseRecord with the sty number and the text of the causes and solutions, each up
 * to 500 characters.
 */
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// DB_DiseaseRecord plus the sty number and the cause/solve objects of its details.
    /// </summary>
    public class V_DiseaseRecord : DB_DiseaseRecord
    {
        /// <summary>
        /// Name and result are separate columns for both cause and solve, all VarChar(500).
        /// </summary>
        [DataColumn("causeName", SqlDbType.VarChar, 500)]
        public string causeName { get; set; }

        [DataColumn("causeResult", SqlDbType.VarChar, 500)]
        public string causeResult { get; set; }

        [DataColumn("pigstynumber", SqlDbType.VarChar, 50)]
        public string pigstynumber { get; set; }

        [DataColumn("solveName", SqlDbType.VarChar, 500)]
        public string solveName { get; set; }

        [DataColumn("solveResult", SqlDbType.VarChar, 500)]
        public string solveResult { get; set; }
    }
}
