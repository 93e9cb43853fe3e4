/*
 * Extends the disease detail row with six Obj-prefixed columns: type, subtype, name, description,
 * results and remark. Copy is inherited, and because it uses MemberwiseClone a copy carries these
 * fields as well.
 */
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
	/// <summary>
	/// None of the added fields is kept in step with the inherited ObjID; they hold whatever values
	/// were assigned.
	/// </summary>
	public class V_DiseaseDetail : DB_DiseaseDetail
	{
		//定义成员变量
		#region 成员变量
	    private int? _ObjType;
        private string _ObjSubType;
        private string _ObjName;
        private string _ObjDescribe;
        private string _ObjResults;
        private string _ObjRemark;
		#endregion


		//该表的成员属性、成员变量的Nullable类型和Nullable以及DataBaseOperation.DataColumn特性
		#region 属性
        ///<summary>
        ///ObjType
        ///</summary>
        [DataColumn("ObjType", SqlDbType.Int, 4)]
        public int? ObjType
        {
          get { return _ObjType; }
          set { _ObjType = value; }
        }
        ///<summary>
        ///ObjSubType
        ///</summary>
        [DataColumn("ObjSubType", SqlDbType.VarChar, 50)]
        public string ObjSubType
        {
          get { return _ObjSubType; }
          set { _ObjSubType = value; }
        }
        ///<summary>
        ///ObjName
        ///</summary>
        [DataColumn("ObjName", SqlDbType.VarChar, 50)]
        public string ObjName
        {
          get { return _ObjName; }
          set { _ObjName = value; }
        }
        ///<summary>
        ///ObjDescribe
        ///</summary>
        [DataColumn("ObjDescribe", SqlDbType.VarChar, 500)]
        public string ObjDescribe
        {
          // ObjDescribe and ObjResults allow size 500, whereas ObjSubType, ObjName and ObjRemark
          // are limited to 50.
          get { return _ObjDescribe; }
          set { _ObjDescribe = value; }
        }
        ///<summary>
        ///ObjResults
        ///</summary>
        [DataColumn("ObjResults", SqlDbType.VarChar, 500)]
        public string ObjResults
        {
          get { return _ObjResults; }
          set { _ObjResults = value; }
        }
        ///<summary>
        ///ObjRemark
        ///</summary>
        [DataColumn("ObjRemark", SqlDbType.VarChar, 50)]
        public string ObjRemark
        {
          get { return _ObjRemark; }
          set { _ObjRemark = value; }
        }
		#endregion
	}
}
