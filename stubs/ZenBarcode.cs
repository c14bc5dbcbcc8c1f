// Stand-in for Zen.Barcode (a barcode drawing library no registry serves): Code 128 and QR, really drawn by ZXing.Net.
using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

namespace Zen.Barcode
{
    /// <summary>Hands out the two symbologies the program uses.</summary>
    public static class BarcodeDrawFactory
    {
        private static readonly Code128BarcodeDraw code128 = new Code128BarcodeDraw();
        private static readonly CodeQrBarcodeDraw codeQr = new CodeQrBarcodeDraw();

        public static Code128BarcodeDraw Code128WithChecksum
        {
            get { return code128; }
        }

        public static CodeQrBarcodeDraw CodeQr
        {
            get { return codeQr; }
        }
    }

    public abstract class BarcodeDraw
    {
        /// <summary>Draws text as a barcode image whose bars (or symbol) are maxBarHeight pixels high.</summary>
        public abstract Image Draw(string text, int maxBarHeight);

        /// <summary>
        /// Renders with ZXing and hands back a PNG-backed bitmap, so ImageConverter and Save work on it.
        /// An empty text (ZXing throws on it) gives an image of the margins and height holding no bars.
        /// </summary>
        internal static Image Render(BarcodeFormat format, EncodingOptions options, string text)
        {
            var writer = new BarcodeWriter { Format = format, Options = options };
            using (Bitmap drawn = string.IsNullOrEmpty(text) ? new Bitmap(2 * options.Margin, options.Height) : writer.Write(text))
            {
                var png = new System.IO.MemoryStream();
                drawn.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                png.Position = 0;
                return Image.FromStream(png);
            }
        }
    }

    /// <summary>Code 128 (its check character is always added), one pixel per module, no text under the bars.</summary>
    public class Code128BarcodeDraw : BarcodeDraw
    {
        public override Image Draw(string text, int maxBarHeight)
        {
            var options = new EncodingOptions
            {
                Height = maxBarHeight,
                Width = 0,
                Margin = 10,
                PureBarcode = true
            };
            return Render(BarcodeFormat.CODE_128, options, text);
        }
    }

    /// <summary>
    /// QR code in a square of maxBarHeight pixels, grown where needed so that each module is at least
    /// three pixels wide (one-pixel modules blur when the callers scale the image into their box).
    /// </summary>
    public class CodeQrBarcodeDraw : BarcodeDraw
    {
        private const int MinModulePixels = 3;

        public override Image Draw(string text, int maxBarHeight)
        {
            var options = new QrCodeEncodingOptions
            {
                Width = 0,
                Height = 0,
                Margin = 2,
                CharacterSet = "UTF-8",
                DisableECI = true
            };
            // At size 0 the matrix is one pixel per module, quiet zone included.
            int modules = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = options }.Encode(text).Width;
            int side = System.Math.Max(maxBarHeight, modules * MinModulePixels);
            options.Width = side;
            options.Height = side;
            return Render(BarcodeFormat.QR_CODE, options, text);
        }
    }
}
