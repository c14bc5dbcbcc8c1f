/*
 * Lists admitted inpatients who have no discharge date, filtered by ward or ward group, and prints
 * Crystal Reports for the patients ticked in the grid: IPD drug stickers, a drug profile and a BCH
 * order summary. The ward search builds the sql_ward clause, which later queries append, so the
 * search must run first to set the filter and fill the grid. Each print handler rebuilds one of
 * the static DataTables through its Gettable_ method and fills it row by row from SQL results. It
 * then passes the table to a print_ method that loads an .rpt file and shows it modally. Queries
 * go through ConnectionStr.executsql and, for ward groups, usage intervals and dispensing records,
 * through executsql_intra.
 */
using CrystalDecisions.CrystalReports.Engine;
using MySql.Data.MySqlClient;
using PharMS.f_criteria;
using PharMS.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace PharMS
{
	/// <summary>
	/// Works on the grid's column 0 (print tick box) and column 2 (AN). The date picker d1 fixes
	/// the dispensing day used by every query.
	/// </summary>
	public class f_profile_print : Form
	{
		/// <summary>
		/// Sticker rows for stk_ipd_detail.rpt. Recreated by Gettable_ipd_stk at the start of each
		/// sticker run, so rows from an earlier run never carry over.
		/// </summary>
		public static DataTable dtprintstkipd;

		/// <summary>
		/// Drug profile rows for drugprofile.rpt. Gettable_ipd_profile recreates it on each profile
		/// run.
		/// </summary>
		public static DataTable dtprintprofile;

		/// <summary>
		/// Summary rows for the sum_patient reports. Gettable_sum_patient recreates it on each
		/// summary run.
		/// </summary>
		public static DataTable dtprintsumpatient;

		/// <summary>
		/// SQL fragment that the ward search appends after the WHERE conditions, written against
		/// alias i (table ipt). Until a search runs it is blank, so the summary query in
		/// button2_Click has no ward filter yet.
		/// </summary>
		private string sql_ward = "  ";

		private IContainer components = null;
	        private ComboBox cb_ward;
	private Label label1;
	private Button button1;
	private DataGridView dataGridView1;
	private Button bt_stk_ipd;
	private Button bt_profile;
	private Button button2;
	private DateTimePicker d1;
	private Label label2;
	private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem mnsl;
    private ToolStripMenuItem mnunsl;
    private Button button3;
    /// <summary>
    /// Print tick box. Handlers read this cell with Convert.ToBoolean and read the AN from the
    /// third column.
    /// </summary>
    private DataGridViewCheckBoxColumn p;
    private DataGridViewTextBoxColumn hn;
    private DataGridViewTextBoxColumn an;
    private DataGridViewTextBoxColumn ptname;
    private DataGridViewTextBoxColumn ward;
    private DataGridViewTextBoxColumn bed;

        public f_profile_print()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Doubles backslashes and single quotes so a value can sit inside a single-quoted MySQL
		/// literal; null becomes an empty string. For example O'Neil becomes O''Neil. Every query
		/// here embeds its values this way instead of using parameters.
		/// </summary>
		private static string sqlesc(string value)
		{
			return (value ?? "").Replace("\\", "\\\\").Replace("'", "''");
		}

		private void f_profile_print_Load(object sender, EventArgs e)
		{
			loadward();
		}

		/// <summary>
		/// Fills the ward box with ward names from the main database, then with group names from
		/// group_ward_profile (first column) in the intra database. button1_Click treats an entry
		/// as a group only if its text contains "ALL".
		/// </summary>
		private void loadward()
		{
			DataTable dataTable = ConnectionStr.executsql("select name from ward ");
			if (dataTable.Rows.Count > 0)
			{
				foreach (DataRow row in dataTable.Rows)
				{
					cb_ward.Items.Add(row[0]);
				}
			}
            DataTable dataTable2 = ConnectionStr.executsql_intra("select * from group_ward_profile ");
			if (dataTable2.Rows.Count > 0)
			{
				foreach (DataRow row2 in dataTable2.Rows)
				{
					cb_ward.Items.Add(row2[0]);
				}
			}
		}

		private void load_dg()
		{
			// Only admissions with a null dchdate are listed. sql_ward narrows them to one ward or
			// a group. Rows come out ordered by ward code and then by patient name.
			string sqlst = "select i.hn,i.an\n,CONCAT(p.pname,p.fname,' ',p.lname) as ptname\n,w.name ,id.bedno,DATE_FORMAT(i.regdate,'%d-%m-%Y') as reg_date\nFROM ipt i \nLEFT OUTER JOIN iptadm id on id.an=i.an\nleft OUTER JOIN patient p on p.hn=i.hn\nleft OUTER JOIN ward w on w.ward=i.ward\nwhere i.dchdate is NULL\n" + sql_ward + " order by i.ward, p.fname,p.lname  asc ";
			DataTable dataTable = ConnectionStr.executsql(sqlst);
			// Clears the grid first, so each search replaces the list instead of adding to it.
			dataGridView1.Rows.Clear();
			if (dataTable.Rows.Count > 0)
			{
				foreach (DataRow row in dataTable.Rows)
				{
					// Every new row starts ticked. The values follow the column order p, hn, an,
					// ptname, ward, bed.
					dataGridView1.Rows.Add(true, row["hn"], row["an"], row["ptname"], row["name"], row["bedno"]);
				}
			}
			// The designer makes the tick column read-only, so it is unlocked here after loading
			// so users can untick patients.
			dataGridView1.Columns[0].ReadOnly = false;
		}

		public void load_ward()
		{
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// Group entries are recognised by "ALL" in their text. The group row's second column
			// is pasted as-is inside IN (...), so it must already hold valid SQL list content. If
			// no group row has that name, Rows[0] throws.
			if (cb_ward.Text.Contains("ALL"))
			{
				DataTable dataTable = ConnectionStr.executsql_intra("select * from group_ward_profile  where name_group_ward = '" + sqlesc(cb_ward.Text) + "' ");
				sql_ward = " and i.ward in (" + dataTable.Rows[0][1].ToString() + ") ";
			}
			else
			{
				// The value returned for the selected ward text is compared to i.ward.
				sql_ward = " and i.ward = '" + sqlesc(oi.opdipd.wardcode(cb_ward.Text)) + "' ";
			}
			load_dg();
		}

		private void bt_stk_ipd_Click(object sender, EventArgs e)
		{
			// Only checks that the grid has rows; if every row is unticked, the report still opens
			// with an empty table.
			if (dataGridView1.Rows.Count == 0)
			{
				MessageBox.Show("กรุณาเลือกรายการ");
				return;
			}
			dtprintstkipd = null;
			Gettable_ipd_stk();
			for (int i = 0; i < dataGridView1.Rows.Count; i++)
			{
				if (Convert.ToBoolean(dataGridView1.Rows[i].Cells[0].Value.ToString()))
				{
					// One row per continuing order ('C') of this AN that is not off before d1 and
					// was ordered on or before d1, excluding ivmix items. f is the number of days
					// from orderdate to d1, modulo frequency. chkweekday is 'Y' when the plan has
					// no week-day entry or its entry matches WEEKDAY(d1), where MySQL counts 0 as
					// Monday. Because of the left join, a plan with several week days returns one
					// row per day, and at most one of them is 'Y'.
					string sqlst = "select i.hn,i.an\n,concat(sd.name,' ',sd.strength,' ',sd.units) as drugname\n,m.qty\n,CONCAT(p.pname,p.fname,' ',p.lname) as ptname\n,if(m.sp_use <> '',if(sp.name1 is null,'',sp.name1),if(u.name1 is null,'',u.name1)) as u_line1\n,if(m.sp_use <> '',if(sp.name2 is null,'',sp.name2),if(u.name2 is null,'',u.name2)) as u_line2\n,if(m.sp_use <> '',if(sp.name3 is null,'',sp.name3),if(u.name3 is null,'',u.name3)) as u_line3\n,d.therapeutic\n,h.hinttext\n,m.note\n,m.frequency\n,d.drugaccount\n,id.bedno\n,(DATEDIFF('" + d1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "',m.orderdate) mod m.frequency) as f\n,mw.week_day_id,WEEKDAY('" + d1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "') as dayweek\n ,if(week_day_id is null,'Y',if(week_day_id = WEEKDAY('" + d1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "'),'Y','N')) as chkweekday  ,d.print_sticker_pq ,w.name as wardname ,m.drugusage,d.gpo_code    FROM\nmedplan_ipd m\njoin ipt i on i.an=m.an\nleft OUTER join drugitems d on d.icode=m.icode\nleft OUTER join s_drugitems sd on sd.icode=m.icode\nleft OUTER join drugusage u on u.drugusage=m.drugusage\nLEFT OUTER JOIN sp_use sp on sp.sp_use=m.sp_use\nLEFT OUTER JOIN iptadm id on id.an=m.an\nleft OUTER JOIN patient p on p.hn=i.hn\nleft OUTER join drughint h on h.hc=d.hintcode\nleft outer join medplan_ipd_week_day mw on mw.med_plan_number=m.med_plan_number left outer join ward w on w.ward=i.ward  where m.an = '" + sqlesc(dataGridView1.Rows[i].Cells[2].Value.ToString()) + "'\nand m.orderstatus = 'C'\nand (offdate is null or offdate > '" + d1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "')   and orderdate <= '" + d1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "'  and d.stdtaken <> 'ivmix' " + sql_ward;
					DataTable dataTable = ConnectionStr.executsql(sqlst);
					if (dataTable.Rows.Count <= 0)
					{
						continue;
					}
					// num becomes the patient's label total and is written into every row's
					// itemcount. Each qualifying row adds 1, or adds its whole qty when
					// print_sticker_pq is 'Y'. For example, qty 3 adds 3. int.Parse throws if such
					// a qty is not a whole number.
					int num = 0;
					foreach (DataRow row in dataTable.Rows)
					{
						// A row qualifies only if qty is not "0", f is "0" and chkweekday is 'Y'.
						// For example, a plan ordered six days before d1 with frequency 3 gives 6
						// mod 3 = 0 and prints. At five days it gives 2 and is skipped.
						if (!(row["qty"].ToString() == "0") && !(row["f"].ToString() != "0") && !(row["chkweekday"].ToString() != "Y"))
						{
							if (row["print_sticker_pq"].ToString() == "Y")
							{
								int num2 = int.Parse(row["qty"].ToString());
								for (int j = 0; j < num2; j++)
								{
									num++;
								}
							}
							else
							{
								num++;
							}
						}
					}
					foreach (DataRow row2 in dataTable.Rows)
					{
						// Same test as the counting loop, so stickers are produced only for the
						// rows that were counted.
						if (row2["qty"].ToString() == "0" || !(row2["f"].ToString() == "0") || row2["chkweekday"].ToString() != "Y")
						{
							continue;
						}
						string text = row2["u_line1"].ToString() + row2["u_line2"].ToString() + row2["u_line3"].ToString();
						// Infusion-type usage is detected from the three usage lines by "drip",
						// "infusion" or the Thai word for drip, checked case-insensitively.
						if (text.ToLower().Contains("drip") || text.ToLower().Contains("infusion") || text.ToLower().Contains("หยด"))
						{
							int num2 = 1;
							// The number of bottle labels is the count of comma-separated entries
							// in doctor_usage.interval_time for this usage. It stays 1 when no row
							// exists. Three entries give three stickers, with seq values 1/3, 2/3
							// and 3/3 after the Thai "bottle" prefix.
							DataTable dataTable2 = ConnectionStr.executsql_intra(" select * from doctor_usage  where drugusage = '" + sqlesc(row2["drugusage"].ToString()) + "'");
							if (dataTable2.Rows.Count > 0)
							{
								string[] array = dataTable2.Rows[0]["interval_time"].ToString().Split(',');
								num2 = array.Length;
							}
							for (int k = 0; k < num2; k++)
							{
								// Values are positional against Gettable_ipd_stk. The usage lines
								// and the therapeutic and hint fields map to line1 to line5. The
								// hn barcode fills both barcode columns, and num goes to
								// itemcount.
								dtprintstkipd.Rows.Add(row2["gpo_code"].ToString(), row2["hn"].ToString(), row2["an"].ToString(), row2["ptname"].ToString(), row2["drugname"].ToString(), "drugname_ENG", row2["qty"].ToString(), row2["u_line1"].ToString(), row2["u_line2"].ToString(), row2["u_line3"].ToString(), row2["therapeutic"].ToString(), row2["hinttext"].ToString(), row2["wardname"].ToString(), row2["drugaccount"].ToString(), "", "ขวดที่" + (k + 1) + "/" + num2, f_main_opd.gen_barcode(row2["hn"].ToString()), f_main_opd.gen_barcode(row2["hn"].ToString()), num);
							}
						}
						else
						{
							dtprintstkipd.Rows.Add(row2["gpo_code"].ToString(), row2["hn"].ToString(), row2["an"].ToString(), row2["ptname"].ToString(), row2["drugname"].ToString(), "drugname_eng", row2["qty"].ToString(), row2["u_line1"].ToString(), row2["u_line2"].ToString(), row2["u_line3"].ToString(), row2["therapeutic"].ToString(), row2["hinttext"].ToString(), row2["wardname"].ToString(), row2["drugaccount"].ToString(), "", "", f_main_opd.gen_barcode(row2["hn"].ToString()), f_main_opd.gen_barcode(row2["hn"].ToString()), num);
						}
					}
				}
			}
			// The th-TH culture formats the date in the Thai Buddhist calendar, so the year
			// printed on the report differs from the Gregorian year.
			print_stk_ipd_ward(dtprintstkipd, d1.Value.ToString("dd/MM/yy", new CultureInfo("th-TH")));
		}

		/// <summary>
		/// Returns true when the plan has a week-day row equal to today's WEEKDAY(CURDATE()). It
		/// uses the server's date, not d1.
		/// </summary>
		public static bool med_plan_week_chk(string med_plan_number)
		{
			string sqlst = "select week_day_id,WEEKDAY(CURDATE())\nFROM\nmedplan_ipd_week_day\nwhere med_plan_number = '" + sqlesc(med_plan_number) + "'\nand week_day_id = WEEKDAY(CURDATE())";
			DataTable dataTable = ConnectionStr.executsql(sqlst);
			if (dataTable.Rows.Count > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Column order here fixes the meaning of the positional Rows.Add calls in both sticker
		/// handlers. Any change must be made in all three places.
		/// </summary>
		public static void Gettable_ipd_stk()
		{
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("gpo_code", typeof(string));
			dataTable.Columns.Add("hn", typeof(string));
			dataTable.Columns.Add("an", typeof(string));
			dataTable.Columns.Add("ptname", typeof(string));
			dataTable.Columns.Add("drugname", typeof(string));
			dataTable.Columns.Add("drugname_eng", typeof(string));
			dataTable.Columns.Add("qty", typeof(string));
			dataTable.Columns.Add("line1", typeof(string));
			dataTable.Columns.Add("line2", typeof(string));
			dataTable.Columns.Add("line3", typeof(string));
			dataTable.Columns.Add("line4", typeof(string));
			dataTable.Columns.Add("line5", typeof(string));
			dataTable.Columns.Add("wardname", typeof(string));
			dataTable.Columns.Add("drugaccount", typeof(string));
			dataTable.Columns.Add("orderno", typeof(string));
			dataTable.Columns.Add("seq", typeof(string));
			dataTable.Columns.Add("orderno_barcode", typeof(byte[]));
			dataTable.Columns.Add("hn_barcode", typeof(byte[]));
			dataTable.Columns.Add("itemcount", typeof(string));
			dataTable.Columns.Add("an_barcode", typeof(byte[]));
			dataTable.Columns.Add("druginfor_qrcode", typeof(byte[]));
			dtprintstkipd = dataTable;
		}

		/// <summary>
		/// Column order here matches the positional Rows.Add in button2_Click.
		/// </summary>
		public static void Gettable_sum_patient()
		{
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("hn", typeof(string));
			dataTable.Columns.Add("an", typeof(string));
			dataTable.Columns.Add("ptname", typeof(string));
			dataTable.Columns.Add("wardname", typeof(string));
			dataTable.Columns.Add("hme", typeof(string));
			dataTable.Columns.Add("dc", typeof(string));
			dataTable.Columns.Add("pharmacist", typeof(string));
			dataTable.Columns.Add("drugtomorow", typeof(string));
			dataTable.Columns.Add("drugcool", typeof(string));
			dataTable.Columns.Add("bedno", typeof(string));
			dataTable.Columns.Add("lastlab", typeof(string));
			dtprintsumpatient = dataTable;
		}

		/// <summary>
		/// Loads the report from cr_ipd under the process's current working directory, which is not
		/// necessarily the executable's folder. Binds dt and passes the date text as parameter
		/// datecont. Opens modally, so the caller waits until the viewer closes.
		/// </summary>
		public static void print_stk_ipd_ward(DataTable dt, string d1)
		{
			ReportDocument reportDocument = new ReportDocument();
			string currentDirectory = Directory.GetCurrentDirectory();
			reportDocument.Load(currentDirectory + "\\cr_ipd\\stk_ipd_detail.rpt");
			reportDocument.SetDataSource(dt);
			reportDocument.SetParameterValue("datecont", d1);
			f_rp_std f_rp_std = new f_rp_std
			{
				crystalReportViewer1 = {
					ReportSource = reportDocument
				}
			};
			f_rp_std.ShowDialog();
		}

		/// <summary>
		/// Same loading as print_stk_ipd_ward, plus the logged-in user name from
		/// f_login.nameuser_st in parameter userprint.
		/// </summary>
		public static void print_drug_profile(DataTable dt, string d1)
		{
			ReportDocument reportDocument = new ReportDocument();
			string currentDirectory = Directory.GetCurrentDirectory();
			reportDocument.Load(currentDirectory + "\\cr_ipd\\drugprofile.rpt");
			reportDocument.SetDataSource(dt);
			reportDocument.SetParameterValue("datecont", d1);
			reportDocument.SetParameterValue("userprint", f_login.nameuser_st);
			f_rp_std f_rp_std = new f_rp_std
			{
				crystalReportViewer1 = {
					ReportSource = reportDocument
				}
			};
			f_rp_std.ShowDialog();
		}

		public static void print_sum_patient(DataTable dt, string d1)
		{
			ReportDocument reportDocument = new ReportDocument();
			string currentDirectory = Directory.GetCurrentDirectory();
			// The hospital code selects which summary layout is loaded. Both layouts receive the
			// same table and the same datecont parameter.
			if (f_main.hospcode == "10709")
			{
				reportDocument.Load(currentDirectory + "\\cr_ipd\\sum_patient.rpt");
			}
			else
			{
				reportDocument.Load(currentDirectory + "\\cr_ipd\\sum_patient_cph.rpt");
			}
			reportDocument.SetDataSource(dt);
			reportDocument.SetParameterValue("datecont", d1);
			f_rp_std f_rp_std = new f_rp_std
			{
				crystalReportViewer1 = {
					ReportSource = reportDocument
				}
			};
			f_rp_std.ShowDialog();
		}

		private void bt_profile_Click(object sender, EventArgs e)
		{
			if (dataGridView1.Rows.Count == 0)
			{
				MessageBox.Show("กรุณาเลือกรายการ");
				return;
			}
			load_ward();
			dtprintprofile = null;
			Gettable_ipd_profile();
			for (int i = 0; i < dataGridView1.Rows.Count; i++)
			{
				if (!Convert.ToBoolean(dataGridView1.Rows[i].Cells[0].Value.ToString()))
				{
					continue;
				}
				// Grouped by med_plan_number, so each plan gives one row. wd holds the plan's
				// week-day ids joined by commas, for example "0,3". f uses the same modulo rule as
				// the stickers. Unlike the sticker query, there is no orderdate or ivmix
				// condition.
				string sqlst = "select m.med_plan_number, i.hn,i.an\n                    ,concat(sd.name,' ',sd.strength,' ',sd.units) as drugname\n                    ,m.qty\n                    ,CONCAT(p.pname,p.fname,' ',p.lname) as ptname\n                    ,if(m.sp_use <> '',if(sp.name1 is null,'',sp.name1),if(u.name1 is null,'',u.name1)) as u_line1\n                    ,if(m.sp_use <> '',if(sp.name2 is null,'',sp.name2),if(u.name2 is null,'',u.name2)) as u_line2\n                    ,if(m.sp_use <> '',if(sp.name3 is null,'',sp.name3),if(u.name3 is null,'',u.name3)) as u_line3\n                    ,d.therapeutic\n                    ,h.hinttext\n                    ,m.note\n                    ,m.frequency,m.frequency_2,m.week_day_check  \n                    ,d.drugaccount\n                    ,id.bedno\n                     ,d.print_sticker_pq ,w.name as wardname \n                     ,d.unitprice , (m.qty * d.unitprice ) as sumtotal \n                      ,u.shortlist, p.drugallergy, date_format(m.orderdate,'%d/%m/%Y') as dateorder\n                     , date_format(m.offdate,'%d/%m/%Y') as dateoff  \n					,(select GROUP_CONCAT( week_day_id)                    \n					FROM\n					medplan_ipd_week_day \n					where med_plan_number = m.med_plan_number\n					) as wd	\n					,(DATEDIFF('" + d1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "',m.orderdate) mod m.frequency) as f\n                    FROM\n                    medplan_ipd m\n                    join ipt i on i.an=m.an\n                    left OUTER join drugitems d on d.icode=m.icode\n                    left OUTER join s_drugitems sd on sd.icode=m.icode\n                    left OUTER join drugusage u on u.drugusage=m.drugusage\n                    LEFT OUTER JOIN sp_use sp on sp.sp_use=m.sp_use\n                    LEFT OUTER JOIN iptadm id on id.an=m.an\n                    left OUTER JOIN patient p on p.hn=i.hn\n                    left OUTER join drughint h on h.hc=d.hintcode\n                    left outer join medplan_ipd_week_day mw on mw.med_plan_number=m.med_plan_number \n                    left outer join ward w on w.ward=i.ward  \n                     where m.an = '" + sqlesc(dataGridView1.Rows[i].Cells[2].Value.ToString()) + "'\n                     and m.orderstatus = 'C'  \n                     and (offdate is null or offdate > '" + d1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "')\n					 group by m.med_plan_number ";
				DataTable dataTable = ConnectionStr.executsql(sqlst);
				if (dataTable.Rows.Count <= 0)
				{
					continue;
				}
				// A patient is skipped when all plans have qty "0".
				int num = 0;
				foreach (DataRow row in dataTable.Rows)
				{
					if (row["qty"].ToString() != "0")
					{
						num++;
					}
				}
				if (num == 0)
				{
					continue;
				}
				// num2 counts plans that are not due on d1. A plan is not due when its week-day
				// check is 'Y' and wd does not contain WEEKDAY(d1), or when f is not "0". If every
				// plan is not due, the patient is left out of the profile.
				int num2 = 0;
				foreach (DataRow row2 in dataTable.Rows)
				{
					bool rowSkipped = false;
					if (row2["week_day_check"].ToString() == "Y")
					{
						// Asks the server for WEEKDAY(d1) so the number uses the same 0–6 scale as
						// the stored week_day_id values.
						DataTable dataTable2 = ConnectionStr.executsql("SELECT  WEEKDAY('" + d1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "') ");
						if (!row2["wd"].ToString().Contains(dataTable2.Rows[0][0].ToString()))
						{
							rowSkipped = true;
						}
					}
					if (row2["f"].ToString() != "0")
					{
						rowSkipped = true;
					}
					if (rowSkipped)
					{
						num2++;
					}
				}
				if (num2 == dataTable.Rows.Count || num <= 0)
				{
					continue;
				}
				// For a patient who stays in, every plan is printed, including those not due. The
				// status markers make the difference visible.
				foreach (DataRow row3 in dataTable.Rows)
				{
					string text = "";
					string text2 = "";
					if (row3["week_day_check"].ToString() == "Y")
					{
						DataTable dataTable3 = ConnectionStr.executsql("SELECT  WEEKDAY('" + d1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "') ");
						// Week-limited plans get a Thai "dispense" or "do not dispense" suffix,
						// depending on whether d1's weekday is in wd.
						text = ((!row3["wd"].ToString().Contains(dataTable3.Rows[0][0].ToString())) ? "-ไม่จ่าย" : "-*จ่าย");
					}
					if (row3["f"].ToString() != "0")
					{
						// Plans whose frequency cycle does not land on d1 get a "not yet due" Thai
						// prefix before the week-day suffix.
						text2 = "ไม่ถึงวันจ่าย/";
					}
					// Positional against Gettable_ipd_profile. m.note goes to drugnote, the built
					// string "frequency/frequency_2 week_day_check" plus markers goes to
					// frequency, and the pharmacy notes go to note. shortlist goes to drugusage,
					// and " -- " fills week_day.
					dtprintprofile.Rows.Add(row3["hn"].ToString(), row3["an"].ToString(), row3["ptname"].ToString(), row3["drugname"].ToString(), "drugname_ENG", row3["qty"].ToString(), row3["u_line1"].ToString(), row3["u_line2"].ToString(), row3["u_line3"].ToString(), row3["therapeutic"].ToString(), row3["hinttext"].ToString(), row3["wardname"].ToString(), row3["unitprice"].ToString(), row3["sumtotal"].ToString(), row3["note"].ToString(), row3["frequency"].ToString() + "/" + row3["frequency_2"].ToString() + " " + row3["week_day_check"].ToString() + text2 + text, note_active(row3["hn"].ToString()), row3["drugallergy"].ToString(), row3["shortlist"].ToString(), row3["dateorder"].ToString(), row3["dateoff"].ToString(), " -- ", txtallergy(row3["hn"].ToString()));
				}
			}
			// The date is written as day, abbreviated month and Buddhist-era year through th-TH.
			print_drug_profile(dtprintprofile, d1.Value.ToString("dd MMM yyyy", new CultureInfo("th-TH")));
		}

		/// <summary>
		/// Builds one text block per allergy record of this HN. Each block has the date and agent,
		/// then a newline, then symptom, note, relation and reporter, then another newline. Returns
		/// "" when there are none.
		/// </summary>
		public string txtallergy(string hn)
		{
			string text = "";
			string sqlst = " select report_date,agent,symptom,note,relation_name,reporter\n FROM\n opd_allergy o\n left OUTER join allergy_relation a \n on a.allergy_relation_id = o.allergy_result_id where hn = '" + sqlesc(hn) + "'";
			DataTable dataTable = ConnectionStr.executsql(sqlst);
			if (dataTable.Rows.Count > 0)
			{
				foreach (DataRow row in dataTable.Rows)
				{
					text = text + row["report_date"]?.ToString() + "ยาที่แพ้ " + row["agent"]?.ToString() + Environment.NewLine + row["symptom"]?.ToString() + " " + row["note"]?.ToString() + " " + row["relation_name"]?.ToString() + " บันทึกโดบ " + row["reporter"]?.ToString() + Environment.NewLine;
				}
				return text;
			}
			return "";
		}

		public string note_active(string hn)
		{
			string text = "";
			// Keeps only public notes in groups whose name contains the Thai word for pharmacy and
			// that have not expired by the server date. Notes are joined with no separator after
			// each note's text.
			string sqlst = "select note_datetime,plain_text,note_staff\nFROM\nptnote\nwhere hn = '" + sqlesc(hn) + "'\nand groupname LIKE '%เภสัช%'\nand public_note = 'Y'\nand (expire_date is null or expire_date > CURDATE())";
			DataTable dataTable = ConnectionStr.executsql(sqlst);
			if (dataTable.Rows.Count > 0)
			{
				foreach (DataRow row in dataTable.Rows)
				{
					text = text + "วันที่ Note " + row["note_datetime"]?.ToString() + " by " + row["note_staff"]?.ToString() + Environment.NewLine + row["Plain_text"]?.ToString();
				}
				return text;
			}
			return text;
		}

		/// <summary>
		/// Column order here matches the positional Rows.Add in bt_profile_Click.
		/// </summary>
		public static void Gettable_ipd_profile()
		{
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("hn", typeof(string));
			dataTable.Columns.Add("an", typeof(string));
			dataTable.Columns.Add("ptname", typeof(string));
			dataTable.Columns.Add("drugname", typeof(string));
			dataTable.Columns.Add("drugname_eng", typeof(string));
			dataTable.Columns.Add("qty", typeof(string));
			dataTable.Columns.Add("line1", typeof(string));
			dataTable.Columns.Add("line2", typeof(string));
			dataTable.Columns.Add("line3", typeof(string));
			dataTable.Columns.Add("line4", typeof(string));
			dataTable.Columns.Add("line5", typeof(string));
			dataTable.Columns.Add("wardname", typeof(string));
			dataTable.Columns.Add("unitprice", typeof(string));
			dataTable.Columns.Add("sumtotal", typeof(string));
			dataTable.Columns.Add("drugnote", typeof(string));
			dataTable.Columns.Add("frequency", typeof(string));
			dataTable.Columns.Add("note", typeof(string));
			dataTable.Columns.Add("drugallergy", typeof(string));
			dataTable.Columns.Add("drugusage", typeof(string));
			dataTable.Columns.Add("dateorder", typeof(string));
			dataTable.Columns.Add("dateoff", typeof(string));
			dataTable.Columns.Add("week_day", typeof(string));
			dataTable.Columns.Add("txtallergy", typeof(string));
			dtprintprofile = dataTable;
		}

		private string getdrugcool(string anx)
		{
			// Lists drugs on this AN's BCH orders dated d1 whose name contains "(R)". Each name is
			// prefixed with a comma, so the result is empty or begins with one, such as ",A,B".
			string sqlst = "select CONCAT(d.`name`,d.strength,d.units) as drug\nFROM\nipt_order_no i\njoin opitemrece o on (o.an=i.an and o.order_no=i.order_no)\njoin drugitems d on d.icode=o.icode\nwhere i.rxdate = '" + d1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "'\nand order_type = 'BCH'\nand d.`name` like '%(R)%' and i.an = '" + sqlesc(anx) + "' ";
			string text = "";
			DataTable dataTable = ConnectionStr.executsql(sqlst);
			if (dataTable.Rows.Count > 0)
			{
				foreach (DataRow row in dataTable.Rows)
				{
					text = text + "," + row[0].ToString();
				}
			}
			return text;
		}

		private string getdrugtomorow(string anx)
		{
			// Lists continuing-plan drugs for this AN whose offdate is the day after d1, one per
			// icode, with the same leading-comma format.
			string sqlst = "select CONCAT(d.`name`,d.strength,d.units) as drug\nFROM\nmedplan_ipd i\njoin drugitems d on d.icode=i.icode\nwhere i.orderstatus = 'C'\nand offdate = DATE_ADD('" + d1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "',INTERVAL 1 DAY)\nand i.an = '" + sqlesc(anx) + "' group by i.icode ";
			string text = "";
			DataTable dataTable = ConnectionStr.executsql(sqlst);
			if (dataTable.Rows.Count > 0)
			{
				foreach (DataRow row in dataTable.Rows)
				{
					text = text + "," + row[0].ToString();
				}
			}
			return text;
		}

		private void button2_Click(object sender, EventArgs e)
		{
			dtprintsumpatient = null;
			Gettable_sum_patient();
            // One row per BCH order dated d1, so a patient with two such orders appears twice. dc
            // is "DC" once a discharge date exists. hme is the first Hme order number, if any.
            // sql_ward from the last search limits the wards.
            string sqlst = "select i.hn,o.item_count,i.an \n ,CONCAT(p.pname,p.fname,' ',p.lname) as ptname \n ,if(i.dchdate is null,'','DC') as dc\n ,(select order_no from ipt_order_no \n where an = i.an and order_type = 'Hme'  limit 1) as hme\n ,i.ward,w.`name` as wardname,o.order_no, bedno \n FROM\n ipt i\n join ipt_order_no o on o.an=i.an\n join patient p on p.hn=i.hn\n join ward w on w.ward=i.ward\n  left OUTER JOIN iptadm im on im.an=i.an \n where o.rxdate = '" + d1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "'\n and o.order_type = 'BCH'\n" + sql_ward + " order by i.ward asc, p.fname asc,p.lname asc";
            DataTable dataTable = ConnectionStr.executsql(sqlst);
			if (dataTable.Rows.Count > 0)
			{
				foreach (DataRow row in dataTable.Rows)
				{
					string lastlab = " ";
					// The chemo check runs only when an Hme order exists. Otherwise the hme column
					// gets a single space.
					if (row["hme"].ToString() != "")
					{
						lastlab = count_chemo(row["an"].ToString());
					}
					// The local lastlab goes into the hme column by position, while the report's
					// lastlab column receives the text from oi.lab.lastlab_an_text.
					dtprintsumpatient.Rows.Add(row["hn"].ToString(), row["an"].ToString(), row["ptname"].ToString(), row["wardname"].ToString(), lastlab, row["dc"].ToString(), pharmacist(row["order_no"].ToString(), row["an"].ToString()), getdrugtomorow(row["an"].ToString()), getdrugcool(row["an"].ToString()), row["bedno"].ToString(), oi.lab.lastlab_an_text(row["an"].ToString()));
				}
			}
			print_sum_patient(dtprintsumpatient, d1.Value.ToString("dd MMMM yyyy", new CultureInfo("th-TH")));
		}

		private string pharmacist(string orderno, string an)
		{
			// Reads the dispensing record from the intra database by AN and order number. Returns
			// the first row's value, or "" when there is none.
			string sqlst = "select rx_dispens\nFROM\nrx_dispens_ipd\nwhere an = '" + sqlesc(an) + "' \nand order_no = '" + sqlesc(orderno) + "'";
			DataTable dataTable = ConnectionStr.executsql_intra(sqlst);
			if (dataTable.Rows.Count <= 0)
			{
				return "";
			}
			return dataTable.Rows[0][0].ToString();
		}

		public static string count_chemo(string an)
		{
            // Counts this AN's items whose icode is in the fixed list and that belong to an order
            // in ipt_order_no. A non-zero count gives "H+Chemo" only at the hospital code 10709;
            // every other case returns "H".
            DataTable dataTable = ConnectionStr.executsql("select count(o.icode)  \n   from opitemrece o                            \n   join ipt_order_no i on (i.order_no=o.order_no and o.an=i.an)    \n   where o.an = '" + sqlesc(an) + "' and o.icode in ('1000396','1000339','1000674')");
			if (dataTable.Rows[0][0].ToString() != "0")
			{
				if (f_main.hospcode != "10709")
				{
					return "H";
				}
				return "H+Chemo";
			}
			return "H";
		}

		private void mnsl_Click(object sender, EventArgs e)
		{
			// Ticks every grid row. This is wired to the grid's context menu.
			foreach (DataGridViewRow item in dataGridView1.Rows)
			{
				item.Cells[0].Value = true;
			}
		}

		private void mnunsl_Click(object sender, EventArgs e)
		{
			foreach (DataGridViewRow item in dataGridView1.Rows)
			{
				item.Cells[0].Value = false;
			}
		}

		/// <summary>
		/// A reprint path that shares the sticker building of bt_stk_ipd_Click. It first shows
		/// f_date_list modally and then reads its static datetime1 and datetime2.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			if (dataGridView1.Rows.Count == 0)
			{
				MessageBox.Show("กรุณาเลือกรายการ");
				return;
			}
			new f_date_list().ShowDialog();
			dtprintstkipd = null;
			Gettable_ipd_stk();
			for (int i = 0; i < dataGridView1.Rows.Count; i++)
			{
				if (Convert.ToBoolean(dataGridView1.Rows[i].Cells[0].Value.ToString()))
				{
					// Differs from the sticker query in its filter. Orders are chosen by
					// m.last_update between the two dialog values, converted to strings, and by
					// offdate after the server's current date instead of d1. There is no orderdate
					// bound. f and chkweekday are still computed from d1, so the due-day filter
					// below still depends on the picker.
					string sqlst = "select i.hn,i.an\n,concat(sd.name,' ',sd.strength,' ',sd.units) as drugname\n,m.qty\n,CONCAT(p.pname,p.fname,' ',p.lname) as ptname\n,if(m.sp_use <> '',if(sp.name1 is null,'',sp.name1),if(u.name1 is null,'',u.name1)) as u_line1\n,if(m.sp_use <> '',if(sp.name2 is null,'',sp.name2),if(u.name2 is null,'',u.name2)) as u_line2\n,if(m.sp_use <> '',if(sp.name3 is null,'',sp.name3),if(u.name3 is null,'',u.name3)) as u_line3\n,d.therapeutic\n,h.hinttext\n,m.note\n,m.frequency\n,d.drugaccount\n,id.bedno\n,(DATEDIFF('" + d1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "',m.orderdate) mod m.frequency) as f\n,mw.week_day_id,WEEKDAY('" + d1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "') as dayweek\n ,if(week_day_id is null,'Y',if(week_day_id = WEEKDAY('" + d1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "'),'Y','N')) as chkweekday  ,d.print_sticker_pq ,w.name as wardname ,m.drugusage,d.gpo_code    FROM\nmedplan_ipd m\njoin ipt i on i.an=m.an\nleft OUTER join drugitems d on d.icode=m.icode\nleft OUTER join s_drugitems sd on sd.icode=m.icode\nleft OUTER join drugusage u on u.drugusage=m.drugusage\nLEFT OUTER JOIN sp_use sp on sp.sp_use=m.sp_use\nLEFT OUTER JOIN iptadm id on id.an=m.an\nleft OUTER JOIN patient p on p.hn=i.hn\nleft OUTER join drughint h on h.hc=d.hintcode\nleft outer join medplan_ipd_week_day mw on mw.med_plan_number=m.med_plan_number left outer join ward w on w.ward=i.ward  where m.an = '" + sqlesc(dataGridView1.Rows[i].Cells[2].Value.ToString()) + "'\nand m.orderstatus = 'C'\nand (offdate is null or offdate > curdate() )  and (m.last_update BETWEEN  '" + sqlesc(Convert.ToString(f_date_list.datetime1)) + "' and   '" + sqlesc(Convert.ToString(f_date_list.datetime2)) + "'    )   and d.stdtaken <> 'ivmix' " + sql_ward;
					DataTable dataTable = ConnectionStr.executsql(sqlst);
					if (dataTable.Rows.Count <= 0)
					{
						continue;
					}
					int num = 0;
					foreach (DataRow row in dataTable.Rows)
					{
						// Same counting rule as bt_stk_ipd_Click: qty is added for
						// print_sticker_pq 'Y', otherwise 1 per due row.
						if (!(row["qty"].ToString() == "0") && !(row["f"].ToString() != "0") && !(row["chkweekday"].ToString() != "Y"))
						{
							if (row["print_sticker_pq"].ToString() == "Y")
							{
								int num2 = int.Parse(row["qty"].ToString());
								for (int j = 0; j < num2; j++)
								{
									num++;
								}
							}
							else
							{
								num++;
							}
						}
					}
					foreach (DataRow row2 in dataTable.Rows)
					{
						if (row2["qty"].ToString() == "0" || !(row2["f"].ToString() == "0") || row2["chkweekday"].ToString() != "Y")
						{
							continue;
						}
						string text = row2["u_line1"].ToString() + row2["u_line2"].ToString() + row2["u_line3"].ToString();
						// Infusion rows are expanded into one sticker per interval_time entry, as
						// in the first sticker handler.
						if (text.ToLower().Contains("drip") || text.ToLower().Contains("infusion") || text.ToLower().Contains("หยด"))
						{
							int num2 = 1;
							DataTable dataTable2 = ConnectionStr.executsql_intra(" select * from doctor_usage  where drugusage = '" + sqlesc(row2["drugusage"].ToString()) + "'");
							if (dataTable2.Rows.Count > 0)
							{
								string[] array = dataTable2.Rows[0]["interval_time"].ToString().Split(',');
								num2 = array.Length;
							}
							for (int k = 0; k < num2; k++)
							{
								dtprintstkipd.Rows.Add(row2["gpo_code"].ToString(), row2["hn"].ToString(), row2["an"].ToString(), row2["ptname"].ToString(), row2["drugname"].ToString(), "drugname_ENG", row2["qty"].ToString(), row2["u_line1"].ToString(), row2["u_line2"].ToString(), row2["u_line3"].ToString(), row2["therapeutic"].ToString(), row2["hinttext"].ToString(), row2["wardname"].ToString(), row2["drugaccount"].ToString(), "", "ขวดที่" + (k + 1) + "/" + num2, f_main_opd.gen_barcode(row2["hn"].ToString()), f_main_opd.gen_barcode(row2["hn"].ToString()), num);
							}
						}
						else
						{
							dtprintstkipd.Rows.Add(row2["gpo_code"].ToString(), row2["hn"].ToString(), row2["an"].ToString(), row2["ptname"].ToString(), row2["drugname"].ToString(), "drugname_eng", row2["qty"].ToString(), row2["u_line1"].ToString(), row2["u_line2"].ToString(), row2["u_line3"].ToString(), row2["therapeutic"].ToString(), row2["hinttext"].ToString(), row2["wardname"].ToString(), row2["drugaccount"].ToString(), "", "", f_main_opd.gen_barcode(row2["hn"].ToString()), f_main_opd.gen_barcode(row2["hn"].ToString()), num);
						}
					}
				}
			}
			print_stk_ipd_ward(dtprintstkipd, d1.Value.ToString("dd/MM/yy", new CultureInfo("th-TH")));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Wires the three print buttons, the search button, the context menu
		/// items and the form's Load handler, which fills the ward list.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			cb_ward = new ComboBox();
			label1 = new Label();
			button1 = new Button();
			dataGridView1 = new DataGridView();
			p = new DataGridViewCheckBoxColumn();
			hn = new DataGridViewTextBoxColumn();
			an = new DataGridViewTextBoxColumn();
			ptname = new DataGridViewTextBoxColumn();
			ward = new DataGridViewTextBoxColumn();
			bed = new DataGridViewTextBoxColumn();
			contextMenuStrip1 = new ContextMenuStrip(components);
			mnsl = new ToolStripMenuItem();
			mnunsl = new ToolStripMenuItem();
			bt_stk_ipd = new Button();
			bt_profile = new Button();
			button2 = new Button();
			d1 = new DateTimePicker();
			label2 = new Label();
			button3 = new Button();
			((ISupportInitialize)dataGridView1).BeginInit();
			contextMenuStrip1.SuspendLayout();
			SuspendLayout();
			cb_ward.FormattingEnabled = true;
			cb_ward.Location = new Point(84, 25);
			cb_ward.Name = "cb_ward";
			cb_ward.Size = new Size(288, 21);
			cb_ward.TabIndex = 0;
			label1.AutoSize = true;
			label1.Location = new Point(35, 25);
			label1.Name = "label1";
			label1.Size = new Size(33, 13);
			label1.TabIndex = 1;
			label1.Text = "Ward";
			button1.Location = new Point(397, 25);
			button1.Name = "button1";
			button1.Size = new Size(75, 23);
			button1.TabIndex = 2;
			button1.Text = "ค้นรายการ";
			button1.UseVisualStyleBackColor = true;
			button1.Click += button1_Click;
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.AllowUserToDeleteRows = false;
			dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridView1.Columns.AddRange(new DataGridViewColumn[] { p, hn, an, ptname, ward, bed });
			dataGridView1.ContextMenuStrip = contextMenuStrip1;
			dataGridView1.Location = new Point(38, 80);
			dataGridView1.Name = "dataGridView1";
			dataGridView1.Size = new Size(842, 405);
			dataGridView1.TabIndex = 3;
			p.HeaderText = "พิมพ์";
			p.Name = "p";
			p.ReadOnly = true;
			p.Resizable = DataGridViewTriState.True;
			p.SortMode = DataGridViewColumnSortMode.Automatic;
			hn.HeaderText = "HN";
			hn.Name = "hn";
			hn.ReadOnly = true;
			an.HeaderText = "AN";
			an.Name = "an";
			an.ReadOnly = true;
			ptname.HeaderText = "รายชื่อ";
			ptname.Name = "ptname";
			ptname.ReadOnly = true;
			ptname.Width = 200;
			ward.HeaderText = "WARD";
			ward.Name = "ward";
			ward.ReadOnly = true;
			ward.Width = 150;
			bed.HeaderText = "BED";
			bed.Name = "bed";
			bed.ReadOnly = true;
			bed.Width = 80;
			contextMenuStrip1.Items.AddRange(new ToolStripItem[] { mnsl, mnunsl });
			contextMenuStrip1.Name = "contextMenuStrip1";
			contextMenuStrip1.Size = new Size(137, 48);
			mnsl.Name = "mnsl";
			mnsl.Size = new Size(136, 22);
			mnsl.Text = "เลือกทั้งหมด";
			mnsl.Click += mnsl_Click;
			mnunsl.Name = "mnunsl";
			mnunsl.Size = new Size(136, 22);
			mnunsl.Text = "ยกเลิกทั้งหมด";
			mnunsl.Click += mnunsl_Click;
			bt_stk_ipd.Location = new Point(495, 25);
			bt_stk_ipd.Name = "bt_stk_ipd";
			bt_stk_ipd.Size = new Size(103, 23);
			bt_stk_ipd.TabIndex = 4;
			bt_stk_ipd.Text = "พิมพ์สติ๊กเกอร์";
			bt_stk_ipd.UseVisualStyleBackColor = true;
			bt_stk_ipd.Click += bt_stk_ipd_Click;
			bt_profile.Location = new Point(604, 25);
			bt_profile.Name = "bt_profile";
			bt_profile.Size = new Size(94, 23);
			bt_profile.TabIndex = 5;
			bt_profile.Text = "พิมพ์ Profile ";
			bt_profile.UseVisualStyleBackColor = true;
			bt_profile.Click += bt_profile_Click;
			button2.Location = new Point(713, 25);
			button2.Name = "button2";
			button2.Size = new Size(167, 23);
			button2.TabIndex = 6;
			button2.Text = "ใบรายชื่อ (BCH) หลัง confirm\r\n";
			button2.UseVisualStyleBackColor = true;
			button2.Click += button2_Click;
			d1.CustomFormat = "dd/MM/yyyy";
			d1.Format = DateTimePickerFormat.Custom;
			d1.Location = new Point(142, 54);
			d1.Name = "d1";
			d1.Size = new Size(115, 20);
			d1.TabIndex = 7;
			label2.AutoSize = true;
			label2.Location = new Point(35, 54);
			label2.Name = "label2";
			label2.Size = new Size(101, 13);
			label2.TabIndex = 8;
			label2.Text = "เลือกวันที่ยาต่อเนื่อง";
			button3.Location = new Point(713, 51);
			button3.Name = "button3";
			button3.Size = new Size(167, 23);
			button3.TabIndex = 9;
			button3.Text = "พิมพ์สติ๊กเกอร์(ซ่อม)";
			button3.UseVisualStyleBackColor = true;
			button3.Click += button3_Click;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(922, 510);
			Controls.Add(button3);
			Controls.Add(label2);
			Controls.Add(d1);
			Controls.Add(button2);
			Controls.Add(bt_profile);
			Controls.Add(bt_stk_ipd);
			Controls.Add(dataGridView1);
			Controls.Add(button1);
			Controls.Add(label1);
			Controls.Add(cb_ward);
			Name = "f_profile_print";
			StartPosition = FormStartPosition.CenterScreen;
			Load += f_profile_print_Load;
			((ISupportInitialize)dataGridView1).EndInit();
			contextMenuStrip1.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
