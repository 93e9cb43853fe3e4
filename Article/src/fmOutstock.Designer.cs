namespace Article
{
    partial class fmOutstock
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.panelArticleInput = new DevExpress.XtraEditors.PanelControl();
            this.labelOutUnit = new DevExpress.XtraEditors.LabelControl();
            this.buttonArticleDel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonArticleAdd = new DevExpress.XtraEditors.SimpleButton();
            this.spinOutNumber = new DevExpress.XtraEditors.SpinEdit();
            this.labelOutNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelSupplyName = new DevExpress.XtraEditors.LabelControl();
            this.labelSupply = new DevExpress.XtraEditors.LabelControl();
            this.labelRemainNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelRemain = new DevExpress.XtraEditors.LabelControl();
            this.comboBatch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelBatch = new DevExpress.XtraEditors.LabelControl();
            this.comboArticleName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelArticleName = new DevExpress.XtraEditors.LabelControl();
            this.comboArticleType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelArticleType = new DevExpress.XtraEditors.LabelControl();
            this.panelArticleList = new DevExpress.XtraEditors.PanelControl();
            this.gridControlArticle = new DevExpress.XtraGrid.GridControl();
            this.gridViewArticle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnOutStockID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOutArticleID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOutArticleType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOutArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOutArticleModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOutBatchCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOutRemainNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOutSupply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOutProduceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOutOutNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOutOutUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelPigInput = new DevExpress.XtraEditors.PanelControl();
            this.comboPig = new DevExpress.XtraEditors.ComboBoxEdit();
            this.buttonPigDel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPigAdd = new DevExpress.XtraEditors.SimpleButton();
            this.labelPig = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupUseType = new DevExpress.XtraEditors.RadioGroup();
            this.labelUseType = new DevExpress.XtraEditors.LabelControl();
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            this.textEditRemark = new DevExpress.XtraEditors.TextEdit();
            this.labelRemark = new DevExpress.XtraEditors.LabelControl();
            this.dateEditUseTime = new DevExpress.XtraEditors.DateEdit();
            this.labelUseTime = new DevExpress.XtraEditors.LabelControl();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.panelPigList = new DevExpress.XtraEditors.PanelControl();
            this.gridControlPig = new DevExpress.XtraGrid.GridControl();
            this.gridViewPig = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnUseUseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUseUseType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUseUseTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUseUseName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelArticleInput)).BeginInit();
            this.panelArticleInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinOutNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboArticleName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboArticleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelArticleList)).BeginInit();
            this.panelArticleList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlArticle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArticle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPigInput)).BeginInit();
            this.panelPigInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboPig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupUseType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUseTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUseTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPigList)).BeginInit();
            this.panelPigList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPig)).BeginInit();
            this.SuspendLayout();
            // 
            // panelArticleInput
            // 
            this.panelArticleInput.Controls.Add(this.labelOutUnit);
            this.panelArticleInput.Controls.Add(this.buttonArticleDel);
            this.panelArticleInput.Controls.Add(this.buttonArticleAdd);
            this.panelArticleInput.Controls.Add(this.spinOutNumber);
            this.panelArticleInput.Controls.Add(this.labelOutNumber);
            this.panelArticleInput.Controls.Add(this.labelSupplyName);
            this.panelArticleInput.Controls.Add(this.labelSupply);
            this.panelArticleInput.Controls.Add(this.labelRemainNumber);
            this.panelArticleInput.Controls.Add(this.labelRemain);
            this.panelArticleInput.Controls.Add(this.comboBatch);
            this.panelArticleInput.Controls.Add(this.labelBatch);
            this.panelArticleInput.Controls.Add(this.comboArticleName);
            this.panelArticleInput.Controls.Add(this.labelArticleName);
            this.panelArticleInput.Controls.Add(this.comboArticleType);
            this.panelArticleInput.Controls.Add(this.labelArticleType);
            this.panelArticleInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelArticleInput.Location = new System.Drawing.Point(0, 0);
            this.panelArticleInput.Name = "panelArticleInput";
            this.panelArticleInput.Size = new System.Drawing.Size(1048, 60);
            this.panelArticleInput.TabIndex = 0;
            // 
            // labelOutUnit
            // 
            this.labelOutUnit.Location = new System.Drawing.Point(825, 25);
            this.labelOutUnit.Name = "labelOutUnit";
            this.labelOutUnit.Size = new System.Drawing.Size(24, 14);
            this.labelOutUnit.TabIndex = 14;
            this.labelOutUnit.Text = "单位";
            // 
            // buttonArticleDel
            // 
            this.buttonArticleDel.Location = new System.Drawing.Point(949, 19);
            this.buttonArticleDel.Name = "buttonArticleDel";
            this.buttonArticleDel.Size = new System.Drawing.Size(75, 23);
            this.buttonArticleDel.TabIndex = 13;
            this.buttonArticleDel.Text = "删除";
            this.buttonArticleDel.Click += new System.EventHandler(this.buttonArticleDel_Click);
            // 
            // buttonArticleAdd
            // 
            this.buttonArticleAdd.Location = new System.Drawing.Point(868, 19);
            this.buttonArticleAdd.Name = "buttonArticleAdd";
            this.buttonArticleAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonArticleAdd.TabIndex = 12;
            this.buttonArticleAdd.Text = "添加";
            this.buttonArticleAdd.Click += new System.EventHandler(this.buttonArticleAdd_Click);
            // 
            // spinOutNumber
            // 
            this.spinOutNumber.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinOutNumber.Location = new System.Drawing.Point(753, 22);
            this.spinOutNumber.Name = "spinOutNumber";
            this.spinOutNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinOutNumber.Size = new System.Drawing.Size(66, 20);
            this.spinOutNumber.TabIndex = 11;
            // 
            // labelOutNumber
            // 
            this.labelOutNumber.Location = new System.Drawing.Point(699, 25);
            this.labelOutNumber.Name = "labelOutNumber";
            this.labelOutNumber.Size = new System.Drawing.Size(48, 14);
            this.labelOutNumber.TabIndex = 10;
            this.labelOutNumber.Text = "出库数量";
            // 
            // labelSupplyName
            // 
            this.labelSupplyName.Location = new System.Drawing.Point(645, 25);
            this.labelSupplyName.Name = "labelSupplyName";
            this.labelSupplyName.Size = new System.Drawing.Size(0, 14);
            this.labelSupplyName.TabIndex = 9;
            // 
            // labelSupply
            // 
            this.labelSupply.Location = new System.Drawing.Point(603, 25);
            this.labelSupply.Name = "labelSupply";
            this.labelSupply.Size = new System.Drawing.Size(36, 14);
            this.labelSupply.TabIndex = 8;
            this.labelSupply.Text = "供应商";
            // 
            // labelRemainNumber
            // 
            this.labelRemainNumber.Location = new System.Drawing.Point(549, 25);
            this.labelRemainNumber.Name = "labelRemainNumber";
            this.labelRemainNumber.Size = new System.Drawing.Size(0, 14);
            this.labelRemainNumber.TabIndex = 7;
            // 
            // labelRemain
            // 
            this.labelRemain.Location = new System.Drawing.Point(495, 25);
            this.labelRemain.Name = "labelRemain";
            this.labelRemain.Size = new System.Drawing.Size(48, 14);
            this.labelRemain.TabIndex = 6;
            this.labelRemain.Text = "剩余库存";
            // 
            // comboBatch
            // 
            this.comboBatch.Location = new System.Drawing.Point(389, 22);
            this.comboBatch.Name = "comboBatch";
            this.comboBatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBatch.Size = new System.Drawing.Size(100, 20);
            this.comboBatch.TabIndex = 5;
            this.comboBatch.SelectedIndexChanged += new System.EventHandler(this.comboBatch_SelectedIndexChanged);
            // 
            // labelBatch
            // 
            this.labelBatch.Location = new System.Drawing.Point(335, 25);
            this.labelBatch.Name = "labelBatch";
            this.labelBatch.Size = new System.Drawing.Size(48, 14);
            this.labelBatch.TabIndex = 4;
            this.labelBatch.Text = "入库批次";
            // 
            // comboArticleName
            // 
            this.comboArticleName.Location = new System.Drawing.Point(229, 22);
            this.comboArticleName.Name = "comboArticleName";
            this.comboArticleName.Properties.AutoComplete = false;
            this.comboArticleName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboArticleName.Size = new System.Drawing.Size(100, 20);
            this.comboArticleName.TabIndex = 3;
            this.comboArticleName.SelectedIndexChanged += new System.EventHandler(this.comboArticleName_SelectedIndexChanged);
            this.comboArticleName.EditValueChanged += new System.EventHandler(this.comboArticleName_EditValueChanged);
            // 
            // labelArticleName
            // 
            this.labelArticleName.Location = new System.Drawing.Point(175, 25);
            this.labelArticleName.Name = "labelArticleName";
            this.labelArticleName.Size = new System.Drawing.Size(48, 14);
            this.labelArticleName.TabIndex = 2;
            this.labelArticleName.Text = "物品名称";
            // 
            // comboArticleType
            // 
            this.comboArticleType.Location = new System.Drawing.Point(66, 22);
            this.comboArticleType.Name = "comboArticleType";
            this.comboArticleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboArticleType.Size = new System.Drawing.Size(100, 20);
            this.comboArticleType.TabIndex = 1;
            this.comboArticleType.SelectedIndexChanged += new System.EventHandler(this.comboArticleType_SelectedIndexChanged);
            // 
            // labelArticleType
            // 
            this.labelArticleType.Location = new System.Drawing.Point(12, 25);
            this.labelArticleType.Name = "labelArticleType";
            this.labelArticleType.Size = new System.Drawing.Size(48, 14);
            this.labelArticleType.TabIndex = 0;
            this.labelArticleType.Text = "物品类型";
            // 
            // panelArticleList
            // 
            this.panelArticleList.Controls.Add(this.gridControlArticle);
            this.panelArticleList.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelArticleList.Location = new System.Drawing.Point(0, 60);
            this.panelArticleList.Name = "panelArticleList";
            this.panelArticleList.Size = new System.Drawing.Size(1048, 228);
            this.panelArticleList.TabIndex = 1;
            // 
            // gridControlArticle
            // 
            this.gridControlArticle.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlArticle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlArticle.Location = new System.Drawing.Point(2, 2);
            this.gridControlArticle.MainView = this.gridViewArticle;
            this.gridControlArticle.Name = "gridControlArticle";
            this.gridControlArticle.Size = new System.Drawing.Size(1044, 224);
            this.gridControlArticle.TabIndex = 0;
            this.gridControlArticle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewArticle});
            // 
            // gridViewArticle
            // 
            this.gridViewArticle.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOutStockID,
            this.gridColumnOutArticleID,
            this.gridColumnOutArticleType,
            this.gridColumnOutArticleName,
            this.gridColumnOutArticleModel,
            this.gridColumnOutBatchCode,
            this.gridColumnOutRemainNumber,
            this.gridColumnOutSupply,
            this.gridColumnOutProduceDate,
            this.gridColumnOutOutNumber,
            this.gridColumnOutOutUnit});
            this.gridViewArticle.GridControl = this.gridControlArticle;
            this.gridViewArticle.Name = "gridViewArticle";
            this.gridViewArticle.OptionsBehavior.Editable = false;
            this.gridViewArticle.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnOutStockID
            // 
            this.gridColumnOutStockID.Caption = "库存编号";
            this.gridColumnOutStockID.FieldName = "StockID";
            this.gridColumnOutStockID.Name = "gridColumnOutStockID";
            // 
            // gridColumnOutArticleID
            // 
            this.gridColumnOutArticleID.Caption = "物品编号";
            this.gridColumnOutArticleID.FieldName = "ArticleID";
            this.gridColumnOutArticleID.Name = "gridColumnOutArticleID";
            // 
            // gridColumnOutArticleType
            // 
            this.gridColumnOutArticleType.Caption = "物品类型";
            this.gridColumnOutArticleType.FieldName = "ArticleType";
            this.gridColumnOutArticleType.Name = "gridColumnOutArticleType";
            this.gridColumnOutArticleType.Visible = true;
            this.gridColumnOutArticleType.VisibleIndex = 0;
            // 
            // gridColumnOutArticleName
            // 
            this.gridColumnOutArticleName.Caption = "物品名称";
            this.gridColumnOutArticleName.FieldName = "ArticleName";
            this.gridColumnOutArticleName.Name = "gridColumnOutArticleName";
            this.gridColumnOutArticleName.Visible = true;
            this.gridColumnOutArticleName.VisibleIndex = 1;
            // 
            // gridColumnOutArticleModel
            // 
            this.gridColumnOutArticleModel.Caption = "物品规格";
            this.gridColumnOutArticleModel.FieldName = "ArticleModel";
            this.gridColumnOutArticleModel.Name = "gridColumnOutArticleModel";
            this.gridColumnOutArticleModel.Visible = true;
            this.gridColumnOutArticleModel.VisibleIndex = 2;
            // 
            // gridColumnOutBatchCode
            // 
            this.gridColumnOutBatchCode.Caption = "入库批次";
            this.gridColumnOutBatchCode.FieldName = "BatchCode";
            this.gridColumnOutBatchCode.Name = "gridColumnOutBatchCode";
            this.gridColumnOutBatchCode.Visible = true;
            this.gridColumnOutBatchCode.VisibleIndex = 3;
            // 
            // gridColumnOutRemainNumber
            // 
            this.gridColumnOutRemainNumber.Caption = "剩余库存";
            this.gridColumnOutRemainNumber.FieldName = "RemainNumber";
            this.gridColumnOutRemainNumber.Name = "gridColumnOutRemainNumber";
            this.gridColumnOutRemainNumber.Visible = true;
            this.gridColumnOutRemainNumber.VisibleIndex = 4;
            // 
            // gridColumnOutSupply
            // 
            this.gridColumnOutSupply.Caption = "供应商";
            this.gridColumnOutSupply.FieldName = "Supply";
            this.gridColumnOutSupply.Name = "gridColumnOutSupply";
            this.gridColumnOutSupply.Visible = true;
            this.gridColumnOutSupply.VisibleIndex = 5;
            // 
            // gridColumnOutProduceDate
            // 
            this.gridColumnOutProduceDate.Caption = "生产日期";
            this.gridColumnOutProduceDate.FieldName = "ProduceDate";
            this.gridColumnOutProduceDate.Name = "gridColumnOutProduceDate";
            this.gridColumnOutProduceDate.Visible = true;
            this.gridColumnOutProduceDate.VisibleIndex = 6;
            // 
            // gridColumnOutOutNumber
            // 
            this.gridColumnOutOutNumber.Caption = "出库数量";
            this.gridColumnOutOutNumber.FieldName = "OutNumber";
            this.gridColumnOutOutNumber.Name = "gridColumnOutOutNumber";
            this.gridColumnOutOutNumber.Visible = true;
            this.gridColumnOutOutNumber.VisibleIndex = 7;
            // 
            // gridColumnOutOutUnit
            // 
            this.gridColumnOutOutUnit.Caption = "计量单位";
            this.gridColumnOutOutUnit.FieldName = "OutUnit";
            this.gridColumnOutOutUnit.Name = "gridColumnOutOutUnit";
            this.gridColumnOutOutUnit.Visible = true;
            this.gridColumnOutOutUnit.VisibleIndex = 8;
            // 
            // panelPigInput
            // 
            this.panelPigInput.Controls.Add(this.comboPig);
            this.panelPigInput.Controls.Add(this.buttonPigDel);
            this.panelPigInput.Controls.Add(this.buttonPigAdd);
            this.panelPigInput.Controls.Add(this.labelPig);
            this.panelPigInput.Controls.Add(this.radioGroupUseType);
            this.panelPigInput.Controls.Add(this.labelUseType);
            this.panelPigInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPigInput.Location = new System.Drawing.Point(0, 288);
            this.panelPigInput.Name = "panelPigInput";
            this.panelPigInput.Size = new System.Drawing.Size(1048, 60);
            this.panelPigInput.TabIndex = 2;
            // 
            // comboPig
            // 
            this.comboPig.Location = new System.Drawing.Point(419, 21);
            this.comboPig.Name = "comboPig";
            this.comboPig.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPig.Size = new System.Drawing.Size(124, 20);
            this.comboPig.TabIndex = 17;
            this.comboPig.EditValueChanged += new System.EventHandler(this.comboPig_EditValueChanged);
            // 
            // buttonPigDel
            // 
            this.buttonPigDel.Location = new System.Drawing.Point(949, 20);
            this.buttonPigDel.Name = "buttonPigDel";
            this.buttonPigDel.Size = new System.Drawing.Size(75, 23);
            this.buttonPigDel.TabIndex = 16;
            this.buttonPigDel.Text = "删除";
            this.buttonPigDel.Click += new System.EventHandler(this.buttonPigDel_Click);
            // 
            // buttonPigAdd
            // 
            this.buttonPigAdd.Location = new System.Drawing.Point(868, 20);
            this.buttonPigAdd.Name = "buttonPigAdd";
            this.buttonPigAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonPigAdd.TabIndex = 15;
            this.buttonPigAdd.Text = "添加";
            this.buttonPigAdd.Click += new System.EventHandler(this.buttonPigAdd_Click);
            // 
            // labelPig
            // 
            this.labelPig.Location = new System.Drawing.Point(360, 24);
            this.labelPig.Name = "labelPig";
            this.labelPig.Size = new System.Drawing.Size(53, 14);
            this.labelPig.TabIndex = 2;
            this.labelPig.Text = "猪只/猪舍";
            // 
            // radioGroupUseType
            // 
            this.radioGroupUseType.Location = new System.Drawing.Point(66, 20);
            this.radioGroupUseType.Name = "radioGroupUseType";
            this.radioGroupUseType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "猪只"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "猪舍"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "非成本出库")});
            this.radioGroupUseType.Size = new System.Drawing.Size(273, 26);
            this.radioGroupUseType.TabIndex = 1;
            this.radioGroupUseType.SelectedIndexChanged += new System.EventHandler(this.radioGroupUseType_SelectedIndexChanged);
            // 
            // labelUseType
            // 
            this.labelUseType.Location = new System.Drawing.Point(12, 24);
            this.labelUseType.Name = "labelUseType";
            this.labelUseType.Size = new System.Drawing.Size(48, 14);
            this.labelUseType.TabIndex = 0;
            this.labelUseType.Text = "使用类型";
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.textEditRemark);
            this.panelButtons.Controls.Add(this.labelRemark);
            this.panelButtons.Controls.Add(this.dateEditUseTime);
            this.panelButtons.Controls.Add(this.labelUseTime);
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Controls.Add(this.buttonSave);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 482);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(1048, 60);
            this.panelButtons.TabIndex = 3;
            // 
            // textEditRemark
            // 
            this.textEditRemark.Location = new System.Drawing.Point(259, 17);
            this.textEditRemark.Name = "textEditRemark";
            this.textEditRemark.Size = new System.Drawing.Size(560, 20);
            this.textEditRemark.TabIndex = 22;
            // 
            // labelRemark
            // 
            this.labelRemark.Location = new System.Drawing.Point(229, 20);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(24, 14);
            this.labelRemark.TabIndex = 21;
            this.labelRemark.Text = "备注";
            // 
            // dateEditUseTime
            // 
            this.dateEditUseTime.EditValue = null;
            this.dateEditUseTime.Location = new System.Drawing.Point(66, 17);
            this.dateEditUseTime.Name = "dateEditUseTime";
            this.dateEditUseTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditUseTime.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.dateEditUseTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditUseTime.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.dateEditUseTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateEditUseTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditUseTime.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateEditUseTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditUseTime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.dateEditUseTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dateEditUseTime.Size = new System.Drawing.Size(157, 20);
            this.dateEditUseTime.TabIndex = 20;
            // 
            // labelUseTime
            // 
            this.labelUseTime.Location = new System.Drawing.Point(12, 20);
            this.labelUseTime.Name = "labelUseTime";
            this.labelUseTime.Size = new System.Drawing.Size(48, 14);
            this.labelUseTime.TabIndex = 19;
            this.labelUseTime.Text = "使用时间";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(949, 16);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 18;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(868, 16);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 17;
            this.buttonSave.Text = "保存";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // panelPigList
            // 
            this.panelPigList.Controls.Add(this.gridControlPig);
            this.panelPigList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPigList.Location = new System.Drawing.Point(0, 348);
            this.panelPigList.Name = "panelPigList";
            this.panelPigList.Size = new System.Drawing.Size(1048, 134);
            this.panelPigList.TabIndex = 4;
            // 
            // gridControlPig
            // 
            this.gridControlPig.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlPig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPig.Location = new System.Drawing.Point(2, 2);
            this.gridControlPig.MainView = this.gridViewPig;
            this.gridControlPig.Name = "gridControlPig";
            this.gridControlPig.Size = new System.Drawing.Size(1044, 130);
            this.gridControlPig.TabIndex = 0;
            this.gridControlPig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPig});
            // 
            // gridViewPig
            // 
            this.gridViewPig.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnUseUseID,
            this.gridColumnUseUseType,
            this.gridColumnUseUseTypeName,
            this.gridColumnUseUseName});
            this.gridViewPig.GridControl = this.gridControlPig;
            this.gridViewPig.Name = "gridViewPig";
            this.gridViewPig.OptionsBehavior.Editable = false;
            this.gridViewPig.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnUseUseID
            // 
            this.gridColumnUseUseID.Caption = "使用编号";
            this.gridColumnUseUseID.FieldName = "UseID";
            this.gridColumnUseUseID.Name = "gridColumnUseUseID";
            // 
            // gridColumnUseUseType
            // 
            this.gridColumnUseUseType.Caption = "使用类型编号";
            this.gridColumnUseUseType.FieldName = "UseType";
            this.gridColumnUseUseType.Name = "gridColumnUseUseType";
            // 
            // gridColumnUseUseTypeName
            // 
            this.gridColumnUseUseTypeName.Caption = "使用类型";
            this.gridColumnUseUseTypeName.FieldName = "UseTypeName";
            this.gridColumnUseUseTypeName.Name = "gridColumnUseUseTypeName";
            this.gridColumnUseUseTypeName.Visible = true;
            this.gridColumnUseUseTypeName.VisibleIndex = 0;
            // 
            // gridColumnUseUseName
            // 
            this.gridColumnUseUseName.Caption = "猪只/猪舍";
            this.gridColumnUseUseName.FieldName = "UseName";
            this.gridColumnUseUseName.Name = "gridColumnUseUseName";
            this.gridColumnUseUseName.Visible = true;
            this.gridColumnUseUseName.VisibleIndex = 1;
            // 
            // fmOutstock
            // 
            this.ClientSize = new System.Drawing.Size(1048, 542);
            this.Controls.Add(this.panelPigList);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.panelPigInput);
            this.Controls.Add(this.panelArticleList);
            this.Controls.Add(this.panelArticleInput);
            this.MaximizeBox = false;
            this.Name = "fmOutstock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "物品出库登记";
            ((System.ComponentModel.ISupportInitialize)(this.panelArticleInput)).EndInit();
            this.panelArticleInput.ResumeLayout(false);
            this.panelArticleInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinOutNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBatch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboArticleName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboArticleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelArticleList)).EndInit();
            this.panelArticleList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlArticle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArticle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPigInput)).EndInit();
            this.panelPigInput.ResumeLayout(false);
            this.panelPigInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboPig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupUseType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.panelButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUseTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUseTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPigList)).EndInit();
            this.panelPigList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPig)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.PanelControl panelArticleInput;
        private DevExpress.XtraEditors.PanelControl panelArticleList;
        private DevExpress.XtraEditors.PanelControl panelPigInput;
        private DevExpress.XtraEditors.PanelControl panelButtons;
        private DevExpress.XtraEditors.PanelControl panelPigList;
        private DevExpress.XtraEditors.SimpleButton buttonArticleDel;
        private DevExpress.XtraEditors.SimpleButton buttonArticleAdd;
        private DevExpress.XtraEditors.SpinEdit spinOutNumber;
        private DevExpress.XtraEditors.LabelControl labelOutNumber;
        private DevExpress.XtraEditors.LabelControl labelSupplyName;
        private DevExpress.XtraEditors.LabelControl labelSupply;
        private DevExpress.XtraEditors.LabelControl labelRemainNumber;
        private DevExpress.XtraEditors.LabelControl labelRemain;
        private DevExpress.XtraEditors.ComboBoxEdit comboBatch;
        private DevExpress.XtraEditors.LabelControl labelBatch;
        private DevExpress.XtraEditors.ComboBoxEdit comboArticleName;
        private DevExpress.XtraEditors.LabelControl labelArticleName;
        private DevExpress.XtraEditors.ComboBoxEdit comboArticleType;
        private DevExpress.XtraEditors.LabelControl labelArticleType;
        private DevExpress.XtraGrid.GridControl gridControlArticle;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewArticle;
        private DevExpress.XtraEditors.RadioGroup radioGroupUseType;
        private DevExpress.XtraEditors.LabelControl labelUseType;
        private DevExpress.XtraEditors.LabelControl labelPig;
        private DevExpress.XtraEditors.LabelControl labelOutUnit;
        private DevExpress.XtraEditors.SimpleButton buttonPigDel;
        private DevExpress.XtraEditors.SimpleButton buttonPigAdd;
        private DevExpress.XtraGrid.GridControl gridControlPig;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPig;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.TextEdit textEditRemark;
        private DevExpress.XtraEditors.LabelControl labelRemark;
        private DevExpress.XtraEditors.DateEdit dateEditUseTime;
        private DevExpress.XtraEditors.LabelControl labelUseTime;
        private DevExpress.XtraEditors.ComboBoxEdit comboPig;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOutStockID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOutArticleID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOutArticleType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOutArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOutBatchCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOutRemainNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOutSupply;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOutProduceDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOutOutNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOutOutUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUseUseID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUseUseType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUseUseName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUseUseTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOutArticleModel;
    }
}
