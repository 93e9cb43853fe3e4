/*
 * Keeps pig valuation snapshots for each department. A PigWorth row holds totals and rise
 * fractions measured against the department's previous snapshot. PigWorthByType detail rows link
 * to it through ParentID and share its CreateTime. InsertList and UpdatePigWorthDetails add the
 * details up into the parent totals, compare them with the latest earlier snapshot, and then write
 * parent and details. UpdatePigWorth and DeletePigWorth recompute the rise fractions of the
 * following snapshot, so each row's rise stays measured against its current predecessor. Every
 * query goes through DataOperation, passing table names and WHERE text as strings.
 */
using DataBaseOperation;
using log4net;
using WelnoRix.Models.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace WelnoRix
{
    public class SPigWorth : ISPigWorth
    {
        public void DoWork()
        {
           
        }
        /// <summary>
        /// 插入实体数据信息
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public int InsertPigWorth(WelnoRix.Models.Entities.DB_PigWorth _item)
        {
            // InsertList treats a result above zero as the new row's ID and uses it as ParentID
            // for the detail rows.
            return DataOperation.Insert<DB_PigWorth>("PigWorth", _item);
        }

        /// <summary>
        /// 返回总记录数
        /// </summary>
        /// <returns></returns>
        public int GetPigWorth(int DeptID,string CreateTime)
        {
             string select=" DeptID="+DeptID;
             // A null or empty CreateTime counts all of the department's rows. A value D adds
             // CreateTime>= 'D 00:00:00' and CreateTime<= 'D 23:59:59', which covers that whole
             // day. Doubling single quotes keeps the value inside one SQL string literal.
             if (!string.IsNullOrEmpty(CreateTime))
             {
                 select = select + " and CreateTime>= '"+CreateTime.Replace("'", "''")+" 00:00:00'";
                 select = select + " and CreateTime<= '" + CreateTime.Replace("'", "''") + " 23:59:59'";
             }
             return DataOperation.GetRecordCount("PigWorth", select);
        }

        /// <summary>
        /// 返回要编辑的实体
        /// </summary>
        /// <returns></returns>
        public DB_PigWorthByType GetDetailsByID(int ID)
        {
            // Reads a detail row from PigWorthByType, not a PigWorth snapshot.
            return DataOperation.Get<DB_PigWorthByType>("PigWorthByType",ID);
        }

        /// <summary>
        /// 根据分页返回列表
        /// </summary>
        /// <returns></returns>
        public List<DB_PigWorth> GetPigTypeWorthListByPage(int DeptID, string CreateTime, int Pagesize, int Index)
        {
            // Builds the same filter as GetPigWorth, so its count matches the rows paged here.
            string select = " DeptID=" + DeptID;
            if (!string.IsNullOrEmpty(CreateTime))
            {
                select = select + " and CreateTime>= '" + CreateTime.Replace("'", "''") + " 00:00:00'";
                select = select + " and CreateTime<= '" + CreateTime.Replace("'", "''") + " 23:59:59'";
            }
            return DataOperation.SelectByPage<DB_PigWorth>("PigWorth", select,"",Pagesize,Index);
        }



        /// <summary>
        /// 获取记录数
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="ParentID"></param>
        /// <param name="PigTypeName"></param>
        /// <param name="CreateTime"></param>
        /// <returns></returns>
        public int GetPigWorthDetailCount(int DeptID,int ParentID,string PigTypeName,string CreateTime)
        {
            // Detail counts also filter by ParentID, and PigTypeName matches anywhere in the name,
            // e.g. "ow" matches "Sow".
            string select = " deptid=" + DeptID;
            select = select + " and  ParentID=" + ParentID;
            if (!string.IsNullOrEmpty(PigTypeName))
            {
                select = select + " and PigTypeName like '%"+PigTypeName.Replace("'", "''")+"%'";
            }
            if (!string.IsNullOrEmpty(CreateTime))
            {
                // Unlike the snapshot filter, this is an exact equality: the text as converted by
                // the database must equal the stored CreateTime.
                select = select + " and CreateTime= '" + CreateTime.Replace("'", "''") + " '";
            }
         return   DataOperation.GetRecordCount("PigWorthByType", select);
        }

        /// <summary>
        /// 返回猪只价值估价列表
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="ParentID"></param>
        /// <param name="PigTypeName"></param>
        /// <param name="CreateTime"></param>
        /// <param name="Pagesize"></param>
        /// <param name="Index"></param>
        /// <returns></returns>
        public List<DB_PigWorthByType> GetPigTypeWorthDetailListByPage(int DeptID, int ParentID, string PigTypeName, string CreateTime, int Pagesize, int Index)
        {
            // Mirrors GetPigWorthDetailCount, so the count and these pages agree.
            string select = " deptid=" + DeptID;
            select = select + " and  ParentID=" + ParentID;
            if (!string.IsNullOrEmpty(PigTypeName))
            {
                select = select + " and PigTypeName like '%" + PigTypeName.Replace("'", "''") + "%'";
            }
            if (!string.IsNullOrEmpty(CreateTime))
            {
                select = select + " and CreateTime= '" + CreateTime.Replace("'", "''") + " '";
            }
            return DataOperation.SelectByPage<DB_PigWorthByType>("PigWorthByType", select, "", Pagesize, Index);
        }

        /// <summary>
        /// 返回猪只的名称信息
        /// </summary>
        /// <returns></returns>
        public List<F_PigWorth> GetPigWorth_Base(int DeptID)
        {
            // Calls F_Pigworth with DeptID as its argument and orders the result by paixu.
            string _sql = "select *from F_Pigworth (" + DeptID + ") order by paixu";
            return DataOperation.Select<F_PigWorth>(_sql);
        }

        /// <summary>
        /// 插入关联信息
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public string InsertList(List<DB_PigWorthByType> list,string remark)
        {
            // to the second, as the text the queries below compare it with
            DateTime _createtime = new DateTime(DateTime.Now.Ticks / TimeSpan.TicksPerSecond * TimeSpan.TicksPerSecond);
            // Finds the department's latest snapshot created before this one, to serve as the
            // baseline. list[0] must exist, so an empty list throws before anything is written,
            // and the department comes from the first item only. The DateTime is turned into text
            // with the current culture's format.
            string _sql = "select top 1*from PigWorth where createtime<'" + _createtime + "'and deptid=" + list[0].DeptID + " order by createtime desc";
            List<DB_PigWorth> _ParentList = new List<DB_PigWorth>();
            _ParentList = DataOperation.Select<DB_PigWorth>(_sql);
            // Counts the detail rows inserted, for the returned message.
            int i = 0;
            DB_PigWorth _pItem = new DB_PigWorth();
            _pItem.CreateTime = _createtime;
            _pItem.DeptID = list[0].DeptID;
            _pItem.PigAmount = 0;
            _pItem.PigWeight = 0;
            _pItem.PigWorth = 0;
            foreach (DB_PigWorthByType _item in list)
            {
                var _WItem = _item;
                _pItem.PigAmount = _pItem.PigAmount + _WItem.Amount;
                _pItem.PigWeight = _pItem.PigWeight + _WItem.TotalWeight;
                // Item worth is Price × TotalWeight when PriceTypeID is non-zero, and Price ×
                // Amount otherwise. For example, with Price 10, Amount 3 and TotalWeight 300, a
                // non-zero type gives 3000 and type 0 gives 30.
                _pItem.PigWorth = _pItem.PigWorth + (_WItem.PriceTypeID!=0?(_WItem.Price*_WItem.TotalWeight):(_WItem.Price*_WItem.Amount));
            }
            if (_ParentList.Count > 0)
            {
                // Rise = (new − old) / old, as a fraction: 200 pigs before and 250 now gives 0.25.
                // A zero baseline gives 0 instead of dividing by zero. The cast makes the amount
                // division decimal, so the fraction is kept.
                _pItem.AmountRisePercent = _ParentList[0].PigAmount == 0 ? 0 : (decimal?)(_pItem.PigAmount - _ParentList[0].PigAmount) / _ParentList[0].PigAmount;
                _pItem.WeightRisePercent = _ParentList[0].PigWeight == 0 ? 0 : (_pItem.PigWeight - _ParentList[0].PigWeight) / _ParentList[0].PigWeight;
                _pItem.WorthRisePercent = _ParentList[0].PigWorth == 0 ? 0 : (_pItem.PigWorth - _ParentList[0].PigWorth) / _ParentList[0].PigWorth;
            }
            else
            {
                // The first snapshot of a department has no baseline, so all rises are 0.
                _pItem.AmountRisePercent = 0;
                _pItem.WeightRisePercent = 0;
                _pItem.WorthRisePercent = 0;
            }
            _pItem.Remark = remark;
            // Details are written only once the parent has an ID. If the parent insert returns 0
            // or less, nothing else is written and the message reports 0 rows.
            int _id = InsertPigWorth(_pItem);
            if (_id > 0)
            {
                foreach (DB_PigWorthByType _PigItem in list)
                {
                    var _item = _PigItem;
                    // Each detail takes the parent's time and ID, which the detail queries and
                    // DeleteDetails later match on.
                    _item.CreateTime = _pItem.CreateTime;
                    _item.ParentID = _id;
                    int result = DataOperation.Insert<DB_PigWorthByType>("PigWorthByType", _item);
                    if (result <= 0)
                    {
                        // The first failing detail ends the method. The parent and the details
                        // written before it stay in the database.
                        return "插入" + _item.PigTypeName + "出现错误";
                    }
                    else
                    {
                        i = i + 1;
                    }
                }
            }
            return "成功插入" + i + "条数据";
        }

        public string DeleteDetails(int DeptID, string createTime)
        {
            string _sql = "delete from PigWorthByType where deptid=" + DeptID;
            _sql = _sql + " and CreateTime>=@Day and CreateTime<@Next";
            // DateTime.Parse follows the current culture and throws on unreadable text. Taking
            // .Date turns the filter into the half-open range [day, next day), which catches every
            // detail of that day.
            DateTime _day = DateTime.Parse(createTime).Date;
            // Only detail rows are removed; the PigWorth parent rows are left in place.
            return "成功删除" + DataOperation.ExecuteSql(_sql, new SqlParameter("@Day", _day), new SqlParameter("@Next", _day.AddDays(1))) + "条数据";
        }

        /// <summary>
        /// 更新估值表，并重新计算下一条估值的增长率
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool UpdatePigWorth(DB_PigWorth item)
        {
            // The next snapshot is recomputed even when this update fails, and only this update's
            // result is returned.
            bool result = DataOperation.Update<DB_PigWorth>("PigWorth", item);
            // The subquery reads this row's stored createtime to find the department's next
            // snapshot after it.
            string _sql = "select top 1*from PigWorth where createtime>(select createtime from PigWorth where id=" + item.ID + ") and deptid=" + item.DeptID + " order by createtime";
            List<DB_PigWorth> _ParentList = new List<DB_PigWorth>();
            _ParentList = DataOperation.Select<DB_PigWorth>(_sql);
            if (_ParentList.Count > 0)
            {
                // The next snapshot's rises are measured against the updated item: item worth 1000
                // and next worth 1100 gives 0.1.
                _ParentList[0].AmountRisePercent = item.PigAmount == 0 ? 0 : (decimal?)(_ParentList[0].PigAmount - item.PigAmount) / item.PigAmount;
                _ParentList[0].WeightRisePercent = item.PigWeight == 0 ? 0 : (_ParentList[0].PigWeight - item.PigWeight) / item.PigWeight;
                _ParentList[0].WorthRisePercent = item.PigWorth == 0 ? 0 : (_ParentList[0].PigWorth - item.PigWorth) / item.PigWorth;
                DataOperation.Update<DB_PigWorth>("PigWorth", _ParentList[0]);
            }
            return result;
        }
        /// <summary>
        /// 更新估值表
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public string UpdatePigWorthDetails(List<DB_PigWorthByType> list,string remark)
        {
            DB_PigWorth _pitem = new DB_PigWorth();
            int i = 0;
            _pitem = DataOperation.Get<DB_PigWorth>("PigWorth", (int)list[0].ParentID);
            // Totals are reset and rebuilt from the list alone, so the list must hold every detail
            // of that parent. A detail left out of the list does not count toward the totals.
            _pitem.Remark = remark;
            _pitem.PigAmount = 0;
            _pitem.PigWeight = 0;
            _pitem.PigWorth = 0;
            foreach (DB_PigWorthByType _item in list)
            {
                var _pItem = _item;
                _pitem.PigAmount = _pitem.PigAmount + _pItem.Amount;
                _pitem.PigWeight = _pitem.PigWeight + _pItem.TotalWeight;
                _pitem.PigWorth = _pitem.PigWorth + (_pItem.PriceTypeID != 0 ? (_pItem.Price * _pItem.TotalWeight) : (_pItem.Price * _pItem.Amount));
                // Each detail is saved as it is summed. A failure returns at once, leaving earlier
                // detail updates saved and the parent unchanged.
                bool result = UpdatePigWorthItem(_pItem);
                if (result)
                {
                    i = i + 1;
                }
                else
                {
                    return "更新   " + _pItem.PigTypeName + "  数据失败";
                }
            }
            // Takes the baseline from before the parent's stored CreateTime, the same way
            // InsertList does.
            string _sql = "select top 1*from PigWorth where createtime<'" + _pitem.CreateTime + "'and deptid=" + _pitem.DeptID + " order by createtime desc";
            List<DB_PigWorth> _ParentList = new List<DB_PigWorth>();
            _ParentList = DataOperation.Select<DB_PigWorth>(_sql);
            if (_ParentList.Count > 0)
            {
                _pitem.AmountRisePercent = _ParentList[0].PigAmount == 0 ? 0 : (decimal?)(_pitem.PigAmount - _ParentList[0].PigAmount) / _ParentList[0].PigAmount;
                _pitem.WeightRisePercent = _ParentList[0].PigWeight == 0 ? 0 : (_pitem.PigWeight - _ParentList[0].PigWeight) / _ParentList[0].PigWeight;
                _pitem.WorthRisePercent = _ParentList[0].PigWorth == 0 ? 0 : (_pitem.PigWorth - _ParentList[0].PigWorth) / _ParentList[0].PigWorth;
            }
            else
            {
                _pitem.AmountRisePercent = 0;
                _pitem.WeightRisePercent = 0;
                _pitem.WorthRisePercent = 0;
            }
            // This call also recomputes the following snapshot's rises from the new totals. So one
            // call refreshes this row against its predecessor and its successor against this row.
            var _result = UpdatePigWorth(_pitem);
            if (_result)
            {
                return "成功更新" + i + "条数据";
            }
            else
            {
                return "更新估值表失败";
            }
        }
        /// <summary>
        /// 更新一条估值数据信息
        /// </summary>
        /// <param name="Item"></param>
        /// <returns></returns>
        public bool UpdatePigWorthItem(DB_PigWorthByType Item)
        {
            return DataOperation.Update<DB_PigWorthByType>("PigWorthByType",Item);
        }
        /// <summary>
        /// 按ID删除对应的信息
        /// </summary>
        /// <returns></returns>
        public string DeletePigWorthByIDs(int DeptID, string IDs)
        {
            // IDs is comma-separated text such as "5,7". int.Parse throws on a non-number, after
            // the IDs before it have already been deleted. Each ID goes through DeletePigWorth, so
            // the neighbouring snapshots are re-linked one at a time.
            string[] _str = IDs.Split(',');
            int i = 0;
            for (  i= 0; i < _str.Length; i++)
            {
                DeletePigWorth(DeptID,int.Parse(_str[i]));
            }
            // The same IDs text goes into IN(...) to find the details of the deleted snapshots.
            // This query reads only PigWorthByType, so it still works after the parents are gone.
            string _sql = "select ID from pigworthbytype where deptid="+DeptID+" and parentID in("+IDs+")";
           DataSet _ds= DataOperation.Select(_sql);
            if (_ds.Tables[0].Rows.Count > 0)
            {
                for (i = 0; i < _ds.Tables[0].Rows.Count; i++)
                {
                    DataOperation.Delete("PigWorthByType", int.Parse(_ds.Tables[0].Rows[i][0].ToString()));
                }
            }
           // Reports the number of IDs plus the number of details found, whatever each Delete
           // returned. "5,7" with 4 details reports 6.
           return "成功删除" + (_str.Length + _ds.Tables[0].Rows.Count) + "条数据";
        }

        /// <summary>
        /// 按ID删除某一条信息
        /// </summary>
        /// <returns></returns>
        public bool DeletePigWorth(int DeptID,int  ID)
        {
            // Both neighbours must be read before the delete, because the subqueries need this
            // row's createtime.
            string _sql = "select top 1*from PigWorth where createtime>(select createtime from PigWorth where id=" + ID + ") and deptid=" + DeptID + " order by createtime";
            List<DB_PigWorth> _UpList = new List<DB_PigWorth>();
            _UpList = DataOperation.Select<DB_PigWorth>(_sql);
            string _sqldown = "select top 1*from PigWorth where createtime<(select createtime from PigWorth where id=" + ID + ") and deptid=" + DeptID + " order by createtime desc";
            List<DB_PigWorth> _downList = new List<DB_PigWorth>();
            _downList = DataOperation.Select<DB_PigWorth>(_sqldown);
            if (_UpList.Count > 0)
            {
                if (_downList.Count > 0)
                {
                    // The next snapshot's rises are measured against the previous one, bridging
                    // the removed row: 200 pigs before and 250 after gives 0.25.
                    _UpList[0].AmountRisePercent = _downList[0].PigAmount == 0 ? 0 : (decimal?)(_UpList[0].PigAmount - _downList[0].PigAmount) / _downList[0].PigAmount;
                    _UpList[0].WeightRisePercent = _downList[0].PigWeight == 0 ? 0 : (_UpList[0].PigWeight - _downList[0].PigWeight) / _downList[0].PigWeight;
                    _UpList[0].WorthRisePercent = _downList[0].PigWorth == 0 ? 0 : (_UpList[0].PigWorth - _downList[0].PigWorth) / _downList[0].PigWorth;
                }
                else
                {
                    // If the deleted row was the earliest, the next row becomes the first and its
                    // rises are set to 0.
                    _UpList[0].AmountRisePercent = 0;
                    _UpList[0].WeightRisePercent = 0;
                    _UpList[0].WorthRisePercent = 0;
                }
                DataOperation.Update<DB_PigWorth>("PigWorth", _UpList[0]);
            }
            // Only the PigWorth row is deleted here. DeletePigWorthByIDs removes its detail rows
            // afterwards.
            return DataOperation.Delete("PigWorth", ID);
        }

    }
}
