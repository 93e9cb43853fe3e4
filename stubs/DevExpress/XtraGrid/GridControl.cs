// Stand-in for DevExpress.XtraGrid.GridControl: a read-only DataGridView bound to the DataTable's DefaultView, a title strip (GroupPanelText), band headers, print preview.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        /// <summary>
        /// Every column is later made NotSortable and the grid stays read-only, whereas a
        /// DevExpress grid sorts on a header click and edits cells in place by default.
        /// </summary>
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false, AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false, RowHeadersWidth = 24, BackgroundColor = SystemColors.Window,
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing
        };
        /// <summary>What the grid binds to: a screen's worker that refills its bound table on its own thread reaches the
        /// grid on the grid's thread, as one reset (Mono's DataGridView, unlike DevExpress, fails when driven from two threads).</summary>
        readonly UiSource source;
        /// <summary>The bound table. Before a worker thread changes it, the grid lets go of it on its own thread (Mono's
        /// DataGridView painting rows that another thread is changing fails), and takes it up again once no change is under way.</summary>
        DataTable table;
        readonly object gate = new object();
        bool changing, letGo;
        int posted;
        readonly Label title = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft, Visible = false };
        BaseView mainView;
        object dataSource;
        int init;

        public GridControl()
        {
            source = new UiSource(this);
            Controls.Add(Grid);
            Controls.Add(title);
            Grid.CellDoubleClick += (s, e) =>
            {
                // Double-clicks on headers raise nothing here; DevExpress raises DoubleClick for
                // any point of the view.
                if (e.RowIndex < 0) return;
                OnDoubleClick(EventArgs.Empty);
                var v = mainView as GridView;
                if (v != null) v.OnDoubleClick(EventArgs.Empty);
            };
            Grid.CellClick += (s, e) => { if (e.RowIndex >= 0) OnClick(EventArgs.Empty); };
            Grid.CellPainting += PaintBandHeader;
        }

        public ViewItems<BaseView> ViewCollection { get; } = new ViewItems<BaseView>(v => { });
        internal DataView Data { get; private set; }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                var v = value as GridView;
                if (v != null) v.GridControl = this;
                Bind();
            }
        }

        /// <summary>A DataTable or null; bound live through its DefaultView.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                // Only a DataTable is bound; any other source, such as a list or a DataView,
                // leaves the grid empty, while DevExpress binds any IList or IListSource.
                Data = value is DataTable ? ((DataTable)value).DefaultView : null;
                Watch(Data == null ? null : Data.Table);
                Bind();
            }
        }

        void Watch(DataTable t)
        {
            if (table != null)
            {
                table.TableClearing -= Changing; table.RowChanging -= Changing; table.RowDeleting -= Changing;
                table.TableCleared -= Changed; table.RowChanged -= Changed; table.RowDeleted -= Changed;
            }
            table = t;
            if (t == null) return;
            t.TableClearing += Changing; t.RowChanging += Changing; t.RowDeleting += Changing;
            t.TableCleared += Changed; t.RowChanged += Changed; t.RowDeleted += Changed;
        }

        void Changing(object sender, EventArgs e)
        {
            if (!InvokeRequired) return;
            lock (gate) changing = true;
            if (Grid.DataSource != null)
                try { Invoke(new Action(() => { letGo = true; Grid.DataSource = null; })); }
                catch (InvalidOperationException) { }
        }

        void Changed(object sender, EventArgs e)
        {
            if (!InvokeRequired) return;
            lock (gate) changing = false;
            Post();
        }

        /// <summary>From a worker thread: the grid takes up the table again, or resets, on its own thread (once for many changes).</summary>
        void Post()
        {
            if (Interlocked.Exchange(ref posted, 1) == 0)
                try { BeginInvoke(new Action(() => { posted = 0; TakeUp(); })); }
                catch (InvalidOperationException) { }
        }

        void TakeUp()
        {
            lock (gate)
            {
                if (changing) return;
                if (letGo) Grid.DataSource = source;
                else source.ResetBindings(false);
                letGo = false;
            }
        }

        public void BeginInit() { init++; }
        public void EndInit() { if (--init == 0) Rebuild(); }

        void Bind()
        {
            var v = mainView as GridView;
            if (v != null && Data != null && v.Columns.Count == 0) v.PopulateColumns();
            else Rebuild();
        }

        /// <summary>Rebuilds the title strip and the grid columns from the main view.</summary>
        internal void Rebuild()
        {
            var v = mainView as GridView;
            if (init > 0 || v == null || v.Initializing) return;
            // GroupPanelText is shown here as a plain caption strip; in DevExpress the group panel
            // is the area that columns are dragged to for grouping, which this grid lacks.
            title.Text = v.GroupPanelText;
            title.Visible = v.OptionsView.ShowGroupPanel && v.GroupPanelText.Length > 0;
            Grid.DataSource = null;
            source.DataSource = null;
            Grid.Columns.Clear();
            Grid.MultiSelect = v.OptionsSelection.MultiSelect;
            Grid.AutoSizeColumnsMode = v.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (var c in v.Shown())
                Grid.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Tag = c, DataPropertyName = c.FieldName, HeaderText = v.HeaderOf(c), SortMode = DataGridViewColumnSortMode.NotSortable,
                    Width = Math.Max(c.Width, 5), FillWeight = Math.Max(c.Width, 1)
                });
            Grid.ColumnHeadersHeight = v.HeaderRows * (Font.Height + 8);
            source.DataSource = Data;
            letGo = Data != null;
            if (letGo) TakeUp();
        }

        sealed class UiSource : BindingSource
        {
            readonly GridControl owner;

            public UiSource(GridControl owner) { this.owner = owner; }

            protected override void OnListChanged(ListChangedEventArgs e)
            {
                if (owner == null || !owner.InvokeRequired) base.OnListChanged(e);
                else owner.Post();
            }
        }

        /// <summary>Banded view: band captions (nested bands one row each) above the column captions.</summary>
        void PaintBandHeader(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var v = mainView as BandedGridView;
            if (v == null || e.RowIndex != -1 || e.ColumnIndex < 0) return;
            var col = (GridColumn)Grid.Columns[e.ColumnIndex].Tag;
            var chain = BandedGridView.Chain(col);
            int rows = v.HeaderRows, h = e.CellBounds.Height / rows, top = 0;
            var state = e.Graphics.Save();
            e.Graphics.SetClip(e.CellBounds);
            for (int l = 0; l < chain.Count; l++)
            {
                GridBand b = chain[l];
                int bottom = l < chain.Count - 1 ? l + 1 : col.OptionsColumn.ShowCaption ? rows - 1 : rows;
                int x = e.CellBounds.X, w = 0;
                for (int i = e.ColumnIndex - 1; i >= 0 && BandedGridView.Chain((GridColumn)Grid.Columns[i].Tag).Contains(b); i--) { x -= Grid.Columns[i].Width; w += Grid.Columns[i].Width; }
                for (int i = e.ColumnIndex; i < Grid.Columns.Count && BandedGridView.Chain((GridColumn)Grid.Columns[i].Tag).Contains(b); i++) w += Grid.Columns[i].Width;
                Box(e.Graphics, new Rectangle(x, e.CellBounds.Y + l * h, w, (bottom - l) * h), b.Caption);
                top = bottom;
            }
            if (top < rows) Box(e.Graphics, new Rectangle(e.CellBounds.X, e.CellBounds.Y + top * h, e.CellBounds.Width, e.CellBounds.Bottom - e.CellBounds.Y - top * h), col.OptionsColumn.ShowCaption ? col.Caption : "");
            e.Graphics.Restore(state);
            e.Handled = true;
        }

        void Box(Graphics g, Rectangle r, string text)
        {
            g.FillRectangle(SystemBrushes.Control, r);
            g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
            using (var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
                g.DrawString(text, Font, SystemBrushes.ControlText, r, sf);
        }

        public void ExportToXls(string path) { ((GridView)mainView).ExportToXls(path); }

        /// <summary>Preview of the table render (pages drawn here: Mono's PrintPreviewDialog needs an installed printer), with a print button.</summary>
        public void ShowRibbonPrintPreview()
        {
            // Pages are drawn to bitmaps and shown in a plain form with a print button, without
            // the ribbon, zoom or export of the DevExpress preview.
            var v = (GridView)mainView;
            var pages = new List<Bitmap>();
            bool more = true, wide = v.Shown().Count > 8;
            for (int next = 0; more; )
            {
                var page = new Bitmap(wide ? 1169 : 827, wide ? 827 : 1169);
                using (var g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    var e = new PrintPageEventArgs(g, new Rectangle(50, 50, page.Width - 100, page.Height - 100), new Rectangle(Point.Empty, page.Size), null);
                    next = v.PrintPage(e, next, Font);
                    more = e.HasMorePages;
                }
                pages.Add(page);
            }
            var list = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
            foreach (var p in pages) list.Controls.Add(new PictureBox { Image = p, SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(10) });
            var print = new Button { Text = "打印", Dock = DockStyle.Top };
            print.Click += (s, e) =>
            {
                int k = 0;
                using (var doc = new PrintDocument())
                using (var dlg = new PrintDialog { Document = doc })
                {
                    doc.PrintPage += (s2, e2) => { e2.Graphics.DrawImage(pages[k++], e2.PageBounds); e2.HasMorePages = k < pages.Count; };
                    try { if (dlg.ShowDialog() == DialogResult.OK) doc.Print(); }
                    catch (InvalidPrinterException ex) { MessageBox.Show(ex.Message); }
                }
            };
            using (var form = new Form { Text = "打印预览", Width = 900, Height = 700, StartPosition = FormStartPosition.CenterParent })
            {
                form.Controls.Add(list);
                form.Controls.Add(print);
                form.ShowDialog(FindForm());
            }
            pages.ForEach(p => p.Dispose());
        }
    }
}
