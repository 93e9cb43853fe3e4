using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// View of DB_RecipeDetails, with the article's name and unit.
    /// </summary>
    public class V_RecipeDetails : DB_RecipeDetails
    {
        [DataColumn("articleName", SqlDbType.VarChar, 50)]
        public string articleName { get; set; }

        [DataColumn("articleUnitName", SqlDbType.VarChar, 50)]
        public string articleUnitName { get; set; }
    }
}
