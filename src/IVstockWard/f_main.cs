/*
 * Lets a ward record and track its IV fluid requisitions in the tables iv_stock, iv_order and
 * iv_order_detail. Ward users press bt_create to fill dgv_detail from the ward's stock list and
 * type remaining quantities, balance turns each into a requested quantity of max minus remaining,
 * and button2 inserts the header and detail rows. Selecting a row in dgv_order loads that order's
 * lines, and the six listed stock logins can copy requested into dispensed quantities, record the
 * dispense (which stamps the receiving user on the header) and print it. The field order_no steers
 * button2 between inserting a new order and updating the selected one. The delete, dispense, print
 * and update paths all read dgv_order.CurrentRow, so the selected order row decides what they act
 * on.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Globalization;

namespace IVstockWard
{
    public partial class f_main : Form
    {
        /// <summary>
        /// Monitor form that opened this one; its load_main is called after saves, after a dispense
        /// and on the second bt_edit click so that it shows the current state.
        /// </summary>
        public f_monitor fmn;
        /// <summary>
        /// Header values for the printed slip, filled by printDocument1_PrintPage from the selected
        /// order row and user lookups; nameuser and namerecieve keep their earlier values when a
        /// lookup finds no user. time_database holds the server clock as HHmmss digits and is set
        /// by timedatabase.
        /// </summary>
        String time_database,orderno,iv_user,iv_date,iv_user_recieve, iv_date_recieve,nameuser,namerecieve;
        public f_main(f_monitor fmn)
        {
            InitializeComponent();
            this.fmn = fmn;
        }
        /// <summary>
        /// Set by bt_create and cleared after an insert or by a click on an order row. While it is
        /// non-empty, button2 inserts a new order with this number; while it is empty, button2
        /// updates the order selected in dgv_order.
        /// </summary>
        String order_no = "";
        private void bt_send_Click(object sender, EventArgs e)
        { 

        }
        /// <summary>
        /// Doubles every backslash and every single quote before the text is pasted between single
        /// quotes in the SQL strings below, e.g. a'b\c becomes a''b\\c.
        /// </summary>
        private static String escape_sql(String text)
        {
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }
        /// <summary>
        /// Takes the time from the database server rather than the local PC, as six digits, e.g.
        /// 14:05:09 gives "140509"; an empty result leaves time_database at its previous value.
        /// </summary>
        private void timedatabase()
        {
            DataTable dt = ConnectionStr.executsql("select DATE_FORMAT(NOW(),'%H%i%s')");
            if (dt.Rows[0][0].ToString() != "")
            {
                time_database = dt.Rows[0][0].ToString();
            }
        }

        /// <summary>
        /// Opens f_stock as a separate non-modal window; nothing on this form waits for it or
        /// reloads after it closes.
        /// </summary>
        private void bt_open_iv_Click(object sender, EventArgs e)
        {
            f_stock f = new f_stock();
            f.Show();
        }

        private void f_main_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            lblwardname.Text = f_monitor.ward_send + f_monitor.ward_name;
            // A group name containing "เภสัช" or "min" gets every action button and no time
            // restriction; any other user loses the dispense, print and quantity-copy buttons and
            // is checked against the morning window.
            if (PharMS.f_login.groupname_st.Contains("เภสัช") || PharMS.f_login.groupname_st.Contains("min"))
            {
                bt_disp.Enabled = true;
                bt_print.Enabled = true;
                bt_create.Enabled = true;
                button2.Enabled = true;
                bt_qty_eq.Enabled = true;
                label1.Text = "";
            } else
            {
                bt_disp.Enabled = false;
                bt_print.Enabled = false;
                bt_create.Enabled = true;
                button2.Enabled = true;
                bt_qty_eq.Enabled = false;
                // มากกว่าหรือเท่ากับ 8.00 น และ ไม่เกิน 12.00 น
                timedatabase();
                // Parsed as a number, e.g. "093000" becomes 93000, which lies between 80000 and
                // 120001, so create and save are disabled and the warning is shown; "070000" or
                // "130000" leave them enabled. With the bound 120001, 12:00:00 still blocks here.
                if (int.Parse(time_database) > 080000 && int.Parse(time_database) < 120001)
                {
                    label1.Text = "ขณะนี้เลยเวลาส่งเบิกน้ำเกลือแล้ว กรุณาติดต่องานคลังเวชภัณฑ์ โทร 1000 ";
                    bt_create.Enabled = false;
                    button2.Enabled = false;
                }
                else
                {
                    label1.Text = "";
                }
            }
          
            load_order();
        }
        /// <summary>
        /// Fills dgv_order with the ward's 30 newest orders by iv_date. When the ward has none it
        /// returns before styling, leaving whatever the grid already showed.
        /// </summary>
        private void load_order() 
        {
            DataTable dt = ConnectionStr.executsql_intra("select * from iv_order  where ward = '" + escape_sql(f_monitor.ward_send) + "' order by iv_date desc limit 30 ");
            if (dt.Rows.Count > 0)
            {
                dgv_order.DataSource = dt;
            }
            else
            {
                return ;
            }

            dgv_order.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point);
            foreach (DataGridViewColumn item in dgv_order.Columns)
            {
                item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                item.HeaderCell.Style.Font = new Font("Microsoft Sans Serif", 14, FontStyle.Bold, GraphicsUnit.Pixel);
            }

            // Only the first three columns are renamed; the rest keep their database names, and
            // printing reads cells 3 and 4 as the receiving user and receiving date.
            dgv_order.Columns[0].HeaderText = "เลขที่ใบเบิก";
            dgv_order.Columns[1].HeaderText = "วันที่/เวลา";
            dgv_order.Columns[2].HeaderText = "ผู้เบิก";
            dgv_order.ReadOnly = true;
        }

        /// <summary>
        /// Toggles between create mode and cancel after three gates: the server time, and two
        /// values of f_monitor.status_order that mean an earlier order is still open.
        /// </summary>
        private void bt_create_Click(object sender, EventArgs e)
        {
            //// มากกว่าหรือเท่ากับ 8.00 น และ ไม่เกิน 12.00 น
            timedatabase();
            // The bounds are exclusive: 11:59:59 gives 115959 and is refused, while 12:00:00 gives
            // 120000 and passes.
            if (int.Parse(time_database) > 080000 && int.Parse(time_database) < 120000)
            {
                MessageBox.Show("ระบบจะให้เบิกน้ำเกลือหลังจาก เวลา 12.00 น. เป็นต้นไป");
                return;
            }
            // สถานะ จพร ส่ง แต่ยังไม่บันทึกรับ
            if (f_monitor.status_order == "พร้อมจัดส่ง")
            {
                MessageBox.Show("ไม่สามารถสร้างใบเบิกได้ กรูณาติดต่อรับของที่เบิกแล้วแต่ยังไม่ไปรับ");
                return;
            }
            
            // สถานะ ward สั่ง แต่ ยังไม่่บันทึกจ่าย
            if (f_monitor.status_order == "รอดำเนินการ")
            {
                MessageBox.Show("ไม่สามารถสร้างใบเบิกได้ มีใบส่งเบิกค้างอยู่ ");
                return;
            } 
           
            // The first click enters create mode, shows button2 and locks dgv_order so the
            // selection cannot change during entry; the second click cancels. Both paths continue
            // below, so a cancel also recomputes order_no and refills dgv_detail from the stock
            // list.
            if (bt_create.Text == "สร้างใบเบิก")
            {
                bt_create.Text = "ยกเลิก";
                button2.Visible = true;
                dgv_order.Enabled = false;
            }
            else
            {
                bt_create.Text = "สร้างใบเบิก";
                button2.Visible = false;
                dgv_order.Enabled = true;
                dgv_detail.Rows.Clear();
                dgv_detail.Refresh();
            }
            if (dgv_detail.Rows.Count > 0)
            {
                dgv_detail.Rows.Clear();
                dgv_detail.Refresh();
            }
            // MySQL adds 543 to the year, giving the Buddhist-era year, e.g. 2024 becomes 2567.
            String sql2 = " SELECT DATE_FORMAT(NOW(),'%Y') + 543  ";
            DataTable dt22 = ConnectionStr.executsql_intra(sql2);
            // Two digits of that year, then month, day, hour and minute: year 2567 on 5 March at
            // 14:07 for ward W1 gives "67" + "03051407" + "W1" = "6703051407W1".
            String date = dt22.Rows[0][0].ToString().Substring(2, 2)  + DateTime.Now.ToString("MMddHHmm", new CultureInfo("th-th"));
            order_no = date + f_monitor.ward_send  ;


            // A header with this number already exists when the same ward saved an order within
            // the same minute; the detail grid, cleared above, then stays empty.
            DataTable dt = ConnectionStr.executsql_intra("select *\nFROM\niv_order \nwhere iv_order_no = '"+ escape_sql(order_no) + "' ");

            if (dt.Rows.Count == 1)
            {
                MessageBox.Show("มีการสร้างใบเบิกแล้ว กรุณาแก้ไขจำนวนคงเหลือใบเบิกล่าสุด");
            }
            else
            {
                // One row per stock item of the ward; below, column 1 is read as the item code and
                // column 2 as its maximum quantity.
                DataTable dt2 = ConnectionStr.executsql_intra("select * from iv_stock where ward = '"+escape_sql(f_monitor.ward_send)+"' ");
                if (dt2.Rows.Count > 0)
                {
                    // Column layout: 0 item code, 1 column a from drugitems, 2 name, 3 remaining,
                    // 4 max, 5 requested, 6 dispensed, 7 note. balance, button2, bt_disp,
                    // bt_qty_eq and printing all address cells by these indexes.
                    dgv_detail.ColumnCount = 8;
                    String[] headerText = { "รหัสยา", "รหัสคลัง", "รายการ", "จำนวนคงเหลือ", "Max", "จำนวนที่เบิก", "จำนวนที่จ่าย", "note" };
                    for (int i = 0; i < headerText.Length; i++)
                    {
                        dgv_detail.Columns[i].HeaderText = headerText[i];
                    }

                    dgv_detail.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point);
                    foreach (DataGridViewColumn item in dgv_detail.Columns)
                    {
                        item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        item.HeaderCell.Style.Font = new Font("Microsoft Sans Serif", 13, FontStyle.Bold, GraphicsUnit.Pixel);

                    }
                    dgv_detail.Columns[0].Width = 80;
                    dgv_detail.Columns[1].Width = 60;
                    dgv_detail.Columns[2].Width = 300;
                    dgv_detail.Columns[3].Width = 80;
                    dgv_detail.Columns[4].Width = 70;
                    dgv_detail.Columns[5].Width = 70;
                    dgv_detail.Columns[6].Width = 70;
                    dgv_detail.Columns[7].Width = 150;
                    for (int j = 0; j < dt2.Rows.Count; j++)
                    {
                        String iv_code = dt2.Rows[j][1].ToString();
                        String max_qty = dt2.Rows[j][2].ToString();
                        // Items without a drugitems match are skipped, so dgv_detail can hold
                        // fewer rows than the stock list.
                        DataTable dt3 = ConnectionStr.executsql("select concat(name,' ',strength,' ',units) as ivitems, a  from drugitems where icode = '"+escape_sql(iv_code)+"' ");
                        if (dt3.Rows.Count > 0)
                        {
                            String ivname = dt3.Rows[0][0].ToString();
                            String icode = dt3.Rows[0][1].ToString();
                            // Remaining starts as an empty string and requested as 0; only six
                            // values are given, so dispensed and note stay null.
                            dgv_detail.Rows.Add(new object[] { iv_code, icode , ivname, "", max_qty , 0});

                        }
                      
                    }

                    dgv_detail.Columns[3].DefaultCellStyle.BackColor = Color.DarkOrange;
                    dgv_detail.Columns[5].DefaultCellStyle.BackColor = Color.GreenYellow;
                    dgv_detail.Columns[6].DefaultCellStyle.BackColor = Color.Pink;
                    

                    // Everything is locked and only the remaining column is reopened, so the user
                    // can type nothing but remaining quantities.
                    foreach (DataGridViewColumn item in dgv_detail.Columns)
                    {
                        item.ReadOnly = true;
                    }

                    dgv_detail.Columns[3].ReadOnly = false;
                    dgv_detail.ClearSelection();
                
                }

                else
                {
                    MessageBox.Show("ยังไม่มีรายการ");
                }
            }


        }

        /// <summary>
        /// When column 1 of a row changes to a non-empty value, column 2 of that row becomes
        /// editable; a change in any other column makes that cell read-only again. A negative row
        /// index means the header row and is ignored.
        /// </summary>
        private void dgv_detail_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) { return; }
            if (e.ColumnIndex == 1 && dgv_detail[1, e.RowIndex].Value.ToString() != "") dgv_detail[2, e.RowIndex].ReadOnly = false; else dgv_detail[2, e.RowIndex].ReadOnly = true;
        }

        private void dgv_detail_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            
        }
        /// <summary>
        /// Acts only when the current cell sits under the header "จำนวนคงเหลือ", so renaming that
        /// header switches the calculation off. Requested = max − remaining, floored at zero: max
        /// 20 and remaining 8 give 12, remaining 25 gives 0. Empty or non-numeric input leaves the
        /// requested cell at its previous value.
        /// </summary>
        private void balance()
        {
            int colIndex = dgv_detail.CurrentCell.ColumnIndex;
            String linecol = dgv_detail.Columns[colIndex].HeaderText;
            if (linecol.Equals("จำนวนคงเหลือ"))
            {
                if (dgv_detail.CurrentRow.Cells[3].Value != null)
                {
                    if (Microsoft.VisualBasic.Information.IsNumeric(dgv_detail.CurrentRow.Cells[3].Value.ToString()))
                    {
                        int remain_qty = int.Parse(dgv_detail.CurrentRow.Cells[3].Value.ToString());
                        int max_qty = int.Parse(dgv_detail.CurrentRow.Cells[4].Value.ToString());
                        if (max_qty < remain_qty)
                        {
                            dgv_detail.CurrentRow.Cells[5].Value = 0;
                        }
                        else
                        {
                            dgv_detail.CurrentRow.Cells[5].Value = max_qty - remain_qty;
                        }
                    }
                }

            }
        }

        private void dgv_detail_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        /// <summary>
        /// balance reads CurrentCell, which here is still the cell whose edit just ended.
        /// </summary>
        private void dgv_detail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            balance();
            
        }

        /// <summary>
        /// With a non-empty order_no it inserts a new header plus detail lines; otherwise it
        /// rewrites remaining and requested quantities of the selected order, but only while that
        /// order has no receiving user. Either way it finishes by unlocking dgv_order, resetting
        /// bt_create and refreshing this form and the monitor.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (dgv_detail.Rows.Count == 0) { MessageBox.Show("ไม่พบรายการน้ำเกลือ"); return; }
            if (order_no != "")
            {
                  
                // The header goes in first, with the server time and the login name; each detail
                // row refers back to it through iv_order_no.
                String sql = "insert into iv_order (iv_order_no, iv_date,iv_user,ward)  values ('" + escape_sql(order_no) + "', now() , '" + escape_sql(PharMS.f_login.loginname_st) + "', '" + escape_sql(f_monitor.ward_send) + "')  ";
                ConnectionStr.executsql_intra(sql);
                for (int i = 0; i < dgv_detail.Rows.Count; i++)
                {
                    // Only null cells are skipped; rows made by bt_create start with an empty
                    // string, so untouched rows are still inserted with an empty remaining value
                    // and requested 0.
                    if (dgv_detail.Rows[i].Cells[3].Value != null)
                    {
                        // Cell 0 goes to icode, 3 to qty_remain, 4 to qty_max, 5 to qty_disp and 1
                        // to code_stock, with an empty note; qty_disp here holds the requested
                        // quantity computed by balance.
                        String sql2 = "insert into iv_order_detail (iv_order_no,icode,qty_remain,qty_max,qty_disp,note,code_stock)  values ('" + escape_sql(order_no) + "', '" + escape_sql(dgv_detail.Rows[i].Cells[0].Value.ToString()) + "'  ,'" + escape_sql(dgv_detail.Rows[i].Cells[3].Value.ToString()) + "' ,'" + escape_sql(dgv_detail.Rows[i].Cells[4].Value.ToString()) + "'  ,'" + escape_sql(dgv_detail.Rows[i].Cells[5].Value.ToString()) + "','','" + escape_sql(dgv_detail.Rows[i].Cells[1].Value.ToString()) + "'  ) ";
                        ConnectionStr.executsql_intra(sql2);
                    }
                        
                }
                
                MessageBox.Show("บันทึกข้อมูลเรียบร้อย");
                // Clearing order_no before reloading makes the next save update this order instead
                // of inserting another header.
                order_no = "";
                load_order();
                load_detail();

            }
            else
            {
                // Column 3 of the header, the position that printing reads as the receiving user,
                // must be empty; once bt_disp has stamped it, the order can no longer be changed
                // here.
                DataTable dtx = ConnectionStr.executsql_intra("select * from iv_order where  iv_order_no =  '" + escape_sql(dgv_order.CurrentRow.Cells[0].Value.ToString())+ "'");
                if (dtx.Rows[0][3].ToString() == "") {
                    for (int i = 0; i < dgv_detail.Rows.Count; i++)
                    {
                        // Lines without an item code are skipped; every other line needs a whole
                        // number in the remaining cell for int.Parse to succeed.
                        if (dgv_detail.Rows[i].Cells[0].Value != null && dgv_detail.Rows[i].Cells[0].Value.ToString() != "")
                        {
                            var qty_remain = int.Parse(dgv_detail.Rows[i].Cells[3].Value.ToString());
                            String iv = dgv_detail.Rows[i].Cells[0].Value.ToString();
                            ConnectionStr.executsql_intra("update iv_order_detail set qty_remain = " + qty_remain.ToString() + " , qty_disp = '" + escape_sql(dgv_detail.Rows[i].Cells[5].Value.ToString()) + "'   where iv_order_no = '" + escape_sql(dgv_order.CurrentRow.Cells[0].Value.ToString()) + "' and icode = '" + escape_sql(iv) + "' ");
                           

                        }
                    }
                    MessageBox.Show("แก้ไขจำนวนเบิกเรียบร้อย");
                }
                else
                {
                    MessageBox.Show("ไม่สามารถแก้ไขใบเบิกนี้ได้เนื่องจากตัดจ่ายแล้ว");
                }
            }

            dgv_order.Enabled = true;
            bt_create.Text = "สร้างใบเบิก";
            
            load_order();
            fmn.load_main();
        }

        /// <summary>
        /// Rebuilds dgv_detail for the order selected in dgv_order, reading detail columns by
        /// position (2 item code, 4 remaining, 5 max, 6 requested, 7 note) and qty_disp_true by
        /// name for the dispensed column. Pharmacy users may edit only dispensed quantities and
        /// everyone else only remaining ones, so the same grid serves both the request and the
        /// dispense step.
        /// </summary>
        private void load_detail()
        {
            dgv_detail.Rows.Clear();
            dgv_detail.Refresh();
            // With no orders listed, the detail grid is left cleared.
            if (dgv_order.Rows.Count == 0) { return; }
            String ivorder = dgv_order.CurrentRow.Cells[0].Value.ToString();
            DataTable dt = ConnectionStr.executsql_intra("select * from iv_order_detail  where iv_order_no = '"+escape_sql(ivorder)+"' ");
            if (dt.Rows.Count > 0)
            {
                dgv_detail.ColumnCount = 8;
                String[] headerText = { "รหัสยา", "รหัสคลัง", "รายการ", "จำนวนคงเหลือ", "Max", "จำนวนที่เบิก", "จำนวนที่จ่าย", "note" };
                for (int i =  0;i < headerText.Length;i++)
                {
                    dgv_detail.Columns[i].HeaderText = headerText[i];
                }
                dgv_detail.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point);
                foreach (DataGridViewColumn item in dgv_detail.Columns)
                {
                    item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    item.HeaderCell.Style.Font = new Font("Microsoft Sans Serif", 13, FontStyle.Bold, GraphicsUnit.Pixel);

                }
                dgv_detail.Columns[0].Width = 80;
                dgv_detail.Columns[1].Width = 60;
                dgv_detail.Columns[2].Width = 300;
                dgv_detail.Columns[3].Width = 80;
                dgv_detail.Columns[4].Width = 70;
                dgv_detail.Columns[5].Width = 70;
                dgv_detail.Columns[6].Width = 70;
                dgv_detail.Columns[7].Width = 150;
            }

            // Lines whose item code has no drugitems match are not shown, as in bt_create.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                String icode = dt.Rows[i][2].ToString();
                String remain_qty = dt.Rows[i][4].ToString();
                String max_qty = dt.Rows[i][5].ToString();
                String disp_qty = dt.Rows[i][6].ToString();
                String note = dt.Rows[i][7].ToString();
                String disp_true = dt.Rows[i]["qty_disp_true"].ToString();
                DataTable dt3 = ConnectionStr.executsql("select concat(name,' ',strength,' ',units) as ivitems, a  from drugitems where icode = '" + escape_sql(icode) + "' ");
                if (dt3.Rows.Count > 0)
                {
                    String ivname = dt3.Rows[0][0].ToString();
                    String texticode = dt3.Rows[0][1].ToString();
                    dgv_detail.Rows.Add(new object[] { icode, texticode, ivname, remain_qty, max_qty, disp_qty, disp_true, note });

                }
            }
            dgv_detail.Columns[3].DefaultCellStyle.BackColor = Color.DarkOrange;
            dgv_detail.Columns[5].DefaultCellStyle.BackColor = Color.GreenYellow;
            dgv_detail.Columns[6].DefaultCellStyle.BackColor = Color.Pink;
            foreach (DataGridViewColumn item in dgv_detail.Columns)
            {
                item.ReadOnly = true;
            }
            // Only "เภสัช" is checked here, while f_main_Load also accepted "min"; a "min" user
            // therefore gets the remaining column, not the dispensed one.
            if (PharMS.f_login.groupname_st.Contains("เภสัช"))
            {
                dgv_detail.Columns[6].ReadOnly = false;
                
                      
            }
            else
            {
                dgv_detail.Columns[3].ReadOnly = false;
            } 
            dgv_detail.ClearSelection();

        }

        /// <summary>
        /// Clearing order_no puts button2 into update mode for the order just clicked.
        /// </summary>
        private void dgv_order_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            order_no = "";
            load_detail();
           
        }

        /// <summary>
        /// Only the six listed logins pass, and an order whose receiving user is already set is
        /// refused.
        /// </summary>
        private void bt_disp_Click(object sender, EventArgs e)
        {
            if (PharMS.f_login.nameuser_st == "stock_user1" || PharMS.f_login.nameuser_st == "stock_user2" || PharMS.f_login.nameuser_st == "stock_user3" || PharMS.f_login.nameuser_st == "stock_user4" || PharMS.f_login.nameuser_st == "stock_user5" || PharMS.f_login.nameuser_st == "stock_user6" )
            {
            }
            else
            {
                MessageBox.Show("เฉพาะเจ้าหน้าที่คลังเวชภัณ์");
                return;
            }
            if (dgv_order.CurrentRow.Cells[3].Value.ToString() != "")
            {
                MessageBox.Show("มีการบันทึกจ่ายยแล้ว กรุณาติดต่องานคลังเวชภัณฑ์");
            } else

            if (dgv_detail.Rows.Count > 0)
            {
                // Every dispensed cell is checked as numeric before any update is sent, so one bad
                // cell stops the whole save instead of leaving some lines written.
                for (int i = 0; i < dgv_detail.Rows.Count; i++)
                {
                    // check correct disp
                    if (!Microsoft.VisualBasic.Information.IsNumeric(dgv_detail.Rows[i].Cells[6].Value.ToString()))
                    {
                        MessageBox.Show("กรุณากรอกจำนวนจ่ายเป็นตัวเลข");
                        return;
                    }
                }

                // Each line writes qty_disp_true and note; a null note is saved as an empty
                // string.
                for (int i = 0; i < dgv_detail.Rows.Count; i++)
                {
                    var qty_disp = int.Parse(dgv_detail.Rows[i].Cells[6].Value.ToString());
                    String note;
                    if (dgv_detail.Rows[i].Cells[7].Value == null) { note = ""; }
                    else
                    {
                        note = dgv_detail.Rows[i].Cells[7].Value.ToString();
                    }
                   
                    String iv = dgv_detail.Rows[i].Cells[0].Value.ToString();
                    ConnectionStr.executsql_intra("update iv_order_detail set qty_disp_true = "+qty_disp.ToString()+"  ,note = '"+escape_sql(note)+"'  where iv_order_no = '" + escape_sql(dgv_order.CurrentRow.Cells[0].Value.ToString()) + "' and icode = '" + escape_sql(iv) + "' ");


                }

                MessageBox.Show("เบิกเรียบร้อย");
                // Stamping the receiving user and time marks the order as dispensed: from then on
                // button2, bt_edit and bt_disp refuse it and bt_print accepts it.
                ConnectionStr.executsql_intra("update iv_order set iv_user_recieve = '" + escape_sql(PharMS.f_login.loginname_st) + "'  , iv_date_recieve = now() where iv_order_no = '" + escape_sql(dgv_order.CurrentRow.Cells[0].Value.ToString()) + "' ");

                load_order();
                fmn.load_main();
            }


        }

        /// <summary>
        /// The designer hides this button. The first click unlocks the remaining column; the second
        /// writes nothing, only checks that the order is not yet dispensed and refreshes the
        /// monitor, so edits are stored only through button2.
        /// </summary>
        private void bt_edit_Click(object sender, EventArgs e)
        {
            if (bt_edit.Text == "แก้ไขจำนวนคงเหลือ")
            {
                bt_edit.Text = "บันทึกจำนวนคงเหลือ";
                dgv_detail.Columns[3].ReadOnly = false;
                MessageBox.Show("กรุณาแก้ไขจำนวนน้ำเกลือในช่องคงเหลือ");
            }
            else
            {
                bt_edit.Text = "แก้ไขจำนวนคงเหลือ";
                if (dgv_order.Rows.Count == 0) { return; }
                if (dgv_order.CurrentRow.Cells[3].Value.ToString() != "")
                {
                    MessageBox.Show("มีการบันทึกจ่ายยแล้วไม่สามารถแก้ไขได้ กรุณาติดต่องานคลังเวชภัณฑ์");
                    bt_edit.Text = "แก้ไขจำนวนคงเหลือ";
                }
                else if (dgv_detail.Rows.Count > 0)
                {
                   
                    fmn.load_main();
                }
            }

        }

        /// <summary>
        /// Needs one of the six stock logins, a dispensed order (receiving user set) and a printer
        /// name chosen on the monitor form.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            if (PharMS.f_login.nameuser_st == "stock_user1" || PharMS.f_login.nameuser_st == "stock_user2" || PharMS.f_login.nameuser_st == "stock_user3" || PharMS.f_login.nameuser_st == "stock_user4" || PharMS.f_login.nameuser_st == "stock_user5" || PharMS.f_login.nameuser_st == "stock_user6")
            {
            }
            else
            {
                MessageBox.Show("เฉพาะเจ้าหน้าที่คลังเวชภัณ์");
                return;
            }
            if (dgv_order.CurrentRow.Cells[3].Value == null || dgv_order.CurrentRow.Cells[3].Value.ToString() == "")
            {
                MessageBox.Show("กรุณาบันทึกจ่ายก่อน");
            }else
            {
                if (f_monitor.prtname == "")
                {
                    MessageBox.Show("กรุณาเลือกเครื่องพิมพ์");
                }else
                {
                    printDocument1.PrinterSettings.PrinterName = f_monitor.prtname;
                    // Print raises printDocument1_PrintPage, which draws from the current contents
                    // of both grids, not from the database.
                    printDocument1.Print();
                }
            }
            

        }

        /// <summary>
        /// DataGridView raises this only for a cell that is already editable; the handler also
        /// marks that row's remaining cell editable.
        /// </summary>
        private void dgv_detail_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            dgv_detail.Rows[e.RowIndex].Cells[3].ReadOnly = false;
        }

        private void dgv_detail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            MessageBox.Show("ทุก 10 วินาที");
        }

        /// <summary>
        /// Copies each line's requested quantity into its dispensed cell on screen only; nothing is
        /// stored until bt_disp is pressed.
        /// </summary>
        private void bt_qty_eq_Click(object sender, EventArgs e)
        {
            if (PharMS.f_login.nameuser_st == "stock_user1" || PharMS.f_login.nameuser_st == "stock_user2" || PharMS.f_login.nameuser_st == "stock_user3" || PharMS.f_login.nameuser_st == "stock_user4" || PharMS.f_login.nameuser_st == "stock_user5" || PharMS.f_login.nameuser_st == "stock_user6")
            {
            }
            else
            {
                MessageBox.Show("เฉพาะเจ้าหน้าที่คลังเวชภัณ์");
                return;
            }
            if (dgv_detail.Rows.Count > 0)
            {
                for (int i = 0; i < dgv_detail.Rows.Count; i++)
                {
                    dgv_detail.Rows[i].Cells[6].Value = dgv_detail.Rows[i].Cells[5].Value;
                }
            }
        }

        /// <summary>
        /// Deletes the iv_order header row for the selected order number, whatever its state, then
        /// reloads both grids; this statement touches only iv_order.
        /// </summary>
        private void bt_del_Click(object sender, EventArgs e)
        {
            if (dgv_order.Rows.Count > 0)
            {
                String orderno = dgv_order.CurrentRow.Cells[0].Value.ToString();
                ConnectionStr.executsql_intra("delete from iv_order where iv_order_no = '"+escape_sql(orderno)+"' ");
                load_order();
                load_detail();
            }
        }

        /// <summary>
        /// Draws one page: a header with order number, ward name and today's date, a column
        /// heading, one line per detail row, then the requester's name and blank signature lines.
        /// Names come from opduser by login, and HasMorePages is never set, so the order prints as
        /// a single page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            //  get header and footer
            orderno = dgv_order.CurrentRow.Cells[0].Value.ToString();
            iv_date = dgv_order.CurrentRow.Cells[1].Value.ToString();
            iv_user = dgv_order.CurrentRow.Cells[2].Value.ToString();
            iv_user_recieve = dgv_order.CurrentRow.Cells[3].Value.ToString();
            iv_date_recieve = dgv_order.CurrentRow.Cells[4].Value.ToString();

            DataTable dtx = ConnectionStr.executsql("select name from opduser where loginname = '"+escape_sql(iv_user)+"' ");
            if (dtx.Rows.Count > 0) {
                nameuser = dtx.Rows[0][0].ToString();
            }
            DataTable dtx2 = ConnectionStr.executsql("select name from opduser where loginname = '" + escape_sql(iv_user_recieve) + "' ");
            if (dtx2.Rows.Count > 0)
            {
                namerecieve = dtx2.Rows[0][0].ToString();
            }


            Font titleFont = new Font("Tahoma", 10, FontStyle.Bold);
            String txt;
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            //header
            titleFont = new Font("Tahoma", 10, FontStyle.Bold);
            // th-TH formats the print date in the Thai calendar with a Buddhist-era year, and it
            // is today's date, not the order's.
            txt = "ใบเบิกน้ำเกลือ เลขที่ "+orderno+ "    หอผู้ป่วย "+f_monitor.ward_name  + Environment.NewLine + "วันที่ " + DateTime.Now.ToString("dd MMM yyyy", new CultureInfo("th-TH"));
            e.Graphics.DrawString(txt, titleFont, drawBrush, 20, 20);
            // content  header
            titleFont = new Font("Tahoma", 10, FontStyle.Bold);
            txt = "รหัสยา\tรหัสคลัง\tรายการ\t\t\t\t\t\t  คงเหลือ  Max  ขอเบิก  จำนวนจ่าย";
            e.Graphics.DrawString(txt, titleFont, drawBrush, 20, 60);
            // line starts at 100 and is raised by 20 before each row, so rows sit at y 120, 140
            // and so on; the quantity cells share that y at x 500, 540, 580 and 630.
            int line = 100;
            // content detail
            for (int i = 0; i < dgv_detail.Rows.Count; i++)
            {
                titleFont = new Font("Tahoma", 10, FontStyle.Regular);
                txt = dgv_detail.Rows[i].Cells[0].Value.ToString() + "  " + dgv_detail.Rows[i].Cells[1].Value.ToString() + "\t" + dgv_detail.Rows[i].Cells[2].Value.ToString();
                e.Graphics.DrawString(txt, titleFont, drawBrush, 20, line = line + 20);
                titleFont = new Font("Tahoma", 10, FontStyle.Regular);
                txt = dgv_detail.Rows[i].Cells[3].Value.ToString();
                e.Graphics.DrawString(txt, titleFont, drawBrush, 500, line);
                titleFont = new Font("Tahoma", 10, FontStyle.Regular);
                txt =  dgv_detail.Rows[i].Cells[4].Value.ToString();
                e.Graphics.DrawString(txt, titleFont, drawBrush, 540, line);
                titleFont = new Font("Tahoma", 10, FontStyle.Regular);
                txt =  dgv_detail.Rows[i].Cells[5].Value.ToString();
                e.Graphics.DrawString(txt, titleFont, drawBrush, 580, line);
                titleFont = new Font("Tahoma", 10, FontStyle.Regular);
                txt =  dgv_detail.Rows[i].Cells[6].Value.ToString();
                e.Graphics.DrawString(txt, titleFont, drawBrush,630,line);
            }
            // footer
            titleFont = new Font("Tahoma", 10, FontStyle.Regular);
            // Footer positions are offsets from the last row: with three rows line is 160, so the
            // requester line lands at y 280.
            txt = "";
            e.Graphics.DrawString(txt, titleFont, drawBrush, 50, line + 100);
            titleFont = new Font("Tahoma", 10, FontStyle.Regular);
            txt = "ผู้บันทึกเบิก "+nameuser;
            e.Graphics.DrawString(txt, titleFont, drawBrush, 50, line + 120);

            titleFont = new Font("Tahoma", 10, FontStyle.Regular);
            txt = "ผู้จ่าย........................" ;
            e.Graphics.DrawString(txt, titleFont, drawBrush, 300, line + 100);
            titleFont = new Font("Tahoma", 10, FontStyle.Regular);
            txt = "............................";
            e.Graphics.DrawString(txt, titleFont, drawBrush, 300, line + 120);

            titleFont = new Font("Tahoma", 10, FontStyle.Regular);
            txt = "ผู้รับ........................";
            e.Graphics.DrawString(txt, titleFont, drawBrush, 600, line + 100);
            titleFont = new Font("Tahoma", 10, FontStyle.Regular);
            txt =  "............................";
            e.Graphics.DrawString(txt, titleFont, drawBrush, 600, line + 120);
        }
    }
}
