namespace WelnoRix.Performance
{
    partial class FormPerformanceStaffEdit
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
            this.PanelEdits = new DevExpress.XtraEditors.PanelControl();
            this.TextStaffName = new DevExpress.XtraEditors.TextEdit();
            this.ButtonSelectStaff = new DevExpress.XtraEditors.SimpleButton();
            this.LabelUnit = new DevExpress.XtraEditors.LabelControl();
            this.ComboPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelPeriod = new DevExpress.XtraEditors.LabelControl();
            this.LabelStaffName = new DevExpress.XtraEditors.LabelControl();
            this.TextRemark = new DevExpress.XtraEditors.TextEdit();
            this.LabelRemark = new DevExpress.XtraEditors.LabelControl();
            this.MemoSchemeDesc = new DevExpress.XtraEditors.MemoEdit();
            this.LabelSchemeDesc = new DevExpress.XtraEditors.LabelControl();
            this.SpinStandardValue = new DevExpress.XtraEditors.SpinEdit();
            this.LabelStandardValue = new DevExpress.XtraEditors.LabelControl();
            this.ComboSchemeName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelSchemeName = new DevExpress.XtraEditors.LabelControl();
            this.PanelButtons = new DevExpress.XtraEditors.PanelControl();
            this.ButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelEdits)).BeginInit();
            this.PanelEdits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextStaffName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoSchemeDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinStandardValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboSchemeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelButtons)).BeginInit();
            this.PanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelEdits
            // 
            this.PanelEdits.Controls.Add(this.TextStaffName);
            this.PanelEdits.Controls.Add(this.ButtonSelectStaff);
            this.PanelEdits.Controls.Add(this.LabelUnit);
            this.PanelEdits.Controls.Add(this.ComboPeriod);
            this.PanelEdits.Controls.Add(this.LabelPeriod);
            this.PanelEdits.Controls.Add(this.LabelStaffName);
            this.PanelEdits.Controls.Add(this.TextRemark);
            this.PanelEdits.Controls.Add(this.LabelRemark);
            this.PanelEdits.Controls.Add(this.MemoSchemeDesc);
            this.PanelEdits.Controls.Add(this.LabelSchemeDesc);
            this.PanelEdits.Controls.Add(this.SpinStandardValue);
            this.PanelEdits.Controls.Add(this.LabelStandardValue);
            this.PanelEdits.Controls.Add(this.ComboSchemeName);
            this.PanelEdits.Controls.Add(this.LabelSchemeName);
            this.PanelEdits.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelEdits.Location = new System.Drawing.Point(0, 0);
            this.PanelEdits.Name = "PanelEdits";
            this.PanelEdits.Size = new System.Drawing.Size(441, 295);
            this.PanelEdits.TabIndex = 6;
            // 
            // TextStaffName
            // 
            this.TextStaffName.Location = new System.Drawing.Point(120, 232);
            this.TextStaffName.Name = "TextStaffName";
            this.TextStaffName.Size = new System.Drawing.Size(248, 20);
            this.TextStaffName.TabIndex = 20;
            // 
            // ButtonSelectStaff
            // 
            this.ButtonSelectStaff.Location = new System.Drawing.Point(373, 231);
            this.ButtonSelectStaff.Name = "ButtonSelectStaff";
            this.ButtonSelectStaff.Size = new System.Drawing.Size(23, 23);
            this.ButtonSelectStaff.TabIndex = 21;
            this.ButtonSelectStaff.Text = "…";
            this.ButtonSelectStaff.Click += new System.EventHandler(this.ButtonSelectStaff_Click);
            // 
            // LabelUnit
            // 
            this.LabelUnit.Location = new System.Drawing.Point(372, 67);
            this.LabelUnit.Name = "LabelUnit";
            this.LabelUnit.Size = new System.Drawing.Size(24, 14);
            this.LabelUnit.TabIndex = 41;
            this.LabelUnit.Text = "单位";
            // 
            // ComboPeriod
            // 
            this.ComboPeriod.EditValue = "月";
            this.ComboPeriod.Location = new System.Drawing.Point(120, 38);
            this.ComboPeriod.Name = "ComboPeriod";
            this.ComboPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboPeriod.Properties.Items.AddRange(new object[] {
            "周",
            "月",
            "季",
            "半年",
            "年"});
            this.ComboPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ComboPeriod.Size = new System.Drawing.Size(276, 20);
            this.ComboPeriod.TabIndex = 8;
            this.ComboPeriod.SelectedIndexChanged += new System.EventHandler(this.ComboPeriod_SelectedIndexChanged);
            // 
            // LabelPeriod
            // 
            this.LabelPeriod.Location = new System.Drawing.Point(51, 41);
            this.LabelPeriod.Name = "LabelPeriod";
            this.LabelPeriod.Size = new System.Drawing.Size(40, 14);
            this.LabelPeriod.TabIndex = 40;
            this.LabelPeriod.Text = "周    期";
            // 
            // LabelStaffName
            // 
            this.LabelStaffName.Location = new System.Drawing.Point(51, 235);
            this.LabelStaffName.Name = "LabelStaffName";
            this.LabelStaffName.Size = new System.Drawing.Size(48, 14);
            this.LabelStaffName.TabIndex = 39;
            this.LabelStaffName.Text = "员工姓名";
            // 
            // TextRemark
            // 
            this.TextRemark.Location = new System.Drawing.Point(120, 260);
            this.TextRemark.Name = "TextRemark";
            this.TextRemark.Properties.MaxLength = 50;
            this.TextRemark.Size = new System.Drawing.Size(276, 20);
            this.TextRemark.TabIndex = 25;
            // 
            // LabelRemark
            // 
            this.LabelRemark.Location = new System.Drawing.Point(51, 263);
            this.LabelRemark.Name = "LabelRemark";
            this.LabelRemark.Size = new System.Drawing.Size(40, 14);
            this.LabelRemark.TabIndex = 36;
            this.LabelRemark.Text = "备    注";
            // 
            // MemoSchemeDesc
            // 
            this.MemoSchemeDesc.Enabled = false;
            this.MemoSchemeDesc.Location = new System.Drawing.Point(120, 90);
            this.MemoSchemeDesc.Name = "MemoSchemeDesc";
            this.MemoSchemeDesc.Size = new System.Drawing.Size(276, 136);
            this.MemoSchemeDesc.TabIndex = 15;
            this.MemoSchemeDesc.UseOptimizedRendering = true;
            // 
            // LabelSchemeDesc
            // 
            this.LabelSchemeDesc.Location = new System.Drawing.Point(51, 93);
            this.LabelSchemeDesc.Name = "LabelSchemeDesc";
            this.LabelSchemeDesc.Size = new System.Drawing.Size(48, 14);
            this.LabelSchemeDesc.TabIndex = 12;
            this.LabelSchemeDesc.Text = "考核描述";
            // 
            // SpinStandardValue
            // 
            this.SpinStandardValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinStandardValue.Enabled = false;
            this.SpinStandardValue.Location = new System.Drawing.Point(120, 64);
            this.SpinStandardValue.Name = "SpinStandardValue";
            this.SpinStandardValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinStandardValue.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.SpinStandardValue.Size = new System.Drawing.Size(248, 20);
            this.SpinStandardValue.TabIndex = 10;
            // 
            // LabelStandardValue
            // 
            this.LabelStandardValue.Location = new System.Drawing.Point(51, 67);
            this.LabelStandardValue.Name = "LabelStandardValue";
            this.LabelStandardValue.Size = new System.Drawing.Size(44, 14);
            this.LabelStandardValue.TabIndex = 8;
            this.LabelStandardValue.Text = "标 准 值";
            // 
            // ComboSchemeName
            // 
            this.ComboSchemeName.Location = new System.Drawing.Point(120, 12);
            this.ComboSchemeName.Name = "ComboSchemeName";
            this.ComboSchemeName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboSchemeName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ComboSchemeName.Size = new System.Drawing.Size(276, 20);
            this.ComboSchemeName.TabIndex = 5;
            this.ComboSchemeName.SelectedIndexChanged += new System.EventHandler(this.ComboSchemeName_SelectedIndexChanged);
            // 
            // LabelSchemeName
            // 
            this.LabelSchemeName.Location = new System.Drawing.Point(51, 15);
            this.LabelSchemeName.Name = "LabelSchemeName";
            this.LabelSchemeName.Size = new System.Drawing.Size(48, 14);
            this.LabelSchemeName.TabIndex = 6;
            this.LabelSchemeName.Text = "指标名称";
            // 
            // PanelButtons
            // 
            this.PanelButtons.Controls.Add(this.ButtonCancel);
            this.PanelButtons.Controls.Add(this.ButtonSave);
            this.PanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelButtons.Location = new System.Drawing.Point(0, 295);
            this.PanelButtons.Name = "PanelButtons";
            this.PanelButtons.Size = new System.Drawing.Size(441, 57);
            this.PanelButtons.TabIndex = 11;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Location = new System.Drawing.Point(321, 18);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 10;
            this.ButtonCancel.Text = "取    消";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonSave
            // 
            this.ButtonSave.Location = new System.Drawing.Point(240, 18);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Size = new System.Drawing.Size(75, 23);
            this.ButtonSave.TabIndex = 5;
            this.ButtonSave.Text = "保    存";
            this.ButtonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // FormPerformanceStaffEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 352);
            this.Controls.Add(this.PanelButtons);
            this.Controls.Add(this.PanelEdits);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormPerformanceStaffEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工绩效考核指标设置";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormPerformanceStaffEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelEdits)).EndInit();
            this.PanelEdits.ResumeLayout(false);
            this.PanelEdits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextStaffName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoSchemeDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinStandardValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboSchemeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelButtons)).EndInit();
            this.PanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl PanelEdits;
        private DevExpress.XtraEditors.MemoEdit MemoSchemeDesc;
        private DevExpress.XtraEditors.LabelControl LabelSchemeDesc;
        private DevExpress.XtraEditors.SpinEdit SpinStandardValue;
        private DevExpress.XtraEditors.LabelControl LabelStandardValue;
        private DevExpress.XtraEditors.ComboBoxEdit ComboSchemeName;
        private DevExpress.XtraEditors.LabelControl LabelSchemeName;
        private DevExpress.XtraEditors.PanelControl PanelButtons;
        private DevExpress.XtraEditors.SimpleButton ButtonCancel;
        private DevExpress.XtraEditors.SimpleButton ButtonSave;
        private DevExpress.XtraEditors.LabelControl LabelStaffName;
        private DevExpress.XtraEditors.TextEdit TextRemark;
        private DevExpress.XtraEditors.LabelControl LabelRemark;
        private DevExpress.XtraEditors.LabelControl LabelUnit;
        private DevExpress.XtraEditors.ComboBoxEdit ComboPeriod;
        private DevExpress.XtraEditors.LabelControl LabelPeriod;
        private DevExpress.XtraEditors.SimpleButton ButtonSelectStaff;
        private DevExpress.XtraEditors.TextEdit TextStaffName;
    }
}
