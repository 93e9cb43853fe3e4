namespace DiseaseObjectOp
{
    partial class ucDisRecord
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl_tool = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_recordname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_query = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_earnumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_line = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl_grid = new DevExpress.XtraEditors.PanelControl();
            this.panelControl_detail = new DevExpress.XtraEditors.PanelControl();
            this.gridControlArticle = new DevExpress.XtraGrid.GridControl();
            this.gridViewArticle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_tool)).BeginInit();
            this.panelControl_tool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_recordname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_earnumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_line)).BeginInit();
            this.panelControl_line.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_detail)).BeginInit();
            this.panelControl_detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlArticle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArticle)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_tool
            // 
            this.panelControl_tool.Controls.Add(this.comboBoxEdit1);
            this.panelControl_tool.Controls.Add(this.textEdit_recordname);
            this.panelControl_tool.Controls.Add(this.labelControl5);
            this.panelControl_tool.Controls.Add(this.dateEdit2);
            this.panelControl_tool.Controls.Add(this.labelControl4);
            this.panelControl_tool.Controls.Add(this.dateEdit1);
            this.panelControl_tool.Controls.Add(this.labelControl3);
            this.panelControl_tool.Controls.Add(this.labelControl2);
            this.panelControl_tool.Controls.Add(this.simpleButton_query);
            this.panelControl_tool.Controls.Add(this.textEdit_earnumber);
            this.panelControl_tool.Controls.Add(this.labelControl1);
            this.panelControl_tool.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_tool.Location = new System.Drawing.Point(0, 0);
            this.panelControl_tool.Name = "panelControl_tool";
            this.panelControl_tool.Size = new System.Drawing.Size(895, 58);
            this.panelControl_tool.TabIndex = 1;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(52, 21);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Size = new System.Drawing.Size(100, 20);
            this.comboBoxEdit1.TabIndex = 1;
            // 
            // textEdit_recordname
            // 
            this.textEdit_recordname.Location = new System.Drawing.Point(349, 19);
            this.textEdit_recordname.Name = "textEdit_recordname";
            this.textEdit_recordname.Size = new System.Drawing.Size(100, 20);
            this.textEdit_recordname.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(315, 22);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(28, 14);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "名称:";
            // 
            // dateEdit2
            // 
            this.dateEdit2.EditValue = new System.DateTime(2016, 4, 18, 0, 0, 0, 0);
            this.dateEdit2.Location = new System.Drawing.Point(651, 19);
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            this.dateEdit2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit2.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.dateEdit2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit2.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.dateEdit2.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit2.Size = new System.Drawing.Size(146, 20);
            this.dateEdit2.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(641, 22);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(4, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "-";
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = new System.DateTime(2016, 4, 18, 0, 0, 0, 0);
            this.dateEdit1.Location = new System.Drawing.Point(489, 19);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            this.dateEdit1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit1.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.dateEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit1.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.dateEdit1.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit1.Size = new System.Drawing.Size(146, 20);
            this.dateEdit1.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(455, 22);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "时间:";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl2.Location = new System.Drawing.Point(18, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(28, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "猪舍:";
            // 
            // simpleButton_query
            // 
            this.simpleButton_query.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton_query.Location = new System.Drawing.Point(815, 18);
            this.simpleButton_query.Name = "simpleButton_query";
            this.simpleButton_query.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_query.TabIndex = 6;
            this.simpleButton_query.Text = "查    询";
            this.simpleButton_query.Click += new System.EventHandler(this.simpleButton_query_Click);
            // 
            // textEdit_earnumber
            // 
            this.textEdit_earnumber.Location = new System.Drawing.Point(209, 19);
            this.textEdit_earnumber.Name = "textEdit_earnumber";
            this.textEdit_earnumber.Size = new System.Drawing.Size(100, 20);
            this.textEdit_earnumber.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(175, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "耳号:";
            // 
            // panelControl_line
            // 
            this.panelControl_line.Controls.Add(this.simpleButton3);
            this.panelControl_line.Controls.Add(this.simpleButton2);
            this.panelControl_line.Controls.Add(this.simpleButton1);
            this.panelControl_line.Controls.Add(this.simpleButton5);
            this.panelControl_line.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_line.Location = new System.Drawing.Point(0, 58);
            this.panelControl_line.Name = "panelControl_line";
            this.panelControl_line.Size = new System.Drawing.Size(895, 43);
            this.panelControl_line.TabIndex = 2;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton3.Location = new System.Drawing.Point(733, 8);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(75, 23);
            this.simpleButton3.TabIndex = 7;
            this.simpleButton3.Text = "删除记录";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton2.Location = new System.Drawing.Point(652, 8);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 6;
            this.simpleButton2.Text = "修改记录";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton1.Location = new System.Drawing.Point(571, 8);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 5;
            this.simpleButton1.Text = "新建记录";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton5.Location = new System.Drawing.Point(814, 8);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(75, 23);
            this.simpleButton5.TabIndex = 4;
            this.simpleButton5.Text = "导    出";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // panelControl_grid
            // 
            this.panelControl_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_grid.Location = new System.Drawing.Point(0, 101);
            this.panelControl_grid.Name = "panelControl_grid";
            this.panelControl_grid.Size = new System.Drawing.Size(895, 247);
            this.panelControl_grid.TabIndex = 3;
            // 
            // panelControl_detail
            // 
            this.panelControl_detail.Controls.Add(this.gridControlArticle);
            this.panelControl_detail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_detail.Location = new System.Drawing.Point(0, 348);
            this.panelControl_detail.Name = "panelControl_detail";
            this.panelControl_detail.Size = new System.Drawing.Size(895, 156);
            this.panelControl_detail.TabIndex = 4;
            // 
            // gridControlArticle
            // 
            this.gridControlArticle.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlArticle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlArticle.Location = new System.Drawing.Point(2, 2);
            this.gridControlArticle.MainView = this.gridViewArticle;
            this.gridControlArticle.Name = "gridControlArticle";
            this.gridControlArticle.Size = new System.Drawing.Size(891, 152);
            this.gridControlArticle.TabIndex = 1;
            this.gridControlArticle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewArticle});
            // 
            // gridViewArticle
            // 
            this.gridViewArticle.GridControl = this.gridControlArticle;
            this.gridViewArticle.Name = "gridViewArticle";
            this.gridViewArticle.OptionsBehavior.Editable = false;
            this.gridViewArticle.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnID
            // 
            this.gridColumnID.Name = "gridColumnID";
            // 
            // gridColumnName
            // 
            this.gridColumnName.Name = "gridColumnName";
            // 
            // gridColumnModel
            // 
            this.gridColumnModel.Name = "gridColumnModel";
            // 
            // gridColumnNumber
            // 
            this.gridColumnNumber.Name = "gridColumnNumber";
            // 
            // gridColumnUnit
            // 
            this.gridColumnUnit.Name = "gridColumnUnit";
            // 
            // gridColumnTotalPrice
            // 
            this.gridColumnTotalPrice.Name = "gridColumnTotalPrice";
            // 
            // ucDisRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl_grid);
            this.Controls.Add(this.panelControl_detail);
            this.Controls.Add(this.panelControl_line);
            this.Controls.Add(this.panelControl_tool);
            this.Name = "ucDisRecord";
            this.Size = new System.Drawing.Size(895, 504);
            this.Load += new System.EventHandler(this.ucDisRecord_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_tool)).EndInit();
            this.panelControl_tool.ResumeLayout(false);
            this.panelControl_tool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_recordname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_earnumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_line)).EndInit();
            this.panelControl_line.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_detail)).EndInit();
            this.panelControl_detail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlArticle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArticle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl_tool;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_query;
        private DevExpress.XtraEditors.TextEdit textEdit_earnumber;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl_line;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.PanelControl panelControl_grid;
        private DevExpress.XtraEditors.TextEdit textEdit_recordname;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl_detail;
        private DevExpress.XtraGrid.GridControl gridControlArticle;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewArticle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnModel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotalPrice;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
