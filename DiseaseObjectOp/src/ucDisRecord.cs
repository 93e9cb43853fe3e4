/*
 * Shows one category of record in a paged grid, with a detail grid for the selected record and
 * buttons to create, edit, delete and export records. The category (DisType) and export title come
 * from keywords in the host form's caption. Load wires the paging grid's events and four Async
 * objects. Each Async pairs a running method, which calls the services, builds a DataTable and
 * sets PublicMethod.asyncErrMsg, with an afterRunning method that pushes the result into controls
 * only when showErrMsg() returns true. The methods share selectRecordID, selectRecordIDs, dt2 and
 * the paging control's table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using SharedLibrary;
using DevExpress.XtraEditors;
using PigInfo.SPig;
using SPig = PigInfo.SPig;
using DiseaseObjectOp.SDiseaseRecord;

namespace DiseaseObjectOp
{
    public partial class ucDisRecord : XtraUserControl
    {
        /// <summary>
        /// Service clients created once and reused for every call this control makes.
        /// </summary>
        private SPigClient _SPigClient = new SPigClient();
        private SDiseaseRecordClient _SDiseaseRecordClient = new SDiseaseRecordClient();
        /// <summary>
        /// Paging grid for the main table; _Async_Query sets its total and dt and reads its
        /// pageSize and index, and Load docks it into panelControl_grid.
        /// </summary>
        ucPaging _ucPaging = new ucPaging(20, true);
        //主表异步
        private Async _Async;
        /// <summary>
        /// Each Async here is bound in Load to exactly one running/afterRunning pair: lookup data,
        /// detail rows and deletion.
        /// </summary>
        private Async _Async_ReadData;
        //明细表or违规表异步
        private Async _Async_Qery2;
        private Async _Async_del;

        /// <summary>
        /// Passed to the save dialog on export; stays empty when the caption matches no category.
        /// </summary>
        string title = "";

        /// <summary>
        /// Filled by InitData and turned into combo items by InitDataed.
        /// </summary>
        List<SPig.CmbClass> pigSty = new List<SPig.CmbClass>();
        /// <summary>
        /// Id of the record whose details fill the lower grid; 0 means none, and _Async_Queryed
        /// resets it so that clicking a row after a reload fetches its details again.
        /// </summary>
        int selectRecordID = 0;
        /// <summary>
        /// 1：疾病 2：消毒 3：驱虫 4：保健 5：检疫 6：体检
        /// </summary>
        int? DisType;

        /// <summary>
        /// Built by _Async_Query2 and bound to the detail grid by _Async_Queryed2.
        /// </summary>
        DataTable dt2 = new DataTable();
        /// <summary>
        /// Comma list passed whole to deleteDisRecord; it always starts with "0", so selecting rows
        /// with ids 12 and 15 gives "0,12,15".
        /// </summary>
        string selectRecordIDs = "0";

        /// <summary>
        /// The form is needed to build each Async. Keywords are tested in order and the first match
        /// wins, so a caption containing both "消毒" and "体检" gives DisType 2; with no match DisType
        /// is 0.
        /// </summary>
        public ucDisRecord(Form form)
        {
            InitializeComponent();
            _Async = new Async(form);
            _Async_ReadData = new Async(form);
            _Async_Qery2 = new Async(form);
            _Async_del = new Async(form);

            if (form.Text.IndexOf("疾病") != -1)
            {
                DisType = 1;
                title = "疾病记录";
            }
            else if (form.Text.IndexOf("消毒") != -1)
            {
                DisType = 2;
                title = "消毒记录";
            }
            else if (form.Text.IndexOf("驱虫") != -1)
            {
                DisType = 3;
                title = "驱虫记录";
            }
            else if (form.Text.IndexOf("保健") != -1)
            {
                DisType = 4;
                title = "保健记录";
            }
            else if (form.Text.IndexOf("检疫") != -1)
            {
                DisType = 5;
                title = "检疫记录";
            }
            else if (form.Text.IndexOf("体检") != -1)
            {
                DisType = 6;
                title = "体检记录";
            }
            else
                DisType = 0;
        }

        /// <summary>
        /// The default range runs from one month ago to now. Handlers are attached before each
        /// run() call. Both reads start here, so the first main query can run before the combo is
        /// filled; its SelectedIndex is then -1 and no sty filter applies.
        /// </summary>
        private void ucDisRecord_Load(object sender, EventArgs e)
        {
            this.dateEdit1.DateTime = DateTime.Now.AddMonths(-1);
            this.dateEdit2.DateTime = DateTime.Now;
            
            this._ucPaging.Dock = DockStyle.Fill;
            this.panelControl_grid.Controls.Add(_ucPaging);
            this._ucPaging.turningEvent += new ucPaging.TurningPage(turningPage);
            this._ucPaging.doubleClickEvent += new ucPaging.DoubleClick(doubleClick);
            this._ucPaging.pageSizeClick += new ucPaging.PageSizeClick(pageSizeClick);
            this._ucPaging.onClickEvent += new ucPaging.OnClick(onClick);


            this._Async_del.running += new Async.Running(this._Async_deldate);
            this._Async_del.afterRunning += new Async.AfterRunning(this._Async_deldateed);

            this._Async_Qery2.running += new Async.Running(this._Async_Query2);
            this._Async_Qery2.afterRunning += new Async.AfterRunning(this._Async_Queryed2);

            this._Async_ReadData.running += new Async.Running(InitData);
            this._Async_ReadData.afterRunning += new Async.AfterRunning(InitDataed);
            this._Async_ReadData.run();

            this._Async.running += new Async.Running(this._Async_Query);
            this._Async.afterRunning += new Async.AfterRunning(this._Async_Queryed);
            this._Async.run();
        }

        /// <summary>
        /// Acts only on a single selection, reading the hidden first column as the record id;
        /// clicking the row already shown does not fetch its details again.
        /// </summary>
        private void onClick()
        {
            int[] row = this._ucPaging.gridView.GetSelectedRows();
            if (row.Length == 1)
            {
                DataRow dr = this._ucPaging.gridView.GetDataRow(row[0]);
                int id = int.Parse(dr[0].ToString());

                if (id != this.selectRecordID)
                {
                    this.selectRecordID = id;

                    this._Async_Qery2.run();
                }
            }
        }

        #region 页面事件
        private void doubleClick()
        {
        }

        /// <summary>
        /// Page changes keep the current filters and index; only the query button resets to page 1.
        /// </summary>
        private void turningPage(int index)
        {
            this._Async.run();
        }

        private void pageSizeClick(int pageSize)
        {
            this._Async.run();
        }

        #endregion

        /// <summary>
        /// Maps a detail row's ObjType to its label; 0 maps to the prescription label, which
        /// DisType never takes, and values outside 0 to 6 get the error label.
        /// </summary>
        private string getTypeStr(int type)
        {
            switch (type)
            {
                case 0:
                    return "处方";
                case 1:
                    return "疾病";
                case 2:
                    return "消毒";
                case 3:
                    return "驱虫";
                case 4:
                    return "保健";
                case 5:
                    return "检疫";
                case 6:
                    return "体检";
                default:
                    return "错误类型";
            }
        }

        #region 页面数据初始化事件
        /// <summary>
        /// Clearing asyncErrMsg on success lets InitDataed pass showErrMsg; any exception,
        /// including a null deptID, is caught and its message stored instead.
        /// </summary>
        private void InitData()
        {
            try
            {
                pigSty = _SPigClient.getPigSty(UserAuth.deptID.Value, null, null, null).ToList<SPig.CmbClass>();

                PublicMethod.asyncErrMsg = null;
            }
            catch (Exception objException)
            {
                PublicMethod.asyncErrMsg = objException.Message;
            }
        }

        /// <summary>
        /// The leading item has key 0, which _Async_Query treats as no sty filter.
        /// </summary>
        private void InitDataed()
        {
            if (PublicMethod.showErrMsg())
            {
                this.comboBoxEdit1.Properties.Items.Clear();
                this.comboBoxEdit1.Properties.Items.Add(new CmbInfo(0, "不限"));
                foreach (SPig.CmbClass cmb in pigSty)
                {
                    comboBoxEdit1.Properties.Items.Add(new CmbInfo(cmb.ID, cmb.name));
                }
            }
        }
        #endregion


        #region 主表异步操作函数
        /// <summary>
        /// The count and the page request use the same filters, read straight from the controls, so
        /// total and rows agree; the page is chosen by pageSize and index.
        /// </summary>
        private void _Async_Query()
        {
            try
            {
                int? pigstyid = null;
                if (comboBoxEdit1.SelectedIndex > -1 && ((CmbInfo)comboBoxEdit1.SelectedItem)._key != 0)
                {
                    pigstyid = ((CmbInfo)comboBoxEdit1.SelectedItem)._key;
                }

                this._ucPaging.total = _SDiseaseRecordClient.getDisRecordCount(textEdit_recordname.Text, UserAuth.deptID.Value, textEdit_earnumber.Text,
                    null, dateEdit1.DateTime, dateEdit2.DateTime, pigstyid, DisType);

                V_DiseaseRecord[] masterInfo = _SDiseaseRecordClient.getDisRecordPage(textEdit_recordname.Text, UserAuth.deptID.Value, textEdit_earnumber.Text,
                    null, dateEdit1.DateTime, dateEdit2.DateTime, pigstyid,  DisType, _ucPaging.pageSize, _ucPaging.index);

                this._ucPaging.dt = new DataTable();
                this._ucPaging.dt.Columns.Add("ID");
                this._ucPaging.dt.Columns.Add("记录名称");
                this._ucPaging.dt.Columns.Add("记录时间");
                this._ucPaging.dt.Columns.Add("记录猪舍");
                this._ucPaging.dt.Columns.Add("猪舍存栏");
                this._ucPaging.dt.Columns.Add("记录猪类");
                this._ucPaging.dt.Columns.Add("记录耳号");
                this._ucPaging.dt.Columns.Add("记录数量");

                // Only the header of column 8 changes with DisType; indices 8 to 11 stay fixed,
                // which _Async_Queryed depends on when hiding columns.
                if (DisType == 1)
                    this._ucPaging.dt.Columns.Add("疾病名称");
                else if (DisType == 2)
                    this._ucPaging.dt.Columns.Add("消毒名称");
                else if (DisType == 3)
                    this._ucPaging.dt.Columns.Add("驱虫名称");
                else if (DisType == 4)
                    this._ucPaging.dt.Columns.Add("保健名称");
                else if (DisType == 5)
                    this._ucPaging.dt.Columns.Add("检疫名称");
                else if (DisType == 6)
                    this._ucPaging.dt.Columns.Add("体检名称");
                else
                    this._ucPaging.dt.Columns.Add("项目名称");
                this._ucPaging.dt.Columns.Add("项目结论");
                this._ucPaging.dt.Columns.Add("处方");
                this._ucPaging.dt.Columns.Add("处方结论");
                this._ucPaging.dt.Columns.Add("记录员");
                // A null result leaves a table with headers and no rows.
                if (masterInfo != null)
                    foreach (V_DiseaseRecord w in masterInfo)
                    {
                        DataRow dr = this._ucPaging.dt.NewRow();
                        dr[0] = w.ID;
                        dr[1] = w.RecordName;
                        dr[2] = w.OptTime;
                        dr[3] = w.pigstynumber;
                        dr[4] = w.PigStyAmount;
                        dr[5] = w.PigType;
                        dr[6] = w.PigEarNumber;
                        dr[7] = w.OptAmount;
                        dr[8] = w.causeName;
                        dr[9] = w.causeResult;
                        dr[10] = w.solveName;
                        dr[11] = w.solveResult;
                        dr[12] = w.OptUser;
                        this._ucPaging.dt.Rows.Add(dr);
                    }

                PublicMethod.asyncErrMsg = null;
            }
            catch (Exception objException)
            {
                PublicMethod.asyncErrMsg = objException.Message;
            }
        }

        /// <summary>
        /// Column 0 is the hidden id. Outside DisType 1, columns 10 and 11 (prescription and its
        /// result) are hidden. The detail grid is cleared because the selected row no longer
        /// applies.
        /// </summary>
        private void _Async_Queryed()
        {
            if (PublicMethod.showErrMsg())
            {
                this._ucPaging.ReloadData();
                this._ucPaging.gridView.Columns[0].Visible = false;

                if (DisType != 1)
                {
                    this._ucPaging.gridView.Columns[10].Visible = false;
                    this._ucPaging.gridView.Columns[11].Visible = false;
                }

                this.gridControlArticle.DataSource = null;
                this.selectRecordID = 0;
            }
        }
        #endregion


        #region 明细表or违规表异步操作函数
        /// <summary>
        /// Reads details for selectRecordID as it stands when the call runs.
        /// </summary>
        private void _Async_Query2()
        {
            try
            {
                V_DiseaseDetail[] myInfo = _SDiseaseRecordClient.getDisRecordDetail(this.selectRecordID);

                this.dt2 = new DataTable();
                this.dt2.Columns.Add("ID");
                this.dt2.Columns.Add("类型");
                this.dt2.Columns.Add("子类");
                this.dt2.Columns.Add("名称");
                this.dt2.Columns.Add("描述");
                this.dt2.Columns.Add("结论");
                if (myInfo != null && myInfo.Length > 0)
                {
                    foreach (V_DiseaseDetail m in myInfo)
                    {
                        DataRow dr = this.dt2.NewRow();
                        dr[0] = m.ID;
                        // A missing ObjType gets a placeholder label instead of going through
                        // getTypeStr.
                        dr[1] = m.ObjType.HasValue ? getTypeStr(m.ObjType.Value) : "项目不存在";
                        dr[2] = m.ObjSubType;
                        dr[3] = m.ObjName;
                        dr[4] = m.ObjDescribe;
                        dr[5] = m.Results;
                        this.dt2.Rows.Add(dr);
                    }
                }


                PublicMethod.asyncErrMsg = null;
            }
            catch (Exception objException)
            {
                PublicMethod.asyncErrMsg = objException.Message;
            }
        }

        private void _Async_Queryed2()
        {
            if (PublicMethod.showErrMsg())
            {
                this.gridControlArticle.DataSource = this.dt2;
                // Hides the id column of the detail table.
                this.gridViewArticle.Columns[0].Visible = false;
            }
            
        }

        #endregion


        #region 删除数据异步操作函数
        /// <summary>
        /// Deletes every id in selectRecordIDs in one service call.
        /// </summary>
        private void _Async_deldate()
        {
            try
            {
                _SDiseaseRecordClient.deleteDisRecord(this.selectRecordIDs);

                PublicMethod.asyncErrMsg = null;
            }
            catch (Exception objException)
            {
                PublicMethod.asyncErrMsg = objException.Message;
            }
        }

        private void _Async_deldateed()
        {
            if (PublicMethod.showErrMsg())
            {
                // After a successful delete the main query reruns, which also clears the detail
                // grid.
                XtraMessageBox.Show("删除成功");
                this._Async.run();
            }
        }
        #endregion


        #region 页面按钮事件
        /// <summary>
        /// Resets to page 1 so new filters never point past the last page.
        /// </summary>
        private void simpleButton_query_Click(object sender, EventArgs e)
        {
            this._ucPaging.index = 1;
            this._Async.run();
        }

        /// <summary>
        /// Collects ids and bracketed names of all selected rows; nothing is deleted unless the
        /// user confirms with OK.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            int[] row = this._ucPaging.gridView.GetSelectedRows();
            if (row.Length > 0)
            {
                // Reset on each click so ids from an earlier selection are not deleted again.
                this.selectRecordIDs = "0";
                string rcdname = "";
                foreach (int i in row)
                {
                    DataRow dr = this._ucPaging.gridView.GetDataRow(i);
                    this.selectRecordIDs += "," + dr[0].ToString();
                    rcdname += "[" + dr[1].ToString() + "]";
                }
                if (XtraMessageBox.Show("将要删除记录:" + rcdname, "删除确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    this._Async_del.run();
            }
        }

        /// <summary>
        /// Opens the editor with id 0; the cast is safe because the constructor assigns DisType on
        /// every path. On OK the end date moves to now before the list reloads.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (new fmDisRecord((int)DisType, 0).ShowDialog() == DialogResult.OK)
            {
                this.dateEdit2.DateTime = DateTime.Now;
                this._Async.run();
            }
        }

        /// <summary>
        /// Editing needs exactly one selected row, whose hidden id is passed to the editor.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            int[] row = this._ucPaging.gridView.GetSelectedRows();
            if (row.Length == 1)
            {
                DataRow dr = this._ucPaging.gridView.GetDataRow(row[0]);
                if (new fmDisRecord((int)DisType, int.Parse(dr[0].ToString())).ShowDialog() == DialogResult.OK)
                    this._Async.run();
            }
            else
                XtraMessageBox.Show("选中一项需要修改的数据");
        }

        /// <summary>
        /// Row 2 of exportData supplies the dialog arguments and the export setting; an empty path
        /// means the dialog was cancelled. The exported data is the paging grid's view, after which
        /// the file is opened.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            String filePath = FileOperations.ShowSaveFileDialog(this.title, FileOperations.exportData.GetValue(2, 0).ToString(), FileOperations.exportData.GetValue(2, 1).ToString());

            if (filePath == String.Empty)
                return;
            FileOperations.ExportToEx(filePath, FileOperations.exportData.GetValue(2, 2).ToString(), this._ucPaging.gridView);
            FileOperations.OpenFile(filePath);
        }
        #endregion
    }
}
