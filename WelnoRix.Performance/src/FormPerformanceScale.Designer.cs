using WelnoRix.Performance;
using WelnoRix.Performance.Entity;
using WelnoRix.Performance.Interface;
namespace WelnoRix.Performance
{
    partial class FormPerformanceScale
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.PanelQuery = new DevExpress.XtraEditors.PanelControl();
            this.ComboSchemeName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ButtonQuery = new DevExpress.XtraEditors.SimpleButton();
            this.LabelSchemeName = new DevExpress.XtraEditors.LabelControl();
            this.PanelButtons = new DevExpress.XtraEditors.PanelControl();
            this.ButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonLoadOut = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonLoadIn = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonDel = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonNew = new DevExpress.XtraEditors.SimpleButton();
            this.PanelGrid = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.PanelQuery)).BeginInit();
            this.PanelQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboSchemeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelButtons)).BeginInit();
            this.PanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelQuery
            // 
            this.PanelQuery.Controls.Add(this.ComboSchemeName);
            this.PanelQuery.Controls.Add(this.ButtonQuery);
            this.PanelQuery.Controls.Add(this.LabelSchemeName);
            this.PanelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelQuery.Location = new System.Drawing.Point(0, 0);
            this.PanelQuery.Name = "PanelQuery";
            this.PanelQuery.Size = new System.Drawing.Size(880, 50);
            this.PanelQuery.TabIndex = 1;
            // 
            // ComboSchemeName
            // 
            this.ComboSchemeName.Location = new System.Drawing.Point(82, 14);
            this.ComboSchemeName.Name = "ComboSchemeName";
            this.ComboSchemeName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboSchemeName.Size = new System.Drawing.Size(100, 20);
            this.ComboSchemeName.TabIndex = 5;
            // 
            // ButtonQuery
            // 
            this.ButtonQuery.Location = new System.Drawing.Point(197, 11);
            this.ButtonQuery.Name = "ButtonQuery";
            this.ButtonQuery.Size = new System.Drawing.Size(75, 23);
            this.ButtonQuery.TabIndex = 10;
            this.ButtonQuery.Text = "查    询";
            this.ButtonQuery.Click += new System.EventHandler(this.ButtonQuery_Click);
            // 
            // LabelSchemeName
            // 
            this.LabelSchemeName.Location = new System.Drawing.Point(16, 17);
            this.LabelSchemeName.Name = "LabelSchemeName";
            this.LabelSchemeName.Size = new System.Drawing.Size(60, 14);
            this.LabelSchemeName.TabIndex = 0;
            this.LabelSchemeName.Text = "指标名称：";
            // 
            // PanelButtons
            // 
            this.PanelButtons.Controls.Add(this.ButtonRefresh);
            this.PanelButtons.Controls.Add(this.ButtonLoadOut);
            this.PanelButtons.Controls.Add(this.ButtonLoadIn);
            this.PanelButtons.Controls.Add(this.ButtonDel);
            this.PanelButtons.Controls.Add(this.ButtonEdit);
            this.PanelButtons.Controls.Add(this.ButtonNew);
            this.PanelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtons.Location = new System.Drawing.Point(0, 50);
            this.PanelButtons.Name = "PanelButtons";
            this.PanelButtons.Size = new System.Drawing.Size(880, 45);
            this.PanelButtons.TabIndex = 2;
            // 
            // ButtonRefresh
            // 
            this.ButtonRefresh.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ButtonRefresh.Location = new System.Drawing.Point(780, 11);
            this.ButtonRefresh.Name = "ButtonRefresh";
            this.ButtonRefresh.Size = new System.Drawing.Size(75, 23);
            this.ButtonRefresh.TabIndex = 40;
            this.ButtonRefresh.Text = "刷    新";
            this.ButtonRefresh.Click += new System.EventHandler(this.ButtonRefresh_Click);
            // 
            // ButtonLoadOut
            // 
            this.ButtonLoadOut.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ButtonLoadOut.Location = new System.Drawing.Point(699, 11);
            this.ButtonLoadOut.Name = "ButtonLoadOut";
            this.ButtonLoadOut.Size = new System.Drawing.Size(75, 23);
            this.ButtonLoadOut.TabIndex = 35;
            this.ButtonLoadOut.Text = "导    出";
            this.ButtonLoadOut.Click += new System.EventHandler(this.ButtonLoadOut_Click);
            // 
            // ButtonLoadIn
            // 
            this.ButtonLoadIn.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ButtonLoadIn.Location = new System.Drawing.Point(618, 11);
            this.ButtonLoadIn.Name = "ButtonLoadIn";
            this.ButtonLoadIn.Size = new System.Drawing.Size(75, 23);
            this.ButtonLoadIn.TabIndex = 30;
            this.ButtonLoadIn.Text = "导    入";
            this.ButtonLoadIn.Click += new System.EventHandler(this.ButtonLoadIn_Click);
            // 
            // ButtonDel
            // 
            this.ButtonDel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ButtonDel.Location = new System.Drawing.Point(537, 11);
            this.ButtonDel.Name = "ButtonDel";
            this.ButtonDel.Size = new System.Drawing.Size(75, 23);
            this.ButtonDel.TabIndex = 25;
            this.ButtonDel.Text = "删    除";
            this.ButtonDel.Click += new System.EventHandler(this.ButtonDel_Click);
            // 
            // ButtonEdit
            // 
            this.ButtonEdit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ButtonEdit.Location = new System.Drawing.Point(456, 11);
            this.ButtonEdit.Name = "ButtonEdit";
            this.ButtonEdit.Size = new System.Drawing.Size(75, 23);
            this.ButtonEdit.TabIndex = 20;
            this.ButtonEdit.Text = "修    改";
            this.ButtonEdit.Click += new System.EventHandler(this.ButtonEdit_Click);
            // 
            // ButtonNew
            // 
            this.ButtonNew.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ButtonNew.Location = new System.Drawing.Point(375, 11);
            this.ButtonNew.Name = "ButtonNew";
            this.ButtonNew.Size = new System.Drawing.Size(75, 23);
            this.ButtonNew.TabIndex = 15;
            this.ButtonNew.Text = "新    增";
            this.ButtonNew.Click += new System.EventHandler(this.ButtonNew_Click);
            // 
            // PanelGrid
            // 
            this.PanelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelGrid.Location = new System.Drawing.Point(0, 95);
            this.PanelGrid.Name = "PanelGrid";
            this.PanelGrid.Size = new System.Drawing.Size(880, 333);
            this.PanelGrid.TabIndex = 3;
            // 
            // FormPerformanceScale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PanelGrid);
            this.Controls.Add(this.PanelButtons);
            this.Controls.Add(this.PanelQuery);
            this.Name = "FormPerformanceScale";
            this.Size = new System.Drawing.Size(880, 428);
            ((System.ComponentModel.ISupportInitialize)(this.PanelQuery)).EndInit();
            this.PanelQuery.ResumeLayout(false);
            this.PanelQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboSchemeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelButtons)).EndInit();
            this.PanelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl PanelQuery;
        // 父窗口
        private System.Windows.Forms.Form _FormParent = null;
        // 生产指标服务
        private SPerformanceStandardClient _ClientStandard = new SPerformanceStandardClient();
        // 生产指标得分服务
        private SPerformanceScaleClient _ClientScale = new SPerformanceScaleClient();
        // 分页
        private SharedLibrary.ucPaging _ucPaging = new SharedLibrary.ucPaging();
        //异步初始化数据
        private SharedLibrary.Async _AsyncInitData = null;
        //异步查询
        public SharedLibrary.Async _AsyncQuery = null;
        //异步删除
        private SharedLibrary.Async _AsyncDelete = null;
        // 异步导入
        private SharedLibrary.Async _AsyncImport = null;
        // 查询条件
        private System.Collections.Hashtable _HashQuery = new System.Collections.Hashtable();
        // 排序条件表达式
        private System.Collections.Generic.IList<string> _ListOrder = new System.Collections.Generic.List<string>();
        // 生产指标方案
        private System.Collections.Generic.IList<PerformanceScheme> _ListScheme = null;
        // 生产指标
        private System.Collections.Generic.IList<PerformanceStandard> _ListStandard = null;
        // 生产指标得分
        private System.Collections.Generic.IList<PerformanceScale> _ListScale = null;
        // 导入的生产指标得分
        private System.Collections.Generic.IList<PerformanceScale> _ListImportScale = null;
        // 当前页
        private int _Index = 1;
        // 总记录数
        private int _Total = 0;
        // 最大编号
        private int _MaxID = 0;
        // 生产指标得分列表
        private System.Data.DataTable _TableScale = new System.Data.DataTable();
        // IDs字符串构造器
        private System.Text.StringBuilder _BuilderIDs = new System.Text.StringBuilder();
        // 异步执行过程中出现的错误消息
        private string _AsyncErrMsg = string.Empty;

        private DevExpress.XtraEditors.SimpleButton ButtonQuery;
        private DevExpress.XtraEditors.LabelControl LabelSchemeName;
        private DevExpress.XtraEditors.PanelControl PanelButtons;
        private DevExpress.XtraEditors.SimpleButton ButtonDel;
        private DevExpress.XtraEditors.SimpleButton ButtonEdit;
        private DevExpress.XtraEditors.SimpleButton ButtonNew;
        private DevExpress.XtraEditors.ComboBoxEdit ComboSchemeName;
        private DevExpress.XtraEditors.SimpleButton ButtonLoadOut;
        private DevExpress.XtraEditors.SimpleButton ButtonLoadIn;
        private DevExpress.XtraEditors.PanelControl PanelGrid;
        private DevExpress.XtraEditors.SimpleButton ButtonRefresh;
    }
}
