namespace Report
{
    partial class ucTotalPigStyCost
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
            this.PanelButtons = new DevExpress.XtraEditors.PanelControl();
            this.textStyNumber = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ButtonDetail = new DevExpress.XtraEditors.SimpleButton();
            this.DateEditEnd = new DevExpress.XtraEditors.DateEdit();
            this.LabelEnd = new DevExpress.XtraEditors.LabelControl();
            this.ButtonExport = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonTotal = new DevExpress.XtraEditors.SimpleButton();
            this.DateEditBegin = new DevExpress.XtraEditors.DateEdit();
            this.LabelBegin = new DevExpress.XtraEditors.LabelControl();
            this.panelPageSet = new DevExpress.XtraEditors.PanelControl();

            ((System.ComponentModel.ISupportInitialize)(this.PanelButtons)).BeginInit();
            this.PanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPageSet)).BeginInit();
            this.SuspendLayout();

            //
            // PanelButtons
            //
            this.PanelButtons.Controls.Add(this.textStyNumber);
            this.PanelButtons.Controls.Add(this.label2);
            this.PanelButtons.Controls.Add(this.ButtonDetail);
            this.PanelButtons.Controls.Add(this.DateEditEnd);
            this.PanelButtons.Controls.Add(this.LabelEnd);
            this.PanelButtons.Controls.Add(this.ButtonExport);
            this.PanelButtons.Controls.Add(this.ButtonTotal);
            this.PanelButtons.Controls.Add(this.DateEditBegin);
            this.PanelButtons.Controls.Add(this.LabelBegin);
            this.PanelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtons.Location = new System.Drawing.Point(0, 0);
            this.PanelButtons.Name = "PanelButtons";
            this.PanelButtons.Size = new System.Drawing.Size(1005, 62);
            this.PanelButtons.TabIndex = 4;
            // 
            // textStyNumber
            // 
            this.textStyNumber.Location = new System.Drawing.Point(390, 24);
            this.textStyNumber.Name = "textStyNumber";
            this.textStyNumber.Size = new System.Drawing.Size(100, 22);
            this.textStyNumber.TabIndex = 59;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(354, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 14);
            this.label2.TabIndex = 58;
            this.label2.Text = "舍号";
            // 
            // ButtonDetail
            // 
            this.ButtonDetail.Location = new System.Drawing.Point(587, 23);
            this.ButtonDetail.Name = "ButtonDetail";
            this.ButtonDetail.Size = new System.Drawing.Size(75, 23);
            this.ButtonDetail.TabIndex = 2;
            this.ButtonDetail.Text = "明细";
            this.ButtonDetail.Click += new System.EventHandler(this.ButtonDetail_Click);
            // 
            // DateEditEnd
            // 
            this.DateEditEnd.EditValue = null;
            this.DateEditEnd.Location = new System.Drawing.Point(201, 24);
            this.DateEditEnd.Name = "DateEditEnd";
            this.DateEditEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditEnd.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.DateEditEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditEnd.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.DateEditEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.DateEditEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DateEditEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.DateEditEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DateEditEnd.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.DateEditEnd.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.DateEditEnd.Size = new System.Drawing.Size(144, 20);
            this.DateEditEnd.TabIndex = 55;
            // 
            // LabelEnd
            // 
            this.LabelEnd.Location = new System.Drawing.Point(183, 27);
            this.LabelEnd.Name = "LabelEnd";
            this.LabelEnd.Size = new System.Drawing.Size(12, 14);
            this.LabelEnd.TabIndex = 50;
            this.LabelEnd.Text = "到";
            // 
            // ButtonExport
            // 
            this.ButtonExport.Location = new System.Drawing.Point(668, 23);
            this.ButtonExport.Name = "ButtonExport";
            this.ButtonExport.Size = new System.Drawing.Size(75, 23);
            this.ButtonExport.TabIndex = 5;
            this.ButtonExport.Text = "导出";
            this.ButtonExport.Click += new System.EventHandler(this.ButtonExport_Click);
            // 
            // ButtonTotal
            // 
            this.ButtonTotal.Location = new System.Drawing.Point(506, 23);
            this.ButtonTotal.Name = "ButtonTotal";
            this.ButtonTotal.Size = new System.Drawing.Size(75, 23);
            this.ButtonTotal.TabIndex = 0;
            this.ButtonTotal.Text = "统计";
            this.ButtonTotal.Click += new System.EventHandler(this.ButtonTotal_Click);
            // 
            // DateEditBegin
            // 
            this.DateEditBegin.EditValue = null;
            this.DateEditBegin.Location = new System.Drawing.Point(32, 24);
            this.DateEditBegin.Name = "DateEditBegin";
            this.DateEditBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditBegin.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.DateEditBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditBegin.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.DateEditBegin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.DateEditBegin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DateEditBegin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.DateEditBegin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DateEditBegin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.DateEditBegin.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.DateEditBegin.Size = new System.Drawing.Size(144, 20);
            this.DateEditBegin.TabIndex = 50;
            // 
            // LabelBegin
            // 
            this.LabelBegin.Location = new System.Drawing.Point(14, 27);
            this.LabelBegin.Name = "LabelBegin";
            this.LabelBegin.Size = new System.Drawing.Size(12, 14);
            this.LabelBegin.TabIndex = 42;
            this.LabelBegin.Text = "从";
            // 
            // panelPageSet
            // 
            this.panelPageSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPageSet.Location = new System.Drawing.Point(0, 62);
            this.panelPageSet.Name = "panelPageSet";
            this.panelPageSet.Size = new System.Drawing.Size(1005, 417);
            this.panelPageSet.TabIndex = 5;
            // 
            // ucTotalPigStyCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelPageSet);
            this.Controls.Add(this.PanelButtons);
            this.Name = "ucTotalPigStyCost";
            this.Size = new System.Drawing.Size(1005, 479);

            ((System.ComponentModel.ISupportInitialize)(this.PanelButtons)).EndInit();
            this.PanelButtons.ResumeLayout(false);
            this.PanelButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPageSet)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl PanelButtons;
        private System.Windows.Forms.TextBox textStyNumber;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton ButtonDetail;
        private DevExpress.XtraEditors.DateEdit DateEditEnd;
        private DevExpress.XtraEditors.LabelControl LabelEnd;
        private DevExpress.XtraEditors.SimpleButton ButtonExport;
        private DevExpress.XtraEditors.SimpleButton ButtonTotal;
        private DevExpress.XtraEditors.DateEdit DateEditBegin;
        private DevExpress.XtraEditors.LabelControl LabelBegin;
        private DevExpress.XtraEditors.PanelControl panelPageSet;
    }
}
