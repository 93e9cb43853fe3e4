/*
 * Provides create, read, update and delete operations on DB_DiseaseObject records in the
 * DiseaseObject table, handing all database work to the static DataOperation helper. The count and
 * paged-list queries build the same WHERE text from a department ID plus optional type and text
 * filters, so a client can call the count first and then fetch pages. Single-item methods turn the
 * helper's result into fixed Chinese status strings. Batch insert and update loop item by item,
 * while batch delete validates every ID before making one DeleteList call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.ServiceModel;
using DataBaseOperation;
using WelnoRix.Models.Entities;

namespace WelnoRix
{
    #region 数据字典
    /// <summary>
    /// 数据字典
    /// </summary>
    public class ObjectOp : IObjectOp
    {
        #region 接口
        /// <summary>
        /// 接口实现
        /// </summary>
        public void DoWork()
        {
        }
        #endregion

        #region 数据操作
        #region public int GetObjectListCount(int DeptID, int ObjectType, string ObjSubType, string ObjName, string ObjDescribe, string ObjResults, string ObjRemark)
        /// <summary>
        /// 统计对象个数
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="ObjectType"></param>
        /// <param name="ObjSubType"></param>
        /// <param name="ObjName"></param>
        /// <param name="ObjDescribe"></param>
        /// <param name="ObjResults"></param>
        /// <param name="ObjRemark"></param>
        /// <returns></returns>
        public int GetObjectListCount(int DeptID, int ObjectType, string ObjSubType, string ObjName, string ObjDescribe, string ObjResults, string ObjRemark)
        {
            // Every query is scoped to one department, and this clause comes first so each
            // optional condition below can append " and ...". Example: DeptID 3, ObjectType 2 and
            // ObjName "flu" give " Deptid=3 and ObjType=2 and ObjName like '%flu%'".
            string wherestr = " Deptid=" + DeptID;
            // A negative ObjectType such as -1 means no type filter; 0 and above filter on that
            // exact type.
            if (ObjectType > -1)
            {
                wherestr += " and ObjType=" + ObjectType;
            }
            // Each text filter is skipped when null or empty and otherwise becomes a contains
            // match; EscapeSql doubles single quotes, but % and _ typed by the user still act as
            // LIKE wildcards.
            if (!string.IsNullOrEmpty(ObjSubType))
            {
                wherestr += " and ObjSubType like '%" + EscapeSql(ObjSubType) + "%'";
            }
            if (!string.IsNullOrEmpty(ObjName))
            {
                wherestr += " and ObjName like '%" + EscapeSql(ObjName) + "%'";
            }
            if (!string.IsNullOrEmpty(ObjDescribe))
            {
                wherestr += " and ObjDescribe like '%" + EscapeSql(ObjDescribe) + "%'";
            }
            if (!string.IsNullOrEmpty(ObjResults))
            {
                wherestr += " and ObjResults like '%" + EscapeSql(ObjResults) + "%'";
            }
            if (!string.IsNullOrEmpty(ObjRemark))
            {
                wherestr += " and ObjRemark like '%" + EscapeSql(ObjRemark) + "%'";
            }
            return DataOperation.GetRecordCount("DiseaseObject", wherestr);
        }
        #endregion
        #region public List<DB_DiseaseObject> GetObjectListByPage(int DeptID, int ObjectType, string ObjSubType, string ObjName, string ObjDescribe, string ObjResults, string ObjRemark, int PageSize, int Index)
        /// <summary>
        /// 分页查询数据对象列表
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="ObjectType"></param>
        /// <param name="ObjSubType"></param>
        /// <param name="ObjName"></param>
        /// <param name="ObjDescribe"></param>
        /// <param name="ObjResults"></param>
        /// <param name="ObjRemark"></param>
        /// <param name="PageSize"></param>
        /// <param name="Index"></param>
        /// <returns></returns>
        public List<DB_DiseaseObject> GetObjectListByPage(int DeptID, int ObjectType, string ObjSubType, string ObjName, string ObjDescribe, string ObjResults, string ObjRemark, int PageSize, int Index)
        {
            // Builds the same condition as GetObjectListCount; the two must stay identical or the
            // total count will not match the pages returned.
            string wherestr = " Deptid=" + DeptID;
            if (ObjectType > -1)
            {
                wherestr += " and ObjType=" + ObjectType;
            }
            if (!string.IsNullOrEmpty(ObjSubType))
            {
                wherestr += " and ObjSubType like '%" + EscapeSql(ObjSubType) + "%'";
            }
            if (!string.IsNullOrEmpty(ObjName))
            {
                wherestr += " and ObjName like '%" + EscapeSql(ObjName) + "%'";
            }
            if (!string.IsNullOrEmpty(ObjDescribe))
            {
                wherestr += " and ObjDescribe like '%" + EscapeSql(ObjDescribe) + "%'";
            }
            if (!string.IsNullOrEmpty(ObjResults))
            {
                wherestr += " and ObjResults like '%" + EscapeSql(ObjResults) + "%'";
            }
            if (!string.IsNullOrEmpty(ObjRemark))
            {
                wherestr += " and ObjRemark like '%" + EscapeSql(ObjRemark) + "%'";
            }
            // The empty string is passed as the order argument to SelectByPage, and PageSize and
            // Index are handed through unchanged.
            return DataOperation.SelectByPage<DB_DiseaseObject>("DiseaseObject", wherestr, "", PageSize, Index) ;
        }
        #endregion
        #region public DB_DiseaseObject GetObjectByID(int ID)
        /// <summary>
        /// 根据Id获取诊断数据对象信息
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public DB_DiseaseObject GetObjectByID(int ID)
        {
            return DataOperation.Get<DB_DiseaseObject>("DiseaseObject", ID);
        }
        #endregion
        #region public string InsertObject(DB_DiseaseObject item)
        /// <summary>
        /// 添加诊断数据对象数据
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public string InsertObject(DB_DiseaseObject item)
        {
            int result = DataOperation.Insert<DB_DiseaseObject>("DiseaseObject", item);
            // Any positive count from Insert is reported as success; zero or a negative value
            // gives the failure text.
            if (result > 0)
                return "添加成功";
            else
                return "添加失败";
        }
        #endregion
        #region public string InsertObjectList(List<DB_DiseaseObject> list)
        /// <summary>
        /// 批量添加动物诊断数据对象
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public string InsertObjectList(List<DB_DiseaseObject> list)
        {
            int i = 0;
            // A null list throws here before anything is inserted.
            foreach (DB_DiseaseObject temp in list)
            {
                try
                {
                    // The status string returned by InsertObject is not inspected, so i counts
                    // every item whose insert did not throw, including ones reported as failed.
                    InsertObject(temp);
                    i++;
                }
                catch (Exception ex)
                {
                    // The first exception ends the loop, and its message is returned instead of a
                    // count; later items are not attempted.
                    return ex.Message;
                }
            }
            return "成功添加 " + i + " 条数据";
        }
        #endregion
        #region public string UpdateObject(DB_DiseaseObject item)
        /// <summary>
        /// 更新动物诊断数据对象
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public string UpdateObject(DB_DiseaseObject item)
        {
            bool result = false;
            result = DataOperation.Update<DB_DiseaseObject>("DiseaseObject", item);
            if (result)
                return "修改成功";
            else
                return "修改失败";
        }
        #endregion
        #region public string UpdateObjectList(List<DB_DiseaseObject> list)
        /// <summary>
        /// 批量更新动物诊断数据对象
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public string UpdateObjectList(List<DB_DiseaseObject> list)
        {
            int i = 0;
            bool result;
            // Unlike InsertObjectList, a false result does not stop the loop; only successful
            // updates add to i, and an exception from Update propagates to the caller.
            foreach (DB_DiseaseObject temp in list)
            {
                result = false;
                result = DataOperation.Update<DB_DiseaseObject>("DiseaseObject", temp);
                if (result)
                {
                    i++;
                }
            }
            return "成功修改" + i + "条数据";
        }
        #endregion
        #region public string DeleteObject(int ID)
        /// <summary>
        /// 删除动物诊断数据对象
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public string DeleteObject(int ID)
        {
            bool result = false;
            result = DataOperation.Delete("DiseaseObject", ID);
            if (result)
                return "删除成功";
            else
                return "删除失败";
        }
        #endregion
        #region public string DeleteObjectList(string IDs)
        /// <summary>
        /// 批量删除数据对象
        /// </summary>
        /// <param name="IDs"></param>
        /// <returns></returns>
        public string DeleteObjectList(string IDs)
        {
            // Every entry must parse as an integer before anything is deleted: "5, 12" becomes
            // "5,12", while "5,,12" or a trailing comma yields an empty entry and the whole batch
            // is refused. A null IDs throws.
            string[] temp = IDs.Split(',');
            List<string> idList = new List<string>();
            foreach (string part in temp)
            {
                int id;
                // Parsing with the invariant culture and writing each ID back out means only
                // canonical integer text reaches DeleteList, for example "7" for " 007" and "-3"
                // for "-3".
                if (!int.TryParse(part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                    return "批量删除失败";
                idList.Add(id.ToString(CultureInfo.InvariantCulture));
            }
            bool result = DataOperation.DeleteList("DiseaseObject", string.Join(",", idList.ToArray()));
            // The count reported is temp.Length, the number of IDs supplied, not a row count
            // returned by DeleteList.
            if (result)
                return "成功删除" + temp.Length + "条数据";
            else
                return "批量删除失败";
        }
        #endregion
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubling quotes keeps a value inside its SQL string literal, so O'Brien becomes
            // O''Brien. A null value would throw, so callers only pass values that have passed
            // IsNullOrEmpty.
            return value.Replace("'", "''");
        }
    }
    #endregion
}
