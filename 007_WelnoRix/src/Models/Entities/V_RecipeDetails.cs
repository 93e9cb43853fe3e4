namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// View of DB_RecipeDetails.
    /// </summary>
    public class V_RecipeDetails : DB_RecipeDetails
    {
    }
}
