/*
 * Turns barcode text or images into byte arrays. gen_barcode draws a Code 128 barcode with
 * checksum. The other two methods serialize an existing image, one as is through ImageConverter
 * and one as PNG after a rotation.
 */
using System;
using System.Linq;
using Zen.Barcode;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
namespace PharMS.oi
{
    class C_barcode
    {
        public static byte[] gen_barcode(string txtbarcode)
        {
            var barcode = BarcodeDrawFactory.Code128WithChecksum;

            // The second argument, 20, is the bar height passed to the Zen.Barcode drawer.
            var image = barcode.Draw(txtbarcode, 20);

            var converter = new ImageConverter();
            var byteArray = (byte[])converter.ConvertTo(image, typeof(byte[]));

            return byteArray;
        }



        public static Byte[] ImageToByte_qr(Image img)
        {
            ImageConverter converter = new ImageConverter();
            return (byte[])converter.ConvertTo(img, typeof(byte[]));
        }


        public static byte[] ImageToByte2_flip90(Image img)
        {
            byte[] byteArray = new byte[0];
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // RotateFlip changes the caller's image in place, so the image stays rotated 90
                // degrees after this returns.
                img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                img.Save(memoryStream, ImageFormat.Png);
                // MemoryStream.ToArray still works after Close, so the bytes are read after the
                // stream is closed.
                memoryStream.Close();

                byteArray = memoryStream.ToArray();
            }
            return byteArray;
        }
    }
}
