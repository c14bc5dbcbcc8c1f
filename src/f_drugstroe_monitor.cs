/*
 * Shows orders from the drugstroe_order table in a form: a detail grid filtered by shop and date
 * range, four count boxes, and a per-shop summary grid with a totals row. On load, the shop combo
 * box is filled from the drugstroe table with nothing selected, and then load_dgv and load_sum
 * each run once. The search and date buttons set two SQL fragment fields, sql_drugstroe and
 * dtdate, and then call load_dgv, which appends them to its queries in that order. Two other
 * buttons open the detail dialog for the selected row or a separate form.
 */
using PharMS.f_criteria;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Query results and filter state live in the grids, the text boxes and the fragment fields
    /// below, not in separate model objects.
    /// </summary>
    public class f_drugstroe_monitor : Form
    {
        /// <summary>
        /// dtdate and sql_drugstroe hold raw SQL text placed right after the table name in
        /// load_dgv. A single space adds no filter, so the first load lists every order.
        /// </summary>
        string dtdate = " ";
        string sql_prepare_send = " ";
        string sql_non_dispens = " ";
        string sql_drugstroe = " ";

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox drugstroe;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button bt_search;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_hn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_vn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_ptname;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn drugstroeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_hospname;
        private System.Windows.Forms.DataGridViewTextBoxColumn format_send;
        private System.Windows.Forms.DataGridViewTextBoxColumn oapp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_day_interval;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn seq;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateprepare;
        private System.Windows.Forms.DataGridViewTextBoxColumn datesend;
        private System.Windows.Forms.DataGridViewTextBoxColumn usersave;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn datedispens;
        private System.Windows.Forms.DataGridViewTextBoxColumn check_disp;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox pres_id;
        private System.Windows.Forms.TextBox pres_hn;
        private System.Windows.Forms.TextBox press_fill;
        private System.Windows.Forms.TextBox pres_refill;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run here so the controls exist before the Load handler binds
        /// data to them.
        /// </summary>
        public f_drugstroe_monitor()
        {
            InitializeComponent();
        }

        private void f_drugstroe_monitor_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // The combo box shows drugstroename but yields pharmcode as SelectedValue, and that
            // code is what the filters compare against drugstroeid.
            DataTable dt_drugstrore = ConnectionStr.execut_internet("select * from drugstroe ");
            drugstroe.DataSource = dt_drugstrore;
            drugstroe.ValueMember = "pharmcode";
            drugstroe.DisplayMember = "drugstroename";
            // Binding a DataSource selects the first item. Resetting to -1 leaves the box empty,
            // which makes bt_search skip the shop filter until a shop is picked.
            drugstroe.SelectedIndex = -1;
            load_dgv();
            load_sum();
        }

        /// <summary>
        /// Builds the summary grid in three passes: grouped counts per shop, per-shop distinct-VN
        /// Refill counts filled into two placeholder columns, then a totals row. It runs only from
        /// Load and adds rows without clearing the grid first.
        /// </summary>
        private void load_sum()
        {
            // The ten result columns are, in order: shop id, name, distinct VN, placeholder '0',
            // Fill count, all rows, placeholder '0', dispensed Refill rows, dispensed Fill rows,
            // and a blank that later holds a sum.
            DataTable dt_group_drugstroe = ConnectionStr.execut_internet("select drugstroeid, drugstroename as 'ร้านยา', COUNT(DISTINCT vn) as 'ใบสั่งยา'\n,'0' as 'Refil'\n,COUNT(if(format_send = 'Fill',1,null)) as Fill\n,COUNT(*) as 'ส่งรับยา(ครั้ง)'\n,'0' as 'ReFill จ่าย(ใบ)'\n,COUNT(if(format_send = 'Refill' and datedispens is not null,1,null)) as 'ReFill ครั้ง'\n,COUNT(if(format_send = 'Fill' and datedispens is not null,1,null)) as 'Fill จ่าย' , ' ' as 'Totalจ่าย(ราย)'\nFROM\ndrugstroe_order\nGROUP BY drugstroeid");

            if (dt_group_drugstroe.Rows.Count > 0)
            {
                // The grid has no designer columns, so this creates ten unnamed ones to match the
                // query's ten columns by position.
                dataGridView2.ColumnCount = 10;
                //load count all

                for (int i = 0; i < dt_group_drugstroe.Rows.Count; i++)
                {
                    dataGridView2.Rows.Add(dt_group_drugstroe.Rows[i][0].ToString(), dt_group_drugstroe.Rows[i][1].ToString(), dt_group_drugstroe.Rows[i][2].ToString(), dt_group_drugstroe.Rows[i][3].ToString(), dt_group_drugstroe.Rows[i][4].ToString(), dt_group_drugstroe.Rows[i][5].ToString(), dt_group_drugstroe.Rows[i][6].ToString(), dt_group_drugstroe.Rows[i][7].ToString(), dt_group_drugstroe.Rows[i][8].ToString(), dt_group_drugstroe.Rows[i][9].ToString()
                           );
                }
                //load count refill
                for (int i = 0; i < dataGridView2.Rows.Count; i++)
                {
                    // Cell 0 holds the shop id from the grouped query. Escaping it keeps quotes in
                    // the id from ending the string literal it is placed in.
                    string drugstroeid = MySql.Data.MySqlClient.MySqlHelper.EscapeString(dataGridView2.Rows[i].Cells[0].Value.ToString());
                    string s_sql_refill = "select \nCOUNT(DISTINCT vn)\nFROM\ndrugstroe_order\nwhere format_send = 'Refill'\nand drugstroeid = '" + drugstroeid + "'\nGROUP BY drugstroename;";
                    string s_sql_refill_dispens = "select \nCOUNT(DISTINCT vn)\nFROM\ndrugstroe_order\nwhere format_send = 'Refill' and datedispens is not null\nand drugstroeid = '" + drugstroeid + "'\nGROUP BY drugstroename;";


                    DataTable dt_group_drugstroe_refill = ConnectionStr.execut_internet(s_sql_refill);
                    DataTable dt_group_drugstroe_refil_dispens = ConnectionStr.execut_internet(s_sql_refill_dispens);
                    // If a shop has no Refill orders, the query returns no rows and cell 3 keeps
                    // the placeholder '0'.
                    if (dt_group_drugstroe_refill.Rows.Count > 0)
                    {
                        dataGridView2.Rows[i].Cells[3].Value = dt_group_drugstroe_refill.Rows[0][0].ToString();
                    }
                    // Cell 6 likewise stays '0' when nothing was dispensed, so the following
                    // int.Parse still works. The sum then sets cell 9 to cell 6 plus cell 8; for
                    // example, 4 dispensed Refill VNs plus 3 dispensed Fill rows gives 7.
                    if (dt_group_drugstroe_refil_dispens.Rows.Count > 0)
                    {
                        dataGridView2.Rows[i].Cells[6].Value = dt_group_drugstroe_refil_dispens.Rows[0][0].ToString();
                    }
                    //sum
                    dataGridView2.Rows[i].Cells[9].Value = int.Parse(dataGridView2.Rows[i].Cells[6].Value.ToString()) + int.Parse(dataGridView2.Rows[i].Cells[8].Value.ToString());
                }

                // The totals row starts with only the first cell filled. Columns 0 and 1 hold the
                // id and name and are never summed.
                dataGridView2.Rows.Add("รวม");
                int count_row = dataGridView2.Rows.Count;
                for (int i = 2; i < dataGridView2.Columns.Count; i++)
                {
                    int C1 = 0;
                    // Rows.Count - 1 leaves out the totals row just added. AllowUserToAddRows is
                    // false, so there is no extra blank row to skip.
                    for (int j = 0; j < dataGridView2.Rows.Count - 1; j++)
                    {
                        // Every data cell in columns 2 to 9 must parse as an integer here,
                        // including the blank column 9, which the per-row loop has already filled.
                        C1 = C1 + int.Parse(dataGridView2.Rows[j].Cells[i].Value.ToString());
                    }

                    dataGridView2.Rows[count_row - 1].Cells[i].Value = C1.ToString();
                }
                dataGridView2.Columns[0].HeaderText = "รหัสร้านยา";
                dataGridView2.Columns[1].HeaderText = "ร้านยา";
                dataGridView2.Columns[2].HeaderText = "ใบสั่งยา(ราย)";
                dataGridView2.Columns[3].HeaderText = "Refil(ราย)";
                dataGridView2.Columns[4].HeaderText = "Fill(ราย)";
                dataGridView2.Columns[5].HeaderText = "รวมจำนวนครั้ง";
                dataGridView2.Columns[6].HeaderText = "Refill จ่ายแล้ว(ใบ)";
                dataGridView2.Columns[7].HeaderText = "Refill จ่ายแล้ว(ครั้ง)";
                dataGridView2.Columns[8].HeaderText = "Fill จ่ายแล้ว(ใบ)";
                dataGridView2.Columns[9].HeaderText = "รวม(ใบ)** เช็คกับ สปสช";

            }

        }
        /// <summary>
        /// Refills the detail grid and the four count boxes using the current sql_drugstroe and
        /// dtdate fragments. Both queries get the same filter, so the boxes match the listed rows.
        /// </summary>
        private void load_dgv()
        {
            dataGridView1.Rows.Clear();

            // dtr is daterecieve reduced to year-month-day. It is used only for the highlight
            // comparison below.
            DataTable chk_d = ConnectionStr.execut_internet("select * ,date_format(daterecieve,'%Y-%m-%d') as dtr from drugstroe_order  " + sql_drugstroe + dtdate + " order by daterecieve asc  ");
            // One result row gives, in order: all rows, distinct VN, Refill rows and Fill rows.
            DataTable dt_pres = ConnectionStr.execut_internet("select COUNT(*),COUNT(DISTINCT vn)\n,COUNT(if(format_send = 'Refill',1,null))\n,COUNT(if(format_send = 'Fill',1,null))\nFROM\ndrugstroe_order" + sql_drugstroe + dtdate + " order by daterecieve asc  ");
            // When nothing matches, the grid stays cleared but the four boxes keep their earlier
            // values.
            if (chk_d.Rows.Count > 0)
            {
                for (int i = 0; i < chk_d.Rows.Count; i++)
                {
                    // Values are copied by position into the 18 designer columns, with some taken
                    // by name. Column 15 (Tel2) is always left empty.
                    dataGridView1.Rows.Add(chk_d.Rows[i][0].ToString(), chk_d.Rows[i][1].ToString(), chk_d.Rows[i][2].ToString(), chk_d.Rows[i][3].ToString(), chk_d.Rows[i][4].ToString(), chk_d.Rows[i][5].ToString(), chk_d.Rows[i][6].ToString(), chk_d.Rows[i][7].ToString(), chk_d.Rows[i]["oapp"].ToString(), chk_d.Rows[i][8].ToString(), chk_d.Rows[i][9].ToString(), chk_d.Rows[i][10].ToString(), chk_d.Rows[i][11].ToString(), chk_d.Rows[i]["daterecieve"].ToString(), chk_d.Rows[i]["usersend"].ToString(), "", chk_d.Rows[i]["datedispens"].ToString(), chk_d.Rows[i]["check_disp"].ToString());
                }

                for (int i = 0; i < chk_d.Rows.Count; i++)
                {
                    // Called again for each row; the value is parsed with the current culture.
                    DateTime d2 = Convert.ToDateTime(oi.opdipd.date_server());
                    // The en-US culture makes the year-month-day text parse with Gregorian years
                    // whatever the machine's culture is.
                    DateTime d1 = Convert.ToDateTime(chk_d.Rows[i]["dtr"].ToString(), new CultureInfo("en-US"));
                    int result = DateTime.Compare(d1, d2);
                    // A result of zero or more means the row's date is on or after d2, so that row
                    // is shaded Aqua. Row i matches table row i because the grid was cleared and
                    // filled in order.
                    if (result == 0 || result > 0)
                    {
                        dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Aqua;
                    }

                }
                pres_id.Text = dt_pres.Rows[0][0].ToString();
                pres_hn.Text = dt_pres.Rows[0][1].ToString();
                pres_refill.Text = dt_pres.Rows[0][2].ToString();
                press_fill.Text = dt_pres.Rows[0][3].ToString();
            }
        }

        /// <summary>
        /// Clears any date range so only the shop filter applies to this search.
        /// </summary>
        private void bt_search_Click(object sender, EventArgs e)
        {
            dtdate = " ";//Clear sql picdate
            // With a DropDownList box, Text is empty when nothing is selected. In that case
            // sql_drugstroe keeps whatever an earlier search set.
            if (drugstroe.Text.Trim() != "")
            {
                sql_drugstroe = " where  drugstroeid = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(drugstroe.SelectedValue?.ToString() ?? "") + "' ";
            }
            load_dgv();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            // The dialog gets the VN and sequence of the selected row as strings and opens
            // modally, so this form waits until it closes.
            f_drugstroe_detail f_Drugstroe_Detail = new f_drugstroe_detail();
            f_Drugstroe_Detail.vn = dataGridView1.CurrentRow.Cells["dg_vn"].Value.ToString();
            f_Drugstroe_Detail.seq = dataGridView1.CurrentRow.Cells["seq"].Value.ToString();
            f_Drugstroe_Detail.ShowDialog();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Opened modeless with Show, so both forms stay usable at the same time.
            f_drugstroe_drp ownerform = new f_drugstroe_drp();
            ownerform.Show();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // The date range is read from class_criteria.d1 and d2 right after this call, which
            // runs first.
            f_criteria.class_criteria.op_f_date_list();
            if (!(drugstroe.SelectedIndex == -1))
            {
                sql_drugstroe = " where  drugstroeid = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(drugstroe.SelectedValue?.ToString() ?? "") + "' ";
                // The range starts with "and" because load_dgv places it after the shop clause set
                // on the line above. For example, shop X and a range from d1 to d2 gives "where
                // drugstroeid = 'X' and datesend between d1 and d2".
                dtdate = " and datesend between '" + class_criteria.d1 + "'   and '" + class_criteria.d2 + "'  ";
            }
            else
            {
                // With no shop selected, the range fragment opens the where clause itself.
                dtdate = " where datesend between '" + class_criteria.d1 + "'   and '" + class_criteria.d2 + "'  ";
            }
            load_dgv();
        }

        private void button4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_hn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_vn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_ptname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drugstroeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_hospname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.format_send = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oapp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_day_interval = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateprepare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datesend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usersave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tel2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datedispens = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.check_disp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.drugstroe = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.bt_search = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pres_id = new System.Windows.Forms.TextBox();
            this.pres_hn = new System.Windows.Forms.TextBox();
            this.press_fill = new System.Windows.Forms.TextBox();
            this.pres_refill = new System.Windows.Forms.TextBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.dg_hn,
            this.dg_vn,
            this.dg_ptname,
            this.tel1,
            this.drugstroeid,
            this.dg_hospname,
            this.format_send,
            this.oapp,
            this.dg_day_interval,
            this.dg_amount,
            this.seq,
            this.dateprepare,
            this.datesend,
            this.usersave,
            this.Tel2,
            this.datedispens,
            this.check_disp});
            this.dataGridView1.Location = new System.Drawing.Point(12, 128);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1248, 309);
            this.dataGridView1.TabIndex = 25;
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Width = 50;
            // 
            // dg_hn
            // 
            this.dg_hn.HeaderText = "HN";
            this.dg_hn.Name = "dg_hn";
            this.dg_hn.ReadOnly = true;
            // 
            // dg_vn
            // 
            this.dg_vn.HeaderText = "VN(เลขที่ใบสั่งยา)";
            this.dg_vn.Name = "dg_vn";
            this.dg_vn.ReadOnly = true;
            // 
            // dg_ptname
            // 
            this.dg_ptname.HeaderText = "ชื่อผู้ป่วย";
            this.dg_ptname.Name = "dg_ptname";
            this.dg_ptname.ReadOnly = true;
            // 
            // tel1
            // 
            this.tel1.HeaderText = "เบอร์ผู้ป่วย";
            this.tel1.Name = "tel1";
            this.tel1.ReadOnly = true;
            // 
            // drugstroeid
            // 
            this.drugstroeid.HeaderText = "รหัสร้านขายยา";
            this.drugstroeid.Name = "drugstroeid";
            this.drugstroeid.ReadOnly = true;
            this.drugstroeid.Visible = false;
            // 
            // dg_hospname
            // 
            this.dg_hospname.HeaderText = "ร้านขายยา";
            this.dg_hospname.Name = "dg_hospname";
            this.dg_hospname.ReadOnly = true;
            // 
            // format_send
            // 
            this.format_send.HeaderText = "รูปแบบ";
            this.format_send.Name = "format_send";
            this.format_send.ReadOnly = true;
            this.format_send.Width = 50;
            // 
            // oapp
            // 
            this.oapp.HeaderText = "นัด(กี่เดือน)";
            this.oapp.Name = "oapp";
            this.oapp.ReadOnly = true;
            this.oapp.Width = 50;
            // 
            // dg_day_interval
            // 
            this.dg_day_interval.HeaderText = "แบ่งทุก(วัน)";
            this.dg_day_interval.Name = "dg_day_interval";
            this.dg_day_interval.ReadOnly = true;
            this.dg_day_interval.Width = 50;
            // 
            // dg_amount
            // 
            this.dg_amount.HeaderText = "จำนวนครั้ง";
            this.dg_amount.Name = "dg_amount";
            this.dg_amount.ReadOnly = true;
            this.dg_amount.Width = 50;
            // 
            // seq
            // 
            this.seq.HeaderText = "ครั้งที่";
            this.seq.Name = "seq";
            this.seq.ReadOnly = true;
            this.seq.Width = 50;
            // 
            // dateprepare
            // 
            this.dateprepare.HeaderText = "วันที่บันทึก";
            this.dateprepare.Name = "dateprepare";
            this.dateprepare.ReadOnly = true;
            this.dateprepare.Width = 80;
            // 
            // datesend
            // 
            this.datesend.HeaderText = "วันที่ส่งยา";
            this.datesend.Name = "datesend";
            this.datesend.ReadOnly = true;
            this.datesend.Width = 80;
            // 
            // usersave
            // 
            this.usersave.HeaderText = "ผู้บันทึกข้อมูล";
            this.usersave.Name = "usersave";
            this.usersave.ReadOnly = true;
            // 
            // Tel2
            // 
            this.Tel2.HeaderText = "เบอร์ร้านขายยา";
            this.Tel2.Name = "Tel2";
            this.Tel2.ReadOnly = true;
            // 
            // datedispens
            // 
            this.datedispens.HeaderText = "วันที่ร้านจ่ายยา";
            this.datedispens.Name = "datedispens";
            // 
            // check_disp
            // 
            this.check_disp.HeaderText = "ตรวจสอบการจ่าย";
            this.check_disp.Name = "check_disp";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(16, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 17);
            this.label1.TabIndex = 27;
            this.label1.Text = "เลือกร้านยา";
            // 
            // drugstroe
            // 
            this.drugstroe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drugstroe.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.drugstroe.FormattingEnabled = true;
            this.drugstroe.Location = new System.Drawing.Point(91, 28);
            this.drugstroe.Name = "drugstroe";
            this.drugstroe.Size = new System.Drawing.Size(303, 24);
            this.drugstroe.TabIndex = 26;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(400, 28);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(138, 17);
            this.checkBox1.TabIndex = 28;
            this.checkBox1.Text = "เฉพาะใบสั่งยาที่จ่ายแล้ว";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // bt_search
            // 
            this.bt_search.Location = new System.Drawing.Point(544, 28);
            this.bt_search.Name = "bt_search";
            this.bt_search.Size = new System.Drawing.Size(75, 23);
            this.bt_search.TabIndex = 29;
            this.bt_search.Text = "ค้นรายการ";
            this.bt_search.UseVisualStyleBackColor = true;
            this.bt_search.Click += new System.EventHandler(this.bt_search_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button1.Location = new System.Drawing.Point(1138, 89);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(119, 33);
            this.button1.TabIndex = 30;
            this.button1.Text = "ตวาจสอบรายการ";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.ForeColor = System.Drawing.Color.Red;
            this.button2.Location = new System.Drawing.Point(670, 29);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(231, 23);
            this.button2.TabIndex = 31;
            this.button2.Text = "ค้นหารายงาน DRP ส่งต่อจากร้าน";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.ForeColor = System.Drawing.Color.Red;
            this.button3.Location = new System.Drawing.Point(91, 68);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(156, 23);
            this.button3.TabIndex = 32;
            this.button3.Text = "ค้นหาผู้ป่วยที่ต้องส่งยา";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "จำนวนใบสั่งยา";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(204, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "จำนวนครั้ง Refill";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(403, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 13);
            this.label4.TabIndex = 35;
            this.label4.Text = "จำนวนผู้ป่วย(นับ HN)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(645, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 36;
            this.label5.Text = "จำนวนครั้ง Fill";
            // 
            // pres_id
            // 
            this.pres_id.Location = new System.Drawing.Point(98, 102);
            this.pres_id.Name = "pres_id";
            this.pres_id.Size = new System.Drawing.Size(100, 20);
            this.pres_id.TabIndex = 37;
            // 
            // pres_hn
            // 
            this.pres_hn.Location = new System.Drawing.Point(534, 102);
            this.pres_hn.Name = "pres_hn";
            this.pres_hn.Size = new System.Drawing.Size(100, 20);
            this.pres_hn.TabIndex = 38;
            // 
            // press_fill
            // 
            this.press_fill.Location = new System.Drawing.Point(752, 99);
            this.press_fill.Name = "press_fill";
            this.press_fill.Size = new System.Drawing.Size(100, 20);
            this.press_fill.TabIndex = 40;
            // 
            // pres_refill
            // 
            this.pres_refill.Location = new System.Drawing.Point(294, 102);
            this.pres_refill.Name = "pres_refill";
            this.pres_refill.Size = new System.Drawing.Size(100, 20);
            this.pres_refill.TabIndex = 39;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(3, 16);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.Size = new System.Drawing.Size(1235, 176);
            this.dataGridView2.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView2);
            this.groupBox1.Location = new System.Drawing.Point(19, 443);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1241, 195);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "สรุปการส่งยา";
            // 
            // f_drugstroe_monitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 661);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.press_fill);
            this.Controls.Add(this.pres_refill);
            this.Controls.Add(this.pres_hn);
            this.Controls.Add(this.pres_id);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.bt_search);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.drugstroe);
            this.Controls.Add(this.dataGridView1);
            this.Name = "f_drugstroe_monitor";
            this.Text = "ติดตามผู้ป่วยรับยาใกล้บ้าน";
            this.Load += new System.EventHandler(this.f_drugstroe_monitor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
