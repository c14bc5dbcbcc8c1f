using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Threading;

namespace PharMS
{
    public partial class f_main_ipd : Form
    {

        /// <summary>
        /// These are static, so one value is shared by every open f_main_ipd. Loading a patient in
        /// one instance overwrites an_st and the others for all instances.
        /// </summary>
        public static string an_st, hn_ipd_st, ptname_st, ward_st
                    , wardname_st, bed_st;
        public string ward, cid;

        public static string age_st, bw_st, height_st, sex_st, pttypename_st, pttype_st
                            , address_st, cc_st, docname_st, regdate_st;

        public static string INR, eGFR, Cr, AST, ALT, TB, K, PLT, Hct;
        
        public static string ast_old, alt_old, tb_old, egfr_old;
        public static string prt_mr_st;
        
        public DataTable dtdrugtb, tabledrug_now, table_drugorder, table_drugcont, table_drugoneday;
        /// <summary>
        /// Static tables are shared across instances for the same reason as the static strings
        /// above.
        /// </summary>
        public static DataTable datatabledrugusage_medplan, datatabledrugusage_orderno;
        string msg_alert_screen;
        public bool closefromscan;
        string alert_msg_total=null;
        private string icodetb;
        bool open_drug_event = false;
        private DataTable dthn, dt2;
        public static DataTable dtopduser;
        private DataTable dtorderno;
        public string orderno_st;
        public static DataTable dtb;
        private string medplanecont1;
        private string medplaneone1;
        private DataTable dtmedplancon;
        private DataTable dtmedplanoneday;
        private string drug_ls = "";

        string drug, qty, use1, use2, use;
        private string hn_hme;
        private string an_hme;
        private string sql_hme;
        private DataTable dt_drugcontandorderno;

