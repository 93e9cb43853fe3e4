// Stand-in for DevExpress XtraGrid views and columns (GridView, GridColumn): the column model, selection by row handle (= DataView index = DataTable row index), .xls export with NPOI.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using NPOI.HSSF.UserModel;

namespace DevExpress.XtraGrid
{
    public class ViewItems<T> : Collection<T>
    {
        readonly Action<T> added;
        public ViewItems(Action<T> added) { this.added = added; }
        public void AddRange(T[] items) { foreach (T i in items) Add(i); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); added(item); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView { }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : ViewItems<GridColumn>
    {
        public GridColumnCollection(Action<GridColumn> added) : base(added) { }
        public GridColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
    }

    public class OptionsColumn { public bool ShowCaption { get; set; } = true; }

    public class GridColumn
    {
        string caption = "", fieldName = "";
        bool visible;
        int visibleIndex = -1;
        internal Views.Grid.GridView View;
        public string Name { get; set; }
        public int Width { get; set; } = 75;
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value; Changed(); } }
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Count(c => c.Visible);
                if (!value) visibleIndex = -1;
                visible = value;
                Changed();
            }
        }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value < 0 ? -1 : value; visible = value >= 0; Changed(); } }
        void Changed() { if (View != null) View.Changed(); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Stored only: nothing reads these settings, so Editable, ReadOnly, AllowAddRows and
    /// AllowDeleteRows change nothing in this stub.
    /// </summary>
    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
    }

    public class GridOptionsView
    {
        readonly GridView view;
        bool showGroupPanel = true, columnAutoWidth = true;
        internal GridOptionsView(GridView view) { this.view = view; }
        public bool ShowGroupPanel { get { return showGroupPanel; } set { showGroupPanel = value; view.Changed(); } }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; view.Changed(); } }
    }

    public class GridOptionsSelection
    {
        readonly GridView view;
        bool multiSelect;
        internal GridOptionsSelection(GridView view) { this.view = view; }
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; view.Changed(); } }
    }

    public class GridViewAppearances { public AppearanceObject GroupPanel { get; } = new AppearanceObject(); }

    public class GridView : Base.BaseView, ISupportInitialize
    {
        int init;
        string groupPanelText = "";
        public GridView()
        {
            Columns = new GridColumnCollection(c => { c.View = this; Changed(); });
            OptionsView = new GridOptionsView(this);
            OptionsSelection = new GridOptionsSelection(this);
        }
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public GridColumnCollection Columns { get; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; }
        public GridOptionsSelection OptionsSelection { get; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public string GroupPanelText { get { return groupPanelText; } set { groupPanelText = value; Changed(); } }
        public event EventHandler DoubleClick;

        public void BeginInit() { init++; }
        public void EndInit() { if (--init == 0) Changed(); }

        internal void Changed() { if (init == 0 && GridControl != null && GridControl.MainView == this) GridControl.Rebuild(); }
        internal bool Initializing { get { return init > 0; } }
        internal void OnDoubleClick(EventArgs e) { if (DoubleClick != null) DoubleClick(this, e); }
        DataView Data { get { return GridControl == null ? null : GridControl.Data; } }

        /// <summary>Visible columns in display order.</summary>
        internal virtual List<GridColumn> Shown() { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); }
        internal virtual string HeaderOf(GridColumn c) { return c.Caption; }
        internal virtual int HeaderRows { get { return 1; } }

        public void PopulateColumns()
        {
            init++;
            Columns.Clear();
            if (Data != null)
                foreach (DataColumn dc in Data.Table.Columns)
                    Columns.Add(new GridColumn { FieldName = dc.ColumnName, Caption = dc.Caption, VisibleIndex = dc.Ordinal });
            EndInit();
        }

        int FocusedHandle
        {
            get
            {
                int n = Data == null ? 0 : Data.Count;
                // An empty or unbound view gives -1 here, where DevExpress gives
                // GridControl.InvalidRowHandle; with no current cell, the first row counts as
                // focused.
                if (n == 0) return -1;
                int i = GridControl.Grid.CurrentCellAddress.Y;
                return i >= 0 && i < n ? i : 0;
            }
        }

        public int[] GetSelectedRows()
        {
            int f = FocusedHandle;
            if (f < 0) return new int[0];
            if (!OptionsSelection.MultiSelect) return new[] { f };
            int[] rows = GridControl.Grid.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>()
                .Select(r => r.Index).Where(i => i < Data.Count).OrderBy(i => i).ToArray();
            return rows.Length > 0 ? rows : new[] { f };
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public DataRow GetDataRow(int rowHandle) { return rowHandle >= 0 && Data != null && rowHandle < Data.Count ? Data[rowHandle].Row : null; }

        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedHandle); }

        static object Value(DataRowView r, GridColumn c)
        {
            return r.Row.Table.Columns.Contains(c.FieldName) ? r[c.FieldName] : null;
        }

        /// <summary>Writes the visible columns (header row of captions) and all rows to an .xls file.</summary>
        public void ExportToXls(string filePath)
        {
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            List<GridColumn> cols = Shown();
            var row = sheet.CreateRow(0);
            for (int i = 0; i < cols.Count; i++) row.CreateCell(i).SetCellValue(HeaderOf(cols[i]));
            for (int j = 0; Data != null && j < Data.Count; j++)
            {
                row = sheet.CreateRow(j + 1);
                for (int i = 0; i < cols.Count; i++)
                {
                    object v = Value(Data[j], cols[i]);
                    TypeCode t = Convert.GetTypeCode(v);
                    // DateTime comes after Decimal among the TypeCodes, so dates are written here
                    // as text from ToString; DevExpress keeps them as date cells.
                    if (t >= TypeCode.SByte && t <= TypeCode.Decimal) row.CreateCell(i).SetCellValue(Convert.ToDouble(v));
                    else if (t != TypeCode.Empty && t != TypeCode.DBNull) row.CreateCell(i).SetCellValue(v.ToString());
                }
            }
            using (var fs = File.Create(filePath)) book.Write(fs);
        }

        /// <summary>Draws one page of the table from row <paramref name="next"/>; returns the next row to print.</summary>
        internal int PrintPage(PrintPageEventArgs e, int next, Font font)
        {
            List<GridColumn> cols = Shown();
            int n = Data == null ? 0 : Data.Count;
            Rectangle m = e.MarginBounds;
            float y = m.Top, h = font.GetHeight(e.Graphics) + 6, total = cols.Sum(c => Math.Max(c.Width, 1));
            var sf = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap, LineAlignment = StringAlignment.Center };
            Action<Func<GridColumn, string>> line = text =>
            {
                float x = m.Left;
                foreach (GridColumn c in cols)
                {
                    var r = new RectangleF(x, y, m.Width * Math.Max(c.Width, 1) / total, h);
                    e.Graphics.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                    e.Graphics.DrawString(text(c), font, Brushes.Black, RectangleF.Inflate(r, -2, 0), sf);
                    x += r.Width;
                }
                y += h;
            };
            if (next == 0 && GroupPanelText.Length > 0) { e.Graphics.DrawString(GroupPanelText, font, Brushes.Black, m.Left, y); y += h; }
            line(HeaderOf);
            for (; next < n && y + h <= m.Bottom; next++)
            {
                DataRowView r = Data[next];
                line(c => Convert.ToString(Value(r, c)));
            }
            e.HasMorePages = next < n;
            return next;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>Placeholder: the namespace is only imported.</summary>
    public class GridHitInfo { }
}

namespace DevExpress.XtraGrid.Export
{
    /// <summary>Placeholder: the namespace is only imported.</summary>
    public class GridExportPlaceholder { }
}
