/*
 * Reads and writes treatment recipes in SickRecipe and their lines in RecipeDetails through
 * DataOperation. Every write goes to SickInfoOp's helpers with the table name, so messages and
 * failure rules match the disease screens. Recipe counts and pages are confined to a department by
 * Where. Detail pages are filtered by recipe alone and are read from the V_RecipeDetails view
 * instead of the table.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using DataBaseOperation;
using WelnoRix.Models.Entities;

namespace WelnoRix
{
    /// <summary>
    /// 治疗处方 and their detail lines (articles); a recipe's lines go with it (on delete cascade).
    /// Writes answer with ObjectOp's messages.
    /// </summary>
    public class SickRecipeOp : ISickRecipeOp
    {
        public void DoWork()
        {
        }

        #region 处方
        public DB_SickRecipe GetRecipeByID(int ID)
        {
            return DataOperation.Get<DB_SickRecipe>("SickRecipe", ID);
        }

        public int GetRecipeCount(int DeptID, string SickRecipeName, string BeginTime, string EndTime, string Describe)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            // Count and page build the same Where into fresh parameter lists, so a pager's total
            // agrees with its pages. Where fills ps before ToArray copies it.
            return DataOperation.GetRecordCount("SickRecipe", Where(DeptID, SickRecipeName, BeginTime, EndTime, Describe, ps), ps.ToArray());
        }

        public List<DB_SickRecipe> GetRecipeListByPage(int DeptID, string SickRecipeName, string BeginTime, string EndTime, string Describe, int PageSize, int Index)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.SelectByPage<DB_SickRecipe>("SickRecipe", Where(DeptID, SickRecipeName, BeginTime, EndTime, Describe, ps), "", PageSize, Index, ps.ToArray());
        }

        /// <summary>
        /// name and description match anywhere; the recipe's period lies within BeginTime–EndTime
        /// (days as text, the end day whole); empty means no filter
        /// </summary>
        static string Where(int deptID, string name, string beginTime, string endTime, string describe, List<SqlParameter> ps)
        {
            ps.Add(new SqlParameter("@DeptID", (object)deptID));
            // The begin day bounds BeginTime from below and the end day bounds EndTime from above.
            // A recipe running from day 1 to day 20 of a month matches the range day 1 to day 20,
            // but not day 1 to day 19.
            return "DeptID=@DeptID" + SPigPaling.Like("SickRecipeName", name, ps) + SPigPaling.Like("Describe", describe, ps)
                + SDiseaseRecord.From("BeginTime", SDiseaseRecord.Date(beginTime), ps) + SDiseaseRecord.To("EndTime", SDiseaseRecord.Date(endTime), ps);
        }

        public string InsertSickRecipe(DB_SickRecipe item)
        {
            return SickInfoOp.Added("SickRecipe", item);
        }

        public string InsertSickRecipeList(List<DB_SickRecipe> list)
        {
            // The first item that throws ends the list and its message is the answer, so no count
            // of the rows already inserted comes back.
            return SickInfoOp.AddedList("SickRecipe", list);
        }

        public string UpdateSickRecipe(DB_SickRecipe item)
        {
            return SickInfoOp.Updated("SickRecipe", item);
        }

        public string UpdateSickRecipeList(List<DB_SickRecipe> list)
        {
            return SickInfoOp.UpdatedList("SickRecipe", list);
        }

        public string DeleteSickRecipe(int ID)
        {
            return SickInfoOp.Deleted("SickRecipe", ID);
        }

        public string DeleteSickRecipeList(string IDs)
        {
            return SickInfoOp.DeletedList("SickRecipe", IDs);
        }
        #endregion

        #region 处方明细
        public List<V_RecipeDetails> GetRecipeDetailsByPage(int RecipeID, int PageSize, int Index)
        {
            // Only RecipeID filters the view; there is no department condition as in the recipe
            // queries.
            return DataOperation.SelectByPage<V_RecipeDetails>("V_RecipeDetails", "RecipeID=@RecipeID", "", PageSize, Index, new SqlParameter("@RecipeID", (object)RecipeID));
        }

        public DB_RecipeDetails GetDetailByID(int ID)
        {
            // Single lines are read from the RecipeDetails table itself, the same table the writes
            // below use, not from the view.
            return DataOperation.Get<DB_RecipeDetails>("RecipeDetails", ID);
        }

        public string InsertDetail(DB_RecipeDetails item)
        {
            return SickInfoOp.Added("RecipeDetails", item);
        }

        public string InsertDetailList(List<DB_RecipeDetails> items)
        {
            return SickInfoOp.AddedList("RecipeDetails", items);
        }

        public string UpdateDetailList(List<DB_RecipeDetails> items)
        {
            // Each line is updated on its own; a line whose Update returns false is left out of
            // the count and the rest still run.
            return SickInfoOp.UpdatedList("RecipeDetails", items);
        }

        public string DeleteDetail(int ID)
        {
            return SickInfoOp.Deleted("RecipeDetails", ID);
        }

        public string DeleteDetailList(string ids)
        {
            return SickInfoOp.DeletedList("RecipeDetails", ids);
        }
        #endregion
    }
}
