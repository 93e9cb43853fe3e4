/*
 * Shows three paged reminder grids for the user's department: expiry reminders in the top group,
 * upper-limit stock at lower left and lower-limit stock at lower right. Each grid is a ucPaging
 * added at load. On load _Async runs one query that fills all three, while _Async1, _Async2 and
 * _Async3 each refresh one grid when its page or page size changes. Every running handler stores a
 * total and a freshly built DataTable on its ucPaging, and the matching afterRunning handler
 * reloads that grid only when PublicMethod.showErrMsg() allows. Errors pass between the two steps
 * through the shared PublicMethod.asyncErrMsg.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SharedLibrary;

namespace Article
{
    public partial class uc_Remind : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// One service client serves all four query paths.
        /// </summary>
        SArticle.SArticleClient _SArticleClient = new SArticle.SArticleClient();

        /// <summary>
        /// Each paging control carries the page index, page size, total and DataTable that the
        /// query handlers read and write.
        /// </summary>
        ucPaging _ucPaging1 = new ucPaging();
        ucPaging _ucPaging2 = new ucPaging();
        ucPaging _ucPaging3 = new ucPaging();

        /// <summary>
        /// All four Async instances are built with the hosting form passed in here, not with this
        /// control.
        /// </summary>
        public uc_Remind(Form _form)
        {
            InitializeComponent();
            _Async = new Async(_form);
            _Async1 = new Async(_form);
            _Async2 = new Async(_form);
            _Async3 = new Async(_form);
        }

        private void uc_Remind_Load(object sender, EventArgs e)
        {
            // Applies the half-and-half split once before any resize; the handler ignores its
            // arguments, so null is fine.
            uc_Remind_SizeChanged(null, null);

            #region ucPaging1
            // Paging events of the top grid drive _Async1 only, so the other two grids are not
            // refetched.
            _ucPaging1.turningEvent += turningPage1;
            _ucPaging1.pageSizeClick += pageSizeClick1;
            _ucPaging1.Dock = DockStyle.Fill;
            groupControl1.Controls.Add(_ucPaging1);
            #endregion

            #region ucPaging2
            _ucPaging2.turningEvent += turningPage2;
            _ucPaging2.pageSizeClick += pageSizeClick2;
            _ucPaging2.Dock = DockStyle.Fill;
            groupControl2.Controls.Add(_ucPaging2);
            #endregion

            #region ucPaging3
            _ucPaging3.turningEvent += turningPage3;
            _ucPaging3.pageSizeClick += pageSizeClick3;
            _ucPaging3.Dock = DockStyle.Fill;
            groupControl3.Controls.Add(_ucPaging3);
            #endregion

            _Async.running += _Async_running_Query;
            _Async.afterRunning += _Async_afterRunning_Query;

            _Async1.running += _Async_running_Query1;
            _Async1.afterRunning += _Async_afterRunning_Query1;

            _Async2.running += _Async_running_Query2;
            _Async2.afterRunning += _Async_afterRunning_Query2;

            _Async3.running += _Async_running_Query3;
            _Async3.afterRunning += _Async_afterRunning_Query3;

            // Only the combined query runs at load; the three single-grid paths start only on
            // paging events.
            _Async.run();
        }

        private void uc_Remind_SizeChanged(object sender, EventArgs e)
        {
            // Integer halves at the designer size 892x533 give a top height of 266 and a
            // lower-left width of 446; groupControl3, docked Fill, takes the remaining 446 pixels.
            groupControl1.Height = this.Height / 2;
            groupControl2.Width = this.Width / 2;
        }

        /// <summary>
        /// 过期时间提醒 翻页
        /// </summary>
        /// <param name="index"></param>
        private void turningPage1(int index)
        {
            // The index argument is unused; the query reads _ucPaging1.index and pageSize from the
            // control itself.
            _Async1.run();
        }

        /// <summary>
        /// 过期时间提醒 每页条数
        /// </summary>
        /// <param name="pageSize"></param>
        private void pageSizeClick1(int pageSize)
        {
            // The pageSize argument is unused; _Async_running_Query1 takes the size from
            // _ucPaging1.pageSize.
            _Async1.run();
        }

        /// <summary>
        /// 库存上限提醒 翻页
        /// </summary>
        /// <param name="index"></param>
        private void turningPage2(int index)
        {
            // Refreshes only the upper-limit grid, reading its page from _ucPaging2.
            _Async2.run();
        }

        /// <summary>
        /// 库存上限提醒 每页条数
        /// </summary>
        /// <param name="pageSize"></param>
        private void pageSizeClick2(int pageSize)
        {
            // Same refresh as a page turn; the new size is read from _ucPaging2.pageSize.
            _Async2.run();
        }

        /// <summary>
        /// 库存下限提醒 翻页
        /// </summary>
        /// <param name="index"></param>
        private void turningPage3(int index)
        {
            // Refreshes only the lower-limit grid, reading its page from _ucPaging3.
            _Async3.run();
        }

        /// <summary>
        /// 库存下限提醒 每页条数
        /// </summary>
        /// <param name="pageSize"></param>
        private void pageSizeClick3(int pageSize)
        {
            // Same refresh as a page turn; the new size is read from _ucPaging3.pageSize.
            _Async3.run();
        }

        private void _Async_running_Query()
        {
            try
            {
                #region
                // Each total is set before its page is fetched, and the page call uses the
                // control's current pageSize and index.
                _ucPaging1.total = _SArticleClient.RemindExpiryCount(UserAuth.deptID.Value);
                SArticle.V_ArticleStockExpire[] __V_ArticleStockExpire = _SArticleClient.RemindExpiryByPage(UserAuth.deptID.Value, _ucPaging1.pageSize, _ucPaging1.index);

                // The flag 1 selects the list whose rows are shown with item.upper; the -1 call
                // below feeds the grid that shows item.lower.
                _ucPaging2.total = _SArticleClient.RemindAmountCount(UserAuth.deptID.Value, 1);
                SArticle.V_ArticleStockRemain[] __V_ArticleStockRemain = _SArticleClient.RemindAmountByPage(UserAuth.deptID.Value, 1, _ucPaging2.pageSize, _ucPaging2.index);

                _ucPaging3.total = _SArticleClient.RemindAmountCount(UserAuth.deptID.Value, -1);
                SArticle.V_ArticleStockRemain[] __V_ArticleStockRemain2 = _SArticleClient.RemindAmountByPage(UserAuth.deptID.Value, -1, _ucPaging3.pageSize, _ucPaging3.index);

                // Tables are built only after all six service calls return, so a throw in any call
                // replaces no table, though totals set before it stay updated; a null array leaves
                // that grid's previous dt in place.
                if (__V_ArticleStockExpire != null)
                {
                    // A new DataTable each run keeps rows of the previous page from mixing in;
                    // columns are named, so ID must stay first for the hiding step.
                    _ucPaging1.dt = new DataTable();
                    _ucPaging1.dt.Columns.Add("ID");
                    _ucPaging1.dt.Columns.Add("批次名称");
                    _ucPaging1.dt.Columns.Add("物品名称");
                    _ucPaging1.dt.Columns.Add("物品规格");
                    _ucPaging1.dt.Columns.Add("供应商");
                    _ucPaging1.dt.Columns.Add("生产日期");
                    _ucPaging1.dt.Columns.Add("保质期");
                    _ucPaging1.dt.Columns.Add("剩余量");
                    _ucPaging1.dt.Columns.Add("预警天数");
                    _ucPaging1.dt.Columns.Add("距过期数");

                    foreach (SArticle.V_ArticleStockExpire item in __V_ArticleStockExpire)
                    {
                        DataRow NewRow = _ucPaging1.dt.NewRow();
                        NewRow[0] = item.ID;
                        NewRow[1] = item.batchName;
                        NewRow[2] = item.articleName;
                        NewRow[3] = item.articleModel;
                        NewRow[4] = item.suppName;
                        NewRow[5] = item.productDate;
                        NewRow[6] = item.expiry;
                        NewRow[7] = item.remain;
                        NewRow[8] = item.expiryWarn;
                        NewRow[9] = item.remainDay;
                        _ucPaging1.dt.Rows.Add(NewRow);
                    }
                }

                if (__V_ArticleStockRemain != null)
                {
                    _ucPaging2.dt = new DataTable();
                    _ucPaging2.dt.Columns.Add("ID");
                    _ucPaging2.dt.Columns.Add("物品名称");
                    _ucPaging2.dt.Columns.Add("物品规格");
                    _ucPaging2.dt.Columns.Add("计量单位");
                    _ucPaging2.dt.Columns.Add("库存数量");
                    _ucPaging2.dt.Columns.Add("预警上限");

                    foreach (SArticle.V_ArticleStockRemain item in __V_ArticleStockRemain)
                    {
                        DataRow NewRow = _ucPaging2.dt.NewRow();
                        NewRow[0] = item.ID;
                        NewRow[1] = item.name;
                        NewRow[2] = item.articleModel;
                        NewRow[3] = item.unitName;
                        NewRow[4] = item.stockRemain;
                        NewRow[5] = item.upper;
                        _ucPaging2.dt.Rows.Add(NewRow);
                    }
                }

                if (__V_ArticleStockRemain2 != null)
                {
                    _ucPaging3.dt = new DataTable();
                    _ucPaging3.dt.Columns.Add("ID");
                    _ucPaging3.dt.Columns.Add("物品名称");
                    _ucPaging3.dt.Columns.Add("物品规格");
                    _ucPaging3.dt.Columns.Add("计量单位");
                    _ucPaging3.dt.Columns.Add("库存数量");
                    _ucPaging3.dt.Columns.Add("预警下限");

                    foreach (SArticle.V_ArticleStockRemain item in __V_ArticleStockRemain2)
                    {
                        DataRow NewRow = _ucPaging3.dt.NewRow();
                        NewRow[0] = item.ID;
                        NewRow[1] = item.name;
                        NewRow[2] = item.articleModel;
                        NewRow[3] = item.unitName;
                        NewRow[4] = item.stockRemain;
                        NewRow[5] = item.lower;
                        _ucPaging3.dt.Rows.Add(NewRow);
                    }
                }
                #endregion
            }
            catch (Exception e)
            {
                // The message is left in the shared PublicMethod.asyncErrMsg for the afterRunning
                // check; success does not reset it here.
                PublicMethod.asyncErrMsg = e.Message;
            }
        }

        #region
        /// <summary>
        /// Repeats the expiry part of the combined query for the top grid alone, used after paging.
        /// </summary>
        private void _Async_running_Query1()
        {
            try
            {
                #region
                // Recounting on each page change keeps the total in step with rows added or
                // removed on the server.
                _ucPaging1.total = _SArticleClient.RemindExpiryCount(UserAuth.deptID.Value);
                SArticle.V_ArticleStockExpire[] __V_ArticleStockExpire = _SArticleClient.RemindExpiryByPage(UserAuth.deptID.Value, _ucPaging1.pageSize, _ucPaging1.index);
                if (__V_ArticleStockExpire != null)
                {
                    _ucPaging1.dt = new DataTable();
                    _ucPaging1.dt.Columns.Add("ID");
                    _ucPaging1.dt.Columns.Add("批次名称");
                    _ucPaging1.dt.Columns.Add("物品名称");
                    _ucPaging1.dt.Columns.Add("物品规格");
                    _ucPaging1.dt.Columns.Add("供应商");
                    _ucPaging1.dt.Columns.Add("生产日期");
                    _ucPaging1.dt.Columns.Add("保质期");
                    _ucPaging1.dt.Columns.Add("剩余量");
                    _ucPaging1.dt.Columns.Add("预警天数");
                    _ucPaging1.dt.Columns.Add("距过期数");

                    foreach (SArticle.V_ArticleStockExpire item in __V_ArticleStockExpire)
                    {
                        DataRow NewRow = _ucPaging1.dt.NewRow();
                        NewRow[0] = item.ID;
                        NewRow[1] = item.batchName;
                        NewRow[2] = item.articleName;
                        NewRow[3] = item.articleModel;
                        NewRow[4] = item.suppName;
                        NewRow[5] = item.productDate;
                        NewRow[6] = item.expiry;
                        NewRow[7] = item.remain;
                        NewRow[8] = item.expiryWarn;
                        NewRow[9] = item.remainDay;
                        _ucPaging1.dt.Rows.Add(NewRow);
                    }
                }
                #endregion
            }
            catch (Exception e)
            {
                PublicMethod.asyncErrMsg = e.Message;
            }
        }

        /// <summary>
        /// Repeats the upper-limit part of the combined query, with the same flag 1.
        /// </summary>
        private void _Async_running_Query2()
        {
            try
            {
                #region
                _ucPaging2.total = _SArticleClient.RemindAmountCount(UserAuth.deptID.Value, 1);
                SArticle.V_ArticleStockRemain[] __V_ArticleStockRemain = _SArticleClient.RemindAmountByPage(UserAuth.deptID.Value, 1, _ucPaging2.pageSize, _ucPaging2.index);
                if (__V_ArticleStockRemain != null)
                {
                    _ucPaging2.dt = new DataTable();
                    _ucPaging2.dt.Columns.Add("ID");
                    _ucPaging2.dt.Columns.Add("物品名称");
                    _ucPaging2.dt.Columns.Add("物品规格");
                    _ucPaging2.dt.Columns.Add("计量单位");
                    _ucPaging2.dt.Columns.Add("库存数量");
                    _ucPaging2.dt.Columns.Add("预警上限");

                    foreach (SArticle.V_ArticleStockRemain item in __V_ArticleStockRemain)
                    {
                        DataRow NewRow = _ucPaging2.dt.NewRow();
                        NewRow[0] = item.ID;
                        NewRow[1] = item.name;
                        NewRow[2] = item.articleModel;
                        NewRow[3] = item.unitName;
                        NewRow[4] = item.stockRemain;
                        NewRow[5] = item.upper;
                        _ucPaging2.dt.Rows.Add(NewRow);
                    }
                }
                #endregion
            }
            catch (Exception e)
            {
                PublicMethod.asyncErrMsg = e.Message;
            }
        }

        /// <summary>
        /// Repeats the lower-limit part of the combined query, with the same flag -1.
        /// </summary>
        private void _Async_running_Query3()
        {
            try
            {
                #region
                _ucPaging3.total = _SArticleClient.RemindAmountCount(UserAuth.deptID.Value, -1);
                SArticle.V_ArticleStockRemain[] __V_ArticleStockRemain2 = _SArticleClient.RemindAmountByPage(UserAuth.deptID.Value, -1, _ucPaging3.pageSize, _ucPaging3.index);

                if (__V_ArticleStockRemain2 != null)
                {
                    _ucPaging3.dt = new DataTable();
                    _ucPaging3.dt.Columns.Add("ID");
                    _ucPaging3.dt.Columns.Add("物品名称");
                    _ucPaging3.dt.Columns.Add("物品规格");
                    _ucPaging3.dt.Columns.Add("计量单位");
                    _ucPaging3.dt.Columns.Add("库存数量");
                    _ucPaging3.dt.Columns.Add("预警下限");

                    foreach (SArticle.V_ArticleStockRemain item in __V_ArticleStockRemain2)
                    {
                        DataRow NewRow = _ucPaging3.dt.NewRow();
                        NewRow[0] = item.ID;
                        NewRow[1] = item.name;
                        NewRow[2] = item.articleModel;
                        NewRow[3] = item.unitName;
                        NewRow[4] = item.stockRemain;
                        NewRow[5] = item.lower;
                        _ucPaging3.dt.Rows.Add(NewRow);
                    }
                }
                #endregion
            }
            catch (Exception e)
            {
                PublicMethod.asyncErrMsg = e.Message;
            }
        }
        #endregion

        /// <summary>
        /// Reloads all three grids after the combined query, or none if showErrMsg reports an
        /// error.
        /// </summary>
        private void _Async_afterRunning_Query()
        {
            if (PublicMethod.showErrMsg())
            {
                _ucPaging1.ReloadData();
                _ucPaging2.ReloadData();
                _ucPaging3.ReloadData();

                // Each grid's ID column is hidden after its reload; Columns["ID"] assumes the dt
                // built in running has that column.
                _ucPaging1.gridView.Columns["ID"].Visible = false;
                _ucPaging2.gridView.Columns["ID"].Visible = false;
                _ucPaging3.gridView.Columns["ID"].Visible = false;
            }
        }

        #region
        /// <summary>
        /// Reloads the top grid after a paging query and hides its ID column again.
        /// </summary>
        private void _Async_afterRunning_Query1()
        {
            if (PublicMethod.showErrMsg())
            {
                _ucPaging1.ReloadData();
                _ucPaging1.gridView.Columns["ID"].Visible = false;
            }
        }

        /// <summary>
        /// Reloads the upper-limit grid after a paging query and hides its ID column again.
        /// </summary>
        private void _Async_afterRunning_Query2()
        {
            if (PublicMethod.showErrMsg())
            {
                _ucPaging2.ReloadData();
                _ucPaging2.gridView.Columns["ID"].Visible = false;
            }
        }

        /// <summary>
        /// Reloads the lower-limit grid after a paging query and hides its ID column again.
        /// </summary>
        private void _Async_afterRunning_Query3()
        {
            if (PublicMethod.showErrMsg())
            {
                _ucPaging3.ReloadData();
                _ucPaging3.gridView.Columns["ID"].Visible = false;
            }
        }
        #endregion
    }
}
