/*
 * Lists one page at a time of breeding-pig rows of the given type for the current user's
 * department, showing ear number, pen and days. An Async runs Querying, which stores the table
 * from Page in the pager and records any error message. Queried then reloads the pager only when
 * showErrMsg allows it. Page turns and page-size changes repeat the whole query. Page is virtual,
 * so a subclass can supply other rows while keeping this paging flow.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SharedLibrary;
using SowAVGNowork.SReport;

namespace Report
{
    /// <summary>
    /// 存栏结构种猪明细: the rows of view V_PigTypeReport_<type>
    /// </summary>
    public partial class fmReportPigTypeB : DevExpress.XtraEditors.XtraForm
    {
        protected int _type;
        protected SReportClient _ClientReport = new SReportClient();
        protected ucPaging _ucPaging = new ucPaging(20);
        Async _Async;

        public fmReportPigTypeB(int type)
        {
            InitializeComponent();
            _type = type;
            // Querying and Queried are the Async's running and afterRunning handlers.
            _Async = new Async(this);
            _Async.running += new Async.Running(Querying);
            _Async.afterRunning += new Async.AfterRunning(Queried);
            _ucPaging.Dock = DockStyle.Fill;
            _ucPaging.turningEvent += new ucPaging.TurningPage(turningPage);
            _ucPaging.pageSizeClick += new ucPaging.PageSizeClick(pageSizeClick);
            Controls.Add(_ucPaging);
        }

        private void fmReportPigTypeB_Load(object sender, EventArgs e)
        {
            _Async.run();
        }

        private void Querying()
        {
            try
            {
                _ucPaging.dt = Page();
                PublicMethod.asyncErrMsg = string.Empty;
            }
            catch (Exception ex)
            {
                PublicMethod.asyncErrMsg = ex.Message;
            }
        }

        /// <summary>
        /// Sets the pager's total and returns the rows of its page
        /// </summary>
        protected virtual DataTable Page()
        {
            // The department comes from UserAuth.deptID as a string. The other filters are passed
            // as null, null, "" and "", the same in the count call and the page call.
            _ucPaging.total = _ClientReport.GetReportTypeDetailCountB(UserAuth.deptID.ToString(), _type, null, null, "", "");
            V_PigTypeReport_B[] list = _ClientReport.GetReportTypeDetailBPage(UserAuth.deptID.ToString(), _type, null, null, "", "", _ucPaging.pageSize, _ucPaging.index);
            DataTable dt = new DataTable();
            dt.Columns.Add("耳号");
            dt.Columns.Add("猪舍");
            dt.Columns.Add("天数");
            foreach (V_PigTypeReport_B b in list)
                dt.Rows.Add(b.EarNumber, b.Pigsty, b.DayDiff);
            return dt;
        }

        private void Queried()
        {
            // A failed query leaves the pager's previous data in place.
            if (PublicMethod.showErrMsg())
                _ucPaging.ReloadData();
        }

        /// <summary>
        /// The index argument is not used; Page reads the pager's own index and pageSize.
        /// </summary>
        private void turningPage(int index)
        {
            _Async.run();
        }

        private void pageSizeClick(int pageSize)
        {
            _Async.run();
        }
    }
}
