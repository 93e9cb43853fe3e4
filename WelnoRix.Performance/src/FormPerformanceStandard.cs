/*
 * Lists the performance standard values for the signed-in user's department in a paged grid,
 * filtered by the scheme name in the combo box, and lets the user add, edit, delete, import from
 * Excel and export them. Each server call runs through one of four Async helpers. Its running
 * handler calls a service client and leaves results, or an error text, in shared fields. Its
 * afterRunning handler updates the UI only when FunctionClass.ShowErrMsg accepts that text.
 * InitEvent must run before InitData and the first query, because those calls use the Async
 * objects it creates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WelnoRix.Common;
using WelnoRix.Performance.Entity;
using SharedLibrary;

namespace WelnoRix.Performance
{
	public class FormPerformanceStandard : DevExpress.XtraEditors.XtraUserControl
	{
		private DevExpress.XtraEditors.PanelControl PanelQuery;
		private DevExpress.XtraEditors.ComboBoxEdit ComboSchemeName;
		private DevExpress.XtraEditors.SimpleButton ButtonQuery;
		private DevExpress.XtraEditors.LabelControl LabelSchemeName;
		private DevExpress.XtraEditors.PanelControl PanelButtons;
		private DevExpress.XtraEditors.SimpleButton ButtonLoadOut;
		private DevExpress.XtraEditors.SimpleButton ButtonLoadIn;
		private DevExpress.XtraEditors.SimpleButton ButtonDel;
		private DevExpress.XtraEditors.SimpleButton ButtonEdit;
		private DevExpress.XtraEditors.SimpleButton ButtonNew;
		private DevExpress.XtraEditors.PanelControl PanelGrid;
		/// <summary>
		/// Passed to every Async helper; stays null when the parameterless constructor is used.
		/// </summary>
		private System.Windows.Forms.Form _FormParent = null;
		
		private SPerformanceStandardClient _ClientStandard = new SPerformanceStandardClient();

		private SPerformanceScaleClient _ClientScale = new SPerformanceScaleClient();
		private SPerformanceStaffClient _ClientStaff = new SPerformanceStaffClient();
		
		/// <summary>
		/// Grid-plus-pager control; InitEvent docks it into PanelGrid and subscribes to its paging
		/// and double-click events.
		/// </summary>
		private ucPaging _ucPaging = new ucPaging();
		
		private Async _AsyncInitData = null;//初始化类
		public Async _AsyncQuery = null;//绑定类 
		private Async _AsyncDelete = null;//删除类
		private Async _AsyncImport = null;// 导入类
		
		private Hashtable _HashQuery = new Hashtable();
		private IList<string> _ListOrder = new List<string>();
		
		private IList<PerformanceScheme> _ListScheme = null;
		
		/// <summary>
		/// Holds only the current page; edit and import look rows up in this list, not in the whole
		/// table.
		/// </summary>
		private IList<PerformanceStandard> _ListStandard = null;
		/// <summary>
		/// Filled by ButtonLoadIn_Click, sent by AsyncImport, then cleared and set to null in
		/// AsyncAfterImport whether or not the insert succeeded.
		/// </summary>
		private IList<PerformanceStandard> _ListImportStandard = null;
		
		/// <summary>
		/// One-based page number; the query button resets it to 1, and the pager sets it when
		/// turning pages.
		/// </summary>
		private int _Index = 1;
		private int _Total = 0;
		/// <summary>
		/// Fetched at init and passed to the edit dialog; an import counts as successful only when
		/// InsertList returns a larger value, which then replaces it.
		/// </summary>
		private int _MaxID = 0;

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.SimpleButton ButtonRefresh;
		private DataTable _TableStandard = new DataTable();
		/// <summary>
		/// Holds comma-separated IDs with a trailing comma, such as "12,15,"; it is built by
		/// ButtonDel_Click and trimmed in AsyncDelete.
		/// </summary>
		private StringBuilder _BuilderIDs = new StringBuilder();
		
		/// <summary>
		/// Shared by each running/afterRunning pair; the after-handlers act only when ShowErrMsg
		/// returns true for it.
		/// </summary>
		private string _AsyncErrMsg = string.Empty;
		
		/// <summary>
		/// Builds the controls only: no Async objects or grid wiring are created, so _AsyncQuery
		/// stays null.
		/// </summary>
		public FormPerformanceStandard()
		{
			InitializeComponent();
		}

		public FormPerformanceStandard(Form FormParent_)
		{
			InitializeComponent();
			this._FormParent = FormParent_;
			// Must come before InitData, which runs _AsyncInitData, and before the query run
			// below.
			InitEvent();
			InitData();
			this._AsyncQuery.run();
		}
		
		private void InitEvent()
		{
			//初始化数据,异步调用
			this._AsyncInitData = new Async(this._FormParent);
			this._AsyncInitData.running += new Async.Running(this.AsyncInitData);
			this._AsyncInitData.afterRunning += new Async.AfterRunning(this.AsyncAfterInitData);
			//查询数据,异步调用
			this._AsyncQuery = new Async(this._FormParent);
			this._AsyncQuery.running += new Async.Running(this.AsyncQuery);
			this._AsyncQuery.afterRunning += new Async.AfterRunning(this.AsyncAfterQuery);
			//删除数据，异步调用
			this._AsyncDelete = new Async(this._FormParent);
			this._AsyncDelete.running += new Async.Running(this.AsyncDelete);
			this._AsyncDelete.afterRunning += new Async.AfterRunning(this.AsyncAfterDelete);
			//导入数据,异步调用
			this._AsyncImport = new Async(this._FormParent);
			this._AsyncImport.running += new Async.Running(this.AsyncImport);
			this._AsyncImport.afterRunning += new Async.AfterRunning(this.AsyncAfterImport);
			//Grid绑定
			this._ucPaging.Dock = DockStyle.Fill;
			this._ucPaging.turningEvent += new ucPaging.TurningPage(this.TurningPage);
			this._ucPaging.pageSizeClick += new ucPaging.PageSizeClick(this.PageSizeClick);
			this._ucPaging.doubleClickEvent += new ucPaging.DoubleClick(this.GridDoubleClick);
			
			// Multi-select lets delete act on several rows; edit still requires exactly one
			// selected row.
			this._ucPaging.gridView.OptionsSelection.MultiSelect = true;
			
			this.PanelGrid.Controls.Add(this._ucPaging);
		}
		
		private void InitData()
		{
			this.ComboSchemeName.Properties.Items.Clear();
			// The leading empty item lets the user return the filter text to empty.
			this.ComboSchemeName.Properties.Items.Add("");
			
			
			this._AsyncInitData.run();
		}
		
		private void GridOnClick()
		{
		}
		
		/// <summary>
		/// Opens the editor only when a row has focus; ButtonEdit_Click then works from the
		/// selected rows.
		/// </summary>
		void GridDoubleClick()
		{
			if (this._ucPaging.gridView.GetFocusedDataRow() != null )
			{
				this.ButtonEdit_Click(this.ButtonEdit, null);
			}
		}
		
		private void TurningPage(int Index_)
		{
			this._Index = Index_;
			this._AsyncQuery.run();
		}
		
		private void PageSizeClick(int PageSize_)
		{
			// Stored in the static UserDataClass._PageSize, which both GetList and ReloadData
			// read; _Index is kept as is.
			UserDataClass._PageSize = PageSize_;
			this._AsyncQuery.run();
		}

		private void AsyncInitData()
		{
			try
			{
				// Both calls use the current department ID; if either throws, only the message is
				// kept for AsyncAfterInitData.
				this._ListScheme = this._ClientStandard.GetSchemeList(SharedLibrary.UserAuth.deptID.Value);
				
				this._MaxID = this._ClientStandard.GetMaxID(SharedLibrary.UserAuth.deptID.Value);
			}
			catch (Exception E)
			{
				this._AsyncErrMsg = E.Message;
			}
		}
		
		private void AsyncAfterInitData()
		{
			if (FunctionClass.ShowErrMsg(this._AsyncErrMsg))
			{
				// Appends the scheme names after the blank item added by InitData.
				if (this._ListScheme != null && this._ListScheme.Count > 0)
				{
					foreach (PerformanceScheme Item in this._ListScheme)
					{
						this.ComboSchemeName.Properties.Items.Add(Item.SchemeName);
					}
				}
			}
		}

		public void DataBind()
		{
			this._AsyncQuery.run();
		}

		private void AsyncQuery()
		{
			try
			{
				//添加查询条件

				if (this._HashQuery.ContainsKey("@DeptID"))
				{
					this._HashQuery["@DeptID"] = SharedLibrary.UserAuth.deptID.Value;
				}
				else
				{
					this._HashQuery.Add("@DeptID", SharedLibrary.UserAuth.deptID.Value);
				}
				
				if (this._HashQuery.ContainsKey("@SchemeName"))
				{
					this._HashQuery["@SchemeName"] = this.ComboSchemeName.Text.Trim();
				}
				else
				{
					this._HashQuery.Add("@SchemeName", this.ComboSchemeName.Text.Trim());
				}
				//默认排序方式
				if (this._ListOrder.Count == 0)
				{
					// Applied only when no order is set yet, so later runs keep the existing list.
					this._ListOrder.Add("OrderNumber ASC");
				}
				//获取总记录数
				this._Total = this._ClientStandard.GetRecordCount(this._HashQuery);

				//服务端返回数据列表
				this._ListStandard = this._ClientStandard.GetList(this._HashQuery, this._ListOrder, UserDataClass._PageSize, this._Index);
				
				// Rebuilt on each query. The Chinese headers are the names used to hide columns,
				// to read the ID in edit and delete, and to read cells from an imported sheet.
				this._TableStandard = new DataTable();

				this._TableStandard.Columns.Add("编号");
				this._TableStandard.Columns.Add("部门编号");
				this._TableStandard.Columns.Add("指标编号");
				this._TableStandard.Columns.Add("指标名称");
				this._TableStandard.Columns.Add("指标描述");
				this._TableStandard.Columns.Add("周标准值");
				this._TableStandard.Columns.Add("月标准值");
				this._TableStandard.Columns.Add("季标准值");
				this._TableStandard.Columns.Add("半年标准值");
				this._TableStandard.Columns.Add("年标准值");
				this._TableStandard.Columns.Add("单位");
				this._TableStandard.Columns.Add("特殊标识");
				this._TableStandard.Columns.Add("特殊值");
				this._TableStandard.Columns.Add("排序号");
				this._TableStandard.Columns.Add("备注");
				
				if (this._ListStandard != null)
				{
					foreach (PerformanceStandard Item in this._ListStandard)
					{
						DataRow row = this._TableStandard.NewRow();
						
						// Index order matches the column order above; name, description and unit
						// come from the linked scheme, and the five period values are formatted by
						// FormatDecimal.
						row[0] = Item.ID;
						row[1] = Item.Dept.ID;
						row[2] = Item.Scheme.ID;
						row[3] = Item.Scheme.SchemeName;
						row[4] = Item.Scheme.SchemeDesc;
						row[5] = FunctionClass.FormatDecimal(Item.WeekValue);
						row[6] = FunctionClass.FormatDecimal(Item.MonthValue);
						row[7] = FunctionClass.FormatDecimal(Item.QuarterValue);
						row[8] = FunctionClass.FormatDecimal(Item.HalfYearValue);
						row[9] = FunctionClass.FormatDecimal(Item.YearValue);
						row[10] = Item.Scheme.SchemeUnit;
						row[11] = Item.ExtraCode;
						row[12] = Item.ExtraValue;
						row[13] = Item.OrderNumber;
						row[14] = Item.Remark;
						
						this._TableStandard.Rows.Add(row);
					}
				}
				// Cleared on success so an earlier failure does not block binding.
				this._AsyncErrMsg = string.Empty;
			}
			catch (Exception E)
			{
				this._AsyncErrMsg = E.Message;
			}
		}
		
		private void AsyncAfterQuery()
		{
			// After rebinding with total, page size and index, the ID, department, scheme-ID,
			// special-code and special-value columns are hidden; export later collects exactly the
			// hidden columns.
			if (FunctionClass.ShowErrMsg(this._AsyncErrMsg))
			{
				//绑定数据
				this._ucPaging.ReloadData(this._TableStandard, this._Total, UserDataClass._PageSize, this._Index);

				//隐藏列
				this._ucPaging.gridView.Columns["编号"].Visible = false;
				this._ucPaging.gridView.Columns["部门编号"].Visible = false;
				this._ucPaging.gridView.Columns["指标编号"].Visible = false;
				this._ucPaging.gridView.Columns["特殊标识"].Visible = false;
				this._ucPaging.gridView.Columns["特殊值"].Visible = false;
			}
		}
		
		private void AsyncDelete()
		{
			try
			{
				// Drops the trailing comma, so "12,15," is sent as "12,15"; it relies on
				// ButtonDel_Click starting the run only when the builder is not empty.
				bool RetValue = this._ClientStandard.Delete(this._BuilderIDs.ToString().Substring(0, this._BuilderIDs.ToString().Length - 1));
				// When the service returns false, a delete error message is set.
				if (RetValue)
				{
					this._AsyncErrMsg = string.Empty;
				}
				else
				{
					this._AsyncErrMsg = "删除数据失败!";
				}
			}
			catch (Exception E)
			{
				this._AsyncErrMsg = E.Message;
			}
		}
		
		
		private void AsyncAfterDelete()
		{
			if (FunctionClass.ShowErrMsg(this._AsyncErrMsg))
			{
				
				// Cleared only after success.
				this._BuilderIDs.Clear();
				XtraMessageBox.Show("删除成功");
				this._AsyncQuery.run();
			}
		}
		
		private void AsyncImport()
		{
			try
			{
				int RetValue = this._ClientStandard.InsertList(this._ListImportStandard);
				// Success means the returned value exceeds the known maximum: with _MaxID 40, a
				// result of 43 succeeds and sets _MaxID to 43, while 40 or lower reports a
				// failure.
				if (RetValue > this._MaxID)
				{
					this._MaxID = RetValue;
					this._AsyncErrMsg = string.Empty;
				}
				else
				{
					this._AsyncErrMsg = "插入数据失败,请检查数据是否正常!";
				}
			}
			catch (Exception E)
			{
				this._AsyncErrMsg = E.Message;
			}
			
		}
		
		private void AsyncAfterImport()
		{
			if (FunctionClass.ShowErrMsg(this._AsyncErrMsg))
			{
				XtraMessageBox.Show("导入数据成功,共导入" + this._ListImportStandard.Count.ToString() + "条数据");
				this._AsyncQuery.run();
			}
			// Runs whatever the outcome, so the next import starts from a fresh list.
			this._ListImportStandard.Clear();
			this._ListImportStandard = null;
		}
		
		//----------------查询功能------------
		private void ButtonQuery_Click(object sender, EventArgs e)
		{
			// A new filter can change the record count, so paging restarts at the first page.
			this._Index = 1;
			this._AsyncQuery.run();
		}

		//----------------增删改功能------------
		private void ButtonNew_Click(object sender, EventArgs e)
		{
			// A null standard means a new record; the dialog gets the same client, scheme list and
			// max ID, and a query reruns only on OK.
			FormPerformanceStandardEdit FormEdit = new FormPerformanceStandardEdit(this._ClientStandard, null, this._ListScheme, this._MaxID, this);
			if (FormEdit.ShowDialog() == DialogResult.OK)
			{
				this._AsyncQuery.run();
			}
		}
		
		private void ButtonEdit_Click(object sender, EventArgs e)
		{
			int[] Rows = this._ucPaging.gridView.GetSelectedRows();
			// Editing requires exactly one selected row.
			if (Rows.Length != 1)
			{
				XtraMessageBox.Show("请选择一行要修改的数据!");
			}
			else
			{
				DataRow RowStandard = this._ucPaging.gridView.GetDataRow(Rows[0]);
				if (RowStandard != null)
				{
					// The selected row's ID is matched against the current page list to get the
					// full entity for the dialog.
					IList<PerformanceStandard> NowStandard = this._ListStandard.Where(O=>O.ID == int.Parse(RowStandard["编号"].ToString())).ToList();
					if (NowStandard != null && NowStandard.Count > 0)
					{
						FormPerformanceStandardEdit FormEdit = new FormPerformanceStandardEdit(this._ClientStandard, NowStandard[0], this._ListScheme, this._MaxID, this);
						if (FormEdit.ShowDialog() == DialogResult.OK)
						{
							this._AsyncQuery.run();
						}
					}
				}
			}
		}
		
		private void ButtonDel_Click(object sender, EventArgs e)
		{
			int[] Rows = this._ucPaging.gridView.GetSelectedRows();
			if (Rows.Length < 1)
			{
				XtraMessageBox.Show("请选择要删除的数据!");
				return;
			}
			
			//判断能不能删除
			bool bl = true;
			bool bl1 = true;
			// Each selected row is checked first for linked scale records and then for linked
			// staff records, using the department and standard ID. The first row with links stops
			// the loop and blocks the whole delete, even for rows already collected.
			this._BuilderIDs.Clear();
			
			for (int i = 0;i<Rows.Length;i++)
			{
				DataRow RowStandard = this._ucPaging.gridView.GetDataRow(Rows[i]);
				if (RowStandard != null)
				{
					Hashtable HashQueryTemp = new Hashtable();
					HashQueryTemp.Add("@DeptID", UserAuth.deptID);
					HashQueryTemp.Add("@StandardID", Convert.ToInt32(RowStandard["编号"]));
					
					int IntTotal1 = this._ClientScale.GetRecordCount(HashQueryTemp);
					if(IntTotal1 > 0)
					{
						bl = false;
						break;
					}
					
					int IntTotal2 = this._ClientStaff.GetRecordCount(HashQueryTemp);
					if(IntTotal2 > 0)
					{
						bl1 = false;
						break;
					}
					// Appended with a trailing comma that AsyncDelete removes.
					this._BuilderIDs.Append(RowStandard["编号"].ToString() );

					this._BuilderIDs.Append(",");
					
				}
			}
			
			
			
			if (!bl)
			{
				XtraMessageBox.Show("有关联的指标考核值记录，请先删除.");
				return;
			}
			
			if (!bl1)
			{
				XtraMessageBox.Show("有关联的员工考核指标记录，请先删除.");
				return;
			}
			
			// Rows whose DataRow came back null add nothing, so a delete starts only if at least
			// one ID was collected.
			if (this._BuilderIDs.Length > 0)
			{
				this._AsyncDelete.run();
			}
		}

		//----------------导入导出功能------------
		private void ButtonLoadIn_Click(object sender, EventArgs e)
		{
			string StrPath = FunctionClass.ShowImportDialog();
			if (!string.IsNullOrWhiteSpace(StrPath.Trim()))
			{
				DataSet ds = FunctionClass.ImportFromExcel(StrPath);
				if (ds != null && ds.Tables.Count > 0)
				{
					this._ListImportStandard = new List<PerformanceStandard>();
					foreach (DataRow Row in ds.Tables[0].Rows)
					{
						// Each sheet row is matched by scheme name against the current page. No
						// match builds a new record, and more than one match shows a warning.
						// Exactly one match is skipped without a message.
						IList<PerformanceStandard> NowStandard = this._ListStandard.Where(O=>O.Scheme.SchemeName == Row["指标名称"].ToString()).ToList();
						if (NowStandard != null && NowStandard.Count < 1)
						{
							PerformanceStandard Model = new PerformanceStandard();
							
							Model.Scheme = new PerformanceScheme();
							
							// Cells are read by header name, so the sheet needs these headers;
							// numbers are parsed with int.Parse and decimal.Parse.
							Model.Scheme.ID = int.Parse(Row["指标编号"].ToString());
							
							Model.WeekValue = decimal.Parse(Row["周标准值"].ToString());
							Model.MonthValue = decimal.Parse(Row["月标准值"].ToString());
							Model.QuarterValue = decimal.Parse(Row["季标准值"].ToString());
							Model.HalfYearValue = decimal.Parse(Row["半年标准值"].ToString());
							Model.YearValue = decimal.Parse(Row["年标准值"].ToString());

							Model.ExtraCode = Row["特殊标识"].ToString();
							Model.ExtraValue = Row["特殊值"].ToString();
							Model.OrderNumber = int.Parse(Row["排序号"].ToString());
							Model.Remark = Row["备注"].ToString();

							Model.Dept = new Department();
							// Department, user and insert time come from the session and clock,
							// not from the sheet.
							Model.Dept.ID = UserAuth.deptID.Value;
							
							Model.UserID = UserAuth.userID.Value;
							Model.InsertTime = DateTime.Now;

							this._ListImportStandard.Add(Model);
							
						}
						else if (NowStandard != null && NowStandard.Count > 1)
						{
							XtraMessageBox.Show("指标[" + NowStandard[0].Scheme.SchemeName + "]存在多条数据,请删除!");
						}
					}
					
					if (this._ListImportStandard.Count > 0)
					{
						this._AsyncImport.run();
					}
					else
					{
						// Reset to null so AsyncAfterImport never sees an empty leftover list.
						this._ListImportStandard = null;
						XtraMessageBox.Show("没有要导入的数据!");
					}
				
				}
				else
				{
					XtraMessageBox.Show("没有数据被导入,请检查Excel文件格式!");
				}
				
			}
		}
		
		private void ButtonLoadOut_Click(object sender, EventArgs e)
		{
			string StrPath = FunctionClass.ShowExportDialog("生产指标标准值");
			if (!string.IsNullOrWhiteSpace(StrPath.Trim()))
			{
				
				IList<DevExpress.XtraGrid.Columns.GridColumn> Columns = new List<DevExpress.XtraGrid.Columns.GridColumn>();
				
				// Only hidden columns are collected and handed to ExportToExcel together with the
				// grid.
				foreach (DevExpress.XtraGrid.Columns.GridColumn item in this._ucPaging.gridView.Columns)
				{
					if (!item.Visible)
					{
						Columns.Add(item);
					}
				}
				
				FunctionClass.ExportToExcel(StrPath, this._ucPaging, Columns);
				
				// Opens the exported file right after writing.
				FunctionClass.OpenFile(StrPath);
			}
		}
		private void ButtonRefresh_Click(object sender, EventArgs e)
		{
			// InitData empties and reloads the scheme combo, then the current page is queried
			// again.
			this.InitData();
			this._AsyncQuery.run();
		}
		
		#region 自动生成的代码
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.PanelQuery = new DevExpress.XtraEditors.PanelControl();
			this.ComboSchemeName = new DevExpress.XtraEditors.ComboBoxEdit();
			this.ButtonQuery = new DevExpress.XtraEditors.SimpleButton();
			this.LabelSchemeName = new DevExpress.XtraEditors.LabelControl();
			this.PanelButtons = new DevExpress.XtraEditors.PanelControl();
			this.ButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
			this.ButtonLoadOut = new DevExpress.XtraEditors.SimpleButton();
			this.ButtonLoadIn = new DevExpress.XtraEditors.SimpleButton();
			this.ButtonDel = new DevExpress.XtraEditors.SimpleButton();
			this.ButtonEdit = new DevExpress.XtraEditors.SimpleButton();
			this.ButtonNew = new DevExpress.XtraEditors.SimpleButton();
			this.PanelGrid = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.PanelQuery)).BeginInit();
			this.PanelQuery.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ComboSchemeName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelButtons)).BeginInit();
			this.PanelButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PanelGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// PanelQuery
			// 
			this.PanelQuery.Controls.Add(this.ComboSchemeName);
			this.PanelQuery.Controls.Add(this.ButtonQuery);
			this.PanelQuery.Controls.Add(this.LabelSchemeName);
			this.PanelQuery.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelQuery.Location = new System.Drawing.Point(0, 0);
			this.PanelQuery.Name = "PanelQuery";
			this.PanelQuery.Size = new System.Drawing.Size(878, 50);
			this.PanelQuery.TabIndex = 2;
			// 
			// ComboSchemeName
			// 
			this.ComboSchemeName.Location = new System.Drawing.Point(82, 14);
			this.ComboSchemeName.Name = "ComboSchemeName";
			this.ComboSchemeName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ComboSchemeName.Size = new System.Drawing.Size(100, 20);
			this.ComboSchemeName.TabIndex = 5;
			// 
			// ButtonQuery
			// 
			this.ButtonQuery.Location = new System.Drawing.Point(197, 11);
			this.ButtonQuery.Name = "ButtonQuery";
			this.ButtonQuery.Size = new System.Drawing.Size(75, 23);
			this.ButtonQuery.TabIndex = 10;
			this.ButtonQuery.Text = "查    询";
			this.ButtonQuery.Click += new System.EventHandler(this.ButtonQuery_Click);
			// 
			// LabelSchemeName
			// 
			this.LabelSchemeName.Location = new System.Drawing.Point(16, 17);
			this.LabelSchemeName.Name = "LabelSchemeName";
			this.LabelSchemeName.Size = new System.Drawing.Size(60, 14);
			this.LabelSchemeName.TabIndex = 0;
			this.LabelSchemeName.Text = "指标名称：";
			// 
			// PanelButtons
			// 
			this.PanelButtons.Controls.Add(this.ButtonRefresh);
			this.PanelButtons.Controls.Add(this.ButtonLoadOut);
			this.PanelButtons.Controls.Add(this.ButtonLoadIn);
			this.PanelButtons.Controls.Add(this.ButtonDel);
			this.PanelButtons.Controls.Add(this.ButtonEdit);
			this.PanelButtons.Controls.Add(this.ButtonNew);
			this.PanelButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelButtons.Location = new System.Drawing.Point(0, 50);
			this.PanelButtons.Name = "PanelButtons";
			this.PanelButtons.Size = new System.Drawing.Size(878, 45);
			this.PanelButtons.TabIndex = 3;
			// 
			// ButtonRefresh
			// 
			this.ButtonRefresh.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.ButtonRefresh.Location = new System.Drawing.Point(781, 11);
			this.ButtonRefresh.Name = "ButtonRefresh";
			this.ButtonRefresh.Size = new System.Drawing.Size(75, 23);
			this.ButtonRefresh.TabIndex = 40;
			this.ButtonRefresh.Text = "刷    新";
			this.ButtonRefresh.Click += new System.EventHandler(this.ButtonRefresh_Click);
			// 
			// ButtonLoadOut
			// 
			this.ButtonLoadOut.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.ButtonLoadOut.Location = new System.Drawing.Point(700, 11);
			this.ButtonLoadOut.Name = "ButtonLoadOut";
			this.ButtonLoadOut.Size = new System.Drawing.Size(75, 23);
			this.ButtonLoadOut.TabIndex = 35;
			this.ButtonLoadOut.Text = "导    出";
			this.ButtonLoadOut.Click += new System.EventHandler(this.ButtonLoadOut_Click);
			// 
			// ButtonLoadIn
			// 
			this.ButtonLoadIn.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.ButtonLoadIn.Location = new System.Drawing.Point(619, 11);
			this.ButtonLoadIn.Name = "ButtonLoadIn";
			this.ButtonLoadIn.Size = new System.Drawing.Size(75, 23);
			this.ButtonLoadIn.TabIndex = 30;
			this.ButtonLoadIn.Text = "导    入";
			this.ButtonLoadIn.Click += new System.EventHandler(this.ButtonLoadIn_Click);
			// 
			// ButtonDel
			// 
			this.ButtonDel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.ButtonDel.Location = new System.Drawing.Point(538, 11);
			this.ButtonDel.Name = "ButtonDel";
			this.ButtonDel.Size = new System.Drawing.Size(75, 23);
			this.ButtonDel.TabIndex = 25;
			this.ButtonDel.Text = "删    除";
			this.ButtonDel.Click += new System.EventHandler(this.ButtonDel_Click);
			// 
			// ButtonEdit
			// 
			this.ButtonEdit.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.ButtonEdit.Location = new System.Drawing.Point(457, 11);
			this.ButtonEdit.Name = "ButtonEdit";
			this.ButtonEdit.Size = new System.Drawing.Size(75, 23);
			this.ButtonEdit.TabIndex = 20;
			this.ButtonEdit.Text = "修    改";
			this.ButtonEdit.Click += new System.EventHandler(this.ButtonEdit_Click);
			// 
			// ButtonNew
			// 
			this.ButtonNew.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.ButtonNew.Location = new System.Drawing.Point(376, 11);
			this.ButtonNew.Name = "ButtonNew";
			this.ButtonNew.Size = new System.Drawing.Size(75, 23);
			this.ButtonNew.TabIndex = 15;
			this.ButtonNew.Text = "新    增";
			this.ButtonNew.Click += new System.EventHandler(this.ButtonNew_Click);
			// 
			// PanelGrid
			// 
			this.PanelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelGrid.Location = new System.Drawing.Point(0, 95);
			this.PanelGrid.Name = "PanelGrid";
			this.PanelGrid.Size = new System.Drawing.Size(878, 340);
			this.PanelGrid.TabIndex = 4;
			// 
			// FormPerformanceStandard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PanelGrid);
			this.Controls.Add(this.PanelButtons);
			this.Controls.Add(this.PanelQuery);
			this.Name = "FormPerformanceStandard";
			this.Size = new System.Drawing.Size(878, 435);
			((System.ComponentModel.ISupportInitialize)(this.PanelQuery)).EndInit();
			this.PanelQuery.ResumeLayout(false);
			this.PanelQuery.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ComboSchemeName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelButtons)).EndInit();
			this.PanelButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PanelGrid)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		
	}
}
