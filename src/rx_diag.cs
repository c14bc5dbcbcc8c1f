/*
 * Lists and adds diagnoses for one admission number, the an field. Loading the form, and each add
 * or delete, rebuilds the grid through loadgrid. loadgrid reads diag rows through their rx_diag
 * parent row for that an. Adding a diagnosis creates the parent row on first use, so later
 * diagnoses for the same an share it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySqlConnector;

namespace PharMS
{
    /// <summary>
    /// Records the diagnoses written on an admission's prescriptions: one db_phar rx_diag row per
    /// AN and a diag row per diagnosis, which the IPD screen shows (f_diag_rx) when the admission
    /// is opened. The caller fills hn, an and ptname.
    /// </summary>
    public partial class rx_diag : Form
    {
        public rx_diag()
        {
            InitializeComponent();
        }

        private void rx_diag_Load(object sender, EventArgs e)
        {
            loadgrid();
        }

        private void loadgrid()
        {
            // Clearing first stops a reload from adding the same rows again. Rows come back with
            // the highest diag id first.
            dataGridView1.Rows.Clear();
            DataTable dt = ConnectionStr.executsql_intra(@"select d.id, d.diagtext, d.user_save, d.datetime_save
from rx_diag r join diag d on d.id_rx_diag = r.id_rx_diag
where r.an = @an order by d.id desc", new Dictionary<string, object> { { "@an", an.Text } });
            // A null result leaves the grid empty.
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                dataGridView1.Rows.Add(dr["id"].ToString(), dr["diagtext"].ToString(), dr["user_save"].ToString(), dr["datetime_save"].ToString());
            }
        }

        private void bt_add_Click(object sender, EventArgs e)
        {
            // Nothing is saved when the text is blank or only whitespace, or when no an is set.
            if (txtdiag.Text.Trim() == "" || an.Text == "") return;
            using (MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon_intra))
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand("select id_rx_diag from rx_diag where an = @an", conn);
                cmd.Parameters.AddWithValue("@an", an.Text);
                object id = cmd.ExecuteScalar();
                // No rx_diag row exists yet for this an, so one is created and its generated key
                // becomes the parent id for the diagnosis.
                if (id == null)
                {
                    cmd = new MySqlCommand("insert into rx_diag (an, hn, user_save, datetime_save) values (@an, @hn, @user, now())", conn);
                    cmd.Parameters.AddWithValue("@an", an.Text);
                    cmd.Parameters.AddWithValue("@hn", hn.Text);
                    cmd.Parameters.AddWithValue("@user", f_login.loginname_st ?? "");
                    cmd.ExecuteNonQuery();
                    id = cmd.LastInsertedId;
                }
                cmd = new MySqlCommand("insert into diag (id_rx_diag, diagtext, user_save, datetime_save) values (@id, @text, @user, now())", conn);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@text", txtdiag.Text.Trim());
                cmd.Parameters.AddWithValue("@user", f_login.loginname_st ?? "");
                cmd.ExecuteNonQuery();
            }
            // Clearing the entry and reloading shows the new row at the top of the grid.
            txtdiag.Text = "";
            loadgrid();
        }

        private void bt_delete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            // Only the diag row is removed. Its rx_diag parent stays for later diagnoses.
            ConnectionStr.phar_insert("delete from diag where id = @id",
                new Dictionary<string, object> { { "@id", dataGridView1.CurrentRow.Cells["g_id"].Value.ToString() } });
            loadgrid();
        }
    }
}
