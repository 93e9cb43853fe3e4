/*
 * Shows a checkbox tree for picking workers and hands the picks back through its public fields.
 * The constructor stores the full and preselected lists, then builds one root node with a child
 * per worker; each child is tagged with the worker's ID and checked when that ID appears among the
 * preselected workers. Checking the root copies its state to every child. OK rebuilds the selected
 * list and the name and ID strings from the checked children, and closes with OK only when at
 * least one worker is checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WelnoRix.Performance.Entity;

namespace WelnoRix.Performance
{
    public partial class FormStaffSelect : DevExpress.XtraEditors.XtraForm
    {
        public IList<Worker> _ListWorker = null;
        public IList<Worker> _ListSelectedWorker = null;
        /// <summary>
        /// Both builders end with a separator, so checking workers 3 and 7 gives "3,7,".
        /// </summary>
        public StringBuilder _BuilderIDs = new StringBuilder();
        public StringBuilder _BuilderNames = new StringBuilder();

        public FormStaffSelect() {
            InitializeComponent();
        }

        public FormStaffSelect(IList<Worker> ListWorker_, IList<Worker> ListSelectedWorker_)
            : this() {
            _ListWorker = ListWorker_;
            _ListSelectedWorker = ListSelectedWorker_;

            //加载数据
            InitData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void InitData() {
            // Leaves the root as the only top-level node, which ButtonOK_Click reads as Nodes[0].
            TreeViewStaff.Nodes.Clear();//一定要清除
            TreeNode TreeNode = new TreeNode();
            TreeNode.Text = "全选";
            TreeNode.ExpandAll();
            TreeViewStaff.Nodes.Add(TreeNode);
            if (_ListWorker != null && _ListWorker.Count > 0) {
                foreach (Worker t_Worker in _ListWorker) {
                    var t_TreeNode = new TreeNode();
                    t_TreeNode.Text = t_Worker.RealName;
                    t_TreeNode.Tag = t_Worker.ID;
                    TreeNode.Nodes.Add(t_TreeNode);
                    if (_ListSelectedWorker != null && _ListSelectedWorker.Count > 0) {
                        // A worker is pre-checked if any selected worker has the same ID.
                        var t_ListWorker = _ListSelectedWorker.Where(o => o.ID == t_Worker.ID).ToList();
                        if (t_ListWorker != null && t_ListWorker.Count > 0) {
                            t_TreeNode.Checked = true;
                        }
                    }
                }
            }
        }

        private void ButtonOK_Click(object sender, EventArgs e) {
            if (_ListSelectedWorker == null) {
                _ListSelectedWorker = new List<Worker>();
            } else {
                // A list passed in by the caller is emptied and refilled in place.
                _ListSelectedWorker.Clear();
            }
            _BuilderNames.Clear();
            _BuilderIDs.Clear();
            foreach (TreeNode t_Node in TreeViewStaff.Nodes[0].Nodes) {
                if (t_Node.Checked) {
                    // The tag holds the worker ID; if no worker matches, the name and ID are still
                    // appended.
                    var t_ListWorker = _ListWorker.Where(o => o.ID == Convert.ToInt32(t_Node.Tag)).ToList();
                    if (t_ListWorker != null && t_ListWorker.Count > 0) {
                        _ListSelectedWorker.Add(t_ListWorker[0]);
                    }
                    _BuilderNames.Append(t_Node.Text);
                    _BuilderNames.Append(",");
                    _BuilderIDs.Append(t_Node.Tag.ToString());
                    _BuilderIDs.Append(",");
                }
            }
            // With nothing checked, DialogResult stays unset and the form stays open after the
            // message.
            if (_BuilderIDs.Length > 0) {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            } else {
                DevExpress.XtraEditors.XtraMessageBox.Show("请至少选择一个员工!");
            }

        }

        private void ButtonCancel_Click(object sender, EventArgs e) {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void TreeViewStaff_AfterCheck(object sender, TreeViewEventArgs e) {
            // Each child's check change raises this handler again, but children have no nodes to
            // update.
            if (e.Node.Text == "全选") {
                foreach (TreeNode t_Node in e.Node.Nodes) {
                    t_Node.Checked = e.Node.Checked;
                }
            }
        }
    }
}
