using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WelnoRix.Performance.Entity;
using WelnoRix.Common;
using SharedLibrary;

namespace WelnoRix.Performance
{
    partial class FormPerformanceStandardEdit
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
            this.PanelEdits = new DevExpress.XtraEditors.PanelControl();
            this.LabelUnitYear = new DevExpress.XtraEditors.LabelControl();
            this.SpinYearValue = new DevExpress.XtraEditors.SpinEdit();
            this.LabelYearValue = new DevExpress.XtraEditors.LabelControl();
            this.LabelUnitHalfYear = new DevExpress.XtraEditors.LabelControl();
            this.SpinHalfYearValue = new DevExpress.XtraEditors.SpinEdit();
            this.LabelHalfYearValue = new DevExpress.XtraEditors.LabelControl();
            this.LabelUnitQuarter = new DevExpress.XtraEditors.LabelControl();
            this.SpinQuarterValue = new DevExpress.XtraEditors.SpinEdit();
            this.LabelQuarterValue = new DevExpress.XtraEditors.LabelControl();
            this.LabelUnitMonth = new DevExpress.XtraEditors.LabelControl();
            this.SpinMonthValue = new DevExpress.XtraEditors.SpinEdit();
            this.LabelMonthValue = new DevExpress.XtraEditors.LabelControl();
            this.LabelUnitWeek = new DevExpress.XtraEditors.LabelControl();
            this.SpinOrderNumber = new DevExpress.XtraEditors.SpinEdit();
            this.LabelOrderNumber = new DevExpress.XtraEditors.LabelControl();
            this.MemoSchemeDesc = new DevExpress.XtraEditors.MemoEdit();
            this.LabelSchemeDesc = new DevExpress.XtraEditors.LabelControl();
            this.TextRemark = new DevExpress.XtraEditors.TextEdit();
            this.LabelRemark = new DevExpress.XtraEditors.LabelControl();
            this.SpinWeekValue = new DevExpress.XtraEditors.SpinEdit();
            this.LabelWeekValue = new DevExpress.XtraEditors.LabelControl();
            this.ComboSchemeName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LabelSchemeName = new DevExpress.XtraEditors.LabelControl();
            this.PanelButtons = new DevExpress.XtraEditors.PanelControl();
            this.ButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelEdits)).BeginInit();
            this.PanelEdits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinYearValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinHalfYearValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinQuarterValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinMonthValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinOrderNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoSchemeDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinWeekValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboSchemeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelButtons)).BeginInit();
            this.PanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelEdits
            // 
            this.PanelEdits.Controls.Add(this.LabelUnitYear);
            this.PanelEdits.Controls.Add(this.SpinYearValue);
            this.PanelEdits.Controls.Add(this.LabelYearValue);
            this.PanelEdits.Controls.Add(this.LabelUnitHalfYear);
            this.PanelEdits.Controls.Add(this.SpinHalfYearValue);
            this.PanelEdits.Controls.Add(this.LabelHalfYearValue);
            this.PanelEdits.Controls.Add(this.LabelUnitQuarter);
            this.PanelEdits.Controls.Add(this.SpinQuarterValue);
            this.PanelEdits.Controls.Add(this.LabelQuarterValue);
            this.PanelEdits.Controls.Add(this.LabelUnitMonth);
            this.PanelEdits.Controls.Add(this.SpinMonthValue);
            this.PanelEdits.Controls.Add(this.LabelMonthValue);
            this.PanelEdits.Controls.Add(this.LabelUnitWeek);
            this.PanelEdits.Controls.Add(this.SpinOrderNumber);
            this.PanelEdits.Controls.Add(this.LabelOrderNumber);
            this.PanelEdits.Controls.Add(this.MemoSchemeDesc);
            this.PanelEdits.Controls.Add(this.LabelSchemeDesc);
            this.PanelEdits.Controls.Add(this.TextRemark);
            this.PanelEdits.Controls.Add(this.LabelRemark);
            this.PanelEdits.Controls.Add(this.SpinWeekValue);
            this.PanelEdits.Controls.Add(this.LabelWeekValue);
            this.PanelEdits.Controls.Add(this.ComboSchemeName);
            this.PanelEdits.Controls.Add(this.LabelSchemeName);
            this.PanelEdits.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelEdits.Location = new System.Drawing.Point(0, 0);
            this.PanelEdits.Name = "PanelEdits";
            this.PanelEdits.Size = new System.Drawing.Size(408, 318);
            this.PanelEdits.TabIndex = 5;
            // 
            // LabelUnitYear
            // 
            this.LabelUnitYear.Location = new System.Drawing.Point(320, 236);
            this.LabelUnitYear.Name = "LabelUnitYear";
            this.LabelUnitYear.Size = new System.Drawing.Size(24, 14);
            this.LabelUnitYear.TabIndex = 37;
            this.LabelUnitYear.Text = "单位";
            // 
            // SpinYearValue
            // 
            this.SpinYearValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinYearValue.Location = new System.Drawing.Point(120, 233);
            this.SpinYearValue.Name = "SpinYearValue";
            this.SpinYearValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinYearValue.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.SpinYearValue.Size = new System.Drawing.Size(194, 20);
            this.SpinYearValue.TabIndex = 19;
            // 
            // LabelYearValue
            // 
            this.LabelYearValue.Location = new System.Drawing.Point(51, 236);
            this.LabelYearValue.Name = "LabelYearValue";
            this.LabelYearValue.Size = new System.Drawing.Size(48, 14);
            this.LabelYearValue.TabIndex = 35;
            this.LabelYearValue.Text = "年标准值";
            // 
            // LabelUnitHalfYear
            // 
            this.LabelUnitHalfYear.Location = new System.Drawing.Point(320, 210);
            this.LabelUnitHalfYear.Name = "LabelUnitHalfYear";
            this.LabelUnitHalfYear.Size = new System.Drawing.Size(24, 14);
            this.LabelUnitHalfYear.TabIndex = 34;
            this.LabelUnitHalfYear.Text = "单位";
            // 
            // SpinHalfYearValue
            // 
            this.SpinHalfYearValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinHalfYearValue.Location = new System.Drawing.Point(120, 207);
            this.SpinHalfYearValue.Name = "SpinHalfYearValue";
            this.SpinHalfYearValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinHalfYearValue.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.SpinHalfYearValue.Size = new System.Drawing.Size(194, 20);
            this.SpinHalfYearValue.TabIndex = 18;
            // 
            // LabelHalfYearValue
            // 
            this.LabelHalfYearValue.Location = new System.Drawing.Point(51, 210);
            this.LabelHalfYearValue.Name = "LabelHalfYearValue";
            this.LabelHalfYearValue.Size = new System.Drawing.Size(60, 14);
            this.LabelHalfYearValue.TabIndex = 32;
            this.LabelHalfYearValue.Text = "半年标准值";
            // 
            // LabelUnitQuarter
            // 
            this.LabelUnitQuarter.Location = new System.Drawing.Point(320, 184);
            this.LabelUnitQuarter.Name = "LabelUnitQuarter";
            this.LabelUnitQuarter.Size = new System.Drawing.Size(24, 14);
            this.LabelUnitQuarter.TabIndex = 31;
            this.LabelUnitQuarter.Text = "单位";
            // 
            // SpinQuarterValue
            // 
            this.SpinQuarterValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinQuarterValue.Location = new System.Drawing.Point(120, 181);
            this.SpinQuarterValue.Name = "SpinQuarterValue";
            this.SpinQuarterValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinQuarterValue.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.SpinQuarterValue.Size = new System.Drawing.Size(194, 20);
            this.SpinQuarterValue.TabIndex = 17;
            // 
            // LabelQuarterValue
            // 
            this.LabelQuarterValue.Location = new System.Drawing.Point(51, 184);
            this.LabelQuarterValue.Name = "LabelQuarterValue";
            this.LabelQuarterValue.Size = new System.Drawing.Size(48, 14);
            this.LabelQuarterValue.TabIndex = 29;
            this.LabelQuarterValue.Text = "季标准值";
            // 
            // LabelUnitMonth
            // 
            this.LabelUnitMonth.Location = new System.Drawing.Point(320, 158);
            this.LabelUnitMonth.Name = "LabelUnitMonth";
            this.LabelUnitMonth.Size = new System.Drawing.Size(24, 14);
            this.LabelUnitMonth.TabIndex = 28;
            this.LabelUnitMonth.Text = "单位";
            // 
            // SpinMonthValue
            // 
            this.SpinMonthValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinMonthValue.Location = new System.Drawing.Point(120, 155);
            this.SpinMonthValue.Name = "SpinMonthValue";
            this.SpinMonthValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinMonthValue.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.SpinMonthValue.Size = new System.Drawing.Size(194, 20);
            this.SpinMonthValue.TabIndex = 16;
            // 
            // LabelMonthValue
            // 
            this.LabelMonthValue.Location = new System.Drawing.Point(51, 158);
            this.LabelMonthValue.Name = "LabelMonthValue";
            this.LabelMonthValue.Size = new System.Drawing.Size(48, 14);
            this.LabelMonthValue.TabIndex = 26;
            this.LabelMonthValue.Text = "月标准值";
            // 
            // LabelUnitWeek
            // 
            this.LabelUnitWeek.Location = new System.Drawing.Point(320, 132);
            this.LabelUnitWeek.Name = "LabelUnitWeek";
            this.LabelUnitWeek.Size = new System.Drawing.Size(24, 14);
            this.LabelUnitWeek.TabIndex = 25;
            this.LabelUnitWeek.Text = "单位";
            // 
            // SpinOrderNumber
            // 
            this.SpinOrderNumber.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SpinOrderNumber.Location = new System.Drawing.Point(120, 259);
            this.SpinOrderNumber.Name = "SpinOrderNumber";
            this.SpinOrderNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinOrderNumber.Properties.IsFloatValue = false;
            this.SpinOrderNumber.Properties.Mask.EditMask = "N00";
            this.SpinOrderNumber.Size = new System.Drawing.Size(238, 20);
            this.SpinOrderNumber.TabIndex = 25;
            // 
            // LabelOrderNumber
            // 
            this.LabelOrderNumber.Location = new System.Drawing.Point(51, 262);
            this.LabelOrderNumber.Name = "LabelOrderNumber";
            this.LabelOrderNumber.Size = new System.Drawing.Size(44, 14);
            this.LabelOrderNumber.TabIndex = 23;
            this.LabelOrderNumber.Text = "排 序 号";
            // 
            // MemoSchemeDesc
            // 
            this.MemoSchemeDesc.Enabled = false;
            this.MemoSchemeDesc.Location = new System.Drawing.Point(120, 43);
            this.MemoSchemeDesc.Name = "MemoSchemeDesc";
            this.MemoSchemeDesc.Size = new System.Drawing.Size(238, 80);
            this.MemoSchemeDesc.TabIndex = 10;
            this.MemoSchemeDesc.UseOptimizedRendering = true;
            // 
            // LabelSchemeDesc
            // 
            this.LabelSchemeDesc.Location = new System.Drawing.Point(51, 46);
            this.LabelSchemeDesc.Name = "LabelSchemeDesc";
            this.LabelSchemeDesc.Size = new System.Drawing.Size(48, 14);
            this.LabelSchemeDesc.TabIndex = 12;
            this.LabelSchemeDesc.Text = "指标描述";
            // 
            // TextRemark
            // 
            this.TextRemark.Location = new System.Drawing.Point(120, 285);
            this.TextRemark.Name = "TextRemark";
            this.TextRemark.Properties.MaxLength = 50;
            this.TextRemark.Size = new System.Drawing.Size(238, 20);
            this.TextRemark.TabIndex = 30;
            // 
            // LabelRemark
            // 
            this.LabelRemark.Location = new System.Drawing.Point(51, 288);
            this.LabelRemark.Name = "LabelRemark";
            this.LabelRemark.Size = new System.Drawing.Size(40, 14);
            this.LabelRemark.TabIndex = 10;
            this.LabelRemark.Text = "备    注";
            // 
            // SpinWeekValue
            // 
            this.SpinWeekValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinWeekValue.Location = new System.Drawing.Point(120, 129);
            this.SpinWeekValue.Name = "SpinWeekValue";
            this.SpinWeekValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinWeekValue.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.SpinWeekValue.Size = new System.Drawing.Size(194, 20);
            this.SpinWeekValue.TabIndex = 15;
            this.SpinWeekValue.EditValueChanged += new System.EventHandler(this.SpinWeekValue_EditValueChanged);
            // 
            // LabelWeekValue
            // 
            this.LabelWeekValue.Location = new System.Drawing.Point(51, 132);
            this.LabelWeekValue.Name = "LabelWeekValue";
            this.LabelWeekValue.Size = new System.Drawing.Size(48, 14);
            this.LabelWeekValue.TabIndex = 8;
            this.LabelWeekValue.Text = "周标准值";
            // 
            // ComboSchemeName
            // 
            this.ComboSchemeName.Location = new System.Drawing.Point(120, 17);
            this.ComboSchemeName.Name = "ComboSchemeName";
            this.ComboSchemeName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboSchemeName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ComboSchemeName.Size = new System.Drawing.Size(238, 20);
            this.ComboSchemeName.TabIndex = 5;
            this.ComboSchemeName.SelectedIndexChanged += new System.EventHandler(this.ComboSchemeName_SelectedIndexChanged);
            // 
            // LabelSchemeName
            // 
            this.LabelSchemeName.Location = new System.Drawing.Point(51, 20);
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
            this.PanelButtons.Location = new System.Drawing.Point(0, 318);
            this.PanelButtons.Name = "PanelButtons";
            this.PanelButtons.Size = new System.Drawing.Size(408, 52);
            this.PanelButtons.TabIndex = 10;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Location = new System.Drawing.Point(283, 15);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 10;
            this.ButtonCancel.Text = "取    消";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonSave
            // 
            this.ButtonSave.Location = new System.Drawing.Point(202, 15);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Size = new System.Drawing.Size(75, 23);
            this.ButtonSave.TabIndex = 5;
            this.ButtonSave.Text = "保    存";
            this.ButtonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // FormPerformanceStandardEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 370);
            this.Controls.Add(this.PanelButtons);
            this.Controls.Add(this.PanelEdits);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormPerformanceStandardEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "生产指标标准值设置";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormPerformanceStandardEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelEdits)).EndInit();
            this.PanelEdits.ResumeLayout(false);
            this.PanelEdits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinYearValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinHalfYearValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinQuarterValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinMonthValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinOrderNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoSchemeDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinWeekValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboSchemeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelButtons)).EndInit();
            this.PanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
