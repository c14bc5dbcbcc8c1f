/*
 * Backs the inpatient medication-reconciliation screen: context-menu handlers write a menu item's
 * text into a cell of the `dgv_mr` grid, and the column under the cursor picks which cell. Other
 * handlers read and write medication records through `ConnectionStr`, open helper forms, and print
 * a discharge report through Crystal Reports. Three timers run background work on the UI thread.
 * `timer1` prints home-medication labels and flags them as printed, `timer2` blinks the allergy
 * box, and `timer3` creates reconciliation headers for today's admissions or stops on a dialog.
 * State is shared through form controls (`dgv_mr`, `hn`, `an`), the field `an_st`, the counter
 * `countblink`, and static fields on other forms that must be set before those forms are shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Net.NetworkInformation;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using MySql.Data.MySqlClient;

namespace PharMS
{
    public partial class f_main_ipd : Form
    {
        private void Tab_mr_Click(object sender, EventArgs e)
        {
        }

        private void Drug_other_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void Drug_other_Click(object sender, EventArgs e)
        {
        }

        private void Usage_Click(object sender, EventArgs e)
        {
        }

        private void Drug_other_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Enter moves the cursor from the usage box to the quantity box, so entry can go from
        /// usage to quantity without the mouse; any other key is left to the control.
        /// </summary>
        private void Usage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                qty_mr.Focus();
        }


        /// <summary>
        /// Writes this menu item's caption into the order-status cell of the current row. Column 6
        /// targets `type_order_ad` and column 11 targets `type_order_hme`; any other column leaves
        /// the row unchanged.
        /// </summary>
        private void menu_con_Click(object sender, EventArgs e)
        {
            // Routing is by column position, not column name, so moving columns in the designer
            // changes which cell the menu writes.
            if (dgv_mr.CurrentCell.ColumnIndex == 6)
            {
                dgv_mr.CurrentRow.Cells["type_order_ad"].Value = menu_con.Text;
            }
            else if (dgv_mr.CurrentCell.ColumnIndex == 11)
            {
                dgv_mr.CurrentRow.Cells["type_order_hme"].Value = menu_con.Text;
            }
        }

        /// <summary>
        /// Same routing as `menu_con_Click` (column 6 or column 11), but writes this item's
        /// caption.
        /// </summary>
        private void menu_off_Click(object sender, EventArgs e)
        {
            if (dgv_mr.CurrentCell.ColumnIndex == 6)
            {
                dgv_mr.CurrentRow.Cells["type_order_ad"].Value = menu_off.Text;
            }
            else if (dgv_mr.CurrentCell.ColumnIndex == 11)
            {
                dgv_mr.CurrentRow.Cells["type_order_hme"].Value = menu_off.Text;
            }
        }

        /// <summary>
        /// Same routing as `menu_con_Click`; the hold caption goes into `type_order_ad` or
        /// `type_order_hme` depending on the current column.
        /// </summary>
        private void menu_hold_Click(object sender, EventArgs e)
        {
            if (dgv_mr.CurrentCell.ColumnIndex == 6)
            {
                dgv_mr.CurrentRow.Cells["type_order_ad"].Value = menu_hold.Text;
            }
            else if (dgv_mr.CurrentCell.ColumnIndex == 11)
            {
                dgv_mr.CurrentRow.Cells["type_order_hme"].Value = menu_hold.Text;
            }
        }

        /// <summary>
        /// Same routing as `menu_con_Click`, using this item's caption.
        /// </summary>
        private void menu_mr_off_Click(object sender, EventArgs e)
        {
            if (dgv_mr.CurrentCell.ColumnIndex == 6)
            {
                dgv_mr.CurrentRow.Cells["type_order_ad"].Value = menu_mr_off.Text;
            }
            else if (dgv_mr.CurrentCell.ColumnIndex == 11)
            {
                dgv_mr.CurrentRow.Cells["type_order_hme"].Value = menu_mr_off.Text;
            }
        }

        /// <summary>
        /// Same routing as `menu_con_Click`, using this item's caption.
        /// </summary>
        private void menu_new_Click(object sender, EventArgs e)
        {
            if (dgv_mr.CurrentCell.ColumnIndex == 6)
            {
                dgv_mr.CurrentRow.Cells["type_order_ad"].Value = menu_new.Text;
            }
            else if (dgv_mr.CurrentCell.ColumnIndex == 11)
            {
                dgv_mr.CurrentRow.Cells["type_order_hme"].Value = menu_new.Text;
            }
        }

        /// <summary>
        /// Management menus act only when the cursor is in column 13, and then write into the
        /// `manage` cell; in any other column the click does nothing.
        /// </summary>
        private void menu_hos_Click(object sender, EventArgs e)
        {
            if (dgv_mr.CurrentCell.ColumnIndex == 13)
            {
                dgv_mr.CurrentRow.Cells["manage"].Value = menu_hos.Text;
            }
        }

        /// <summary>
        /// Same rule as `menu_hos_Click`: only in column 13, and the value goes to `manage`.
        /// </summary>
        private void menu_pt_Click(object sender, EventArgs e)
        {
            if (dgv_mr.CurrentCell.ColumnIndex == 13)
            {
                dgv_mr.CurrentRow.Cells["manage"].Value = menu_pt.Text;
            }
        }

        /// <summary>
        /// Same rule as `menu_hos_Click`: only in column 13, and the value goes to `manage`.
        /// </summary>
        private void menu_ward_Click(object sender, EventArgs e)
        {
            if (dgv_mr.CurrentCell.ColumnIndex == 13)
            {
                dgv_mr.CurrentRow.Cells["manage"].Value = menu_ward.Text;
            }
        }

        /// <summary>
        /// Copies the current cell's value down its whole column. This works only for columns 7, 8,
        /// 12, 13, 14 and 15; other columns are ignored. The current column does not change inside
        /// the handler, so at most one block runs. Example: with the cursor on row 2 of five rows
        /// in column 8 holding "A", all five rows end with "A" in column 8, the source row
        /// included.
        /// </summary>
        private void menu_uprow_Click(object sender, EventArgs e)
        {
            if (dgv_mr.CurrentCell.ColumnIndex == 7)
            {
                for (var i = 0; i < dgv_mr.Rows.Count; i++)
                {
                    dgv_mr.Rows[i].Cells[7].Value = dgv_mr.CurrentCell.Value;
                }
            }
            if (dgv_mr.CurrentCell.ColumnIndex == 8)
            {
                for (var i = 0; i < dgv_mr.Rows.Count; i++)
                {
                    dgv_mr.Rows[i].Cells[8].Value = dgv_mr.CurrentCell.Value;
                }
            }
            if (dgv_mr.CurrentCell.ColumnIndex == 12)
            {
                for (var i = 0; i < dgv_mr.Rows.Count; i++)
                {
                    dgv_mr.Rows[i].Cells[12].Value = dgv_mr.CurrentCell.Value;
                }
            }
            if (dgv_mr.CurrentCell.ColumnIndex == 13)
            {
                for (var i = 0; i < dgv_mr.Rows.Count; i++)
                {
                    dgv_mr.Rows[i].Cells[13].Value = dgv_mr.CurrentCell.Value;
                }
            }
            if (dgv_mr.CurrentCell.ColumnIndex == 14)
            {
                for (var i = 0; i < dgv_mr.Rows.Count; i++)
                {
                    dgv_mr.Rows[i].Cells[14].Value = dgv_mr.CurrentCell.Value;
                }
            }
            if (dgv_mr.CurrentCell.ColumnIndex == 15)
            {
                for (var i = 0; i < dgv_mr.Rows.Count; i++)
                {
                    dgv_mr.Rows[i].Cells[15].Value = dgv_mr.CurrentCell.Value;
                }
            }
        }

        /// <summary>
        /// `orderno_tb` is static on `f_tb`, so it is set before the modal dialog opens. The dialog
        /// also gets the shared drug-usage table through its `dttb` field. `ShowDialog` blocks this
        /// handler until the user closes the form.
        /// </summary>
        private void bt_tb_Click(object sender, EventArgs e)
        {
            var E_tbpharopdipd = new f_tb();
            f_tb.orderno_tb = order_no.Text;
            E_tbpharopdipd.dttb = PharMS.oi.C_drugusage.datatabledrugitemusagemedplan;
            E_tbpharopdipd.ShowDialog();
        }

        /// <summary>
        /// Configures `f_manage_lab_drug` through its static fields, then opens it without a modal
        /// dialog, so this handler returns at once. The values stay on the class and carry over to
        /// any later instance until they are reassigned.
        /// </summary>
        private void bt_trigger_Click(object sender, EventArgs e)
        {
            f_manage_lab_drug.an_event = "";
            f_manage_lab_drug.typepop = "i";
            f_manage_lab_drug.show_manager = "N";
            f_manage_lab_drug.showpop = false;
            var E_lab = new f_manage_lab_drug();
            f_manage_lab_drug.drugevent = "Drug-Trigger";
            E_lab.Show();
        }

        /// <summary>
        /// Opens the non-chronic reconciliation form as a modal dialog.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            var E_CHECK = new f_mr_nonchronic();
            E_CHECK.ShowDialog();
        }

        /// <summary>
        /// Label printing for home medication on each tick. It loads today's `Hme` orders (the date
        /// comes from the server). It keeps only orders whose ward is allowed for the logged-in
        /// department. For each order's AN still marked `print_hme = 'N'` in `temp_p_hme`, it calls
        /// `stk_sum_ipd` and then sets the flag to 'Y', so later ticks skip that AN.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            var dt = ConnectionStr.executsql("SELECT *\n" +
                                             "FROM\n" +
                                             "ipt_order_no\n" +
                                             "where rxdate = '" + PharMS.oi.opdipd.date_server() + "'\n" +
                                             "and order_type = 'Hme'");
            // Holds the AN of the order being examined; it is overwritten on each pass of the
            // loop.
            var an = "";
            if (dt.Rows.Count > 0)
            {
                /// เช็คตึกที่กำหนดให้ให้พิมพ์ฉลาก
                var s_ward = "SELECT ward\n" +
                             "from\n" +
                             "trigger_depcode\n" +
                             "where depcode = '" + f_login.depcode_st + "' ";
                // The allowed wards are read from the first matching row only, as one string. If
                // the department has no row, the ward filter is skipped and every order is
                // considered.
                var dt_ward = ConnectionStr.executsql_intra(s_ward);
                // The pending list is read once per tick, before the loop; changes made during
                // this tick are not seen until the next one.
                var dth = ConnectionStr.executsql_intra("select an from temp_p_hme where  print_hme = 'N'  ");
                var i = 0;
                while (i < dt.Rows.Count)
                {
                    if (dt_ward.Rows.Count > 0)
                    {
                        // Substring test against the allowed-ward string. Example: allowed "W1,W2"
                        // with order ward "W2" passes; with order ward "W9" the order is skipped
                        // and the index advances.
                        if (!dt_ward.Rows[0]["ward"].ToString().Contains(dt.Rows[i]["ward"].ToString()))
                        {
                            i++;
                            continue;
                        }
                    }

                    an = dt.Rows[i]["an"].ToString();
                    // Linear search of the pending list; `break` ensures at most one print and one
                    // update per order row.
                    for (var j = 0; j < dth.Rows.Count; j++)
                    {
                        if (an == dth.Rows[j][0].ToString())
                        {
                            // Printing runs before the flag update. If `stk_sum_ipd` throws, the
                            // flag stays 'N' and the AN is tried again on a later tick.
                            stk_sum_ipd(an);
                            ConnectionStr.executsql_intra("update temp_p_hme set print_hme = 'Y'   where an = '" + MySqlHelper.EscapeString(an) +
                                                          "'   ");
                            break;
                        }
                    }
                    i++;
                }
            }
        }

        private void bttest_Click(object sender, EventArgs e)
        {
            var dt =
                ConnectionStr.executsql_intra(
                    "select *\n" +
                    "FROM\n" +
                    "my_tbl_mr_consult\n" +
                    "where mr_date between  '2019-06-01' and '2019-07-08'  ");
            for (var i = 0; i < dt.Rows.Count; i++)
            {
                var an = dt.Rows[i]["an"].ToString();
                var dt2 = ConnectionStr.executsql_intra("select icode\n" +
                                                        "FROM\n" +
                                                        "my_tbl_mr_detail\n" +
                                                        "where an = '" + an + "' ");
            }
        }

        /// <summary>
        /// Adds the selected drug from the `dgv_con` grid to the reconciliation detail of the
        /// current patient (`an_st`). First it looks up the patient's `id_mr` in `mr_head`, then it
        /// inserts one `mr_detail` row. That row is marked `mrdrug` 'Y', `amr` and `cont_amr` are
        /// 1, `mr_manage` is '2', and the editor and server time are stamped on it. The four source
        /// cells must hold values, because `.Value.ToString()` throws on null.
        /// </summary>
        private void menu_add_mr_Click(object sender, EventArgs e)
        {
            if (dgv_con.Rows.Count > 0)
            {
                var icode = dgv_con.CurrentRow.Cells["g3_icode"].Value.ToString();
                var drugname = dgv_con.CurrentRow.Cells["g3_items"].Value.ToString();
                var usagetext = dgv_con.CurrentRow.Cells["g3_usage_text"].Value.ToString();
                var qty = dgv_con.CurrentRow.Cells["g3_qty"].Value.ToString();
                var id = "";
                var s = "SELECT id_mr\n" +
                        "FROM\n" +
                        "mr_head\n" +
                        "where an = '" + MySqlHelper.EscapeString(an_st) + "'";
                // The header id must exist before the insert, because the new detail row is tied
                // to it through `id_mr`.
                id = ConnectionStr.phar_scalar(s);

                s = "INSERT INTO `db_phar`.`mr_detail`       \n" +
                    " ( `id_mr`, `icode`, `qty`, `usage`, `mr_order_status_amr`       \n" +
                    ", `mr_order_staus_cont`, `mr_reason_amr`, `mr_mederror`, `amr`       \n" +
                    ", `cont_amr`, `cont_last`, `hme`, `amr_edit`, `amr_edit_time`       \n" +
                    ", `mr_manage`, `usage_cont_amr`, `usage_cont_last`       \n" +
                    ", `mr_order_status_hme`, `usage_hme`, `dmr_mederror`       \n" +
                    ", `dmr_reason`, `hos_guid`, `an`, `mrdrug`,rx_date,drugname,recieve_location,lastdate,out_hos)        \n" +
                    "VALUES        \n" +
                    "( '" + MySqlHelper.EscapeString(id) + "', '" + MySqlHelper.EscapeString(icode) + "','" + MySqlHelper.EscapeString(qty) + "'     \n" +
                    ", '" + MySqlHelper.EscapeString(usagetext) + "', NULL     \n" +
                    ", NULL, NULL, NULL, 1      \n" +
                    ", 1, NULL, NULL, '" + MySqlHelper.EscapeString(f_login.loginname_st) + "', '" + PharMS.oi.C_time.datetimesever + "'    \n" +
                    ", '2' , NULL, NULL     \n" +
                    ", NULL, NULL, NULL       \n" +
                    ", NULL, '', '" + MySqlHelper.EscapeString(an_st) + "', 'Y'      \n" +
                    ", curdate(), '" + MySqlHelper.EscapeString(drugname) + "'     \n" +
                    ",'รับยาจาก รพ.' ,' " + PharMS.oi.C_time.datesever + "   ','')";
                // Nothing reloads the grid here; the new row appears only after a later reload.
                ConnectionStr.executsql_intra(s);
            }
        }

        /// <summary>
        /// Saves the reconciliation check. First the consult row for `an.Text` gets `check_first =
        /// 'Y'`, the user and the IPD note. Then each grid row with a non-empty `opd_use` writes
        /// quantity, last use, cause, management, local name and remaining amount to its detail
        /// record, matched by `id`. Rows with an empty `opd_use` are not written.
        /// </summary>
        private void bt_cont_amr_Click(object sender, EventArgs e)
        {
            ConnectionStr.executsql_intra("update my_tbl_mr_consult set check_first  = 'Y' ,user_check_first = '" +
                                          MySqlHelper.EscapeString(f_login.loginname_st) + "',note_ipd = '" + MySqlHelper.EscapeString(note_ipd.Text) + "'  where an = '" +
                                          MySqlHelper.EscapeString(an.Text) + "'");
            if (dgv_mr.Rows.Count > 0)
            {
                for (var i = 0; i < dgv_mr.Rows.Count; i++)
                {
                    // The null check comes first, so `ToString()` is never called on a missing
                    // value in this column. The other cells read below must still be non-null.
                    if (dgv_mr.Rows[i].Cells["opd_use"].Value != null && dgv_mr.Rows[i].Cells["opd_use"].Value.ToString() != "")
                    {
                        var s = "update my_tbl_mr_detail set qty_opd = '" + MySqlHelper.EscapeString(dgv_mr.Rows[i].Cells["qty"].Value.ToString()) +
                                "'  ,last_use_amr =  '" + MySqlHelper.EscapeString(dgv_mr.Rows[i].Cells["last_use"].Value.ToString()) +
                                "'  ,cause_amr =  '" + MySqlHelper.EscapeString(dgv_mr.Rows[i].Cells["cause_ad"].Value.ToString()) +
                                "'  ,manage_amr =  '" + MySqlHelper.EscapeString(dgv_mr.Rows[i].Cells["manage"].Value.ToString()) +
                                "'  ,localname  =  '" + MySqlHelper.EscapeString(dgv_mr.Rows[i].Cells["localname"].Value.ToString()) +
                                "'  ,remain  =  '" + MySqlHelper.EscapeString(dgv_mr.Rows[i].Cells["remain"].Value.ToString()) +
                                "'  where id = '" + MySqlHelper.EscapeString(dgv_mr.Rows[i].Cells["id"].Value.ToString()) + "' ";
                        ConnectionStr.executsql_intra(s);
                    }
                }
            }

            // The confirmation appears after every write has finished, even when the grid had no
            // rows.
            MessageBox.Show("บันทึกข้อมูลเรียบร้อย");
        }

        /// <summary>
        /// Deletes the detail record behind the current grid row, matched by its `id`. It then
        /// calls `load_mr` so the grid no longer shows the deleted record.
        /// </summary>
        private void id_drug_mr_Click(object sender, EventArgs e)
        {
            if (dgv_mr.Rows.Count > 0)
            {
                ConnectionStr.executsql_intra("delete from my_tbl_mr_detail  where id = '" + MySqlHelper.EscapeString(dgv_mr.CurrentRow.Cells["id"].Value.ToString()) + "' ");
                load_mr();
            }
        }

        /// <summary>
        /// Loads the patient's notes that are still valid (`expire_date` today or later, or no
        /// `expire_date`), newest first, and colours the note button red when there are any and
        /// silver when there are none. For hospital code 10709, the popup opens only if some note's
        /// group (column 6 in the select list) contains the pharmacy tag. For every other hospital,
        /// it opens whenever any note exists.
        /// </summary>
        private void ptnote()
        {
            var dt =
                ConnectionStr.executsql(
                    "select ptnote_id,  plain_text,note_staff,note_datetime,has_expired,public_note, groupname  FROM ptnote  where hn= '" +
                    MySqlHelper.EscapeString(hn.Text) + "' and ( expire_date >= curdate() or expire_date is null )  order by ptnote_id desc");
            if (f_main.hospcode == "10709")
            {
                if (dt.Rows.Count > 0)
                {
                    bt_hosxp_note.BackColor = Color.Red;
                    for (var i = 0; i < dt.Rows.Count; i++)
                    {
                        // Column 6 is `groupname` because of the order of the select list;
                        // reordering the select changes what is tested.
                        if (dt.Rows[i][6].ToString().Contains("[งานเภสัชกรรม]"))
                        {
                            var E_ptnote = new f_ptnote();
                            // The popup shows all loaded notes, not only the one that matched;
                            // `break` keeps it to a single popup.
                            E_ptnote.dgv_ptnote.DataSource = dt;
                            E_ptnote.ShowDialog();
                            break;
                        }
                    }
                }
                else
                {
                    bt_hosxp_note.BackColor = Color.Silver;
                }
            }
            else
            {
                if (dt.Rows.Count > 0)
                {
                    bt_hosxp_note.BackColor = Color.Red;
                    var E_ptnote = new f_ptnote();
                    E_ptnote.dgv_ptnote.DataSource = dt;
                    E_ptnote.ShowDialog();
                }
                else
                {
                    bt_hosxp_note.BackColor = Color.Silver;
                }
            }
        }


        /// <summary>
        /// Blinks the allergy box between yellow (even counts) and white (odd counts). It stops
        /// itself when `countblink` reaches 21 and resets the counter, so the next enable blinks
        /// the full cycle again. Example: counts 1 through 21 give 21 colour changes, and the last
        /// count (21, odd) leaves the box white.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            countblink += 1;
            if (countblink%2 == 0)
            {
                txt_allergy.BackColor = Color.Yellow;
            }
            else
            {
                txt_allergy.BackColor = Color.White;
            }
            if (countblink == 21)
            {
                timer2.Enabled = false;
                countblink = 0;
            }
        }

        private void label13_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cause menus write into `cause_ad` whether the cursor is in column 8 or column 13; in any
        /// other column the click does nothing.
        /// </summary>
        private void แพทยตงใจOFFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_mr.CurrentCell.ColumnIndex == 8)
            {
                dgv_mr.CurrentRow.Cells["cause_ad"].Value = caus_off.Text;
            }
            else if (dgv_mr.CurrentCell.ColumnIndex == 13)
            {
                dgv_mr.CurrentRow.Cells["cause_ad"].Value = caus_off.Text;
            }
        }

        /// <summary>
        /// Same rule as the handler above: columns 8 or 13 write the caption into `cause_ad`.
        /// </summary>
        private void cause_hold_Click(object sender, EventArgs e)
        {
            if (dgv_mr.CurrentCell.ColumnIndex == 8)
            {
                dgv_mr.CurrentRow.Cells["cause_ad"].Value = cause_hold.Text;
            }
            else if (dgv_mr.CurrentCell.ColumnIndex == 13)
            {
                dgv_mr.CurrentRow.Cells["cause_ad"].Value = cause_hold.Text;
            }
        }

        /// <summary>
        /// Same rule: columns 8 or 13 write the caption into `cause_ad`.
        /// </summary>
        private void cause_npo_Click(object sender, EventArgs e)
        {
            if (dgv_mr.CurrentCell.ColumnIndex == 8)
            {
                dgv_mr.CurrentRow.Cells["cause_ad"].Value = cause_npo.Text;
            }
            else if (dgv_mr.CurrentCell.ColumnIndex == 13)
            {
                dgv_mr.CurrentRow.Cells["cause_ad"].Value = cause_npo.Text;
            }
        }

        /// <summary>
        /// Same rule: columns 8 or 13 write the caption into `cause_ad`.
        /// </summary>
        private void cuase_dtx_Click(object sender, EventArgs e)
        {
            if (dgv_mr.CurrentCell.ColumnIndex == 8)
            {
                dgv_mr.CurrentRow.Cells["cause_ad"].Value = cuase_dtx.Text;
            }
            else if (dgv_mr.CurrentCell.ColumnIndex == 13)
            {
                dgv_mr.CurrentRow.Cells["cause_ad"].Value = cuase_dtx.Text;
            }
        }

        /// <summary>
        /// Same rule: columns 8 or 13 write the caption into `cause_ad`.
        /// </summary>
        private void cause_adr_Click(object sender, EventArgs e)
        {
            if (dgv_mr.CurrentCell.ColumnIndex == 8)
            {
                dgv_mr.CurrentRow.Cells["cause_ad"].Value = cause_adr.Text;
            }
            else if (dgv_mr.CurrentCell.ColumnIndex == 13)
            {
                dgv_mr.CurrentRow.Cells["cause_ad"].Value = cause_adr.Text;
            }
        }

        /// <summary>
        /// Same rule: columns 8 or 13 write the caption into `cause_ad`.
        /// </summary>
        private void cause_wait_Click(object sender, EventArgs e)
        {
            if (dgv_mr.CurrentCell.ColumnIndex == 8)
            {
                dgv_mr.CurrentRow.Cells["cause_ad"].Value = cause_wait.Text;
            }
            else if (dgv_mr.CurrentCell.ColumnIndex == 13)
            {
                dgv_mr.CurrentRow.Cells["cause_ad"].Value = cause_wait.Text;
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the drug list form as a modal dialog.
        /// </summary>
        private void menu_dls_Click(object sender, EventArgs e)
        {
            var f = new f_drugls();
            f.ShowDialog();
        }

        private void showmrlist()
        {
            var dt =
                ConnectionStr.executsql("select i.an,i.hn,date_format(curdate(),'%Y-%m-%d') as date_mr \n                 ,o.vn,age_y ,age_m  \n            FROM\n            ipt i\n            left outer join ovst o on o.an=i.an\n            left outer join an_stat a on a.an=i.an  \n            where i.regdate = curdate()\n            ORDER BY an asc ");
            if (dt.Rows.Count > 0)
            {
                var j = 0;
                while (j < dt.Rows.Count)
                {
                    j += 1;
                }
            }
        }

        /// <summary>
        /// Automatic reconciliation headers for today's admissions. Without a connection it only
        /// shows a message, once per tick while offline. Otherwise it compares today's admissions
        /// with today's `mr_head` entries. For each admission without a header, it either inserts a
        /// header by itself or opens the admission dialog and ends the tick.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            if (!PharMS.oi.opdipd.CheckForInternetConnection())
            {
                MessageBox.Show("กรุณาต่อระบบ Internet ");
            }
            else
            {
                // Server time is refreshed before `datesever` is read, so the header lookup uses
                // the server's current date.
                PharMS.oi.C_time.Settimefromsever();
                var dt =
                    ConnectionStr.executsql_intra("select an from mr_head  where date_mr = '" + PharMS.oi.C_time.datesever + "'  order by an desc ");
                var dt2 =
                    ConnectionStr.executsql("select i.an,i.hn,date_format(curdate(),'%Y-%m-%d') as date_mr \n                 ,o.vn,age_y ,age_m  \n            FROM\n            ipt i\n            left outer join ovst o on o.an=i.an\n            left outer join an_stat a on a.an=i.an  \n            where i.regdate = curdate()\n            ORDER BY an desc ");
                if (dt2.Rows.Count > 0)
                {
                    foreach (DataRow dr2 in dt2.Rows)
                    {
                        // `j` acts as a found flag: it stays 0 only when no header for this AN
                        // exists yet.
                        var j = 0;
                        foreach (DataRow dr1 in dt.Rows)
                        {
                            if (dr2["an"].ToString() == dr1["an"].ToString())
                            {
                                j++;
                                break;
                            }
                        }

                        if (j == 0)
                        {
                            bool chk_refer = PharMS.oi.C_patient.refer_in(dr2["vn"].ToString());
                            bool chk_out = PharMS.oi.C_patient.out_pt(dr2["vn"].ToString());
                            // Finds the patient's most recent item whose code starts with '1' on
                            // another admission, or with no admission. `d` is the number of days
                            // from that item's `rxdate` to today.
                            string strfux =
                                " select an,TIMESTAMPDIFF(DAY,rxdate,CURDATE()) as d from opitemrece  where hn = '" +
                                dr2["hn"].ToString() + "' and icode like '1%'  and (an <> '" + dr2["an"].ToString() + "' or an is null )  order by rxdate desc limit 1 ";
                            var dt_fux = ConnectionStr.executsql(strfux);
                            // A refer-in or out-patient visit comes before the 180-day rule. Any
                            // open admission dialog is closed, a new one is shown modally, and
                            // `return` ends the tick, so the remaining admissions wait for a later
                            // tick.
                            if (chk_refer || chk_out)
                            {
                                for (var x = Application.OpenForms.Count - 1; x >= 0; x--)
                                    if (Application.OpenForms[x].Name == "f_show_an_admit")
                                        Application.OpenForms["f_show_an_admit"].Close();
                                if (Application.OpenForms["f_show_an_admit"] == null)
                                {
                                    var f = new f_show_an_admit();
                                    f.ShowDialog();
                                    return;
                                }
                            }

                            // `||` stops before `Rows[0]` is read on an empty result. Example:
                            // last item 200 days ago gives 200 > 180, so a header is inserted by
                            // itself; 30 days ago sends the admission to the dialog instead.
                            if (dt_fux.Rows.Count == 0 || int.Parse(dt_fux.Rows[0]["d"].ToString()) > 180)
                            {
                                // Refreshed again so `datetime_mr` holds the moment of the insert.
                                PharMS.oi.C_time.Settimefromsever();

                                var id = PharMS.oi.opdipd.autoid();

                                // The inserted header has `follow_mr` 'Y', `mr_type` 'N',
                                // `follow_drug` 'N' and `autosave` 'Y'; the current login is
                                // recorded as both first and last saver.
                                strfux = "INSERT INTO `db_phar`.`mr_head` \n"
                                         + "( id_mr, `date_mr`, `datetime_mr`, `mr_drug_source`, `in24hr`\n"
                                         + ", `hn`, `an`, `user_first`, `user_verifile`\n"
                                         + ", `user_complete`, `follow_mr`, `amr_appropriate`,mr_type,userlast_save,userlast_print,follow_drug,autosave) \n"
                                         + "VALUES \n"
                                         + "('" + id + "', '" + dr2["date_mr"] + "', '" + PharMS.oi.C_time.datetimesever + "', NULL, NULL\n"
                                         + ", '" + dr2["hn"] + "', '" + dr2["an"] + "', '" + f_login.loginname_st +
                                         "', NULL\n"
                                         + ", NULL, 'Y', NULL,'N','" + f_login.loginname_st + "','','N','Y');";
                                ConnectionStr.ins_phar(strfux);
                            }
                            else
                            {
                                // A recent prior item means the admission needs manual handling:
                                // the dialog is shown and the tick ends, just as in the refer
                                // branch.
                                for (var x = Application.OpenForms.Count - 1; x >= 0; x--)
                                    if (Application.OpenForms[x].Name == "f_show_an_admit")
                                        Application.OpenForms[x].Close();
                                if (Application.OpenForms["f_show_an_admit"] == null)
                                {
                                    var f = new f_show_an_admit();
                                    f.ShowDialog();
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the medication-error form without a modal dialog. When the detail grid has rows,
        /// the current cell's value, the HN and the patient name are copied into the form first.
        /// `hadchk` is called with the same value after `Show`, so the form is already displayed
        /// when it runs.
        /// </summary>
        private void mederror_gen_ipd_Click(object sender, EventArgs e)
        {
            var f = new f_mederror();
            if (dgv_detail.Rows.Count > 0)
            {
                f.drugcode_f.Text = dgv_detail.CurrentCell.Value.ToString();
                f.hn_f.Text = hn.Text;
                f.pt_f.Text = ptname.Text;
            }

            f.Show();
            if (dgv_detail.Rows.Count > 0)
                f.hadchk(dgv_detail.CurrentCell.Value.ToString());
        }

        /// <summary>
        /// Same rule as the other cause menus: columns 8 or 13 write the caption into `cause_ad`.
        /// </summary>
        private void ptadmin_Click(object sender, EventArgs e)
        {
            if (dgv_mr.CurrentCell.ColumnIndex == 8)
            {
                dgv_mr.CurrentRow.Cells["cause_ad"].Value = ptadmin.Text;
            }
            else if (dgv_mr.CurrentCell.ColumnIndex == 13)
            {
                dgv_mr.CurrentRow.Cells["cause_ad"].Value = ptadmin.Text;
            }
        }

        /// <summary>
        /// Same rule: columns 8 or 13 write the caption into `cause_ad`.
        /// </summary>
        private void nurseadmin_Click(object sender, EventArgs e)
        {
            if (dgv_mr.CurrentCell.ColumnIndex == 8)
            {
                dgv_mr.CurrentRow.Cells["cause_ad"].Value = nurseadmin.Text;
            }
            else if (dgv_mr.CurrentCell.ColumnIndex == 13)
            {
                dgv_mr.CurrentRow.Cells["cause_ad"].Value = nurseadmin.Text;
            }
        }

        /// <summary>
        /// Lists the patient's appointments after the server date, oldest visit first. The inner
        /// joins drop any appointment whose clinic, department or doctor has no matching row. The
        /// form opens only when at least one appointment remains.
        /// </summary>
        private void bt_oapp_Click(object sender, EventArgs e)
        {
            var dt =
                ConnectionStr.executsql(
                    "select o.vstdate,o.nextdate,o.nexttime,c.name,k.department,d.`name`,app_cause,note2,note1,note\n" +
                    "FROM\n" +
                    "oapp o\n" +
                    "join clinic c  on c.clinic=o.clinic\n" +
                    "join kskdepartment k on k.depcode=o.depcode\n" +
                    "join doctor d on d.`code`=o.doctor\n" +
                    "where hn = '" + MySqlHelper.EscapeString(hn.Text) + "'\n" +
                    "and nextdate > '" + PharMS.oi.opdipd.date_server() + "'  \n" +
                    "order by vstdate asc");
            if (dt.Rows.Count > 0)
            {
                var E_oapp = new f_oapp();
                E_oapp.dataGridView1.DataSource = dt;
                E_oapp.Show();
            }
        }


        /// <summary>
        /// Opens the home-medication summary form without a modal dialog.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            var f = new r_ipd_home_sum();
            f.Show();
        }

        /// <summary>
        /// Prints the discharge medication report. It reloads the grid, copies each drug row into a
        /// table laid out for the report, and sends one copy to the printer named in `prt_a4`. It
        /// shows a message when no row qualifies.
        /// </summary>
        private void bt_dmr_Click(object sender, EventArgs e)
        {
            load_mr();
            if (dgv_mr.Rows.Count > 0)
            {
                // The 19 column names must match the fields the `.rpt` file expects.
                var dt = new DataTable();
                dt.Columns.Add("hn", typeof(string));
                dt.Columns.Add("an", typeof(string));
                dt.Columns.Add("ptname", typeof(string));
                dt.Columns.Add("wardname", typeof(string));
                dt.Columns.Add("age", typeof(string));
                dt.Columns.Add("drugallergy", typeof(string));
                dt.Columns.Add("namedrug", typeof(string));
                dt.Columns.Add("useopd", typeof(string));
                dt.Columns.Add("usecont", typeof(string));
                dt.Columns.Add("usehme", typeof(string));
                dt.Columns.Add("qty_opd", typeof(string));
                dt.Columns.Add("qty_hme", typeof(string));
                dt.Columns.Add("oaap", typeof(string));
                dt.Columns.Add("note", typeof(string));
                dt.Columns.Add("plan_hme", typeof(string));
                dt.Columns.Add("admit", typeof(string));
                dt.Columns.Add("date_hme", typeof(string));
                dt.Columns.Add("next_date", typeof(string));
                dt.Columns.Add("hospname", typeof(string));
                for (var i = 0; i < dgv_mr.Rows.Count; i++)
                {
                    // Rows with an empty drug name are skipped; patient header fields are repeated
                    // on every row so each report line carries them.
                    if (dgv_mr.Rows[i].Cells["namedrug"].Value.ToString() != "")
                    {
                        // Values are positional and must follow the column order above. The
                        // `qty_hme` and `oaap` columns get fixed literal text.
                        dt.Rows.Add(hn.Text, an.Text, ptname.Text, nameward.Text, age.Text, txt_allergy.Text,
                            dgv_mr.Rows[i].Cells["namedrug"].Value.ToString(),
                            dgv_mr.Rows[i].Cells["opd_use"].Value.ToString(),
                            dgv_mr.Rows[i].Cells["ipd_use"].Value.ToString(),
                            dgv_mr.Rows[i].Cells["hme_use"].Value.ToString(),
                            dgv_mr.Rows[i].Cells["qty"].Value.ToString(), "จำนวนยากลับบ้าน", "xxx", note_dc.Text,
                            note_plan.Text, regdate.Text, PharMS.oi.opdipd.date_server(), next_oapp.Text, f_main.hosname);
                    }
                }
                if (dt.Rows.Count > 0)
                {
                    var rd = new ReportDocument();
                    // The report path is relative to the process working directory, which is not
                    // necessarily the folder of the executable.
                    var patch = Directory.GetCurrentDirectory();
                    rd.Load(patch + "\\cr_ipd\\CrystalReport1.rpt");
                    rd.SetDataSource(dt);
                    rd.PrintOptions.PrinterName = prt_a4.Text;
                    // One copy, not collated; the page arguments 0, 0 print the whole report.
                    rd.PrintToPrinter(1, false, 0, 0);
                }
                else
                {
                    MessageBox.Show("ไม่พบรายงาน");
                }
            }
        }

        private void bt_cont_dmr_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turns the drug name in the current detail cell into an item code by matching "name
        /// strength units" in `drugitems`. It then loads that item's first picture.
        /// </summary>
        private void mn_seepicture_Click(object sender, EventArgs e)
        {
            var drugname = "";
            var icode = "";
            drugname = dgv_detail.CurrentCell.Value.ToString();
            var dticode = ConnectionStr.executsql("select icode from drugitems where concat(name,' ',strength,' ',units) = '" + MySqlHelper.EscapeString(drugname) + "' ");
            if (dticode.Rows.Count > 0)
            {
                icode = dticode.Rows[0][0].ToString();
            }

            var dt = ConnectionStr.executsql("select  image1 from  drugitems_picture where icode = '" + MySqlHelper.EscapeString(icode) + "' ");

            if (dt.Rows.Count > 0)
            {
                var f = new f_image_drug();
                var img = new byte[0];
                img = (byte[])dt.Rows[0][0];
                var myimg = img;
                // The stream stays open, because `Image.FromStream` needs its stream for as long
                // as the image is in use.
                var ms = new MemoryStream(myimg);
                f.pictureBox1.Image = Image.FromStream(ms);
                f.Show();
            }
            else
            {
                MessageBox.Show("ยังไม่มีรูปภาพยา " + drugname + " ในฐานข้อมูล");
            }
        }

        /// <summary>
        /// Like `mn_seepicture_Click`, but the item code comes straight from the `g3_icode` cell of
        /// the current `dgv_con` row, with no name lookup.
        /// </summary>
        private void mn_seeimage_Click(object sender, EventArgs e)
        {
            var drugname = "";
            var icode = dgv_con.CurrentRow.Cells["g3_icode"].Value.ToString();

            var dt = ConnectionStr.executsql("select  image1 from  drugitems_picture where icode = '" + MySqlHelper.EscapeString(icode) + "' ");

            if (dt.Rows.Count > 0)
            {
                var f = new f_image_drug();
                var img = new byte[0];
                img = (byte[])dt.Rows[0][0];
                var myimg = img;
                var ms = new MemoryStream(myimg);
                f.pictureBox1.Image = Image.FromStream(ms);
                f.Show();
            }
            else
            {
                MessageBox.Show("ยังไม่มีรูปภาพยา " + drugname + " ในฐานข้อมูล");
            }
        }

        /// <summary>
        /// `op_f_date_list` runs first so that `datetime1` and `datetime2` are read after it has
        /// run; the range is then listed.
        /// </summary>
        private void mn_chk_or_Click(object sender, EventArgs e)
        {
            PharMS.f_criteria.class_criteria.op_f_date_list();
            chek_or_add(PharMS.f_criteria.class_criteria.datetime1, PharMS.f_criteria.class_criteria.datetime2);
        }

        /// <summary>
        /// Lists records of drugs sent to the OR whose combined `date_sent` and `time_sent` text
        /// falls between `d1` and `d2`. The result goes into a new grid form with a patient name
        /// looked up per row. When nothing matches, a message is shown instead.
        /// </summary>
        private void chek_or_add(string d1, string d2)
        {
            var sql = "select * from my_tbl_sent_drug_or where concat(date_sent,' ',time_sent) between '" + d1 + "' and '" + d2 + "'  ";
            var dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {
                string name_p = "";
                var all_gen_or = new f_dgv();
                all_gen_or.dataGridView1.ColumnCount = 8;
                all_gen_or.dataGridView1.Columns[0].HeaderText = "ชื่อ";
                all_gen_or.dataGridView1.Columns[1].HeaderText = "เลขที่ใบสั่งยา";
                all_gen_or.dataGridView1.Columns[2].HeaderText = "HN";
                all_gen_or.dataGridView1.Columns[3].HeaderText = "AN";
                all_gen_or.dataGridView1.Columns[4].HeaderText = "USer";
                all_gen_or.dataGridView1.Columns[5].HeaderText = "วันที่";
                all_gen_or.dataGridView1.Columns[6].HeaderText = "เวลา";
                all_gen_or.dataGridView1.Columns[7].HeaderText = "ชั้น OR";

                // One name lookup per row. The next seven grid columns take the query's first
                // seven columns by position, so they depend on the table's column order.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    name_p = PharMS.oi.opdipd.namept(dt.Rows[i]["hn"].ToString());
                    all_gen_or.dataGridView1.Rows.Add(name_p,
                        dt.Rows[i][0].ToString(), // order
                        dt.Rows[i][1].ToString(), // hn
                        dt.Rows[i][2].ToString(), // an
                        dt.Rows[i][3].ToString(), // user
                        dt.Rows[i][4].ToString(), // date
                        dt.Rows[i][5].ToString(), //time
                        dt.Rows[i][6].ToString()//ward
                        );
                }

                all_gen_or.Show();
            }
            else
            {
                MessageBox.Show("ไม่พบข้อมูล");
            }
        }
        /// <summary>
        /// Same date-range step as `mn_chk_or_Click`, but the range is passed to `print_drug_or`.
        /// </summary>
        private void mn_print_or_Click(object sender, EventArgs e)
        {
            PharMS.f_criteria.class_criteria.op_f_date_list();
            print_drug_or(PharMS.f_criteria.class_criteria.datetime1, PharMS.f_criteria.class_criteria.datetime2);
        }
    }
}
