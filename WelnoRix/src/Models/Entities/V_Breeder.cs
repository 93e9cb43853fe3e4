/*
 * Extends the DB_Breeder entity with a pen number and a pen name, which are kept in the private
 * fields sx and sy. Both are mapped through DataColumnAttribute to VarChar(50) columns of the same
 * names. Copy gives a shallow duplicate of the entity.
 */
using System.Data;
using System.Data.SqlClient;
using DataBaseOperation;
using DataBaseOperation.Entities;
using WelnoRix;
using WelnoRix.Models.Entities;

namespace WelnoRix.Models.Entities
{
    public class V_Breeder : DB_Breeder
    {
        #region 添加更改
        private string sx;
        private string sy;
        /// <summary>
        /// 对象副本
        /// </summary>
        /// <returns>对象副本</returns>
        public object Copy()
        {
            // MemberwiseClone copies fields one level deep, so any reference-type fields, whether
            // inherited or these two, are shared by the original and the copy.
            return this.MemberwiseClone();
        }
        /// <summary>
        /// 栏舍栏位编号
        /// </summary>
        [DataColumnAttribute("PigstyNumber", SqlDbType.VarChar, 50)]
        public string PigstyNumber
        {
            get { return sx; }
            set { sx = value; }
        }
        /// <summary>
        /// 栏舍栏位名称
        /// </summary>
        [DataColumnAttribute("PigPalingName", SqlDbType.VarChar, 50)]
        public string PigPalingName
        {
            get { return sy; }
            set { sy = value; }
        }
        #endregion
    }

}
