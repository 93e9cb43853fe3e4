/*
 * Declares the WCF contract for sickness recipes (DB_SickRecipe) and their detail rows
 * (DB_RecipeDetails). It offers counts and paged lists, lookup by ID, and single or list writes at
 * both levels. Detail rows are paged per RecipeID, and every write returns a string.
 */
using System.Collections.Generic;
using System.ServiceModel;
using WelnoRix.Models.Entities;

namespace WelnoRix
{
    [ServiceContract]
    public interface ISickRecipeOp
    {
        [OperationContract]
        void DoWork();

        [OperationContract]
        DB_SickRecipe GetRecipeByID(int ID);

        /// <summary>
        /// BeginTime and EndTime are strings rather than DateTime values, and the paged list below
        /// takes the same filters.
        /// </summary>
        [OperationContract]
        int GetRecipeCount(int DeptID, string SickRecipeName, string BeginTime, string EndTime, string Describe);

        [OperationContract]
        List<DB_SickRecipe> GetRecipeListByPage(int DeptID, string SickRecipeName, string BeginTime, string EndTime, string Describe, int PageSize, int Index);


        [OperationContract]
        string InsertSickRecipe(DB_SickRecipe item);

        [OperationContract]
        string InsertSickRecipeList(List<DB_SickRecipe> list);

        [OperationContract]
        string UpdateSickRecipe(DB_SickRecipe item);

        [OperationContract]
        string UpdateSickRecipeList(List<DB_SickRecipe> list);

        [OperationContract]
        string DeleteSickRecipe(int ID);

        [OperationContract]
        string DeleteSickRecipeList(string IDs);

        /// <summary>
        /// Returns V_RecipeDetails views for one recipe, while GetDetailByID returns a single
        /// DB_RecipeDetails row.
        /// </summary>
        [OperationContract]
        List<V_RecipeDetails> GetRecipeDetailsByPage(int RecipeID, int PageSize, int Index);

        [OperationContract]
        string InsertDetail(DB_RecipeDetails item);

        [OperationContract]
        string InsertDetailList(List<DB_RecipeDetails> items);

        [OperationContract]
        string DeleteDetail(int ID);

        /// <summary>
        /// ids arrives as one string, so several detail rows can be removed in one call.
        /// </summary>
        [OperationContract]
        string DeleteDetailList(string ids);

        [OperationContract]
        DB_RecipeDetails GetDetailByID(int ID);

        [OperationContract]
        string UpdateDetailList(List<DB_RecipeDetails> items);
    }
}