        private TextBox hn;
        private TextBox orderno;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label7;
        private TextBox age;
        private Label label8;
        private TextBox namepttype;
        private Label label9;
        private TextBox nameward;
        private TextBox bed;
        private Label label11;
        private TextBox txt_allergy;
        private Label label14;
        private TextBox namedoctor;
        private CheckBox chk_count_an;
        private CheckBox pres_all;
        private CheckBox pres_irx;
        private CheckBox pres_bch;
        private CheckBox pres_hme;
        private Label label15;
        public TextBox an;
        private PrintDocument printDocument1;
        private CheckBox auto_dispens;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem bt_or2;
        private ToolStripMenuItem bt_or3;
        private ToolStripMenuItem bt_cancel_or;
        private Label label18;
        private TextBox regdate;
        private Label label27;
        private TextBox dchdate;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem menu_type_order;
        private ToolStripMenuItem menu_con;
        private ToolStripMenuItem menu_off;
        private ToolStripMenuItem menu_hold;
        private ToolStripMenuItem การบรหารยาToolStripMenuItem;
        private ToolStripMenuItem menu_hos;
        private ToolStripMenuItem menu_pt;
        private ToolStripMenuItem menu_ward;
        private ToolStripMenuItem มอสดทายทใชยาToolStripMenuItem;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripMenuItem menu_mr_off;
        private ToolStripMenuItem menu_new;
        private ToolStripMenuItem menu_uprow;
        private TextBox last_lab;
        private Label label28;
        private Label label29;
        private TextBox bw;
        private TextBox bw_old;
        public TextBox ptname;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem menu_add_mr;
        private System.Windows.Forms.Timer timer1;
        private Label label6;
        private TextBox adrr;
        private ToolStripMenuItem id_drug_mr;
        private Label label12;
        private TextBox cc;
        private System.Windows.Forms.Timer timer2;
        private ToolStripMenuItem เหตผลToolStripMenuItem;
        private ToolStripMenuItem caus_off;
        private ToolStripMenuItem cause_hold;
        private ToolStripMenuItem cause_npo;
        private ToolStripMenuItem cuase_dtx;
        private ToolStripMenuItem cause_adr;
        private ToolStripMenuItem cause_wait;
        private Label label10;
        private PrintPreviewDialog printPreviewDialog1;
        private TextBox clinicmember;
        public TextBox order_no;
        private ToolStripMenuItem menu_dls;
        private System.Windows.Forms.Timer timer3;
        private ContextMenuStrip contextMenuStrip4;
        private ToolStripMenuItem บนทกMedErrorToolStripMenuItem;
        private ToolStripMenuItem mederror_gen_ipd;
        private ToolStripMenuItem ptadmin;
        private ToolStripMenuItem nurseadmin;
        private Label label21;
        private TextBox next_oapp;
        private Button bt_oapp;
        private ToolStripMenuItem mn_seepicture;
        private ToolStripMenuItem mn_seeimage;
        private ToolStripMenuItem mn_chk_or;
        private ToolStripMenuItem mn_print_or;
        private ToolStripMenuItem พมพใบสรปจายยาORToolStripMenuItem;
        private ToolStripMenuItem or2;
        private ToolStripMenuItem or3;
        private ToolStripMenuItem mnemar;
        private NotifyIcon notifyIcon1;
        private ToolStripMenuItem mndrughis2;
        private ToolStripMenuItem mndrughis;
        private ContextMenuStrip contextMenuStrip5;
        private ToolStripMenuItem toolStripMenuItem1;
        private Button btkphweb;
        private ToolStripMenuItem mnstickynote;
        private ToolStripMenuItem remedplanipd;
        private Panel panelall;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel3;
        private Panel panel4;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem printAMRToolStripMenuItem;
        private ToolStripMenuItem printDMRToolStripMenuItem;
        private ToolStripMenuItem printAMRordersheet;
        private ContextMenuStrip rotatepic;
        private ToolStripMenuItem rotate90ToolStripMenuItem;
        private ToolStripMenuItem rotate180ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem mnsave;
        private ToolStripMenuItem RxDiagToolStripMenuItem;
        private ToolStripMenuItem patientProfileToolStripMenuItem;
        private ComboBox cb_position_disp;
        private CheckBox chk_open_web_zenrolor;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem mndrugcounselling;
        private ToolStripMenuItem dRPHosxpToolStripMenuItem;
        private System.Windows.Forms.Timer timer4;
        private ToolStripMenuItem mnscanpic;
        private GroupBox groupBox4;
        private RadioButton chk_screen_scan;
        private RadioButton chk_dispens;
        private ToolStripMenuItem mnoffdrug;
        private ToolStripMenuItem mnnotoff;
        private Button bt_feed;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem ดภาพScanPharMSToolStripMenuItem;
        private ToolStripMenuItem mngotowin;
        private ToolStripMenuItem mngotowin2;
        private System.Windows.Forms.Timer timerblinkclinic;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem drugreturnToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem printMorphineToolStripMenuItem;
        private TabControl tabControlcentor;
        private TabPage tabPagemain;
        private Panel paneltabmain;
        private SplitContainer splitContainer4;
        private SplitContainer splitContainer5;
        private DataGridView dgv_orderno;
        private SplitContainer splitContainer6;
        public DataGridView dgv_detail;
        private DataGridViewTextBoxColumn g2_no;
        private DataGridViewImageColumn g2_robot;
        private DataGridViewTextBoxColumn items;
        private DataGridViewTextBoxColumn usage_text;
        private DataGridViewTextBoxColumn g2_qty;
        private DataGridViewTextBoxColumn unitprice;
        private DataGridViewTextBoxColumn sum_price;
        // repeats f_main_ipd.Designer.cs: built once there
#if SPLIT_REPEAT
        private DataGridViewTextBoxColumn icode;
#endif
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn genname;
        private DataGridViewTextBoxColumn Column21;
        private DataGridViewTextBoxColumn g_paidst;
        private DataGridViewTextBoxColumn Column19;
        private DataGridViewTextBoxColumn Column20;
        private DataGridViewTextBoxColumn g_mustpaid;
        private TabControl tcbott;
        private TabPage tabPage3;
        private GroupBox groupBox3;
        private Button button10;
        private Button button6;
        private Button button5;
        private CheckBox chk_cal_wt;
        private Button button4;
        private Button button1;
        private Button btmr;
        private CheckBox dispens_replace;
        private Button bt_del;
        private Button bt_hosxp_note;
        private Button bt_consult;
        private Button bt_cal;
        private Button bt_cal_war;
        private Button bt_lab;
        private Button bt_lab_smart;
        private Button bt_save;
        private Button bt_print_hme;
        private Button bt_tb;
        private Button bt_trigger;
        public Button bt_drughistory;
        private Label status_mr;
        private TabPage tabPage4;
        private Button button9;
        private CheckBox check_scan;
        private CheckBox chk_drug_presc;
        private CheckBox chk_predispens_person;
        private CheckBox ch_auto_reset;
        private Button bt_reset_hme;
        private Button Bt_ipd_scan;
        private CheckBox chk_amit;
        private Button bt_chk_admit;
        private TabControl tabControl3;
        private TabPage tabPage5;
        private DataGridView dgv_con;
        private DataGridViewTextBoxColumn g3_no;
        private DataGridViewImageColumn g3_b;
        private DataGridViewImageColumn g3_had;
        private DataGridViewTextBoxColumn g3_items;
        private DataGridViewTextBoxColumn g3_usage_text;
        private DataGridViewTextBoxColumn g3_qty;
        private DataGridViewTextBoxColumn interval;
        private DataGridViewTextBoxColumn dateorder;
        private DataGridViewTextBoxColumn dateoff;
        private DataGridViewTextBoxColumn f;
        private DataGridViewTextBoxColumn weekday;
        private DataGridViewTextBoxColumn list;
        private DataGridViewTextBoxColumn off_staff;
        private DataGridViewTextBoxColumn med_plan_number;
        private DataGridViewTextBoxColumn g3_icode;
        private DataGridViewTextBoxColumn text_use;
        private DataGridViewTextBoxColumn drugusage;
        private DataGridViewTextBoxColumn sp_use;
        private TabPage tabPage6;
        private DataGridView dgv_conoff;
        private TabPage tabPage7;
        private DataGridView dgv_conall;
        private TabPage tabonedayall;
        private DataGridView dgvonedayall;
        private DataGridViewTextBoxColumn No;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private TabPage tabkphis;
        private DataGridView dgv_zenrolor_check;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn Column16;
        private DataGridViewTextBoxColumn Column14;
        private DataGridViewTextBoxColumn Column15;
        private DataGridViewTextBoxColumn Column17;
        private TabPage tabPageprofile;
        private SplitContainer splitContainer8;
        private Label label22;
        private Label label13;
        private NumericUpDown numericUpDownday;
        private Label label1;
        private DateTimePicker dtstartprofile;
        private DataGridView dataGridView2;
        private TabPage tabPage9;
        private TabPage tabPage8;
        private Panel panel2;
        private TableLayoutPanel tableLayoutPanel2;
        private DataGridView dgv_mr;
        private Panel panel5;
        private Label label17;
        private ComboBox drug_other;
        private Button bt_add_drugmr;
        private TextBox qty_mr;
        private Label label19;
        private TextBox usage_detail;
        private GroupBox groupBox1;
        private RadioButton r_hosname;
        private RadioButton r_tradname;
        private RadioButton r_genname;
        private ComboBox usage;
        private Panel panel6;
        private Label label20;
        private TextBox note_dc;
        private Button bt_cont_dmr;
        private Button button2;
        private Label label16;
        private TextBox note_plan;
        private Label txt_user_mr;
        private Button button8;
        private Button bt_amr_chk;
        private Button bt_ok;
        private Button bt_cont_amr;
        private TextBox note_ipd;
        private Button button3;
        private GroupBox groupBox2;
        private RadioButton r_drug_non_bring;
        private RadioButton r_drug_bring;
        private TabPage tabPagesetprint;
        private Panel panel7;
        private Label lablea4;
        private ComboBox prt_a4;
        private Label label33;
        private ComboBox prt_mr;
        private Label label32;
        private ComboBox prt_consult;
        private Label label31;
        private ComboBox prt_hme;
        private TabPage tabPagedoc;
        private Panel panel8;
        private SplitContainer splitContainer7;
        private DataGridView dataGridView1;
        private DataGridViewImageColumn Column9;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column10;
        private PictureBox pictureBox1;
        private TabPage tabPage11;
        private TabControl tabControl1;
        private TabPage tab_setting_printer;
        private Button bttest;
        private TabPage tab_mr;
        private TabPage tabPage2;
        private TabPage tabPage1;
        private Panel panel1;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer3;
        private SplitContainer splitContainer2;
        private DataGridView dgv_onday;
        private Button button11;
        private Label label23;
        private TextBox txturl_kphis;
        private Label label24;
        private Button button12;
        private ToolStripMenuItem mndruginfor;
        private ToolStripMenuItem mndruginfoe;
        private TabPage tabPage10;
        private Button button13;
        private Button button7;

