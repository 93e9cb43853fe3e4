/*
 * Shows, in a grid, how many sows fall into each band of average non-production days, with each
 * band's actual share of the total next to a fixed reference share. On load it fills the type
 * combo, fetches one summary object for the user's department from the report service, then
 * attaches the two report handlers to the shared async helper and runs it. The running handler
 * rebuilds the table from that cached object for the selected type, and the after-running handler
 * binds the table to the grid, so the two handlers share data only through the dt field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ServiceModel;
using SreportAlias = SowAVGNowork.SReport;


namespace SowAVGNowork
{
    public partial class ucNowork : UserControl
    {
        /// <summary>
        /// The service client is created with the control and is called only once, in Load.
        /// </summary>
        SreportAlias.SReportClient _sReportClient = new SreportAlias.SReportClient();
        SreportAlias.V_AVGnotWorkDays _V_AVGnotWorkDaysList = new SreportAlias.V_AVGnotWorkDays();
        /// <summary>
        /// A fresh table replaces this one on every run: the running handler fills it and the
        /// after-running handler binds it, so the grid keeps showing the previous table until that
        /// rebinding happens.
        /// </summary>
        DataTable dt = new DataTable();

        SharedLibrary.Async _Async;
        string DeptID;

        public ucNowork(Form _form)
        {
            InitializeComponent();

            // The helper is built over the host form passed in, but its handlers are attached in
            // Load, not here.
            _Async = new SharedLibrary.Async(_form);

            DeptID = SharedLibrary.UserAuth.deptID.ToString();
        }

        private void ucNowork_Load(object sender, EventArgs e)
        {
            // Clearing first leaves exactly three entries, whose keys 0, 1 and 2 are what the
            // switch in the running handler maps to the _ALL, _NotOut and _Out fields.
            combo_Type.Properties.Items.Clear();
            combo_Type.Properties.Items.Add(new SharedLibrary.CmbInfo(0, "全部"));
            combo_Type.Properties.Items.Add(new SharedLibrary.CmbInfo(1, "在场"));
            combo_Type.Properties.Items.Add(new SharedLibrary.CmbInfo(2, "离场"));
            // Index 0 is selected before the first run so that SelectedItem holds a CmbInfo when
            // the running handler casts it.
            combo_Type.SelectedIndex = 0;


            try
            {
                // The data is fetched once, when the control loads. Later queries only re-slice
                // this same object by the selected type, so new server data needs a reload of the
                // control. If the call throws, the message is shown and the grid stays empty, as
                // for a farm without data (the empty object's null counts cannot be sliced).
                _V_AVGnotWorkDaysList = _sReportClient.GetNoWorkDays(SharedLibrary.UserAuth.deptID.Value);
            }
            catch (Exception ex)
            {
                // Setting null here, instead of keeping the empty object from the field
                // initializer, makes the running handler skip the switch, so the table gets its
                // four columns but no rows.
                _V_AVGnotWorkDaysList = null;
                XtraMessageBox.Show(ex.Message);
            }

            // Both handlers are subscribed once here, and every later run started from the query
            // button reuses them.
            _Async.running += _Async_running_Report;

            _Async.afterRunning += _Async_afterRunning_Report;

            _Async.run();
                
        }

        void _Async_running_Report()
        {
            // The cast relies on every combo item being a CmbInfo, as added in Load.
            int key = ((SharedLibrary.CmbInfo)combo_Type.SelectedItem)._key;
            dt = new DataTable();
            dt.Columns.Add("平均非生产天数");
            dt.Columns.Add("母猪数（头）");
            dt.Columns.Add("实际占比%");
            dt.Columns.Add("参考占比%");
            // Case 0 fills this row, while cases 1 and 2 start from their own NewRow; a key
            // outside 0 to 2 leaves the table with columns and no rows.
            DataRow row = dt.NewRow();
            if (_V_AVGnotWorkDaysList != null)
            {
                switch (key)
                {
                    // Each case adds five rows in the same band order, from under 7 days to over
                    // 50 days.
                    case 0:
                        row[0] = "<7天";
                        row[1] = _V_AVGnotWorkDaysList.AVGdays1_ALL;
                        // The actual share is the band count times 100 divided by the total,
                        // computed in decimal and formatted to two places: 30 of 120 sows gives
                        // 3000 / 120 = 25.00. A zero total yields "0.00" rather than dividing by
                        // zero.
                        row[2] = _V_AVGnotWorkDaysList.Total_ALL == 0 ? "0.00" : ((decimal)_V_AVGnotWorkDaysList.AVGdays1_ALL * 100 / (decimal)_V_AVGnotWorkDaysList.Total_ALL).ToString("0.00");
                        // Reference shares are fixed per band at 80, 5, 5, 6 and 4, which sum to
                        // 100, and they are the same for all three types.
                        row[3] = "80.00";
                        dt.Rows.Add(row);

                        row = dt.NewRow(); 
                        row[0] = "7-14天";
                        row[1] = _V_AVGnotWorkDaysList.AVGdays2_ALL;
                        row[2] = _V_AVGnotWorkDaysList.Total_ALL == 0 ? "0.00" : ((decimal)_V_AVGnotWorkDaysList.AVGdays2_ALL * 100 / (decimal)_V_AVGnotWorkDaysList.Total_ALL).ToString("0.00"); ;
                        row[3] = "5.00";
                        dt.Rows.Add(row);

                        row = dt.NewRow();
                        row[0] = "15-21天";
                        row[1] = _V_AVGnotWorkDaysList.AVGdays3_ALL;
                        row[2] = _V_AVGnotWorkDaysList.Total_ALL == 0 ? "0.00" : ((decimal)_V_AVGnotWorkDaysList.AVGdays3_ALL * 100 / (decimal)_V_AVGnotWorkDaysList.Total_ALL).ToString("0.00");
                        row[3] = "5.00";
                        dt.Rows.Add(row);

                        row = dt.NewRow();
                        row[0] = "22-50天";
                        row[1] = _V_AVGnotWorkDaysList.AVGdays4_ALL;
                        row[2] = _V_AVGnotWorkDaysList.Total_ALL == 0 ? "0.00" : ((decimal)_V_AVGnotWorkDaysList.AVGdays4_ALL * 100 / (decimal)_V_AVGnotWorkDaysList.Total_ALL).ToString("0.00");
                        row[3] = "6.00";
                        dt.Rows.Add(row);

                        row = dt.NewRow();
                        row[0] = ">50天";
                        row[1] = _V_AVGnotWorkDaysList.AVGdays5_ALL;
                        row[2] = _V_AVGnotWorkDaysList.Total_ALL == 0 ? "0.00" : ((decimal)_V_AVGnotWorkDaysList.AVGdays5_ALL * 100 / (decimal)_V_AVGnotWorkDaysList.Total_ALL).ToString("0.00");
                        row[3] = "4.00";
                        dt.Rows.Add(row);
                        break;
                    
                    // Same five bands and reference shares as case 0, but the counts and the total
                    // come from the _NotOut fields.
                    case 1:
                        row = dt.NewRow();
                        row[0] = "<7天";
                        row[1] = _V_AVGnotWorkDaysList.AVGdays1_NotOut;
                        row[2] = _V_AVGnotWorkDaysList.Total_NotOut == 0 ? "0.00" : ((decimal)_V_AVGnotWorkDaysList.AVGdays1_NotOut * 100 / (decimal)_V_AVGnotWorkDaysList.Total_NotOut).ToString("0.00");
                        row[3] = "80.00";
                        dt.Rows.Add(row);

                        row = dt.NewRow();
                        row[0] = "7-14天";
                        row[1] = _V_AVGnotWorkDaysList.AVGdays2_NotOut;
                        row[2] = _V_AVGnotWorkDaysList.Total_NotOut == 0 ? "0.00" : ((decimal)_V_AVGnotWorkDaysList.AVGdays2_NotOut * 100 / (decimal)_V_AVGnotWorkDaysList.Total_NotOut).ToString("0.00"); ;
                        row[3] = "5.00";
                        dt.Rows.Add(row);

                        row = dt.NewRow();
                        row[0] = "15-21天";
                        row[1] = _V_AVGnotWorkDaysList.AVGdays3_NotOut;
                        row[2] = _V_AVGnotWorkDaysList.Total_NotOut == 0 ? "0.00" : ((decimal)_V_AVGnotWorkDaysList.AVGdays3_NotOut * 100 / (decimal)_V_AVGnotWorkDaysList.Total_NotOut).ToString("0.00");
                        row[3] = "5.00";
                        dt.Rows.Add(row);

                        row = dt.NewRow();
                        row[0] = "22-50天";
                        row[1] = _V_AVGnotWorkDaysList.AVGdays4_NotOut;
                        row[2] = _V_AVGnotWorkDaysList.Total_NotOut == 0 ? "0.00" : ((decimal)_V_AVGnotWorkDaysList.AVGdays4_NotOut * 100 / (decimal)_V_AVGnotWorkDaysList.Total_NotOut).ToString("0.00");
                        row[3] = "6.00";
                        dt.Rows.Add(row);

                        row = dt.NewRow();
                        row[0] = ">50天";
                        row[1] = _V_AVGnotWorkDaysList.AVGdays5_NotOut;
                        row[2] = _V_AVGnotWorkDaysList.Total_NotOut == 0 ? "0.00" : ((decimal)_V_AVGnotWorkDaysList.AVGdays5_NotOut * 100 / (decimal)_V_AVGnotWorkDaysList.Total_NotOut).ToString("0.00");
                        row[3] = "4.00";
                        dt.Rows.Add(row);
                        break;

                    // Same layout again, with counts and total taken from the _Out fields.
                    case 2:
                        row = dt.NewRow();
                        row[0] = "<7天";
                        row[1] = _V_AVGnotWorkDaysList.AVGdays1_Out;
                        row[2] = _V_AVGnotWorkDaysList.Total_Out == 0 ? "0.00" : ((decimal)_V_AVGnotWorkDaysList.AVGdays1_Out * 100 / (decimal)_V_AVGnotWorkDaysList.Total_Out).ToString("0.00");
                        row[3] = "80.00";
                        dt.Rows.Add(row);

                        row = dt.NewRow();
                        row[0] = "7-14天";
                        row[1] = _V_AVGnotWorkDaysList.AVGdays2_Out;
                        row[2] = _V_AVGnotWorkDaysList.Total_Out == 0 ? "0.00" : ((decimal)_V_AVGnotWorkDaysList.AVGdays2_Out * 100 / (decimal)_V_AVGnotWorkDaysList.Total_Out).ToString("0.00"); ;
                        row[3] = "5.00";
                        dt.Rows.Add(row);

                        row = dt.NewRow();
                        row[0] = "15-21天";
                        row[1] = _V_AVGnotWorkDaysList.AVGdays3_Out;
                        row[2] = _V_AVGnotWorkDaysList.Total_Out == 0 ? "0.00" : ((decimal)_V_AVGnotWorkDaysList.AVGdays3_Out * 100 / (decimal)_V_AVGnotWorkDaysList.Total_Out).ToString("0.00");
                        row[3] = "5.00";
                        dt.Rows.Add(row);

                        row = dt.NewRow();
                        row[0] = "22-50天";
                        row[1] = _V_AVGnotWorkDaysList.AVGdays4_Out;
                        row[2] = _V_AVGnotWorkDaysList.Total_Out == 0 ? "0.00" : ((decimal)_V_AVGnotWorkDaysList.AVGdays4_Out * 100 / (decimal)_V_AVGnotWorkDaysList.Total_Out).ToString("0.00");
                        row[3] = "6.00";
                        dt.Rows.Add(row);

                        row = dt.NewRow();
                        row[0] = ">50天";
                        row[1] = _V_AVGnotWorkDaysList.AVGdays5_Out;
                        row[2] = _V_AVGnotWorkDaysList.Total_Out == 0 ? "0.00" : ((decimal)_V_AVGnotWorkDaysList.AVGdays5_Out * 100 / (decimal)_V_AVGnotWorkDaysList.Total_Out).ToString("0.00");
                        row[3] = "4.00";
                        dt.Rows.Add(row);
                        break;
                }
            }
        }

        void _Async_afterRunning_Report()
        {
            // The table is bound only after it is fully built, and PopulateColumns then recreates
            // the grid columns from its four column names, so the grid captions follow the
            // DataTable headers.
            gridControl1.DataSource = dt;
            gridView1.PopulateColumns();
        }

        private void simpleButton_query_Click(object sender, EventArgs e)
        {
            // This reruns only the table building against the object cached in Load; no new
            // service call is made, so the grid reflects the data fetched when the control loaded.
            _Async.run();
        }
    }
}
