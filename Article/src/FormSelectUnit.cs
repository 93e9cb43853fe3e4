/*
 * Shows the current department's units, fetched from the article service, as a checkable tree
 * under a single "全选" root node, and returns the checked ones as comma-joined strings. The
 * constructor builds the tree and pre-checks units whose IDs are in the given array. Checking the
 * root cascades to its children through AfterCheck. The OK handler reads only the root's direct
 * children. Cancel closes through its DialogResult and leaves the result fields as they were.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Text;

namespace Article
{
    /// <summary>选择计量单位: a checkable list of the department's units, the shape of FormSelectSupply.</summary>
    public class FormSelectUnit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>On OK, the checked unit IDs as "3,7" and names as "'A','B'"; unchanged when none are checked.</summary>
        public string _selectIDs, _selectNames;

        private TreeView treeUnit;
        private DevExpress.XtraEditors.PanelControl panelButtons;
        private DevExpress.XtraEditors.PanelControl panelUnit;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// selectIDs_ may be null; the units whose ID it holds start checked.
        /// </summary>
        public FormSelectUnit(string[] selectIDs_)
        {
            InitializeComponent();
            SArticle.SArticleClient _SArticleClient = new SArticle.SArticleClient();
            TreeNode _node = new TreeNode("全选");
            treeUnit.Nodes.Add(_node);
            SArticle.CmbClass[] _objs = _SArticleClient.UnitGetCmb(SharedLibrary.UserAuth.deptID.Value);
            if (_objs != null)
            {
                foreach (SArticle.CmbClass _obj in _objs)
                {
                    TreeNode _nodeChild = new TreeNode(_obj.name);
                    _nodeChild.Tag = _obj.ID;
                    // The match is by string, so unit ID 7 matches "7" but not "07" or " 7".
                    _nodeChild.Checked = selectIDs_ != null && selectIDs_.Contains<string>(_obj.ID.ToString());
                    _node.Nodes.Add(_nodeChild);
                }
            }
            _SArticleClient.Close();
            treeUnit.ExpandAll();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            StringBuilder _sbIDs = new StringBuilder();
            StringBuilder _sbNames = new StringBuilder();
            foreach (TreeNode tn in treeUnit.Nodes[0].Nodes)
            {
                if (tn.Checked)
                {
                    _sbIDs.Append(tn.Tag).Append(",");
                    _sbNames.Append("'").Append(tn.Text).Append("',");
                }
            }
            // With units 3 "A" and 7 "B" checked, the builders hold "3," and "'A'," then "3,7,"
            // and "'A','B',". Cutting the final character leaves "3,7" and "'A','B'". With nothing
            // checked, both fields keep their earlier values, but the dialog still returns OK.
            if (_sbIDs.Length > 0)
            {
                _selectIDs = _sbIDs.ToString(0, _sbIDs.Length - 1);
                _selectNames = _sbNames.ToString(0, _sbNames.Length - 1);
            }
            // On a modal form, setting DialogResult closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void treeUnit_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Each child set here raises AfterCheck again. A child's text is not "全选" unless a
            // unit has that name, so the cascade stops after one level.
            if (e.Node.Text == "全选")
            {
                foreach (TreeNode _node in e.Node.Nodes)
                {
                    _node.Checked = e.Node.Checked;
                }
            }
        }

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
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelUnit = new DevExpress.XtraEditors.PanelControl();
            this.treeUnit = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelUnit)).BeginInit();
            this.panelUnit.SuspendLayout();
            this.SuspendLayout();
            this.panelButtons.Controls.Add(this.buttonOK);
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 308);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(309, 47);
            this.panelButtons.TabIndex = 0;
            this.buttonOK.Location = new System.Drawing.Point(222, 12);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "确  定";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(130, 12);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "取  消";
            this.panelUnit.Controls.Add(this.treeUnit);
            this.panelUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelUnit.Location = new System.Drawing.Point(0, 0);
            this.panelUnit.Name = "panelUnit";
            this.panelUnit.Size = new System.Drawing.Size(309, 308);
            this.panelUnit.TabIndex = 1;
            this.treeUnit.CheckBoxes = true;
            this.treeUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeUnit.Location = new System.Drawing.Point(2, 2);
            this.treeUnit.Name = "treeUnit";
            this.treeUnit.Size = new System.Drawing.Size(305, 304);
            this.treeUnit.TabIndex = 0;
            this.treeUnit.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeUnit_AfterCheck);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 355);
            this.Controls.Add(this.panelUnit);
            this.Controls.Add(this.panelButtons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelectUnit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择计量单位";
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelUnit)).EndInit();
            this.panelUnit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