        /// <summary>
        /// Shared SELECT with no WHERE or ORDER BY; callers append their own filters after the last
        /// join. The usage text takes the special-usage names when o.sp_use is non-empty and
        /// otherwise falls back to the drugusage row. MySQL CONCAT returns NULL if any argument is
        /// NULL, so name2 and name3 are wrapped in if(... is null,'',...) to keep the whole text
        /// from disappearing.
        /// </summary>
        string sql_medplan = @"select o.icode,concat(sd.`name`,' ',sd.strength,' ',sd.units) as drug
,o.qty,orderstatus,date_format(orderdate,'%d/%m/%Y') as dateorder,date_format(offdate,'%d/%m/%Y') as dateoff  
,if(o.sp_use <> '',concat(sp.name1,' ',if(sp.name2 is null,'',sp.name2)
,' ',if(sp.name3 is null,'',sp.name3)),u.shortlist) as usage_text
,frequency,med_interval_type_id,off_staff,week_day_check ,med_plan_number  , if(o.sp_use <> '',concat(sp.name1,' ',if(sp.name2 is null,'',sp.name2),' ',if(sp.name3 is null,'',sp.name3)),concat(u.name1,' ',if(u.name2 is null,'',u.name2),' ',if(u.name3 is null,'',u.name3))) as text_use  , o.drugusage,d.dosageform, u.common_name ,o.sp_use, frequency_2  
FROM
medplan_ipd o
join s_drugitems sd on sd.icode=o.icode
left outer join drugitems d on d.icode=o.icode
left outer join drugusage u on u.drugusage=o.drugusage
left OUTER join sp_use sp on sp.sp_use=o.sp_use 
";

