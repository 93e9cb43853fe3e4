using System;
using System.Data;
using System.Data.SqlClient;
using DataBaseOperation;

namespace WelnoRix
{
    /// <summary>
    /// 猪舍校验
    /// </summary>
    public class SPigSty : ISPigSty
    {
        /// <summary>
        /// No work-order table exists, so the check is the farm's last stocktake: a record dated
        /// before the last PigInventory.InventoryDate of the sty's farm would not count in the stock
        /// after that stocktake (the 006 screen warns of the same). False with the reason in
        /// errorMsg for an unknown sty or an earlier workTime; otherwise true and errorMsg empty.
        /// </summary>
        public bool ChackWorkingOrder(int styID, DateTime workTime, out string errorMsg)
        {
            DataTable table = DataOperation.Select("select s.DeptID, (select top 1 InventoryDate from PigInventory i where i.DeptID=s.DeptID and InventoryDate is not null order by InventoryDate desc) as InventoryDate from PigSty s where s.ID=@ID",
                new SqlParameter("@ID", styID)).Tables[0];
            errorMsg = "";
            if (table.Rows.Count == 0)
                errorMsg = "猪舍[" + styID + "]不存在";
            else if (table.Rows[0][1] != DBNull.Value && workTime < (DateTime)table.Rows[0][1])
                errorMsg = "工单时间" + workTime.ToString("yyyy-MM-dd HH:mm:ss") + "小于最后盘点时间" + ((DateTime)table.Rows[0][1]).ToString("yyyy-MM-dd HH:mm:ss") + ",盘点前的记录不会计入盘点后的存栏";
            return errorMsg == "";
        }
    }
}
