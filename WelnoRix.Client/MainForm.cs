/*
 * Builds the main window's menu bar and opens a screen for each entry. Every entry goes under a
 * top-level module item, which is created the first time its name is used and reused after that.
 * Screen entries wrap a user control in a new modeless host form owned by this window. Dialog
 * entries create a form, show it modally and dispose of it once it closes. Module items appear in
 * the order their names first occur.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WelnoRix.Client
{
    /// <summary>
    /// 主窗口: 菜单按模块分组, 打开各模块的界面
    /// </summary>
    public class MainForm : Form
    {
        readonly MenuStrip _menu = new MenuStrip();

        public MainForm()
        {
            Text = "WelnoRix";
            Size = new Size(1024, 700);
            MainMenuStrip = _menu;
            // MainMenuStrip only marks the strip as the form's menu; adding it to Controls is what
            // puts it on screen.
            Controls.Add(_menu);
            AddScreen("物资管理", "库存汇总", f => new Article.ucStockList(f));
            AddScreen("物资管理", "出入库记录", f => new Article.ucUseList(f));
            AddScreen("物资管理", "供应商管理", f => new Article.ucSuppList(f));
            AddScreen("物资管理", "物资盘点", f => new Article.ucTakingList(f));
            AddScreen("物资管理", "库存提醒", f => new Article.uc_Remind(f));
            AddScreen("物资管理", "物资使用", f => new AticleUse.ucUseStockList(f));
            AddScreen("物资管理", "猪群物资消耗", f => new Article.ucCostPiggroup(f));
            AddScreen("物资管理", "条码打印", f => new Article.ucPrintAttr(f));
            AddScreen("疾病防治", "项目管理", f => new DiseaseObjectOp.ObjectList(f));
            AddScreen("疾病防治", "疾病记录", f => new DiseaseObjectOp.ucDisRecord(f));
            // These record entries all build the same control type with the same argument; only
            // the host window's title differs.
            AddScreen("疾病防治", "消毒记录", f => new DiseaseObjectOp.ucDisRecord(f));
            AddScreen("疾病防治", "驱虫记录", f => new DiseaseObjectOp.ucDisRecord(f));
            AddScreen("疾病防治", "保健记录", f => new DiseaseObjectOp.ucDisRecord(f));
            AddScreen("疾病防治", "检疫记录", f => new DiseaseObjectOp.ucDisRecord(f));
            AddScreen("疾病防治", "体检记录", f => new DiseaseObjectOp.ucDisRecord(f));
            AddScreen("绩效考核", "指标标准值", f => new WelnoRix.Performance.FormPerformanceStandard(f));
            AddScreen("绩效考核", "考核值设置", f => new WelnoRix.Performance.FormPerformanceScale(f));
            AddScreen("绩效考核", "员工考核设置", f => new WelnoRix.Performance.FormPerformanceStaff(f));
            AddScreen("绩效考核", "达成率报表", f => new WelnoRix.Performance.Report.FormRateResult(f));
            AddScreen("绩效考核", "员工得分报表", f => new WelnoRix.Performance.Report.FormStaffResult(f));
            AddScreen("绩效考核", "猪群成本分析", f => new WelnoRix.Performance.Report.FormTotalPigGroupCost(f));
            AddScreen("绩效考核", "种猪饲养成本", f => new WelnoRix.Performance.Report.FormTotalBreederCost(f));
            AddScreen("绩效考核", "猪舍饲养成本", f => new WelnoRix.Performance.Report.FormTotalPigStyCost(f));
            AddScreen("猪只数据", "猪只称重", f => new WelnoRix.PigData.FormPigWeightMain(f));
            AddDialog("种猪信息", "种猪新增", () => new PigInfo.fmAddPig());
            AddScreen("报表", "猪舍成本", f => new Report.ucTotalPigStyCost(f));
            AddScreen("报表", "猪群成本", f => new Report.ucReportPigGroupCost(f));
            AddScreen("报表", "平均非生产天数", f => new SowAVGNowork.ucNowork(f));
        }

        ToolStripMenuItem Module(string name)
        {
            // Finds the module by its text, so two entries with the same module name share one
            // item. The cast works because every item added to the strip here is a
            // ToolStripMenuItem.
            foreach (ToolStripMenuItem item in _menu.Items)
                if (item.Text == name) return item;
            ToolStripMenuItem module = new ToolStripMenuItem(name);
            _menu.Items.Add(module);
            return module;
        }

        /// <summary>用户控件放进一个以菜单文字为标题的窗体, 并把该窗体传给控件</summary>
        void AddScreen(string module, string text, Func<Form, Control> create)
        {
            // Each click makes a new host form, so clicking twice opens two windows. Show(this)
            // makes the main window its owner.
            Module(module).DropDownItems.Add(text, null, (s, e) => OpenScreen(text, create).Show(this));
        }

        /// <summary>对话框窗体: 模态打开, 关闭后释放</summary>
        void AddDialog(string module, string text, Func<Form> create)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // disposes of it.
            Module(module).DropDownItems.Add(text, null, (s, e) => { using (Form f = create()) f.ShowDialog(this); });
        }

        public static Form OpenScreen(string text, Func<Form, Control> create)
        {
            Form host = new Form { Text = text, StartPosition = FormStartPosition.CenterScreen };
            // The host is created first so the control can refer to the window that holds it.
            Control screen = create(host);
            // The window opens at the control's own size, and docking then makes the control
            // resize with the window.
            host.ClientSize = screen.Size;
            screen.Dock = DockStyle.Fill;
            host.Controls.Add(screen);
            return host;
        }
    }
}
