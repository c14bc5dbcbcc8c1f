using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace PharMS.oi
{
    /// <summary>
    /// Builds the sticker table and prints through PrintDocument pages.
    /// </summary>
    class C_print_stk
    {
        public static DataTable datatable_sticker;
        //set tdatable for sticker 
        public static void set_datatable_sticker()
        {
            // Replaces any previous table, so rows added before this call are lost. Every column
            // holds strings, page numbers included.
            datatable_sticker = new DataTable();
            datatable_sticker.Columns.Add("hn",typeof(string));
            datatable_sticker.Columns.Add("vn", typeof(string));
            datatable_sticker.Columns.Add("qn", typeof(string));
            datatable_sticker.Columns.Add("ptname", typeof(string));
            datatable_sticker.Columns.Add("age", typeof(string));
            datatable_sticker.Columns.Add("drugname", typeof(string));
            datatable_sticker.Columns.Add("drugname_thai", typeof(string));
            datatable_sticker.Columns.Add("qty", typeof(string));
            datatable_sticker.Columns.Add("line1", typeof(string));
            datatable_sticker.Columns.Add("line2", typeof(string));
            datatable_sticker.Columns.Add("line3", typeof(string));
            datatable_sticker.Columns.Add("line4", typeof(string));
            datatable_sticker.Columns.Add("line5", typeof(string));
            datatable_sticker.Columns.Add("drugaccount", typeof(string));
            datatable_sticker.Columns.Add("page", typeof(string));
            datatable_sticker.Columns.Add("pagetotal", typeof(string));



        }
        public static void ptintstk() {
           
        }



        /// <summary>
        /// Draws centred text inside a 200 by 50 rectangle at 150,150, with the box outlined in the
        /// same spot so the wrap area can be seen.
        /// </summary>
        public static void DrawStringRectangleFFormat(PaintEventArgs e) {
            // Create string to draw.
            String drawString = "Sample Text";

            // Create font and brush.
            Font drawFont = new Font("Arial", 16);
            SolidBrush drawBrush = new SolidBrush(Color.Black);

            float x = 150.0F;
            float y = 150.0F;
            float width = 200.0F;
            float height = 50.0F;
            RectangleF drawRect = new RectangleF(x, y, width, height);

            // Draw rectangle to screen.
            Pen blackPen = new Pen(Color.Black);
            e.Graphics.DrawRectangle(blackPen, x, y, width, height);

            // Set format of string.
            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;

            // Draw string to screen.
            e.Graphics.DrawString(drawString, drawFont, drawBrush, drawRect, drawFormat);
        }
        /// <summary>
        /// Print sends the job to the default printer and raises PrintPage once, since HasMorePages
        /// is never set.
        /// </summary>
        public static void pt() {
            // Create a PrintDocument
            PrintDocument printDocument = new PrintDocument();

            // Handle the PrintPage event to draw the document's contents
            printDocument.PrintPage += new PrintPageEventHandler(PrintDocument_PrintPage);

            // Print the document
            printDocument.Print();
        }
        private static void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // This method is called for each page of the print job

            // Create a Graphics object to draw on the page
            Graphics graphics = e.Graphics;

            // Draw some text
            Font font = new Font("Arial", 12);
            Brush brush = Brushes.Black;
            string text = "Hello, world! This is a test document.";

            // Draw the text at a specified location
            graphics.DrawString(text, font, brush, new PointF(50, 50));
        }
        public static void stk111077() { 
        // Create a PrintDocument
            PrintDocument printDocument = new PrintDocument();

            // Handle the PrintPage event to draw the document's contents
            printDocument.PrintPage += new PrintPageEventHandler(Pd_11077_PrintPage);

            // Print the document
            printDocument.Print();
        }
        /// <summary>
        /// Reads the first sticker row only. An empty or unset datatable_sticker throws here.
        /// </summary>
        private static void Pd_11077_PrintPage(object sender, PrintPageEventArgs e) {
            // This method is called for each page of the print job

            // Create a Graphics object to draw on the page
            Graphics graphics = e.Graphics;

            // Draw some text
            Font font = new Font("Arial", 12);
            Brush brush = Brushes.Black;
            string text = "Hello, world! This is a test document.";
            // Select with no filter returns every row in table order.
            DataRow[] dr = datatable_sticker.Select();

            // Draw the text at a specified location
            graphics.DrawString(dr[0]["ptname"].ToString(), font, brush, new PointF(50, 50));
        
        }
    }
}
