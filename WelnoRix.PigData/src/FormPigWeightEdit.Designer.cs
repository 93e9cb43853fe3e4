namespace WelnoRix.PigData
{
    partial class FormPigWeightEdit
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.textRemark = new DevExpress.XtraEditors.TextEdit();
            this.dateOptTime = new DevExpress.XtraEditors.DateEdit();
            this.spinWeightTotal = new DevExpress.XtraEditors.SpinEdit();
            this.spinPigCount = new DevExpress.XtraEditors.SpinEdit();
            this.comboPigSty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelRemark = new DevExpress.XtraEditors.LabelControl();
            this.labelOptTime = new DevExpress.XtraEditors.LabelControl();
            this.labelWeightTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelPigCount = new DevExpress.XtraEditors.LabelControl();
            this.labelPigSty = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOptTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOptTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWeightTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPigCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPigSty.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.buttonCancel);
            this.panelBottom.Controls.Add(this.buttonSave);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 219);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(342, 59);
            this.panelBottom.TabIndex = 0;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(228, 22);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "取消";
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(145, 22);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 0;
            this.buttonSave.Text = "确定";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.textRemark);
            this.panelMain.Controls.Add(this.dateOptTime);
            this.panelMain.Controls.Add(this.spinWeightTotal);
            this.panelMain.Controls.Add(this.spinPigCount);
            this.panelMain.Controls.Add(this.comboPigSty);
            this.panelMain.Controls.Add(this.labelRemark);
            this.panelMain.Controls.Add(this.labelOptTime);
            this.panelMain.Controls.Add(this.labelWeightTotal);
            this.panelMain.Controls.Add(this.labelPigCount);
            this.panelMain.Controls.Add(this.labelPigSty);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(342, 219);
            this.panelMain.TabIndex = 1;
            // 
            // textRemark
            // 
            this.textRemark.Location = new System.Drawing.Point(100, 175);
            this.textRemark.Name = "textRemark";
            this.textRemark.Size = new System.Drawing.Size(203, 20);
            this.textRemark.TabIndex = 11;
            // 
            // dateOptTime
            // 
            this.dateOptTime.EditValue = null;
            this.dateOptTime.Location = new System.Drawing.Point(100, 140);
            this.dateOptTime.Name = "dateOptTime";
            this.dateOptTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOptTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOptTime.Size = new System.Drawing.Size(203, 20);
            this.dateOptTime.TabIndex = 10;
            // 
            // spinWeightTotal
            // 
            this.spinWeightTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinWeightTotal.Location = new System.Drawing.Point(100, 105);
            this.spinWeightTotal.Name = "spinWeightTotal";
            this.spinWeightTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinWeightTotal.Size = new System.Drawing.Size(203, 20);
            this.spinWeightTotal.TabIndex = 9;
            // 
            // spinPigCount
            // 
            this.spinPigCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPigCount.Location = new System.Drawing.Point(100, 70);
            this.spinPigCount.Name = "spinPigCount";
            this.spinPigCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPigCount.Properties.IsFloatValue = false;
            this.spinPigCount.Properties.Mask.EditMask = "N00";
            this.spinPigCount.Size = new System.Drawing.Size(203, 20);
            this.spinPigCount.TabIndex = 8;
            // 
            // comboPigSty
            // 
            this.comboPigSty.Location = new System.Drawing.Point(100, 32);
            this.comboPigSty.Name = "comboPigSty";
            this.comboPigSty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPigSty.Size = new System.Drawing.Size(203, 20);
            this.comboPigSty.TabIndex = 6;
            this.comboPigSty.SelectedIndexChanged += new System.EventHandler(this.comboPigSty_SelectedIndexChanged);
            // 
            // labelRemark
            // 
            this.labelRemark.Location = new System.Drawing.Point(36, 178);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(24, 14);
            this.labelRemark.TabIndex = 5;
            this.labelRemark.Text = "备注";
            // 
            // labelOptTime
            // 
            this.labelOptTime.Location = new System.Drawing.Point(36, 143);
            this.labelOptTime.Name = "labelOptTime";
            this.labelOptTime.Size = new System.Drawing.Size(48, 14);
            this.labelOptTime.TabIndex = 4;
            this.labelOptTime.Text = "称重时间";
            // 
            // labelWeightTotal
            // 
            this.labelWeightTotal.Location = new System.Drawing.Point(36, 108);
            this.labelWeightTotal.Name = "labelWeightTotal";
            this.labelWeightTotal.Size = new System.Drawing.Size(36, 14);
            this.labelWeightTotal.TabIndex = 3;
            this.labelWeightTotal.Text = "总重量";
            // 
            // labelPigCount
            // 
            this.labelPigCount.Location = new System.Drawing.Point(36, 73);
            this.labelPigCount.Name = "labelPigCount";
            this.labelPigCount.Size = new System.Drawing.Size(48, 14);
            this.labelPigCount.TabIndex = 2;
            this.labelPigCount.Text = "猪只数量";
            // 
            // labelPigSty
            // 
            this.labelPigSty.Location = new System.Drawing.Point(36, 35);
            this.labelPigSty.Name = "labelPigSty";
            this.labelPigSty.Size = new System.Drawing.Size(36, 14);
            this.labelPigSty.TabIndex = 0;
            this.labelPigSty.Text = "猪舍号";
            // 
            // FormPigWeightEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 278);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormPigWeightEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "猪只称重记录编辑";
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOptTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOptTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWeightTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPigCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPigSty.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.PanelControl panelMain;
        private DevExpress.XtraEditors.LabelControl labelPigCount;
        private DevExpress.XtraEditors.LabelControl labelPigSty;
        private DevExpress.XtraEditors.LabelControl labelWeightTotal;
        private DevExpress.XtraEditors.LabelControl labelRemark;
        private DevExpress.XtraEditors.LabelControl labelOptTime;
        private DevExpress.XtraEditors.TextEdit textRemark;
        private DevExpress.XtraEditors.DateEdit dateOptTime;
        private DevExpress.XtraEditors.SpinEdit spinWeightTotal;
        private DevExpress.XtraEditors.SpinEdit spinPigCount;
        private DevExpress.XtraEditors.ComboBoxEdit comboPigSty;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
    }
}
