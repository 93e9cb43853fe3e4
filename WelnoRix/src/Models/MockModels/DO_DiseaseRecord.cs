/*
 * Builds SQL commands for the DiseaseRecord table without running them. Each method returns a
 * StructClass made from the SQL text and its SqlParameter array, and the caller must execute it.
 * Insert can also read back the new identity and turn one column's parameter into an InputOutput
 * parameter. DeleteIDs turns a comma-separated id list into one parameter per id, and Update
 * rewrites the editable columns of one row by ID. The methods share no state, so they can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DataBaseOperation.Entities;
using DataBaseOperation;
using System.Data.SqlClient;
using WelnoRix.Models.Entities;

namespace WelnoRix.Models.MockModels
{
   public class DO_DiseaseRecord
   {
        /// <summary>
        /// Binds all fourteen columns from item. idEntity asks for the new row's identity.
        /// InputOutput names a column (without the @) whose parameter is replaced by InputIndex.
        /// </summary>
        public StructClass Insert(DB_DiseaseRecord item, bool idEntity, string InputOutput, int InputIndex)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("insert into DiseaseRecord ");
            sql.Append("([DeptID],[ObjType],[RecordName],[OptTime],[PigStyID],[PigEarNumber],[PigStyAmount],[OptAmount],[PigType],[OptUser],[Remark],[CreateUserID],[CreateUserName],[CreateTime])");
            sql.Append("values(@DeptID,@ObjType,@RecordName,@OptTime,@PigStyID,@PigEarNumber,@PigStyAmount,@OptAmount,@PigType,@OptUser,@Remark,@CreateUserID,@CreateUserName,@CreateTime);");
            // @@IDENTITY gives the last identity value made in the session, so a scalar read of
            // this batch yields the new row's ID.
            if (idEntity)
                sql.Append("select @@IDENTITY;");

            SqlParameter[] p =  new SqlParameter[]{
                new SqlParameter("@DeptID",item.DeptID),
                new SqlParameter("@ObjType",item.ObjType),
                new SqlParameter("@RecordName",item.RecordName),
                new SqlParameter("@OptTime",item.OptTime),
                new SqlParameter("@PigStyID",item.PigStyID),
                new SqlParameter("@PigEarNumber",item.PigEarNumber),
                new SqlParameter("@PigStyAmount",item.PigStyAmount),
                new SqlParameter("@OptAmount",item.OptAmount),
                new SqlParameter("@PigType",item.PigType),
                new SqlParameter("@OptUser",item.OptUser),
                new SqlParameter("@Remark",item.Remark),
                new SqlParameter("@CreateUserID",item.CreateUserID),
                new SqlParameter("@CreateUserName",item.CreateUserName),
                new SqlParameter("@CreateTime",item.CreateTime)};

             // A null or empty InputOutput leaves every parameter as item supplied it. For
             // example, InputOutput "PigStyID" with InputIndex 5 matches "@PigStyID", sets its
             // value to 5 and makes it InputOutput. The name comparison is case-sensitive, and an
             // unmatched name changes nothing.
             if (!string.IsNullOrEmpty(InputOutput))
            {
                foreach (var key in p)
                {
                    if (key.ParameterName.Equals("@"+InputOutput))
                    {
                        key.Value = InputIndex;
                        key.Direction = System.Data.ParameterDirection.InputOutput;
                        // Parameter names are unique, so the first match is the only one and the
                        // loop can stop there.
                        break;
                    }
                }
            }        

            return new StructClass(sql.ToString(),p);
        }

        /// <summary>
        /// Produces one delete for all parsed ids, with each id bound as its own parameter and
        /// never written into the SQL text.
        /// </summary>
        public StructClass DeleteIDs(string ids)
        {
            StringBuilder sql = new StringBuilder();
            List<SqlParameter> sqlParms = new List<SqlParameter>();

            // A null input is treated as empty, and RemoveEmptyEntries drops gaps such as ",,".
            // For example, "3, x,7" gives parts "3", " x" and "7". Trim lets "7" parse, while "x"
            // fails and is skipped.
            string[] parts = (ids ?? string.Empty).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            List<string> names = new List<string>();
            for (int i = 0; i < parts.Length; i++)
            {
                long id;
                if (!long.TryParse(parts[i].Trim(), out id))
                    continue;
                // The name comes from the part index i and not from names.Count, so skipped parts
                // leave gaps. In the example above the names are @ID0 and @ID2, and they stay
                // unique either way.
                string name = "@ID" + i;
                names.Add(name);
                sqlParms.Add(new SqlParameter(name, id));
            }

            sql.Append("delete DiseaseRecord ");
            sql.Append("where ");
            // With @ID0 and @ID2 this yields "delete DiseaseRecord where  ID in (@ID0,@ID2);".
            // When no part parses, the parentheses are empty and no parameters are returned.
            sql.Append(" ID in (" + string.Join(",", names) + ");");

            return new StructClass(sql.ToString(), sqlParms.ToArray());
        }

        /// <summary>
        /// Only RecordName through Remark are set. DeptID, ObjType and the CreateUser/CreateTime
        /// columns keep the values they got at insert. The row is chosen by item.ID.
        /// </summary>
        public StructClass Update(DB_DiseaseRecord item)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("update DiseaseRecord ");
            sql.Append(" set [RecordName]=@RecordName,[OptTime]=@OptTime,[PigStyID]=@PigStyID,[PigEarNumber]=@PigEarNumber,[PigStyAmount]=@PigStyAmount,[OptAmount]=@OptAmount,[PigType]=@PigType,[OptUser]=@OptUser,[Remark]=@Remark");
            sql.Append(" where [ID]=@ID;");

            SqlParameter[] p =  new SqlParameter[]{
                new SqlParameter("@RecordName",item.RecordName),
                new SqlParameter("@OptTime",item.OptTime),
                new SqlParameter("@PigStyID",item.PigStyID),
                new SqlParameter("@PigEarNumber",item.PigEarNumber),
                new SqlParameter("@PigStyAmount",item.PigStyAmount),
                new SqlParameter("@OptAmount",item.OptAmount),
                new SqlParameter("@PigType",item.PigType),
                new SqlParameter("@OptUser",item.OptUser),
                new SqlParameter("@Remark",item.Remark),
                new SqlParameter("@ID",item.ID)};

            return new StructClass(sql.ToString(), p);
        }

   }
}
