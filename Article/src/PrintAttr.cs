/*
 * Prints one barcode image per data row through a maximized print preview. Print picks the paper
 * size by name, attaches the page handler and opens the preview. The handler then draws the row at
 * pageIndex and advances it. pageIndex is shared between the two methods, and both reset it, so
 * each render pass starts from the first row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;

namespace Article
{
    public class PrintAttr
    {
        private PrintDocument printDocument;
        private PrintPreviewDialog printPreviewDialog;
        private List<DataRow> dt;
        private int pageIndex = 0;

        public PrintAttr(List<DataRow> _dt)
        {
            dt = _dt;
            printDocument = new PrintDocument();
            printPreviewDialog = new PrintPreviewDialog();
        }
        public void Print(String _PaperSizes)
        {
            pageIndex = 0;
            // If no installed paper size has this exact name, null stays and is assigned as the
            // paper size.
            PaperSize MyPaperSize = null;
            foreach (PaperSize aPaperSize in printDocument.PrinterSettings.PaperSizes)
            {
                if (aPaperSize.PaperName.Equals(_PaperSizes))
                {
                    MyPaperSize = aPaperSize;
                    break;
                }
            }
            printDocument.DefaultPageSettings.PaperSize = MyPaperSize;
            // Removing before adding keeps exactly one handler attached when Print is called again
            // on the same instance.
            printDocument.PrintPage -= new PrintPageEventHandler(MyPrintDocument_PrintPage);
            printDocument.PrintPage += new PrintPageEventHandler(MyPrintDocument_PrintPage);

            printPreviewDialog.Document = printDocument;
            printPreviewDialog.WindowState = FormWindowState.Maximized;
            printPreviewDialog.ShowDialog();
        }
        private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            int PrintAreaWidth = e.MarginBounds.Width;
            int PrintAreaHeight = e.MarginBounds.Height;
            int marginTop = e.MarginBounds.Top;
            int marginLeft = e.MarginBounds.Left;

            Code128 c128code128 = new Code128();
            c128code128.ValueFont = new Font("宋体", 20);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            // Needs at least one row, since the first page reads dt[0] without a count check.
            Bitmap bmpcode128 = c128code128.GetCode39(dt[pageIndex]["物品条码"].ToString(), dt[pageIndex]["物品名称"].ToString(), 100, sf);
            // Centers within the margin bounds. For example, a 600-wide area and a 200-wide bitmap
            // put it 200 right of marginLeft.
            g.DrawImage(bmpcode128, marginLeft + (PrintAreaWidth - bmpcode128.Width) / 2, marginTop + (PrintAreaHeight - bmpcode128.Height) / 2);
            pageIndex++;
            if (pageIndex < dt.Count)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
                // Resetting here lets a later render pass, such as printing after previewing,
                // begin again at row 0.
                pageIndex = 0;
            }
        }
    }
}
