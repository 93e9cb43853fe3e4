using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text;
using DataBaseOperation;
using WelnoRix.Models.Entities;

namespace WelnoRix
{
    /// <summary>
    /// 栏位管理: pens inside sties, the pigs in them, and pen imports.
    /// </summary>
    public class SPigPaling : ISPigPaling
    {
        #region 查询
        /// <summary>
        /// 栏位个数 (V_PigPaling of the farm)
        /// </summary>
        public int getCount(int deptID, string pigStyIDList, string pigTypeIDList, string name)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.GetRecordCount("V_PigPaling", Where(deptID, pigStyIDList, pigTypeIDList, name, ps), ps.ToArray());
        }

        /// <summary>
        /// 分页查询栏位, pages from 1 in ID order
        /// </summary>
        public List<V_PigPaling> getPigPaling(int deptID, string pigStyIDList, string pigTypeIDList, string name, int pageSize, int index)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.SelectByPage<V_PigPaling>("V_PigPaling", Where(deptID, pigStyIDList, pigTypeIDList, name, ps), "ID", pageSize, index, ps.ToArray());
        }

        /// <summary>
        /// 栏位下拉列表; pigStyID 0 means every sty of the farm, an empty name no name filter.
        /// </summary>
        public List<CmbClass> getCmb(int deptID, int pigStyID, string name)
        {
            List<SqlParameter> ps = new List<SqlParameter> { new SqlParameter("@DeptID", deptID) };
            string sql = "select ID, Name as name from PigPaling where DeptID=@DeptID";
            if (pigStyID != 0)
            {
                sql += " and PigStyID=@PigStyID";
                ps.Add(new SqlParameter("@PigStyID", pigStyID));
            }
            sql += Like("Name", name, ps);
            return DataOperation.Select<CmbClass>(sql + " order by ID", ps.ToArray());
        }

        /// <summary>
        /// 猪场全部栏位
        /// </summary>
        public List<CmbClass> getPigCmb(int deptID)
        {
            return getCmb(deptID, 0, null);
        }

        /// <summary>
        /// 种猪所在栏位, for the ear numbers (comma separated) of the farm
        /// </summary>
        public List<V_Breeder_Paling> getBreederPaling(int deptID, string Ears)
        {
            List<SqlParameter> ps = new List<SqlParameter> { new SqlParameter("@DeptID", deptID) };
            string ears = In("EarNumber", Ears, ps, s => s);
            if (ears == "")
                return new List<V_Breeder_Paling>();
            return DataOperation.Select<V_Breeder_Paling>("select * from V_Breeder_Paling where DeptID=@DeptID" + ears + " order by ID", ps.ToArray());
        }

        /// <summary>
        /// 栏位列表 (web): sty number and pen name match anywhere; empty means no filter.
        /// </summary>
        public List<V_PigPaling> getPigPalingWeb(int deptID, string Pigstynumber, string name, int pageSize, int index)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.SelectByPage<V_PigPaling>("V_PigPaling", WebWhere(deptID, Pigstynumber, name, ps), "ID", pageSize, index, ps.ToArray());
        }

        public int getPigPalingCountWeb(int deptID, string Pigstynumber, string name)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.GetRecordCount("V_PigPaling", WebWhere(deptID, Pigstynumber, name, ps), ps.ToArray());
        }

        /// <summary>
        /// null when there is no such pen
        /// </summary>
        public V_PigPaling GetPalingByID(int ID)
        {
            return DataOperation.Get<V_PigPaling>("V_PigPaling", ID);
        }

        /// <summary>
        /// 猪场上次盘点日期: one row (the latest InventoryDate), or none when the farm has no
        /// stocktake; max() would give a NULL row that the PigInfo client cannot parse.
        /// </summary>
        public DataSet GetLastPigInventoryDate(int DeptID)
        {
            // PostgreSQL sorts NULLs first in a descending order, SQL Server last: leave them out.
            return DataOperation.Select("select top 1 InventoryDate from PigInventory where DeptID=@DeptID and InventoryDate is not null order by InventoryDate desc",
                new SqlParameter("@DeptID", DeptID));
        }
        #endregion

        #region 栏位维护
        /// <summary>
        /// 新增栏位, returns the new ID
        /// </summary>
        public int addPigPaling(DB_PigPaling item)
        {
            return DataOperation.Insert<DB_PigPaling>("PigPaling", item);
        }

        public bool modPigPaling(DB_PigPaling item)
        {
            return UpdatePalingByID(item);
        }

        public bool UpdatePalingByID(DB_PigPaling Item)
        {
            // Typed as DB_PigPaling, so a V_PigPaling passed in writes only the table's columns.
            return DataOperation.Update<DB_PigPaling>("PigPaling", Item);
        }

        /// <summary>
        /// 删除栏位, ids "1,2,3"
        /// </summary>
        public bool delPigPaling(string ids)
        {
            return DataOperation.DeleteList("PigPaling", ids);
        }
        #endregion

        #region 种猪入栏
        public bool modPigInPaling(int pigID, int palingID)
        {
            return DataOperation.ExecuteSql("update Breeder set PigPalingID=@PalingID where ID=@ID",
                new SqlParameter("@PalingID", palingID), new SqlParameter("@ID", pigID)) > 0;
        }

        public void modPigsInPaling(List<int> pigIDs, int palingID)
        {
            List<SqlParameter> ps = new List<SqlParameter> { new SqlParameter("@PalingID", palingID) };
            string ids = In("ID", string.Join(",", pigIDs ?? new List<int>()), ps, Int);
            if (ids != "")
                DataOperation.ExecuteSql("update Breeder set PigPalingID=@PalingID where 1=1" + ids, ps.ToArray());
        }

        /// <summary>
        /// pigEars: comma separated ear numbers of the farm
        /// </summary>
        public void modPigsInPaling_Ear(string pigEars, int deptID, int palingID)
        {
            List<SqlParameter> ps = new List<SqlParameter> { new SqlParameter("@PalingID", palingID), new SqlParameter("@DeptID", deptID) };
            string ears = In("EarNumber", pigEars, ps, s => s);
            if (ears != "")
                DataOperation.ExecuteSql("update Breeder set PigPalingID=@PalingID where DeptID=@DeptID" + ears, ps.ToArray());
        }
        #endregion

        #region 导入
        /// <summary>
        /// 导入种猪栏位: earList[i] goes into the pen named panlingName[i]. Returns "成功导入N条"
        /// followed by one message per row that failed.
        /// </summary>
        public string Import(List<string> earList, List<string> panlingName, int deptID)
        {
            int done = 0;
            StringBuilder errors = new StringBuilder();
            for (int i = 0; i < earList.Count; i++)
            {
                string ear = (earList[i] ?? "").Trim();
                string pen = (i < panlingName.Count ? panlingName[i] ?? "" : "").Trim();
                // blank rows (e.g. the end of a sheet) are skipped
                if (ear == "" && pen == "")
                    continue;
                List<V_Breeder_Paling> pigs = DataOperation.Select<V_Breeder_Paling>("select * from V_Breeder_Paling where DeptID=@DeptID and EarNumber=@Ear",
                    new SqlParameter("@DeptID", deptID), new SqlParameter("@Ear", ear));
                List<DB_PigPaling> pens = DataOperation.Select<DB_PigPaling>("select * from PigPaling where DeptID=@DeptID and Name=@Name order by ID",
                    new SqlParameter("@DeptID", deptID), new SqlParameter("@Name", pen));
                if (pigs.Count == 0)
                    errors.Append("耳号[" + ear + "]不存在;");
                if (pens.Count == 0)
                    errors.Append("栏位[" + pen + "]不存在;");
                if (pigs.Count == 0 || pens.Count == 0)
                    continue;
                // Pen names may repeat across sties: the pen in the pig's own sty comes first.
                DB_PigPaling paling = pens.FirstOrDefault(p => p.PigStyID == pigs[0].PigstyID) ?? pens[0];
                modPigInPaling(pigs[0].ID, paling.ID);
                done++;
            }
            return "成功导入" + done + "条" + (errors.Length > 0 ? ";" + errors : "");
        }

        /// <summary>
        /// As Import, from the first table: column 0 the ear number, column 1 the pen name.
        /// </summary>
        public string ImportExtend(int deptID_, DataSet setImport_)
        {
            List<string> ears = new List<string>(), pens = new List<string>();
            if (setImport_ != null && setImport_.Tables.Count > 0)
            {
                foreach (DataRow row in setImport_.Tables[0].Rows)
                {
                    ears.Add(row[0].ToString());
                    pens.Add(row.Table.Columns.Count > 1 ? row[1].ToString() : "");
                }
            }
            return Import(ears, pens, deptID_);
        }
        #endregion

        #region 条件
        /// <summary>
        /// Filters of getCount and getPigPaling (one place, so the count agrees with the pages):
        /// the ID lists match with in, the name anywhere; empty means no filter.
        /// </summary>
        static string Where(int deptID, string pigStyIDList, string pigTypeIDList, string name, List<SqlParameter> ps)
        {
            ps.Add(new SqlParameter("@DeptID", deptID));
            return "DeptID=@DeptID" + In("PigStyID", pigStyIDList, ps, Int) + In("PigTypeID", pigTypeIDList, ps, Int) + Like("Name", name, ps);
        }

        static string WebWhere(int deptID, string pigstyNumber, string name, List<SqlParameter> ps)
        {
            ps.Add(new SqlParameter("@DeptID", deptID));
            return "DeptID=@DeptID" + Like("PigstyNumber", pigstyNumber, ps) + Like("Name", name, ps);
        }

        /// <summary>
        /// " and column like @column" with %value%, or "" when value is empty
        /// </summary>
        internal static string Like(string column, string value, List<SqlParameter> ps)
        {
            if (string.IsNullOrEmpty(value))
                return "";
            ps.Add(new SqlParameter("@" + column, "%" + value + "%"));
            return " and " + column + " like @" + column;
        }

        /// <summary>
        /// " and column in (@column0,…)", one parameter per item of the comma separated list
        /// (blank items skipped, each converted by convert), or "" when the list is empty.
        /// </summary>
        internal static string In(string column, string list, List<SqlParameter> ps, Func<string, object> convert)
        {
            string[] items = (list ?? "").Split(',').Select(s => s.Trim()).Where(s => s != "").ToArray();
            if (items.Length == 0)
                return "";
            for (int i = 0; i < items.Length; i++)
                ps.Add(new SqlParameter("@" + column + i, convert(items[i])));
            return " and " + column + " in (" + string.Join(",", items.Select((s, i) => "@" + column + i)) + ")";
        }

        internal static object Int(string s)
        {
            return int.Parse(s, CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
