/*
 * Loads, saves and deletes the note stored in t_stickynote for one admission. loaddata must run
 * before either button is used, because it sets the AN both buttons act on and the found flag that
 * decides whether Save updates or inserts. After each save or delete the form re-reads the table
 * through loaddata, so the text, the user line and the flag stay in step with the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// A note kept with an admission (db_phar t_stickynote, one per AN): loaddata(an) shows it,
    /// Save writes it with the user and time, Delete removes it.
    /// </summary>
    public partial class f_stickynote : Form
    {
        private string an = "";
        /// <summary>
        /// True when the last loaddata read returned at least one row; a null table counts as not
        /// found.
        /// </summary>
        private bool found = false;

        public f_stickynote()
        {
            InitializeComponent();
        }

        public void loaddata(string an)
        {
            this.an = an ?? "";
            Text = "Sticky note  AN " + this.an;
            DataTable dt = ConnectionStr.executsql_intra("select stickynote, usernote, date_time from t_stickynote where an = @an",
                new Dictionary<string, object> { { "@an", this.an } });
            found = dt != null && dt.Rows.Count > 0;
            // If several rows share the AN, only the first one is shown.
            txtnote.Text = found ? dt.Rows[0]["stickynote"].ToString() : "";
            lbluser.Text = found ? dt.Rows[0]["usernote"].ToString() + "  " + dt.Rows[0]["date_time"].ToString() : "";
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            // The HN is taken from oi.c_value.hn at save time rather than from loaddata, and only
            // the insert uses it.
            var p = new Dictionary<string, object>
            {
                { "@an", an }, { "@hn", oi.c_value.hn ?? "" }, { "@note", txtnote.Text }, { "@user", f_login.loginname_st ?? "" }
            };
            ConnectionStr.phar_insert(found
                ? "update t_stickynote set stickynote = @note, usernote = @user, date_time = now() where an = @an"
                : "insert into t_stickynote (hn, an, stickynote, date_time, usernote) values (@hn, @an, @note, now(), @user)", p);
            // Re-reading sets found to true after an insert, so a second Save becomes an update
            // instead of adding another row.
            loaddata(an);
        }

        private void bt_delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ต้องการลบ Note หรือไม่", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            ConnectionStr.phar_insert("delete from t_stickynote where an = @an", new Dictionary<string, object> { { "@an", an } });
            // The reload empties the box and clears found, so the next Save inserts a fresh row.
            loaddata(an);
        }
    }
}
