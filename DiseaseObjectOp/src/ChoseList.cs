/*
 * A picker dialog that lists disease-object records for the current department and a fixed object
 * type, page by page, with five text filters, and hands the rows the user selects back to the
 * caller. On load it places the pager in the lower panel and hooks its page-turn and page-size
 * events. Each of these paths, and the query button, updates Index, PageSize or the filters and
 * calls Query. Query runs two steps through Async: running fills the count, list and table and
 * records the outcome, then afterRunning reloads the grid or shows the error.
 */
namespace DiseaseObjectOp
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using SharedLibrary;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Windows.Forms;

    public class ChoseList : XtraForm
    {
        /// <summary>
        /// The running and afterRunning handlers are attached on each query and detach themselves.
        /// </summary>
        private Async _Async;
        /// <summary>
        /// actResult and actErrMsg carry the outcome from the running step to the afterRunning
        /// step.
        /// </summary>
        private bool actResult = false;
        private string actErrMsg = null;
        private PanelControl panelControl3;
        private PanelControl panelControl1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton_Query;
        private SimpleButton simpleButton1;
        private TextEdit textEdit_ObjRemark;
        private LabelControl labelControl6;
        private TextEdit textEdit_ObjResults;
        private LabelControl labelControl5;
        private TextEdit textEdit_ObjDescribe;
        private LabelControl labelControl4;
        private TextEdit textEdit_ObjName;
        private LabelControl labelControl3;
        private TextEdit textEdit_ObjSubType;
        private LabelControl labelControl2;
        private IContainer components = null;
        /// <summary>
        /// A value of zero or less is replaced by the total count during the query, so all matches
        /// come back as one page.
        /// </summary>
        public int PageSize = 20;
        private int _total = 0;
        /// <summary>
        /// The pager starts at 20 rows per page, matching PageSize.
        /// </summary>
        private ucPaging _ucPaging = new ucPaging(20,true);
        /// <summary>
        /// Page number passed to the service; it starts at 1 and is reset to 1 on each new search.
        /// </summary>
        private int Index = 1;
        private DataTable _dt = new DataTable();
        SObjectOp.ObjectOpClient _ObjectOpClient = new SObjectOp.ObjectOpClient();
        private List<SObjectOp.DB_DiseaseObject> _list = new List<SObjectOp.DB_DiseaseObject>();
        private List<SObjectOp.DB_DiseaseObject> _listInsert = new List<SObjectOp.DB_DiseaseObject>();
        /// <summary>
        /// Set once by the constructor; every query filters on it.
        /// </summary>
        private int ObjType = -1;
        /// <summary>
        /// These filter fields change only when the query button is pressed, so turning pages keeps
        /// the last search.
        /// </summary>
        private string ObjSubType = "";//项目类型
        private string ObjName = "";//项目名称
        private string ObjDescribe = "";//描述
        private string ObjResults = "";//结论
        private string ObjRemark = "";//备注
        /// <summary>
        /// Rows chosen by the user, read by the caller after the dialog returns OK.
        /// </summary>
        public List<DataRow> dr1 = new List<DataRow>();
        private string ids = "0";

        public ChoseList(int getType)
        {
            InitializeComponent();
            ObjType = getType;
            _Async = new Async(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ChoseList_Load(object sender, EventArgs e)
        {
            // The pager fills panelControl3 below the filter panel.
            _ucPaging.Dock = DockStyle.Fill;
            panelControl3.Controls.Add(_ucPaging);

            _ucPaging.turningEvent += new ucPaging.TurningPage(turningPage);
            _ucPaging.doubleClickEvent += new ucPaging.DoubleClick(doubleClick);
            _ucPaging.pageSizeClick += new ucPaging.PageSizeClick(pageSizeClick);

            // The first query runs with empty filters on page 1.
            Query();
        }
        // 鼠标双击
        private void doubleClick()
        {
            
        }
        //翻页
        private void turningPage(int index)
        {
            Index = index;
            Query();
        }
        // 每页显示条数
        private void pageSizeClick(int pageSize)
        {
            PageSize = pageSize;
            Query();
        }
        //查询
        private void Query()
        {
            // Each handler removes itself when it runs, so one call to Query gets one running step
            // and one afterRunning step.
            _Async.running += _Async_running_Query;
            _Async.afterRunning += _Async_afterRunning_Query;
            _Async.run();
        }
        private void _Async_running_Query()
        {
            _Async.running -= _Async_running_Query;
            try
            {
                // The count is fetched first so that PageSize can fall back to it, and so the
                // pager can show the total.
                _total = _ObjectOpClient.GetObjectListCount((int)SharedLibrary.UserAuth.deptID, ObjType, ObjSubType, ObjName, ObjDescribe, ObjResults, ObjRemark);
                // Example: PageSize 0 with 57 matches becomes 57, and page 1 then returns all 57
                // rows.
                if (!(PageSize > 0))
                    PageSize = _total;
                _list = _ObjectOpClient.GetObjectListByPage((int)SharedLibrary.UserAuth.deptID, ObjType, ObjSubType, ObjName, ObjDescribe, ObjResults, ObjRemark, PageSize, Index).ToList();

                // A new table is built on every run, and its cells are set by position: 0 is the
                // selection cell and stays empty, 1 is the ID, 2 is the category name, and 3 to 7
                // are the text fields.
                _dt = new DataTable();
                _dt.Columns.Add("选择");
                _dt.Columns.Add("编号");   
                _dt.Columns.Add("项目类别");
                _dt.Columns.Add("项目类型");
                _dt.Columns.Add("项目名称");
                _dt.Columns.Add("项目描述");
                _dt.Columns.Add("项目结论");
                _dt.Columns.Add("备注");

                if (_list.Count > 0)
                {
                    DataRow newRow;
                    foreach (SObjectOp.DB_DiseaseObject item in _list)
                    {
                        newRow = _dt.NewRow();
                        newRow[1] = item.ID;
                        // A value outside 0–6 leaves the category cell empty; a null ObjType
                        // throws, and the catch below reports it.
                        switch (item.ObjType.Value)
                        {
                            case 0:
                                newRow[2] = "处方";
                                break;
                            case 1:
                                newRow[2] = "疾病";
                                break;
                            case 2:
                                newRow[2] = "消毒";
                                break;
                            case 3:
                                newRow[2] = "驱虫";
                                break;
                            case 4:
                                newRow[2] = "保健";
                                break;
                            case 5:
                                newRow[2] = "检疫";
                                break;
                            case 6:
                                newRow[2] = "体检";
                                break;
                        }
                        newRow[3] = item.ObjSubType;
                        newRow[4] = item.ObjName;
                        newRow[5] = item.ObjDescribe;
                        newRow[6] = item.ObjResults;
                        newRow[7] = item.ObjRemark;
                        _dt.Rows.Add(newRow);
                    }
                }
                // This is reached only if both service calls and the table build succeed.
                actResult = true;
            }
            catch (Exception ex)
            {
                actResult = false;
                actErrMsg = ex.Message;
            }
        }
        private void _Async_afterRunning_Query()
        {
            _Async.afterRunning -= _Async_afterRunning_Query;
            if (actResult)
            {
                // Columns 0 and 1 are hidden in the grid but stay in the DataRows handed back to
                // the caller.
                _ucPaging.ReloadData(_dt, _total, PageSize, Index);
                _ucPaging.gridView.Columns[0].Visible = false;
                _ucPaging.gridView.Columns[1].Visible = false;
            }
            else
            {
                XtraMessageBox.Show(actErrMsg);
            }
        }

        private void simpleButton_Query_Click(object sender, EventArgs e)
        {
            // The page is reset to 1 so that a narrower search does not ask for a page past its
            // end.
            ObjSubType = textEdit_ObjSubType.Text;
            ObjName = textEdit_ObjName.Text;
            ObjDescribe = textEdit_ObjDescribe.Text;
            ObjResults = textEdit_ObjResults.Text;
            ObjRemark = textEdit_ObjRemark.Text;
            Index = 1;
            Query();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            //循环得到不同行的值
            int[] rows = _ucPaging.gridView.GetSelectedRows();
            if (rows.Length < 1)
            {
                XtraMessageBox.Show("选中至少一项需要修改的数据");
                return;
            }
            else
            {
                for (int i = 0; i < rows.Length; i++)
                {
                    DataRow dr = _ucPaging.gridView.GetDataRow(rows[i]);

                    dr1.Add(dr);
                }
                // Setting DialogResult makes ShowDialog return OK; the cancel button returns
                // Cancel through its DialogResult property.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Builds the filter panel docked at the top and an empty fill panel that receives the
        /// pager at load time.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Query = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_ObjRemark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ObjResults = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ObjDescribe = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ObjName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ObjSubType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ObjRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ObjResults.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ObjDescribe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ObjName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ObjSubType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl3
            // 
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 103);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(660, 225);
            this.panelControl3.TabIndex = 4;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton_Query);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.textEdit_ObjRemark);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.textEdit_ObjResults);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.textEdit_ObjDescribe);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.textEdit_ObjName);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.textEdit_ObjSubType);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(660, 103);
            this.panelControl1.TabIndex = 3;
            // 
            // simpleButton2
            // 
            this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton2.Location = new System.Drawing.Point(551, 64);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 14;
            this.simpleButton2.Text = "取      消";
            // 
            // simpleButton_Query
            // 
            this.simpleButton_Query.Location = new System.Drawing.Point(360, 64);
            this.simpleButton_Query.Name = "simpleButton_Query";
            this.simpleButton_Query.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Query.TabIndex = 12;
            this.simpleButton_Query.Text = "查      询";
            this.simpleButton_Query.Click += new System.EventHandler(this.simpleButton_Query_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(457, 64);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 13;
            this.simpleButton1.Text = "确      定";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // textEdit_ObjRemark
            // 
            this.textEdit_ObjRemark.Location = new System.Drawing.Point(234, 65);
            this.textEdit_ObjRemark.Name = "textEdit_ObjRemark";
            this.textEdit_ObjRemark.Size = new System.Drawing.Size(114, 20);
            this.textEdit_ObjRemark.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(202, 68);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "备注：";
            // 
            // textEdit_ObjResults
            // 
            this.textEdit_ObjResults.Location = new System.Drawing.Point(59, 65);
            this.textEdit_ObjResults.Name = "textEdit_ObjResults";
            this.textEdit_ObjResults.Size = new System.Drawing.Size(114, 20);
            this.textEdit_ObjResults.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(4, 68);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "项目结论：";
            // 
            // textEdit_ObjDescribe
            // 
            this.textEdit_ObjDescribe.Location = new System.Drawing.Point(409, 20);
            this.textEdit_ObjDescribe.Name = "textEdit_ObjDescribe";
            this.textEdit_ObjDescribe.Size = new System.Drawing.Size(114, 20);
            this.textEdit_ObjDescribe.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(354, 23);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "内容描述：";
            // 
            // textEdit_ObjName
            // 
            this.textEdit_ObjName.Location = new System.Drawing.Point(234, 20);
            this.textEdit_ObjName.Name = "textEdit_ObjName";
            this.textEdit_ObjName.Size = new System.Drawing.Size(114, 20);
            this.textEdit_ObjName.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(179, 23);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "项目名称：";
            // 
            // textEdit_ObjSubType
            // 
            this.textEdit_ObjSubType.Location = new System.Drawing.Point(59, 20);
            this.textEdit_ObjSubType.Name = "textEdit_ObjSubType";
            this.textEdit_ObjSubType.Size = new System.Drawing.Size(114, 20);
            this.textEdit_ObjSubType.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "项目类型：";
            // 
            // ChoseList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 328);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Name = "ChoseList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择项目";
            this.Load += new System.EventHandler(this.ChoseList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ObjRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ObjResults.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ObjDescribe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ObjName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ObjSubType.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
