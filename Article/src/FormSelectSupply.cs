/*
 * A checkbox tree dialog that lets the user pick items returned by SuppGetCmb for the current
 * department and pre-checks the IDs passed in. Every item sits under one root node, and checking
 * or unchecking the root copies that state to its children. When OK is clicked, the checked
 * children are turned into a comma-separated ID list and a quoted, comma-separated name list,
 * which the caller reads through _selectIDs and _selectNames.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Text;

namespace Article
{
    public partial class FormSelectSupply : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Both values stay null unless OK finds at least one checked child that has a positive ID
        /// or a non-empty name.
        /// </summary>
        private string selectIDs, selectNames;

        public string _selectIDs
        {
            get { return this.selectIDs; }
            set { this.selectIDs = value; }
        }

        public string _selectNames
        {
            get { return this.selectNames; }
            set { this.selectNames = value; }
        }

        public TreeView treeSupply;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// selectIDs_ may be null or empty, in which case nothing is pre-checked; a match compares
        /// each item's ID.ToString() against the array, so passing {"3","7"} checks the children
        /// whose IDs are 3 and 7.
        /// </summary>
        public FormSelectSupply(string[] selectIDs_)
        {
            InitializeComponent();
            SArticle.SArticleClient _SArticleClient = new SArticle.SArticleClient();
            // This root is the only top-level node; buttonOK_Click reads only Nodes[0].Nodes, and
            // treeSupply_AfterCheck recognises the root by this exact text.
            TreeNode _node = new TreeNode("全选");
            treeSupply.Nodes.Add(_node);
            SArticle.CmbClass[] _objs = _SArticleClient.SuppGetCmb(SharedLibrary.UserAuth.deptID.Value);
            if (_objs != null && _objs.Length > 0)
            {
                foreach (SArticle.CmbClass _obj in _objs)
                {
                    TreeNode _nodeChild = new TreeNode(_obj.name);
                    _node.Nodes.Add(_nodeChild);
                    // The Tag holds the item ID, which buttonOK_Click parses back into an integer.
                    _nodeChild.Tag = _obj.ID;
                    if (selectIDs_ != null && selectIDs_.Length > 0 && selectIDs_.Contains<string>(_obj.ID.ToString()))
                    {
                        _nodeChild.Checked = true;
                    }
                }
            }
            // The client is used for this one call only, so it is closed as soon as the list is
            // loaded.
            _SArticleClient.Close();
            _SArticleClient = null;
            treeSupply.ExpandAll();
        }

        /// <summary>
        /// Only the root's children are read, and the root's own check state is ignored; checked
        /// children tagged 3 and 7 and named A and B give "3,7" and "'A','B'".
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            StringBuilder _sbIDs = new StringBuilder();
            StringBuilder _sbNames = new StringBuilder();
            int _tmpID; string _tmpname;
            foreach (TreeNode tn in treeSupply.Nodes[0].Nodes)
            {
                if (tn.Checked)
                {
                    _tmpID = 0;
                    // When parsing fails, _tmpID stays 0 and the ID is skipped, but the name is
                    // still added, so the two lists can differ in length.
                    int.TryParse(tn.Tag.ToString(), out _tmpID);
                    if (_tmpID > 0)
                    {
                        _sbIDs.Append(_tmpID.ToString());
                        _sbIDs.Append(",");
                    }
                    _tmpname = tn.Text;
                    if (!string.IsNullOrEmpty(_tmpname))
                    {
                        _sbNames.Append("'");
                        _sbNames.Append(_tmpname);
                        _sbNames.Append("',");
                    }
                }
            }

            if (_sbIDs.Length > 0)
            {
                // Removes the trailing comma that the loop appends after every entry.
                _selectIDs = _sbIDs.ToString().Substring(0, _sbIDs.Length - 1);
            }
            if (_sbNames.Length > 0)
            {
                _selectNames = _sbNames.ToString().Substring(0, _sbNames.Length - 1);
            }
            _sbIDs = null; _sbNames = null;
            // Setting DialogResult closes the modal dialog and reports OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Setting each child's Checked raises AfterCheck again for that child, but a child's text
        /// does not match the root's, so the cascade stops after one level.
        /// </summary>
        private void treeSupply_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Text == "全选")
            {
                foreach (TreeNode _node in e.Node.Nodes)
                {
                    _node.Checked = e.Node.Checked;
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelSupply = new DevExpress.XtraEditors.PanelControl();
            this.treeSupply = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSupply)).BeginInit();
            this.panelSupply.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonOK);
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 308);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(309, 47);
            this.panelButtons.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(222, 12);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "确  定";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(130, 12);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "取  消";
            // 
            // panelSupply
            // 
            this.panelSupply.Controls.Add(this.treeSupply);
            this.panelSupply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSupply.Location = new System.Drawing.Point(0, 0);
            this.panelSupply.Name = "panelSupply";
            this.panelSupply.Size = new System.Drawing.Size(309, 308);
            this.panelSupply.TabIndex = 1;
            // 
            // treeSupply
            // 
            this.treeSupply.CheckBoxes = true;
            this.treeSupply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeSupply.Location = new System.Drawing.Point(2, 2);
            this.treeSupply.Name = "treeSupply";
            this.treeSupply.Size = new System.Drawing.Size(305, 304);
            this.treeSupply.TabIndex = 0;
            this.treeSupply.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeSupply_AfterCheck);
            // 
            // FormSelectSupply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 355);
            this.Controls.Add(this.panelSupply);
            this.Controls.Add(this.panelButtons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelectSupply";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择供应商";
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelSupply)).EndInit();
            this.panelSupply.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelButtons;
        private DevExpress.XtraEditors.PanelControl panelSupply;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
    }
}
