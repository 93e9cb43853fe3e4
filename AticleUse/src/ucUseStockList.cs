/*
 * Lists the current department's stock log entries, filtered by name, use, supplier and date
 * range, in a paged grid hosted by ucPaging. The constructor builds the layout and calls init,
 * which sets default dates, embeds the pager, wires its events and the three Async handler pairs,
 * and starts loading the combo lists. The Load event, the query button, paging and every dialog or
 * delete that succeeds call Query. Query fixes the date bounds and runs _Async, whose running
 * handler fills _ucPaging.dt and whose afterRunning handler reloads the grid. Stock-in, stock-out,
 * edit and delete each go through a dialog or confirmation and end by re-querying.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SharedLibrary;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Article;
using Article.SArticle;

namespace AticleUse
{
    public class ucUseStockList : XtraUserControl
    {
        /// <summary>
        /// Each Async below is bound to the host form and gets its own running/afterRunning pair in
        /// init, so the query, combo loading and delete keep separate handlers.
        /// </summary>
        private Async _Async;
        private Async _AsyncInit;
        private Async _AsyncStockDelete;

        private SArticleClient _ArticleClient = new SArticleClient();
        private ucPaging _ucPaging = new ucPaging();

        private DevExpress.XtraEditors.PanelControl panelControl_query;
        private DevExpress.XtraEditors.PanelControl panelControl_active;
        private DevExpress.XtraEditors.PanelControl panelControl_grid;
        private DevExpress.XtraEditors.SimpleButton simpleButton_query;
        private DevExpress.XtraEditors.SimpleButton buttonExport;
        private DevExpress.XtraEditors.SimpleButton buttonStockIn;
        private DevExpress.XtraEditors.SimpleButton buttonStockOut;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private DevExpress.XtraEditors.SimpleButton buttonQuery;
        private DevExpress.XtraEditors.DateEdit dateEndTime;
        private DevExpress.XtraEditors.LabelControl labelEndTime;
        private DevExpress.XtraEditors.DateEdit dateBeginTime;
        private DevExpress.XtraEditors.LabelControl labelBeginTime;
        private DevExpress.XtraEditors.ComboBoxEdit comboSupply;
        private DevExpress.XtraEditors.LabelControl labelSupply;
        private DevExpress.XtraEditors.TextEdit textUse;
        private DevExpress.XtraEditors.LabelControl labelUse;
        private DevExpress.XtraEditors.ComboBoxEdit comboName;
        private DevExpress.XtraEditors.LabelControl labelName;

        /// <summary>
        /// Date bounds built by Query and read by _Async_running_Query; they must be set before
        /// _Async.run.
        /// </summary>
        private string sDate = "";
        private string eDate = "";

        /// <summary>
        /// Empty or null means the last delete succeeded; otherwise it holds the exception message
        /// shown by _Async_afterRunning_StockDelete.
        /// </summary>
        private string errorMsg = "";

        private string title = "";

        /// <summary>
        /// ID of the row to delete, taken from hidden column 0 by buttonDelete_Click before
        /// _AsyncStockDelete runs.
        /// </summary>
        private int indexID = 0;

        /// <summary>
        /// Filled by _Async_running_Init and turned into combo items by _Async_afterRunning_Init;
        /// they stay empty if the service call fails.
        /// </summary>
        private List<CmbClass> CmbClass_Article = new List<CmbClass>();
        private List<CmbClass> CmbClass_Supply = new List<CmbClass>();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before init, because init writes to the date editors and
        /// panels it creates.
        /// </summary>
        public ucUseStockList(System.Windows.Forms.Form form)
        {
            this.InitializeComponent();

            title = form.Text;

            _Async = new Async(form);
            _AsyncInit = new Async(form);
            _AsyncStockDelete = new Async(form);
            init();
        }

        /// <summary>
        /// init has already set the date range in the constructor, so this first Query has
        /// parseable dates.
        /// </summary>
        private void ucArticleList_Load(object sender, EventArgs e)
        {
            Query();
        }

        //查询
        private void buttonQuery_Click(object sender, EventArgs e)
        {
            Query();
        }

        //入库
        private void buttonStockIn_Click(object sender, EventArgs e)
        {
            fmInstock fm = new fmInstock();
            if (fm.ShowDialog() == DialogResult.OK)
            { 
                // Moving the end date to now makes the entry just recorded fall inside the queried
                // range.
                dateEndTime.EditValue = DateTime.Now;
                Query();
            }
        }

        //导出
        private void buttonExport_Click(object sender, EventArgs e)
        {
            // Row 2 of exportData supplies two settings for the save dialog and a third for the
            // export call; only the grid page currently loaded is exported.
            string FilePath = FileOperations.ShowSaveFileDialog("物品出入库记录", FileOperations.exportData.GetValue(2, 0).ToString(), FileOperations.exportData.GetValue(2, 1).ToString());

            // An empty path is treated as a cancelled dialog.
            if (FilePath == string.Empty)
            {
                return;
            }

            FileOperations.ExportToEx(FilePath, FileOperations.exportData.GetValue(2, 2).ToString(), _ucPaging.gridView);

            FileOperations.OpenFile(FilePath);
        }

        //数据表 双击
        private void doubleClick()
        {
            // Exactly one selected row is required; zero or several rows only show a message.
            int[] ids = _ucPaging.gridView.GetSelectedRows();
            if (ids.Length != 1)
            {
                XtraMessageBox.Show("选中一项需要修改的数据");
                return;
            }

            DataRow Object = _ucPaging.gridView.GetDataRow(ids[0]);
            // Column 4 holds the type label from PublicMethod.createType, and only rows labelled
            // 使用 can be edited; the whole DataRow is passed to fmUseEdit.
            if (Object[4].ToString() == "使用")
            {
                fmUseEdit fm = new fmUseEdit(Object);
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    Query();
                }
            }
            else
            {
                XtraMessageBox.Show("只能修改消耗类型为[使用]的物品");
            }
        }

        //ucPaging 翻页
        private void turningPage(int index)
        {
            Query();
        }

        private void pageSizeClick(int pageSize)
        {
            Query();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void init()
        {
            // The default range runs from one month before now up to now.
            dateBeginTime.EditValue = DateTime.Now.AddMonths(-1);
            dateEndTime.EditValue = DateTime.Now;

            _ucPaging.Dock = DockStyle.Fill;
            this.panelControl_grid.Controls.Add(_ucPaging);
            _ucPaging.turningEvent += new ucPaging.TurningPage(turningPage);
            _ucPaging.doubleClickEvent += new ucPaging.DoubleClick(doubleClick);
            _ucPaging.pageSizeClick += new ucPaging.PageSizeClick(pageSizeClick);

            _Async.running += new Async.Running(_Async_running_Query);
            _Async.afterRunning += new Async.AfterRunning(_Async_afterRunning_Query);

            _AsyncStockDelete.running += new Async.Running(_Async_running_StockDelete);
            _AsyncStockDelete.afterRunning += new Async.AfterRunning(_Async_afterRunning_StockDelete);

            _AsyncInit.running += new Async.Running(_Async_running_Init);
            _AsyncInit.afterRunning += new Async.AfterRunning(_Async_afterRunning_Init);

            // Starts loading the name and supplier lists for the combos.
            _AsyncInit.run();
        }

        //查询
        private void Query()
        {
            // Both editors' Text must parse as dates, or Convert.ToDateTime throws. The begin
            // bound gets 0:00:00.000 and the end bound 23:59:59.999, so the entire end day is
            // included.
            sDate = Convert.ToDateTime(dateBeginTime.Text).ToString("yyyy-MM-dd") + " 0:00:00.000";
            eDate = Convert.ToDateTime(dateEndTime.Text).ToString("yyyy-MM-dd") + " 23:59:59.999";
            _Async.run();
        }
        private void _Async_running_Init()
        {
            try
            {
                // deptID is nullable, and .Value throws when it has no value; any failure is shown
                // in a message box and the lists keep their earlier contents.
                CmbClass_Article = _ArticleClient.AttrGetCmb(UserAuth.deptID.Value, "").ToList<CmbClass>();
                CmbClass_Supply = _ArticleClient.SuppGetCmb(UserAuth.deptID.Value).ToList<CmbClass>();
            }
            catch (Exception ex)
            { XtraMessageBox.Show(ex.Message); }
        }
        private void _Async_afterRunning_Init()
        {

            //名称
            comboName.Properties.Items.Clear();
            // A blank first item, with ID 0, is selected by default, so an unchanged combo sends
            // an empty name to the query.
            comboName.Properties.Items.Add(new CmbInfo(0, string.Empty));
            foreach (var info in CmbClass_Article)
            {
                comboName.Properties.Items.Add(new CmbInfo(info.ID, info.name));
            }
            comboName.SelectedIndex = 0;

            //供应商
            comboSupply.Properties.Items.Clear();
            comboSupply.Properties.Items.Add(new CmbInfo(0, string.Empty));
            foreach (var info in CmbClass_Supply)
            {
                comboSupply.Properties.Items.Add(new CmbInfo(info.ID, info.name));
            }
            comboSupply.SelectedIndex = 0;
        }

        //查询
        private void _Async_running_Query()
        {
            try
            {
                // The filters are sent as the combos' display text, not their IDs. The count is
                // fetched first so the pager knows the total.
                _ucPaging.total = _ArticleClient.StockGetLogDetailCount(UserAuth.deptID.Value, comboName.Text.Trim(), textUse.Text.Trim(), comboSupply.Text.Trim(),
                                                                        sDate, eDate);
                // A page size of 0 is replaced by the total, so one page holds every matching row.
                // For example, pageSize 0 and total 57 request one page of 57 rows.
                if (_ucPaging.pageSize == 0)
                {
                    _ucPaging.pageSize = _ucPaging.total;
                }
                V_ArticleStock[] lst = _ArticleClient.StockQueryLogDetailByPage(UserAuth.deptID.Value, comboName.Text.Trim(), textUse.Text.Trim(), comboSupply.Text.Trim(),
                                                                             sDate, eDate, _ucPaging.pageSize, _ucPaging.index);

                // A fresh table is built on each run. Column order matters: column 0 (ID) is
                // hidden after reload and read by delete, and column 4 is checked by the
                // double-click edit.
                _ucPaging.dt = new DataTable();
                _ucPaging.dt.Columns.Add("ID");
                _ucPaging.dt.Columns.Add("批次");
                _ucPaging.dt.Columns.Add("名称");
                _ucPaging.dt.Columns.Add("单位");
                _ucPaging.dt.Columns.Add("类型");
                _ucPaging.dt.Columns.Add("数量");
                _ucPaging.dt.Columns.Add("剩余");
                _ucPaging.dt.Columns.Add("单价");
                _ucPaging.dt.Columns.Add("供应商");
                _ucPaging.dt.Columns.Add("时间");
                _ucPaging.dt.Columns.Add("用处");
                _ucPaging.dt.Columns.Add("备注");
                _ucPaging.dt.Columns.Add("补录");
                if (lst != null)
                {
                    foreach (V_ArticleStock information in lst)
                    {
                        DataRow dr = _ucPaging.dt.NewRow();
                        dr[0] = information.ID;
                        dr[1] = information.batchName;
                        dr[2] = information.articleName;
                        dr[3] = information.articleUnitName;
                        // createType and parentID are nullable, and .Value throws if either is
                        // null, which ends up in the catch below.
                        dr[4] = PublicMethod.createType(information.createType.Value, information.parentID.Value);
                        dr[5] = information.amount;
                        // The remaining quantity is shown only when createType is -1 or higher;
                        // for example, createType -2 shows "-".
                        dr[6] = information.createType.Value > -1 ? information.remain.ToString() : "-";
                        dr[7] = information.unitPrice;
                        dr[8] = information.suppName;
                        dr[9] = information.optTime;
                        dr[10] = information.useName;
                        dr[11] = information.remark;
                        // isAddit 0 shows "-", and any other value shows 补录.
                        dr[12] = information.isAddit.Value == 0 ? "-" : "补录";
                        _ucPaging.dt.Rows.Add(dr);
                    }
                }
            }
            catch (Exception ex)
            { XtraMessageBox.Show(ex.Message); }
        }
        private void _Async_afterRunning_Query()
        {
            // Columns come from the reloaded table, so column 0 can only be hidden after
            // ReloadData.
            _ucPaging.ReloadData();

            _ucPaging.gridView.Columns[0].Visible = false;
        } 
        private void _Async_afterRunning_StockDelete()
        {
            // Success re-runs the query so the deleted record disappears from the grid.
            if (string.IsNullOrEmpty(errorMsg))
            {
                Query();
            }
            else
            {
                XtraMessageBox.Show(errorMsg);
            }
        }
        private void _Async_running_StockDelete()
        {
            try
            {
                _ArticleClient.StockDelete(indexID);
                // Clears any earlier failure message so the next afterRunning sees success.
                errorMsg = null;
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
            }
        }


        #region 出库

        /// <summary>
        /// Opens the workbook through the Jet OLE DB provider, lists the schema tables of type
        /// Table, and reads every row of the first one into a DataSet. A workbook with no tables
        /// makes strTableNames[0] throw IndexOutOfRangeException.
        /// </summary>
        private System.Data.DataSet GetDataFromExcelWithAppointSheetName(string Path)
        {
            string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;" +
             "Data Source=" + Path + ";Extended Properties=Excel 8.0;";// 第一行是标题，如果第一行不是 ，需要修改 HDR=NO
            System.Data.OleDb.OleDbConnection myConn = new System.Data.OleDb.OleDbConnection(strCon);
            myConn.Open();
            //获取指定Excel表中的Sheet表名  
            System.Data.DataTable dt = myConn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });
            string[] strTableNames = new string[dt.Rows.Count];
            for (int k = 0; k < dt.Rows.Count; k++)
            {
                strTableNames[k] = dt.Rows[k]["TABLE_NAME"].ToString();
            }
            System.Data.OleDb.OleDbDataAdapter myCommand = null;
            System.Data.DataSet ds = new System.Data.DataSet();
            string strExcel = "select * from[" + strTableNames[0] + "]";
            myCommand = new System.Data.OleDb.OleDbDataAdapter(strExcel, myConn);
            myCommand.Fill(ds);
            return ds;
        }



        //出库
        private void buttonStockOut_Click(object sender, EventArgs e)
        {
            fmOutstock fm = new fmOutstock();
            if (fm.ShowDialog() == DialogResult.OK)
            {
                // As with stock-in, the end date moves to now so the new outbound record is inside
                // the range.
                dateEndTime.EditValue = DateTime.Now;
                Query();
            }
        }
        //删除
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Exactly one selected row is required before the confirmation is shown.
            int[] ids = _ucPaging.gridView.GetSelectedRows();
            if (ids.Length != 1)
            {
                XtraMessageBox.Show("选中一项需要删除的数据");
                return;
            }
            DataRow Object = _ucPaging.gridView.GetDataRow(ids[0]);

            if (XtraMessageBox.Show("将要删除该记录", "删除确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Column 0 must parse as an int; the ID is stored in a field because the delete
                // handler takes no arguments.
                indexID = int.Parse(Object[0].ToString());
                _AsyncStockDelete.run();
            }
        }

        #endregion

        #region 组件初始化

        /// <summary>
        /// Disposes the designer container, if any, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //初始化组件
        private void InitializeComponent()
        {
            this.panelControl_active = new DevExpress.XtraEditors.PanelControl();
            this.buttonQuery = new DevExpress.XtraEditors.SimpleButton();
            this.dateEndTime = new DevExpress.XtraEditors.DateEdit();
            this.labelEndTime = new DevExpress.XtraEditors.LabelControl();
            this.dateBeginTime = new DevExpress.XtraEditors.DateEdit();
            this.labelBeginTime = new DevExpress.XtraEditors.LabelControl();
            this.comboSupply = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelSupply = new DevExpress.XtraEditors.LabelControl();
            this.textUse = new DevExpress.XtraEditors.TextEdit();
            this.labelUse = new DevExpress.XtraEditors.LabelControl();
            this.comboName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.buttonStockOut = new DevExpress.XtraEditors.SimpleButton();
            this.buttonStockIn = new DevExpress.XtraEditors.SimpleButton();
            this.buttonExport = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl_grid = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_active)).BeginInit();
            this.panelControl_active.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSupply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_active
            // 
            this.panelControl_active.Controls.Add(this.buttonQuery);
            this.panelControl_active.Controls.Add(this.dateEndTime);
            this.panelControl_active.Controls.Add(this.labelEndTime);
            this.panelControl_active.Controls.Add(this.dateBeginTime);
            this.panelControl_active.Controls.Add(this.labelBeginTime);
            this.panelControl_active.Controls.Add(this.comboSupply);
            this.panelControl_active.Controls.Add(this.labelSupply);
            this.panelControl_active.Controls.Add(this.textUse);
            this.panelControl_active.Controls.Add(this.labelUse);
            this.panelControl_active.Controls.Add(this.comboName);
            this.panelControl_active.Controls.Add(this.labelName);
            this.panelControl_active.Controls.Add(this.buttonDelete);
            this.panelControl_active.Controls.Add(this.buttonStockOut);
            this.panelControl_active.Controls.Add(this.buttonStockIn);
            this.panelControl_active.Controls.Add(this.buttonExport);
            this.panelControl_active.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_active.Location = new System.Drawing.Point(3, 3);
            this.panelControl_active.Name = "panelControl_active";
            this.panelControl_active.Size = new System.Drawing.Size(1076, 45);
            this.panelControl_active.TabIndex = 1;
            // 
            // buttonQuery
            // 
            this.buttonQuery.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonQuery.Location = new System.Drawing.Point(822, 10);
            this.buttonQuery.Name = "buttonQuery";
            this.buttonQuery.Size = new System.Drawing.Size(45, 23);
            this.buttonQuery.TabIndex = 25;
            this.buttonQuery.Text = "查询";
            this.buttonQuery.Click += new System.EventHandler(this.buttonQuery_Click);
            // 
            // dateEndTime
            // 
            this.dateEndTime.EditValue = null;
            this.dateEndTime.Location = new System.Drawing.Point(605, 13);
            this.dateEndTime.Name = "dateEndTime";
            this.dateEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEndTime.Size = new System.Drawing.Size(100, 20);
            this.dateEndTime.TabIndex = 20;
            // 
            // labelEndTime
            // 
            this.labelEndTime.Location = new System.Drawing.Point(587, 14);
            this.labelEndTime.Name = "labelEndTime";
            this.labelEndTime.Size = new System.Drawing.Size(12, 14);
            this.labelEndTime.TabIndex = 12;
            this.labelEndTime.Text = "到";
            // 
            // dateBeginTime
            // 
            this.dateBeginTime.EditValue = null;
            this.dateBeginTime.Location = new System.Drawing.Point(481, 13);
            this.dateBeginTime.Name = "dateBeginTime";
            this.dateBeginTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBeginTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBeginTime.Size = new System.Drawing.Size(100, 20);
            this.dateBeginTime.TabIndex = 15;
            // 
            // labelBeginTime
            // 
            this.labelBeginTime.Location = new System.Drawing.Point(435, 14);
            this.labelBeginTime.Name = "labelBeginTime";
            this.labelBeginTime.Size = new System.Drawing.Size(40, 14);
            this.labelBeginTime.TabIndex = 10;
            this.labelBeginTime.Text = "时间 从";
            // 
            // comboSupply
            // 
            this.comboSupply.Location = new System.Drawing.Point(329, 11);
            this.comboSupply.Name = "comboSupply";
            this.comboSupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSupply.Size = new System.Drawing.Size(100, 20);
            this.comboSupply.TabIndex = 10;
            // 
            // labelSupply
            // 
            this.labelSupply.Location = new System.Drawing.Point(287, 14);
            this.labelSupply.Name = "labelSupply";
            this.labelSupply.Size = new System.Drawing.Size(36, 14);
            this.labelSupply.TabIndex = 8;
            this.labelSupply.Text = "供应商";
            // 
            // textUse
            // 
            this.textUse.Location = new System.Drawing.Point(181, 11);
            this.textUse.Name = "textUse";
            this.textUse.Size = new System.Drawing.Size(100, 20);
            this.textUse.TabIndex = 5;
            // 
            // labelUse
            // 
            this.labelUse.Location = new System.Drawing.Point(151, 14);
            this.labelUse.Name = "labelUse";
            this.labelUse.Size = new System.Drawing.Size(24, 14);
            this.labelUse.TabIndex = 6;
            this.labelUse.Text = "用处";
            // 
            // comboName
            // 
            this.comboName.Location = new System.Drawing.Point(45, 11);
            this.comboName.Name = "comboName";
            this.comboName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboName.Size = new System.Drawing.Size(100, 20);
            this.comboName.TabIndex = 0;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(15, 14);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(24, 14);
            this.labelName.TabIndex = 4;
            this.labelName.Text = "名称";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonDelete.Location = new System.Drawing.Point(873, 10);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(45, 23);
            this.buttonDelete.TabIndex = 30;
            this.buttonDelete.Text = "作废";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonStockOut
            // 
            this.buttonStockOut.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonStockOut.Location = new System.Drawing.Point(975, 10);
            this.buttonStockOut.Name = "buttonStockOut";
            this.buttonStockOut.Size = new System.Drawing.Size(45, 23);
            this.buttonStockOut.TabIndex = 40;
            this.buttonStockOut.Text = "出库";
            this.buttonStockOut.Click += new System.EventHandler(this.buttonStockOut_Click);
            // 
            // buttonStockIn
            // 
            this.buttonStockIn.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonStockIn.Location = new System.Drawing.Point(924, 10);
            this.buttonStockIn.Name = "buttonStockIn";
            this.buttonStockIn.Size = new System.Drawing.Size(45, 23);
            this.buttonStockIn.TabIndex = 35;
            this.buttonStockIn.Text = "入库";
            this.buttonStockIn.Click += new System.EventHandler(this.buttonStockIn_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonExport.Location = new System.Drawing.Point(1026, 10);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(45, 23);
            this.buttonExport.TabIndex = 45;
            this.buttonExport.Text = "导出";
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // panelControl_grid
            // 
            this.panelControl_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_grid.Location = new System.Drawing.Point(3, 48);
            this.panelControl_grid.Name = "panelControl_grid";
            this.panelControl_grid.Size = new System.Drawing.Size(1076, 469);
            this.panelControl_grid.TabIndex = 2;
            // 
            // ucUseList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl_grid);
            this.Controls.Add(this.panelControl_active);
            this.Name = "ucUseList";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(1082, 520);
            this.Load += new System.EventHandler(this.ucArticleList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_active)).EndInit();
            this.panelControl_active.ResumeLayout(false);
            this.panelControl_active.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSupply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
