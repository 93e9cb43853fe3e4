using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using DataBaseOperation;
using DataBaseOperation.Entities;
using WelnoRix.Models.Entities;
using WelnoRix.Models.MockModels;

namespace WelnoRix
{
    /// <summary>
    /// 疾病/消毒/驱虫/保健/检疫/体检记录 and their details (items of DiseaseObject). The lists are
    /// V_DiseaseRecord, newest first.
    /// </summary>
    public class SDiseaseRecord : ISDiseaseRecord
    {
        #region 查询
        public int getDisRecordCount(string RecordName, int DeptID, string PigEarNumber, string PigTyp, DateTime? STime, DateTime? ETime, int? PigStyID, int? ObjType)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.GetRecordCount("V_DiseaseRecord", Where(RecordName, DeptID, PigEarNumber, PigTyp, STime, ETime, PigStyID, null, ObjType, ps), ps.ToArray());
        }

        public List<V_DiseaseRecord> getDisRecordPage(string RecordName, int DeptID, string PigEarNumber, string PigTyp, DateTime? STime, DateTime? ETime, int? PigStyID, int? ObjType, int pageSize, int index)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.SelectByPage<V_DiseaseRecord>("V_DiseaseRecord", Where(RecordName, DeptID, PigEarNumber, PigTyp, STime, ETime, PigStyID, null, ObjType, ps),
                "OptTime desc, ID desc", pageSize, index, ps.ToArray());
        }

        /// <summary>
        /// As getDisRecordCount, the sty matched by part of its number
        /// </summary>
        public int getDisRecordCountExtend(string recordName_, int deptID_, string earNumber_, string styNumber_, DateTime? beginTime_, DateTime? endTime_, string pigType_, int? objType_)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.GetRecordCount("V_DiseaseRecord", Where(recordName_, deptID_, earNumber_, pigType_, beginTime_, endTime_, null, styNumber_, objType_, ps), ps.ToArray());
        }

        public List<V_DiseaseRecord> getDisRecordPageExtend(string recordName_, int deptID_, string earNumber_, string styNumber_, DateTime? beginTime_, DateTime? endTime_, string pigType_, int? objType_, int pageSize_, int pageIndex_)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DataOperation.SelectByPage<V_DiseaseRecord>("V_DiseaseRecord", Where(recordName_, deptID_, earNumber_, pigType_, beginTime_, endTime_, null, styNumber_, objType_, ps),
                "OptTime desc, ID desc", pageSize_, pageIndex_, ps.ToArray());
        }

        public List<V_DiseaseDetail> getDisRecordDetail(int RecordID)
        {
            return DataOperation.Select<V_DiseaseDetail>("select * from V_DiseaseDetail where RecordID=@RecordID order by ID", new SqlParameter("@RecordID", (object)RecordID));
        }

        public DB_DiseaseRecord getDisRecord(int id)
        {
            return DataOperation.Get<DB_DiseaseRecord>("DiseaseRecord", id);
        }
        #endregion

        #region 保存
        /// <summary>
        /// The record and its details in one transaction; returns the new IDs, the record's first,
        /// then its details' in the order given.
        /// </summary>
        public List<int> insertDisRecord(DB_DiseaseRecord DiseaseRecord, List<DB_DiseaseDetail> DiseaseDetail)
        {
            List<StructClass> sqls = new List<StructClass> { new DO_DiseaseRecord().Insert(DiseaseRecord, true, null, 0) };
            // each detail's @RecordID is the identity of statement 0
            sqls.AddRange((DiseaseDetail ?? new List<DB_DiseaseDetail>()).Select(d => Detail(d, 0, ParameterDirection.InputOutput)));
            return DataOperation.ExecuteSqlTranWithIndentity(sqls);
        }

        /// <summary>
        /// The record and its details in one transaction: a detail with an ID is rewritten, one
        /// without is added; details not given stay (deleteDisDetail removes them).
        /// </summary>
        public void updateDisRecord(DB_DiseaseRecord DiseaseRecord, List<DB_DiseaseDetail> DiseaseDetail)
        {
            List<StructClass> sqls = new List<StructClass> { new DO_DiseaseRecord().Update(DiseaseRecord) };
            sqls.AddRange((DiseaseDetail ?? new List<DB_DiseaseDetail>()).Select(d => Detail(d, DiseaseRecord.ID, ParameterDirection.Input)));
            DataOperation.ExecuteSqlTran(sqls);
        }

        public bool updateDisDetail(DB_DiseaseDetail DiseaseDetail)
        {
            return DataOperation.Update<DB_DiseaseDetail>("DiseaseDetail", DiseaseDetail);
        }

        /// <summary>
        /// ids "1,2,3"
        /// </summary>
        public void deleteDisDetail(string ids)
        {
            DataOperation.DeleteList("DiseaseDetail", ids);
        }

        /// <summary>
        /// ids "0,12,15"; the details go with their record (on delete cascade)
        /// </summary>
        public void deleteDisRecord(string ids)
        {
            StructClass sql = new DO_DiseaseRecord().DeleteIDs(ids);
            if (sql.Parameters.Length > 0)
                DataOperation.ExecuteSql(sql.Sql, sql.Parameters);
        }

        /// <summary>
        /// Insert (ID 0) or update of one detail of the record recordID.
        /// </summary>
        static StructClass Detail(DB_DiseaseDetail d, int recordID, ParameterDirection direction)
        {
            string sql = d.ID > 0
                ? "update DiseaseDetail set DeptID=@DeptID, RecordID=@RecordID, ObjID=@ObjID, Results=@Results, Remark=@Remark, Realdescribe=@Realdescribe, IsShow=@IsShow where ID=@ID"
                : "insert into DiseaseDetail (DeptID, RecordID, ObjID, Results, Remark, Realdescribe, IsShow) values (@DeptID, @RecordID, @ObjID, @Results, @Remark, @Realdescribe, @IsShow);select @@IDENTITY;";
            return new StructClass(sql, new[] {
                new SqlParameter("@ID", (object)d.ID), new SqlParameter("@DeptID", d.DeptID), new SqlParameter("@RecordID", (object)recordID) { Direction = direction },
                new SqlParameter("@ObjID", d.ObjID), new SqlParameter("@Results", d.Results), new SqlParameter("@Remark", d.Remark),
                new SqlParameter("@Realdescribe", d.Realdescribe), new SqlParameter("@IsShow", d.IsShow) });
        }
        #endregion

        #region 条件
        /// <summary>
        /// Filters of the counts and pages: names match anywhere, empty or null means no filter,
        /// ObjType 0 all types.
        /// </summary>
        static string Where(string recordName, int deptID, string earNumber, string pigType, DateTime? begin, DateTime? end, int? pigStyID, string styNumber, int? objType, List<SqlParameter> ps)
        {
            ps.Add(new SqlParameter("@DeptID", (object)deptID));
            return "DeptID=@DeptID" + SPigPaling.Like("RecordName", recordName, ps) + SPigPaling.Like("PigEarNumber", earNumber, ps) + SPigPaling.Like("PigstyNumber", styNumber, ps)
                + Equal("PigType", string.IsNullOrEmpty(pigType) ? null : pigType, ps) + Equal("PigStyID", pigStyID, ps) + Equal("ObjType", objType > 0 ? objType : null, ps)
                + From("OptTime", begin, ps) + To("OptTime", end, ps);
        }

        /// <summary>
        /// " and column=@column", or "" when value is null
        /// </summary>
        internal static string Equal(string column, object value, List<SqlParameter> ps)
        {
            if (value == null)
                return "";
            ps.Add(new SqlParameter("@" + column, value));
            return " and " + column + "=@" + column;
        }

        /// <summary>
        /// " and column>=value", or "" when value is null
        /// </summary>
        internal static string From(string column, DateTime? value, List<SqlParameter> ps)
        {
            if (value == null)
                return "";
            ps.Add(new SqlParameter("@" + column + "From", value.Value));
            return " and " + column + ">=@" + column + "From";
        }

        /// <summary>
        /// " and column&lt;=value", through the whole day when value has no time; "" when null
        /// </summary>
        internal static string To(string column, DateTime? value, List<SqlParameter> ps)
        {
            if (value == null)
                return "";
            bool day = value.Value.TimeOfDay == TimeSpan.Zero;
            ps.Add(new SqlParameter("@" + column + "To", day ? value.Value.AddDays(1) : value.Value));
            return " and " + column + (day ? "<@" : "<=@") + column + "To";
        }

        /// <summary>
        /// A date sent as text ("2026-05-10"), null when empty
        /// </summary>
        internal static DateTime? Date(string value)
        {
            return string.IsNullOrWhiteSpace(value) ? (DateTime?)null : DateTime.Parse(value, CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
