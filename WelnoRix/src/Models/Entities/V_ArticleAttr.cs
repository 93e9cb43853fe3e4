/*
 * Adds typeName and unitName text columns to the article attributes as DataColumn-tagged
 * auto-properties.
 */
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
	public class V_ArticleAttr : DB_ArticleAttr
	{
		/// <summary>
		/// Hides, not overrides, the base Copy; either one returns the same full MemberwiseClone.
		/// </summary>
		public object Copy()
		{
			return this.MemberwiseClone(); 
		}


		//该表的成员属性、成员变量的Nullable类型和Nullable以及DataBaseOperation.DataColumn特性
		#region 属性
        [DataColumn("typeName", SqlDbType.VarChar, 50)]
        public string typeName
        {
          get;
          set;
        }
        [DataColumn("unitName", SqlDbType.VarChar, 50)]
        public string unitName
        {
          get;
          set;
        }
		#endregion
	}
}
