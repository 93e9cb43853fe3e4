/*
 * Maps one DiseaseObject row: the department, an int ObjType, a text ObjSubType, a name, and three
 * long text columns.
 */
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 诊断数据对象 (table DiseaseObject).
    /// </summary>
    public class DB_DiseaseObject
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }

        /// <summary>
        /// ObjType is an int code, while ObjSubType is free text up to 50 wide.
        /// </summary>
        [DataColumn("ObjType", SqlDbType.Int, 4)]
        public int? ObjType { get; set; }

        [DataColumn("ObjSubType", SqlDbType.VarChar, 50)]
        public string ObjSubType { get; set; }

        [DataColumn("ObjName", SqlDbType.VarChar, 100)]
        public string ObjName { get; set; }

        /// <summary>
        /// ObjDescribe, ObjResults and ObjRemark are each 500 wide, against 100 for ObjName.
        /// </summary>
        [DataColumn("ObjDescribe", SqlDbType.VarChar, 500)]
        public string ObjDescribe { get; set; }

        [DataColumn("ObjResults", SqlDbType.VarChar, 500)]
        public string ObjResults { get; set; }

        [DataColumn("ObjRemark", SqlDbType.VarChar, 500)]
        public string ObjRemark { get; set; }
    }
}
