/*
 * Lists the inpatient admissions registered between the dates in d1 and d2, newest first, in a
 * grid, and shows for each one its medication-reconciliation (MR) status and the users who last
 * saved and printed it. loadan_new reads the admissions from the main database with executsql. For
 * each admission it then queries mr_head in the intranet database. Only when f_main.hospcode is
 * "10709" and the strconinter database answers does it also call alg_rpch to mark patients with
 * allergy records from other hospitals. The form's Load event and both buttons rebuild the grid
 * the same way, and a 40-second timer can call f_main.tt while the newest row has no status.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PharMS.oi;
using System.Drawing;
using System.IO;
using Newtonsoft.Json.Converters;
namespace PharMS
{
    /// <summary>
    /// The grid's rows are its working data: the other handlers read the selected or first row back
    /// by column name.
    /// </summary>
    public class f_show_an_admit : Form
    {
        public bool alg;
        private DataGridView dataGridView1;
        private Button button1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menu_disp;
        private Label label3;
        private DateTimePicker d2;
        private Label label2;
        private DateTimePicker d1;
        private Button button2;
        private Label label1;
        private Button button3;
        /// <summary>
        /// Its Interval is set to 40000 ms in InitializeComponent, so timer1_Tick runs every 40
        /// seconds while enabled.
        /// </summary>
        public Timer timer1;
        private Button button4;
        private Label label4;
        /// <summary>
        /// The columns below are added to the grid in this order, so their positional indices are 0
        /// (NO) through 14 (g_ward). The Rows.Add calls and loadan's Cells[2], Cells[8] to
        /// Cells[11] depend on this order.
        /// </summary>
        private DataGridViewTextBoxColumn NO;
        /// <summary>
        /// Image column that shows docblank normally and yesred24 when alg_rpch finds an allergy
        /// record from another hospital.
        /// </summary>
        private DataGridViewImageColumn Column3;
        private DataGridViewTextBoxColumn an;
        private DataGridViewTextBoxColumn hn;
        private DataGridViewTextBoxColumn ptname;
        private DataGridViewTextBoxColumn age;
        private DataGridViewTextBoxColumn regtime;
        private DataGridViewTextBoxColumn wardname;
        private DataGridViewTextBoxColumn spclty;
        /// <summary>
        /// Status text at index 9, set from mr_head in loadan_new or from check_first in loadan.
        /// timer1_Tick tests it on row 0.
        /// </summary>
        private DataGridViewTextBoxColumn st;
        /// <summary>
        /// Index 10 holds userlast_save and index 11 (Column2) holds userlast_print.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn cid;
        private DataGridViewTextBoxColumn reg_date;
        private DataGridViewTextBoxColumn g_ward;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private System.ComponentModel.IContainer components = null;

        public f_show_an_admit()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Fills the grid before starting the timer, so the first tick, 40 s later, sees loaded
        /// rows. f_main.tt is also called once here, without the status check that timer1_Tick
        /// applies.
        /// </summary>
        private void f_show_an_admit_Load(object sender, EventArgs e)
        {
            loadan_new();
            timer1.Enabled = true;
            timer1.Start();
            f_main.tt();
        }
        /// <summary>
        /// Builds the same admission rows as loadan_new, then fills status and users in one pass.
        /// It loads every my_tbl_mr_consult row in the date range and matches each by AN, counting
        /// matches for the summary in label1.
        /// </summary>
        private void loadan()
        {
            // label4 asks for an Internet connection. It is only ever made visible here, never
            // hidden again.
            if (!opdipd.CheckForInternetConnection())
            {
                label4.Visible = true;

            }
            bool link = false;
            // link records whether the strconinter database can be reached, and gates the per-row
            // allergy lookup below.
            if (C_checkdatabase.chk_db_connect(ConnectionStr.strconinter) == true)
            {
                link = true;

            }
            else
            {
                link = false;
            }

            // Clearing first keeps rows from a previous date range from being mixed with the new
            // ones.
            dataGridView1.Rows.Clear();
            // Left joins keep an admission even when its ovst, an_stat, patient, ward or spclty
            // row is missing; those fields then come back empty. The dates use the en-US culture
            // so the year stays Gregorian whatever the machine culture is, and BETWEEN includes
            // both end days.
            DataTable da = ConnectionStr.executsql("select i.an,i.hn,concat(p.pname,p.fname,' ',p.lname) as ptname\n,concat(a.age_y,'-',a.age_m,'-',a.age_d) as agept,regtime,w.`name` as nameward,s.`name` as depart,p.cid,date_format(i.regdate,'%Y-%m-%d') as reg_date ,i.ward\nFROM\nipt i\nleft outer join ovst o on o.an=i.an\nleft outer join an_stat a on a.an=i.an left outer join patient p on p.hn=i.hn\nleft OUTER join ward w on w.ward=i.ward\nleft outer join spclty s on s.spclty=o.spclty  where i.regdate between '" + d1.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "'  and '" + d2.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "'  \n order by concat(i.regdate,i.regtime) desc  ");
            if (da.Rows.Count > 0)
            {

                for (int j = 0; j < da.Rows.Count; j++)
                {
                    Image im = global::PharMS.Properties.Resources.docblank;

                    if (   f_main.hospcode == "10709")
                    {
                        if (link == true)
                        {
                            if (alg_rpch(da.Rows[j]["cid"].ToString()) == true)
                            {
                                im = global::PharMS.Properties.Resources.yesred24;
                            }
                        }
                    }
                    // NO counts down from the row total, so with 5 admissions the newest row shows
                    // 5 and the oldest shows 1. The 15 values must follow the column order
                    // exactly. The three MR cells start empty and are filled by the matching pass
                    // below.
                    dataGridView1.Rows.Add((da.Rows.Count - j).ToString(), //1No
                    im, //แพ้ยา
                    da.Rows[j]["an"].ToString(), //2an
                    da.Rows[j]["hn"].ToString(), //3hn
                    da.Rows[j]["ptname"].ToString(), //4ptname
                    da.Rows[j]["agept"].ToString(), //5age
                    da.Rows[j]["regtime"].ToString(), //6 regttme
                    da.Rows[j]["nameward"].ToString(),//7ward
                    da.Rows[j]["depart"].ToString(),//8admitdepart
                    "",//9check
                    "",//10st
                    "",//11userprint
                da.Rows[j]["cid"].ToString(), //cid
                 da.Rows[j]["reg_date"].ToString(), //reg_date
                 da.Rows[j]["ward"].ToString() //g_ward
                    );

                }
                // Index 8 is the spclty (admitting department) column; only this method hides it.
                dataGridView1.Columns[8].Visible = false;
                string sql = "select * from my_tbl_mr_consult  where mr_date  between '" + d1.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "'  and '" + d2.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "'  ";
                DataTable mr = ConnectionStr.executsql_intra(sql);
                if (mr.Rows.Count > 0)
                {
                    int y = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        string cidd = dataGridView1.Rows[i].Cells["cid"].Value.ToString();
                        string hn = dataGridView1.Rows[i].Cells["hn"].Value.ToString();
                        string ptname = dataGridView1.Rows[i].Cells["ptname"].Value.ToString();
                        string wardname = dataGridView1.Rows[i].Cells["wardname"].Value.ToString();

                        for (int j = 0; j < mr.Rows.Count; j++)
                        {

                            // Cells[2] is the AN. The first consult row with the same AN wins, and
                            // break stops the search, so duplicates are ignored.
                            if (dataGridView1.Rows[i].Cells[2].Value.ToString() == mr.Rows[j]["an"].ToString())
                            {
                                string check = mr.Rows[j]["check_first"].ToString();
                                string strcheck = "";
                                // Maps check_first codes Y, 2, empty, 0, 1, 3 and 4 to Thai
                                // labels. Any other code leaves the status cell blank but still
                                // counts as done in y.
                                if (check == "Y")
                                {
                                    strcheck = "สั่งไม่เหมาะสม";
                                }
                                else if (check == "2")
                                {
                                    strcheck = "เหมาะสม";
                                }
                                else if (check == "")
                                {
                                    strcheck = "รอการตรวจสอบ";
                                }
                                else if (check == "0")
                                {
                                    strcheck = "ไม่มีประวัติยา";
                                }
                                else if (check == "1")
                                {
                                    strcheck = "ไม่มียาเรื้อรัง";
                                }
                                else if (check == "3")
                                {
                                    strcheck = "ไม่ทำ MR";
                                }
                                else if (check == "4")
                                {
                                    strcheck = "มียาเรื้อรังจากที่อื่น";
                                }
                                dataGridView1.Rows[i].Cells[9].Value = strcheck; //check
                                dataGridView1.Rows[i].Cells[10].Value = mr.Rows[j]["userlast_save"].ToString(); //st
                                dataGridView1.Rows[i].Cells[11].Value = mr.Rows[j]["userlast_print"].ToString(); //user

                                y++;
                                break;
                            }

                        }
                    }
                    // Example: 10 rows with 6 matched gives done 6, not done 4, admitted 10. The
                    // label is only updated when the consult query returned rows.
                    label1.Text = "ทำ MR = " + y.ToString() + " ยังไม่ทำ " + (dataGridView1.Rows.Count - y).ToString() + " จำนวน Admit " + dataGridView1.Rows.Count.ToString();



                }
            }

        }

        /// <summary>
        /// Used by Load, button1 and button2. It runs one mr_head query per admission instead of
        /// one bulk query, and does not update label1 or hide any column.
        /// </summary>
        private void loadan_new()
        {
            if (!opdipd.CheckForInternetConnection())
            {
             
                // Shown when opdipd.CheckForInternetConnection fails; loading continues
                // regardless.
                label4.Visible = true;

            }
            bool link = false;
            if (C_checkdatabase.chk_db_connect(ConnectionStr.strconinter) == true)
            {
                link = true;

            }
            else
            {
             
                link = false;
            }

            dataGridView1.Rows.Clear();
            // The same admission query as in loadan, ordered newest first; the rest of the form
            // relies on row 0 being the latest admission.
            DataTable da = ConnectionStr.executsql("select i.an,i.hn,concat(p.pname,p.fname,' ',p.lname) as ptname\n,concat(a.age_y,'-',a.age_m,'-',a.age_d) as agept,regtime,w.`name` as nameward,s.`name` as depart,p.cid,date_format(i.regdate,'%Y-%m-%d') as reg_date ,i.ward\nFROM\nipt i\nleft outer join ovst o on o.an=i.an\nleft outer join an_stat a on a.an=i.an left outer join patient p on p.hn=i.hn\nleft OUTER join ward w on w.ward=i.ward\nleft outer join spclty s on s.spclty=o.spclty  where i.regdate between '" + d1.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "'  and '" + d2.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US")) + "'  \n order by concat(i.regdate,i.regtime) desc  ");
            if (da.Rows.Count > 0)
            {

                for (int j = 0; j < da.Rows.Count; j++)
                {
                    Image im = global::PharMS.Properties.Resources.docblank;

                    if (f_main.hospcode == "10709")
                    {
                        if (link == true)
                        {
                            if (alg_rpch(da.Rows[j]["cid"].ToString()) == true)
                            {
                                im = global::PharMS.Properties.Resources.yesred24;
                            }
                        }
                    }
                    // The AN is passed through MySqlHelper.EscapeString before being placed in the
                    // quoted literal. Only the first returned row is read.
                    string sql = "select * from mr_head  where an = '" + MySqlHelper.EscapeString(da.Rows[j]["an"].ToString()) + "'";
                    DataTable mr = ConnectionStr.executsql_intra(sql);
                    string us="";
                    string ul="";
                    string mrt="";
                    // With no mr_head row, us, ul and mrt stay empty. That blank status is what
                    // timer1_Tick checks on the newest row.
                    if (mr.Rows.Count > 0)
                    {
                        us = mr.Rows[0]["userlast_save"].ToString();
                        ul = mr.Rows[0]["userlast_print"].ToString();
                        // follow_drug "Y" takes precedence over mr_type. Otherwise mr_type "Y"
                        // means chronic drugs, and anything else means no chronic-disease drugs.
                        if (mr.Rows[0]["follow_drug"].ToString() == "Y")
                        {
                            mrt = "ติดตามยาจากที่อื่น";
                        }
                        else if (mr.Rows[0]["mr_type"].ToString() == "Y")
                        {
                            mrt = "มียาเรื้อรัง";
                        }
                        else
                        {
                            mrt = "ไม่มียาโรคเรื้อรัง";
                        }
                    }

                    // The same 15-value layout as in loadan, with the MR values written directly
                    // instead of filled in afterwards.
                    dataGridView1.Rows.Add((da.Rows.Count - j).ToString(), //1No
                    im, //แพ้ยา
                    da.Rows[j]["an"].ToString(), //2an
                    da.Rows[j]["hn"].ToString(), //3hn
                    da.Rows[j]["ptname"].ToString(), //4ptname
                    da.Rows[j]["agept"].ToString(), //5age
                    da.Rows[j]["regtime"].ToString(), //6 regttme
                    da.Rows[j]["nameward"].ToString(),//7ward
                    da.Rows[j]["depart"].ToString(),//8admitdepart
                    mrt,//9check
                    us,//10st
                    ul,//11userprint
                    da.Rows[j]["cid"].ToString(), //12cid
                     da.Rows[j]["reg_date"].ToString(), //13reg_date
                     da.Rows[j]["ward"].ToString() //14g_ward
                    );

                }
               

            }

        }
        /// <summary>
        /// Runs the same allergy query as alg_rpch and concatenates, for each record, agent,
        /// symptom, note and the hospital name, separated by dotted lines. It then prefixes a
        /// header with the patient name, HN and ward.
        /// </summary>
        private void allert_allergy(string cid, string hn, string ptname, string wardname)
        {
           string sqls= "select  *\n FROM\n t_drugallergy t\n join hospcode h on h.hospcode=t.hospcode\n where cid = '" + MySqlHelper.EscapeString(cid) + "'  and h.hospcode <> '10709' ";
            DataTable del = ConnectionStr.execut_internet(sqls);

            string str = "";
            if (del != null)
            {
                if (del.Rows.Count > 0)
                {
                    string symptom = "";
                    string agent = "";
                    string note = "";
                    int ck = 0;
                    for (int i = 0; i < del.Rows.Count; i++)
                    {
                        // ck counts rows whose hospcode differs from 10709. When it stays 0 the
                        // method returns before the header is added.
                        if (del.Rows[i]["hospcode"].ToString() != "10709")
                        {
                            ck++;
                        }

                        symptom = del.Rows[i]["symptom"].ToString();
                        agent = del.Rows[i]["agent"].ToString();
                        note = del.Rows[i]["note"].ToString();
                        str = str + agent + Environment.NewLine + symptom + Environment.NewLine + note + Environment.NewLine + "ข้อมูล : " + del.Rows[i]["name"].ToString() + Environment.NewLine + ".............." + Environment.NewLine;

                    }
                    if (ck == 0)
                    {
                        return;
                    }

                    str = "แจ้งเตือนแพ้ยา รพช." + Environment.NewLine + ptname + Environment.NewLine + "HN : " + hn + Environment.NewLine + "Ward : " + wardname + Environment.NewLine + ".............." + wardname + Environment.NewLine + str;


                }
            }
        }

        /// <summary>
        /// Returns true when the internet database holds at least one t_drugallergy row for this
        /// cid from a hospital other than 10709. It returns false when the query result is null or
        /// empty. It is static, so it reads no form state.
        /// </summary>
        public static bool alg_rpch(string cid)
        {
            string sql = "select  *\n FROM\n t_drugallergy t\n join hospcode h on h.hospcode=t.hospcode\n where cid = '" + MySqlHelper.EscapeString(cid) + "'  and h.hospcode <> '10709' ";
            DataTable da = ConnectionStr.execut_internet(sql);
            if (da == null) { return false; }
            if (da.Rows.Count > 0)
            {
                return true;
            }
           
            return false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            loadan_new();
        }

        private void menu_disp_Click(object sender, EventArgs e)
        {
            // The context menu can open with no row selected, and every later step reads
            // CurrentRow.
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
           
            // Counts open forms named f_main_ipd to decide whether it must be opened first.
            int a = 0;
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                if (Application.OpenForms[i].Name == "f_main_ipd")
                {
                    a++;
                }
            }
            if (a == 0)
            {
                // Relies on an open form named f_main. Its open_main_ipd must leave an f_main_ipd
                // in Application.OpenForms, because that instance is fetched on the next lines.
                f_main f1 = new f_main();
                f1 = (f_main)Application.OpenForms["f_main"];
                f1.open_main_ipd();

                f_main_ipd f2 = new f_main_ipd();
                f2 = (f_main_ipd)Application.OpenForms["f_main_ipd"];
                // The AN is set before an_load_head and opendrughistory, which run on the form
                // that already holds it. Both branches end with the same three steps.
                f2.an.Text = dataGridView1.CurrentRow.Cells["an"].Value.ToString();
                f2.an_load_head();
                f2.opendrughistory();
                
            }
            else
            {
                f_main_ipd f2 = new f_main_ipd();
                f2 = (f_main_ipd)Application.OpenForms["f_main_ipd"];
                f2.an.Text = dataGridView1.CurrentRow.Cells["an"].Value.ToString();
                f2.an_load_head();
                f2.opendrughistory();
            }
        }
        /// <summary>
        /// Clears the shared mr.hn_new, then sets it to the selected HN. It fills f_mr_print's
        /// fields from the current row and shows it modally. It needs a selected row, because
        /// CurrentRow is not checked here.
        /// </summary>
        private void load_historydrug()
        {
            PharMS.oi.mr.hn_new = "";     

            f_mr_print f2 = new f_mr_print();

            f2.hn_mr.Text = dataGridView1.CurrentRow.Cells["hn"].Value.ToString();
            PharMS.oi.mr.hn_new = dataGridView1.CurrentRow.Cells["hn"].Value.ToString();
            f2.an_mr.Text = dataGridView1.CurrentRow.Cells["an"].Value.ToString();
            f2.pt_name.Text = dataGridView1.CurrentRow.Cells["ptname"].Value.ToString();
            f2.wardname.Text = dataGridView1.CurrentRow.Cells["wardname"].Value.ToString();
            f2.ward.Text = dataGridView1.CurrentRow.Cells["g_ward"].Value.ToString();
            f2.regdate.Text = dataGridView1.CurrentRow.Cells["reg_date"].Value.ToString();
            f2.ShowDialog();

        }

        private void button2_Click(object sender, EventArgs e)
        {
            loadan_new();
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only for hospcode 10709. Row 0 is the newest admission, and an empty st cell means it
        /// had no MR record when the grid was last loaded. The timer does not reload the grid, so
        /// the check repeats on the same data.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {


            if (f_main.hospcode == "10709")
            {
                if (dataGridView1.Rows.Count > 0)
                {

                    if (dataGridView1.Rows[0].Cells["st"].Value.ToString() == "")
                    {
                        f_main.tt();

                    }
                }
            }

        }

        private void f_show_an_admit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the ticks so timer1_Tick does not keep calling f_main.tt after the form
            // closes.
            timer1.Enabled = false;
            timer1.Stop();
        }

        /// <summary>
        /// Plays mr.wav from the current working directory, not necessarily the program folder.
        /// SoundPlayer.Play returns at once and plays in the background, then the UI thread sleeps
        /// 800 ms. The button starts hidden.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (f_main.hospcode != "10709")
            {
                return;
            }
            string pgupath = Directory.GetCurrentDirectory();
            string finalsaveloca = @pgupath + @"\mr.wav";
            System.Media.SoundPlayer player = new System.Media.SoundPlayer(finalsaveloca);
            player.Play();
            System.Threading.Thread.Sleep(800);     // Pause for 800mS
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing components also releases timer1 and contextMenuStrip1, which were created
            // with it as their container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// splitContainer1 keeps a fixed top panel with the date pickers and button2. Its lower
        /// half is splitContainer2, with the grid above a fixed bottom panel holding label4,
        /// button1 and the hidden button3 and button4. label1 sits directly on the form. The column
        /// order given to AddRange is what the numeric cell indices rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.dataGridView1 = new DataGridView();
            this.NO = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewImageColumn();
            this.an = new DataGridViewTextBoxColumn();
            this.hn = new DataGridViewTextBoxColumn();
            this.ptname = new DataGridViewTextBoxColumn();
            this.age = new DataGridViewTextBoxColumn();
            this.regtime = new DataGridViewTextBoxColumn();
            this.wardname = new DataGridViewTextBoxColumn();
            this.spclty = new DataGridViewTextBoxColumn();
            this.st = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.cid = new DataGridViewTextBoxColumn();
            this.reg_date = new DataGridViewTextBoxColumn();
            this.g_ward = new DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.menu_disp = new ToolStripMenuItem();
            this.button1 = new Button();
            this.label3 = new Label();
            this.d2 = new DateTimePicker();
            this.label2 = new Label();
            this.d1 = new DateTimePicker();
            this.button2 = new Button();
            this.label1 = new Label();
            this.button3 = new Button();
            this.timer1 = new Timer(this.components);
            this.button4 = new Button();
            this.label4 = new Label();
            this.splitContainer1 = new SplitContainer();
            this.splitContainer2 = new SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = SystemColors.Info;
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(192, 192, 255);
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.NO,
            this.Column3,
            this.an,
            this.hn,
            this.ptname,
            this.age,
            this.regtime,
            this.wardname,
            this.spclty,
            this.st,
            this.Column1,
            this.Column2,
            this.cid,
            this.reg_date,
            this.g_ward});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.ControlDark;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowTemplate.Height = 30;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(1284, 525);
            this.dataGridView1.TabIndex = 0;
            // 
            // NO
            // 
            this.NO.HeaderText = "ลำดับ";
            this.NO.Name = "NO";
            this.NO.ReadOnly = true;
            this.NO.Width = 40;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "แพ้ยารพช";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = DataGridViewTriState.True;
            this.Column3.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Column3.Width = 70;
            // 
            // an
            // 
            this.an.HeaderText = "an";
            this.an.Name = "an";
            this.an.ReadOnly = true;
            // 
            // hn
            // 
            this.hn.HeaderText = "hn";
            this.hn.Name = "hn";
            this.hn.ReadOnly = true;
            // 
            // ptname
            // 
            this.ptname.HeaderText = "ชื่อผู้ป่วย";
            this.ptname.Name = "ptname";
            this.ptname.ReadOnly = true;
            this.ptname.Width = 150;
            // 
            // age
            // 
            this.age.HeaderText = "อายุ";
            this.age.Name = "age";
            this.age.ReadOnly = true;
            this.age.Width = 80;
            // 
            // regtime
            // 
            this.regtime.HeaderText = "เวลา";
            this.regtime.Name = "regtime";
            this.regtime.ReadOnly = true;
            this.regtime.Width = 70;
            // 
            // wardname
            // 
            this.wardname.HeaderText = "WARD";
            this.wardname.Name = "wardname";
            this.wardname.ReadOnly = true;
            this.wardname.Width = 130;
            // 
            // spclty
            // 
            this.spclty.HeaderText = "Admit จาก แผนก";
            this.spclty.Name = "spclty";
            this.spclty.ReadOnly = true;
            this.spclty.Width = 130;
            // 
            // st
            // 
            this.st.HeaderText = "สถานะ";
            this.st.Name = "st";
            this.st.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "last_update";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "last_print";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // cid
            // 
            this.cid.HeaderText = "cid";
            this.cid.Name = "cid";
            this.cid.ReadOnly = true;
            // 
            // reg_date
            // 
            this.reg_date.HeaderText = "regdate";
            this.reg_date.Name = "reg_date";
            this.reg_date.ReadOnly = true;
            // 
            // g_ward
            // 
            this.g_ward.HeaderText = "g_ward";
            this.g_ward.Name = "g_ward";
            this.g_ward.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new Font("Segoe UI", 12F);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.menu_disp});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(160, 30);
            // 
            // menu_disp
            // 
            this.menu_disp.BackColor = Color.Coral;
            this.menu_disp.Name = "menu_disp";
            this.menu_disp.Size = new Size(159, 26);
            this.menu_disp.Text = "ไปหน้าจ่ายยา";
            this.menu_disp.Click += new EventHandler(this.menu_disp_Click);
            // 
            // button1
            // 
            this.button1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.button1.Location = new Point(562, 4);
            this.button1.Name = "button1";
            this.button1.Size = new Size(102, 51);
            this.button1.TabIndex = 1;
            this.button1.Text = "Refresh";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new Point(504, 23);
            this.label3.Name = "label3";
            this.label3.Size = new Size(46, 17);
            this.label3.TabIndex = 9;
            this.label3.Text = "ถึงวันที่";
            // 
            // d2
            // 
            this.d2.CustomFormat = "dd/MM/yyyy";
            this.d2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.d2.Format = DateTimePickerFormat.Custom;
            this.d2.Location = new Point(562, 23);
            this.d2.Name = "d2";
            this.d2.Size = new Size(104, 23);
            this.d2.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new Point(338, 23);
            this.label2.Name = "label2";
            this.label2.Size = new Size(32, 17);
            this.label2.TabIndex = 7;
            this.label2.Text = "วันที่";
            // 
            // d1
            // 
            this.d1.CustomFormat = "dd/MM/yyyy";
            this.d1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.d1.Format = DateTimePickerFormat.Custom;
            this.d1.Location = new Point(387, 23);
            this.d1.Name = "d1";
            this.d1.Size = new Size(105, 23);
            this.d1.TabIndex = 6;
            // 
            // button2
            // 
            this.button2.Location = new Point(672, 23);
            this.button2.Name = "button2";
            this.button2.Size = new Size(88, 23);
            this.button2.TabIndex = 10;
            this.button2.Text = "ตกลง";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            this.label1.ForeColor = Color.OrangeRed;
            this.label1.Location = new Point(213, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0, 24);
            this.label1.TabIndex = 11;
            // 
            // button3
            // 
            this.button3.Location = new Point(685, 32);
            this.button3.Name = "button3";
            this.button3.Size = new Size(75, 23);
            this.button3.TabIndex = 12;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 40000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // button4
            // 
            this.button4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.button4.Location = new Point(427, 4);
            this.button4.Name = "button4";
            this.button4.Size = new Size(104, 51);
            this.button4.TabIndex = 13;
            this.button4.Text = "Refresh";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 30F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            this.label4.ForeColor = Color.Red;
            this.label4.Location = new Point(12, 12);
            this.label4.Name = "label4";
            this.label4.Size = new Size(398, 46);
            this.label4.TabIndex = 14;
            this.label4.Text = "กรุณาต่อระบบ Internet";
            this.label4.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.button2);
            this.splitContainer1.Panel1.Controls.Add(this.d1);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.d2);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new Size(1284, 661);
            this.splitContainer1.SplitterDistance = 52;
            this.splitContainer1.TabIndex = 15;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.FixedPanel = FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer2.Panel2.Controls.Add(this.label4);
            this.splitContainer2.Panel2.Controls.Add(this.button4);
            this.splitContainer2.Panel2.Controls.Add(this.button3);
            this.splitContainer2.Panel2.Controls.Add(this.button1);
            this.splitContainer2.Size = new Size(1284, 605);
            this.splitContainer2.SplitterDistance = 525;
            this.splitContainer2.TabIndex = 0;
            // 
            // f_show_an_admit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1284, 661);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.label1);
            this.Name = "f_show_an_admit";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "รายงารการ Admit และการทำ MR";
            this.FormClosing += new FormClosingEventHandler(this.f_show_an_admit_FormClosing);
            this.Load += new EventHandler(this.f_show_an_admit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
