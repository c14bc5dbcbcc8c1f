/*
 * Loads all scan rows for the admission once when the form opens, then pages through that
 * in-memory table. The prev and next buttons only move an index and run no further query. The
 * table and the index are shared by the load handler, show and both buttons, and show does nothing
 * until the load has filled the table.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MySqlConnector;

namespace PharMS
{
    /// <summary>
    /// Shows the scans of an admission kept in the "gotowin" scan database (table scan, newest
    /// first); the caller gives the admission in an.
    /// </summary>
    public partial class f_scan_pic_nk : Form
    {
        public string an = "";
        /// <summary>
        /// Filled once in the load handler with columns id and image, ordered by id descending, so
        /// index 0 holds the highest id.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Zero-based index of the row on screen; only show changes it, and only to an index inside
        /// the table.
        /// </summary>
        private int pos = 0;

        public f_scan_pic_nk()
        {
            InitializeComponent();
        }

        private void f_scan_pic_nk_Load(object sender, EventArgs e)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon_gotowin))
            using (MySqlDataAdapter da = new MySqlDataAdapter("select id, image from scan where an = @an order by id desc", conn))
            {
                // A null an is sent as an empty string.
                da.SelectCommand.Parameters.AddWithValue("@an", an ?? "");
                da.Fill(dt);
            }
            // With no rows, show(0) returns at once, so the label and picture keep their designer
            // state.
            show(0);
        }

        private void show(int i)
        {
            // Out-of-range indexes are ignored, so prev on the first row or next on the last
            // leaves the view as it is.
            if (i < 0 || i >= dt.Rows.Count) return;
            pos = i;
            // One-based: the third of five rows reads "3 / 5".
            lblpage.Text = (pos + 1).ToString() + " / " + dt.Rows.Count.ToString();
            // A row whose image is not a byte array, such as a database null, clears the picture.
            pictureBox1.Image = dt.Rows[pos]["image"] is byte[]
                ? Image.FromStream(new MemoryStream((byte[])dt.Rows[pos]["image"]))
                : null;
        }

        private void bt_prev_Click(object sender, EventArgs e)
        {
            show(pos - 1);
        }

        private void bt_next_Click(object sender, EventArgs e)
        {
            show(pos + 1);
        }
    }
}
