namespace WelnoRix.PigData
{
    partial class FormPigWeightMain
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.buttonCal = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNew = new DevExpress.XtraEditors.SimpleButton();
            this.buttonQuery = new DevExpress.XtraEditors.SimpleButton();
            this.dateWeightEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelWeightTimeEnd = new DevExpress.XtraEditors.LabelControl();
            this.dateWeightBegin = new DevExpress.XtraEditors.DateEdit();
            this.labelWeightTimeBegin = new DevExpress.XtraEditors.LabelControl();
            this.comboPigSty = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelPigSty = new DevExpress.XtraEditors.LabelControl();
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateWeightEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateWeightEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateWeightBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateWeightBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPigSty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.buttonCal);
            this.panelTop.Controls.Add(this.buttonDelete);
            this.panelTop.Controls.Add(this.buttonEdit);
            this.panelTop.Controls.Add(this.buttonNew);
            this.panelTop.Controls.Add(this.buttonQuery);
            this.panelTop.Controls.Add(this.dateWeightEnd);
            this.panelTop.Controls.Add(this.labelWeightTimeEnd);
            this.panelTop.Controls.Add(this.dateWeightBegin);
            this.panelTop.Controls.Add(this.labelWeightTimeBegin);
            this.panelTop.Controls.Add(this.comboPigSty);
            this.panelTop.Controls.Add(this.labelPigSty);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1050, 63);
            this.panelTop.TabIndex = 0;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDelete.Location = new System.Drawing.Point(989, 21);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(45, 23);
            this.buttonDelete.TabIndex = 9;
            this.buttonDelete.Text = "作废";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit.Location = new System.Drawing.Point(938, 21);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(45, 23);
            this.buttonEdit.TabIndex = 8;
            this.buttonEdit.Text = "修改";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNew.Location = new System.Drawing.Point(887, 21);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(45, 23);
            this.buttonNew.TabIndex = 7;
            this.buttonNew.Text = "新增";
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonQuery
            // 
            this.buttonQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonQuery.Location = new System.Drawing.Point(836, 21);
            this.buttonQuery.Name = "buttonQuery";
            this.buttonQuery.Size = new System.Drawing.Size(45, 23);
            this.buttonQuery.TabIndex = 6;
            this.buttonQuery.Text = "查询";
            this.buttonQuery.Click += new System.EventHandler(this.buttonQuery_Click);
            // 
            // dateWeightEnd
            // 
            this.dateWeightEnd.EditValue = null;
            this.dateWeightEnd.Location = new System.Drawing.Point(345, 22);
            this.dateWeightEnd.Name = "dateWeightEnd";
            this.dateWeightEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateWeightEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateWeightEnd.Size = new System.Drawing.Size(100, 20);
            this.dateWeightEnd.TabIndex = 5;
            // 
            // labelWeightTimeEnd
            // 
            this.labelWeightTimeEnd.Location = new System.Drawing.Point(327, 25);
            this.labelWeightTimeEnd.Name = "labelWeightTimeEnd";
            this.labelWeightTimeEnd.Size = new System.Drawing.Size(12, 14);
            this.labelWeightTimeEnd.TabIndex = 4;
            this.labelWeightTimeEnd.Text = "到";
            // 
            // dateWeightBegin
            // 
            this.dateWeightBegin.EditValue = null;
            this.dateWeightBegin.Location = new System.Drawing.Point(221, 22);
            this.dateWeightBegin.Name = "dateWeightBegin";
            this.dateWeightBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateWeightBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateWeightBegin.Size = new System.Drawing.Size(100, 20);
            this.dateWeightBegin.TabIndex = 3;
            // 
            // labelWeightTimeBegin
            // 
            this.labelWeightTimeBegin.Location = new System.Drawing.Point(151, 25);
            this.labelWeightTimeBegin.Name = "labelWeightTimeBegin";
            this.labelWeightTimeBegin.Size = new System.Drawing.Size(64, 14);
            this.labelWeightTimeBegin.TabIndex = 2;
            this.labelWeightTimeBegin.Text = "称重时间 从";
            // 
            // comboPigSty
            // 
            this.comboPigSty.Location = new System.Drawing.Point(45, 22);
            this.comboPigSty.Name = "comboPigSty";
            this.comboPigSty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPigSty.Size = new System.Drawing.Size(100, 20);
            this.comboPigSty.TabIndex = 1;
            // 
            // labelPigSty
            // 
            this.labelPigSty.Location = new System.Drawing.Point(15, 25);
            this.labelPigSty.Name = "labelPigSty";
            this.labelPigSty.Size = new System.Drawing.Size(24, 14);
            this.labelPigSty.TabIndex = 0;
            this.labelPigSty.Text = "猪舍";
            // 
            // panelMain
            // 
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 63);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1050, 546);
            this.panelMain.TabIndex = 1;
            // 
            // buttonCal
            // 
            this.buttonCal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCal.Location = new System.Drawing.Point(755, 21);
            this.buttonCal.Name = "buttonCal";
            this.buttonCal.Size = new System.Drawing.Size(75, 23);
            this.buttonCal.TabIndex = 10;
            this.buttonCal.Text = "计算料肉比";
            this.buttonCal.Click += new System.EventHandler(this.buttonCal_Click);
            // 
            // FormPigWeightMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelTop);
            this.Name = "FormPigWeightMain";
            this.Size = new System.Drawing.Size(1050, 609);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateWeightEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateWeightEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateWeightBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateWeightBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPigSty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.PanelControl panelMain;
        private DevExpress.XtraEditors.DateEdit dateWeightBegin;
        private DevExpress.XtraEditors.LabelControl labelWeightTimeBegin;
        private DevExpress.XtraEditors.CheckedComboBoxEdit comboPigSty;
        private DevExpress.XtraEditors.LabelControl labelPigSty;
        private DevExpress.XtraEditors.LabelControl labelWeightTimeEnd;
        private DevExpress.XtraEditors.DateEdit dateWeightEnd;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private DevExpress.XtraEditors.SimpleButton buttonEdit;
        private DevExpress.XtraEditors.SimpleButton buttonNew;
        private DevExpress.XtraEditors.SimpleButton buttonQuery;
        private DevExpress.XtraEditors.SimpleButton buttonCal;

    }
}
