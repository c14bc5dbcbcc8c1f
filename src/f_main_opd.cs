/*
 * Declares part of a Windows Forms window: a long list of control and state fields, a constructor
 * that stores the department, ot and doctor codes it is given, and a few helpers that reach
 * databases and an FTP server. The static chek_oapp_true needs no form instance. It runs only for
 * one value of f_main.hospcode, asks executsql_intra whether the given specialty has a 'lostoapp'
 * entry, then runs appointment queries through executsql, and opens an f_wrong_appoinment dialog
 * if any of those queries produced text. Any value placed inside single-quoted SQL text goes
 * through sql_text first. sendq_new uploads a local queue text file to an FTP location taken from
 * application settings. Several fields are static, so their values are shared by every open
 * instance of the form and by other classes.
 */
namespace PharMS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing.Printing;
    using System.IO;
    using System.IO.Compression;
    using System.Net;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;
    using Npgsql;
    using System.Net.Http;

    public partial class f_main_opd : System.Windows.Forms.Form
    {
        private string sql_all = "";
        /// <summary>
        /// This is fixed when the form object is constructed and is never refreshed, so a form left
        /// open past midnight keeps the earlier day. The en-US culture forces the Gregorian
        /// calendar and Western digits. The result is a four-digit year, dash, two-digit month,
        /// dash, two-digit day, which is the layout MySQL reads as a date literal.
        /// </summary>
        private string curdateadd = System.DateTime.Now.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US"));
        /// <summary>
        /// This is the same moment formatted with the th-TH culture, whose default calendar is the
        /// Thai Buddhist one. The month name comes out in Thai, and the year number is 543 higher
        /// than the Gregorian year in curdateadd.
        /// </summary>
        private string curdateaddth = System.DateTime.Now.ToString("dd MMMM yyyy", new System.Globalization.CultureInfo("th-TH"));
        /// <summary>
        /// Hours use the 24-hour clock, so a quarter past two in the afternoon gives 14:15. Like
        /// the two dates above, the value is captured once at construction.
        /// </summary>
        private string curtimeadd = System.DateTime.Now.ToString("HH:mm", new System.Globalization.CultureInfo("th-TH"));
        string orderdoctortype = "-1";

        string vn_old_day = "";
        string vn_last = "";
        int q_add = 0;
        public string rxicode = "";
        int countblink = 0;
        string note_dispens = "";
        string st_note_dispens = "";
        int c_drugliquid = 0;
        int c_clinicnote = 0;

        /// <summary>
        /// The count is held as text starting at "0" rather than empty. Parsing it as a number
        /// before it is set therefore gives 0; int.Parse on empty text would throw instead.
        /// </summary>
        private string count_hn_clinic_war = "0";
        /// <summary>
        /// Unlike the fields above, these strings have no initializer and start as null. Reading
        /// Length or calling a method on one before it is assigned throws a NullReferenceException.
        /// </summary>
        public string st;
        private string an;
        private string vn_old;
        private string sql_opd;
        private string sql_ipd;
        private string sql_select;
        private string sql_where2;
        private string sql_where2_o;
        private string sql_where2_i;
        /// <summary>
        /// Control fields from here on are only declared and stay null until assigned. The
        /// constructor calls InitializeComponent before anything else.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox ptname;
        private System.Windows.Forms.TextBox age_y;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox pttype_name;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox addr;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox doctorname;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox chk_screen;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox height;
        private System.Windows.Forms.TextBox bw;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox bp;
        private System.Windows.Forms.TextBox bp_old;
        private System.Windows.Forms.TextBox height_old;
        private System.Windows.Forms.TextBox bw_old;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        /// <summary>
        /// Public controls such as this one can be read or filled by any class holding a reference
        /// to the form, not only by this class.
        /// </summary>
        public System.Windows.Forms.TextBox hn;
        public System.Windows.Forms.DateTimePicker dtstart;
        public System.Windows.Forms.TextBox vn;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox date_mr;
        public System.Windows.Forms.TextBox dt_oapp;
        public System.Windows.Forms.TextBox count_oapp;
        private System.Windows.Forms.Button bt_lab;
        private System.Windows.Forms.Button bt_lab_smart;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.DataGridView dgv_post_warfarin;
        private System.Windows.Forms.Button bt_edit_p;
        private System.Windows.Forms.Button bt_add_p;
        private System.Windows.Forms.TextBox txt_post_war;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rd2_3;
        private System.Windows.Forms.RadioButton rd2_2;
        private System.Windows.Forms.RadioButton rd2_1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rd1_5;
        private System.Windows.Forms.RadioButton rd1_4;
        private System.Windows.Forms.RadioButton rd1_3;
        private System.Windows.Forms.RadioButton rd1_2;
        private System.Windows.Forms.RadioButton rd1_1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rd5_3;
        private System.Windows.Forms.RadioButton rd5_2;
        private System.Windows.Forms.RadioButton rd5_1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rd4_4;
        private System.Windows.Forms.RadioButton rd4_3;
        private System.Windows.Forms.RadioButton rd4_2;
        private System.Windows.Forms.RadioButton rd4_1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rd3_3;
        private System.Windows.Forms.RadioButton rd3_2;
        private System.Windows.Forms.RadioButton rd3_1;
        private System.Windows.Forms.Button bt_save_asthma;
        private System.Windows.Forms.TextBox tf5;
        private System.Windows.Forms.TextBox tf4;
        private System.Windows.Forms.TextBox tf3;
        private System.Windows.Forms.TextBox tf2;
        private System.Windows.Forms.TextBox tf1;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.TextBox q6a2;
        private System.Windows.Forms.RadioButton w6_3;
        private System.Windows.Forms.RadioButton w6_2;
        private System.Windows.Forms.RadioButton w6_1;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.TextBox q3a2;
        private System.Windows.Forms.RadioButton w3_3;
        private System.Windows.Forms.RadioButton w3_2;
        private System.Windows.Forms.RadioButton w3_1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton w5_3;
        private System.Windows.Forms.TextBox q5a3;
        private System.Windows.Forms.RadioButton w5_2;
        private System.Windows.Forms.RadioButton w5_1;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox q4a2;
        private System.Windows.Forms.RadioButton w4_3;
        private System.Windows.Forms.RadioButton w4_2;
        private System.Windows.Forms.RadioButton w4_1;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox q2a3;
        private System.Windows.Forms.RadioButton w2_3;
        private System.Windows.Forms.RadioButton w2_2;
        private System.Windows.Forms.RadioButton w2_1;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton w1_7;
        private System.Windows.Forms.RadioButton w1_6;
        private System.Windows.Forms.TextBox q1a2;
        private System.Windows.Forms.RadioButton w1_5;
        private System.Windows.Forms.RadioButton w1_4;
        private System.Windows.Forms.RadioButton w1_3;
        private System.Windows.Forms.RadioButton w1_2;
        private System.Windows.Forms.RadioButton w1_1;
        private System.Windows.Forms.Button bt_save_as_w;
        private System.Windows.Forms.TextBox q5a2;
        private System.Windows.Forms.TextBox q2a2;
        private System.Windows.Forms.TextBox q1a3;
        private System.Windows.Forms.TextBox twd_new;
        private System.Windows.Forms.TextBox twd_old;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox Target_INR;
        private System.Windows.Forms.TextBox inr;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton chang_edit;
        private System.Windows.Forms.RadioButton chang_confirm;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        public System.Windows.Forms.TextBox txtuser;
        public System.Windows.Forms.TextBox depcodename;
        private System.Windows.Forms.Label label25;
        public System.Windows.Forms.TextBox txt_spclty;
        public System.Windows.Forms.TextBox ot_text;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.TextBox txt_hn;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.RadioButton rd_q_line4;
        private System.Windows.Forms.RadioButton rd_q_line3;
        private System.Windows.Forms.RadioButton rd_q_line2;
        private System.Windows.Forms.RadioButton rd_q_line1;
        private System.Windows.Forms.NumericUpDown q_updown;
        private System.Windows.Forms.Button bt_wait_disp;
        private System.Windows.Forms.Button bt_save_disp;
        private System.Windows.Forms.TextBox txt_q_line2;
        private System.Windows.Forms.TextBox txt_q_line3;
        private System.Windows.Forms.TextBox txt_q_line4;
        private System.Windows.Forms.TextBox txt_q_line1;
        private System.Windows.Forms.Button bt_ps;
        private System.Windows.Forms.Button q_call;
        private System.Windows.Forms.ComboBox ch;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button bt_print_sticker;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.DataGridView dgv_nondrug;
        private System.Windows.Forms.CheckBox chk_nondrug;
        private System.Windows.Forms.Button bt_consult;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button bt_cal_war;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label w_dx;
        private System.Windows.Forms.Label w_clinic;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.TabPage bt_upstructure;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.CheckBox chk_finnance;
        private System.Windows.Forms.Button bt_recieve;
        private System.Windows.Forms.Button bt_drug_oaap;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button bt_add_clinic_war;
        private System.Windows.Forms.ComboBox clinic_war;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox dxwarfarin;
        private System.Windows.Forms.DateTimePicker dt_post;
        private System.Windows.Forms.Button bt_chk_post;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button bt_set_lab_smart;
        private System.Windows.Forms.Button bt_lab_mr;
        private System.Windows.Forms.Button bt_openincome;
        private System.Windows.Forms.Button cancel_save;
        private System.Windows.Forms.Button bt_upversion;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox ipforupdate;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem see_image;
        private System.Windows.Forms.ToolStripMenuItem see_drughistory;
        private System.Windows.Forms.ToolStripMenuItem บนทกMedErrorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mederror_gen;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.TextBox txt_ed;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txt_ned;
        private System.Windows.Forms.TextBox txt_nondrug;
        /// <summary>
        /// This is static: a single value shared by all instances of the form, reachable as
        /// f_main_opd.stk_opd_share without an instance. It keeps its value after a form is closed
        /// and another is opened.
        /// </summary>
        public static string stk_opd_share;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Button bt_hosxp_note;
        private System.Windows.Forms.Button bt_allergy;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txt_item;
        private System.Windows.Forms.Label label40;
        /// <summary>
        /// This is static like stk_opd_share, so a value set for one form instance is seen by every
        /// other instance.
        /// </summary>
        public static string print_sum_opd;
        private System.Windows.Forms.CheckBox chk_precheck;
        private System.Windows.Forms.ToolStripMenuItem printall;
        private System.Windows.Forms.ToolStripMenuItem printoff;
        public System.Windows.Forms.Label lbl_allergy;
        private System.Windows.Forms.TextBox tbx_hpi;
        private System.Windows.Forms.TextBox tbx_cc_old;
        private System.Windows.Forms.TextBox dx_old;
        private System.Windows.Forms.TextBox tbx_pe_old;
        private System.Windows.Forms.TextBox tbx_hpi_old;
        private System.Windows.Forms.TextBox tbx_cc;
        private System.Windows.Forms.TextBox tbx_pe;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txt_toltal;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txt_paid;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button bt_refresh_mr;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Windows.Forms.Button bt_lock;
        private string order_doctor_name;
        private string order_doctor_position;
        private string order_doctor_position_name;
        private System.Windows.Forms.Button bt_note;
        private System.Windows.Forms.ToolStripMenuItem menu_note_disp;
        public System.Windows.Forms.TextBox pttype;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox chk_sc_re;
        private System.Windows.Forms.ToolStripMenuItem quickPrescribingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quickPredispensingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drugProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem send_drugstroe;
        public System.Windows.Forms.DataGridView dvg_mr;
        public System.Windows.Forms.DataGridView dgv_main;
        public System.Windows.Forms.DataGridView dgv_lab_compare;
        public System.Windows.Forms.TextBox dx;
        private System.Windows.Forms.CheckBox ch_name_dup;
        private System.Windows.Forms.Button bt_cal;
        private System.Windows.Forms.Button bt_oaap;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox cb_stk_opd;
        private System.Windows.Forms.RadioButton rd_q_line5;
        private System.Windows.Forms.TextBox txt_q_line5;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txt_prepare;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txt_check;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.TextBox txt_name_check;
        private System.Windows.Forms.TextBox txt_name_prepare;
        private System.Windows.Forms.ContextMenuStrip mns_note;
        private System.Windows.Forms.ToolStripMenuItem mns_note_add;
        private System.Windows.Forms.ToolStripMenuItem mns_note_edit;
        private System.Windows.Forms.ToolStripMenuItem mns_note_save;
        private System.Windows.Forms.Button bt_sum;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox cb_prt_sum;
        private System.Windows.Forms.Button bt_items_special;
        private System.Windows.Forms.ContextMenuStrip contextMenu_addre;
        private System.Windows.Forms.ToolStripMenuItem พมพทอยToolStripMenuItem;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.ToolStripMenuItem post_send;
        private System.Windows.Forms.Label lbl_pre;
        private System.Windows.Forms.Label lbl_sc;
        private System.Windows.Forms.ToolStripMenuItem mndelnote;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox QN;
        private System.Windows.Forms.TextBox q_in;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox q_out;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox q_remain;
        private System.Windows.Forms.TextBox q_last_in;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.RichTextBox txt_opdscreen_now;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.RichTextBox txt_opdscreen_old;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        public System.Windows.Forms.TextBox tbx_pmh_old;
        public System.Windows.Forms.TextBox tbx_pmh;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.DataGridView dgv_compare_new;
        private System.Windows.Forms.DataGridViewTextBoxColumn lab_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn lab_now;
        private System.Windows.Forms.DataGridViewTextBoxColumn lab_old;
        public System.Windows.Forms.Button button14;
        private System.Windows.Forms.ToolStripMenuItem mncalsmalldose;
        private System.Windows.Forms.Timer timeblinkdruliquid;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TextBox txtqdel;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnoq;
        private System.Windows.Forms.Button btq5;
        private System.Windows.Forms.Button btq4;
        private System.Windows.Forms.Button btq3;
        private System.Windows.Forms.Button btq2;
        private System.Windows.Forms.Button btq1;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.RichTextBox txt_stickynote_opd;
        private System.Windows.Forms.Button del_stknote_opd;
        private System.Windows.Forms.Button bt_stknote_opd;
        /// <summary>
        /// These are static lab values shared by every instance and readable from other classes
        /// through the class name. They start at 0, and setlabstart puts all five back to 0.
        /// </summary>
        public static double lab_egfr = 0;
        public static double lab_inr = 0;
        public static double lab_cr = 0;
        public static double lab_glucose = 0;
        public static double lab_k = 0;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.CheckBox chk_printQ;
        private System.Drawing.Printing.PrintDocument printq1;
        private System.Drawing.Printing.PrintDocument printq2;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.ComboBox cb_prt_butq;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.CheckBox chk_stk_rdu;
        private System.Windows.Forms.CheckBox chk_stk_detail;
        private System.Drawing.Printing.PrintDocument printqrrdu;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.NumericUpDown copyprint;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.ToolStripMenuItem พมพฉลากยาพเศษToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnfavi;
        private System.Windows.Forms.Label user_sticky;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnatz;
        private System.Windows.Forms.ToolStripMenuItem mnzta;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mn_palative;
        private System.Windows.Forms.ToolStripMenuItem mnpalconf;
        private System.Windows.Forms.ToolStripMenuItem mnpaldel;
        private System.Windows.Forms.ToolStripMenuItem mnpaldead;
        private System.Windows.Forms.Button btinstaead;
        private System.Windows.Forms.RadioButton rd_q_line6;
        private System.Windows.Forms.TextBox txt_q_line6;
        private System.Windows.Forms.ToolStripMenuItem mnspcdrug;
        private System.Windows.Forms.ToolStripMenuItem mnsendlist;
        private System.Windows.Forms.Button button21;
        private System.Drawing.Printing.PrintDocument printstkeasy;
        private System.Drawing.Printing.PrintDocument printsumeasy;
        private System.Windows.Forms.CheckBox chk_stk_easy;
        private System.Windows.Forms.CheckBox chk_easy_sum;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mnindividual;
        private System.Windows.Forms.ToolStripMenuItem mndrp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.TabControl tabscreen;
        private System.Windows.Forms.TabPage tabPagebox;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.SplitContainer splitContainer7;
        private System.Windows.Forms.RichTextBox r_cc;
        private System.Windows.Forms.SplitContainer splitContainer8;
        private System.Windows.Forms.RichTextBox r_pe;
        private System.Windows.Forms.SplitContainer splitContainer9;
        private System.Windows.Forms.RichTextBox r_hpi;
        private System.Windows.Forms.SplitContainer splitContainer10;
        private System.Windows.Forms.RichTextBox r_pmh;
        private System.Windows.Forms.RichTextBox r_dx;
        private System.Windows.Forms.SplitContainer splitContainer11;
        private System.Windows.Forms.RichTextBox r_cc_old;
        private System.Windows.Forms.SplitContainer splitContainer12;
        private System.Windows.Forms.RichTextBox r_pe_old;
        private System.Windows.Forms.SplitContainer splitContainer13;
        private System.Windows.Forms.RichTextBox r_hpi_old;
        private System.Windows.Forms.SplitContainer splitContainer14;
        private System.Windows.Forms.RichTextBox r_pmh_old;
        private System.Windows.Forms.RichTextBox r_dx_old;
        private System.Windows.Forms.TabPage tabPagecont;
        private System.Windows.Forms.RichTextBox r_cont;
        private System.Windows.Forms.ToolStripMenuItem mndrugusageedir;
        private System.Windows.Forms.ToolStripMenuItem mntele;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.ToolStripMenuItem mnsystemsave;
        private System.Windows.Forms.ToolStripMenuItem mndrugconsult;
        private System.Windows.Forms.ToolStripMenuItem mnDRPsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem บนทกยาคนจากผปวยToolStripMenuItem;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.ComboBox cb_item_print_sum;
        private System.Windows.Forms.ToolStripMenuItem warfarinClinicToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnpatientwafarin;
        private System.Windows.Forms.ToolStripMenuItem mncarewarfarin;
        private System.Windows.Forms.ToolStripMenuItem กำหนดรายการยาWarfarinToolStripMenuItem;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button24;
        public System.Windows.Forms.Button button25;
        private System.Windows.Forms.Timer timerblinkclinic;
        private System.Windows.Forms.Button button27;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Fields of value type without an initializer, such as this int, start at 0; bool fields
        /// start false; strings and DataTable fields start null.
        /// </summary>
        private int day_last;
        private string date_for_mr;
        public string depcode;
        public string ot;
        private string doctorcode;
        private string dt1;
        private string hospitalcode;
        private string cid;
        private string ptallergy;
        /// <summary>
        /// This is static, so one allergy text is shared across all instances rather than held per
        /// patient window.
        /// </summary>
        public static string ptallergyplus;
        private string fname;
        private string dt_start;
        private string cid_after_hn;
        /// <summary>
        /// This is static and shared: whichever instance writes it last determines what every other
        /// reader sees.
        /// </summary>
        public static string hn_st;
        private int setdefualt;
        /// <summary>
        /// Public DataTable fields like this one start null; other classes can read or replace them
        /// through the form reference.
        /// </summary>
        public System.Data.DataTable dt_q_start;
        public System.Data.DataTable tabledrug_now;
        public bool chk_show_drp;
        public System.Data.DataTable dt_opdscreen;
        private bool open_drug_event;
        private System.Data.DataTable dt_rxdisps;
        private string sql_vn_in_day;
        private string sql_vn_old_day;

        public string qrrdutxt;
        private System.Data.DataTable dtstkeasy;
        private string w_pt;
        private string w_hn;
        private string w_thaidate;
        private string w_qty;
        private string W_thainamedrug;
        private string w_drugname;
        private string w_l1;
        private string w_l2;
        private string w_l3;
        private string w_l4;
        private string w_l5;
        private string w_page;
        private string w_pageall;
        private string w_qrrdutxt;
        private string w_drugmap;
        private string w_drugaccount;
        private string w_usage_now;
        private string w_q;
        private string st_count;
        private string st_ptname;
        private string st_drugname;
        private string st_thai_name;
        private string st_line1;
        private string st_line2;
        private string st_line3;
        private string st_line4;
        private string st_line5;
        private string st_qty;
        private string st_account;
        private string st_position;
        private string st_number;
        private string st_oqueue;
        private int st_multi_sticker;
        private string s_ptname;
        private string s_age;
        private string s_doctor;
        private string s_hn;
        private string s_drugname;
        private string s_qty;
        private string s_datetime;
        private System.Data.DataTable drugsum;
        private int rob;
        /// <summary>
        /// This static table is shared by all instances. Assigning a new table here replaces it for
        /// every open form, not just the current one.
        /// </summary>
        public static System.Data.DataTable dt_opd_pres;
        private int totalpage;
        private int pageprint;
        private int itemperpage;
        private int modrow;
        private int m_currentPageIndex;
        /// <summary>
        /// The field is declared as the IList interface, so any list type of Stream can be assigned
        /// to it; it is null until then.
        /// </summary>
        private System.Collections.Generic.IList<System.IO.Stream> m_streams;
        private bool st_sticky;
        public string q_print;
        public string line_print;
        private int i_start;
        private int i_end;
        public string msg_alert_screen;

        /// <summary>
        /// Receives department, ot and doctor codes from whoever opens the form and keeps them in
        /// fields. depcode and ot are public so callers can read them back later; doctorcode stays
        /// private.
        /// </summary>
        public f_main_opd(string r_depcode, string r_ot, string r_doctorcode)
        {
            // This call must stay first: it creates the form's controls. Any code placed above it
            // that touched a control field would meet null.
            InitializeComponent();
            depcode = r_depcode;
            ot = r_ot;
            doctorcode = r_doctorcode;
        }

        /// <summary>
        /// Sets the five static lab fields back to 0. Because the fields are static, this clears
        /// the values for every open instance of the form at once, not only for the instance that
        /// calls it.
        /// </summary>
        private void setlabstart()
        {

            lab_egfr = 0;
            lab_inr = 0;
            lab_cr = 0;
            lab_glucose = 0;
            lab_k = 0;
        }

        /// <summary>
        /// Declared without an access modifier, so these two are private to the class like the
        /// explicitly private fields; both start null.
        /// </summary>
        System.Data.DataTable dt_old;
        System.Data.DataTable dtuseold;
        /// <summary>
        /// This static table is shared by all instances and by other classes through
        /// f_main_opd.amp_allergy; it starts null.
        /// </summary>
        public static System.Data.DataTable amp_allergy;


        /// <summary>
        /// Escapes text so it can sit inside a single-quoted MySQL literal;
        /// MySqlHelper.EscapeString backslash-escapes quotes and backslashes, so ab'c becomes
        /// ab\'c. It only escapes: the surrounding quotes have to come from the calling string.
        /// </summary>
        private static string sql_text(string value)
        {
            // Null is turned into empty text before escaping, so a null argument ends up as '' in
            // the statement.
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(value ?? "");
        }

        /// <summary>
        /// This method is static, so it can be called from anywhere without a form instance, and it
        /// reads none of the form's fields. It decides whether to warn about appointments for one
        /// visit and returns nothing, so the caller cannot tell whether a dialog was shown. When it
        /// does show one, the caller is blocked until the dialog is closed.
        /// </summary>
        public static void chek_oapp_true(string hn, string spclty, string vn, string ptname)
        {
            // Any other value of f_main.hospcode returns at once, so the method runs no queries
            // and has no effect.
            if (f_main.hospcode != "10709")
            {
                return;
            }

            // Collects the warning text. It stays empty when no query finds anything, and the
            // dialog opens only if it is non-empty after trimming.
            string strsame = "";
            // The hn is escaped once here and reused in every statement below.
            string hn_sql = sql_text(hn);
            // Looks for a spcltycheck row with namecheck 'lostoapp' and this specialty name. If
            // the specialty has no such row, the whole check is skipped. This query goes through
            // executsql_intra, while the appointment queries below use executsql.
            string thl1 = "select *  from spcltycheck  where namecheck = 'lostoapp' and spcltyname = '" + sql_text(spclty) + "'  ";
            System.Data.DataTable thd1 = ConnectionStr.executsql_intra(thl1);
            // Any number of matching rows counts the same way; only whether one exists matters.
            if (thd1.Rows.Count > 0)
            {
                // Looks for an appointment whose nextdate is the database server's current date.
                // CURDATE() is evaluated on the server, not from this machine's clock. The ORDER
                // BY does not affect the outcome, because only the row count is checked.
                thl1 = "select nextdate\nFROM\noapp\nwhere hn = '" + hn_sql + "'\nand nextdate = CURDATE()\nORDER BY nextdate DESC";

                System.Data.DataTable thd11 = ConnectionStr.executsql(thl1);
                // If the patient has an appointment for today, no warning is built at all; the
                // checks below run only when there is none.
                if (thd11.Rows.Count == 0)
                {
                    // Finds appointments issued on an earlier day (vstdate before today) for a
                    // date still ahead (nextdate after today), newest target date first. A visit
                    // today with such a pending appointment is reported under the early-visit
                    // heading.
                    thl1 = "select vstdate,nextdate,c.`name`\nFROM\noapp o\nleft OUTER JOIN clinic c on c.clinic=o.clinic\nwhere hn = '" + hn_sql + "'\nand nextdate > CURDATE()\nand vstdate < CURDATE()\norder by nextdate desc";
                    System.Data.DataTable thd11_2 = ConnectionStr.executsql(thl1);

                    if (thd11_2.Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow dr1 in thd11_2.Rows)
                        {
                            // Each row puts the Thai heading in front of everything built so far
                            // and adds its own dates and clinic name at the end. Trace with two
                            // rows A then B: after A the text is heading, A; after B it is
                            // heading, heading, A, B. The heading therefore appears once per row,
                            // stacked at the top, with the details following in query order.
                            strsame = " ไม่มาตามนัด - มาก่อนนัด " + Environment.NewLine + strsame + "วันที่นัด " + dr1["vstdate"].ToString() + " วันที่นัดมา " + dr1["nextdate"].ToString() + Environment.NewLine + " คลินิก " + dr1["name"].ToString() + Environment.NewLine;

                        }
                    }

                    // Looks back at appointment dates that have already passed but are less than
                    // 60 days old, taking at most the three most recent. date_format turns column
                    // d into year-month-day text, so it can be compared directly with
                    // vn_stat.vstdate in the next query.
                    thl1 = "select vstdate,date_format(nextdate,'%Y-%m-%d') as d ,c.`name`,nextdate\nFROM\noapp o\nleft OUTER JOIN clinic c on c.clinic=o.clinic\nwhere hn = '" + hn_sql + "'\nand nextdate < CURDATE() and DATEDIFF(CURDATE(),nextdate) < 60 \norder by nextdate desc\nlimit 3";
                    System.Data.DataTable thd112 = ConnectionStr.executsql(thl1);

                    if (thd112.Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow dr1 in thd112.Rows)
                        {
                            // Checks whether any visit was recorded on that appointment date. The
                            // date string comes from the database, but it still passes through
                            // sql_text, like the hn.
                            System.Data.DataTable thdvst = ConnectionStr.executsql("select vn\nFROM\nvn_stat\nwhere hn = '"+hn_sql+"'\nand vstdate = '" + sql_text(dr1["d"].ToString()) + "'");
                            // No visit on that day counts as a missed appointment, and it is
                            // reported under the heading for coming after the appointment.
                            if (thdvst.Rows.Count==0)
                            {
                                strsame = strsame + Environment.NewLine + " ไม่มาตามนัด - มาหลังนัด " + Environment.NewLine + "วันที่ออกนัด " + dr1["vstdate"].ToString() + " วันที่นัดมา " + dr1["d"].ToString() + " คลินิก " + dr1["name"].ToString() + Environment.NewLine;
                                // Stops at the first missed appointment, newest first, so at most
                                // one such entry is appended even when all three dates were
                                // missed. Older misses in the 60-day window are not listed.
                                break;
                            }
                        }
                    }

                    // Because the text is trimmed, text made only of spaces and line breaks would
                    // not open the dialog.
                    if (strsame.Trim().Length > 0)
                    {
                        // The dialog is filled through its vn, hn, txt and ptname members and then
                        // shown modally. ShowDialog returns only when the user closes it, so the
                        // calling code waits at that point.
                        f_wrong_appoinment fwf = new f_wrong_appoinment();
                        fwf.vn.Text = vn;
                        fwf.hn.Text = hn;
                        fwf.txt.Text = strsame;
                        fwf.ptname.Text = ptname;
                        fwf.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Uploads the local file named f_main.hospcode plus q.txt to an FTP location. The local
        /// path is relative, so it is resolved against the process's current working directory. The
        /// remote address is the queue_ftp_url setting with the same file name appended, so the
        /// setting has to end where a file name can follow, for example with a slash.
        /// </summary>
        private void sendq_new()
        {
            // The using block disposes the WebClient after the upload, whether it succeeds or
            // throws. Exceptions are not caught here and reach the caller.
            using (WebClient client = new WebClient())
            {
                // The user name and password come from the appSettings keys queue_ftp_user and
                // queue_ftp_password. ConfigurationManager.AppSettings returns null for a key that
                // is absent.
                client.Credentials = new NetworkCredential(System.Configuration.ConfigurationManager.AppSettings["queue_ftp_user"], System.Configuration.ConfigurationManager.AppSettings["queue_ftp_password"]);
                // UploadFile with WebRequestMethods.Ftp.UploadFile sends the file as an FTP STOR,
                // which replaces whatever the server holds under that name. The call is
                // synchronous, so when it is made from an event handler the window stops
                // responding until the transfer ends.
                client.UploadFile(System.Configuration.ConfigurationManager.AppSettings["queue_ftp_url"] + f_main.hospcode + "q.txt", WebRequestMethods.Ftp.UploadFile, (f_main.hospcode + "q.txt"));

            }
        }
    }
}
