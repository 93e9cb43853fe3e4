/*
 * Wraps a DevExpress grid with a pager bar of first, previous, next and last buttons, a page label
 * and a page-size combo. The control never loads data itself. The buttons and the combo only
 * change index or pageSize and then raise turningEvent or pageSizeClick. The owner must then set
 * dt and total and call ReloadData, which rebinds the grid and brings the label and combo in line.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace SharedLibrary
{
    /// <summary>
    /// A grid with a pager bar. The owner queries page index (1-based) of pageSize rows (0 = all) on
    /// turningEvent/pageSizeClick, fills dt and total, then calls ReloadData().
    /// </summary>
    public class ucPaging : UserControl
    {
        public delegate void TurningPage(int index);
        public delegate void PageSizeClick(int pageSize);
        public delegate void DoubleClick();
        public delegate void OnClick();
        public event TurningPage turningEvent;
        public event PageSizeClick pageSizeClick;
        public event DoubleClick doubleClickEvent;
        public event OnClick onClickEvent;

        public DataTable dt = new DataTable();
        public readonly GridView gridView = new GridView();
        public int pageSize;
        public int index = 1;
        public int total;

        /// <summary>
        /// The last entry stands for pageSize 0; SizeChanged and ReloadData match it by position,
        /// not by its text.
        /// </summary>
        private static readonly string[] Sizes = { "10", "20", "50", "100", "全部" };
        private readonly GridControl _grid = new GridControl();
        private readonly Label _info = new Label();
        private readonly ComboBox _sizes = new ComboBox();
        /// <summary>
        /// Set while ReloadData selects a combo item, so that SizeChanged ignores the change it
        /// causes itself.
        /// </summary>
        private bool _syncing;

        public ucPaging() : this(20)
        {
        }

        public ucPaging(int pageSize) : this(pageSize, false)
        {
        }

        public ucPaging(int pageSize, bool multiSelect)
        {
            this.pageSize = pageSize;
            _grid.Dock = DockStyle.Fill;
            _grid.MainView = gridView;
            _grid.ViewCollection.AddRange(new BaseView[] { gridView });
            gridView.OptionsSelection.MultiSelect = multiSelect;
            _grid.DoubleClick += delegate { if (doubleClickEvent != null) doubleClickEvent(); };
            _grid.Click += delegate { if (onClickEvent != null) onClickEvent(); };
            // a row whose "ForeColor" column names a colour (e.g. "red") is drawn in it
            foreach (DataGridView view in _grid.Controls.OfType<DataGridView>())
                view.CellFormatting += (s, e) =>
                {
                    // Header cells have RowIndex -1, and rows not bound to a DataRowView give
                    // null; both keep their colour.
                    DataRowView row = e.RowIndex >= 0 ? view.Rows[e.RowIndex].DataBoundItem as DataRowView : null;
                    if (row != null && row.Row.Table.Columns.Contains("ForeColor") && !string.IsNullOrEmpty(row["ForeColor"].ToString()))
                        e.CellStyle.ForeColor = Color.FromName(row["ForeColor"].ToString());
                };

            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30, WrapContents = false };
            AddButton(bar, "首页", () => 1);
            AddButton(bar, "上一页", () => index - 1);
            AddButton(bar, "下一页", () => index + 1);
            AddButton(bar, "末页", () => PageCount);
            _info.AutoSize = true;
            _info.Margin = new Padding(8, 7, 8, 0);
            _sizes.DropDownStyle = ComboBoxStyle.DropDownList;
            _sizes.Width = 60;
            _sizes.Items.AddRange(Sizes);
            _sizes.SelectedIndexChanged += SizeChanged;
            bar.Controls.Add(_info);
            bar.Controls.Add(new Label { Text = "每页", AutoSize = true, Margin = new Padding(8, 7, 0, 0) });
            bar.Controls.Add(_sizes);
            Controls.Add(_grid);
            Controls.Add(bar);
            // Shows the empty table and selects the starting size in the combo; _syncing keeps
            // this from raising pageSizeClick.
            ReloadData();
        }

        private int PageCount
        {
            // Ceiling division with at least one page: total 45 and pageSize 20 give (45+19)/20 =
            // 3, total 0 gives 1, and pageSize 0 always gives 1.
            get { return pageSize > 0 ? Math.Max(1, (total + pageSize - 1) / pageSize) : 1; }
        }

        private void AddButton(FlowLayoutPanel bar, string text, Func<int> target)
        {
            Button b = new Button { Text = text, AutoSize = true };
            b.Click += delegate
            {
                int i = target();
                // Moves before page 1, past the last page or onto the current page raise nothing,
                // e.g. 上一页 on page 1.
                if (i < 1 || i > PageCount || i == index)
                    return;
                index = i;
                if (turningEvent != null)
                    turningEvent(index);
            };
            bar.Controls.Add(b);
        }

        private void SizeChanged(object sender, EventArgs e)
        {
            if (_syncing)
                return;
            // The last item maps to 0 and the others are parsed from their text, so "50" gives 50.
            pageSize = _sizes.SelectedIndex == Sizes.Length - 1 ? 0 : int.Parse((string)_sizes.SelectedItem);
            // A new size restarts at page 1, because the old index may lie beyond the new page
            // count.
            index = 1;
            if (pageSizeClick != null)
                pageSizeClick(pageSize);
        }

        /// <summary>
        /// Shows dt; the grid columns are rebuilt from its columns.
        /// </summary>
        public void ReloadData()
        {
            _grid.DataSource = dt;
            gridView.PopulateColumns();
            _info.Text = string.Format("第 {0}/{1} 页  共 {2} 条", index, PageCount, total);
            // A pageSize not in the list, such as 30, gives -1 and leaves the combo's selection
            // unchanged.
            int i = pageSize == 0 ? Sizes.Length - 1 : _sizes.Items.IndexOf(pageSize.ToString());
            _syncing = true;
            if (i >= 0)
                _sizes.SelectedIndex = i;
            _syncing = false;
        }

        /// <summary>
        /// Replaces all four pager values at once and redraws; the given table itself becomes dt.
        /// </summary>
        public void ReloadData(DataTable dt, int total, int pageSize, int index)
        {
            this.dt = dt;
            this.total = total;
            this.pageSize = pageSize;
            this.index = index;
            ReloadData();
        }
    }
}
