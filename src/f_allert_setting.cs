/*
 * Edits alert groups, the trigger items under each group, and the drug and lab codes linked to
 * each item. Group, item, drug-link and lab-link rows are read and written through
 * ConnectionStr.executsql_intra, while drug and lab names are looked up through
 * ConnectionStr.executsql. Picking a row in dgv_1 sets id_allert and reloads dgv_2, and picking a
 * row in dgv_2 sets id_items_allert and rebuilds dgv_drug and dgv_lab. The insert, update and
 * delete handlers then act on those two shared ids. SQL is built by string concatenation, with
 * text values passed through sql_text first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PharMS
{
    public partial class f_allert_setting : Form
    {
        /// <summary>
        /// id_allert is the group id from column 0 of the current dgv_1 row, and id_items_allert is
        /// the item id from column 0 of the current dgv_2 row; the selection handlers set them and
        /// the add and delete handlers read them.
        /// </summary>
        int id_allert, id_items_allert;

        public f_allert_setting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each backslash and each single quote so the text can sit inside a quoted SQL
        /// literal, for example it's becomes it''s and a\b becomes a\\b; null is returned
        /// unchanged.
        /// </summary>
        private static string sql_text(string value)
        {
            if (value == null) return value;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void bt_add_dgv1_Click(object sender, EventArgs e)
        {
            // Both fields are checked on every click, including the first one that only switches
            // the button to Save.
            if (txt_group_allert.Text == "" || c_status.Text == "") { MessageBox.Show("กรุณากรอกข้อความ"); return; }
            // Two-step add: the first click only relabels the button, and the insert runs on the
            // second click.
            if (bt_add_dgv1.Text == "Add") { bt_add_dgv1.Text = "Save"; }
            else
            {
                try
                {
                    ConnectionStr.executsql_intra("insert into t_allert_group (name_allert, use_status)  values ('" + sql_text(txt_group_allert.Text) + "','" + sql_text(c_status.Text) + "') ");
                    group_allert();
                    MessageBox.Show("1234");
                    DataTable dt5 = ConnectionStr.executsql_intra("select * from t_allert_group");
                    dgv_1.DataSource = dt5;
                }
                catch (Exception Err)
                {
                    MessageBox.Show("ERROR");
                }

                // The button goes back to Add whether the insert succeeded or failed, so the next
                // click starts the two steps again.
                bt_add_dgv1.Text = "Add";
                group_allert();
            }

        }

        /// <summary>
        /// group_allert must run before items_allert, because items_allert reads the id from
        /// dgv_1's current row.
        /// </summary>
        private void f_allert_setting_Load(object sender, EventArgs e)
        {
            group_allert();
            items_allert();

            // The display text joins name, strength, units and status in brackets, and the list is
            // sorted by nearly the same string; icode becomes the SelectedValue that the drug add
            // handler stores.
            DataTable dt7 = ConnectionStr.executsql("select icode, concat(name,' ',strength,'',units,' [',istatus,']') as drugname  from drugitems order by concat(name,' ',strength,'',units,' ',istatus)  ");
            c_drug.DataSource = dt7;
            c_drug.DisplayMember = "drugname";
            c_drug.ValueMember = "icode";

            // lab_items_code becomes c_lab's SelectedValue, which the lab add and delete handlers
            // use.
            DataTable dt8 = ConnectionStr.executsql("select lab_items_code,lab_items_name from lab_items ");
            c_lab.DataSource = dt8;
            c_lab.DisplayMember = "lab_items_name";
            c_lab.ValueMember = "lab_items_code";

        }
        private void group_allert()
        {
            DataTable dt = ConnectionStr.executsql_intra("select * from t_allert_group");
            dgv_1.DataSource = dt;
            // Setting the width of column 1 requires that the table have at least two columns.
            dgv_1.Columns[1].Width = 300;

        }
        private void items_allert()
        {
            // If dgv_1 has no current row, CurrentRow is null and this line throws; during
            // selection changes the caller's catch swallows it.
            id_allert = int.Parse(dgv_1.CurrentRow.Cells[0].Value.ToString());
            DataTable dt = ConnectionStr.executsql_intra("select * from t_allert_items  where id_allert = " + id_allert.ToString() + " ");
            dgv_2.DataSource = dt;
            // The widths assume t_allert_items has at least four columns.
            dgv_2.Columns[0].Width = 80;
            dgv_2.Columns[1].Width = 80;
            dgv_2.Columns[2].Width = 200;
            dgv_2.Columns[3].Width = 80;
        }

        /// <summary>
        /// For each link row it takes column 0 as the drug code, looks up the name and appends a
        /// row to dgv_drug without clearing it first.
        /// </summary>
        private void drug_allert()
        {
            DataTable dt2 = ConnectionStr.executsql_intra("select * from t_allert_drug  where id_allert_items = " + id_items_allert.ToString() + " ");
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                string icode = dt2.Rows[i][0].ToString();
                DataTable dt = ConnectionStr.executsql("select name  from drugitems where icode = '" + sql_text(icode) + "' ");
                // This expects at least one matching drug; with none, Rows[0] throws.
                string name = dt.Rows[0][0].ToString();
                dgv_drug.Rows.Add(new object[] { icode, name });
            }
        }

        private void lab_allert()
        {

            // This query reads every row of t_allert_lab, with no item filter.
            DataTable dt2 = ConnectionStr.executsql_intra("select * from t_allert_lab");
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                string items_lab_cell = dt2.Rows[i][0].ToString();
                DataTable dt = ConnectionStr.executsql("select lab_items_name  from lab_items where lab_items_code = '" + sql_text(items_lab_cell) + "' ");
                string name = dt.Rows[0][0].ToString();
                dgv_drug.Rows.Add(new object[] { items_lab_cell, name });
            }
        }

        private void bt_edit_dgv1_Click(object sender, EventArgs e)
        {

            if (txt_group_allert.Text == "" || c_status.Text == "") { MessageBox.Show("กรุณากรอกข้อความ"); return; }
            else
            {
                try
                {
                    // The target row is the current dgv_1 row, and its id is compared as a quoted
                    // string.
                    ConnectionStr.executsql_intra("update t_allert_group  set name_allert = '" + sql_text(txt_group_allert.Text) + "' , use_status = '" + sql_text(c_status.Text) + "' " +
                        " where id_allert =  '" + sql_text(dgv_1.CurrentRow.Cells[0].Value.ToString()) + "' ");
                    group_allert();
                }
                catch (Exception er) { MessageBox.Show("Error"); return; }
            }
        }

        private void bt_add_dgv_2_Click(object sender, EventArgs e)
        {
            // The first click clears the item entry boxes for new input; the equation and lab
            // value boxes keep their text.
            if (bt_add_dgv_2.Text == "Add") { bt_add_dgv_2.Text = "Save"; c_items_st.Text = ""; txt_items_allert.Clear(); txt_msg.Clear(); }
            else
            {
                // The lab value is required but the equation is not.
                if (txt_items_allert.Text == "" || c_items_st.Text == "" || txt_msg.Text == "" || txt_lab_value.Text == "") { MessageBox.Show("กรุณากรอกข้อความ"); return; }
                else
                {
                    try
                    {

                        // The new item is tied to id_allert, the group selected most recently.
                        ConnectionStr.executsql_intra("insert into t_allert_items  (items_allert, id_allert ,lab_equation,lab_value, message_allert,status_items)  " +
                        " values ('" + sql_text(txt_items_allert.Text) + "','" + id_allert.ToString() + "','" + sql_text(txt_equation.Text) + "' ,'" + sql_text(txt_lab_value.Text) + "','" + sql_text(txt_msg.Text) + "',  '" + sql_text(c_items_st.Text) + "') ");
                        bt_add_dgv_2.Text = "Add";
                        items_allert();
                    }
                    catch (Exception r) { MessageBox.Show("ERROR"); return; }
                }

            }
        }

        /// <summary>
        /// Copies group name and status from cells 1 and 2 into the edit boxes, reloads the group's
        /// items, then fills the item boxes from dgv_2 or clears them. Any exception is ignored,
        /// which also covers the moment when the grid is being rebound and has no current row.
        /// </summary>
        private void dgv_1_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                txt_group_allert.Text = dgv_1.CurrentRow.Cells[1].Value.ToString();
                c_status.Text = dgv_1.CurrentRow.Cells[2].Value.ToString();

                id_allert = int.Parse(dgv_1.CurrentRow.Cells[0].Value.ToString());
                // This resets a pending Save, so a second click cannot insert an item under a
                // different group than intended.
                bt_add_dgv_2.Text = "Add";
                items_allert();
                if (dgv_2.Rows.Count > 0)
                {
                    txt_items_allert.Text = dgv_2.CurrentRow.Cells[2].Value.ToString();
                    c_items_st.Text = dgv_2.CurrentRow.Cells[6].Value.ToString();
                    txt_msg.Text = dgv_2.CurrentRow.Cells[5].Value.ToString();
                    id_items_allert = int.Parse(dgv_2.CurrentRow.Cells[0].Value.ToString());
                }
                else { txt_items_allert.Clear(); txt_msg.Clear(); c_items_st.Text = ""; }
            }
            catch (Exception er)
            {
            }


        }

        /// <summary>
        /// Maps dgv_2 cells as 0 id, 2 item text, 3 equation, 4 lab value, 5 message, 6 status,
        /// then rebuilds both link grids for that item id. An exception stops the rebuild where it
        /// happened, and the catch ignores it.
        /// </summary>
        private void dgv_2_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                txt_items_allert.Text = dgv_2.CurrentRow.Cells[2].Value.ToString();
                txt_equation.Text = dgv_2.CurrentRow.Cells[3].Value.ToString();
                txt_lab_value.Text = dgv_2.CurrentRow.Cells[4].Value.ToString();
                c_items_st.Text = dgv_2.CurrentRow.Cells[6].Value.ToString();
                txt_msg.Text = dgv_2.CurrentRow.Cells[5].Value.ToString();
                id_items_allert = int.Parse(dgv_2.CurrentRow.Cells[0].Value.ToString());

                dgv_drug.Rows.Clear();
                DataTable dt2 = ConnectionStr.executsql_intra("select * from t_allert_drug  where id_allert_items = " + id_items_allert.ToString() + " ");
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    // Here the drug code comes from column 1 of t_allert_drug.
                    string icode = dt2.Rows[i][1].ToString();
                    string sql = "select name  from drugitems where icode = '" + sql_text(icode) + "' ";
                    oi.opdipd.sqllist(sql);
                    DataTable dt = ConnectionStr.executsql(sql);
                    // Codes that match no drug are skipped rather than shown blank.
                    if (dt.Rows.Count > 0)
                    {
                        string name = dt.Rows[0][0].ToString();
                        dgv_drug.Rows.Add(new object[] { icode, name });
                    }
                }
                // lab allert
                dgv_lab.Rows.Clear();
                DataTable dt3 = ConnectionStr.executsql_intra("select * from t_allert_lab  where id_allert_items = " + id_items_allert.ToString() + " ");
                if (dt3.Rows.Count > 0)
                {
                    for (int i = 0; i < dt3.Rows.Count; i++)
                    {
                        // The code is parsed as an int, so a non-numeric code throws and the rest
                        // of the lab grid is not filled.
                        int lab_code = int.Parse(dt3.Rows[i][1].ToString());
                        string equa = dt3.Rows[i][2].ToString();
                        string labvalue = dt3.Rows[i][3].ToString();
                        DataTable dt = ConnectionStr.executsql("select *  from lab_items where lab_items_code = " + lab_code.ToString() + " ");
                        if (dt.Rows.Count > 0)
                        {
                            string lab_name = dt.Rows[0][1].ToString();
                            dgv_lab.Rows.Add(new object[] { lab_code, lab_name, equa, labvalue });
                        }
                    }
                }

            }
            catch (Exception er)
            {
            }
        }

        private void bt_add_dgv_drug_Click(object sender, EventArgs e)
        {
            // This does nothing unless the item grid has rows; the link uses id_items_allert from
            // the last item selected.
            if (dgv_2.Rows.Count > 0)
            {
                if (c_drug.Text == "") { MessageBox.Show("โปรดตรวจสอบรายการยา"); return; }
                else
                {
                    // SelectedValue is the icode from ValueMember; if it is null, sql_text returns
                    // null, the concatenation turns it into an empty string, and an empty quoted
                    // code is stored.
                    string SQL_drug = "insert into t_allert_drug (icode, id_allert_items) values ('" + sql_text(c_drug.SelectedValue?.ToString()) + "', " + id_items_allert.ToString() + ") ";
                    oi.opdipd.sqllist(SQL_drug);
                    ConnectionStr.executsql_intra(SQL_drug);
                    // The grid is updated locally instead of being reloaded from the database.
                    dgv_drug.Rows.Add(new object[] { c_drug.SelectedValue, c_drug.Text });
                }

            }
        }

        private void bt_del_dgv_drug_Click(object sender, EventArgs e)
        {
            // Deletes the link by the code in column 0 of the current drug row together with the
            // current item id, then removes the row from the grid; this needs a current row.
            ConnectionStr.executsql_intra("delete  from t_allert_drug where icode = '" + sql_text(dgv_drug.CurrentRow.Cells[0].Value?.ToString()) + "' and id_allert_items = " + id_items_allert.ToString() + " ");
            dgv_drug.Rows.Remove(dgv_drug.CurrentRow);
        }

        private void bt_add_dgv_lab_Click(object sender, EventArgs e)
        {
            if (c_lab.Text == "") { MessageBox.Show("กรุณาเลือกค่า LAB"); return; }
            else
            {
                // The lab code goes in unquoted, so it is sent as a number. The comparison and
                // value are stored with the link, then their boxes are cleared.
                ConnectionStr.executsql_intra("insert into t_allert_lab  (lab_items_code,lab_equation,lab_value,id_allert_items)  values (" + c_lab.SelectedValue?.ToString() + " , '" + sql_text(txt_equation.Text) + "', '" + sql_text(txt_lab_value.Text) + "', " + id_items_allert.ToString() + " )    ");
                // The grid shows the code and name only; the equation and value appear after the
                // item is selected again.
                dgv_lab.Rows.Add(new object[] { c_lab.SelectedValue, c_lab.Text });
                txt_lab_value.Clear();
                txt_equation.Clear(); ;
            }
        }

        private void dgv_1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void bt_edit_dgv_lab_Click(object sender, EventArgs e)
        {

        }

        private void bt_del_dgv_lab_Click(object sender, EventArgs e)
        {
            // Unlike in the insert, here the lab code is compared as a quoted string.
            ConnectionStr.executsql_intra("delete  from t_allert_lab where lab_items_code = '" + sql_text(dgv_lab.CurrentRow.Cells[0].Value?.ToString()) + "' and id_allert_items = " + id_items_allert.ToString() + " ");
            dgv_lab.Rows.Remove(dgv_lab.CurrentRow);
        }

        private void bt_del_dgv2_Click(object sender, EventArgs e)
        {
            // Only the item row is deleted here; this handler does not touch its drug and lab
            // links.
            ConnectionStr.executsql_intra("delete  from t_allert_items where id_items_allert = '" + sql_text(dgv_2.CurrentRow.Cells[0].Value?.ToString()) + "' ");
            dgv_2.Rows.Remove(dgv_2.CurrentRow);
        }

        private void bt_update_dgv_2_Click(object sender, EventArgs e)
        {
            // This local variable hides the field, so the field id_items_allert is left unchanged.
            int id_items_allert = int.Parse(dgv_2.CurrentRow.Cells[0].Value.ToString());
            ConnectionStr.executsql_intra("update t_allert_items set items_allert = '" + sql_text(txt_items_allert.Text) + "'  ,lab_equation = '" + sql_text(txt_equation.Text) + "', lab_value = '" +
                sql_text(txt_lab_value.Text) + "'  ,message_allert = '" + sql_text(txt_msg.Text) + "'   , status_items = '" + sql_text(c_items_st.Text) + "'  " +
                " where id_items_allert = " + id_items_allert.ToString() + " ");
            // Reloading rebinds dgv_2, which raises its selection change and refills the item
            // boxes.
            items_allert();

        }

        private void dgv_2_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
