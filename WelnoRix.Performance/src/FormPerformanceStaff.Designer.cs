using DevExpress.XtraEditors.Repository;
namespace WelnoRix.Performance
{
    partial class FormPerformanceStaff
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
            PanelQuery = new DevExpress.XtraEditors.PanelControl();
            ComboWorkerName = new DevExpress.XtraEditors.ComboBoxEdit();
            LabelStaffName = new DevExpress.XtraEditors.LabelControl();
            ComboSchemeName = new DevExpress.XtraEditors.ComboBoxEdit();
            ButtonQuery = new DevExpress.XtraEditors.SimpleButton();
            LabelSchemeName = new DevExpress.XtraEditors.LabelControl();
            PanelButtons = new DevExpress.XtraEditors.PanelControl();
            ButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            ButtonLoadOut = new DevExpress.XtraEditors.SimpleButton();
            ButtonLoadIn = new DevExpress.XtraEditors.SimpleButton();
            ButtonDel = new DevExpress.XtraEditors.SimpleButton();
            ButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            ButtonNew = new DevExpress.XtraEditors.SimpleButton();
            PanelGrid = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(PanelQuery)).BeginInit();
            PanelQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ComboWorkerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ComboSchemeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PanelButtons)).BeginInit();
            PanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(PanelGrid)).BeginInit();
            SuspendLayout();
            // 
            // PanelQuery
            // 
            PanelQuery.Controls.Add(this.ComboWorkerName);
            PanelQuery.Controls.Add(this.LabelStaffName);
            PanelQuery.Controls.Add(this.ComboSchemeName);
            PanelQuery.Controls.Add(this.ButtonQuery);
            PanelQuery.Controls.Add(this.LabelSchemeName);
            PanelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            PanelQuery.Location = new System.Drawing.Point(0, 0);
            PanelQuery.Name = "PanelQuery";
            PanelQuery.Size = new System.Drawing.Size(881, 50);
            PanelQuery.TabIndex = 2;
            // 
            // ComboWorkerName
            // 
            ComboWorkerName.Location = new System.Drawing.Point(82, 14);
            ComboWorkerName.Name = "ComboWorkerName";
            ComboWorkerName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ComboWorkerName.Size = new System.Drawing.Size(100, 20);
            ComboWorkerName.TabIndex = 5;
            // 
            // LabelStaffName
            // 
            LabelStaffName.Location = new System.Drawing.Point(16, 17);
            LabelStaffName.Name = "LabelStaffName";
            LabelStaffName.Size = new System.Drawing.Size(60, 14);
            LabelStaffName.TabIndex = 10;
            LabelStaffName.Text = "员工姓名：";
            // 
            // ComboSchemeName
            // 
            ComboSchemeName.Location = new System.Drawing.Point(261, 14);
            ComboSchemeName.Name = "ComboSchemeName";
            ComboSchemeName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ComboSchemeName.Size = new System.Drawing.Size(100, 20);
            ComboSchemeName.TabIndex = 10;
            // 
            // ButtonQuery
            // 
            ButtonQuery.Location = new System.Drawing.Point(377, 11);
            ButtonQuery.Name = "ButtonQuery";
            ButtonQuery.Size = new System.Drawing.Size(75, 23);
            ButtonQuery.TabIndex = 15;
            ButtonQuery.Text = "查    询";
            ButtonQuery.Click += new System.EventHandler(this.ButtonQuery_Click);
            // 
            // LabelSchemeName
            // 
            LabelSchemeName.Location = new System.Drawing.Point(195, 17);
            LabelSchemeName.Name = "LabelSchemeName";
            LabelSchemeName.Size = new System.Drawing.Size(60, 14);
            LabelSchemeName.TabIndex = 0;
            LabelSchemeName.Text = "指标名称：";
            // 
            // PanelButtons
            // 
            PanelButtons.Controls.Add(this.ButtonRefresh);
            PanelButtons.Controls.Add(this.ButtonLoadOut);
            PanelButtons.Controls.Add(this.ButtonLoadIn);
            PanelButtons.Controls.Add(this.ButtonDel);
            PanelButtons.Controls.Add(this.ButtonEdit);
            PanelButtons.Controls.Add(this.ButtonNew);
            PanelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            PanelButtons.Location = new System.Drawing.Point(0, 50);
            PanelButtons.Name = "PanelButtons";
            PanelButtons.Size = new System.Drawing.Size(881, 45);
            PanelButtons.TabIndex = 3;
            // 
            // ButtonRefresh
            // 
            ButtonRefresh.Anchor = System.Windows.Forms.AnchorStyles.Right;
            ButtonRefresh.Location = new System.Drawing.Point(792, 11);
            ButtonRefresh.Name = "ButtonRefresh";
            ButtonRefresh.Size = new System.Drawing.Size(75, 23);
            ButtonRefresh.TabIndex = 45;
            ButtonRefresh.Text = "刷    新";
            ButtonRefresh.Click += new System.EventHandler(this.ButtonRefresh_Click);
            // 
            // ButtonLoadOut
            // 
            ButtonLoadOut.Anchor = System.Windows.Forms.AnchorStyles.Right;
            ButtonLoadOut.Location = new System.Drawing.Point(711, 11);
            ButtonLoadOut.Name = "ButtonLoadOut";
            ButtonLoadOut.Size = new System.Drawing.Size(75, 23);
            ButtonLoadOut.TabIndex = 40;
            ButtonLoadOut.Text = "导    出";
            ButtonLoadOut.Click += new System.EventHandler(this.ButtonLoadOut_Click);
            // 
            // ButtonLoadIn
            // 
            ButtonLoadIn.Anchor = System.Windows.Forms.AnchorStyles.Right;
            ButtonLoadIn.Location = new System.Drawing.Point(630, 11);
            ButtonLoadIn.Name = "ButtonLoadIn";
            ButtonLoadIn.Size = new System.Drawing.Size(75, 23);
            ButtonLoadIn.TabIndex = 35;
            ButtonLoadIn.Text = "导    入";
            ButtonLoadIn.Click += new System.EventHandler(this.ButtonLoadIn_Click);
            // 
            // ButtonDel
            // 
            ButtonDel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            ButtonDel.Location = new System.Drawing.Point(549, 11);
            ButtonDel.Name = "ButtonDel";
            ButtonDel.Size = new System.Drawing.Size(75, 23);
            ButtonDel.TabIndex = 30;
            ButtonDel.Text = "删    除";
            ButtonDel.Click += new System.EventHandler(this.ButtonDel_Click);
            // 
            // ButtonEdit
            // 
            ButtonEdit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            ButtonEdit.Location = new System.Drawing.Point(468, 11);
            ButtonEdit.Name = "ButtonEdit";
            ButtonEdit.Size = new System.Drawing.Size(75, 23);
            ButtonEdit.TabIndex = 25;
            ButtonEdit.Text = "修    改";
            ButtonEdit.Click += new System.EventHandler(this.ButtonEdit_Click);
            // 
            // ButtonNew
            // 
            ButtonNew.Anchor = System.Windows.Forms.AnchorStyles.Right;
            ButtonNew.Location = new System.Drawing.Point(387, 11);
            ButtonNew.Name = "ButtonNew";
            ButtonNew.Size = new System.Drawing.Size(75, 23);
            ButtonNew.TabIndex = 20;
            ButtonNew.Text = "新    增";
            ButtonNew.Click += new System.EventHandler(this.ButtonNew_Click);
            // 
            // PanelGrid
            // 
            PanelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            PanelGrid.Location = new System.Drawing.Point(0, 95);
            PanelGrid.Name = "PanelGrid";
            PanelGrid.Size = new System.Drawing.Size(881, 336);
            PanelGrid.TabIndex = 4;
            // 
            // FormPerformanceStaff
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(this.PanelGrid);
            Controls.Add(this.PanelButtons);
            Controls.Add(this.PanelQuery);
            Name = "FormPerformanceStaff";
            Size = new System.Drawing.Size(881, 431);
            ((System.ComponentModel.ISupportInitialize)(PanelQuery)).EndInit();
            PanelQuery.ResumeLayout(false);
            PanelQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(ComboWorkerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ComboSchemeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PanelButtons)).EndInit();
            PanelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(PanelGrid)).EndInit();
            ResumeLayout(false);

        }

        #endregion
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
        private DevExpress.XtraEditors.LabelControl LabelStaffName;
        private DevExpress.XtraEditors.PanelControl PanelGrid;
        private DevExpress.XtraEditors.ComboBoxEdit ComboWorkerName;
        private DevExpress.XtraEditors.SimpleButton ButtonRefresh;

    }
}
