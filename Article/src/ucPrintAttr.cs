/*
 * Lists the department's articles in a paged grid and prints barcode labels for the chosen rows.
 * Load wires the pager and Async handlers and starts the first run; page and page-size changes
 * start it again. The running handler fills the pager's table with ID, barcode, name and model,
 * and the after-running handler shows an error or reloads the grid and hides ID. The print button
 * collects rows from that table and hands them to PrintAttr together with the default printer's
 * paper name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SharedLibrary;

namespace Article
{
    /// <summary>条码打印: the department's articles; prints a barcode label for each chosen one.</summary>
    public partial class ucPrintAttr : DevExpress.XtraEditors.XtraUserControl
    {
        private ucPaging _ucPaging = new ucPaging(20, true);
        private SArticle.SArticleClient _SArticleClient = new SArticle.SArticleClient();
        private Async _Async;
        /// <summary>
        /// Null after a successful fetch, the exception message after a failed one; read by the
        /// after-running handler.
        /// </summary>
        private string _AsyncErrMsg = "";

        public ucPrintAttr(Form form)
        {
            InitializeComponent();
            _Async = new Async(form);
        }

        private void ucPrintAttr_Load(object sender, EventArgs e)
        {
            _ucPaging.Dock = DockStyle.Fill;
            panelControl_grid.Controls.Add(_ucPaging);
            _ucPaging.turningEvent += new ucPaging.TurningPage(turningPage);
            _ucPaging.pageSizeClick += new ucPaging.PageSizeClick(pageSizeClick);

            _Async.running += new Async.Running(_Async_running_Query);
            _Async.afterRunning += new Async.AfterRunning(_Async_afterRunning_Query);
            _Async.run();
        }

        /// <summary>
        /// The pager's index and size are read in the running handler, so both pager events just
        /// start a new run.
        /// </summary>
        private void turningPage(int index)
        {
            _Async.run();
        }

        private void pageSizeClick(int pageSize)
        {
            _Async.run();
        }

        private void simpleButton_print_Click(object sender, EventArgs e)
        {
            // The selected rows, or every row of the page when none is selected.
            List<DataRow> rows = new List<DataRow>();
            foreach (int i in _ucPaging.gridView.GetSelectedRows())
            {
                rows.Add(_ucPaging.gridView.GetDataRow(i));
            }
            // The fallback reads _ucPaging.dt, which holds only the current page, so at most one
            // page of labels is printed per click.
            if (rows.Count == 0)
            {
                foreach (DataRow dr in _ucPaging.dt.Rows)
                {
                    rows.Add(dr);
                }
            }
            // Reached with an empty page, for example a department with no articles.
            if (rows.Count == 0)
            {
                XtraMessageBox.Show("没有需要打印的物品");
                return;
            }
            try
            {
                // Labels go on the default printer's own paper; with no printer installed the
                // paper size and the preview throw InvalidPrinterException.
                new PrintAttr(rows).Print(new PrintDocument().DefaultPageSettings.PaperSize.PaperName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void _Async_running_Query()
        {
            try
            {
                // Counted first because a page size of 0 falls back to the total: 85 articles with
                // 全部 chosen ask for 85 rows in one page.
                _ucPaging.total = _SArticleClient.AttrGetCount("", "", UserAuth.deptID.Value);
                // Page size 0 (全部) asks for every row as one page.
                SArticle.V_ArticleAttr[] _objs = _SArticleClient.AttrQueryByPage("", "", UserAuth.deptID.Value, _ucPaging.pageSize > 0 ? _ucPaging.pageSize : _ucPaging.total, _ucPaging.index);

                // PrintAttr reads the 物品条码 and 物品名称 columns by name.
                _ucPaging.dt = new DataTable();
                _ucPaging.dt.Columns.Add("ID");
                _ucPaging.dt.Columns.Add("物品条码");
                _ucPaging.dt.Columns.Add("物品名称");
                _ucPaging.dt.Columns.Add("规格");
                // A null array gives a table with its four columns and no rows, which leaves the
                // print button with nothing to print.
                if (_objs != null)
                {
                    foreach (SArticle.V_ArticleAttr _obj in _objs)
                    {
                        DataRow dr = _ucPaging.dt.NewRow();
                        dr["ID"] = _obj.ID;
                        dr["物品条码"] = _obj.code;
                        dr["物品名称"] = _obj.name;
                        dr["规格"] = _obj.articleModel;
                        _ucPaging.dt.Rows.Add(dr);
                    }
                }
                _AsyncErrMsg = null;
            }
            catch (Exception ex)
            {
                _AsyncErrMsg = ex.Message;
            }
        }

        private void _Async_afterRunning_Query()
        {
            if (!string.IsNullOrEmpty(_AsyncErrMsg))
            {
                XtraMessageBox.Show(_AsyncErrMsg);
                return;
            }
            _ucPaging.ReloadData();
            _ucPaging.gridView.Columns["ID"].Visible = false;
        }
    }
}
