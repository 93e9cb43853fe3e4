/*
 * Builds each page of a pig-type report's group list: Page reads the row count and one page of
 * V_PigTypeReport_P records, then turns them into a two-column table of group number and head
 * count.
 */
using System.Data;
using SharedLibrary;
using SowAVGNowork.SReport;

namespace Report
{
    /// <summary>
    /// 存栏结构猪群明细: the rows of view V_PigTypeReport_<type>, listed as fmReportPigTypeB lists the breeders
    /// </summary>
    public class fmReportPigTypeP : fmReportPigTypeB
    {
        public fmReportPigTypeP(int type) : base(type)
        {
            Name = "fmReportPigTypeP";
            Text = "猪群明细";
        }

        protected override DataTable Page()
        {
            // The count becomes the pager's total, from which ucPaging derives its page count and
            // last page.
            _ucPaging.total = _ClientReport.GetReportTypeDetailCountP(UserAuth.deptID.ToString(), _type, "");
            V_PigTypeReport_P[] list = _ClientReport.GetReportTypeDetailPPage(UserAuth.deptID.ToString(), _type, "", _ucPaging.pageSize, _ucPaging.index);
            DataTable dt = new DataTable();
            dt.Columns.Add("猪群号");
            dt.Columns.Add("头数");
            foreach (V_PigTypeReport_P p in list)
                dt.Rows.Add(p.PigGroupNumber, p.amount);
            return dt;
        }
    }
}
