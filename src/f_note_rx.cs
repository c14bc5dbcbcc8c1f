/*
 * Shows the active notes for one patient in a seven-column grid and lets the user add a note, edit
 * its heading or answer, or close it. Callers must set hnnote before showing the form, because
 * Load passes it to load_rx_note and Button1_Click hands it on to f_add_note_rx. The add and edit
 * buttons all open f_add_note_rx with a typenote mode, the two checkbox states, the end date and a
 * manager login. The edit and close buttons get the note id from the first line of column 0 of the
 * current row. The form reads and writes static state on f_main_ipd (open_rxnote, trigger_id,
 * dtopduser).
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using PharMS.oi;
using PharMS.Properties;

namespace PharMS
{
    public partial class f_note_rx : Form
    {
        public f_note_rx()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Patient key used for loading and adding; a null value is turned into an empty string
        /// inside the query.
        /// </summary>
        public string hnnote;
        private void F_note_rx_Load(object sender, EventArgs e)
        {
            f_main_ipd.open_rxnote = "N";
            // Copies the shared trigger id into the text box; Button1_Click uses a non-empty value
            // here to require a manager.
            trigger_id.Text = f_main_ipd.trigger_id;


            // Column order is relied on elsewhere: 0 holds the id block, 2 the heading, 3 the
            // answer, 5 ("trigger") the manager login and 6 the trigger id.
            dataGridView1.ColumnCount = 7;

            string[] header = "note,col2,head_txt,anws,ans_detail,trigger,trigger_id".Split(',');
            string[] thead = "ลำดับ,จาก,หัวข้อ,คำตอบ,detail,trig,triggerid".Split(',');

            // Each of the three arrays is indexed into Columns, so none may have more than seven
            // entries.
            int[] width = { 100, 100, 400, 400, 100, 100, 100 };
            for (int i = 0; i < header.Length; i++)
            {
                dataGridView1.Columns[i].Name = header[i];
            }
            for (int i = 0; i < thead.Length; i++)
            {
                dataGridView1.Columns[i].HeaderText = thead[i];
            }
            for (int i = 0; i < width.Length; i++)
            {
                dataGridView1.Columns[i].Width = width[i];
            }
            dataGridView1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView1.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);

            load_rx_note(hnnote);

            dataGridView1.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            // Hides the "trigger" column, which only carries manager_user for Button2_Click.
            dataGridView1.Columns[5].Visible = false;

            // Binds the manager list to the shared user table and clears the selection, so no
            // manager is preselected and the combo text starts empty.
            user_manager.DataSource = f_main_ipd.dtopduser;
            user_manager.ValueMember = "loginname";
            user_manager.DisplayMember = "name";
            user_manager.SelectedItem = null;
            user_manager.SelectedText = "";


        }
        /// <summary>
        /// Rebuilds the grid from my_tbl_note, keeping rows with status 'Y' whose note_end is null,
        /// the zero date, or not before the server date, newest idnote first.
        /// </summary>
        public void load_rx_note(string hn)
        {

            dataGridView1.Rows.Clear();
            dataGridView1.Refresh();
            // Doubles backslashes and single quotes before the value is placed inside a quoted SQL
            // literal, e.g. O'Neil becomes O''Neil.
            var safehn = (hn ?? "").Replace("\\", "\\\\").Replace("'", "''");
            var dtrxnote = ConnectionStr.executsql_intra(@"select *
FROM
my_tbl_note 
where hn = '" + safehn + @"'  and status = 'Y' and  (note_end is null or note_end >= '" + opdipd.date_server() + @"'  or note_end = '0000-00-00')
ORDER BY idnote desc");
            if (dtrxnote.Rows.Count > 0)
            {
                for (int i = 0; i < dtrxnote.Rows.Count; i++)
                {
                    var idnote = dtrxnote.Rows[i]["idnote"].ToString();
                    var note = dtrxnote.Rows[i]["note"].ToString();
                    var notestart = Convert.ToDateTime(dtrxnote.Rows[i]["note_start"]).ToString("dd/MM/yyyy");

                    var notetime = dtrxnote.Rows[i]["note_time"].ToString();
                    var noteend = dtrxnote.Rows[i]["note_end"].ToString();
                    var triggerid = dtrxnote.Rows[i]["triggerid"].ToString();
                    try
                    {
                        // A zero date keeps its raw text; a null end gives an empty string,
                        // DateTime.Parse throws FormatException, and the catch blanks it.
                        if (dtrxnote.Rows[i]["note_end"].ToString() != "0000-00-00")
                            noteend = "ถึง " + DateTime.Parse(dtrxnote.Rows[i]["note_end"].ToString()).ToString("dd/MM/yyyy");
                    }
                    catch (FormatException)
                    {
                        noteend = "";
                    }

                    var depart = dtrxnote.Rows[i]["depart"].ToString();
                    depart = opdipd.depart_name(depart);
                    var user_note = dtrxnote.Rows[i]["user_note"].ToString();
                    var useranswer = dtrxnote.Rows[i]["user_ans_note"].ToString();
                    // Holds note_ans_date, not a user; an empty value stays empty, and any other
                    // value is reformatted as dd/MM/yyyy or blanked if it cannot be parsed.
                    var triggerby = dtrxnote.Rows[i]["note_ans_date"].ToString();
                    var anws = dtrxnote.Rows[i]["ans_note"].ToString();
                    var dcclose = dtrxnote.Rows[i]["dc_close"].ToString();
                    var manager = dtrxnote.Rows[i]["manager_user"].ToString();
                    try
                    {
                        if (triggerby != "")
                        {
                            triggerby = Convert.ToDateTime(dtrxnote.Rows[i]["note_ans_date"]).ToString("dd/MM/yyyy");
                        }
                        else
                        {
                            triggerby = "";
                        }
                    }
                    catch (FormatException)
                    {

                        triggerby = "";
                    }
                    var detail = user_note + "\n" + depart;
                    var detail1 = useranswer + "\n" + triggerby + "\nclose = " + dcclose;

                    // The id block must start with idnote, because the edit and close handlers
                    // take the text before the first newline as the id.
                    string nt = idnote + "\n" + notestart + "\n" + notetime + "\n" + noteend
                        + "\ntrigger " + triggerid + "\n" + manager;


                    // Values follow the column order set in Load; manager_user is stored twice, in
                    // the id block and in the hidden column.
                    dataGridView1.Rows.Add(nt,
                        detail,
                        note, anws, detail1,
                        dtrxnote.Rows[i]["manager_user"].ToString(),
                        triggerid);
                }
            }





        }



        /// <summary>
        /// Opens the editor in edit_head mode, prefilled with the selected row's heading.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            var f_rx_note_edit_head = new f_add_note_rx();
            f_rx_note_edit_head.textBox1.Text = dataGridView1.CurrentRow.Cells[2].Value.ToString();
            if (chk_close_note.Checked)
            {
                f_rx_note_edit_head.close_note = "Y";
            }
            else
            {
                f_rx_note_edit_head.close_note = "N";
            }
            if (chk_note_end.Checked)
            {
                // The en-US culture fixes the Gregorian calendar, so the year digits do not depend
                // on the machine's culture.
                f_rx_note_edit_head.note_end = d_note_end.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
            }
            else
            {
                f_rx_note_edit_head.note_end = null;
            }
            f_rx_note_edit_head.typenote = "edit_head";
            f_rx_note_edit_head.vn = "";
            string col1 = dataGridView1.CurrentRow.Cells[0].Value.ToString();
            string[] strvalue11 = col1.Split('\n');
            // Only the first split element is kept, e.g. "15\n..." gives "15"; Split always
            // returns at least one element, so id_note is always assigned.
            int j = 0;
            string id_note = "";
            foreach (var item11 in strvalue11)
            {
                id_note = item11;

                j += 1;
                if (j == 1) break;
            }
            f_rx_note_edit_head.idnote = id_note;
            // A manager is passed only when the combo has text and a bound value; otherwise an
            // empty string is sent.
            if (user_manager.Text != "" && user_manager.SelectedValue != null)
            {
                f_rx_note_edit_head.manager_user = user_manager.SelectedValue.ToString();
            }
            else
            {
                f_rx_note_edit_head.manager_user = "";
            }

            // The grid is not reloaded after the dialog closes.
            f_rx_note_edit_head.ShowDialog();
        }

        private void CheckBox2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Adding is blocked only when a trigger id is present and no manager is shown; without
            // a trigger id the manager is optional.
            if (user_manager.Text == "" && trigger_id.Text != "")
            {
                MessageBox.Show("กรุณาเลือก Manager");
                return;
            }
            var f_rx_note_add = new f_add_note_rx();
            if (chk_close_note.Checked)
            {
                f_rx_note_add.close_note = "Y";
            }
            else
            {
                f_rx_note_add.close_note = "N";
            }
            if (chk_note_end.Checked)
            {
                f_rx_note_add.note_end = d_note_end.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
            }
            else
            {
                f_rx_note_add.note_end = null;
            }
            f_rx_note_add.typenote = "add";
            f_rx_note_add.vn = "";
            f_rx_note_add.hnnote = hnnote;
            // When nothing is selected, manager_user is left at whatever f_add_note_rx initialises
            // it to.
            if (user_manager.SelectedIndex != -1)
            {
                f_rx_note_add.manager_user = user_manager.SelectedValue.ToString();
            }

            f_rx_note_add.ShowDialog();
        }

        /// <summary>
        /// Opens the editor in edit_ans mode with the selected row's answer, taking the manager
        /// from the row rather than from the combo.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            var f_rx_note_edit_ans = new f_add_note_rx();
            f_rx_note_edit_ans.textBox1.Text = dataGridView1.CurrentRow.Cells[3].Value.ToString();
            if (chk_close_note.Checked)
            {
                f_rx_note_edit_ans.close_note = "Y";
            }
            else
            {
                f_rx_note_edit_ans.close_note = "N";
            }
            if (chk_note_end.Checked)
            {
                f_rx_note_edit_ans.note_end = d_note_end.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
            }
            else
            {
                f_rx_note_edit_ans.note_end = null;
            }
            f_rx_note_edit_ans.typenote = "edit_ans";
            f_rx_note_edit_ans.vn = "";
            string col1 = dataGridView1.CurrentRow.Cells[0].Value.ToString();
            string[] strvalue11 = col1.Split('\n');
            int j = 0;
            string id_note = "";
            foreach (var item11 in strvalue11)
            {
                id_note = item11;

                j += 1;
                if (j == 1) break;
            }
            f_rx_note_edit_ans.idnote = id_note;
            f_rx_note_edit_ans.manager_user = dataGridView1.CurrentRow.Cells["trigger"].Value.ToString();
            // Overwrites the shared f_main_ipd.trigger_id with the row's trigger id, so later
            // readers of that static field see this value.
            f_main_ipd.trigger_id = dataGridView1.CurrentRow.Cells["trigger_id"].Value.ToString();
            f_rx_note_edit_ans.ShowDialog();
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            // AllowUserToAddRows is false, so a zero count means the grid has no notes at all.
            if (dataGridView1.Rows.Count == 0)
            {
                return;
            }
            string col1 = dataGridView1.CurrentRow.Cells[0].Value.ToString();
            string[] strvalue11 = col1.Split('\n');
            int j = 0;
            string id_note = "";
            foreach (var item11 in strvalue11)
            {
                id_note = item11;

                j += 1;
                if (j == 1) break;
            }
            long id_note_num;
            // A first line that is not a number stops the handler before any update; the parsed
            // long is then placed into the SQL text.
            if (!long.TryParse(id_note.Trim(), out id_note_num))
            {
                return;
            }
            ConnectionStr.executsql_intra(@"update my_tbl_note set status = 'N' " +
                 " where idnote = " + id_note_num + " ");
            // Reloading removes the closed note, because load_rx_note keeps only rows with status
            // 'Y'.
            load_rx_note(hnnote);



        }


        private void button5_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
