/*
 * Manages the current department's item records, each holding a category code and five text
 * fields, in a paged grid with filtering, add, edit, delete, Excel import and export. Queries and
 * deletes use the Async helper in the same way each time. A handler pair is subscribed and run()
 * is called; the running handler calls ObjectOpClient and stores its outcome in actResult,
 * actErrMsg and _dt, and the afterRunning handler reads those fields to refresh the ucPaging grid
 * or show an error. Filters are copied into fields only when the query button is clicked, so
 * paging repeats the last applied filter. Edit and delete read each record's ID from the hidden
 * column 0 of the rows that Query builds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;

using SharedLibrary;
using DiseaseObjectOp.SObjectOp;

using DevExpress.XtraEditors;
using System.ServiceModel;

namespace DiseaseObjectOp
{
    public partial class ObjectList : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Starts equal to the page size given to the ucPaging constructor below; pageSizeClick
        /// replaces it, and Query swaps in _total when it is zero or negative.
        /// </summary>
        public int PageSize = 20;               //每页个记录数
        /// <summary>
        /// Holds the value returned by GetObjectListCount, which is handed to ReloadData and also
        /// serves as the page size when PageSize is not positive.
        /// </summary>
        private int _total = 0;                   //总页数

        private ucPaging _ucPaging = new ucPaging(20, true);          //ucPaging控件对象

        /// <summary>
        /// Current page number, starting at 1; it is sent to GetObjectListByPage and ReloadData,
        /// and is reset to 1 whenever a new filter is applied.
        /// </summary>
        private int Index = 1;

        /// <summary>
        /// Replaced by a new table on every successful query and only then handed to the grid, so
        /// the grid never sees a table that is half built.
        /// </summary>
        private DataTable _dt = new DataTable();

        private ObjectOpClient _ObjectOpClient = new ObjectOpClient();

        private List<DB_DiseaseObject> _list = new List<DB_DiseaseObject>();

        private List<DB_DiseaseObject> _listInsert = new List<DB_DiseaseObject>();

        /// <summary>
        /// Filter values used by every query; -1 is the starting category, and the text filters
        /// start empty.
        /// </summary>
        private int ObjType = -1;
        private string ObjSubType = "";
        private string ObjName = "";
        private string ObjDescribe = "";
        private string ObjResults = "";
        private string ObjRemark = "";

        /// <summary>
        /// Key-to-label pairs for the category combo; the same seven pairs are repeated in the
        /// switch in _Async_running_Query and in the import chain, so all three must change
        /// together.
        /// </summary>
        private CmbInfo[] _typeList = {
                                              new CmbInfo(0, "处方"), 
                                              new CmbInfo(1, "疾病"), 
                                              new CmbInfo(2, "消毒"), 
                                              new CmbInfo(3, "驱虫"), 
                                              new CmbInfo(4, "保健"), 
                                              new CmbInfo(5, "检疫"), 
                                              new CmbInfo(6, "体检")
                                          };

        /// <summary>
        /// The running handler writes actResult and actErrMsg, and the afterRunning handler that
        /// follows reads them; query and delete share both fields.
        /// </summary>
        Async _Async = null;                //异步调用对象
        bool actResult = false;             //异步调用执行结果
        string actErrMsg = null;            //异步调用的错误消息

        public ObjectList(Form form)
        {
            InitializeComponent();
            // The Async helper is built around the hosting form passed in, so this control cannot
            // be created without one.
            this._Async = new Async(form);
        }

        private void ObjectList_Load(object sender, EventArgs e)
        {
            _ucPaging.Dock = DockStyle.Fill;
            // The paging control fills the bottom panel under the two docked button bars.
            panelControl3.Controls.Add(_ucPaging);
            _ucPaging.turningEvent += new ucPaging.TurningPage(turningPage);
            _ucPaging.doubleClickEvent += new ucPaging.DoubleClick(doubleClick);
            _ucPaging.pageSizeClick += new ucPaging.PageSizeClick(pageSizeClick);

            // The first query runs before the combo is filled, which is fine because it reads the
            // filter fields rather than the editors.
            Query();


            combo_ObjType.Properties.Items.Clear();
            for(int i = 0; i < _typeList.Length; i ++)
            {
                combo_ObjType.Properties.Items.Add(_typeList[i]);
            }
            // No category is selected at first, so the query button leaves ObjType at its current
            // value until the user picks one.
            combo_ObjType.SelectedIndex = -1;
        }

        private void doubleClick()
        {
        }

        private void turningPage(int index)
        {
            // Only the page changes; the stored filters are reused.
            this.Index = index;
            this.Query();
        }

        private void pageSizeClick(int pageSize)
        {
            this.PageSize = pageSize;
            this.Query();
        }

        #region Query
        /// <summary>
        /// 查询
        /// </summary>
        void Query()
        {
            // Each handler removes itself when it runs, so subscribing on every call gives exactly
            // one invocation per run.
            _Async.running += new Async.Running(_Async_running_Query);
            _Async.afterRunning += new Async.AfterRunning(_Async_afterRunning_Query);
            _Async.run();
        }

        private void _Async_running_Query()
        {
            _Async.running -= new Async.Running(_Async_running_Query);
            try
            {
                _total = _ObjectOpClient.GetObjectListCount(UserAuth.deptID.Value, ObjType, ObjSubType, ObjName, ObjDescribe, ObjResults, ObjRemark);
                // A page size of zero or less means everything on one page; for example, 57
                // matching records give a page size of 57 and a single page.
                if (PageSize <= 0) PageSize = _total;
                _list = _ObjectOpClient.GetObjectListByPage(UserAuth.deptID.Value, ObjType, ObjSubType, ObjName, ObjDescribe, ObjResults, ObjRemark, PageSize, Index).ToList();
                {
                    // Column order is fixed: column 0 holds the ID, read by edit and delete, and
                    // column 1 holds the category label, read by delete for its confirmation text.
                    _dt = new DataTable();
                    _dt.Columns.Add("编号");
                    _dt.Columns.Add("项目类别");
                    _dt.Columns.Add("项目类型");
                    _dt.Columns.Add("项目名称");
                    _dt.Columns.Add("项目描述");
                    _dt.Columns.Add("项目结论");
                    _dt.Columns.Add("备注");

                    if (_list.Count > 0)
                    {
                        DataRow dr;

                        foreach (DB_DiseaseObject _db in _list)
                        {
                            dr = _dt.NewRow();
                            dr["编号"] = _db.ID;
                            // Codes 0 to 6 map to the same labels as _typeList; any other code
                            // leaves the category cell empty while the row is still added.
                            switch (_db.ObjType.Value)
                            {
                                case 0:
                                    dr["项目类别"] = "处方";
                                    break;
                                case 1:
                                    dr["项目类别"] = "疾病";
                                    break;
                                case 2:
                                    dr["项目类别"] = "消毒";
                                    break;
                                case 3:
                                    dr["项目类别"] = "驱虫";
                                    break;
                                case 4:
                                    dr["项目类别"] = "保健";
                                    break;
                                case 5:
                                    dr["项目类别"] = "检疫";
                                    break;
                                case 6:
                                    dr["项目类别"] = "体检";
                                    break;
                            }
                            dr["项目类型"] = _db.ObjSubType;
                            dr["项目名称"] = _db.ObjName;
                            dr["项目描述"] = _db.ObjDescribe;
                            dr["项目结论"] = _db.ObjResults;
                            dr["备注"] = _db.ObjRemark;
                            _dt.Rows.Add(dr);
                        }
                    }
                }
                // Reached only if both service calls and the table build succeed; any exception is
                // turned into actErrMsg for the afterRunning handler.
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
            _Async.afterRunning -= new Async.AfterRunning(_Async_afterRunning_Query);
            if (actResult)
            {
                _ucPaging.ReloadData(_dt, _total, PageSize, Index);
                // The ID column stays in the rows but is hidden from the user.
                _ucPaging.gridView.Columns[0].Visible = false;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(actErrMsg);
            }
        }
        #endregion

        private void simpleButton_Query_Click(object sender, EventArgs e)
        {
            // With no selection ObjType is not reset, so it keeps the last category picked, or -1
            // if none was ever picked.
            if(combo_ObjType.SelectedIndex > -1)
            {
                ObjType = ((CmbInfo)combo_ObjType.SelectedItem)._key;
            }
            ObjSubType = textEdit_ObjSubType.Text;
            ObjName = textEdit_ObjName.Text;
            ObjDescribe = textEdit_ObjDescribe.Text;
            ObjResults = textEdit_ObjResults.Text;
            ObjRemark = textEdit_ObjRemark.Text;
            // The new filter can change how many pages exist, so paging starts again at page 1.
            Index = 1;
            Query();
        }

        //新增
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Passes 0 where editing passes a real record ID; the list is reloaded only when the
            // dialog returns OK.
            EditOrAddObject form2 = new EditOrAddObject(0);
            if (form2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Query();
            }
        }

        //修改
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            int[] _selIndexs = _ucPaging.gridView.GetSelectedRows();
            // Editing needs exactly one selected row; zero or several rows only show a prompt.
            if (_selIndexs.Length != 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("选中一项需要修改的数据");
            }
            else
            {
                DataRow _dr = this._ucPaging.gridView.GetDataRow(_selIndexs[0]);

                // Column 0 is the hidden ID column filled in Query, so it always holds the
                // record's number.
                int id = int.Parse(_dr[0].ToString());

                EditOrAddObject form2 = new EditOrAddObject(id);
                if (form2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Query();
                }
            }
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // Hands the template address to Process.Start and does not wait for the download.
            Process.Start("http://downloads.example/down/Project.xls");
        }

        private void simpleButton6_Click(object sender, EventArgs e)
        {
            OpenFileDialog op = new OpenFileDialog();
            op.Title = "Excel文件";
            op.FileName = "";
            op.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            op.Filter = "Excel文件(*.xls)|*.xls";
            op.ValidateNames = true;
            op.CheckFileExists = true;
            op.CheckPathExists = true;
            string AppPath = string.Empty;
            if (op.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                AppPath = op.FileName;
            }
            // Cancelling the dialog leaves AppPath empty, so nothing happens.
            if (AppPath.Equals(""))
            {

            }
            else
            {
                DataSet _Set;
                try
                {
                    _Set = GetDataFromExcelWithAppointSheetName(AppPath);
                }
                catch (Exception ex)
                {
                    // Read errors from the workbook, such as a missing sheet, stop the import
                    // before anything is sent to the service.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    return;
                }

                // The list is cleared on every import, so an earlier import that stopped partway
                // leaves nothing behind.
                _listInsert.Clear();

                DB_DiseaseObject _db;

                for (int i = 0; i < _Set.Tables[0].Rows.Count; i ++)
                {
                    _db = new DB_DiseaseObject();
                    // Rows whose first cell is empty are skipped without any message.
                    if (!string.IsNullOrEmpty(_Set.Tables[0].Rows[i][0].ToString()))
                    {
                        if (_Set.Tables[0].Rows[i][0].ToString().Equals("处方"))
                        {
                            _db.ObjType = 0;
                        }
                        else if (_Set.Tables[0].Rows[i][0].ToString().Equals("疾病"))
                        {
                            _db.ObjType = 1;
                        }
                        else if (_Set.Tables[0].Rows[i][0].ToString().Equals("消毒"))
                        {
                            _db.ObjType = 2;
                        }
                        else if (_Set.Tables[0].Rows[i][0].ToString().Equals("驱虫"))
                        {
                            _db.ObjType = 3;
                        }
                        else if (_Set.Tables[0].Rows[i][0].ToString().Equals("保健"))
                        {
                            _db.ObjType = 4;
                        }
                        else if (_Set.Tables[0].Rows[i][0].ToString().Equals("检疫"))
                        {
                            _db.ObjType = 5;
                        }
                        else if (_Set.Tables[0].Rows[i][0].ToString().Equals("体检"))
                        {
                            _db.ObjType = 6;
                        }
                        else
                        {
                            // One unknown category label stops the whole import, and no rows are
                            // inserted, not even those parsed before it.
                            DevExpress.XtraEditors.XtraMessageBox.Show(_Set.Tables[0].Rows[i][0].ToString()+"错误，无法解析");
                            return;
                        }
                        // Columns 1 to 5 of the sheet map in order to type, name, description,
                        // conclusion and remark; every record gets the current user's department.
                        _db.ObjSubType = _Set.Tables[0].Rows[i][1].ToString();
                        _db.ObjName = _Set.Tables[0].Rows[i][2].ToString();
                        _db.ObjDescribe = _Set.Tables[0].Rows[i][3].ToString();
                        _db.ObjResults = _Set.Tables[0].Rows[i][4].ToString();
                        _db.ObjRemark = _Set.Tables[0].Rows[i][5].ToString();
                        _db.DeptID = UserAuth.deptID.Value;
                        _listInsert.Add(_db);
                    }
                }

                // The service returns a message string, which is shown as it is; the list is then
                // requeried whatever the message says.
                this.actErrMsg = _ObjectOpClient.InsertObjectList(_listInsert.ToArray());

                DevExpress.XtraEditors.XtraMessageBox.Show(actErrMsg);

                Query();

            }
        }

        /// <summary>
        /// 从Excel的指定工作表中获得数据
        /// </summary>
        private DataSet GetDataFromExcelWithAppointSheetName(String Path)
        {
            // The Jet 4.0 provider with Excel 8.0 reads only the older .xls format, which matches
            // the file filter in the open dialog; with Jet's default header setting, the first
            // sheet row is read as column names.
            string StrConn = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + Path + ";" + "Extended Properties=Excel 8.0;";

            OleDbConnection mycon = new OleDbConnection(StrConn);
            OleDbDataAdapter odda = null;
            DataSet ds = new DataSet();
            try
            {
                mycon.Open();

                DataTable dtSheetName = mycon.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });
                string[] strTableNames = new string[dtSheetName.Rows.Count];
                for (int k = 0; k < dtSheetName.Rows.Count; k++)
                {
                    strTableNames[k] = dtSheetName.Rows[k]["TABLE_NAME"].ToString();
                }

                //执行实际的查询获得数据的工作
                // The data is always read from the sheet named 设置表, so the template must keep that
                // sheet name.
                string commandStr = "select * from [设置表$]";
                odda = new System.Data.OleDb.OleDbDataAdapter(commandStr, mycon);
                // Fill with no table name puts the rows in a table named "Table", which the import
                // reads as Tables[0].
                odda.Fill(ds);
            }
            finally
            {
                // The finally block releases the adapter and connection even if Open or Fill
                // throws, and the exception still reaches the caller.
                if (odda != null) odda.Dispose();
                mycon.Close();
                mycon.Dispose();
            }

            return ds;
        }

        #region ShowSaveFileDialog
        string ShowSaveFileDialog(string title, string filter)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            string appName = System.Windows.Forms.Application.ProductName;
            // Keeps only the text after the last dot of the product name; for example, "A.B.C"
            // gives "C", and a name with no dot gives idx 0 and stays unchanged.
            int idx = appName.LastIndexOf(".") + 1;
            if (idx > 0) appName = appName.Substring(idx, appName.Length - idx);
            sfd.Title = "Export To " + title;
            sfd.FileName = appName;
            sfd.Filter = filter;
            // Returns an empty string when the user cancels.
            if (sfd.ShowDialog() == DialogResult.OK)
                return sfd.FileName;
            else
                return "";
        }
        #endregion

        /// <summary>
        /// Written by the delete click and read by the delete running handler, so it must be set
        /// before run() is called.
        /// </summary>
        string ids = "0";
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            int[] _selIndexs = _ucPaging.gridView.GetSelectedRows();
            if (_selIndexs.Length < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("选中至少一项需要删除的数据");
            }
            else
            {
                // Starts with a "0" element so each selected ID can be appended with a leading
                // comma; selecting IDs 5 and 9 gives "0,5,9".
                ids = "0";
                string _types = "0";
                for(int i = 0; i < _selIndexs.Length; i ++)
                {
                    DataRow _dr = this._ucPaging.gridView.GetDataRow(_selIndexs[i]);
                    ids += "," + _dr[0].ToString();
                    _types += "," + _dr[1].ToString();
                }
                // Removes the "0," prefix for display; for example, "0,A,B" becomes "A,B".
                _types = _types.Replace("0,", "");
                if (DevExpress.XtraEditors.XtraMessageBox.Show("将要删除项目:[" + _types + "]", "删除确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    _Async.running += new Async.Running(_Async_running_delete);
                    _Async.afterRunning += new Async.AfterRunning(_Async_afterRunning_delete);
                    _Async.run();
                }
            }
        }

        /// <summary>
        /// After a successful delete the list is requeried, and that query subscribes its own
        /// handler pair.
        /// </summary>
        private void _Async_afterRunning_delete()
        {
            _Async.afterRunning -= new Async.AfterRunning(_Async_afterRunning_delete);
            if (actResult)
            {
                Query();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(actErrMsg);
            }
        }

        private void _Async_running_delete()
        {
            _Async.running -= new Async.Running(_Async_running_delete);
            try
            {
                // Success is set before the call, so any string the service returns counts as
                // success and only an exception marks failure.
                actResult = true;
                actErrMsg = _ObjectOpClient.DeleteObjectList(ids);
            }
            catch (Exception ex)
            {
                actResult = false;
                actErrMsg = ex.Message;
            }
        }

        /// <summary>
        /// The export works from the paging grid view, not from _list or the service, so its
        /// content depends on the page and grid state at the time of the click.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            //导出（导出目前界面中显示的）
            FileOperations.export("xls", "项目管理表", this._ucPaging.gridView);
        }
    }
}
