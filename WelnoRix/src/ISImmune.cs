/*
 * Declares the WCF contract for a department's immune procedures. Each listing is a count and page
 * pair filtered by name, article name and immune type, and the Eff pair adds an int date. Insert,
 * update and delete all return a string, and deletion takes its IDs in one string.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using WelnoRix.Models.Entities;

namespace WelnoRix
{
    [ServiceContract]
    public interface ISImmune
    {
        #region ImmuneProcedure       

        [OperationContract]
        DB_ImmuneProcedure GetProcedure(int ID);

        [OperationContract]
        int QueryCount(int deptID, string name, string articleName, int immuneType);

        [OperationContract]
        List<DB_ImmuneProcedure> QueryByPage(int deptID, string name, string articleName, int immuneType, int pageSize, int index);

        [OperationContract]
        int QueryEffCount(int deptID, string name, string articleName, int immuneType, int date);

        [OperationContract]
        List<DB_ImmuneProcedure> QueryEffByPage(int deptID, string name, string articleName, int immuneType, int date, int pageSize, int index);

        /// <summary>
        /// Takes immune IDs as one string and an optional date.
        /// </summary>
        [OperationContract]
        List<DB_Tips> Tips(int deptID, string immuneIDList,DateTime? date);

        /// <summary>
        /// Inserts a batch of procedures in a single call.
        /// </summary>
        [OperationContract]
        string InsertProcedure(List<DB_ImmuneProcedure> items);

        [OperationContract]
        string UpdateProcedure(DB_ImmuneProcedure item);

        [OperationContract]
        string DeleteProcedure(string IDList);
        #endregion
    }
}
