using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Shows one scanned order page (db_phar scan_detail.image_original) and pages through the
    /// scans listed in f_scan_list.datascanlist. The caller gives the first scan in idscan and
    /// its page number in curpage; lblpage holds the number of pages.
    /// </summary>
    public partial class f_scan_pic : Form
    {
        public string idscan = "";
        public int curpage = 1;

        public f_scan_pic()
        {
            InitializeComponent();
        }

        private void f_scan_pic_Load(object sender, EventArgs e)
        {
            lblpage.Text = f_scan_list.datascanlist.Rows.Count.ToString();
            loadpage();
        }

        public void loadpage()
        {
            lblcur.Text = curpage.ToString();
            pictureBox1.Image = null;
            DataTable dt = ConnectionStr.executsql_intra("select image_original from scan_detail where id = @id",
                new Dictionary<string, object> { { "@id", idscan } });
            if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["image_original"] is byte[])
            {
                pictureBox1.Image = Image.FromStream(new MemoryStream((byte[])dt.Rows[0]["image_original"]));
            }
        }

        private void go(int page)
        {
            if (page < 1 || page > f_scan_list.datascanlist.Rows.Count) return;
            curpage = page;
            idscan = f_scan_list.datascanlist.Rows[page - 1]["id"].ToString();
            loadpage();
        }

        private void bt_prev_Click(object sender, EventArgs e)
        {
            go(curpage - 1);
        }

        private void bt_next_Click(object sender, EventArgs e)
        {
            go(curpage + 1);
        }
    }
}