        /// <summary>
        /// Counters used by the form's timers. countblink and c_clinicnote start at zero for each
        /// new form.
        /// </summary>
        int istart = 0, istop = 0,countblink=0;
        int c_clinicnote = 0;
        // repeats f_main_ipd.Designer.cs: built once there
#if SPLIT_REPEAT
        private System.ComponentModel.IContainer components = null;
#endif

        public f_main_ipd()
        {
            InitializeComponent();
        }

        // repeats f_main_ipd.AdmissionLoad.cs: built once there
#if SPLIT_REPEAT
        static string sql_text(string value)
        {
            // Backslashes are doubled before quotes so MySQL cannot read a user backslash as
            // escaping the quote that follows. For example, a\'b becomes a\\''b, which stays
            // inside the literal. A null value becomes an empty string, so callers always get a
            // string to concatenate.
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }
#endif

        private void hn_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                // The trigger id and the scan flag are reset on every Enter so state from the last
                // patient does not leak into this lookup.
                trigger_id = "";
                closefromscan = false;
                hn_after();
            }
        }

        public void hn_after()
        {
            // The typed HN is normalised first, and every later query uses the normalised text. An
            // empty result is treated as HN not found.
            hn.Text = oi.opdipd.hn_return(hn.Text);

            if (hn.Text != "")
            {

                dthn = oi.opdipd.dtptname(hn.Text);

                // If the HN is valid but has no name row, the name and allergy boxes keep their
                // earlier contents and the admission lookup still runs.
                if (dthn.Rows.Count > 0)
                {
                    // The first three columns are joined with no separator to form the displayed
                    // name. Allergies come from column 4 of the same row.
                    ptname.Text = dthn.Rows[0][0].ToString() + dthn.Rows[0][1].ToString() + dthn.Rows[0][2].ToString();
                    txt_allergy.Text = dthn.Rows[0][4].ToString();
                }
                
            }
            else
            {
                MessageBox.Show("ไม่พบ HN");
                clear_data();
                return;
            }

            // Admissions are fetched only after the HN check passes. The else branch above returns
            // early, so this never runs with an empty HN.
            dt2 = oi.ipd.dtiptan_hn(hn.Text);
            if (dt2.Rows.Count > 0)
            {
                if (chk_count_an.Checked)
                {
                    f_find_an_admit w = new f_find_an_admit();

                    w.dt = dt2;
                    string an_prev = an_st;
                    an_st = "";
                    w.ShowDialog();
                    
                    // After the picker dialog closes, the admission number is read from the static
                    // an_st. If no admission was chosen, nothing is opened.
                    if (string.IsNullOrEmpty(an_st))
                    {
                        an_st = an_prev;
                        clear_data();
                        return;
                    }
                    an.Text = an_st;
                    an_st = an.Text;
                    // The order number is cleared before start_ipd so an order from the previous
                    // patient is not carried into the new admission.
                    orderno_st ="";
                    start_ipd();
                    
                }
                else
                {
                    // Without the picker, only the first admission row is considered. A non-empty
                    // dchdate means that admission is already discharged, so it is not opened.
                    if (dt2.Rows[0]["dchdate"].ToString() == "")
                    {
                        an.Text = dt2.Rows[0]["an"].ToString();
                        an_st = an.Text;
                        orderno_st = "";
                        start_ipd();
                    }
                    else
                    {
                        MessageBox.Show ("HN นี้ D/C แล้ว");
                        clear_data();
                    }

                }
               
            }
            else
            {
                MessageBox.Show("ไม่พบประวัติการ Admit ");
                clear_data();
            }

        }

        /// <summary>
        /// The HN box is not cleared, so the entered number stays visible for correction after a
        /// failed lookup.
        /// </summary>
        void clear_data()
        {
            orderno.Text = "";
           
            an.Text = "";
            namedoctor.Text = "";
            namepttype.Text = "";
            nameward.Text = "";
            age.Text = "";
            bed.Text = "";
            ptname.Text = "";
            
            txt_allergy.Text = "";
            last_lab.Text = "";
        }

        void load_check()
        {

            // Every order in dt_drug_or is matched against the grid by order-number text. Matching
            // grid rows get their first cell painted red.
            DataTable dt = oi.ipd.dt_drug_or(an.Text);

            if (dt.Rows.Count > 0)
            {
                // The cost is rows in dt times grid rows. An empty result leaves every row colour
                // unchanged.
                for (int b = 0; b < dt.Rows.Count; b++)
                {
                    for (int k = 0; k < dgv_orderno.Rows.Count; k++)
                    {

                        if (dt.Rows[b]["order_no"].ToString() == dgv_orderno.Rows[k].Cells["orderno"].Value.ToString())
                        {
                            dgv_orderno.Rows[k].Cells[0].Style.BackColor = Color.Red;
                            // The inner loop stops at the first matching grid row, so each order
                            // number colours at most one row.
                            break;
                        }

                    }
                }
            }
            // Only appointments strictly after today are returned, with the nearest date first, so
            // today's appointment does not appear.
            DataTable dt_oapp = ConnectionStr.executsql(@"select date_format(o.nextdate,'%d/%m/%Y')
FROM  
 oapp o 
where 
 o.nextdate > curdate()
and o.hn = '" + sql_text(hn.Text) + @"'
order by nextdate asc");


            if (dt_oapp.Rows.Count > 0)
            {
                for (int a = 0; a < dt_oapp.Rows.Count; a++)
                {
                    // Each date is appended after a " , " separator onto the box's existing text.
                    next_oapp.Text = next_oapp.Text+" , "+ dt_oapp.Rows[a][0].ToString() ;

                }

                // The button turns red only when two or more future appointments exist. With
                // exactly one it stays transparent.
                if (dt_oapp.Rows.Count > 1)
                {
                    bt_oapp.BackColor = Color.Red;
                 
                }
                else
                {
                    bt_oapp.BackColor = Color.Transparent;
                }
            }
            else
            {
                // With no future appointments, the box is emptied and the highlight is removed.
                next_oapp.Text = "";
                bt_oapp.BackColor = Color.Transparent;
            }


            
        }

        void triggerstatus ()
        {

            // Only the newest result row by id is read, so an older Drug-Trigger entry is ignored
            // once a later row exists.
            string sql = @"SELECT drug_event 
FROM
lab_drug_result
where an = '"+sql_text(an_st)+@"'
order by id desc limit 1";


            DataTable dt_trigger =ConnectionStr.executsql_intra(sql);
            // When the admission has no result rows, the button colour is left as it was,
            // including any crimson set for an earlier patient.
            if (dt_trigger.Rows.Count > 0)
            {
                // The comparison is exact and case-sensitive against the stored text.
                if (dt_trigger.Rows[0][0].ToString() == "Drug-Trigger")
                {
                    bt_trigger.BackColor = Color.Crimson;

                   
                }
                else
                {
                    bt_trigger.BackColor = Color.Transparent;
                }
            }

        }

        void mrstatus ()
        {

            // Uses the static an_st rather than the an box, so it reflects the most recently
            // loaded admission in any instance.
            string sql = @"select * from mr_head where an = '"+sql_text(an_st)+@"'";


            DataTable dt_mr = ConnectionStr.executsql_intra(sql);
            if (dt_mr.Rows.Count > 0)
            {
                // Only the first mr_head row for the admission is examined. amr_verify = "Y" wins
                // over any follow_drug value.
                if (dt_mr.Rows[0]["amr_verify"].ToString() =="Y")
                {
                    status_mr.Text = "ตรวจสอบยาเดิมแล้ว";
                    status_mr.BackColor = Color.FromArgb(130, 224, 170) ;

                }
                else if (dt_mr.Rows[0]["amr_verify"].ToString() == "" 
                   && dt_mr.Rows[0]["follow_drug"].ToString() == "Y" )
                {
                    status_mr.Text = "ติดตามยาเดิม";
                    status_mr.BackColor = Color.Crimson;
                }
                else if(dt_mr.Rows[0]["amr_verify"].ToString() == "" &&
                   dt_mr.Rows[0]["follow_drug"].ToString() == "N")
                {
                    status_mr.Text = "รอตรวจสอบ";
                    status_mr.BackColor = Color.FromArgb(247, 220, 111);
                }
                else
                {
                    status_mr.Text = "ยังไม่ทำ MR";
                    status_mr.BackColor = Color.Transparent;
                }

                // The MR button highlight depends only on mr_type and is set independently of the
                // status text above.
                if (dt_mr.Rows[0]["mr_type"].ToString() == "Y")
                {
                    btmr.BackColor = Color.Crimson;
                }
                else
                {
                    btmr.BackColor = Color.Transparent;
                }

            }
            else
            {
                // With no mr_head row, the same not-done text is shown in yellow rather than
                // transparent, unlike the fallback branch above. The btmr colour is left
                // untouched.
                status_mr.Text = "ยังไม่ทำ MR";
                status_mr.BackColor = Color.FromArgb(247, 220, 111);
            }

        }
    }
}
