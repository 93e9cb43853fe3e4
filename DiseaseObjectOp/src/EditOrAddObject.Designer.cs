namespace DiseaseObjectOp
{
    partial class EditOrAddObject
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
            this.combo_ObjType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ObjSubType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ObjName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit_ObjResults = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ObjRemark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_sure = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.combo_ObjType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ObjSubType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ObjName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ObjResults.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ObjRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // combo_ObjType
            // 
            this.combo_ObjType.Location = new System.Drawing.Point(86, 12);
            this.combo_ObjType.Name = "combo_ObjType";
            this.combo_ObjType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_ObjType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.combo_ObjType.Size = new System.Drawing.Size(194, 20);
            this.combo_ObjType.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "项目类别：";
            // 
            // textEdit_ObjSubType
            // 
            this.textEdit_ObjSubType.Location = new System.Drawing.Point(86, 55);
            this.textEdit_ObjSubType.Name = "textEdit_ObjSubType";
            this.textEdit_ObjSubType.Size = new System.Drawing.Size(194, 20);
            this.textEdit_ObjSubType.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "项目类型：";
            // 
            // textEdit_ObjName
            // 
            this.textEdit_ObjName.Location = new System.Drawing.Point(86, 99);
            this.textEdit_ObjName.Name = "textEdit_ObjName";
            this.textEdit_ObjName.Size = new System.Drawing.Size(194, 20);
            this.textEdit_ObjName.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 102);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "项目名称：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 143);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "内容描述：";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(86, 143);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(194, 96);
            this.memoEdit1.TabIndex = 9;
            this.memoEdit1.UseOptimizedRendering = true;
            // 
            // textEdit_ObjResults
            // 
            this.textEdit_ObjResults.Location = new System.Drawing.Point(86, 261);
            this.textEdit_ObjResults.Name = "textEdit_ObjResults";
            this.textEdit_ObjResults.Size = new System.Drawing.Size(194, 20);
            this.textEdit_ObjResults.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 264);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "项目结论：";
            // 
            // textEdit_ObjRemark
            // 
            this.textEdit_ObjRemark.Location = new System.Drawing.Point(86, 299);
            this.textEdit_ObjRemark.Name = "textEdit_ObjRemark";
            this.textEdit_ObjRemark.Size = new System.Drawing.Size(194, 20);
            this.textEdit_ObjRemark.TabIndex = 13;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(44, 302);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "备注：";
            // 
            // simpleButton_sure
            // 
            this.simpleButton_sure.Location = new System.Drawing.Point(44, 339);
            this.simpleButton_sure.Name = "simpleButton_sure";
            this.simpleButton_sure.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_sure.TabIndex = 14;
            this.simpleButton_sure.Text = "确      定";
            this.simpleButton_sure.Click += new System.EventHandler(this.simpleButton_sure_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton1.Location = new System.Drawing.Point(178, 338);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 15;
            this.simpleButton1.Text = "取      消";
            // 
            // EditOrAddObject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(315, 373);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.simpleButton_sure);
            this.Controls.Add(this.textEdit_ObjRemark);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textEdit_ObjResults);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textEdit_ObjName);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEdit_ObjSubType);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.combo_ObjType);
            this.Controls.Add(this.labelControl1);
            this.Name = "EditOrAddObject";
            this.Text = "编辑/添加项目设置";
            this.Load += new System.EventHandler(this.EditOrAddObject_Load);
            ((System.ComponentModel.ISupportInitialize)(this.combo_ObjType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ObjSubType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ObjName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ObjResults.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ObjRemark.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.ComboBoxEdit combo_ObjType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_ObjSubType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_ObjName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit_ObjResults;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit_ObjRemark;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButton_sure;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
