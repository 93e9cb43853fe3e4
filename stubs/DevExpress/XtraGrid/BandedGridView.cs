// Stand-in for DevExpress XtraGrid banded views (BandedGridView, GridBand, BandedGridColumn): columns shown in band order, band captions above column captions.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        internal GridBand OwnerBand;
    }

    public class GridBand
    {
        internal GridBand ParentBand;
        public GridBand()
        {
            Columns = new ViewItems<BandedGridColumn>(c => c.OwnerBand = this);
            Children = new ViewItems<GridBand>(b => b.ParentBand = this);
        }
        public string Caption { get; set; } = "";
        public string Name { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public ViewItems<BandedGridColumn> Columns { get; }
        public ViewItems<GridBand> Children { get; }
    }

    public class BandedGridView : Grid.GridView
    {
        public BandedGridView() { Bands = new ViewItems<GridBand>(b => Changed()); }
        public ViewItems<GridBand> Bands { get; }

        internal override List<GridColumn> Shown()
        {
            var list = new List<GridColumn>();
            Walk(Bands, list);
            return list;
        }

        static void Walk(IEnumerable<GridBand> bands, List<GridColumn> list)
        {
            foreach (GridBand b in bands.OrderBy(b => b.VisibleIndex))
            {
                Walk(b.Children, list);
                list.AddRange(b.Columns.Where(c => c.Visible));
            }
        }

        internal override string HeaderOf(GridColumn c)
        {
            var b = c as BandedGridColumn;
            // With ShowCaption off, the column is headed here by its owner band's caption, which
            // the .xls export and printed pages then show; DevExpress leaves such a column header
            // without text.
            return b != null && !b.OptionsColumn.ShowCaption && b.OwnerBand != null ? b.OwnerBand.Caption : c.Caption;
        }

        internal override int HeaderRows { get { return Shown().Select(c => Chain(c).Count).DefaultIfEmpty(0).Max() + 1; } }

        /// <summary>The bands above a column, outermost first.</summary>
        internal static List<GridBand> Chain(GridColumn c)
        {
            var list = new List<GridBand>();
            var b = c is BandedGridColumn ? ((BandedGridColumn)c).OwnerBand : null;
            for (; b != null; b = b.ParentBand) list.Insert(0, b);
            return list;
        }
    }
}
