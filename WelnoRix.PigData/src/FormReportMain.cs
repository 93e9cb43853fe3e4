/*
 * An empty report window titled as a real-time feed conversion calculator; its constructor only
 * builds the designer layout and adds no controls or data.
 */
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace WelnoRix.PigData
{
    public partial class FormReportMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 构造函数
        /// </summary>
        public FormReportMain()
        {
            InitializeComponent();
        }
    }
}
