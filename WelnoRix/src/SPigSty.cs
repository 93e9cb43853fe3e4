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
        /// No work-order table exists, so the check is the farm's last stocktake (as SPigPaling reads it): a record dated
        /// before the last PigInventory.InventoryDate of the sty's farm would not count in the stock
        /// after that stocktake (the PigInfo screen warns of the same). False with the reason in
        /// errorMsg for an unknown sty or an earlier workTime; otherwise true and errorMsg empty.
        /// </summary>
        public bool ChackWorkingOrder(int styID, DateTime workTime, out string errorMsg)
        {
            DataTable sty = DataOperation.Select("select DeptID from PigSty where ID=@ID", new SqlParameter("@ID", styID)).Tables[0];
            errorMsg = "";
            if (sty.Rows.Count == 0)
            {
                errorMsg = "猪舍[" + styID + "]不存在";
                return false;
            }
            DataTable last = new SPigPaling().GetLastPigInventoryDate(sty.Rows[0][0] as int? ?? 0).Tables[0];
            if (last.Rows.Count > 0 && workTime < (DateTime)last.Rows[0][0])
                errorMsg = "工单时间" + workTime.ToString("yyyy-MM-dd HH:mm:ss") + "小于最后盘点时间" + ((DateTime)last.Rows[0][0]).ToString("yyyy-MM-dd HH:mm:ss") + ",盘点前的记录不会计入盘点后的存栏";
            return errorMsg == "";
        }
    }
}
