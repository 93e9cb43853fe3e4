/*
 * Data access for a pig-farm breeding system: each method builds SQL text for the DataOperation
 * helper and returns entities, lookup lists or success flags. Historical mating, birth and wean
 * records can be saved or deleted only when they are dated before the unit's earliest inventory
 * row, which getPigInventory supplies. Registering a pig builds a list of parameterized
 * statements: the Breeder insert, headcount updates on the stys, and a MoveSty or Change record.
 * That list is handed to ExecuteSqlTranWithIndentity in one call after the checks. insertPig_new
 * maps corp-specific code IDs to code values before delegating to insertPig, importBreeders runs
 * importBreeder for each item and collects error text, and updatePigEarNumber renames an ear
 * number across every table that stores it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DataBaseOperation;
using DataBaseOperation.Entities;
using WelnoRix.Models.Entities;

namespace WelnoRix
{
    /// <summary>
    /// Implements ISPig with no fields, so every method reads its state from the database afresh
    /// and an instance carries nothing from one call to the next.
    /// </summary>
    public class SPig : ISPig
    {
        /// <summary>
        /// 转义拼接到Sql语句中的字符串
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns>转义后的值</returns>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' literal in the
            // concatenated SQL; for example A'1 becomes A''1. A null input comes back as null, so
            // callers that call Replace on the result need a real string.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 指定单位最近期初库存
        /// </summary>
        /// <param name="deptId">单位主键</param>
        /// <returns>期初库存信息</returns>
        public PigInventory_DB getPigInventory(int DeptID)
        {
            // Ascending order with top(1) yields the unit's row with the earliest InventoryDate,
            // and the Save_ and Del_ methods compare against that date. Returns null when Select
            // gives null or no rows, and those callers turn that into the 未找到期初盘点 exception.
            var list = DataOperation.Select<PigInventory_DB>("select top(1) * from PigInventory where DeptID=" + DeptID + " order by InventoryDate");
            if (list == null || list.Count < 1)
            {
                return null;
            }
            return list[0];
        }
        /// <summary>
        /// 获取指定的配种兑现
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Mating_DB getMating(int ID)
        {
            // Fetches one Mating row by primary key; Del_Mating treats a null result or an entity
            // whose ID is 0 as not found.
            return DataOperation.Get<Mating_DB>("Mating", ID);
        }
        /// <summary>
        /// 获取指定的分娩登记
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Birth_DB getBirth(int ID)
        {
            // Fetches one Birth row by primary key; Del_Birth treats a null result or ID 0 as not
            // found.
            return DataOperation.Get<Birth_DB>("Birth", ID);
        }
        /// <summary>
        /// 获取指定的断奶登记
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Wean_DB getWean(int ID)
        {
            // Fetches one Wean row by primary key; Del_Wean treats a null result or ID 0 as not
            // found.
            return DataOperation.Get<Wean_DB>("Wean", ID);
        }

        /// <summary>
        /// 保存历史配种
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Save_Mating(Mating_DB item)
        {
            // DeptID must have a value, since .Value throws otherwise. The mating must be strictly
            // earlier than the inventory date: a mating on the inventory date itself is refused,
            // as is any later one, and nothing is written in either case.
            PigInventory_DB inv = getPigInventory(item.DeptID.Value);
            if (inv == null || inv.ID == 0)
                throw new Exception("未找到期初盘点");
            if (inv.InventoryDate <= item.MatingTime)
                throw new Exception("历史记录登记时间应小于期初盘点：" + inv.InventoryDate);
            // InsertTime is stamped with the current time on updates as well as inserts, so an
            // edited record carries the time of its last save.
            item.InsertTime = DateTime.Now;
            // An ID above zero selects an update of the existing row. Zero or a negative ID
            // inserts, and the insert counts as success only when Insert returns a positive value.
            if (item.ID > 0)
            {
                return DataOperation.Update<Mating_DB>("Mating", item);
            }
            else
            {
                return DataOperation.Insert<Mating_DB>("Mating", item) > 0;
            }
        }
        /// <summary>
        /// 保存历史分娩
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Save_Birth(Birth_DB item)
        {
            // The same rule as Save_Mating, applied to BirthTime: the birth must fall before the
            // earliest inventory date, or the save throws before anything is written.
            PigInventory_DB inv = getPigInventory(item.DeptID.Value);
            if (inv == null || inv.ID == 0)
                throw new Exception("未找到期初盘点");
            if (inv.InventoryDate <= item.BirthTime)
                throw new Exception("历史记录登记时间应小于期初盘点：" + inv.InventoryDate);
            // Stamped on every save, including updates of an existing birth row.
            item.InsertTime = DateTime.Now;
            if (item.ID > 0)
            {
                return DataOperation.Update<Birth_DB>("Birth", item);
            }
            else
            {
                return DataOperation.Insert<Birth_DB>("Birth", item) > 0;
            }
        }
        /// <summary>
        /// 保存历史断奶
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Save_Wean(Wean_DB item)
        {
            // The same rule as Save_Mating, applied to WeanTime; DeptID must have a value for the
            // inventory lookup.
            PigInventory_DB inv = getPigInventory(item.DeptID.Value);
            if (inv == null || inv.ID == 0)
                throw new Exception("未找到期初盘点");
            if (inv.InventoryDate <= item.WeanTime)
                throw new Exception("历史记录登记时间应小于期初盘点：" + inv.InventoryDate);
            // Stamped on every save, including updates of an existing wean row.
            item.InsertTime = DateTime.Now;
            if (item.ID > 0)
            {
                return DataOperation.Update<Wean_DB>("Wean", item);
            }
            else
            {
                return DataOperation.Insert<Wean_DB>("Wean", item) > 0;
            }
        }
        /// <summary>
        /// 删除历史配种
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Del_Mating(int ID)
        {
            // The record is loaded first so its DeptID and MatingTime can be checked; an unknown
            // ID throws before any inventory lookup.
            var mat = getMating(ID);
            if (mat == null || mat.ID == 0)
                throw new Exception("未找到对应记录");
            var inv = getPigInventory(mat.DeptID.Value);
            if (inv == null || inv.ID == 0)
                throw new Exception("未找到期初盘点");
            // Mirrors Save_Mating: only records dated before the earliest inventory may be removed
            // here. A mating on or after that date throws and stays in place.
            if (inv.InventoryDate <= mat.MatingTime)
                throw new Exception("非历史记录不应使用该功能删除");

            return DataOperation.Delete("Mating", ID);
        }
        /// <summary>
        /// 删除分娩登记
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Del_Birth(int ID)
        {
            // Loaded first so its DeptID and BirthTime can be checked; an unknown ID throws before
            // the inventory lookup.
            var item = getBirth(ID);
            if (item == null || item.ID == 0)
                throw new Exception("未找到对应记录");
            var inv = getPigInventory(item.DeptID.Value);
            if (inv == null || inv.ID == 0)
                throw new Exception("未找到期初盘点");
            // Only births dated before the earliest inventory can be deleted here; later ones
            // throw and remain.
            if (inv.InventoryDate <= item.BirthTime)
                throw new Exception("非历史记录不应使用该功能删除");

            return DataOperation.Delete("Birth", ID);
        }
        /// <summary>
        /// 删除断奶
        /// </summary>
        /// <param name="wean"></param>
        /// <returns></returns>
        public bool Del_Wean(int ID)
        {
            // Loaded first so its DeptID and WeanTime can be checked; an unknown ID throws before
            // the inventory lookup.
            var item = getWean(ID);
            if (item == null || item.ID == 0)
                throw new Exception("未找到对应记录");
            var inv = getPigInventory(item.DeptID.Value);
            if (inv == null || inv.ID == 0)
                throw new Exception("未找到期初盘点");
            // Only weans dated before the earliest inventory can be deleted here; later ones throw
            // and remain.
            if (inv.InventoryDate <= item.WeanTime)
                throw new Exception("非历史记录不应使用该功能删除");

            return DataOperation.Delete("Wean", ID);
        }
        /// <summary>
        /// 获取指定耳号的猪只
        /// </summary>
        /// <param name="deptID"></param>
        /// <param name="earNumbers"></param>
        /// <returns></returns>
        public List<DB_Breeder> getBreeder(int deptID, string earNumbers)
        {
            // earNumbers is a comma-separated list turned into an IN list. Quotes are doubled
            // first, then each comma becomes ',' so A1,B2 yields in('A1','B2'). Spaces are kept,
            // so "A1, B2" looks for " B2" with its leading space. The argument must not be null,
            // because Replace is called on EscapeSql's result.
            return DataOperation.Select<DB_Breeder>("select * from Breeder where DeptID=" + deptID + " and EarNumber in('" + EscapeSql(earNumbers).Replace(",", "','") + "')");
        }
        public List<V_Breeder> getBreeder_v(int deptID, string earNumbers)
        {
            // Builds the same IN list as getBreeder, read from the V_Breeder view instead of the
            // Breeder table.
            return DataOperation.Select<V_Breeder>("select * from V_Breeder where DeptID=" + deptID + " and EarNumber in('" + EscapeSql(earNumbers).Replace(",", "','") + "')");
        }
        public List<V_PigLog> getPigLog(int deptID, string earNumbers)
        {
            // Here earNumbers is a single ear number, not a list. A log row matches when
            // EarNumber1, EarNumber2 or EarNumber3 equals it, and rows come back with the newest
            // optTime first.
            return DataOperation.Select<V_PigLog>("select * from V_BreederLog where DeptID=" + deptID + " and(EarNumber1='" + EscapeSql(earNumbers) + "' or EarNumber2='" + EscapeSql(earNumbers) + "' or EarNumber3='" + EscapeSql(earNumbers) + "') order by optTime desc");
        }
        #region 获取代码表中的数据
        /// <summary>
        /// 获取猪只选择信息
        /// </summary>
        /// <param name="deptID"></param>
        /// <returns></returns>
        public List<CmbClass> getPigCmb(int deptID, string key)
        {
            // Feeds a search box with the unit's ear numbers that contain key anywhere. Results
            // are capped at 50 rows in whatever order the database returns, since there is no
            // order by.
            return DataOperation.Select<CmbClass>("select top(50) ID as ID,EarNumber as name from Breeder where DeptID =" + deptID + " and  EarNumber like '%" + EscapeSql(key)+"%'");
        }

        /// <summary>
        /// 猪只性别
        /// </summary>
        /// <returns></returns>
        public List<CmbClass> getPigSex()
        {
            // The global Code table stores codes as text, so CodeCode is cast to int to serve as
            // the ID. Every CodeCode under this type must therefore be numeric for the query to
            // succeed.
            return DataOperation.Select<CmbClass>("select cast(CodeCode as int) as ID,CodeName as name from Code where CodeTypeCode = 'Sex'");
        }
        /// <summary>
        /// 猪只品种
        /// </summary>
        /// <returns></returns>
        public List<CmbClass> getPigVariety()
        {
            // Returns global Code values. getPigVariety_new returns corp-specific CorpCode primary
            // keys instead, and insertPig_new maps those back to CodeCode.
            return DataOperation.Select<CmbClass>("select cast(CodeCode as int) as ID,CodeName as name from Code where CodeTypeCode = 'Variety'");
        }
        /// <summary>
        /// 猪只来源
        /// </summary>
        /// <returns></returns>
        public List<CmbClass> getPigSource()
        {
            return DataOperation.Select<CmbClass>("select cast(CodeCode as int) as ID,CodeName as name from Code where CodeTypeCode = 'Source'");
        }
        /// <summary>
        /// 近亲级别
        /// </summary>
        /// <returns></returns>
        public List<CmbClass> getPigInbreedDegree()
        {
            return DataOperation.Select<CmbClass>("select cast(CodeCode as int) as ID,CodeName as name from Code where CodeTypeCode = 'InbreedDegree'");
        }
        /// <summary>
        /// 猪只猪等
        /// </summary>
        /// <returns></returns>
        public List<CmbClass> getPigRating()
        {
            return DataOperation.Select<CmbClass>("select cast(CodeCode as int) as ID,CodeName as name from Code where CodeTypeCode = 'Rating'");
        }
        /// <summary>
        /// 猪只品种
        /// </summary>
        /// <returns></returns>
        public List<CmbClass> getPigVariety_new(int deptID)
        {
            // The corp is found through the unit's Dept row, and the returned ID is the CorpCode
            // primary key rather than a code value; insertPig_new expects these IDs in the
            // breeder's code fields. A deptID with no Dept row matches no CorpID and yields no
            // rows.
            return DataOperation.Select<CmbClass>("select ID as ID,CodeName as name from CorpCode where CodeTypeCode = 'Variety' and CorpID=(select CorpID from dept where id=" + deptID + ")");
        }
        /// <summary>
        /// 猪只来源
        /// </summary>
        /// <returns></returns>
        public List<CmbClass> getPigSource_new(int deptID)
        {
            // Same corp scoping as getPigVariety_new; the ID is the CorpCode key that
            // insertPig_new later converts.
            return DataOperation.Select<CmbClass>("select ID as ID,CodeName as name from CorpCode where CodeTypeCode = 'Source' and CorpID=(select CorpID from dept where id=" + deptID + ")");
        }
        /// <summary>
        /// 近亲级别
        /// </summary>
        /// <returns></returns>
        public List<CmbClass> getPigInbreedDegree_new(int deptID)
        {
            // Same corp scoping as getPigVariety_new; the ID is the CorpCode key, not the code
            // value.
            return DataOperation.Select<CmbClass>("select ID as ID,CodeName as name from CorpCode where CodeTypeCode = 'InbreedDegree' and CorpID=(select CorpID from dept where id=" + deptID + ")");
        }
        /// <summary>
        /// 猪只猪等
        /// </summary>
        /// <returns></returns>
        public List<CmbClass> getPigRating_new(int deptID)
        {
            // Same corp scoping as getPigVariety_new; the ID is the CorpCode key, not the code
            // value.
            return DataOperation.Select<CmbClass>("select ID as ID,CodeName as name from CorpCode where CodeTypeCode = 'Rating' and CorpID=(select CorpID from dept where id=" + deptID + ")");
        }
        /// <summary>
        /// 猪只出场确认
        /// </summary>
        /// <returns></returns>
        public List<CmbClass> getPigIsOut()
        {
            return DataOperation.Select<CmbClass>("select cast(CodeCode as int) as ID,CodeName as name from Code where CodeTypeCode = 'IsOut'");
        }
        /// <summary>
        /// 猪只在场状态
        /// </summary>
        /// <returns></returns>
        public List<CmbClass> getPigOnlineStatus()
        {
            return DataOperation.Select<CmbClass>("select cast(CodeCode as int) as ID,CodeName as name from Code where CodeTypeCode = 'OnlineStatus'");
        }
        /// <summary>
        /// 母猪配种状态
        /// </summary>
        /// <returns></returns>
        public List<CmbClass> getPigSowStatus()
        {
            // Reads the BreederStatus code type, which lists the values used for the breeder's sow
            // status.
            return DataOperation.Select<CmbClass>("select cast(CodeCode as int) as ID,CodeName as name from Code where CodeTypeCode = 'BreederStatus'");
        }
        /// <summary>
        /// 猪只价格类型
        /// </summary>
        /// <returns></returns>
        public List<CmbClass> getPigPriceType()
        {
            return DataOperation.Select<CmbClass>("select cast(CodeCode as int) as ID,CodeName as name from Code where CodeTypeCode = 'PriceType'");
        }
        /// <summary>
        /// 猪只对应场户
        /// </summary>
        /// <returns></returns>
        public List<CmbClass> getPigCompany(int deptID)
        {
            // Lists the companies belonging to the corp of the given unit; the subquery yields no
            // corp, and so no rows, when the unit does not exist.
            return DataOperation.Select<CmbClass>("SELECT ID as ID,CompanyName as name from Company where CorpID in(SELECT CorpID FROM Dept where id =" + deptID + ")");
        }
        /// <summary>
        /// 猪只变动类型
        /// </summary>
        /// <returns></returns>
        public List<CmbClass> getPigChangeType(int? type)
        {
            // A null type returns every change type. Otherwise only those whose
            // NnjydCodd_NumberAdd equals type are returned; for example, type 1 appends where
            // NnjydCodd_NumberAdd=1.
            return DataOperation.Select<CmbClass>("SELECT ID as ID,ChangeTypeName as name from ChangeType " + (type == null ? "" : "where NnjydCodd_NumberAdd=" + type));
        }
        /// <summary>
        /// 猪舍
        /// </summary>
        /// <returns></returns>
        public List<CmbClass> getPigSty(int deptID, int? pigClass, int? sex, int? breederStatus)
        {
            // The where clause grows one condition per supplied filter. With pigClass 1 and sex 2
            // it becomes where a.DeptID=<id> and b.NnjydCodd_PigClass=1 and b.NnjydCodd_Sex=2.
            string sqlWhere = "where a.DeptID=" + deptID;
            if (pigClass.HasValue)
                sqlWhere += " and b.NnjydCodd_PigClass=" + pigClass;
            if (sex.HasValue)
                sqlWhere += " and b.NnjydCodd_Sex=" + sex;
            if (breederStatus.HasValue)
                sqlWhere += " and b.NnjydCodd_BreederStatus=" + breederStatus;
            // The left join keeps stys that have no PigType row, but any filter on b columns drops
            // them, because their b values are null and fail the comparison.
            return DataOperation.Select<CmbClass>("SELECT a.ID as ID,a.PigstyNumber as name "
                                                  + "  FROM PigSty a left join PigType b on(a.PigTypeID=b.id) " + sqlWhere);
        }
        #endregion

        #region 猪只登记
        /// <summary>
        /// The breeder's code fields arrive holding CorpCode IDs as text, as returned by the *_new
        /// lookups. Each one is parsed, looked up and replaced by that CorpCode row's CodeCode
        /// before insertPig stores it.
        /// </summary>
        public void insertPig_new(int deptID, int userID, int insertType, DB_Breeder breeder, DB_Change change, DB_MoveSty moveSty)
        {
            try
            {
                breeder.NnjydCodu_Variety = DataOperation.Get<DB_CorpCode>("CorpCode", int.Parse(breeder.NnjydCodu_Variety)).CodeCode;
                breeder.NnjydCodu_Source = DataOperation.Get<DB_CorpCode>("CorpCode", int.Parse(breeder.NnjydCodu_Source)).CodeCode;
                breeder.NnjydCodu_InbreedDegree = DataOperation.Get<DB_CorpCode>("CorpCode", int.Parse(breeder.NnjydCodu_InbreedDegree)).CodeCode;
                breeder.NnjydCodu_Rating = DataOperation.Get<DB_CorpCode>("CorpCode", int.Parse(breeder.NnjydCodu_Rating)).CodeCode;
            }
            catch (Exception ex)
            {
                // Any failure in the conversion becomes this one message: a null or non-numeric
                // field, or a missing CorpCode row whose null entity is then dereferenced. The
                // original exception is dropped.
                throw new Exception("代码转换失败");
            }
            // Reached only when all four fields converted, so insertPig receives code values
            // rather than IDs.
            insertPig(deptID, userID, insertType, breeder, change, moveSty);
        }


        /// <summary>
        /// 保存猪只信息
        /// </summary>
        /// <param name="deptID">单位主键</param>
        /// <param name="userID">用户主键</param>
        /// <param name="insertType">导入类型，0转舍，1进场</param>
        /// <param name="breeder">猪只信息</param>
        /// <param name="change">猪只变动信息</param>
        /// <param name="moveSty">猪只转舍信息</param>
        public void insertPig(int deptID, int userID, int insertType, DB_Breeder breeder, DB_Change change, DB_MoveSty moveSty)
        {
            //检验耳号是否重复
            if (0 < DataOperation.GetRecordCount("Breeder", "DeptID=" + deptID + " and EarNumber='" + EscapeSql(breeder.EarNumber) + "'"))
                throw new Exception("耳号【" + breeder.EarNumber + "】已经存在于该猪场");


            // One timestamp shared by the Breeder row and the MoveSty or Change row, so both
            // records carry the same InsertTime and the same fallback IncomeDate.
            DateTime dtTime = DateTime.Now;
            //要执行的Sql列表
            List<StructClass> lsSql = new List<StructClass>();
            //猪只单位对应
            DB_Dept dept = DataOperation.Get<DB_Dept>("Dept", deptID);
            // The unit supplies the CorpID for every row written below. An unknown deptID throws
            // before any statement is queued.
            if (dept == null)
            {
                throw new Exception("单位不正确");
            }
            breeder.CorpID = dept.CorpID;
            // IsOut defaults to "0" only when it is absent, while OnlineStatus is always forced to
            // "1"; the Breeder insert also passes "1" for that column directly.
            if (breeder.NnjydCodd_IsOut == null)
            {
                breeder.NnjydCodd_IsOut = "0";
            }
            breeder.NnjydCodd_OnlineStatus = "1";

            #region 猪舍类型
            {
                //从数据中定义是否为仔猪
                //获取猪舍类型
                string sqlStyType = string.Format("SELECT * FROM PigSty WHERE DeptID = {0}", deptID);
                // All of the unit's stys are loaded and the source sty's row is picked from the
                // DataTable in memory. This block runs only when a moveSty with a positive
                // PigStyID is supplied, whatever the insertType.
                var dtPigStyType = DataOperation.Select(sqlStyType);
                if (dtPigStyType != null && dtPigStyType.Tables.Count > 0 && dtPigStyType.Tables[0].Rows.Count > 0 && moveSty != null && (moveSty.PigStyID ?? 0) > 0)
                {
                    var rows = dtPigStyType.Tables[0].Select("ID = " + moveSty.PigStyID.Value.ToString());
                    int iStyTypeId = 0;
                    if (rows != null && rows.Length > 0 && rows[0]["PigTypeID"] != null && rows[0]["PigTypeID"] != DBNull.Value
                        && int.TryParse(rows[0]["PigTypeID"].ToString(), out iStyTypeId))
                    {
                        // Source sty type IDs 9, 1 and 11 set NnjydCodd_IsPiggy to "1", and any
                        // other parsed type sets "0". A missing row or an unparsable PigTypeID
                        // leaves the flag as the caller sent it.
                        if (iStyTypeId == 9 || iStyTypeId == 1 || iStyTypeId == 11)
                        {
                            moveSty.NnjydCodd_IsPiggy = "1";
                        }
                        else
                        {
                            moveSty.NnjydCodd_IsPiggy = "0";
                        }
                    }
                }
            }

            #endregion
            #region 猪只登记

            //插入猪只登记信息
            StringBuilder sbBreederSql = new StringBuilder();
            // Parameterized insert, so the breeder's values need no escaping. The column list and
            // the values list must match position by position, while the SqlParameter array is
            // bound by name, so its own order does not matter.
            sbBreederSql.Append("insert into Breeder ");
            sbBreederSql.Append("([UserID],[InsertTime],[CorpID],[DeptID],[EarNumber],[NnjydCodd_Sex],[PigstyID],[FatherEarNumber],[MatherEarNumber],[NnjydCodu_Variety],[NnjydCodu_Source],[Birthday],[BirthWeight],[WeanWeight],[IncomeDate],[IncomeDays],[NnjydCodu_InbreedDegree],[NnjydCodu_Rating],[NnjydCodd_IsOut],[OutDate],[Remark],[LeftTeatNumber],[RightTeatNumber],[MatingTimes],[ConceptionTimes],[BackloveTimes],[NonpregnantTimes],[AbortionTimes],[BirthTimes],[NnjydCodd_OnlineStatus],[NnjydCodd_SowStatus],[MilkPerformance],[Piggys],[ff],[fm],[mf],[mm],[fff],[ffm],[fmf],[fmm],[mff],[mfm],[mmf],[mmm],[parentpath],[WorkDays],[NotWorkDays],[WeanTimes],[BirthIntervalDays],[LastMatingTime],[LastMatingCheckTime],[LastBackloveTime],[LastNonpregnantTime],[LastAbortionTime],[LastBirthTime],[LastWeanTime],[NowWeight],[PigPalingID])");
            sbBreederSql.Append("values(@UserID,@InsertTime,@CorpID,@DeptID,@EarNumber,@NnjydCodd_Sex,@PigstyID,@FatherEarNumber,@MatherEarNumber,@NnjydCodu_Variety,@NnjydCodu_Source,@Birthday,@BirthWeight,@WeanWeight,@IncomeDate,@IncomeDays,@NnjydCodu_InbreedDegree,@NnjydCodu_Rating,@NnjydCodd_IsOut,@OutDate,@Remark,@LeftTeatNumber,@RightTeatNumber,@MatingTimes,@ConceptionTimes,@BackloveTimes,@NonpregnantTimes,@AbortionTimes,@BirthTimes,@NnjydCodd_OnlineStatus,@NnjydCodd_SowStatus,@MilkPerformance,@Piggys,@ff,@fm,@mf,@mm,@fff,@ffm,@fmf,@fmm,@mff,@mfm,@mmf,@mmm,@parentpath,@WorkDays,@NotWorkDays,@WeanTimes,@BirthIntervalDays,@LastMatingTime,@LastMatingCheckTime,@LastBackloveTime,@LastNonpregnantTime,@LastAbortionTime,@LastBirthTime,@LastWeanTime,@NowWeight,@PigPalingID);");

            // The intake age in days is IncomeDate minus Birthday: a pig born 40 days before its
            // intake date gets 40. Birthday must be set whenever IncomeDate is, or .Value throws.
            // With no IncomeDate, the age is 0 and IncomeDate is saved as dtTime.
            int iIncomeDate = breeder.IncomeDate == null ? 0 : (breeder.IncomeDate.Value - breeder.Birthday.Value).Days;
            // Null counters, teat counts, weights and the pen ID are sent as 0, so the new row
            // starts those columns at zero; MilkPerformance, Piggys and WorkDays are also cast to
            // int.
            SqlParameter[] sqlBreederSqlParms = new SqlParameter[]{
                    new SqlParameter("@UserID", userID)
                    , new SqlParameter("@InsertTime", dtTime)  //日期
                    , new SqlParameter("@CorpID", dept.CorpID) //单位
                    , new SqlParameter("@DeptID", dept.ID) //猪场
                    
                    , new SqlParameter("@EarNumber", breeder.EarNumber) //耳号
                    , new SqlParameter("@NnjydCodd_Sex", breeder.NnjydCodd_Sex) //性别
                    , new SqlParameter("@PigstyID", breeder.PigstyID)//猪舍
                    , new SqlParameter("@FatherEarNumber", breeder.FatherEarNumber)//父耳号
                    , new SqlParameter("@MatherEarNumber", breeder.MatherEarNumber)//母耳号
                    , new SqlParameter("@NnjydCodu_Variety", breeder.NnjydCodu_Variety)//品种
                    , new SqlParameter("@NnjydCodu_Source", breeder.NnjydCodu_Source)//来源
                    , new SqlParameter("@Birthday", breeder.Birthday)//出生日期
                    , new SqlParameter("@BirthWeight", breeder.BirthWeight)//出生重
                    , new SqlParameter("@WeanWeight", breeder.WeanWeight)//断奶重
                    , new SqlParameter("@IncomeDate", breeder.IncomeDate==null?dtTime:breeder.IncomeDate)
                    , new SqlParameter("@IncomeDays", iIncomeDate) //进场日龄
                    , new SqlParameter("@NnjydCodu_InbreedDegree", breeder.NnjydCodu_InbreedDegree) //近亲级别
                    , new SqlParameter("@NnjydCodu_Rating", breeder.NnjydCodu_Rating) //猪等
                    , new SqlParameter("@NnjydCodd_IsOut", breeder.NnjydCodd_IsOut) //出场确认
                    , new SqlParameter("@OutDate", breeder.OutDate) //出场确认时间
                    , new SqlParameter("@Remark", breeder.Remark)
                    , new SqlParameter("@LeftTeatNumber", breeder.LeftTeatNumber==null?0:breeder.LeftTeatNumber) //左边奶头数
                    , new SqlParameter("@RightTeatNumber", breeder.RightTeatNumber==null?0:breeder.RightTeatNumber) //右边奶头数
                    , new SqlParameter("@MatingTimes", breeder.MatingTimes==null?0:breeder.MatingTimes) //配种次数
                    , new SqlParameter("@ConceptionTimes", breeder.ConceptionTimes==null?0:breeder.ConceptionTimes) //怀孕次数
                    , new SqlParameter("@BackloveTimes", breeder.BackloveTimes==null?0:breeder.BackloveTimes) //返情次数
                    , new SqlParameter("@NonpregnantTimes", breeder.NonpregnantTimes==null?0:breeder.NonpregnantTimes)//空怀次数
                    , new SqlParameter("@AbortionTimes", breeder.AbortionTimes==null?0:breeder.AbortionTimes)//流产次数
                    , new SqlParameter("@BirthTimes", breeder.BirthTimes==null?0:breeder.BirthTimes)//分娩次数
                    , new SqlParameter("@NnjydCodd_OnlineStatus", "1") //在场状态
                    , new SqlParameter("@NnjydCodd_SowStatus", breeder.NnjydCodd_SowStatus) //母猪状态
                    , new SqlParameter("@MilkPerformance",breeder.MilkPerformance==null?0:(int)breeder.MilkPerformance )//产奶量
                    , new SqlParameter("@Piggys", breeder.Piggys==null?0:(int)breeder.Piggys) //仔猪数
                    , new SqlParameter("@ff", breeder.ff) //ff
                    , new SqlParameter("@fm", breeder.fm) //fm
                    , new SqlParameter("@mf", breeder.mf) //mf
                    , new SqlParameter("@mm", breeder.mm) //mm
                    , new SqlParameter("@fff", breeder.fff) //fff
                    , new SqlParameter("@ffm", breeder.ffm) //ffm
                    , new SqlParameter("@fmf", breeder.fmf) //fmf
                    , new SqlParameter("@fmm", breeder.fmm) //fmm
                    , new SqlParameter("@mff", breeder.mff) //mff
                    , new SqlParameter("@mfm", breeder.mfm) //mfm
                    , new SqlParameter("@mmf", breeder.mmf) //mmf
                    , new SqlParameter("@mmm", breeder.mmm) //mmm
                    , new SqlParameter("@parentpath", breeder.parentpath) //亲系路径
                    , new SqlParameter("@WorkDays", breeder.WorkDays==null?0:(int)breeder.WorkDays) //工作天数
                    , new SqlParameter("@NotWorkDays", breeder.NotWorkDays==null?0:breeder.NotWorkDays) //未工作天数
                    , new SqlParameter("@WeanTimes", breeder.WeanTimes==null?0:breeder.WeanTimes) //断奶次数
                    , new SqlParameter("@BirthIntervalDays", breeder.BirthIntervalDays==null?0:breeder.BirthIntervalDays) //胎次间隔天
                    , new SqlParameter("@LastMatingTime", breeder.LastMatingTime) //最近一次配种时间
                    , new SqlParameter("@LastMatingCheckTime",  breeder.LastMatingCheckTime)
                    , new SqlParameter("@LastBackloveTime", breeder.LastBackloveTime)
                    , new SqlParameter("@LastNonpregnantTime", breeder.LastNonpregnantTime)
                    , new SqlParameter("@LastAbortionTime",  breeder.LastAbortionTime) //最近一次流产时间
                    , new SqlParameter("@LastBirthTime", breeder.LastBirthTime)
                    , new SqlParameter("@LastWeanTime", breeder.LastWeanTime)
                    , new SqlParameter("@NowWeight", breeder.NowWeight==null?0:breeder.NowWeight)//最新重量
                    , new SqlParameter("@PigPalingID", breeder.PigPalingID==null?0:breeder.PigPalingID) //栏位
            };
            // Statements are only queued here; nothing reaches the database until the list is
            // executed at the end of the method.
            lsSql.Add(new StructClass(sbBreederSql.ToString(), sqlBreederSqlParms));

            #endregion
            #region 转舍
            // insertType 0 registers a pig taken from an existing sty: the source is decremented,
            // the breeding sty incremented and a MoveSty row written. Any other value treats the
            // pig as an intake and writes a Change row.
            if (insertType == 0)
            {
                if (moveSty == null)
                {
                    throw new Exception("育种数据不正确");
                }
                //转出舍
                V_PigSty movePigSty = DataOperation.Get<V_PigSty>("V_PigSty", moveSty.PigStyID.Value);
                if (movePigSty == null)
                {
                    throw new Exception("转出舍错误");
                }
                //0：其它,1:种猪场、2:种猪舍、3：公猪、4：小公猪、5：后备公猪、6：种猪、7：怀孕、8：哺乳、9：仔猪、10：保育、11：育肥
                switch (movePigSty.PigTypeID.Value)
                {
                    // Type 9 stys count their animals in Piggys. Piggys must have a value and be
                    // at least 1, and one is removed from it; the move is then flagged IsPiggy "1"
                    // whatever the earlier lookup set.
                    case 9://仔猪舍
                        if (movePigSty.Piggys.Value < 1)
                        {
                            throw new Exception("猪舍[" + movePigSty.PigstyNumber + "]没有仔猪");
                        }
                        //修改猪舍为减小仔猪

                        StringBuilder sbMovePigSql = new StringBuilder();
                        sbMovePigSql.Append("update PigSty set Piggys = Piggys - 1 where id = @ID");
                        SqlParameter[] sqlMovePigparms = new SqlParameter[]{
                            new SqlParameter("@ID", movePigSty.ID)
                        };
                        lsSql.Add(new StructClass(sbMovePigSql.ToString(), sqlMovePigparms));
                        //仔猪转种猪设置状态是仔猪
                        moveSty.NnjydCodd_IsPiggy = "1";
                        break;
                    // Every other source type must not be a breeding sty (class "1"), and its
                    // Amount is reduced by one.
                    default:
                        if (movePigSty.NnjydCodd_PigClass.Trim().Equals("1"))
                        {
                            throw new Exception("不能从种猪舍育种");
                        }

                        // Only a known Amount below 1 refuses the move: Amount 0 throws, while a
                        // null Amount passes and the decrement is still queued.
                        if (movePigSty.Amount.GetValueOrDefault() < 1 && movePigSty.Amount.HasValue)
                        {
                            throw new Exception("猪舍[" + movePigSty.PigstyNumber + "]没有肉猪");
                        }

                        //修改猪舍为减小肉猪
                        StringBuilder sbMoveBreSql = new StringBuilder();
                        sbMoveBreSql.Append("update PigSty set Amount = Amount - 1 where id = @ID");
                        SqlParameter[] sqlMoveBreparms = new SqlParameter[]{
                            new SqlParameter("@ID", movePigSty.ID)
                        };
                        lsSql.Add(new StructClass(sbMoveBreSql.ToString(), sqlMoveBreparms));
                        break;
                }

                //转入舍
                V_PigSty newPigSty = DataOperation.Get<V_PigSty>("V_PigSty", moveSty.IntoPigStyID.Value);
                if (newPigSty == null)
                {
                    throw new Exception("转入舍错误");
                }
                if (!newPigSty.NnjydCodd_PigClass.Trim().Equals("1"))
                {
                    throw new Exception("只能转入种猪舍");
                }
                else
                {
                    //修改猪舍为增加种猪
                    if (!newPigSty.NnjydCodd_Sex.Trim().Equals(breeder.NnjydCodd_Sex.Trim()))
                    {
                        throw new Exception("猪只性别与舍性别属性不符合");
                    }
                    else
                    {
                        // Adds the pig to the destination's Amount. Together with the source
                        // decrement, the two updates move one head between stys.
                        StringBuilder sbMoveBreSql = new StringBuilder();
                        sbMoveBreSql.Append("update PigSty set Amount = Amount + 1 where id = @ID");
                        SqlParameter[] sqlMoveBreparms = new SqlParameter[]{
                            new SqlParameter("@ID", newPigSty.ID)
                        };
                        lsSql.Add(new StructClass(sbMoveBreSql.ToString(), sqlMoveBreparms));
                    }
                }

                //保存转舍记录
                StringBuilder sbMoveStySql = new StringBuilder();
                // The move record takes its fields from moveSty, including the IsPiggy flag set
                // above. UserID, CorpID, DeptID and InsertTime come from this method's own values.
                sbMoveStySql.Append("insert into MoveSty ");
                sbMoveStySql.Append("([UserID],[InsertTime],[CorpID],[DeptID],[MoveTime],[PigStyID],[IntoPigStyID],[EarNumber],[Amount],[Weight],[Remark],[NnjydCodd_IsPiggy],[IsDM])");
                sbMoveStySql.Append("values(@UserID,@InsertTime,@CorpID,@DeptID,@MoveTime,@PigStyID,@IntoPigStyID,@EarNumber,@Amount,@Weight,@Remark,@NnjydCodd_IsPiggy,@IsDM);");

                SqlParameter[] sqlMoveStyParams = new SqlParameter[]{
                    new SqlParameter("@UserID", userID)
                    , new SqlParameter("@InsertTime", dtTime)  //日期
                    , new SqlParameter("@CorpID", dept.CorpID) //单位
                    , new SqlParameter("@DeptID", dept.ID) //猪场
                    
                    , new SqlParameter("@MoveTime", moveSty.MoveTime) //转舍日期
                    , new SqlParameter("@PigStyID", moveSty.PigStyID) //转出舍
                    , new SqlParameter("@IntoPigStyID", moveSty.IntoPigStyID) //转入舍
                    , new SqlParameter("@EarNumber", moveSty.EarNumber) //耳号
                    , new SqlParameter("@Amount", moveSty.Amount) //数量
                    , new SqlParameter("@Weight", moveSty.Weight) //重量
                    , new SqlParameter("@Remark", moveSty.Remark) //说明
                    , new SqlParameter("@NnjydCodd_IsPiggy", moveSty.NnjydCodd_IsPiggy) //是否仔猪转种猪
                    , new SqlParameter("@IsDM",moveSty.IsDM)
                };
                lsSql.Add(new StructClass(sbMoveStySql.ToString(), sqlMoveStyParams));
            }
            #endregion
            #region 进舍
            else
            {
                // Intake path: change must be supplied and its PigStyID must have a value. The sty
                // must be a breeding sty of the pig's sex, checked the same way as the destination
                // in the move path.
                if (change == null)
                {
                    throw new Exception("进场数据不正确");
                }
                //转入舍
                var chgPigSty = DataOperation.Get<V_PigSty>("V_PigSty", change.PigStyID.Value);
                if (chgPigSty == null)
                {
                    throw new Exception("猪舍错误");
                }
                if (!chgPigSty.NnjydCodd_PigClass.Trim().Equals("1"))
                {
                    throw new Exception("只能选择种猪舍");
                }
                else
                {
                    //修改猪舍为增加种猪
                    if (!chgPigSty.NnjydCodd_Sex.Trim().Equals(breeder.NnjydCodd_Sex.Trim()))
                    {
                        throw new Exception("猪只性别与舍性别属性不符合");
                    }
                    else
                    {
                        // Only the destination's Amount grows here; no source sty is decremented
                        // on this path.
                        StringBuilder sbMoveBreSql = new StringBuilder();
                        sbMoveBreSql.Append("update PigSty set Amount = Amount + 1 where id = @ID");
                        SqlParameter[] sqlMoveBreparms = new SqlParameter[]{
                            new SqlParameter("@ID", chgPigSty.ID)
                        };
                        lsSql.Add(new StructClass(sbMoveBreSql.ToString(), sqlMoveBreparms));
                    }
                }
                //保存转场记录
                StringBuilder sbChangeSql = new StringBuilder();
                sbChangeSql.Append("insert into Change ");
                sbChangeSql.Append("([UserID],[InsertTime],[CorpID],[DeptID],[ChangeTime],[PigStyID],[ChangeTypeID],[ChangeReason],[EarNumber],[Amount],[PigDays],[Defects],[Weight],[Price],[NnjydCodd_PriceType],[NnjydID_Company_CompanyName],[Remark],[IsDM])");
                sbChangeSql.Append("values(@UserID,@InsertTime,@CorpID,@DeptID,@ChangeTime,@PigStyID,@ChangeTypeID,@ChangeReason,@EarNumber,@Amount,@PigDays,@Defects,@Weight,@Price,@NnjydCodd_PriceType,@NnjydID_Company_CompanyName,@Remark,@IsDM);");
                // NnjydID_Company_CompanyName falls back to 0 when it is null; the other Change
                // fields are written as supplied.
                SqlParameter[] sqlChgParams = new SqlParameter[]{
                    new SqlParameter("@UserID", userID)
                    , new SqlParameter("@InsertTime", dtTime)  //日期
                    , new SqlParameter("@CorpID", dept.CorpID) //单位
                    , new SqlParameter("@DeptID", dept.ID) //猪场
                    
                    , new SqlParameter("@ChangeTime", change.ChangeTime) //转场日期
                    , new SqlParameter("@PigStyID", change.PigStyID) //猪舍
                    , new SqlParameter("@ChangeTypeID", change.ChangeTypeID) //变动类型
                    , new SqlParameter("@ChangeReason", change.ChangeReason) //原因
                    , new SqlParameter("@EarNumber", change.EarNumber) //耳号
                    , new SqlParameter("@Amount", change.Amount) //数量
                    , new SqlParameter("@PigDays", change.PigDays) //猪日
                    , new SqlParameter("@Defects", change.Defects) //缺陷
                    , new SqlParameter("@Weight", change.Weight) //重量
                    , new SqlParameter("@Price", change.Price) //猪价
                    , new SqlParameter("@NnjydCodd_PriceType", change.NnjydCodd_PriceType) //猪价类型
                    , new SqlParameter("@NnjydID_Company_CompanyName", change.NnjydID_Company_CompanyName==null?0:change.NnjydID_Company_CompanyName)
                    , new SqlParameter("@Remark", change.Remark) //说明
                    , new SqlParameter("@IsDM",change.IsDM)
                };
                lsSql.Add(new StructClass(sbChangeSql.ToString(), sqlChgParams));
            }
            #endregion

            try
            {
                // All queued statements (Breeder insert, sty updates, and the MoveSty or Change
                // insert) are passed together in the order they were queued. Every check above
                // throws before this point, so a refused pig writes nothing.
                DataOperation.ExecuteSqlTranWithIndentity(lsSql);
            }
            catch (Exception ex)
            {
                // Database errors are rethrown with a fixed user-facing prefix plus the original
                // message; the original exception is not attached as the inner exception.
                throw new Exception("抱歉！服务器发生了点小问题，请联系我公司处理" + ex.Message);
            }
        }

        /// <summary>
        /// 更新猪只耳号
        /// </summary>
        /// <param name="deptID">单位主键</param>
        /// <param name="oldEar">原耳号</param>
        /// <param name="newEar">新耳号</param>
        public void updatePigEarNumber(int deptID, string oldEar, string newEar)
        {
            // Both ear numbers are escaped once and reused in every statement below; for example
            // A'1 becomes A''1 inside each literal.
            string oldEarSql = EscapeSql(oldEar);
            string newEarSql = EscapeSql(newEar);
            // The old ear number must exist in the unit and the new one must not, so a rename
            // never merges two pigs' records. Renaming a pig to its current ear number fails the
            // second check.
            if (1 > DataOperation.GetRecordCount("Breeder", "DeptID=" + deptID + " and EarNumber='" + oldEarSql + "'"))
                throw new Exception("耳号【" + oldEar + "】不存在于该猪场");
            if (0 < DataOperation.GetRecordCount("Breeder", "DeptID=" + deptID + " and EarNumber='" + newEarSql + "'"))
                throw new Exception("新耳号【" + newEar + "】已经存在于该猪场");

            StringBuilder sbSql = new StringBuilder();
            // The Breeder row and every listed table's ear-number columns for this unit are
            // rewritten with the same old-to-new mapping. Tables with several such columns get one
            // statement per column.
            sbSql.Append("update Breeder set EarNumber='" + newEarSql + "' where DeptID=" + deptID + " and EarNumber='" + oldEarSql + "';");

            sbSql.Append("update Birth set SowEarNumber='" + newEarSql + "' where DeptID=" + deptID + " and SowEarNumber='" + oldEarSql + "';");
            sbSql.Append("update Birth set BoarEarNumber='" + newEarSql + "' where DeptID=" + deptID + " and BoarEarNumber='" + oldEarSql + "';");

            sbSql.Append("update BoarCheck set EarNumber='" + newEarSql + "' where DeptID=" + deptID + " and EarNumber='" + oldEarSql + "';");

            sbSql.Append("update Change set EarNumber='" + newEarSql + "' where DeptID=" + deptID + " and EarNumber='" + oldEarSql + "';");

            sbSql.Append("update DrugConsume set EarNumber='" + newEarSql + "' where DeptID=" + deptID + " and EarNumber='" + oldEarSql + "';");

            // Mating is rewritten in three columns, SowEarNumber, BoarEarNumber and
            // BoarEarNumber1, so the pig is renamed whichever role it had.
            sbSql.Append("update Mating set SowEarNumber='" + newEarSql + "' where DeptID=" + deptID + " and SowEarNumber='" + oldEarSql + "';");
            sbSql.Append("update Mating set BoarEarNumber='" + newEarSql + "' where DeptID=" + deptID + " and BoarEarNumber='" + oldEarSql + "';");
            sbSql.Append("update Mating set BoarEarNumber1='" + newEarSql + "' where DeptID=" + deptID + " and BoarEarNumber1='" + oldEarSql + "';");


            sbSql.Append("update MatingCheck set EarNumber='" + newEarSql + "' where DeptID=" + deptID + " and EarNumber='" + oldEarSql + "';");

            sbSql.Append("update MoveSty set EarNumber='" + newEarSql + "' where DeptID=" + deptID + " and EarNumber='" + oldEarSql + "';");

            sbSql.Append("update PigAmount set EarNumber='" + newEarSql + "' where DeptID=" + deptID + " and EarNumber='" + oldEarSql + "';");
            sbSql.Append("update PigAmount set MatherEarNumber='" + newEarSql + "' where DeptID=" + deptID + " and MatherEarNumber='" + oldEarSql + "';");

            sbSql.Append("update PigBuy set EarNumber='" + newEarSql + "' where DeptID=" + deptID + " and EarNumber='" + oldEarSql + "';");

            sbSql.Append("update PiggyBreeder set SowEarNumber='" + newEarSql + "' where DeptID=" + deptID + " and SowEarNumber='" + oldEarSql + "';");
            sbSql.Append("update PiggyBreeder set EarNumber='" + newEarSql + "' where DeptID=" + deptID + " and EarNumber='" + oldEarSql + "';");

            sbSql.Append("update PiggyChange set SowEarNumber='" + newEarSql + "' where DeptID=" + deptID + " and SowEarNumber='" + oldEarSql + "';");
            sbSql.Append("update PiggyChange set EarNumber='" + newEarSql + "' where DeptID=" + deptID + " and EarNumber='" + oldEarSql + "';");

            sbSql.Append("update PiggyMoveSty set SowEarNumber='" + newEarSql + "' where DeptID=" + deptID + " and SowEarNumber='" + oldEarSql + "';");
            sbSql.Append("update PiggyMoveSty set EarNumber='" + newEarSql + "' where DeptID=" + deptID + " and EarNumber='" + oldEarSql + "';");

            sbSql.Append("update PigSaleDetail set SowEarNumber='" + newEarSql + "' where DeptID=" + deptID + " and SowEarNumber='" + oldEarSql + "';");
            sbSql.Append("update PigSaleDetail set EarNumber='" + newEarSql + "' where DeptID=" + deptID + " and EarNumber='" + oldEarSql + "';");

            sbSql.Append("update Wean set SowEarNumber='" + newEarSql + "' where DeptID=" + deptID + " and SowEarNumber='" + oldEarSql + "';");
            sbSql.Append("update Wean set EarNumber='" + newEarSql + "' where DeptID=" + deptID + " and EarNumber='" + oldEarSql + "';");

            try
            {
                // The semicolon-joined statements are sent as one batch in a single ExecuteSql
                // call. Any error is rethrown with the same prefix that insertPig uses.
                DataOperation.ExecuteSql(sbSql.ToString());
            }
            catch (Exception ex)
            {
                throw new Exception("抱歉！服务器发生了点小问题，请联系我公司处理" + ex.Message);
            }
        }

        /// <summary>
        /// 批量导入猪只
        /// </summary>
        /// <param name="listBatchAddBreeder_">待导入的猪只列表</param>
        /// <returns>导入结果信息</returns>
        public string importBreeders(IList<BatchAddBreeder> listBatchAddBreeder_)
        {
            // Each pig's messages accumulate in order, and a pig saved without problems adds
            // nothing. The text is therefore empty exactly when every pig succeeded (or the list
            // was empty), and 保存成功 is returned in that case.
            StringBuilder sbMsg = new StringBuilder();
            try
            {
                // An exception from importBreeder, such as an unknown unit or a non-breeding
                // destination, ends the loop. Pigs already processed stay as saved, later ones are
                // not attempted, and the exception text is appended to the messages so far.
                foreach (BatchAddBreeder item in listBatchAddBreeder_)
                {
                    sbMsg.Append(importBreeder(item.insertType, item.breederInfo, item.changeInfo, item.moveStyInfo));
                }
                if (sbMsg.Length == 0)
                {
                    sbMsg.Append("保存成功");
                }
            }
            catch (Exception ex)
            {
                sbMsg.Append(ex.Message);
            }
            return sbMsg.ToString();
        }

        /// <summary>
        /// 导入单个猪只
        /// </summary>
        /// <param name="insertType_">导入类型，0转舍，1进场</param>
        /// <param name="breeder_">猪只信息</param>
        /// <param name="change_">猪只变动信息</param>
        /// <param name="moveSty_">猪只转舍信息</param>
        /// <returns>错误信息，成功时为空</returns>
        private string importBreeder(int insertType_, DB_Breeder breeder_, DB_Change change_, DB_MoveSty moveSty_)
        {
            // Unlike insertPig, most failed checks here add a semicolon-terminated message instead
            // of throwing, so the caller can report problems for the whole batch. The unit and
            // user come from breeder_ itself, so its DeptID and UserID must have values.
            StringBuilder sbMsg = new StringBuilder();
            //检验耳号是否重复
            if (0 < DataOperation.GetRecordCount("Breeder", "DeptID=" + breeder_.DeptID.Value.ToString() + " and EarNumber='" + EscapeSql(breeder_.EarNumber) + "'"))
            {
                // A duplicate ear number returns at once, before anything is queued, so that pig
                // writes nothing.
                sbMsg.Append("耳号【" + breeder_.EarNumber + "】已经存在于该猪场;");
                return sbMsg.ToString();
            }

            //猪只单位对应
            DB_Dept dept = DataOperation.Get<DB_Dept>("Dept", breeder_.DeptID.Value);
            // An unknown unit throws rather than adding a message, which stops the whole batch in
            // importBreeders.
            if (dept == null)
            {
                throw new Exception("单位不正确;");
            }
            breeder_.CorpID = dept.CorpID;
            if (breeder_.NnjydCodd_IsOut == null)
            {
                breeder_.NnjydCodd_IsOut = "0";
            }
            breeder_.NnjydCodd_OnlineStatus = "1";

            #region 猪舍类型
            {
                //获取猪舍类型
                string sqlStyType = string.Format("SELECT * FROM PigSty WHERE DeptID = {0}", breeder_.DeptID.Value);
                var dtPigStyType = DataOperation.Select(sqlStyType);
                // The same source-sty type lookup as in insertPig. It also runs for intake items
                // whenever a moveSty with a positive PigStyID is sent.
                if (dtPigStyType != null && dtPigStyType.Tables.Count > 0 && dtPigStyType.Tables[0].Rows.Count > 0 && moveSty_ != null && (moveSty_.PigStyID ?? 0) > 0)
                {
                    var rows = dtPigStyType.Tables[0].Select("ID = " + moveSty_.PigStyID.Value.ToString());
                    int iStyTypeId = 0;
                    if (rows != null && rows.Length > 0 && rows[0]["PigTypeID"] != null && rows[0]["PigTypeID"] != DBNull.Value
                        && int.TryParse(rows[0]["PigTypeID"].ToString(), out iStyTypeId))
                    {
                        if (iStyTypeId == 9 || iStyTypeId == 1 || iStyTypeId == 11)
                        {
                            moveSty_.NnjydCodd_IsPiggy = "1";
                        }
                        else
                        {
                            moveSty_.NnjydCodd_IsPiggy = "0";
                        }
                    }
                }
            }
            #endregion

            //要执行的Sql列表
            List<StructClass> lsSql = new List<StructClass>();

            //插入猪只登记信息
            StringBuilder sbBreederSql = new StringBuilder();
            sbBreederSql.Append("insert into Breeder ");
            sbBreederSql.Append("([UserID],[InsertTime],[CorpID],[DeptID],[EarNumber],[NnjydCodd_Sex],[PigstyID],[FatherEarNumber],[MatherEarNumber],[NnjydCodu_Variety],[NnjydCodu_Source],[Birthday],[BirthWeight],[WeanWeight],[IncomeDate],[IncomeDays],[NnjydCodu_InbreedDegree],[NnjydCodu_Rating],[NnjydCodd_IsOut],[OutDate],[Remark],[LeftTeatNumber],[RightTeatNumber],[MatingTimes],[ConceptionTimes],[BackloveTimes],[NonpregnantTimes],[AbortionTimes],[BirthTimes],[NnjydCodd_OnlineStatus],[NnjydCodd_SowStatus],[MilkPerformance],[Piggys],[ff],[fm],[mf],[mm],[fff],[ffm],[fmf],[fmm],[mff],[mfm],[mmf],[mmm],[parentpath],[WorkDays],[NotWorkDays],[WeanTimes],[BirthIntervalDays],[LastMatingTime],[LastMatingCheckTime],[LastBackloveTime],[LastNonpregnantTime],[LastAbortionTime],[LastBirthTime],[LastWeanTime],[NowWeight],[PigPalingID])");
            sbBreederSql.Append(" values(@UserID,@InsertTime,@CorpID,@DeptID,@EarNumber,@NnjydCodd_Sex,@PigstyID,@FatherEarNumber,@MatherEarNumber,@NnjydCodu_Variety,@NnjydCodu_Source,@Birthday,@BirthWeight,@WeanWeight,@IncomeDate,@IncomeDays,@NnjydCodu_InbreedDegree,@NnjydCodu_Rating,@NnjydCodd_IsOut,@OutDate,@Remark,@LeftTeatNumber,@RightTeatNumber,@MatingTimes,@ConceptionTimes,@BackloveTimes,@NonpregnantTimes,@AbortionTimes,@BirthTimes,@NnjydCodd_OnlineStatus,@NnjydCodd_SowStatus,@MilkPerformance,@Piggys,@ff,@fm,@mf,@mm,@fff,@ffm,@fmf,@fmm,@mff,@mfm,@mmf,@mmm,@parentpath,@WorkDays,@NotWorkDays,@WeanTimes,@BirthIntervalDays,@LastMatingTime,@LastMatingCheckTime,@LastBackloveTime,@LastNonpregnantTime,@LastAbortionTime,@LastBirthTime,@LastWeanTime,@NowWeight,@PigPalingID);");

            // The intake age is computed as in insertPig, as IncomeDate minus Birthday in whole
            // days, and is 0 when IncomeDate is null.
            int iIncomeDays = breeder_.IncomeDate == null ? 0 : (breeder_.IncomeDate.Value - breeder_.Birthday.Value).Days;
            // InsertTime, the null-IncomeDate fallback and the MoveSty InsertTime each read
            // DateTime.Now separately, so these values can differ slightly.
            SqlParameter[] sqlBreederParams = new SqlParameter[]{
                    new SqlParameter("@UserID", breeder_.UserID.Value)
                    , new SqlParameter("@InsertTime", DateTime.Now)  //日期
                    , new SqlParameter("@CorpID", breeder_.CorpID) //单位
                    , new SqlParameter("@DeptID", breeder_.DeptID.Value) //猪场
                    , new SqlParameter("@EarNumber", breeder_.EarNumber) //耳号
                    , new SqlParameter("@NnjydCodd_Sex", breeder_.NnjydCodd_Sex) //性别
                    , new SqlParameter("@PigstyID", breeder_.PigstyID)//猪舍
                    , new SqlParameter("@FatherEarNumber", breeder_.FatherEarNumber)//父耳号
                    , new SqlParameter("@MatherEarNumber", breeder_.MatherEarNumber)//母耳号
                    , new SqlParameter("@NnjydCodu_Variety", breeder_.NnjydCodu_Variety)//品种
                    , new SqlParameter("@NnjydCodu_Source", breeder_.NnjydCodu_Source)//来源
                    , new SqlParameter("@Birthday", breeder_.Birthday)//出生日期
                    , new SqlParameter("@BirthWeight", breeder_.BirthWeight)//出生重
                    , new SqlParameter("@WeanWeight", breeder_.WeanWeight)//断奶重
                    , new SqlParameter("@IncomeDate", breeder_.IncomeDate==null?DateTime.Now:breeder_.IncomeDate)
                    , new SqlParameter("@IncomeDays", iIncomeDays) //进场日龄
                    , new SqlParameter("@NnjydCodu_InbreedDegree", breeder_.NnjydCodu_InbreedDegree) //近亲级别
                    , new SqlParameter("@NnjydCodu_Rating", breeder_.NnjydCodu_Rating) //猪等
                    , new SqlParameter("@NnjydCodd_IsOut", breeder_.NnjydCodd_IsOut) //出场确认
                    , new SqlParameter("@OutDate", breeder_.OutDate) //出场确认时间
                    , new SqlParameter("@Remark", breeder_.Remark)
                    , new SqlParameter("@LeftTeatNumber", breeder_.LeftTeatNumber==null?0:breeder_.LeftTeatNumber) //左边奶头数
                    , new SqlParameter("@RightTeatNumber", breeder_.RightTeatNumber==null?0:breeder_.RightTeatNumber) //右边奶头数
                    , new SqlParameter("@MatingTimes", breeder_.MatingTimes==null?0:breeder_.MatingTimes) //配种次数
                    , new SqlParameter("@ConceptionTimes", breeder_.ConceptionTimes==null?0:breeder_.ConceptionTimes) //怀孕次数
                    , new SqlParameter("@BackloveTimes", breeder_.BackloveTimes==null?0:breeder_.BackloveTimes) //返情次数
                    , new SqlParameter("@NonpregnantTimes", breeder_.NonpregnantTimes==null?0:breeder_.NonpregnantTimes)//空怀次数
                    , new SqlParameter("@AbortionTimes", breeder_.AbortionTimes==null?0:breeder_.AbortionTimes)//流产次数
                    , new SqlParameter("@BirthTimes", breeder_.BirthTimes==null?0:breeder_.BirthTimes)//分娩次数
                    , new SqlParameter("@NnjydCodd_OnlineStatus", "1") //在场状态
                    , new SqlParameter("@NnjydCodd_SowStatus", breeder_.NnjydCodd_SowStatus) //母猪状态
                    , new SqlParameter("@MilkPerformance", breeder_.MilkPerformance==null?0:breeder_.MilkPerformance)//产奶量
                    , new SqlParameter("@Piggys", breeder_.Piggys==null?0:(int)breeder_.Piggys) //仔猪数
                    , new SqlParameter("@ff", breeder_.ff) //ff
                    , new SqlParameter("@fm", breeder_.fm) //fm
                    , new SqlParameter("@mf", breeder_.mf) //mf
                    , new SqlParameter("@mm", breeder_.mm) //mm
                    , new SqlParameter("@fff", breeder_.fff) //fff
                    , new SqlParameter("@ffm", breeder_.ffm) //ffm
                    , new SqlParameter("@fmf", breeder_.fmf) //fmf
                    , new SqlParameter("@fmm", breeder_.fmm) //fmm
                    , new SqlParameter("@mff", breeder_.mff) //mff
                    , new SqlParameter("@mfm", breeder_.mfm) //mfm
                    , new SqlParameter("@mmf", breeder_.mmf) //mmf
                    , new SqlParameter("@mmm", breeder_.mmm) //mmm
                    , new SqlParameter("@parentpath", breeder_.parentpath) //亲系路径
                    , new SqlParameter("@WorkDays", breeder_.WorkDays==null?0:breeder_.WorkDays) //工作天数
                    , new SqlParameter("@NotWorkDays", breeder_.NotWorkDays==null?0:breeder_.NotWorkDays) //未工作天数
                    , new SqlParameter("@WeanTimes", breeder_.WeanTimes==null?0:breeder_.WeanTimes) //断奶次数
                    , new SqlParameter("@BirthIntervalDays", breeder_.BirthIntervalDays==null?0:breeder_.BirthIntervalDays) //胎次间隔天
                    , new SqlParameter("@LastMatingTime", breeder_.LastMatingTime) //最近一次配种时间
                    , new SqlParameter("@LastMatingCheckTime", breeder_.LastMatingCheckTime)
                    , new SqlParameter("@LastBackloveTime", breeder_.LastBackloveTime)
                    , new SqlParameter("@LastNonpregnantTime", breeder_.LastNonpregnantTime)
                    , new SqlParameter("@LastAbortionTime", breeder_.LastAbortionTime) //最近一次流产时间
                    , new SqlParameter("@LastBirthTime", breeder_.LastBirthTime)
                    , new SqlParameter("@LastWeanTime", breeder_.LastWeanTime)
                    , new SqlParameter("@NowWeight", breeder_.NowWeight==null?0:breeder_.NowWeight)//最新重量
                    , new SqlParameter("@PigPalingID", breeder_.PigPalingID==null?0:breeder_.PigPalingID) //栏位
            };
            lsSql.Add(new StructClass(sbBreederSql.ToString(), sqlBreederParams));

            if (insertType_ == 0)
            {
                #region 转舍
                // A move needs both PigStyID and IntoPigStyID above zero. Either one being null
                // throws from .Value; either being zero or negative goes straight to the failure
                // message.
                if (moveSty_ != null && moveSty_.PigStyID.Value > 0 && moveSty_.IntoPigStyID.Value > 0)
                {
                    //转出舍
                    V_PigSty movePigSty = DataOperation.Get<V_PigSty>("V_PigSty", moveSty_.PigStyID.Value);
                    if (movePigSty == null)
                    {
                        sbMsg.Append("转出舍错误;");
                    }
                    else if (movePigSty.PigTypeID.Value == 9)
                    {
                        if (movePigSty.Piggys.Value < 1)
                        {
                            sbMsg.Append("猪舍[" + movePigSty.PigstyNumber + "]没有仔猪;");
                        }
                        //修改猪舍为减小仔猪
                        StringBuilder sbMovePigSql = new StringBuilder();
                        sbMovePigSql.Append("update PigSty set Piggys = Piggys - 1 where id =@ID");
                        SqlParameter[] sqlMovePigparms = new SqlParameter[]{
                            new SqlParameter("@ID", movePigSty.ID)
                        };
                        lsSql.Add(new StructClass(sbMovePigSql.ToString(), sqlMovePigparms));
                        //仔猪转种猪设置状态是仔猪
                        moveSty_.NnjydCodd_IsPiggy = "1";
                    }
                    else if (movePigSty.NnjydCodd_PigClass.Trim().Equals("1"))
                    {
                        sbMsg.Append("不能从种猪舍育种;");
                    }
                    else
                    {
                        // As in insertPig, only a known Amount below 1 is refused; a null Amount
                        // lets the decrement be queued.
                        if (movePigSty.Amount.GetValueOrDefault() < 1 && movePigSty.Amount.HasValue)
                        {
                            sbMsg.Append("猪舍[" + movePigSty.PigstyNumber + "]没有肉猪;");
                        }
                        //修改猪舍为减小肉猪
                        StringBuilder sbMoveBreSql = new StringBuilder();
                        sbMoveBreSql.Append("update PigSty set Amount = Amount - 1 where id = @ID");
                        SqlParameter[] sqlMoveBreparms = new SqlParameter[]{
                            new SqlParameter("@ID", movePigSty.ID)
                        };
                        lsSql.Add(new StructClass(sbMoveBreSql.ToString(), sqlMoveBreparms));
                    }

                    //转入舍
                    V_PigSty newPigSty = DataOperation.Get<V_PigSty>("V_PigSty", moveSty_.IntoPigStyID.Value);
                    if (newPigSty == null)
                    {
                        sbMsg.Append("转入舍错误;");
                    }
                    else
                    {
                        // A non-breeding destination throws instead of adding a message, unlike
                        // the other checks here, and so ends the batch in importBreeders.
                        if (!newPigSty.NnjydCodd_PigClass.Trim().Equals("1"))
                        {
                            throw new Exception("只能转入种猪舍;");
                        }
                        if (!newPigSty.NnjydCodd_Sex.Trim().Equals(breeder_.NnjydCodd_Sex.Trim()))
                        {
                            sbMsg.Append("猪只性别与舍性别属性不符合;");
                        }
                        else
                        {
                            //修改猪舍为增加种猪
                            StringBuilder sbIntoBreSql = new StringBuilder();
                            sbIntoBreSql.Append("update PigSty set Amount = Amount + 1 where id = @ID");
                            SqlParameter[] sqlIntoBreparms = new SqlParameter[]{
                                new SqlParameter("@ID", newPigSty.ID)
                            };
                            lsSql.Add(new StructClass(sbIntoBreSql.ToString(), sqlIntoBreparms));
                        }
                    }

                    // The MoveSty row is queued only when no message was collected for this pig;
                    // otherwise the 转舍 failure note follows the specific message.
                    if (sbMsg.Length == 0)
                    {
                        //保存转舍记录
                        StringBuilder sbMoveStySql = new StringBuilder();
                        sbMoveStySql.Append("insert into MoveSty ");
                        sbMoveStySql.Append("([UserID],[InsertTime],[CorpID],[DeptID],[MoveTime],[PigStyID],[IntoPigStyID],[EarNumber],[Amount],[Weight],[Remark],[NnjydCodd_IsPiggy],[IsDM],[IntoPalingID])");
                        // Unlike insertPig's move record, this one also writes the destination
                        // pen, taken from breeder_.PigPalingID and 0 when null.
                        sbMoveStySql.Append("values(@UserID,@InsertTime,@CorpID,@DeptID,@MoveTime,@PigStyID,@IntoPigStyID,@EarNumber,@Amount,@Weight,@Remark,@NnjydCodd_IsPiggy,@IsDM,@IntoPalingID);");
                        SqlParameter[] sqlMoveStyParams = new SqlParameter[]{
                            new SqlParameter("@UserID", breeder_.UserID.Value)
                            , new SqlParameter("@InsertTime", DateTime.Now)  //日期
                            , new SqlParameter("@CorpID", breeder_.CorpID) //单位
                            , new SqlParameter("@DeptID", breeder_.DeptID.Value) //猪场
                            , new SqlParameter("@MoveTime", moveSty_.MoveTime) //转舍日期
                            , new SqlParameter("@PigStyID", moveSty_.PigStyID) //转出舍
                            , new SqlParameter("@IntoPigStyID", moveSty_.IntoPigStyID) //转入舍
                            , new SqlParameter("@EarNumber", moveSty_.EarNumber) //耳号
                            , new SqlParameter("@Amount", moveSty_.Amount) //数量
                            , new SqlParameter("@Weight", moveSty_.Weight) //重量
                            , new SqlParameter("@Remark", moveSty_.Remark) //说明
                            , new SqlParameter("@NnjydCodd_IsPiggy", moveSty_.NnjydCodd_IsPiggy) //是否仔猪转种猪
                            , new SqlParameter("@IsDM", moveSty_.IsDM)
                            , new SqlParameter("@IntoPalingID", breeder_.PigPalingID==null?0:breeder_.PigPalingID) //转入栏位
                        };
                        lsSql.Add(new StructClass(sbMoveStySql.ToString(), sqlMoveStyParams));
                    }
                    else
                    {
                        sbMsg.Append("耳号[" + breeder_.EarNumber + "]的转舍记录保存失败;");
                    }
                }
                else
                {
                    sbMsg.Append("耳号[" + breeder_.EarNumber + "]的转舍记录保存失败;");
                }
                #endregion
            }
            else
            {
                #region 进舍
                // Intake needs change_ with a positive PigStyID, and a null PigStyID throws from
                // .Value. The sty checks stop at the first failure, each adding its own message.
                if (change_ != null && change_.PigStyID.Value > 0)
                {
                    var chgPigSty = DataOperation.Get<V_PigSty>("V_PigSty", change_.PigStyID.Value);
                    if (chgPigSty == null)
                    {
                        sbMsg.Append("猪舍错误;");
                    }
                    else if (!chgPigSty.NnjydCodd_PigClass.Trim().Equals("1"))
                    {
                        sbMsg.Append("只能选择种猪舍;");
                    }
                    else if (!chgPigSty.NnjydCodd_Sex.Trim().Equals(breeder_.NnjydCodd_Sex.Trim()))
                    {
                        sbMsg.Append("猪只性别与舍性别属性不符合;");
                    }
                    else
                    {
                        //修改猪舍为增加种猪
                        StringBuilder sbMoveBreSql = new StringBuilder();
                        sbMoveBreSql.Append("update PigSty set Amount = Amount + 1 where id = @ID");
                        SqlParameter[] sqlMoveBreparms = new SqlParameter[]{
                            new SqlParameter("@ID", chgPigSty.ID)
                        };
                        lsSql.Add(new StructClass(sbMoveBreSql.ToString(), sqlMoveBreparms));
                    }

                    // Change is queued only when all the sty checks passed; otherwise the 进场
                    // failure note follows the specific message.
                    if (sbMsg.Length == 0)
                    {
                        //保存转场记录
                        StringBuilder sbChangeSql = new StringBuilder();
                        sbChangeSql.Append("insert into Change ");
                        sbChangeSql.Append("([UserID],[InsertTime],[CorpID],[DeptID],[ChangeTime],[PigStyID],[ChangeTypeID],[ChangeReason],[EarNumber],[Amount],[PigDays],[Defects],[Weight],[Price],[NnjydCodd_PriceType],[NnjydID_Company_CompanyName],[Remark],[IsDM])");
                        sbChangeSql.Append("values(@UserID,@InsertTime,@CorpID,@DeptID,@ChangeTime,@PigStyID,@ChangeTypeID,@ChangeReason,@EarNumber,@Amount,@PigDays,@Defects,@Weight,@Price,@NnjydCodd_PriceType,@NnjydID_Company_CompanyName,@Remark,@IsDM);");
                        SqlParameter[] sqlChgParams = new SqlParameter[]{
                            new SqlParameter("@UserID", breeder_.UserID.Value)
                            , new SqlParameter("@InsertTime", DateTime.Now)  //日期
                            , new SqlParameter("@CorpID", breeder_.CorpID) //单位
                            , new SqlParameter("@DeptID", breeder_.DeptID.Value) //猪场
                            , new SqlParameter("@ChangeTime", change_.ChangeTime) //转场日期
                            , new SqlParameter("@PigStyID", change_.PigStyID) //猪舍
                            , new SqlParameter("@ChangeTypeID", change_.ChangeTypeID) //变动类型
                            , new SqlParameter("@ChangeReason", change_.ChangeReason) //原因
                            , new SqlParameter("@EarNumber", change_.EarNumber) //耳号
                            , new SqlParameter("@Amount", change_.Amount) //数量
                            , new SqlParameter("@PigDays", change_.PigDays) //猪日
                            , new SqlParameter("@Defects", change_.Defects) //缺陷
                            , new SqlParameter("@Weight", change_.Weight) //重量
                            , new SqlParameter("@Price", change_.Price) //猪价
                            , new SqlParameter("@NnjydCodd_PriceType", change_.NnjydCodd_PriceType) //猪价类型
                            , new SqlParameter("@NnjydID_Company_CompanyName", change_.NnjydID_Company_CompanyName==null?0:change_.NnjydID_Company_CompanyName)
                            , new SqlParameter("@Remark", change_.Remark) //说明
                            , new SqlParameter("@IsDM", change_.IsDM)
                        };
                        lsSql.Add(new StructClass(sbChangeSql.ToString(), sqlChgParams));
                    }
                    else
                    {
                        sbMsg.Append("耳号[" + breeder_.EarNumber + "]的进场记录保存失败;");
                    }
                }
                else
                {
                    sbMsg.Append("耳号[" + breeder_.EarNumber + "]的进场记录保存失败;");
                }
                #endregion
            }

            try
            {
                // The queued statements run in one transaction, unless a check refused the pig's
                // move or intake record (a pig sent with neither is saved alone); a database error
                // is added to the returned message instead of being thrown, so the batch goes on
                // to the next pig.
                if (sbMsg.Length == 0 || (change_ == null && moveSty_ == null))
                    DataOperation.ExecuteSqlTranWithIndentity(lsSql);
            }
            catch (Exception ex)
            {
                sbMsg.Append(ex.Message);
            }
            // An empty string means this pig was saved, and importBreeders relies on that to
            // decide whether to report success.
            return sbMsg.ToString();
        }

        #endregion
    }
}
