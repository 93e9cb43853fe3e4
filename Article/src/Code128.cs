using System;
using System.Drawing;
using ZXing;
using ZXing.Common;

namespace Article
{
    /// <summary>Code 128 barcode image with a text line under the bars, drawn through ZXing.Net.</summary>
    public class Code128
    {
        public Font ValueFont { get; set; } = new Font("宋体", 12);

        /// <summary>
        /// Despite its name this draws Code 128: the bars of code, height pixels high, with text
        /// below in ValueFont, laid out by sf. The image is as wide as the wider of the two.
        /// </summary>
        public Bitmap GetCode39(string code, string text, int height, StringFormat sf)
        {
            BarcodeWriter writer = new BarcodeWriter();
            writer.Format = BarcodeFormat.CODE_128;
            writer.Options = new EncodingOptions { Height = height, PureBarcode = true };
            using (Bitmap bars = writer.Write(code))
            {
                SizeF textSize;
                using (Graphics g = Graphics.FromImage(bars))
                {
                    textSize = g.MeasureString(text, ValueFont);
                }
                Bitmap bmp = new Bitmap(Math.Max(bars.Width, (int)Math.Ceiling(textSize.Width)), bars.Height + (int)Math.Ceiling(textSize.Height));
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.DrawImage(bars, (bmp.Width - bars.Width) / 2, 0, bars.Width, bars.Height);
                    g.DrawString(text, ValueFont, Brushes.Black, new RectangleF(0, bars.Height, bmp.Width, textSize.Height), sf);
                }
                return bmp;
            }
        }
    }
}
