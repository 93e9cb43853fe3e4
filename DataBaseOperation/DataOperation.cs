/*
 * Maps database rows to entity objects and entity objects to parameterized statements by
 * reflection. Each call opens its own connection through Run, except the ExecuteSqlTran and
 * ExecuteSqlTranWithIndentity calls, which run a list of statements on one connection and
 * transaction through Transaction. Reads go through Query, which matches result columns to
 * writable properties by name; Insert and Update take their columns from Columns and the key from
 * Key. The configuration, attributes and property lists are read again on every call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DataBaseOperation.Entities;

namespace DataBaseOperation
{
    /// <summary>
    /// 数据库操作. An entity property maps to the column named by its [DataColumn] or, without one,
    /// by its own name, matched case-insensitively; columns without a property are ignored.
    /// </summary>
    public static class DataOperation
    {
        static string ConnectionString
        {
            // Read on every call; a missing appSettings key yields null.
            get { return ConfigurationManager.AppSettings["ConnectionString"]; }
        }

        public static T Get<T>(string table, int id) where T : new()
        {
            // Returns default(T) when no row has that key, and the first row if several do.
            return Query<T>("select * from " + table + " where " + KeyColumn(typeof(T)) + "=@ID", new SqlParameter("@ID", id)).FirstOrDefault();
        }

        public static List<T> Select<T>(string sql, params SqlParameter[] parameters) where T : new()
        {
            return Query<T>(sql, parameters);
        }

        public static DataSet Select(string sql, params SqlParameter[] parameters)
        {
            return Run(sql, parameters, cmd =>
            {
                DataSet ds = new DataSet();
                new SqlDataAdapter(cmd).Fill(ds);
                return ds;
            });
        }

        /// <summary>
        /// One page (index from 1) of the rows matching where (no WHERE keyword, may be empty, its values
        /// in parameters), in orderBy order, or by the key column when orderBy is empty.
        /// </summary>
        public static List<T> SelectByPage<T>(string table, string where, string orderBy, int pageSize, int index, params SqlParameter[] parameters) where T : new()
        {
            PropertyInfo key = Key(typeof(T));
            // The key column is the default order; with neither orderBy nor a key, no order by
            // clause is written.
            if (string.IsNullOrWhiteSpace(orderBy) && key != null)
                orderBy = ColumnName(key);
            string order = string.IsNullOrWhiteSpace(orderBy) ? "" : " order by " + orderBy;
            // Example: pageSize 20 and index 3 give @Size 20 and @Skip 40, i.e. rows 41 to 60; the
            // caller's parameters must not use the names @Size or @Skip.
            return Query<T>("select * from " + table + Where(where) + order + " limit @Size offset @Skip",
                parameters.Concat(new[] { new SqlParameter("@Size", pageSize), new SqlParameter("@Skip", (index - 1) * pageSize) }).ToArray());
        }

        public static int GetRecordCount(string table, string where, params SqlParameter[] parameters)
        {
            return Convert.ToInt32(Run("select count(*) from " + table + Where(where), parameters, cmd => cmd.ExecuteScalar()));
        }

        /// <summary>
        /// Inserts every column but the key and returns the new identity.
        /// </summary>
        public static int Insert<T>(string table, T item)
        {
            StructClass insert = InsertSql(table, item);
            return Convert.ToInt32(Run(insert.Sql, insert.Parameters, cmd => cmd.ExecuteScalar()));
        }

        /// <summary>
        /// Insert's statement, for a transaction: each column's value in the parameter "@" + column.
        /// </summary>
        public static StructClass InsertSql<T>(string table, T item)
        {
            List<PropertyInfo> cols = Columns(typeof(T));
            // Example: an entity with key ID and properties Name and Price gives "insert into t
            // (Name,Price) values (@Name,@Price);select @@IDENTITY", and a null Price goes in as
            // DBNull.
            string sql = "insert into " + table + " (" + string.Join(",", cols.Select(ColumnName))
                + ") values (" + string.Join(",", cols.Select(p => "@" + ColumnName(p))) + ");select @@IDENTITY";
            return new StructClass(sql, cols.Select(p => new SqlParameter("@" + ColumnName(p), p.GetValue(item, null) ?? DBNull.Value)).ToArray());
        }

        /// <summary>
        /// Writes every column of the row whose key equals the item's key.
        /// </summary>
        public static bool Update<T>(string table, T item)
        {
            List<PropertyInfo> cols = Columns(typeof(T));
            // Parameters are named by position: with Name and Price the statement reads set
            // Name=@P0,Price=@P1 where ID=@P2, so the key is appended to cols only after the SQL
            // is built, becoming @P2.
            string sql = "update " + table + " set " + string.Join(",", cols.Select((p, i) => ColumnName(p) + "=@P" + i))
                + " where " + KeyColumn(typeof(T)) + "=@P" + cols.Count;
            cols.Add(Key(typeof(T)));
            // True when at least one row was changed; a key with no matching row gives false.
            return Run(sql, Parameters(cols, item), cmd => cmd.ExecuteNonQuery()) > 0;
        }

        public static bool Delete(string table, int id)
        {
            // Goes by the column ID itself, not by the entity's key column.
            return Run("delete from " + table + " where ID=@ID", new[] { new SqlParameter("@ID", id) }, cmd => cmd.ExecuteNonQuery()) > 0;
        }

        /// <summary>
        /// Deletes the rows whose ID is in the comma separated list.
        /// </summary>
        public static bool DeleteList(string table, string idCsv)
        {
            // Example: "3, 5,,7" gives @ID0=3, @ID1=5, @ID2=7; empty entries are dropped and
            // spaces trimmed, and a non-integer entry throws FormatException before the database
            // is touched; null or comma-only input returns false.
            SqlParameter[] ids = (idCsv ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select((s, i) => new SqlParameter("@ID" + i, int.Parse(s.Trim(), CultureInfo.InvariantCulture))).ToArray();
            if (ids.Length == 0)
                return false;
            string sql = "delete from " + table + " where ID in (" + string.Join(",", ids.Select(p => p.ParameterName)) + ")";
            return Run(sql, ids, cmd => cmd.ExecuteNonQuery()) > 0;
        }

        public static int ExecuteSql(string sql, params SqlParameter[] parameters)
        {
            return Run(sql, parameters, cmd => cmd.ExecuteNonQuery());
        }

        public static void ExecuteSqlTran(List<StructClass> list)
        {
            Transaction(list, false);
        }

        public static void ExecuteSqlTran(Hashtable sqlList)
        {
            // Each entry's key is the SQL and its value the parameter array; statements run in the
            // Hashtable's enumeration order, which is not the order they were added.
            Transaction(sqlList.Cast<DictionaryEntry>().Select(e => new StructClass((string)e.Key, (SqlParameter[])e.Value)).ToList(), false);
        }

        /// <summary>
        /// As ExecuteSqlTran; a statement with "select @@IDENTITY" yields an id, and a later parameter
        /// whose Direction is InputOutput and whose Value is that statement's index gets that id.
        /// Returns those ids in statement order.
        /// </summary>
        public static List<int> ExecuteSqlTranWithIndentity(List<StructClass> list)
        {
            return Transaction(list, true);
        }

        static List<int> Transaction(List<StructClass> list, bool identity)
        {
            // One slot per statement: the identity of statements that select @@IDENTITY, null for
            // all others.
            object[] ids = new object[list.Count];
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                conn.Open();
                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            SqlCommand cmd = new SqlCommand(list[i].Sql, conn, tran);
                            foreach (SqlParameter p in list[i].Parameters ?? new SqlParameter[0])
                            {
                                // Example: statement 0 inserts a header and yields 57; a parameter
                                // of statement 1 with Direction InputOutput and Value 0 becomes
                                // Input with Value 57. The caller's parameter object itself is
                                // changed, and an index whose slot is still null goes in as
                                // DBNull.
                                if (identity && p.Direction == ParameterDirection.InputOutput)
                                {
                                    p.Value = ids[Convert.ToInt32(p.Value)];
                                    p.Direction = ParameterDirection.Input;
                                }
                                Add(cmd, p);
                            }
                            if (identity && list[i].Sql.IndexOf("@@IDENTITY", StringComparison.OrdinalIgnoreCase) >= 0)
                                ids[i] = cmd.ExecuteScalar();
                            else
                                cmd.ExecuteNonQuery();
                        }
                        tran.Commit();
                        // Only filled slots are returned, so the list can be shorter than the
                        // statement list; outside identity mode it is empty.
                        return ids.Where(id => id != null).Select(Convert.ToInt32).ToList();
                    }
                    catch
                    {
                        // Any failure undoes every earlier statement of the list before the
                        // exception goes on to the caller.
                        tran.Rollback();
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The connection is disposed when action returns, so action must finish with the command,
        /// including reading all rows, inside the call.
        /// </summary>
        static TResult Run<TResult>(string sql, SqlParameter[] parameters, Func<SqlCommand, TResult> action)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = new SqlCommand(sql, conn);
                foreach (SqlParameter p in parameters ?? new SqlParameter[0])
                    Add(cmd, p);
                conn.Open();
                return action(cmd);
            }
        }

        static void Add(SqlCommand cmd, SqlParameter p)
        {
            // SqlClient does not send a parameter whose Value is null, so null is turned into
            // DBNull.
            if (p.Value == null)
                p.Value = DBNull.Value;
            cmd.Parameters.Add(p);
        }

        static List<T> Query<T>(string sql, params SqlParameter[] parameters) where T : new()
        {
            return Run(sql, parameters, cmd =>
            {
                List<T> list = new List<T>();
                PropertyInfo[] props = typeof(T).GetProperties().Where(p => p.CanWrite).ToArray();
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    // Each result column is matched once, before reading, to the first writable
                    // property whose column name equals it ignoring case; columns with no match
                    // stay null in map and are skipped.
                    PropertyInfo[] map = new PropertyInfo[reader.FieldCount];
                    for (int i = 0; i < map.Length; i++)
                        map[i] = props.FirstOrDefault(p => string.Equals(ColumnName(p), reader.GetName(i), StringComparison.OrdinalIgnoreCase));
                    while (reader.Read())
                    {
                        T item = new T();
                        for (int i = 0; i < map.Length; i++)
                            if (map[i] != null && !reader.IsDBNull(i))
                                map[i].SetValue(item, ChangeType(reader.GetValue(i), map[i].PropertyType), null);
                        list.Add(item);
                    }
                }
                return list;
            });
        }

        static object ChangeType(object value, Type type)
        {
            // Nullable properties are filled through their underlying type: an int? gets an int
            // column as is, and a decimal column is converted by Convert.ChangeType under
            // invariant culture.
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        static string Where(string where)
        {
            return string.IsNullOrWhiteSpace(where) ? "" : " where " + where;
        }

        static DataColumnAttribute ColumnAttr(PropertyInfo p)
        {
            return (DataColumnAttribute)Attribute.GetCustomAttribute(p, typeof(DataColumnAttribute));
        }

        static string ColumnName(PropertyInfo p)
        {
            DataColumnAttribute a = ColumnAttr(p);
            return a == null ? p.Name : a.Column;
        }

        /// <summary>
        /// The key: the property marked isKey, else the one named ID.
        /// </summary>
        static PropertyInfo Key(Type type)
        {
            PropertyInfo[] props = type.GetProperties();
            // The isKey attribute wins over a property named ID, which is matched by property name
            // ignoring case, not by column name.
            return props.FirstOrDefault(p => ColumnAttr(p) != null && ColumnAttr(p).IsKey)
                ?? props.FirstOrDefault(p => string.Equals(p.Name, "ID", StringComparison.OrdinalIgnoreCase));
        }

        static string KeyColumn(Type type)
        {
            PropertyInfo key = Key(type);
            // Without a key property, the SQL falls back to a column literally named ID.
            return key == null ? "ID" : ColumnName(key);
        }

        /// <summary>
        /// The written columns, key left out: the [DataColumn] properties, or all read/write ones if none has it.
        /// </summary>
        static List<PropertyInfo> Columns(Type type)
        {
            PropertyInfo key = Key(type);
            List<PropertyInfo> props = type.GetProperties().Where(p => p.CanRead && p.CanWrite && (key == null || p.Name != key.Name)).ToList();
            // Example: ID, Name and Price with [DataColumn] only on Name give just Name; with no
            // attribute at all they give Name and Price. The key is excluded by property name.
            return props.Any(p => ColumnAttr(p) != null) ? props.Where(p => ColumnAttr(p) != null).ToList() : props;
        }

        static SqlParameter[] Parameters(List<PropertyInfo> cols, object item)
        {
            return cols.Select((p, i) => new SqlParameter("@P" + i, p.GetValue(item, null) ?? DBNull.Value)).ToArray();
        }
    }
}
