namespace Article
{
    partial class ucStockList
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

        private void InitializeComponent()
        {
            this.panelControl_query = new DevExpress.XtraEditors.PanelControl();
            this.comboArticleName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkedComboBoxEdit_articleType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_query = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_active = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl_grid = new DevExpress.XtraEditors.PanelControl();
            this.gridControlArticle = new DevExpress.XtraGrid.GridControl();
            this.gridViewArticle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_query)).BeginInit();
            this.panelControl_query.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboArticleName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit_articleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_active)).BeginInit();
            this.panelControl_active.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_grid)).BeginInit();
            this.panelControl_grid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlArticle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArticle)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_query
            // 
            this.panelControl_query.Controls.Add(this.comboArticleName);
            this.panelControl_query.Controls.Add(this.checkedComboBoxEdit_articleType);
            this.panelControl_query.Controls.Add(this.labelControl3);
            this.panelControl_query.Controls.Add(this.simpleButton_query);
            this.panelControl_query.Controls.Add(this.labelControl2);
            this.panelControl_query.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_query.Location = new System.Drawing.Point(3, 3);
            this.panelControl_query.Name = "panelControl_query";
            this.panelControl_query.Size = new System.Drawing.Size(1076, 50);
            this.panelControl_query.TabIndex = 0;
            // 
            // comboArticleName
            // 
            this.comboArticleName.Location = new System.Drawing.Point(239, 15);
            this.comboArticleName.Name = "comboArticleName";
            this.comboArticleName.Properties.AutoComplete = false;
            this.comboArticleName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboArticleName.Size = new System.Drawing.Size(156, 20);
            this.comboArticleName.TabIndex = 7;
            this.comboArticleName.EditValueChanged += new System.EventHandler(this.comboArticleName_EditValueChanged);
            // 
            // checkedComboBoxEdit_articleType
            // 
            this.checkedComboBoxEdit_articleType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkedComboBoxEdit_articleType.Location = new System.Drawing.Point(71, 15);
            this.checkedComboBoxEdit_articleType.Name = "checkedComboBoxEdit_articleType";
            this.checkedComboBoxEdit_articleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEdit_articleType.Properties.DisplayMember = "name";
            this.checkedComboBoxEdit_articleType.Properties.SelectAllItemCaption = "(全选)";
            this.checkedComboBoxEdit_articleType.Properties.ValueMember = "ID";
            this.checkedComboBoxEdit_articleType.Size = new System.Drawing.Size(117, 20);
            this.checkedComboBoxEdit_articleType.TabIndex = 3;
            this.checkedComboBoxEdit_articleType.EditValueChanged += new System.EventHandler(this.checkedComboBoxEdit_articleType_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl3.Location = new System.Drawing.Point(205, 18);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "物品:";
            // 
            // simpleButton_query
            // 
            this.simpleButton_query.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.simpleButton_query.Location = new System.Drawing.Point(401, 14);
            this.simpleButton_query.Name = "simpleButton_query";
            this.simpleButton_query.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_query.TabIndex = 6;
            this.simpleButton_query.Text = "查    询";
            this.simpleButton_query.Click += new System.EventHandler(this.simpleButton_query_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl2.Location = new System.Drawing.Point(16, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "物品类型:";
            // 
            // panelControl_active
            // 
            this.panelControl_active.Controls.Add(this.simpleButton5);
            this.panelControl_active.Controls.Add(this.simpleButton2);
            this.panelControl_active.Controls.Add(this.simpleButton1);
            this.panelControl_active.Controls.Add(this.simpleButton4);
            this.panelControl_active.Controls.Add(this.simpleButton3);
            this.panelControl_active.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_active.Location = new System.Drawing.Point(3, 53);
            this.panelControl_active.Name = "panelControl_active";
            this.panelControl_active.Size = new System.Drawing.Size(1076, 45);
            this.panelControl_active.TabIndex = 1;
            // 
            // simpleButton5
            // 
            this.simpleButton5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton5.Location = new System.Drawing.Point(828, 11);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(75, 23);
            this.simpleButton5.TabIndex = 5;
            this.simpleButton5.Text = "详细记录";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton2.Location = new System.Drawing.Point(909, 11);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 4;
            this.simpleButton2.Text = "导    入";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton1.Location = new System.Drawing.Point(747, 11);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = "出    库";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton4.Location = new System.Drawing.Point(666, 11);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(75, 23);
            this.simpleButton4.TabIndex = 0;
            this.simpleButton4.Text = "入    库";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton3.Location = new System.Drawing.Point(990, 11);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(75, 23);
            this.simpleButton3.TabIndex = 3;
            this.simpleButton3.Text = "导    出";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // panelControl_grid
            // 
            this.panelControl_grid.Controls.Add(this.gridControlArticle);
            this.panelControl_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_grid.Location = new System.Drawing.Point(3, 98);
            this.panelControl_grid.Name = "panelControl_grid";
            this.panelControl_grid.Size = new System.Drawing.Size(1076, 419);
            this.panelControl_grid.TabIndex = 2;
            // 
            // gridControlArticle
            // 
            this.gridControlArticle.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlArticle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlArticle.Location = new System.Drawing.Point(2, 2);
            this.gridControlArticle.MainView = this.gridViewArticle;
            this.gridControlArticle.Name = "gridControlArticle";
            this.gridControlArticle.Size = new System.Drawing.Size(1072, 415);
            this.gridControlArticle.TabIndex = 0;
            this.gridControlArticle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewArticle});
            this.gridControlArticle.DoubleClick += new System.EventHandler(this.gridControlArticle_DoubleClick);
            // 
            // gridViewArticle
            // 
            this.gridViewArticle.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnID,
            this.gridColumnName,
            this.gridColumnModel,
            this.gridColumnNumber,
            this.gridColumnUnit,
            this.gridColumnTotalPrice});
            this.gridViewArticle.GridControl = this.gridControlArticle;
            this.gridViewArticle.Name = "gridViewArticle";
            this.gridViewArticle.OptionsBehavior.Editable = false;
            this.gridViewArticle.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnID
            // 
            this.gridColumnID.Caption = "编号";
            this.gridColumnID.FieldName = "ID";
            this.gridColumnID.Name = "gridColumnID";
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "物品名称";
            this.gridColumnName.FieldName = "物品名称";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 0;
            // 
            // gridColumnModel
            // 
            this.gridColumnModel.Caption = "规格";
            this.gridColumnModel.FieldName = "规格";
            this.gridColumnModel.Name = "gridColumnModel";
            this.gridColumnModel.Visible = true;
            this.gridColumnModel.VisibleIndex = 1;
            // 
            // gridColumnNumber
            // 
            this.gridColumnNumber.Caption = "数量";
            this.gridColumnNumber.FieldName = "数量";
            this.gridColumnNumber.Name = "gridColumnNumber";
            this.gridColumnNumber.Visible = true;
            this.gridColumnNumber.VisibleIndex = 2;
            // 
            // gridColumnUnit
            // 
            this.gridColumnUnit.Caption = "单位";
            this.gridColumnUnit.FieldName = "单位";
            this.gridColumnUnit.Name = "gridColumnUnit";
            this.gridColumnUnit.Visible = true;
            this.gridColumnUnit.VisibleIndex = 3;
            // 
            // gridColumnTotalPrice
            // 
            this.gridColumnTotalPrice.Caption = "金额";
            this.gridColumnTotalPrice.FieldName = "金额";
            this.gridColumnTotalPrice.Name = "gridColumnTotalPrice";
            this.gridColumnTotalPrice.Visible = true;
            this.gridColumnTotalPrice.VisibleIndex = 4;
            // 
            // ucStockList
            // 
            this.Controls.Add(this.panelControl_grid);
            this.Controls.Add(this.panelControl_active);
            this.Controls.Add(this.panelControl_query);
            this.Name = "ucStockList";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(1082, 520);
            this.Load += new System.EventHandler(this.ucArticleList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_query)).EndInit();
            this.panelControl_query.ResumeLayout(false);
            this.panelControl_query.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboArticleName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit_articleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_active)).EndInit();
            this.panelControl_active.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_grid)).EndInit();
            this.panelControl_grid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlArticle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArticle)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl_query;
        private DevExpress.XtraEditors.PanelControl panelControl_active;
        private DevExpress.XtraEditors.PanelControl panelControl_grid;
        private DevExpress.XtraEditors.SimpleButton simpleButton_query;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit_articleType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.ComboBoxEdit comboArticleName;
        private DevExpress.XtraGrid.GridControl gridControlArticle;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewArticle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnModel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotalPrice;
    }
}
