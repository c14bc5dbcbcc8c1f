/*
 * Collects one day's inpatient orders of type BCH from the MySQL hospital database and hands them
 * to dispensing equipment in two ways. In the first, button1_Click runs senddata, which calls
 * setdrugtodt_id for each order to build a Medicines array from the drugs that pass its filters,
 * then writes one JSON file per order that has at least one such drug. In the second, button2 and
 * button3 run sendsaipan, which fills Tbl_ipd through setdrugtodt_ipd_saipan and a header row in
 * dtOrderTable_ipd, then inserts one row per order into a PostgreSQL order table through
 * insertbot_auto_ipd. All the DataTables are created in f_send_robot_Load, so the form must be
 * loaded before either path runs. Helpers hand results back through fields: havedrug and xx for
 * the file path, c_drug_saipan for the table path.
 */
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Npgsql;
using NpgsqlTypes;
using PharMS.oi;
using System;
using System.Data;
using System.Dynamic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PharMS.robot_pelsato
{
    public partial class f_send_robot : Form
    {
        public DataTable patient;
        /// <summary>
        /// Drug rows laid out in the robot file's columns; its schema is built in
        /// f_send_robot_Load, and senddata and setdrugtodt_id clear it before each order so rows
        /// never carry over between orders.
        /// </summary>
        public DataTable DrugTable_ipd;
        /// <summary>
        /// Drug rows for the table path, filled by setdrugtodt_ipd_saipan; insertbot_auto_ipd
        /// serializes the whole table into the json column and stores its row count as the amount.
        /// </summary>
        public DataTable Tbl_ipd;
        /// <summary>
        /// Holds the single header row of the order being inserted: sendsaipan fills Rows[0] and
        /// insertbot_auto_ipd reads every value from that same row.
        /// </summary>
        public DataTable dtOrderTable_ipd;
        string connectionString;
        /// <summary>
        /// headprescrip, dtpatient and dtdep each get exactly one row per order in senddata, and
        /// their column names become the JSON keys in the robot file.
        /// </summary>
        DataTable headprescrip;
        DataTable dtpatient;
        DataTable dtdep;
        /// <summary>
        /// Single dosing row that setdrugtodt_ipd clears and refills for each drug; senddata also
        /// clears it at the start of each order.
        /// </summary>
        DataTable dtdirection;
        /// <summary>
        /// Medicines JSON array text built by setdrugtodt_id and pasted unchanged into the robot
        /// file. It is only replaced when the drug query returns rows, but senddata only uses it
        /// when havedrug is above zero, and that can only happen in a call that also set it.
        /// </summary>
        string xx;
        /// <summary>
        /// Number of drugs accepted by the last setdrugtodt_id call; it is reset to 0 at the start
        /// of each call, and senddata writes no file for an order while it is 0.
        /// </summary>
        int havedrug = 0;

        /// <summary>
        /// Number of drugs added to Tbl_ipd by the last setdrugtodt_ipd_saipan call. Being static,
        /// it is shared by every open instance of this form, and sendsaipan reads it right after
        /// the call to decide whether to insert the order.
        /// </summary>
        public static int c_drug_saipan = 0;

        public f_send_robot()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the finish message only if senddata returns normally; a query error outside the
        /// file-write try block stops the loop and skips the message.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            senddata();
            MessageBox.Show("เสร็จสิ้น");
        }

        /// <summary>
        /// Selects the BCH orders for the chosen date and, for each order, fills the header,
        /// patient and department tables and asks setdrugtodt_id for the medicines. It then joins
        /// these parts into one JSON object and writes it to a file named after order_no. Orders
        /// with no accepted drug produce no file.
        /// </summary>
        private void senddata()
        {
            string sqlwhere = " ";
            // Index 0 is the "ALL" entry that f_send_robot_Load adds first, so only a real ward
            // adds a filter; the shown ward name is turned back into a ward code by
            // opdipd.wardcode.
            if (comboBox1.SelectedIndex > 0)
            {
                sqlwhere = " and i.ward = '" + sqltext(opdipd.wardcode(comboBox1.Text)) + "' ";
            }
            string where2 = " ";
            // The AN box only narrows this file path; sendsaipan ignores it. An empty box adds no
            // filter.
            if (txtan.Text != "")
            {
                where2 = " and i.an = '" + sqltext(txtan.Text) + "'  ";
            }

            // Rows come sorted by ward and then by patient first and last name, which sets the
            // order in which the files are written. Every joined table is a left join, so a
            // missing patient or admission row gives empty strings rather than dropping the order.
            string sql = "SELECT a.pttype,pt.`name` as pttypename     " +
                "\n,a.hn,i.an,i.an,p.cid,v.vn     " +
                "\n,p.pname,p.fname,p.lname     " +
                "\n,DATE_FORMAT(p.birthday,'%Y-%m-%d') as birthday_c " +
                "\n,CONCAT(DATE_FORMAT(i.rxdate,'%Y-%m-%d'),'T',DATE_FORMAT(i.rxtime,'%H:%i:%s')) as rxdatetime " +
                "\n,i.ward,w.`name` as nameward    " +
                "\n,a.dx_doctor ,i.order_type,ia.bedno ,ia.roomno,a.sex ,p.drugallergy,i.order_no " +
                "\nFROM     " +
                "\nipt_order_no i     " +
                "\nleft OUTER JOIN an_stat a on a.an=i.an   " +
                "\nleft outer join ovst v on v.an=i.an " +
                "\nleft OUTER JOIN ipt ip on ip.an=i.an   " +
                "\nleft OUTER JOIN patient p on p.hn=a.hn    " +
                "\nleft outer join pttype pt on pt.pttype=a.pttype  " +
                "\nLEFT OUTER JOIN ward w on w.ward=i.ward    " +
                "\nLEFT OUTER JOIN iptadm ia on ia.an=i.an " +
                "\nLEFT OUTER JOIN bedno b on b.bedno=ia.bedno " +
                "\nwhere i.order_type = 'BCH' and i.rxdate = '" + date_time.dtpyyyyMMdd(dateTimePicker1) + "'  " + sqlwhere + where2 + " order by i.ward asc, p.fname asc, p.lname asc   ";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                // The picker date is formatted once and used for both OrderDT and takeStartDT of
                // every order in this run.
                string send_date = date_time.dtpyyyyMMdd(dateTimePicker1);
                foreach (DataRow item in dt.Rows)
                {
                    // Clearing here keeps each file to the current order; the Rows.Add calls below
                    // then leave exactly one row in each table, which the bracket stripping
                    // further down depends on.
                    headprescrip.Clear();
                    dtpatient.Clear();
                    dtdep.Clear();
                    dtdirection.Clear();
                    DrugTable_ipd.Rows.Clear();

                    // A fixed birth date is used when the patient has no birthday, so Bthday is
                    // never empty.
                    string rbirthdate = "2025-01-01";
                    if (item["birthday_c"].ToString() != "")
                    {
                        rbirthdate = item["birthday_c"].ToString();
                    }
                    // The sex code is flipped: a source value of "1" becomes 0, and any other
                    // value, including an empty one, becomes 1. The Sex column is typed int, so
                    // the string is converted when the row is added.
                    string rsex = "0";
                    if (item["sex"].ToString() == "1")
                    {
                        rsex = "0";
                    }
                    else
                    {
                        rsex = "1";
                    }
                    // Values go in by column position: name made of title plus first name, a space
                    // and last name; hn as Num; birth date; sex; Type 0; fixed hospital code and
                    // name; ward code and name; empty SickCd and SickNm; room; bed; and "-" for
                    // Allergy.
                    dtpatient.Rows.Add(item["pname"].ToString() + item["fname"].ToString() + " " + item["lname"].ToString(), item["hn"].ToString(), rbirthdate, rsex, 0, "10706", "โรงพยาบาลตัวอย่าง", item["ward"].ToString(), item["nameward"].ToString(), "", "", item["roomno"].ToString(), item["bedno"].ToString(), "-");
                    // Positional values for OrderNum (order_no), OrderDT (run date), OrderDTM
                    // (rxdate and rxtime joined with "T"), GroupNO, AN, an empty SeqNoNum,
                    // DataClsf, EmgClsf and takeStartDT (run date). The text "false" is converted
                    // to the bool column, so it is written as a JSON boolean.
                    headprescrip.Rows.Add(item["order_no"].ToString(), send_date, item["rxdatetime"].ToString(), "1", item["an"].ToString(), "", "New", "false", send_date);

                    // The department name comes from the logged-in user's department held in
                    // f_login, and the doctor code is looked up as a display name.
                    dtdep.Rows.Add("IPD", f_login.namedepcode_st, opdipd.doctorname(item["dx_doctor"].ToString()), "");

                    // Must run after the tables are cleared: it refills DrugTable_ipd, sets
                    // havedrug and replaces xx for this order.
                    setdrugtodt_id(item["an"].ToString(), item["order_no"].ToString());
                    if (havedrug == 0)
                    {
                        continue;
                    }

                    // Serializing a one-row DataTable gives [ { ... } ]; removing brackets and
                    // braces leaves bare "key": value pairs, which are then merged straight into
                    // the outer object built below.
                    string headprescrip_json1 = JsonConvert.SerializeObject(headprescrip, Newtonsoft.Json.Formatting.Indented);
                    headprescrip_json1 = headprescrip_json1.Replace("[", "").Replace("]", "").Replace("{", "").Replace("}", "");
                    string dtpatient_json1 = JsonConvert.SerializeObject(dtpatient, Newtonsoft.Json.Formatting.Indented);
                    // Only the brackets are removed here, so the patient row stays a { } object
                    // and becomes the value of "Patient".
                    dtpatient_json1 = dtpatient_json1.Replace("[", "").Replace("]", "");
                    // Like the header, the department row is flattened into bare pairs, so
                    // DptmtCd, DptmtNm, Doctor and Notice end up as top-level keys.
                    string dtdep_json1 = JsonConvert.SerializeObject(dtdep, Newtonsoft.Json.Formatting.Indented);
                    dtdep_json1 = dtdep_json1.Replace("[", "").Replace("]", "").Replace("{", "").Replace("}", "");
                    string dtdrug_json1 = JsonConvert.SerializeObject(DrugTable_ipd, Newtonsoft.Json.Formatting.Indented);
                    dtdrug_json1 = dtdrug_json1.Replace("[", "").Replace("]", "").Replace("{", "").Replace("}", "");
                    string dtdirection_json1 = JsonConvert.SerializeObject(dtdirection, Newtonsoft.Json.Formatting.Indented);
                    dtdirection_json1 = dtdirection_json1.Replace("[", "").Replace("]", "");
                    string dtdirection_json = "\"Direction\": " + dtdirection_json1;

                    // The finished object holds the header pairs, the Patient object, the
                    // department pairs, a fixed DspsOpt object and xx as Medicines. For example:
                    // {"OrderNum": "...", ..., "Patient": {...}, "DptmtCd": "IPD", ..., "DspsOpt":
                    // {...}, "Medicines": [ ... ]}.
                    string patient_json = "{" + headprescrip_json1 + ",\n\"Patient\": " + dtpatient_json1 + "," + dtdep_json1 + ",\"DspsOpt\": {\"MachNum\": 0,\"RptMode\": true,\"PrtForm\": \"PrintForm_Default\",\"EmtPkPrt\": true,\"AutoDsps\": false,\"Combine\": false},\"Medicines\":" + xx + "}";

                    string path = "";
                    // The test box switches between the robot_order and robot_order_test settings.
                    // The file name is added directly after the setting, so the setting must
                    // already end with a path separator.
                    if (!checkBox1.Checked)
                    {
                        path = System.Configuration.ConfigurationManager.AppSettings["robot_order"] + item["order_no"].ToString() + ".json"; //real
                    }
                    else
                    {
                        path = System.Configuration.ConfigurationManager.AppSettings["robot_order_test"] + item["order_no"].ToString() + ".json"; //test
                    }
                    // A failed write is reported to the user. The loop goes on with the next
                    // order, and the user still sees the finish message.
                    try
                    {
                        File.WriteAllText(path, patient_json);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error writing JSON file: " + item["order_no"].ToString() + " " + ex.Message);
                    }


                }

            }


        }


        /// <summary>
        /// Builds one row per drug in DrugTable_ipd and a dosing row in dtdirection from the
        /// drugusage interval flags, without the filters setdrugtodt_id applies. For each drug it
        /// writes the direction text and a single-drug JSON string to fixed files, so those files
        /// end up holding only the last drug.
        /// </summary>
        private void setdrugtodt_ipd(string an, string order_no)
        {
            DrugTable_ipd.Rows.Clear();
            string sql = "SELECT o.an, o.order_no,hinttext,therapeutic,\n" +
                "o.icode, \n" +
                "generic_name, \n" +
                "CONCAT( d.`name`, ' ', d.strength, '', d.units ) AS drugname, \n" +
                "o.drugusage, \n" +
                "o.sp_use, \n" +
                "hinttext, \n" +
                "therapeutic , \n" +
                "thai_name, \n" +
                "qty, \n" +
                "units, \n" +
                "strength, o.hos_guid, d.drugaccount  \n" +
                "FROM \n" +
                "ipt_order_no i\n" +
                "join opitemrece o on (o.an=i.an and o.order_no=i.order_no)\n" +
                "JOIN drugitems d ON d.icode = o.icode \n" +
                "LEFT OUTER JOIN drughint h ON h.hc = d.hintcode  \n" +
                "where o.an = '" + sqltext(an) + "' and o.order_no = '" + sqltext(order_no) + "'   \n";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                DrugTable_ipd.Rows.Clear();
                int num = 0;
                foreach (DataRow item in dt.Rows)
                {
                    num++;
                    string line1 = "";
                    string line2 = "";
                    string line3 = "";
                    string shortlist = "";
                    // Returns the printed usage lines and the shortlist for this item; only
                    // shortlist goes into the drug row below.
                    DataTable dtdrug = hosxp.dtdrugusageopitemrece(item["drugusage"].ToString(), item["sp_use"].ToString(), item["hos_guid"].ToString());
                    if (dtdrug.Rows.Count > 0)
                    {
                        line1 = dtdrug.Rows[0]["line1"].ToString();
                        line2 = dtdrug.Rows[0]["line2"].ToString();
                        line3 = dtdrug.Rows[0]["line3"].ToString();
                        shortlist = dtdrug.Rows[0]["shortlist"].ToString();

                    }
                    // Falls back to the full drug name and strength when the generic name is
                    // empty.
                    string genericname = item["generic_name"].ToString();
                    if (item["generic_name"].ToString() == "")
                    {
                        genericname = item["drugname"].ToString();
                    }
                    // The drug-account label is picked only from whether drugaccount is empty; any
                    // non-empty value counts as on the list.
                    string drugacc = "ยาในบัญชีหลักยาหลักแห่งชาติ";
                    if (item["drugaccount"].ToString() == "")
                    {
                        drugacc = "ยานอกบัญชีหลักยาหลักแห่งชาติ";
                    }
                    string code = "";
                    string take = "";
                    string dose = "";
                    string MorningDose = "0";
                    string LunchDose = "0";
                    string DinnerDose = "0";
                    string BedTimeDose = "0";
                    string SpecialDose = "0";
                    string admin = "-";

                    // Reads the usage definition for this item's drugusage code; the calculated
                    // columns t, m, l, d, b and s are selected but the code below only reads the
                    // raw interval flags and iperdose.
                    sql = "SELECT\n" +
                        "	drugusage, \n" +
                        "	`code`, \n" +
                        "	name1, \n" +
                        "	name2, \n" +
                        "	name3, \n" +
                        "	shortlist, \n" +
                        "	idrlink, \n" +
                        "	`status`, \n" +
                        "	interval1, \n" +
                        "	interval2, \n" +
                        "	interval3, \n" +
                        "	interval4, \n" +
                        "	interval5, \n" +
                        "	interval6, \n" +
                        "	iperday, \n" +
                        "	dosageform, \n" +
                        "	ename1, \n" +
                        "	ename2, \n" +
                        "	ename3, \n" +
                        "	iperdose, \n" +
                        "	drugusage_guid, \n" +
                        "	divide_amount, \n" +
                        "	common_name, \n" +
                        "	drugusage_active, \n" +
                        "	opi_acpc_id, \n" +
                        "	opi_usage_code, \n" +
                        "	opi_dose, \n" +
                        "	opi_unit_name, \n" +
                        "	opi_frequency_code, \n" +
                        "	opi_usage_unit_code, \n" +
                        "	opi_time_code, \n" +
                        "	ipt_injection_sticker_count, \n" +
                        "	hos_guid, \n" +
                        "	hos_guid_ext, \n" +
                        "	no_disp_machine, \n" +
                        "	use_opi_mode2, \n" +
                        "	display_order, \n" +
                        "	doctor_use, (iperday*iperdose) as t  " +
                        " ,(iperdose * interval1) as m \n" +
                        "  ,(iperdose*interval2) as l \n" +
                        "  ,(iperdose*interval3) as d \n" +
                        "  ,(iperdose*interval4) as b \n" +
                        "  ,(iperdose*interval5) as s \n" +
                        " FROM\n" +
                        "	drugusage\n" +
                        "WHERE\n" +
                        "	drugusage = '" + sqltext(item["drugusage"].ToString()) + "'";
                    DataTable dtdrugusage = ConnectionStr.executsql(sql);
                    // Each interval flag set to "Y" copies iperdose into its time slot, and the
                    // other slots stay "0". For example, iperdose 2 with interval1 and interval3
                    // set to "Y" gives MorningDose 2 and DinnerDose 2. With no usage row, code,
                    // take and dose stay empty and admin stays "-".
                    if (dtdrugusage.Rows.Count > 0)
                    {
                        code = dtdrugusage.Rows[0]["drugusage"].ToString();
                        take = dtdrugusage.Rows[0]["iperday"].ToString();
                        dose = dtdrugusage.Rows[0]["iperdose"].ToString();
                        if (dtdrugusage.Rows[0]["interval1"].ToString() == "Y")
                        {
                            MorningDose = dtdrugusage.Rows[0]["iperdose"].ToString();
                        }
                        if (dtdrugusage.Rows[0]["interval2"].ToString() == "Y")
                        {
                            LunchDose = dtdrugusage.Rows[0]["iperdose"].ToString();
                        }
                        if (dtdrugusage.Rows[0]["interval3"].ToString() == "Y")
                        {
                            DinnerDose = dtdrugusage.Rows[0]["iperdose"].ToString();
                        }
                        if (dtdrugusage.Rows[0]["interval4"].ToString() == "Y")
                        {
                            BedTimeDose = dtdrugusage.Rows[0]["iperdose"].ToString();
                        }
                        if (dtdrugusage.Rows[0]["interval5"].ToString() == "Y")
                        {
                            SpecialDose = dtdrugusage.Rows[0]["iperdose"].ToString();
                        }
                        admin = dtdrugusage.Rows[0]["name1"].ToString();
                    }
                    // Keeps dtdirection at one row for the current drug. Its numeric columns are
                    // int, so the string doses are converted when the row is added.
                    dtdirection.Rows.Clear();
                    dtdirection.Rows.Add(code, take, dose, MorningDose, LunchDose, DinnerDose, BedTimeDose, SpecialDose);
                    string dtdirection_json1 = JsonConvert.SerializeObject(dtdirection, Newtonsoft.Json.Formatting.Indented);
                    // With braces and brackets removed, the row becomes bare pairs that are
                    // wrapped in braces again when drug_json is built below.
                    dtdirection_json1 = dtdirection_json1.Replace("[", "").Replace("]", "").Replace("{", "").Replace("}", "");
                    File.WriteAllText("c:\\cc.txt", dtdirection_json1);

                    string json = JsonConvert.SerializeObject(dtdirection);
                    object obj = JsonConvert.DeserializeObject<Object>(json);

                    // Most drug fields are fixed values here; only the code, name, account label
                    // and shortlist come from the data, and Days is 1.
                    DrugTable_ipd.Rows.Add(item["icode"].ToString(), item["drugname"].ToString(), drugacc, "เม็ด(tablet)", "", "", "", "", "", "", "", "", "Y", "บริษัทยาทดสอบ", "lottest", "2025-10-02", "ยาเม็ดรับประทาน", "", 1, "2025-02-21", shortlist, "", "", "", "", 1, "", "");

                    string dtdrug_json1 = JsonConvert.SerializeObject(DrugTable_ipd, Newtonsoft.Json.Formatting.Indented);
                    // Only closing braces are removed, so drug_json keeps the row's opening brace
                    // and ends in an open Direction object followed by a trailing comma.
                    dtdrug_json1 = dtdrug_json1.Replace("[", "").Replace("]", "").Replace("}", "");
                    string drug_json = "{" + dtdrug_json1 + ",\"Direction\": {" + dtdirection_json1 + "}," + "";
                    File.WriteAllText("C:\\bb.txt", drug_json);
                }
            }

        }
        /// <summary>
        /// Creates every working table before any button can be used, then fills the ward list.
        /// Column order matters because senddata, setdrugtodt_ipd and setdrugtodt_ipd_saipan add
        /// rows by position, and column names matter because the JSON serializer uses them as keys.
        /// </summary>
        private void f_send_robot_Load(object sender, EventArgs e)
        {
            headprescrip = new DataTable();
            headprescrip.Columns.Add("OrderNum", typeof(string));
            headprescrip.Columns.Add("OrderDT", typeof(string));
            headprescrip.Columns.Add("OrderDTM", typeof(string));
            headprescrip.Columns.Add("GroupNO", typeof(string));
            headprescrip.Columns.Add("AN", typeof(string));
            headprescrip.Columns.Add("SeqNoNum", typeof(string));
            headprescrip.Columns.Add("DataClsf", typeof(string));
            // A bool column, so EmgClsf is written as a JSON true or false and not as a string.
            headprescrip.Columns.Add("EmgClsf", typeof(bool));
            headprescrip.Columns.Add("takeStartDT", typeof(string));

            dtpatient = new DataTable();
            dtpatient.Columns.Add("Nm", typeof(string));
            dtpatient.Columns.Add("Num", typeof(string));
            dtpatient.Columns.Add("Bthday", typeof(string));
            // Sex and Type are int columns, so they appear in the file as numbers.
            dtpatient.Columns.Add("Sex", typeof(int));
            dtpatient.Columns.Add("Type", typeof(int));
            dtpatient.Columns.Add("HsptCd", typeof(string));
            dtpatient.Columns.Add("HsptNm", typeof(string));
            dtpatient.Columns.Add("WardCd", typeof(string));
            dtpatient.Columns.Add("WardNm", typeof(string));
            dtpatient.Columns.Add("SickCd", typeof(string));
            dtpatient.Columns.Add("SickNm", typeof(string));
            dtpatient.Columns.Add("Room", typeof(string));
            dtpatient.Columns.Add("Bed", typeof(string));
            dtpatient.Columns.Add("Allergy", typeof(string));

            dtdep = new DataTable();
            dtdep.Columns.Add("DptmtCd", typeof(string));
            dtdep.Columns.Add("DptmtNm", typeof(string));
            dtdep.Columns.Add("Doctor", typeof(string));
            dtdep.Columns.Add("Notice", typeof(string));

            DrugTable_ipd = new DataTable();
            DrugTable_ipd.Columns.Add("Cd", typeof(string));
            DrugTable_ipd.Columns.Add("Nm", typeof(string));
            DrugTable_ipd.Columns.Add("Type", typeof(string));
            DrugTable_ipd.Columns.Add("Unit", typeof(string));
            DrugTable_ipd.Columns.Add("Shape", typeof(string));
            DrugTable_ipd.Columns.Add("Color", typeof(string));
            DrugTable_ipd.Columns.Add("Spec", typeof(string));
            DrugTable_ipd.Columns.Add("Crush", typeof(string));
            DrugTable_ipd.Columns.Add("Open", typeof(string));
            DrugTable_ipd.Columns.Add("StDose", typeof(string));
            DrugTable_ipd.Columns.Add("PackSize", typeof(string));
            DrugTable_ipd.Columns.Add("Sloc", typeof(string));
            DrugTable_ipd.Columns.Add("UseAP", typeof(string));
            DrugTable_ipd.Columns.Add("Mfr", typeof(string));
            DrugTable_ipd.Columns.Add("LotNo", typeof(string));
            DrugTable_ipd.Columns.Add("expDt", typeof(string));
            DrugTable_ipd.Columns.Add("Admin", typeof(string));
            DrugTable_ipd.Columns.Add("Notice", typeof(string));
            // Days is an int column; every other DrugTable_ipd column is a string.
            DrugTable_ipd.Columns.Add("Days", typeof(int));
            DrugTable_ipd.Columns.Add("Dt", typeof(string));
            DrugTable_ipd.Columns.Add("Note", typeof(string));
            DrugTable_ipd.Columns.Add("Note2", typeof(string));
            DrugTable_ipd.Columns.Add("Pcmc", typeof(string));
            DrugTable_ipd.Columns.Add("Pcbm", typeof(string));
            DrugTable_ipd.Columns.Add("Yzxh", typeof(string));
            DrugTable_ipd.Columns.Add("GrpNum", typeof(string));
            DrugTable_ipd.Columns.Add("jfdw", typeof(string));
            DrugTable_ipd.Columns.Add("jfsl", typeof(string));

            dtdirection = new DataTable();
            dtdirection.Columns.Add("Code", typeof(string));
            // The dose columns are int, so setdrugtodt_ipd must supply strings that convert to
            // whole numbers.
            dtdirection.Columns.Add("TakeTimes", typeof(int));
            dtdirection.Columns.Add("Dose", typeof(int));
            dtdirection.Columns.Add("MorningDose", typeof(int));
            dtdirection.Columns.Add("LunchDose", typeof(int));
            dtdirection.Columns.Add("DinnerDose", typeof(int));
            dtdirection.Columns.Add("BedTimeDose", typeof(int));
            dtdirection.Columns.Add("SpecialDose", typeof(int));

            // Every column is a string; the positional Rows.Add in setdrugtodt_ipd_saipan must
            // follow this exact order, from icode through Admin.
            Tbl_ipd = new DataTable();
            Tbl_ipd.Columns.Add("icode", typeof(string));
            Tbl_ipd.Columns.Add("genericname", typeof(string));
            Tbl_ipd.Columns.Add("thainame", typeof(string));
            Tbl_ipd.Columns.Add("nameprint", typeof(string));
            Tbl_ipd.Columns.Add("strength", typeof(string));
            Tbl_ipd.Columns.Add("qty", typeof(string));
            Tbl_ipd.Columns.Add("unit", typeof(string));
            Tbl_ipd.Columns.Add("line1", typeof(string));
            Tbl_ipd.Columns.Add("line2", typeof(string));
            Tbl_ipd.Columns.Add("line3", typeof(string));
            Tbl_ipd.Columns.Add("dose_help", typeof(string));
            Tbl_ipd.Columns.Add("shortlist", typeof(string));
            Tbl_ipd.Columns.Add("line4", typeof(string));
            Tbl_ipd.Columns.Add("drug_order_number", typeof(string));
            Tbl_ipd.Columns.Add("drug_order_time", typeof(string));
            Tbl_ipd.Columns.Add("drug_type", typeof(string));
            Tbl_ipd.Columns.Add("start_date", typeof(string));
            Tbl_ipd.Columns.Add("current_date", typeof(string));
            Tbl_ipd.Columns.Add("end_date", typeof(string));
            Tbl_ipd.Columns.Add("ref_prescription", typeof(string));
            Tbl_ipd.Columns.Add("item_index", typeof(string));
            Tbl_ipd.Columns.Add("print_count", typeof(string));
            Tbl_ipd.Columns.Add("pay_date", typeof(string));
            Tbl_ipd.Columns.Add("Code", typeof(string));
            Tbl_ipd.Columns.Add("TakeTimes", typeof(string));
            Tbl_ipd.Columns.Add("Dose", typeof(string));
            Tbl_ipd.Columns.Add("MorningDose", typeof(string));
            Tbl_ipd.Columns.Add("LunchDose", typeof(string));
            Tbl_ipd.Columns.Add("DinnerDose", typeof(string));
            Tbl_ipd.Columns.Add("BedTimeDose", typeof(string));
            Tbl_ipd.Columns.Add("SpecialDose", typeof(string));
            Tbl_ipd.Columns.Add("Admin", typeof(string));

            // Column names match the target order table's fields; id is filled but never placed in
            // the INSERT.
            dtOrderTable_ipd = new DataTable("Orders");
            dtOrderTable_ipd.Columns.Add("id", typeof(string));
            dtOrderTable_ipd.Columns.Add("codepay", typeof(string));
            dtOrderTable_ipd.Columns.Add("codepay_desc", typeof(string));
            dtOrderTable_ipd.Columns.Add("queue_id", typeof(string));
            dtOrderTable_ipd.Columns.Add("queue", typeof(string));
            dtOrderTable_ipd.Columns.Add("internal_que", typeof(string));
            dtOrderTable_ipd.Columns.Add("rx_que", typeof(string));
            dtOrderTable_ipd.Columns.Add("hn", typeof(string));
            dtOrderTable_ipd.Columns.Add("vn", typeof(string));
            dtOrderTable_ipd.Columns.Add("an", typeof(string));
            dtOrderTable_ipd.Columns.Add("bed_number", typeof(string));
            dtOrderTable_ipd.Columns.Add("prescription_number", typeof(string));
            dtOrderTable_ipd.Columns.Add("cid", typeof(string));
            dtOrderTable_ipd.Columns.Add("clinic_id", typeof(string));
            dtOrderTable_ipd.Columns.Add("clinic", typeof(string));
            dtOrderTable_ipd.Columns.Add("doctor", typeof(string));
            dtOrderTable_ipd.Columns.Add("title", typeof(string));
            dtOrderTable_ipd.Columns.Add("name", typeof(string));
            dtOrderTable_ipd.Columns.Add("middlename", typeof(string));
            dtOrderTable_ipd.Columns.Add("surname", typeof(string));
            dtOrderTable_ipd.Columns.Add("date_of_birth", typeof(string));
            dtOrderTable_ipd.Columns.Add("json", typeof(string));
            dtOrderTable_ipd.Columns.Add("json_hash", typeof(string));
            dtOrderTable_ipd.Columns.Add("request_datetime", typeof(string));
            dtOrderTable_ipd.Columns.Add("amount", typeof(string));
            dtOrderTable_ipd.Columns.Add("financial_status", typeof(string));
            dtOrderTable_ipd.Columns.Add("status", typeof(string));
            dtOrderTable_ipd.Columns.Add("read_datetime", typeof(string));
            dtOrderTable_ipd.Columns.Add("med_room_id", typeof(string));
            dtOrderTable_ipd.Columns.Add("ward_id", typeof(string));
            dtOrderTable_ipd.Columns.Add("ward_name", typeof(string));
            dtOrderTable_ipd.Columns.Add("order_type", typeof(string));
            dtOrderTable_ipd.Columns.Add("import", typeof(string));
            dtOrderTable_ipd.Columns.Add("import_datetime", typeof(string));
            dtOrderTable_ipd.Columns.Add("quetime", typeof(string));

            // "ALL" is added first, so comboBox1 index i (for i above 0) matches row i-1 of the
            // ward table, and senddata and sendsaipan treat index 0 as no ward filter.
            DataTable dt = PharMS.oi.opdipd.dtward();
            comboBox1.Items.Add("ALL");
            foreach (DataRow item in dt.Rows)
            {
                comboBox1.Items.Add(item["name"].ToString());
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// typesend "1" sends the day's orders to the table while leaving out the drugs the robot
        /// file path takes.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            sendsaipan("1");
        }

        /// <summary>
        /// For each BCH order of the chosen date, optionally filtered by ward, builds the drug
        /// rows, skips the order if none were kept, loads the patient, fills the header row and
        /// inserts one order row. typesend "1" leaves out drugs that are flagged for the robot and
        /// have usage text that checkbotuse accepts; any other value keeps every drug.
        /// </summary>
        private void sendsaipan(string typesend)
        {
            string sqlwhere = " ";
            if (comboBox1.SelectedIndex > 0)
            {
                sqlwhere = " and i.ward = '" + sqltext(opdipd.wardcode(comboBox1.Text)) + "' ";
            }

            // Orders are processed by ward and then by AN; the AN box is not part of this query.
            string sql = "SELECT i.an,i.order_no FROM     " +
                 "\nipt_order_no i     " +
                 "\nleft OUTER JOIN an_stat a on a.an=i.an   " +
                 "\nwhere i.order_type = 'BCH' and i.rxdate = '" + date_time.dtpyyyyMMdd(dateTimePicker1) + "'  " + sqlwhere + " order by i.ward, i.an  ";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow item in dt.Rows)
                {
                    // Refills Tbl_ipd and c_drug_saipan for this order; the two checks below
                    // depend on it running first.
                    setdrugtodt_ipd_saipan(item["an"].ToString(), item["order_no"].ToString(), typesend);


                    if (c_drug_saipan == 0)
                    {
                        continue;
                    }

                    // Refreshes the server time used for the request, read and import datetimes
                    // below. The drug rows above were stamped before this refresh, so their times
                    // come from the previous value held in C_time.
                    C_time.Settimefromsever();

                    // Reloads the patient details for this one order. When no row comes back, the
                    // header table is left as it was and insertbot_auto_ipd below still runs with
                    // it.
                    sql = "SELECT a.pttype,pt.`name` as pttypename    " +
                                                  "\n,a.hn,i.an,i.an,p.cid,v.vn    " +
                                                  "\n,p.pname,p.fname,p.lname    " +
                                                  "\n,DATE_FORMAT(p.birthday,'%Y-%m-%d') as birthday_c" +
                                                  "\n,i.ward,w.`name` as nameward   " +
                                                  "\n,a.dx_doctor ,i.order_type,ia.bedno " +
                                                  "\nFROM    " +
                                                  "\nipt_order_no i    " +
                                                  "\nleft OUTER JOIN an_stat a on a.an=i.an  " +
                                                  "\nleft outer join ovst v on v.an=i.an " +
                                                  "\nleft OUTER JOIN ipt ip on ip.an=i.an  " +
                                                  "\nleft OUTER JOIN patient p on p.hn=a.hn   " +
                                                  "\nleft outer join pttype pt on pt.pttype=a.pttype " +
                                                  "\nLEFT OUTER JOIN ward w on w.ward=i.ward   " +
                                                  "\nLEFT OUTER JOIN iptadm ia on ia.an=i.an" +
                                                  "\nLEFT OUTER JOIN bedno b on b.bedno=ia.bedno" +
                                                  "\nwhere i.an = '" + sqltext(item["an"].ToString()) + "' and i.order_no = '" + sqltext(item["order_no"]?.ToString()) + "'";

                    DataTable dt_patient = ConnectionStr.executsql(sql);
                    if (dt_patient.Rows.Count > 0)
                    {
                        // Leaves exactly one row. Rows.Add(1) puts 1 into id, and the loop sets
                        // every other column to "" so fields not assigned below, such as
                        // middlename, json and amount, read as empty strings instead of DBNull.
                        dtOrderTable_ipd.Rows.Clear();
                        dtOrderTable_ipd.Rows.Add(1);
                        for (int i = 1; i < dtOrderTable_ipd.Columns.Count; i++)
                        {
                            dtOrderTable_ipd.Rows[0][i] = "";
                        }
                        string queue = "";
                        // The doctor code is looked up as a display name, as senddata does for the
                        // department table.
                        string doctor = oi.opdipd.doctorname(dt_patient.Rows[0]["dx_doctor"].ToString());
                        dtOrderTable_ipd.Rows[0]["codepay"] = dt_patient.Rows[0]["pttype"].ToString();
                        dtOrderTable_ipd.Rows[0]["codepay_desc"] = dt_patient.Rows[0]["pttypename"].ToString();
                        dtOrderTable_ipd.Rows[0]["hn"] = dt_patient.Rows[0]["hn"].ToString();
                        dtOrderTable_ipd.Rows[0]["an"] = dt_patient.Rows[0]["an"].ToString();
                        dtOrderTable_ipd.Rows[0]["vn"] = dt_patient.Rows[0]["vn"].ToString();
                        dtOrderTable_ipd.Rows[0]["cid"] = dt_patient.Rows[0]["cid"].ToString();
                        dtOrderTable_ipd.Rows[0]["clinic_id"] = "";
                        dtOrderTable_ipd.Rows[0]["clinic"] = "";
                        dtOrderTable_ipd.Rows[0]["title"] = dt_patient.Rows[0]["pname"].ToString();
                        dtOrderTable_ipd.Rows[0]["name"] = dt_patient.Rows[0]["fname"].ToString();
                        dtOrderTable_ipd.Rows[0]["surname"] = dt_patient.Rows[0]["lname"].ToString();
                        // A fixed birth date replaces an empty birthday, so date_of_birth is never
                        // blank.
                        string birthday = dt_patient.Rows[0]["birthday_c"].ToString();
                        if (dt_patient.Rows[0]["birthday_c"].ToString() == "")
                        {
                            birthday = "2000-01-01";
                        }
                        dtOrderTable_ipd.Rows[0]["date_of_birth"] = birthday;
                        dtOrderTable_ipd.Rows[0]["prescription_number"] = item["order_no"];
                        dtOrderTable_ipd.Rows[0]["request_datetime"] = C_time.datetimesever;
                        dtOrderTable_ipd.Rows[0]["read_datetime"] = C_time.datetimesever;
                        dtOrderTable_ipd.Rows[0]["import_datetime"] = C_time.datetimesever;
                        // queue_id is always "1" and the three queue fields are always empty here.
                        dtOrderTable_ipd.Rows[0]["queue_id"] = "1";
                        dtOrderTable_ipd.Rows[0]["queue"] = queue;
                        dtOrderTable_ipd.Rows[0]["internal_que"] = queue;
                        dtOrderTable_ipd.Rows[0]["rx_que"] = queue;
                        dtOrderTable_ipd.Rows[0]["doctor"] = doctor;
                        dtOrderTable_ipd.Rows[0]["bed_number"] = dt_patient.Rows[0]["bedno"].ToString();
                        dtOrderTable_ipd.Rows[0]["ward_id"] = dt_patient.Rows[0]["ward"].ToString();
                        dtOrderTable_ipd.Rows[0]["ward_name"] = dt_patient.Rows[0]["nameward"].ToString();

                        // Maps the order type to one letter: BCH gives "C", Hme gives "H", and any
                        // other value gives "N". Orders reach this point from a BCH-only query, so
                        // "C" is the expected result.
                        string order_type = "N";
                        if (dt_patient.Rows[0]["order_type"].ToString() == "BCH")
                        {
                            order_type = "C";
                        }
                        else if (dt_patient.Rows[0]["order_type"].ToString() == "Hme")
                        {
                            order_type = "H";
                        }
                        dtOrderTable_ipd.Rows[0]["order_type"] = order_type;

                    }

                    // Returns without inserting when Tbl_ipd is empty, and sendsaipan already
                    // skipped those orders. Database errors thrown inside it end the whole loop.
                    insertbot_auto_ipd();
                }

            }
            // Shown once after all orders, including when the date has no orders at all.
            MessageBox.Show("เสร็จสิ้น");
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted MySQL literal: null becomes "", each backslash
        /// is doubled and each quote is doubled. For example O'Brien\ becomes O''Brien\\.
        /// </summary>
        private static string sqltext(string value)
        {
            return (value ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted PostgreSQL literal by doubling quotes only;
        /// backslashes are left as they are, because standard PostgreSQL strings do not treat them
        /// as escapes.
        /// </summary>
        private static string pgtext(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Decides, from a drug's usage text, whether it is in one of two forms that setdrugtodt_id
        /// can turn into dose slots: a dose, "x" and a count followed by pc, ac or hs, or
        /// dash-separated slot amounts with pc, ac or hs. The text is lower-cased first. Text with
        /// neither an "x" nor a "-" returns false.
        /// </summary>
        private bool checkbotuse(string txt)
        {
            bool usebot = true;
            txt = txt.ToLower();
            string codez = "";
            string gomorning = "";
            string golunch = "";
            string godinner = "";
            string gobed = "";
            string gospecial = "";
            // The "x" test matches an x anywhere in the text, and this branch takes priority over
            // the dash form, so "1-0-1 x pc" is handled here.
            if (txt.Contains("x"))
            {
                int fromx = txt.IndexOf("x");
                int endtxt = -1;
                // The keyword is searched in the order pc, ac, hs, so text holding more than one
                // of them uses pc first. With none of them, the text is rejected.
                if (txt.Contains("pc"))
                {
                    codez = "pc";
                    endtxt = txt.IndexOf("pc");
                }
                else if (txt.Contains("ac"))
                {
                    codez = "ac";
                    endtxt = txt.IndexOf("ac");
                }
                else if (txt.Contains("hs"))
                {
                    codez = "hs";
                    endtxt = txt.IndexOf("hs");
                }
                else
                {
                    endtxt = 0;
                    usebot = false;
                }
                // A keyword found at position 0 also makes endtxt 0, which skips the number check
                // below and leaves the result true. setdrugtodt_id then drops such a drug because
                // it treats end 0 as unusable.
                if (endtxt != 0)
                {
                    int first = txt.IndexOf("x");
                    int end = endtxt;
                    string text = txt.Substring(0, first).Trim(); // Extract the text before "x"
                    string countstr = txt.Substring(first + 1, end - (first + 1)).Trim(); // Extract the count after "x"
                    // Only the dose before "x" must be a whole number here; the count between "x"
                    // and the keyword is parsed later by setdrugtodt_id. For example "2x3 pc"
                    // gives text "2" and passes.
                    if (!int.TryParse(text, out int aaaa))
                    {
                        usebot = false;
                    }
                }
            }
            else if (txt.Contains("-"))
            {
                codez = "";
                if (txt.Contains("pc"))
                {
                    codez = "pc";
                }
                else if (txt.Contains("ac"))
                {
                    codez = "ac";
                }
                else if (txt.Contains("hs"))
                {
                    codez = "hs";
                }
                // The keywords are removed before splitting, so each part must be a bare whole
                // number. For example "1-0-1 pc" becomes "1-0-1 ", splits into "1", "0" and "1 ",
                // and returns true. Without a keyword, dash text is rejected.
                if (codez != "")
                {
                    txt = txt.Replace("ac", "").Replace("pc", "").Replace("hs", "");
                    string[] parts = txt.Split(new char[] { '-' });
                    // Parts 0 to 4 are checked as the morning, lunch, dinner, bedtime and special
                    // slots; a sixth or later part is not checked. An empty part, as in "1--1 pc",
                    // fails the parse and rejects the text.
                    for (int i = 0; i < parts.Length; ++i)
                    {
                        if (i == 0)
                        {

                            if (int.TryParse(parts[i].Trim(), out int ii))
                            {
                                gomorning = ii.ToString();
                            }
                            else
                            {
                                usebot = false;
                            }
                        }
                        if (i == 1)
                        {
                            if (int.TryParse(parts[i].Trim(), out int ii))
                            {
                                golunch = ii.ToString();
                            }
                            else
                            {
                                usebot = false;
                            }
                        }
                        if (i == 2)
                        {

                            if (int.TryParse(parts[i].Trim(), out int ii))
                            {
                                godinner = ii.ToString();
                            }
                            else
                            {
                                usebot = false;
                            }
                        }
                        if (i == 3)
                        {
                            if (int.TryParse(parts[i].Trim(), out int ii))
                            {
                                gobed = ii.ToString();
                            }
                            else
                            {
                                usebot = false;
                            }
                        }
                        if (i == 3)
                        {
                            if (int.TryParse(parts[i].Trim(), out int ii))
                            {
                                gobed = ii.ToString();
                            }
                            else
                            {
                                usebot = false;
                            }
                        }
                        if (i == 4)
                        {
                            if (int.TryParse(parts[i].Trim(), out int ii))
                            {
                                gospecial = ii.ToString();
                            }
                            else
                            {
                                usebot = false;
                            }
                        }
                    }
                }
                else
                {
                    usebot = false;
                }
            }
            else
            {
                usebot = false;
            }
            return usebot;
        }

        /// <summary>
        /// typesend "0" keeps every drug of each order, so the whole order goes to the table.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            sendsaipan("0");
        }

        /// <summary>
        /// Builds the Medicines JSON for one order and counts accepted drugs in havedrug; senddata
        /// reads both afterwards. A drug is kept only if drugsetting flags it for the robot, its
        /// sp_use is empty, its drugusage row exists, checkbotuse accepts its common_name and its
        /// text parses below. Each kept drug becomes one object with a Direction block of per-slot
        /// doses.
        /// </summary>
        public void setdrugtodt_id(string an, string order_no)
        {
            DrugTable_ipd.Rows.Clear();
            havedrug = 0;
            // Strength and manufacturer come from tmt_tpu_code through the drug's sks_drug_code;
            // with no match, the left join leaves manufacturer empty.
            string sql = "SELECT o.an, o.order_no,hinttext,therapeutic, o.icode, generic_name, CONCAT( d.`name`, ' ', d.strength ) AS drugname, o.drugusage, o.sp_use, hinttext, therapeutic , thai_name, qty, units, s.strength, o.hos_guid,s.manufacturer, d.drugaccount FROM ipt_order_no i JOIN opitemrece o ON (o.an=i.an AND o.order_no=i.order_no) JOIN drugitems d ON d.icode = o.icode LEFT OUTER JOIN drughint h ON h.hc = d.hintcode LEFT OUTER JOIN tmt_tpu_code s ON s.tpu_code = d.sks_drug_code  \nWHERE o.an = '" + sqltext(an) + "' AND o.order_no = '" + sqltext(order_no) + "'";
            DataTable dt = ConnectionStr.executsql(sql);

            if (dt.Rows.Count > 0)
            {
                DrugTable_ipd.Rows.Clear();
                JArray rss = new JArray();
                string json;
                foreach (DataRow item in dt.Rows)
                {
                    // The robot flag lives in drugsetting, which is read through executsql_intra
                    // rather than the connection used for the order data.
                    sql = "select icode from drugsetting where robot = '1' and icode = '" + sqltext(item["icode"].ToString()) + "'";
                    DataTable dtsetting = ConnectionStr.executsql_intra(sql);
                    if (dtsetting.Rows.Count == 0)
                    {
                        continue;
                    }
                    if (item["sp_use"].ToString() != "")
                    {
                        continue;
                    }
                    sql = "SELECT drugusage, code, iperday, iperdose, interval1, interval2, interval3, interval4, interval5, name1, shortlist,common_name  FROM drugusage WHERE drugusage = '" + sqltext(item["drugusage"].ToString()) + "'";
                    DataTable dtdrugusage = ConnectionStr.executsql(sql);
                    string codez = "";
                    string commonname = "";
                    int TakeTimes = 0;
                    int Dose = 0;
                    int MorningDose = 0;
                    int LunchDose = 0;
                    int DinnerDose = 0;
                    int BedTimeDose = 0;
                    int SpecialDose = 0;
                    if (dtdrugusage.Rows.Count > 0)
                    {
                        // Lower-cased once, so the keyword and "x" checks below and the Note field
                        // all use the lower-case text.
                        commonname = dtdrugusage.Rows[0]["common_name"].ToString().ToLower();
                        if (!checkbotuse(commonname))
                        {
                            continue;
                        }
                        if (commonname.Contains("x"))
                        {
                            // The dose is the text before "x", and the count is the text between
                            // "x" and the keyword. For example "1x3 pc" gives dose "1", count "3"
                            // and Code "pc". An empty count, as in "2x hs", means one time a day.
                            int first = commonname.IndexOf("x");
                            int end;
                            if (commonname.Contains("pc"))
                            {
                                codez = "pc";
                                end = commonname.IndexOf("pc");
                            }
                            else if (commonname.Contains("ac"))
                            {
                                codez = "ac";
                                end = commonname.IndexOf("ac");
                            }
                            else if (commonname.Contains("hs"))
                            {
                                codez = "hs";
                                end = commonname.IndexOf("hs");
                            }
                            else
                            {
                                end = 0;
                            }
                            if (end == 0)
                            {
                                continue;
                            }
                            string dosetext = commonname.Substring(0, first).Trim();
                            string counttext = commonname.Substring(first + 1, end - (first + 1)).Trim();
                            if (counttext == "")
                            {
                                TakeTimes = 1;
                            }
                            else if (!int.TryParse(counttext, out TakeTimes))
                            {
                                continue;
                            }
                            if (!int.TryParse(dosetext, out int amount))
                            {
                                continue;
                            }
                            // A count of 1 or an empty count with hs puts the dose at bedtime;
                            // every other case first fills the morning slot. Counts 2 to 5 then
                            // fill a growing set of slots. For example "2x hs" gives BedTimeDose
                            // 2, and "1x3 pc" gives Morning, Lunch and Dinner of 1 with TakeTimes
                            // 3.
                            if ((counttext == "1" || counttext == "") && codez == "hs")
                            {
                                BedTimeDose = amount;
                            }
                            else
                            {
                                MorningDose = amount;
                            }
                            if (counttext == "2")
                            {
                                MorningDose = amount;
                                DinnerDose = amount;
                            }
                            if (counttext == "3")
                            {
                                MorningDose = amount;
                                LunchDose = amount;
                                DinnerDose = amount;
                            }
                            if (counttext == "4")
                            {
                                MorningDose = amount;
                                LunchDose = amount;
                                DinnerDose = amount;
                                BedTimeDose = amount;
                            }
                            // A count above 5, such as "1x6 pc", keeps TakeTimes 6 but fills only
                            // the morning slot.
                            if (counttext == "5")
                            {
                                MorningDose = amount;
                                LunchDose = amount;
                                DinnerDose = amount;
                                BedTimeDose = amount;
                                SpecialDose = amount;
                            }
                            Dose = amount;
                        }
                        else if (commonname.Contains("-"))
                        {
                            // For dash text, the keyword only sets Code: pc is preferred over ac,
                            // and hs is used when neither is present.
                            if (commonname.Contains("ac") || commonname.Contains("pc") || commonname.Contains("hs"))
                            {
                                if (commonname.Contains("pc"))
                                {
                                    codez = "pc";
                                }
                                else if (commonname.Contains("ac"))
                                {
                                    codez = "ac";
                                }
                                else
                                {
                                    codez = "hs";
                                }
                                string[] parts = commonname.Split(new char[] { '-' });
                                for (int i = 0; i < parts.Length; i++)
                                {
                                    string part = parts[i];
                                    // The keyword is removed only from parts after the first, so a
                                    // keyword at the start, as in "pc 1-0-1", makes part 0 fail to
                                    // parse, and that slot is skipped instead of rejecting the
                                    // drug.
                                    if (i > 0)
                                    {
                                        part = part.Replace("ac", "").Replace("pc", "").Replace("hs", "");
                                    }
                                    if (!int.TryParse(part.Trim(), out int value))
                                    {
                                        continue;
                                    }
                                    if (i == 0) MorningDose = value;
                                    if (i == 1) LunchDose = value;
                                    if (i == 2) DinnerDose = value;
                                    if (i == 3) BedTimeDose = value;
                                    if (i == 4) SpecialDose = value;
                                    // TakeTimes counts the non-zero slots and Dose keeps the last
                                    // non-zero amount. For example "2-0-1 pc" gives Morning 2,
                                    // Lunch 0, Dinner 1, TakeTimes 2 and Dose 1.
                                    if (i <= 4 && value > 0)
                                    {
                                        TakeTimes++;
                                        Dose = value;
                                    }
                                }
                            }
                        }
                        else
                        {
                            continue;
                        }
                        // Reached only after parsing succeeded, so havedrug counts exactly the
                        // drugs added to the array below.
                        havedrug++;
                    }
                    else
                    {
                        continue;
                    }
                    JObject direction = new JObject
                    {
                        ["Code"] = codez,
                        ["TakeTimes"] = TakeTimes,
                        ["Dose"] = Dose,
                        ["MorningDose"] = MorningDose,
                        ["LunchDose"] = LunchDose,
                        ["DinnerDose"] = DinnerDose,
                        ["BedTimeDose"] = BedTimeDose,
                        ["SpecialDose"] = SpecialDose
                    };
                    // The en-US culture keeps the date in Gregorian year-month-day digits whatever
                    // the machine's culture is; the expiry is set to one year after today.
                    string expiry = DateTime.Now.AddYears(1).ToString("yyyy-MM-dd", new CultureInfo("en-US"));

                    // Most drug fields are fixed or empty; Note carries the lower-cased usage text
                    // and Note2 the drugusage code.
                    JObject obj = new JObject
                    {
                        ["Cd"] = item["icode"].ToString(),
                        ["Nm"] = item["drugname"].ToString(),
                        ["Type"] = string.IsNullOrEmpty(item["drugaccount"].ToString()) ? "ยานอกบัญชีหลัก" : "ยาในบัญชีหลัก",
                        ["Unit"] = "เม็ด",
                        ["Shape"] = "",
                        ["Color"] = "",
                        ["Spec"] = "",
                        ["Crush"] = "",
                        ["Open"] = "",
                        ["StDose"] = "",
                        ["PackSize"] = "",
                        ["Sloc"] = "",
                        ["UseAP"] = "",
                        ["Mfr"] = item["manufacturer"].ToString(),
                        ["LotNo"] = "",
                        ["expDt"] = expiry,
                        ["Admin"] = "ยาเม็ดรับประทาน",
                        ["Notice"] = "",
                        ["Days"] = 1,
                        ["Dt"] = DateTime.Now.ToString("yyyy-MM-dd", new CultureInfo("en-US")),
                        ["Note"] = commonname,
                        ["Note2"] = item["drugusage"].ToString(),
                        ["Pcmc"] = "",
                        ["Pcbm"] = "",
                        ["Yzxh"] = "",
                        ["GrpNum"] = "",
                        ["jfdw"] = "",
                        ["jfsl"] = "",
                        ["Direction"] = direction
                    };
                    rss.Add(obj);
                }

                // The array is serialized even when no drug was kept, giving "[]"; senddata skips
                // that case through havedrug.
                json = JsonConvert.SerializeObject(rss, Newtonsoft.Json.Formatting.Indented);
                try
                {
                    // The copy to a fixed file is best effort: a failed write is ignored, so it
                    // cannot stop the export.
                    File.WriteAllText("C:\\ff.txt", json);
                }
                catch (Exception)
                {
                }

                xx = json;
            }
        }


        /// <summary>
        /// Fills Tbl_ipd with one row per drug of the order that should go to the table and counts
        /// them in c_drug_saipan. Only the include-or-skip choice depends on typesend; each kept
        /// row is built the same way.
        /// </summary>
        private void setdrugtodt_ipd_saipan(string an, string order_no, string typesend)
        {
            c_drug_saipan = 0;
            Tbl_ipd.Rows.Clear();
            // The left join on drugusage brings common_name for the checkbotuse test below. With
            // no usage row it is empty, checkbotuse returns false and the drug is kept.
            string sql = "SELECT o.an, o.order_no,hinttext,therapeutic,\n" +
                "o.icode, \n" +
                "generic_name, \n" +
                "CONCAT( d.`name`, ' ', d.strength, '', d.units ) AS drugname, \n" +
                "o.drugusage, \n" +
                "o.sp_use, \n" +
                "hinttext, \n" +
                "therapeutic , \n" +
                "thai_name, \n" +
                "qty, \n" +
                "units, \n" +
                "strength, o.hos_guid,common_name    \n" +
                "FROM \n" +
                "ipt_order_no i\n" +
                "join opitemrece o on (o.an=i.an and o.order_no=i.order_no)\n" +
                "JOIN drugitems d ON d.icode = o.icode \n" +
                "LEFT OUTER JOIN drughint h ON h.hc = d.hintcode  \n" +
                "LEFT OUTER JOIN drugusage  du ON du.drugusage= o.drugusage  \n" +
                "where o.an = '" + sqltext(an) + "' and o.order_no = '" + sqltext(order_no) + "'\n";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                int num = 0;
                foreach (DataRow item in dt.Rows)
                {
                    // With typesend "1", a robot-flagged drug whose usage text checkbotuse accepts
                    // is skipped here, because the file path takes it. Flagged drugs with other
                    // text and drugs that are not flagged are both kept. With any other typesend
                    // every drug is kept.
                    if (typesend == "1")
                    {
                        sql = " select icode from drugsetting  where robot = '1' and icode = '" + sqltext(item["icode"].ToString()) + "'";
                        DataTable dtchangedrug = ConnectionStr.executsql_intra(sql);
                        if (dtchangedrug.Rows.Count > 0)
                        {

                            bool usebot = checkbotuse(item["common_name"].ToString());
                            if (usebot)
                            {
                                continue;
                            }
                            c_drug_saipan = c_drug_saipan + 1;
                        }
                        else
                        {
                            c_drug_saipan = c_drug_saipan + 1;
                        }
                    }
                    else
                    {
                        c_drug_saipan = c_drug_saipan + 1;
                    }
                    // num numbers only the kept rows, starting at 1, and becomes item_index.
                    num++;
                    string line1 = "";
                    string line2 = "";
                    string line3 = "";
                    string shortlist = "";
                    DataTable dtdrug = oi.hosxp.dtdrugusageopitemrece(item["drugusage"].ToString(), item["sp_use"].ToString(), item["hos_guid"].ToString());
                    if (dtdrug.Rows.Count > 0)
                    {
                        line1 = dtdrug.Rows[0]["line1"].ToString();
                        line2 = dtdrug.Rows[0]["line2"].ToString();
                        line3 = dtdrug.Rows[0]["line3"].ToString();
                        shortlist = dtdrug.Rows[0]["shortlist"].ToString();

                    }
                    // Falls back to the full drug name when the generic name is empty.
                    string genericname = item["generic_name"].ToString();
                    if (item["generic_name"].ToString() == "")
                    {
                        genericname = item["drugname"].ToString();
                    }
                    string code = "";
                    string takeTimes = "";
                    string dose = "";
                    string MorningDose = "0";
                    string LunchDose = "0";
                    string DinnerDose = "0";
                    string BedTimeDose = "0";
                    string SpecialDose = "0";
                    string admin = "-";
                    // Positional values: drug_order_number and ref_prescription are the order_no,
                    // drug_order_time is the server time, start, current, end and pay dates are
                    // the server date, and item_index is num. The direction columns stay empty or
                    // "0", and Admin stays "-".
                    Tbl_ipd.Rows.Add(item["icode"].ToString(), genericname, item["thai_name"].ToString(), item["drugname"].ToString(), item["strength"].ToString(),
                      item["qty"].ToString(), item["units"].ToString(), line1, line2, line3, item["hinttext"].ToString(), shortlist, item["therapeutic"].ToString(), order_no,
                      oi.C_time.timesever, "", oi.C_time.datesever, oi.C_time.datesever, oi.C_time.datesever, order_no, num.ToString(), "", oi.C_time.datesever, code, takeTimes, dose,
                      MorningDose, LunchDose, DinnerDose, BedTimeDose, SpecialDose, admin);


                }
            }

        }


        /// <summary>
        /// Builds a drug array with Direction blocks from interval flags and returns it as indented
        /// JSON text. It returns "[]" when the order has no drug rows and "Error: " with the
        /// message when any step throws, so callers get a string instead of an exception.
        /// </summary>
        public string setdrugtodt_ids(string an, string order_no)
        {
            try
            {
                DrugTable_ipd.Rows.Clear();
                string sql = "SELECT o.an, o.order_no,hinttext,therapeutic, o.icode, generic_name, CONCAT( d.`name`, ' ', d.strength, '', d.units ) AS drugname, o.drugusage, o.sp_use, hinttext, therapeutic , thai_name, qty, units, strength, o.hos_guid, d.drugaccount FROM ipt_order_no i JOIN opitemrece o ON (o.an=i.an AND o.order_no=i.order_no) JOIN drugitems d ON d.icode = o.icode LEFT OUTER JOIN drughint h ON h.hc = d.hintcode WHERE o.an = '" + sqltext(an) + "' AND o.order_no = '" + sqltext(order_no) + "'";

                DataTable dt = ConnectionStr.executsql(sql);
                if (dt.Rows.Count > 0)
                {
                    JArray drugArray = new JArray();
                    foreach (DataRow item in dt.Rows)
                    {
                        // A flag of "Y" in intervalN puts iperdose in that slot and 0 otherwise.
                        // For example iperdose 1 with interval1 and interval4 set to "Y" gives
                        // MorningDose 1 and BedTimeDose 1.
                        int iperdose = Convert.ToInt32(item["iperdose"]);
                        JObject direction = new JObject
                        {
                            ["Code"] = item["codedrug"].ToString(),
                            ["TakeTimes"] = Convert.ToInt32(item["iperday"]),
                            ["Dose"] = iperdose,
                            ["MorningDose"] = item["interval1"].ToString() == "Y" ? iperdose : 0,
                            ["LunchDose"] = item["interval2"].ToString() == "Y" ? iperdose : 0,
                            ["DinnerDose"] = item["interval3"].ToString() == "Y" ? iperdose : 0,
                            ["BedTimeDose"] = item["interval4"].ToString() == "Y" ? iperdose : 0,
                            ["SpecialDose"] = item["interval5"].ToString() == "Y" ? iperdose : 0
                        };
                        JObject drugObj = new JObject
                        {
                            ["icode"] = item["icode"].ToString(),
                            ["drugname"] = item["drugname"].ToString(),
                            ["drugaccount"] = string.IsNullOrEmpty(item["drugaccount"].ToString()) ? "ยานอกบัญชีหลัก" : "ยาในบัญชีหลัก",
                            ["form"] = "เม็ด(tablet)",
                            ["company"] = "บริษัทยาทดสอบ",
                            ["lot"] = "lottest",
                            ["expiry_date"] = "2025-10-02",
                            ["category"] = "ยาเม็ดรับประทาน",
                            ["stock"] = 1,
                            ["received_date"] = "2025-02-21",
                            ["shortlist"] = "-",
                            ["Direction"] = direction
                        };
                        drugArray.Add(drugObj);
                    }
                    string json = JsonConvert.SerializeObject(drugArray, Newtonsoft.Json.Formatting.Indented);
                    File.WriteAllText("C:\\ff.txt", json);
                    return json;
                }
                else
                {
                    return "[]";
                }
            }
            catch (Exception ex)
            {
                return "Error: " + ex.Message;
            }

        }
        /// <summary>
        /// Inserts one row into the PostgreSQL order table from dtOrderTable_ipd.Rows[0] and the
        /// drugs in Tbl_ipd. It returns at once when there are no drug rows. Each text value goes
        /// through pgtext before it is placed between quotes.
        /// </summary>
        private void insertbot_auto_ipd()
        {
            if (Tbl_ipd.Rows.Count == 0)
            {
                return;
            }

            // The whole Tbl_ipd table goes into json, its row count into amount, and json_hash,
            // financial_status and status are always empty strings.
            string sql = "INSERT INTO \"public\".\"order\" (\n" +
                "  \"codepay\",\n" +
                "  \"codepay_desc\",\n" +
                "  \"queue_id\",\n" +
                "  \"queue\",\n" +
                "  \"hn\",\n" +
                "  \"vn\",\n" +
                "  \"an\",\n" +
                "  \"bed_number\",\n" +
                "  \"prescription_number\",\n" +
                "  \"cid\",\n" +
                "  \"clinic\",\n" +
                "  \"doctor\",\n" +
                "  \"title\",\n" +
                "  \"name\",\n" +
                "  \"middlename\",\n" +
                "  \"surname\",\n" +
                "  \"date_of_birth\",\n" +
                "  \"json\",\n" +
                "  \"json_hash\",\n" +
                "  \"request_datetime\",\n" +
                "  \"amount\",\n" +
                "  \"financial_status\",\n" +
                "  \"status\",\n" +
                "  \"read_datetime\",\n" +
                "  \"med_room_id\",\n" +
                "  \"ward_id\",\n" +
                "  \"ward_name\",\n" +
                "  \"order_type\",\n" +
                "  \"import\",\n" +
                "  \"import_datetime\",\n" +
                "  \"clinic_id\",\n" +
                "  \"internal_que\",\n" +
                "  \"rx_que\" \n" +
                ")\n" +
                "VALUES\n" +
                "  (\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["codepay"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["codepay_desc"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["queue_id"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["queue"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["hn"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["vn"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["an"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["bed_number"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["prescription_number"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["cid"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["clinic"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["doctor"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["title"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["name"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["middlename"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["surname"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["date_of_birth"].ToString()) + "',\n" +
                "    '" + pgtext(JsonConvert.SerializeObject(Tbl_ipd, Newtonsoft.Json.Formatting.Indented)) + "',\n" +
                "    '',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["request_datetime"].ToString()) + "',\n" +
                "    '" + Tbl_ipd.Rows.Count.ToString() + "',\n" +
                "    '',\n" +
                "    '',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["read_datetime"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["med_room_id"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["ward_id"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["ward_name"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["order_type"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["import"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["import_datetime"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["clinic_id"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["internal_que"].ToString()) + "',\n" +
                "    '" + pgtext(dtOrderTable_ipd.Rows[0]["rx_que"].ToString()) + "'\n" +
                "  );";
            try
            {
                // The statement is saved to a fixed file on a best-effort basis; a failed write is
                // ignored.
                File.WriteAllText("c:\\a.txt", sql);
            }
            catch (Exception)
            {
            }
            // The connection string comes from the robot_pg setting. Errors from Open or
            // ExecuteNonQuery are not caught here, so they stop sendsaipan's loop and skip its
            // finish message.
            string connectionString = System.Configuration.ConfigurationManager.AppSettings["robot_pg"];
            using (NpgsqlConnection conn = new NpgsqlConnection(connectionString))
            {
                conn.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
                {
                    int rowsInserted = cmd.ExecuteNonQuery();
                    // A count other than one is not raised as an error; the statement is only
                    // written to a file under C:\ConfigPharMS, replacing any earlier content.
                    if (rowsInserted != 1)
                    {
                        File.WriteAllText("C:\\ConfigPharMS\\pelsato.txt", sql);
                    }
                }
            }

        }
    }
}
