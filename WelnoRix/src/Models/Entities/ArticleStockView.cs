/*
 * Defines two data holders that callers copy with Copy, a shallow MemberwiseClone returned as
 * object. V_ArticleStock extends the stock row with seven more properties: six strings and one
 * int?, each tagged with a DataColumn attribute naming a column and a SqlDbType. ReportPigType is
 * a plain ID, type name and count triple with no column attributes.
 */
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    public class V_ArticleStock:DB_ArticleStock
    {
        /// <summary>
        /// new hides DB_ArticleStock.Copy rather than overriding it, since the base method is not
        /// virtual. Either way MemberwiseClone copies the runtime type, so a V_ArticleStock copied
        /// through a DB_ArticleStock reference still comes back as a V_ArticleStock, with both the
        /// base fields and the added ones.
        /// </summary>
        public new object Copy()
        {
            return MemberwiseClone();
        }

        private string _articleName;
        /// <summary>
        /// articleName
        /// </summary>
        [DataColumn("articleName", System.Data.SqlDbType.VarChar, 50)]
        public string articleName
        {
            get { return this._articleName; }
            set { this._articleName = value; }
        }

        /// <summary>
        /// The only non-text property added here; a nullable Int column of size 4, null until set.
        /// </summary>
        private int? _articleTypeID;
        /// <summary>
        /// articleTypeID
        /// </summary>
        [DataColumn("articleTypeID", System.Data.SqlDbType.Int, 4)]
        public int? articleTypeID
        {
            get { return this._articleTypeID; }
            set { this._articleTypeID = value; }
        }

        private string _articleTypeName;
        /// <summary>
        /// articleTypeName
        /// </summary>
        [DataColumn("articleTypeName", System.Data.SqlDbType.VarChar, 50)]
        public string articleTypeName
        {
            get { return this._articleTypeName; }
            set { this._articleTypeName = value; }
        }

        private string _articleUnitName;
        /// <summary>
        /// articleUnitName
        /// </summary>
        [DataColumn("articleUnitName", System.Data.SqlDbType.VarChar, 50)]
        public string articleUnitName
        {
            get { return this._articleUnitName; }
            set { this._articleUnitName = value; }
        }

        private string _warehouseName;
        /// <summary>
        /// warehouseName
        /// </summary>
        [DataColumn("warehouseName", System.Data.SqlDbType.VarChar, 50)]
        public string warehouseName
        {
            get { return this._warehouseName; }
            set { this._warehouseName = value; }
        }

        private string _useName;
        /// <summary>
        /// useName
        /// </summary>
        [DataColumn("useName", System.Data.SqlDbType.VarChar, 50)]
        public string useName
        {
            get { return this._useName; }
            set { this._useName = value; }
        }

        /// <summary>
        /// The attribute spells the column ArticleModel with a capital A, unlike the property, and
        /// gives it 100 where the other text columns here use 50.
        /// </summary>
        private string _articleModel;
        /// <summary>
        /// articleModel
        /// </summary>
        [DataColumn("ArticleModel", System.Data.SqlDbType.VarChar, 100)]
        public string articleModel
        {
            get { return this._articleModel; }
            set { this._articleModel = value; }
        }
    }

    /// <summary>
    /// Carries no DataColumn attributes, so unlike the entity classes it declares no column
    /// mapping; ID and Count start at 0 and TypeName at null.
    /// </summary>
    public class ReportPigType
    {

        public object Copy()
        {
            return MemberwiseClone();
        }

        private int _id;
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }


        private string _typeName;
        public string TypeName
        {
            get { return _typeName; }
            set { _typeName = value; }
        }

        private int _count;
        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }
        
    }
}
