namespace WelnoRix.Performance
{
    partial class FormStaffSelect {
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.PanelButtons = new DevExpress.XtraEditors.PanelControl();
            this.ButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.GroupStaffList = new DevExpress.XtraEditors.GroupControl();
            this.TreeViewStaff = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.PanelButtons)).BeginInit();
            this.PanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupStaffList)).BeginInit();
            this.GroupStaffList.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelButtons
            // 
            this.PanelButtons.Controls.Add(this.ButtonCancel);
            this.PanelButtons.Controls.Add(this.ButtonOK);
            this.PanelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButtons.Location = new System.Drawing.Point(0, 274);
            this.PanelButtons.Name = "PanelButtons";
            this.PanelButtons.Size = new System.Drawing.Size(248, 55);
            this.PanelButtons.TabIndex = 0;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Location = new System.Drawing.Point(165, 20);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 1;
            this.ButtonCancel.Text = "取消";
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonOK
            // 
            this.ButtonOK.Location = new System.Drawing.Point(84, 20);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 23);
            this.ButtonOK.TabIndex = 0;
            this.ButtonOK.Text = "确定";
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // GroupStaffList
            // 
            this.GroupStaffList.Controls.Add(this.TreeViewStaff);
            this.GroupStaffList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupStaffList.Location = new System.Drawing.Point(0, 0);
            this.GroupStaffList.Name = "GroupStaffList";
            this.GroupStaffList.Size = new System.Drawing.Size(248, 274);
            this.GroupStaffList.TabIndex = 1;
            this.GroupStaffList.Text = "员工列表";
            // 
            // TreeViewStaff
            // 
            this.TreeViewStaff.CheckBoxes = true;
            this.TreeViewStaff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeViewStaff.Location = new System.Drawing.Point(2, 22);
            this.TreeViewStaff.Name = "TreeViewStaff";
            this.TreeViewStaff.Size = new System.Drawing.Size(244, 250);
            this.TreeViewStaff.TabIndex = 0;
            this.TreeViewStaff.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.TreeViewStaff_AfterCheck);
            // 
            // FormStaffSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(248, 329);
            this.Controls.Add(this.GroupStaffList);
            this.Controls.Add(this.PanelButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormStaffSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工选择";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.PanelButtons)).EndInit();
            this.PanelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupStaffList)).EndInit();
            this.GroupStaffList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl PanelButtons;
        private DevExpress.XtraEditors.GroupControl GroupStaffList;
        private DevExpress.XtraEditors.SimpleButton ButtonCancel;
        private DevExpress.XtraEditors.SimpleButton ButtonOK;
        private System.Windows.Forms.TreeView TreeViewStaff;
    }
}
