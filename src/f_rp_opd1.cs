using MySqlConnector;
using PharMS.f_criteria;
using PharMS.oi;
using PharMS.QpharMS;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace PharMS
{
    public partial class f_rp_opd1 : Form
    {
        /// <summary>
        /// Start of the searched range as a yyyy-MM-dd string, set at the top of every
        /// bt_search_Click. The item-count, department and individual-dispense branches read this
        /// field instead of dt1, and so does load_rp_presbyitem. They therefore use the value
        /// captured when the search began. load_rp_presbyitem sees null here until a first search
        /// has run.
        /// </summary>
        string date1;
        /// <summary>
        /// End of the searched range, set alongside date1 from dt2 and read by the same branches.
        /// Both ends go into SQL BETWEEN, so the end day itself is included.
        /// </summary>
        string date2;
        /// <summary>
        /// Comma-separated DAYOFWEEK numbers for the checked weekday boxes, rebuilt by dow() on
        /// each search and turned into the qword7 filter. With every box checked in list order it
        /// reads 2,3,4,5,6,7,1; with none checked it is empty.
        /// </summary>
        string st_dow = "";
        public f_rp_opd1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up the form before the first search. It maximizes the window, calls
        /// ConnectionStr.connnectsql before any lookup query, checks every weekday box, and then
        /// loads the department, ot and user combo boxes. Each box is bound to a DataTable and
        /// given the edit text ALL with no item selected. bt_search_Click compares against exactly
        /// that state to skip a filter.
        /// </summary>
        private void f_rp_opd1_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            ConnectionStr.connnectsql();
            // Checking all seven days by default means the first search builds a DAYOFWEEK list
            // that contains every day. That selects the same rows as having no weekday clause at
            // all.
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, true);
            }

            // depcode
            string depcode_st = "";
            // group_concat without GROUP BY returns a single row holding every dep_code joined by
            // commas, for example 10,20,35. The next query splices that text unquoted into an IN
            // list, so the department choices are limited to these codes.
            DataTable chksql = ConnectionStr.executsql_intra("select group_concat(dep_code) from depart_phar ");
            if (chksql.Rows.Count > 0)
            {
                depcode_st = chksql.Rows[0][0].ToString();
            }
            // kskdepartment is read through executsql, while depart_phar came from
            // executsql_intra. The chksql variable is reused for each lookup because each table is
            // handed straight to its combo box as the DataSource.
            chksql = ConnectionStr.executsql("select * from kskdepartment where depcode in (" + depcode_st + ") ");
            if (chksql.Rows.Count > 0)
            {

                // Binding sets the items. The depcode value becomes SelectedValue, which
                // bt_search_Click escapes into the dep_code filter, while the department text is
                // what the user sees.
                depcode.DataSource = chksql;
                depcode.ValueMember = "depcode";
                depcode.DisplayMember = "department";
                // Clearing SelectedItem and then writing SelectedText leaves the box showing ALL
                // without picking a department. bt_search_Click tests Text == ALL, so this is the
                // no-filter starting state; choosing an entry replaces the text and turns the
                // filter on.
                depcode.SelectedItem = null;
                depcode.SelectedText = "ALL";
            }

            // ot
            chksql = ConnectionStr.executsql_intra("select * from ot order by ot asc ");
            if (chksql.Rows.Count > 0)
            {

                // The ot list is ordered by ot and bound the same way. The ot value feeds the ot
                // filter and name_ot is displayed, again starting at the ALL text so no ot clause
                // is added until the user picks an entry.
                ot.DataSource = chksql;
                ot.ValueMember = "ot";
                ot.DisplayMember = "name_ot";
                ot.SelectedItem = null;
                ot.SelectedText = "ALL";
            }
            // combobox doctor
            chksql = ConnectionStr.executsql("select * from doctor order by name asc");
            // The doctor table supplies the user filter. Its code column becomes SelectedValue.
            // Depending on the report, bt_search_Click compares that code with different user
            // columns, such as user_start, user_rx_dispens or screen.
            if (chksql.Rows.Count > 0)
            {
                doctorcode.DataSource = chksql;
                doctorcode.ValueMember = "code";
                doctorcode.DisplayMember = "name";
                doctorcode.SelectedItem = null;
                doctorcode.SelectedText = "ALL";
            }
        }

        /// <summary>
        /// Rebuilds st_dow from the checked weekday items in their list order. Each label is mapped
        /// to the number MySQL's DAYOFWEEK uses for that day, 1 through 7, and the numbers are
        /// joined with commas. Checking the first and third items, which map to 2 and 4, gives 2,4.
        /// With nothing checked the loop body never runs and st_dow stays empty, which
        /// bt_search_Click treats as no weekday filter.
        /// </summary>
        private void dow()
        {
            // st_dow is a field that survives between searches. It must be reset before appending,
            // or the previous search's days would be repeated in the list.
            st_dow = "";
            // dow keeps its last value from one iteration to the next. Every label in
            // checkedListBox1 has a branch below, so each checked item sets it before it is
            // appended.
            string dow = "";
            foreach (string item in checkedListBox1.CheckedItems)
            {
                if (item == "อาทิตย์")
                {
                    dow = "1";
                }
                else if (item == "จันทร์")
                {
                    dow = "2";
                }
                else if (item == "อังคาร")
                {
                    dow = "3";
                }
                else if (item == "พุธ")
                {
                    dow = "4";
                }
                else if (item == "พฤหัสบดี")
                {
                    dow = "5";
                }
                else if (item == "ศุกร์")
                {
                    dow = "6";
                }
                else if (item == "เสาร์")
                {
                    dow = "7";
                }
                // Each number is followed by a comma, which leaves one trailing comma before the
                // trim, for example 2,4,.
                st_dow = st_dow + dow + ",";
            }
            // Trim(',') strips commas at both ends, turning 2,4, into 2,4 so the list is valid
            // inside the SQL IN (...) clause.
            st_dow = st_dow.Trim(',');
        }
        /// <summary>
        /// Runs the selected report. It first captures the dates and clears the grid. It then turns
        /// each filter into a WHERE fragment that is either blank or begins with and, so the
        /// fragments can be concatenated in any order after the date condition. The report is
        /// chosen by an exact match of rpname.Text against the names in the combo box items; text
        /// that matches none runs no query and leaves an empty grid. Every path ends at the shared
        /// header styling at the bottom.
        /// </summary>
        private void bt_search_Click(object sender, EventArgs e)
        {
            // Formatting with an explicit en-US culture keeps the Gregorian year and the
            // yyyy-MM-dd order that MySQL date literals expect, whatever culture the machine runs
            // under. A machine culture with a different calendar would otherwise change the year
            // written into the SQL.
            date1 = this.dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
            date2 = this.dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
            // Both the columns and the data source are cleared because some branches bind a
            // DataTable and others add columns by hand. Without this step, columns from the
            // previous report would remain and the hand-built branches would add to them.
            dgv_rp.Columns.Clear();
            dgv_rp.DataSource = null;

            // ddepcode
            string qword1;
            // The text ALL, as set in the Load handler, means no department clause. The blank
            // fragment still contains spaces so the concatenated SQL stays separated.
            if (depcode.Text == "ALL") {
                 qword1 = "  ";
            }
            else
            {
                // Otherwise the filter compares dep_code with the selected department value after
                // MySqlHelper.EscapeString. For example, value 10 gives  and dep_code = '10', with
                // trailing spaces that separate it from the next fragment.
                qword1 = " and dep_code = '" + MySqlHelper.EscapeString(Convert.ToString(depcode.SelectedValue)) + "'   ";
            }
            // ot
            string qword2;
            if (ot.Text == "ALL")
            {
                qword2 = " ";
            }
            else
            {
                // Same pattern for the ot column. A chosen entry with value 2 gives  and ot = '2',
                // which is matched against rx_dispensing_101.ot in the reports that include
                // qword2.
                qword2 = " and ot = '" + MySqlHelper.EscapeString(Convert.ToString(ot.SelectedValue)) + "'   ";
            }
            // doctorcode
            string qword3, qword4, qword5, qword6;
            string qword7;
            // One chosen user produces four fragments because the reports filter on different role
            // columns. qword3 uses user_start for the hourly intake count, and qword4 uses
            // user_rx_dispens for most dispensing reports. qword5 uses user_rx_dispens_c for the
            // report that also requires that column, and qword6 uses screen for the screen
            // workload reports. With ALL, each fragment is a single space.
            if (doctorcode.Text == "ALL")
            {
                qword3 = " ";
                qword4 = " ";
                qword5 = " ";
                qword6 = " ";
            }
            else
            {
                // The code is escaped once and reused in all four fragments, so each one compares
                // the same literal.
                string user_value = MySqlHelper.EscapeString(Convert.ToString(doctorcode.SelectedValue));
                qword3 = " and user_start = '" + user_value + "'";
                qword4 = " and user_rx_dispens = '" + user_value + "' ";
                qword5 = " and user_rx_dispens_c = '" + user_value + "' ";
                qword6 = " and screen = '" + user_value + "' ";
            }

            // dow
            dow();
            // An empty list would produce IN (), so no clause is added when no day is checked.
            // That case returns rows for every weekday, just as checking all seven does.
            if (st_dow == "")
            {
                qword7 = "";
            }
            else
            {
                // With two days checked that map to 2 and 4, this becomes  and DAYOFWEEK(rx_date)
                // in (2,4). It keeps rows whose rx_date falls on either of those days.
                qword7 = " and DAYOFWEEK(rx_date) in ("+st_dow+")   ";
            }
            // ปริมาณใบสั้งยารายชั่วโมง-รับเข้า
            if (rpname.Text == "ปริมาณใบสั้งยารายชั่วโมง-รับเข้า")
            {
                // Counts rows per rx_date by the hour of rx_start. Each hour column sums 1 for
                // rows whose rx_start formats to that two-digit hour, so a row started at 09:15
                // adds one to column 09. The columns run from 08 through 23 and then 00 through
                // 07. total is count(id), so a row with a NULL rx_start is counted there but in no
                // hour column. The user filter here is qword3 on user_start.
                string sqlsrt1 = "select rx_date , count(id) as total,sum(case when DATE_FORMAT(rx_start, '%H') = '08' then 1 else 0 end) as '08' ,sum(case when DATE_FORMAT(rx_start, '%H') = '09' then 1 else 0 end) as '09' ,sum(case when DATE_FORMAT(rx_start, '%H') = '10' then 1 else 0 end) as '10' ,sum(case when DATE_FORMAT(rx_start, '%H') = '11' then 1 else 0 end) as '11' ,sum(case when DATE_FORMAT(rx_start, '%H') = '12' then 1 else 0 end) as '12' ,sum(case when DATE_FORMAT(rx_start, '%H') = '13' then 1 else 0 end) as '13' ,sum(case when DATE_FORMAT(rx_start, '%H') = '14' then 1 else 0 end) as '14' ,sum(case when DATE_FORMAT(rx_start, '%H') = '15' then 1 else 0 end) as '15' ,sum(case when DATE_FORMAT(rx_start, '%H') = '16' then 1 else 0 end) as '16' ,sum(case when DATE_FORMAT(rx_start, '%H') = '17' then 1 else 0 end) as '17' ,sum(case when DATE_FORMAT(rx_start, '%H') = '18' then 1 else 0 end) as '18' ,sum(case when DATE_FORMAT(rx_start, '%H') = '19' then 1 else 0 end) as '19' ,sum(case when DATE_FORMAT(rx_start, '%H') = '20' then 1 else 0 end) as '20' ,sum(case when DATE_FORMAT(rx_start, '%H') = '21' then 1 else 0 end) as '21' ,sum(case when DATE_FORMAT(rx_start, '%H') = '22' then 1 else 0 end) as '22' ,sum(case when DATE_FORMAT(rx_start, '%H') = '23' then 1 else 0 end) as '23' ,sum(case when DATE_FORMAT(rx_start, '%H') = '00' then 1 else 0 end) as '00' ,sum(case when DATE_FORMAT(rx_start, '%H') = '01' then 1 else 0 end) as '01' ,sum(case when DATE_FORMAT(rx_start, '%H') = '02' then 1 else 0 end) as '02' ,sum(case when DATE_FORMAT(rx_start, '%H') = '03' then 1 else 0 end) as '03' ,sum(case when DATE_FORMAT(rx_start, '%H') = '04' then 1 else 0 end) as '04' ,sum(case when DATE_FORMAT(rx_start, '%H') = '05' then 1 else 0 end) as '05' ,sum(case when DATE_FORMAT(rx_start, '%H') = '06' then 1 else 0 end) as '06' ,sum(case when DATE_FORMAT(rx_start, '%H') = '07' then 1 else 0 end) as '07'  FROM  rx_dispensing_101 where rx_date between  '" + this.dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' and  '" + this.dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' "+qword1+qword2+qword3+qword7+ " GROUP BY rx_date ";
                // The resulting DataTable is bound directly, so the grid's columns take their
                // names and order from the SQL aliases.
                DataTable sqlstatus1 = ConnectionStr.executsql_intra(sqlsrt1);
                if (sqlstatus1.Rows.Count > 0)
                {
                    dgv_rp.DataSource = null;
                    dgv_rp.DataSource = sqlstatus1;
                }
                else
                {
                    // With no matching rows a message box is shown, and the grid stays empty from
                    // the clearing at the top.
                    MessageBox.Show("ไม่พบข้อมูล");
                }
            }
            //ปริมาณใบสั้งยารายชั่วโมง-จ่ายออก
            else if (rpname.Text == "ปริมาณใบสั้งยารายชั่วโมง-จ่ายออก")
            {
                // For each rx_date this builds the row count, the count with pay = 'Y', the
                // overall average start-to-call wait, and three values per hour. Those are the
                // rows whose rx_start falls in that hour, the rows whose rx_call falls in it, and
                // the average wait of the rows called in it. TIMESTAMPDIFF(MINUTE, ...) counts
                // whole minutes, so 08:00:00 to 08:14:59 is 14. The hourly sums use else null, so
                // an hour with no rows shows an empty cell instead of 0. format(..., 2) returns
                // text with two decimals and comma grouping.
                string sqlsrt1 = "select rx_date , count(id) as 'ใบสั่งยา' , sum(case when pay = 'Y' then 1 else 0 end) as 'จ่าย' , format(avg(TIMESTAMPDIFF(MINUTE, rx_start, rx_call)), 2) as 'ค่าเฉลี่ย' , sum(case when DATE_FORMAT(rx_start, '%H') = '08' then 1  else null end) as '08_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '08' then 1  else null end) as '08_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '08' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '08_avg' , sum(case when DATE_FORMAT(rx_start, '%H') = '09' then 1  else null end) as '09_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '09' then 1  else null end) as '09_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '09' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '09_avg' , sum(case when DATE_FORMAT(rx_start, '%H') = '10' then 1  else null end) as '10_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '10' then 1  else null end) as '10_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '10' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '10_avg' , sum(case when DATE_FORMAT(rx_start, '%H') = '11' then 1  else null end) as '11_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '11' then 1  else null end) as '11_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '11' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '11_avg' , sum(case when DATE_FORMAT(rx_start, '%H') = '12' then 1  else null end) as '12_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '12' then 1  else null end) as '12_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '12' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '12_avg' , sum(case when DATE_FORMAT(rx_start, '%H') = '13' then 1  else null end) as '13_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '13' then 1  else null end) as '13_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '13' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '13_avg' , sum(case when DATE_FORMAT(rx_start, '%H') = '14' then 1  else null end) as '14_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '14' then 1  else null end) as '14_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '14' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '14_avg' , sum(case when DATE_FORMAT(rx_start, '%H') = '15' then 1  else null end) as '15_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '15' then 1  else null end) as '15_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '15' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '15_avg' , sum(case when DATE_FORMAT(rx_start, '%H') = '16' then 1  else null end) as '16_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '16' then 1  else null end) as '16_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '16' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '16_avg' , sum(case when DATE_FORMAT(rx_start, '%H') = '17' then 1  else null end) as '17_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '17' then 1  else null end) as '17_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '17' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '17_avg' , sum(case when DATE_FORMAT(rx_start, '%H') = '18' then 1  else null end) as '18_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '18' then 1  else null end) as '18_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '18' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '18_avg' , sum(case when DATE_FORMAT(rx_start, '%H') = '19' then 1  else null end) as '19_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '19' then 1  else null end) as '19_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '19' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '19_avg' , sum(case when DATE_FORMAT(rx_start, '%H') = '20' then 1  else null end) as '20_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '20' then 1  else null end) as '20_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '20' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '20_avg' , sum(case when DATE_FORMAT(rx_start, '%H') = '21' then 1  else null end) as '21_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '21' then 1  else null end) as '21_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '21' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '21_avg' , sum(case when DATE_FORMAT(rx_start, '%H') = '22' then 1  else null end) as '22_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '22' then 1  else null end) as '22_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '22' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '22_avg' , sum(case when DATE_FORMAT(rx_start, '%H') = '23' then 1  else null end) as '23_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '23' then 1  else null end) as '23_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '23' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '23_avg' , sum(case when DATE_FORMAT(rx_start, '%H') = '00' then 1  else null end) as '00_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '00' then 1  else null end) as '00_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '00' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '00_avg' , sum(case when DATE_FORMAT(rx_start, '%H') = '01' then 1  else null end) as '01_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '01' then 1  else null end) as '01_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '01' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '01_avg' , sum(case when DATE_FORMAT(rx_start, '%H') = '02' then 1  else null end) as '02_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '02' then 1  else null end) as '02_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '02' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '02_avg' , sum(case when DATE_FORMAT(rx_start, '%H') = '03' then 1  else null end) as '03_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '03' then 1  else null end) as '03_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '03' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '03_avg' , sum(case when DATE_FORMAT(rx_start, '%H') = '04' then 1  else null end) as '04_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '04' then 1  else null end) as '04_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '04' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '04_avg' , sum(case when DATE_FORMAT(rx_start, '%H') = '05' then 1  else null end) as '05_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '05' then 1  else null end) as '05_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '05' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '05_avg' , sum(case when DATE_FORMAT(rx_start, '%H') = '06' then 1  else null end) as '06_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '06' then 1  else null end) as '06_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '06' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '06_avg' , sum(case when DATE_FORMAT(rx_start, '%H') = '07' then 1  else null end) as '07_รับ' , sum(case when DATE_FORMAT(rx_call, '%H') = '07' then 1  else null end) as '07_จ่าย' , format(avg(case when DATE_FORMAT(rx_call, '%H') = '07' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call)  else null end), 2) as '07_avg'  FROM rx_dispensing_101 where rx_date between  '" + this.dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' and  '" + this.dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' " + qword1 + qword2 + qword4 + qword7 + " GROUP BY rx_date ";

                // Bound directly, like the intake report; the column headers are the aliases, such
                // as 08_avg.
                DataTable sqlstatus1 = ConnectionStr.executsql_intra(sqlsrt1);
                if (sqlstatus1.Rows.Count > 0)
                {
                    dgv_rp.DataSource = null;
                    dgv_rp.DataSource = sqlstatus1;
                }
                else
                {
                    MessageBox.Show("ไม่พบข้อมูล");
                }
            }
            // ข้อมูลรายละเอียดเวลารอคอยการจ่ายยา
            else if (rpname.Text == "ข้อมูลรายละเอียดเวลารอคอยการจ่ายยา")
            {
                // qword8 belongs to this report only and stays blank unless the user answers Yes
                // to the prompt.
                string qword8 = "  ";
                DialogResult ds = MessageBox.Show("เอาข้อมูลเฉพาะที่ใช้ระบบคิว", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (ds == DialogResult.Yes)
                {
                    // Yes keeps only rows with a positive start-to-call gap and a queue number q
                    // above zero. A row called in the same second it started, or with q = 0, is
                    // dropped.
                    qword8 = " and TIMESTAMPDIFF(SECOND, rx_start, rx_call) > 0 and q > 0";
                }
                // Returns one row per prescription with the raw times and the wait in minutes,
                // computed as seconds divided by 60 with two decimals, so 930 seconds gives 15.50.
                // It also returns HH:mm strings for the screen, start, call, dispense, prepare and
                // print times. The loop below reads some values by position, so the first seven
                // columns must keep their order: 0 date, 1 hn, 2 q, 3 rx_start, 4 rx_call, 5
                // wait_time, 6 user_rx_dispens. ORDER BY q is replaced later by the wait-time
                // sort.
                string sqlq = "select date_format(rx_date,'%d/%m/%y'), hn,q, rx_start,rx_call   ,format((TIMESTAMPDIFF(SECOND, rx_start, rx_call) / 60), 2) as wait_time , user_rx_dispens,id,not_watime_note,ch,not_watime,rx_screen,rx_dispens, date_format(rx_screen,'%H:%i') as rx_screen_c  , date_format(rx_start,'%H:%i') as rx_start_c , date_format(rx_call,'%H:%i') as rx_call_c , date_format(rx_dispens,'%H:%i') as rx_dispens_c , date_format(rx_prepare_1,'%H:%i') as rx_prepare_1_c , date_format(rx_print,'%H:%i') as rx_print_c ,vn ,itemcount  FROM  rx_dispensing_101  where rx_date between  '" + dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' and   '" + dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' " + qword8 + qword1 + qword4 + qword2 + qword7 + " ORDER BY q asc";
                // The rows come from a MySqlDataReader returned by ConnectionStr.PharReader rather
                // than from a DataTable, so they are read forward once. The reader is closed after
                // the branch. The lookups inside the loop go through executsql, a separate call
                // from this reader.
                MySqlDataReader z = ConnectionStr.PharReader(sqlq);
                if (z.HasRows)
                {
                    while (z.Read())
                    {
                        // z[6] is user_rx_dispens by its position in the select list. It is used
                        // for the name lookup and again, as user_call_st, for the code column.
                        string user_code = z[6].ToString();
                        string hn = z[1].ToString();
                        // Each row triggers two more queries: one for the dispenser's name in
                        // doctor, and one for the patient's name built from pname, fname and
                        // lname. A range with 500 rows therefore issues 1,000 extra queries.
                        string sql_doctor = "select name from doctor where code = '" + MySqlHelper.EscapeString(user_code) + "'";
                        DataTable dt_doctor = ConnectionStr.executsql(sql_doctor);

                        string sqlpatient = "select concat(pname,fname,' ',lname) from patient  where hn = '" + MySqlHelper.EscapeString(hn) + "' ";
                        DataTable dtpatient = ConnectionStr.executsql(sqlpatient);
                        string stp;

                        string doctorname = "";
                        // A code with no doctor row, or an hn with no patient row, leaves that
                        // name blank. The prescription is still listed.
                        if (dt_doctor.Rows.Count > 0)
                        {
                            doctorname = dt_doctor.Rows[0][0].ToString();
                        }
                        else
                        {
                            doctorname = "";
                        }
                        if (dtpatient.Rows.Count > 0)
                        {
                            stp = dtpatient.Rows[0][0].ToString();
                        }
                        else
                        {
                            stp = "";
                        }

                        // After the first row, setting ColumnCount to 21 again changes nothing
                        // because the count is already 21. The names assigned here are what later
                        // code looks up. The cancel menu reads index 16 by the name ID and
                        // overwrites index 18 with the entered reason. Index 19 keeps its default
                        // name and receives vn, which the service-time menu reads by index.
                        dgv_rp.ColumnCount = 21;
                        dgv_rp.Columns[0].Name = "ลำดับ";
                        dgv_rp.Columns[1].Name = "วันที่";
                        dgv_rp.Columns[2].Name = "HN";
                        dgv_rp.Columns[3].Name = "ชื่อผู้ป่วย";
                        dgv_rp.Columns[4].Name = "คิว";
                        dgv_rp.Columns[5].Name = "เวลารับ*";
                        dgv_rp.Columns[6].Name = "พิมพ์(hosxp)" ;
                        dgv_rp.Columns[7].Name = "พิมพ์(Pharms)" ;
                        dgv_rp.Columns[8].Name = "เวลาจัด";
                        dgv_rp.Columns[9].Name = "เวลาscreen";
                        dgv_rp.Columns[10].Name = "เวลาเรียก*";
                        dgv_rp.Columns[11].Name = "เวลาจ่าย";
                        dgv_rp.Columns[12].Name = "เวลารอ(ออกคิว-เรียกคิว)";
                        dgv_rp.Columns[13].Name = "เวลารอ(พิมพ์-จ่ายยา)";
                        dgv_rp.Columns[14].Name = "code";
                        dgv_rp.Columns[15].Name = "ผู้จ่ายยา";
                        dgv_rp.Columns[16].Name = "ID";
                        dgv_rp.Columns[17].Name = "ช่องจ่าย";
                        dgv_rp.Columns[18].Name = "เหตุผลไม่คิดเวลา";
                        dgv_rp.Columns[20].Name = "item ยา";


                        // z[0] is rx_date formatted in SQL as dd/mm/yy with a two-digit year; the
                        // other values are read by alias.
                        string ica_day_st = z[0].ToString();
                        string ica_hn_st = z["hn"].ToString();
                        string ica_q_st = z["q"].ToString();
                        string ica_start_t_st = z["rx_start_c"].ToString();
                        string ica_end_t_st = z["rx_call_c"].ToString();
                        string ica_wait_time_st = z[5].ToString();
                        string user_call_st = z[6].ToString();
                        // servic6 looks up this visit's service6 time as an HH:mm string, or
                        // returns an empty string when service_time has no row. That string is
                        // shown in column 6 and is preferred as the start of the second wait.
                        string stm = servic6(z["vn"].ToString());
                        string staddt = "";

                        // The second wait is computed only when a dispense time exists. It starts
                        // from the service6 time when one was found, and from rx_print_c
                        // otherwise. With neither, staddt stays empty and the cell later becomes
                        // null.
                        if (z["rx_dispens_c"].ToString() != "")
                        {
                            if (stm != "")
                            {
                                // Convert.ToDateTime on a time-only string such as 10:05 gives
                                // that time on today's date. Both ends therefore land on the same
                                // day, and the difference is the gap within the day: 10:05 to
                                // 10:47 is 2,520 seconds, or 42 minutes, shown as 42.00. A
                                // dispense time earlier on the clock than the start gives a
                                // negative value.
                                DateTime t1 = Convert.ToDateTime(stm);
                                DateTime t2 = Convert.ToDateTime(z["rx_dispens_c"].ToString());

                                TimeSpan t3 = t2 - t1;
                                Double fg = t3.TotalSeconds;
                                // TotalSeconds is converted to text and back before dividing by
                                // 60. F2 then formats the result with exactly two decimals.
                                fg = (Convert.ToDouble(fg.ToString()) / 60);
                                staddt = fg.ToString("F2");
                            }
                            else if (z["rx_print_c"].ToString() != "")
                            {

                                // This branch runs when service6 is missing and does the same
                                // subtraction from the print time. The result is formatted with
                                // plain ToString, so 42 minutes shows as 42 and 13.5 as 13.5
                                // instead of fixed two decimals. Both forms parse in the numeric
                                // conversion below.
                                DateTime t1 = Convert.ToDateTime(z["rx_print_c"].ToString());
                                DateTime t2 = Convert.ToDateTime(z["rx_dispens_c"].ToString());

                                TimeSpan t3 = t2 - t1;
                                Double fg = t3.TotalSeconds;
                                fg = (Convert.ToDouble(fg.ToString()) / 60);
                                staddt = fg.ToString();
                            }
                        }

                        // Values go in column order 0 to 20. The first cell is left blank for the
                        // sequence number filled after sorting, and the two waits land in columns
                        // 12 and 13 as text.
                        dgv_rp.Rows.Add("",
                                            ica_day_st, ica_hn_st,
                                            stp, ica_q_st, ica_start_t_st,
                                            stm,
                                             z["rx_print_c"].ToString(),
                                             z["rx_prepare_1_c"].ToString(), z["rx_screen_c"].ToString(),
                                             ica_end_t_st, z["rx_dispens_c"].ToString(), ica_wait_time_st, staddt, user_call_st, doctorname, z["id"].ToString(), z["ch"].ToString(),
                                              z["not_watime_note"].ToString(), z["vn"].ToString(), z["itemcount"].ToString());
                    }
                    // Columns 12 and 13 hold text after Rows.Add, and text would sort as strings:
                    // descending, 9.50 would come before 10.00. Converting them to double, or to
                    // null when empty, makes the sort below numeric.
                    if (dgv_rp.Rows.Count > 0)
                    {
                        foreach (DataGridViewRow dr in dgv_rp.Rows)
                        {
                            // The cell value is a string here, because every value passed to
                            // Rows.Add above was text; an empty string marks a missing wait.
                            if (dr.Cells[12].Value.ToString() != "")
                            {
                                dr.Cells[12].Value = double.Parse(dr.Cells[12].Value.ToString());
                            }
                            else
                            {
                                dr.Cells[12].Value = null;
                            }
                            if (dr.Cells[13].Value.ToString() != "")
                            {
                                dr.Cells[13].Value = double.Parse(dr.Cells[13].Value.ToString());
                            }
                            else
                            {
                                dr.Cells[13].Value = null;
                            }
                        }
                        // Rows are sorted by the start-to-call wait in column 12, longest first.
                        dgv_rp.Sort(dgv_rp.Columns[12], ListSortDirection.Descending);

                        // Numbering happens after the sort, so column 0 follows the displayed
                        // order, and the longest wait is number 1.
                        int ic = 0;
                        foreach (DataGridViewRow dr in dgv_rp.Rows)
                        {
                            ic++;
                            dr.Cells[0].Value = ic.ToString();
                        }

                    }

                }
                else
                {
                    MessageBox.Show("ไม่พบข้อมูล");
                }
                // The reader is closed on both the rows path and the no-rows path.
                z.Close();
            }
            // ข้อมูลสรุปเวลารอคอยการจ่ายยา
            else if (rpname.Text == "ข้อมูลสรุปเวลารอคอยการจ่ายยา")
            {
                // f_q_group is shown modally, and its choice is read afterwards from the static
                // field f_q_group.g, so the dialog must close before the value is used. ALL adds
                // no clause; any other value filters the line column to that text.
                var gr = new f_q_group();
                gr.ShowDialog();
                string word = " ";
                if (PharMS.QpharMS.f_q_group.g != "ALL")
                {
                    word = " and line = '"+ PharMS.QpharMS.f_q_group.g + "'  ";
                }
                // Builds one row per rx_date with 34 columns. The wait statistics divide
                // TIMESTAMPDIFF in seconds by 60 and use only rows with not_watime = 0, the flag
                // the cancel menu sets to 1. percent20 divides the rows under 20 minutes by
                // use_wt, the rows with not_watime = 0 and a call time, so 30 of 120 gives 25.00.
                // The avgl columns divide each line's item total by its row count; for a line with
                // no rows MySQL returns NULL, which shows as a blank cell. The order of the select
                // list matters because the loop below reads it by index.
                string sqlq2 = @"  SELECT        
  date_format(rx_date,'%Y-%m-%d') as rx_date_c  
	,COUNT(DISTINCT user_rx_dispens) as pharmacist
  ,COUNT(*) as totla   
	,format(SUM(itemcount)/COUNT(*),2) as avg_item
  ,COUNT(if(pay = 'Y',1,NULL)) as total_pay       
  ,COUNT(if(pay = 'N',1,NULL)) as not_pay 
  ,COUNT(if(screen is not null ,1,NULL)) as count_screen 
  ,COUNT(if(screen is null ,1,NULL)) as count_no_screen 
	,COUNT(if(not_watime = 0 and rx_call is not null ,1,NULL))  as use_wt     
  ,format( min(CASE WHEN not_watime = 0 then TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60 ELSE null end),2) as min_value    
  ,format( max(CASE WHEN not_watime = 0 then TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60 ELSE null end),2) as max_value      
  ,format( avg(CASE WHEN not_watime = 0 then TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60 ELSE null end),2) as max_value   
  ,count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) < 20 and not_watime = 0 ,1,null)) as less20  
  ,format( (count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) < 20 and not_watime = 0 ,1,null))/ COUNT(if(not_watime = 0 and rx_call is not null ,1,NULL))) * 100,2) as percent20   
  ,count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) < 30 and not_watime = 0,1,null)) as less30
 ,format( (count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) < 30 and not_watime = 0 ,1,null))/ COUNT(if(not_watime = 0 and rx_call is not null ,1,NULL))) * 100,2) as percent30        
  ,count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) > 30 and not_watime = 0,1,null)) as more30     
  ,count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) > 35 and not_watime = 0,1,null)) as more35    
  ,count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) > 45 and not_watime = 0,1,null)) as more45       
  ,count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) > 60 and not_watime = 0,1,null)) as more60       
  ,count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) > 120 and not_watime = 0,1,null)) as more120 
	,COUNT(if(line = 1,1,NULL)) as l1 
, format(sum(if(line = 1,itemcount,0)) / COUNT(if(line = 1,1,NULL)),2) as avgl1
	,COUNT(if(line = 2,1,NULL)) as l2 
, format(sum(if(line = 2,itemcount,0)) / COUNT(if(line = 2,1,NULL)),2) as avgl2
	,COUNT(if(line = 3,1,NULL)) as l3 
, format(sum(if(line = 3,itemcount,0)) / COUNT(if(line = 3,1,NULL)),2) as avgl3 
	,COUNT(if(line = 4,1,NULL)) as l4  
, format(sum(if(line = 4,itemcount,0)) / COUNT(if(line = 4,1,NULL)),2) as avgl4 
	,COUNT(if(line = 5,1,NULL)) as l5  
, format(sum(if(line = 5,itemcount,0)) / COUNT(if(line = 5,1,NULL)),2) as avgl5 
	,COUNT(if(line = 6,1,NULL)) as l6 
, format(sum(if(line = 6,itemcount,0)) / COUNT(if(line = 6,1,NULL)),2) as avgl6,date_format(rx_date,'%Y-%m-%d') as rx_date_c   from rx_dispensing_101  where rx_date between  '"+ this.dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' and   '" + this.dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' "+qword1+qword4+qword2+qword7+word+ " group by rx_date ";
                // The daily result is reshaped by hand into 37 grid columns rather than bound.
                DataTable rsqlq2 = ConnectionStr.executsql_intra(sqlq2);
                if (rsqlq2.Rows.Count > 0)
                {
                    dgv_rp.ColumnCount = 37;
                    // The 37 headers follow an order that differs from the query. Column 0 is a
                    // running number, and column 2 is the appointment count from oapp. Column 34
                    // carries the distinct-dispenser count from query column 1, and columns 35 and
                    // 36 hold the two vn_stat visit counts.
                    string[] h = new string[] { "ลำดับ", "วันที่", "นัด [Hosxp]", "ใบสั่งยา เข้า All", "item/ใบสั่ง", "บันทึกจ่าย", "ไม่บัน ทึกจ่าย", "Screen", "ไม่ Screen", "จำนวน คิดเวลา", "เวลาต่ำสุด", "เวลาสูงสุด", "ค่าเฉลี่ย", "< 20 นาที", "avg< 20 นาที", "< 30 นาที", "avg < 30 นาที", " > 30 นาที", " > 35 นาที", " > 45 นาที", " > 60 นาที", " > 120 นาที", "Line1(ใบ)", "AVG Line1(/ใบ)", "Line2(ใบ)", "AVG Line2(/ใบ)", "Line3(ใบ)", "AVG Line3(/ใบ)", "Line4(ใบ)", "AVG Line4(/ใบ)", "Line5(ใบ)", "AVG Line5(/ใบ)", "Line6(ใบ)", "AVG Line6(/ใบ)", "เภสัช [จ่าย]", "Visit [Hosxp]", "ใบสั่งยา [Hosxp]" };
                    for (int i = 0; i < h.Length; i++)
                    {
                        dgv_rp.Columns[i].HeaderText = h[i];
                    }

                    // For each day two extra lookups run through executsql. They are keyed by the
                    // yyyy-MM-dd rx_date_c string, so the string compares directly with the date
                    // columns in those tables.
                    for (int x = 0; x < rsqlq2.Rows.Count; x++)
                    {
                        string opd_visit = "";
                        string ser_visit = "";
                        string re_visit = "";
                        // Counts the distinct visits in vn_stat on that day that have at least one
                        // opitemrece row. It also counts, separately, the distinct visits that
                        // have an item whose icode starts with 1.
                        string sqltemv = @"SELECT COUNT(DISTINCT v.vn) as visit
,count(DISTINCT if(o.icode LIKE '1%',o.vn,NULL))
FROM
vn_stat v
JOIN opitemrece o on o.vn=v.vn
where v.vstdate = '" + rsqlq2.Rows[x]["rx_date_c"].ToString() + @"';";
                        DataTable temv = ConnectionStr.executsql(sqltemv);
                        if (temv.Rows.Count > 0)
                        {
                            opd_visit = temv.Rows[0][0].ToString();
                            ser_visit = temv.Rows[0][1].ToString();
                        }
                        // Counts the distinct hn values with an oapp nextdate on that day.
                        string sqltem = @"SELECT COUNT(DISTINCT hn) as 'oapp'
FROM
oapp
where nextdate = '" + rsqlq2.Rows[x]["rx_date_c"].ToString() + @"' ";
                        temv = ConnectionStr.executsql(sqltem);
                        if (temv.Rows.Count > 0)
                        {
                            re_visit = temv.Rows[0][0].ToString();
                        }

                        // Query columns 2 to 32 map straight into grid columns 3 to 33, and the
                        // query's column 1 moves to grid column 34. The running number is x + 1,
                        // so the first day returned is numbered 1.
                        dgv_rp.Rows.Add((x + 1).ToString(), rsqlq2.Rows[x][0].ToString(), re_visit, rsqlq2.Rows[x][2].ToString(),
                            rsqlq2.Rows[x][3].ToString(), rsqlq2.Rows[x][4].ToString(), rsqlq2.Rows[x][5].ToString(), rsqlq2.Rows[x][6].ToString(), rsqlq2.Rows[x][7].ToString(), rsqlq2.Rows[x][8].ToString(), rsqlq2.Rows[x][9].ToString(),
                            rsqlq2.Rows[x][10].ToString(), rsqlq2.Rows[x][11].ToString(), rsqlq2.Rows[x][12].ToString(), rsqlq2.Rows[x][13].ToString(), rsqlq2.Rows[x][14].ToString(), rsqlq2.Rows[x][15].ToString(), rsqlq2.Rows[x][16].ToString(), rsqlq2.Rows[x][17].ToString(), rsqlq2.Rows[x][18].ToString(), rsqlq2.Rows[x][19].ToString(), rsqlq2.Rows[x][20].ToString(), rsqlq2.Rows[x][21].ToString(), rsqlq2.Rows[x][22].ToString(), rsqlq2.Rows[x][23].ToString(), rsqlq2.Rows[x][24].ToString(), rsqlq2.Rows[x][25].ToString(), rsqlq2.Rows[x][26].ToString(), rsqlq2.Rows[x][27].ToString(), rsqlq2.Rows[x][28].ToString(), rsqlq2.Rows[x][29].ToString(), rsqlq2.Rows[x][30].ToString(), rsqlq2.Rows[x][31].ToString(), rsqlq2.Rows[x][32].ToString(), rsqlq2.Rows[x][1].ToString(), opd_visit, ser_visit);
                    }

                }
                else
                {
                    MessageBox.Show("ไม่พบข้อมูล");
                }
            }
            // ข้อมูลสรุปเวลารอคอยการจ่ายยา(รายเดือน)
            else if (rpname.Text == "ข้อมูลสรุปเวลารอคอยการจ่ายยา(รายเดือน)")
            {
                // Same summary as the daily report, one row per month; the dialog and the line
                // filter work the same way.
                var gr = new f_q_group();
                gr.ShowDialog();
                string word = " ";
                if (PharMS.QpharMS.f_q_group.g != "ALL")
                {
                    word = " and line = '" + PharMS.QpharMS.f_q_group.g + "'  ";
                }
                // Grouping and the range test use date_format(rx_date,'%Y-%m'), compared as text
                // with dt1 and dt2 formatted as yyyy-MM. Text order matches month order for this
                // format, so the range covers whole months: a dt1 partway through a month still
                // includes that month's first days. Unlike the daily query, there is no trailing
                // date column, but query columns 0 to 32 are the same ones the loop reads.
                string sqlq2 = @"  SELECT        
  date_format(rx_date,'%Y-%m') as rx_date_c  
	,COUNT(DISTINCT user_rx_dispens) as pharmacist
  ,COUNT(*) as totla   
	,format(SUM(itemcount)/COUNT(*),2) as avg_item
  ,COUNT(if(pay = 'Y',1,NULL)) as total_pay       
  ,COUNT(if(pay = 'N',1,NULL)) as not_pay 
  ,COUNT(if(screen is not null ,1,NULL)) as count_screen 
  ,COUNT(if(screen is null ,1,NULL)) as count_no_screen 
	,COUNT(if(not_watime = 0 and rx_call is not null ,1,NULL))  as use_wt     
  ,format( min(CASE WHEN not_watime = 0 then TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60 ELSE null end),2) as min_value    
  ,format( max(CASE WHEN not_watime = 0 then TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60 ELSE null end),2) as max_value      
  ,format( avg(CASE WHEN not_watime = 0 then TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60 ELSE null end),2) as max_value   
  ,count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) < 20 and not_watime = 0 ,1,null)) as less20  
  ,format( (count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) < 20 and not_watime = 0 ,1,null))/ COUNT(if(not_watime = 0 and rx_call is not null ,1,NULL))) * 100,2) as percent20   
  ,count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) < 30 and not_watime = 0,1,null)) as less30
 ,format( (count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) < 30 and not_watime = 0 ,1,null))/ COUNT(if(not_watime = 0 and rx_call is not null ,1,NULL))) * 100,2) as percent30        
  ,count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) > 30 and not_watime = 0,1,null)) as more30     
  ,count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) > 35 and not_watime = 0,1,null)) as more35    
  ,count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) > 45 and not_watime = 0,1,null)) as more45       
  ,count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) > 60 and not_watime = 0,1,null)) as more60       
  ,count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) > 120 and not_watime = 0,1,null)) as more120 
	,COUNT(if(line = 1,1,NULL)) as l1 
, format(sum(if(line = 1,itemcount,0)) / COUNT(if(line = 1,1,NULL)),2) as avgl1
	,COUNT(if(line = 2,1,NULL)) as l2 
, format(sum(if(line = 2,itemcount,0)) / COUNT(if(line = 2,1,NULL)),2) as avgl2
	,COUNT(if(line = 3,1,NULL)) as l3 
, format(sum(if(line = 3,itemcount,0)) / COUNT(if(line = 3,1,NULL)),2) as avgl3 
	,COUNT(if(line = 4,1,NULL)) as l4  
, format(sum(if(line = 4,itemcount,0)) / COUNT(if(line = 4,1,NULL)),2) as avgl4 
	,COUNT(if(line = 5,1,NULL)) as l5  
, format(sum(if(line = 5,itemcount,0)) / COUNT(if(line = 5,1,NULL)),2) as avgl5 
	,COUNT(if(line = 6,1,NULL)) as l6 
, format(sum(if(line = 6,itemcount,0)) / COUNT(if(line = 6,1,NULL)),2) as avgl6 from rx_dispensing_101  where date_format(rx_date,'%Y-%m') between  '" + this.dt1.Value.ToString("yyyy-MM", new CultureInfo("en-US")) + "' and   '" + this.dt2.Value.ToString("yyyy-MM", new CultureInfo("en-US")) + "' " + qword1 + qword4 + qword2 + qword7 + word + " group by date_format(rx_date,'%Y-%m') ";
                DataTable rsqlq2 = ConnectionStr.executsql_intra(sqlq2);
                if (rsqlq2.Rows.Count > 0)
                {
                    dgv_rp.ColumnCount = 37;
                    string[] h = new string[] { "ลำดับ", "เดือน", "นัด [Hosxp]", "ใบสั่งยา เข้า All", "item/ใบสั่ง", "บันทึกจ่าย", "ไม่บัน ทึกจ่าย", "Screen", "ไม่ Screen", "จำนวน คิดเวลา", "เวลาต่ำสุด", "เวลาสูงสุด", "ค่าเฉลี่ย", "< 20 นาที", "avg< 20 นาที", "< 30 นาที", "avg < 30 นาที", " > 30 นาที", " > 35 นาที", " > 45 นาที", " > 60 นาที", " > 120 นาที", "Line1(ใบ)", "AVG Line1(/ใบ)", "Line2(ใบ)", "AVG Line2(/ใบ)", "Line3(ใบ)", "AVG Line3(/ใบ)", "Line4(ใบ)", "AVG Line4(/ใบ)", "Line5(ใบ)", "AVG Line5(/ใบ)", "Line6(ใบ)", "AVG Line6(/ใบ)", "เภสัช [จ่าย]", "Visit [Hosxp]", "ใบสั่งยา [Hosxp]" };
                    for (int i = 0; i < h.Length; i++)
                    {
                        dgv_rp.Columns[i].HeaderText = h[i];
                    }

                    for (int x = 0; x < rsqlq2.Rows.Count; x++)
                    {
                        string opd_visit = "";
                        string ser_visit = "";
                        string re_visit = "";
                        // The lookups match the month with date_format on vstdate and nextdate, so
                        // each month row gets whole-month visit and appointment counts.
                        string sqltemv = @"SELECT COUNT(DISTINCT v.vn) as visit
,count(DISTINCT if(o.icode LIKE '1%',o.vn,NULL))
FROM
vn_stat v
JOIN opitemrece o on o.vn=v.vn
where date_format(v.vstdate,'%Y-%m') = '" + rsqlq2.Rows[x]["rx_date_c"].ToString() + @"';";
                        DataTable temv = ConnectionStr.executsql(sqltemv);
                        if (temv.Rows.Count > 0)
                        {
                            opd_visit = temv.Rows[0][0].ToString();
                            ser_visit = temv.Rows[0][1].ToString();
                        }
                        string sqltem = @"SELECT COUNT(DISTINCT hn) as 'oapp'
FROM
oapp
where date_format(nextdate,'%Y-%m') = '" + rsqlq2.Rows[x]["rx_date_c"].ToString() + @"' ";
                        temv = ConnectionStr.executsql(sqltem);
                        if (temv.Rows.Count > 0)
                        {
                            re_visit = temv.Rows[0][0].ToString();
                        }

                        dgv_rp.Rows.Add((x + 1).ToString(), rsqlq2.Rows[x][0].ToString(), re_visit, rsqlq2.Rows[x][2].ToString(),
                            rsqlq2.Rows[x][3].ToString(), rsqlq2.Rows[x][4].ToString(), rsqlq2.Rows[x][5].ToString(), rsqlq2.Rows[x][6].ToString(), rsqlq2.Rows[x][7].ToString(), rsqlq2.Rows[x][8].ToString(), rsqlq2.Rows[x][9].ToString(),
                            rsqlq2.Rows[x][10].ToString(), rsqlq2.Rows[x][11].ToString(), rsqlq2.Rows[x][12].ToString(), rsqlq2.Rows[x][13].ToString(), rsqlq2.Rows[x][14].ToString(), rsqlq2.Rows[x][15].ToString(), rsqlq2.Rows[x][16].ToString(), rsqlq2.Rows[x][17].ToString(), rsqlq2.Rows[x][18].ToString(), rsqlq2.Rows[x][19].ToString(), rsqlq2.Rows[x][20].ToString(), rsqlq2.Rows[x][21].ToString(), rsqlq2.Rows[x][22].ToString(), rsqlq2.Rows[x][23].ToString(), rsqlq2.Rows[x][24].ToString(), rsqlq2.Rows[x][25].ToString(), rsqlq2.Rows[x][26].ToString(), rsqlq2.Rows[x][27].ToString(), rsqlq2.Rows[x][28].ToString(), rsqlq2.Rows[x][29].ToString(), rsqlq2.Rows[x][30].ToString(), rsqlq2.Rows[x][31].ToString(), rsqlq2.Rows[x][32].ToString(), rsqlq2.Rows[x][1].ToString(), opd_visit, ser_visit);
                    }

                }
                else
                {
                    MessageBox.Show("ไม่พบข้อมูล");
                }
            }
            // ข้อมูลสรุปเวลารอคอยการจ่ายยา(ตามช่วงเวลา)
            else if (rpname.Text == "ข้อมูลสรุปเวลารอคอยการจ่ายยา(ตามช่วงเวลา)")
            {
                // Same statistics for the whole range as a single block instead of per day or per
                // month.
                var gr = new f_q_group();
                gr.ShowDialog();
                string word = " ";
                if (PharMS.QpharMS.f_q_group.g != "ALL")
                {
                    word = " and line = '" + PharMS.QpharMS.f_q_group.g + "'  ";
                }
                // Without GROUP BY this aggregate returns exactly one row even when nothing
                // matches. The not-found message therefore does not appear here, and a range with
                // no data shows a row of zeros and blanks. The first column is an empty literal,
                // so the grid's date column is blank for that row.
                string sqlq2 = @"  SELECT        
	'',COUNT(DISTINCT user_rx_dispens) as pharmacist
  ,COUNT(*) as totla   
	,format(SUM(itemcount)/COUNT(*),2) as avg_item
  ,COUNT(if(pay = 'Y',1,NULL)) as total_pay       
  ,COUNT(if(pay = 'N',1,NULL)) as not_pay 
  ,COUNT(if(screen is not null ,1,NULL)) as count_screen 
  ,COUNT(if(screen is null ,1,NULL)) as count_no_screen 
	,COUNT(if(not_watime = 0 and rx_call is not null ,1,NULL))  as use_wt     
  ,format( min(CASE WHEN not_watime = 0 then TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60 ELSE null end),2) as min_value    
  ,format( max(CASE WHEN not_watime = 0 then TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60 ELSE null end),2) as max_value      
  ,format( avg(CASE WHEN not_watime = 0 then TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60 ELSE null end),2) as max_value   
  ,count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) < 20 and not_watime = 0 ,1,null)) as less20  
  ,format( (count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) < 20 and not_watime = 0 ,1,null))/ COUNT(if(not_watime = 0 and rx_call is not null ,1,NULL))) * 100,2) as percent20   
  ,count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) < 30 and not_watime = 0,1,null)) as less30
 ,format( (count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) < 30 and not_watime = 0 ,1,null))/ COUNT(if(not_watime = 0 and rx_call is not null ,1,NULL))) * 100,2) as percent30        
  ,count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) > 30 and not_watime = 0,1,null)) as more30     
  ,count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) > 35 and not_watime = 0,1,null)) as more35    
  ,count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) > 45 and not_watime = 0,1,null)) as more45       
  ,count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) > 60 and not_watime = 0,1,null)) as more60       
  ,count(if((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) > 120 and not_watime = 0,1,null)) as more120 
	,COUNT(if(line = 1,1,NULL)) as l1 
, format(sum(if(line = 1,itemcount,0)) / COUNT(if(line = 1,1,NULL)),2) as avgl1
	,COUNT(if(line = 2,1,NULL)) as l2 
, format(sum(if(line = 2,itemcount,0)) / COUNT(if(line = 2,1,NULL)),2) as avgl2
	,COUNT(if(line = 3,1,NULL)) as l3 
, format(sum(if(line = 3,itemcount,0)) / COUNT(if(line = 3,1,NULL)),2) as avgl3 
	,COUNT(if(line = 4,1,NULL)) as l4  
, format(sum(if(line = 4,itemcount,0)) / COUNT(if(line = 4,1,NULL)),2) as avgl4 
	,COUNT(if(line = 5,1,NULL)) as l5  
, format(sum(if(line = 5,itemcount,0)) / COUNT(if(line = 5,1,NULL)),2) as avgl5 
	,COUNT(if(line = 6,1,NULL)) as l6 
, format(sum(if(line = 6,itemcount,0)) / COUNT(if(line = 6,1,NULL)),2) as avgl6 from rx_dispensing_101  where rx_date between  '" + this.dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' and   '" + this.dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' " + qword1 + qword4 + qword2 + qword7 + word + " ";
                DataTable rsqlq2 = ConnectionStr.executsql_intra(sqlq2);
                if (rsqlq2.Rows.Count > 0)
                {
                    dgv_rp.ColumnCount = 37;
                    string[] h = new string[] { "ลำดับ", "เดือน", "นัด [Hosxp]", "ใบสั่งยา เข้า All", "item/ใบสั่ง", "บันทึกจ่าย", "ไม่บัน ทึกจ่าย", "Screen", "ไม่ Screen", "จำนวน คิดเวลา", "เวลาต่ำสุด", "เวลาสูงสุด", "ค่าเฉลี่ย", "< 20 นาที", "avg< 20 นาที", "< 30 นาที", "avg < 30 นาที", " > 30 นาที", " > 35 นาที", " > 45 นาที", " > 60 นาที", " > 120 นาที", "Line1(ใบ)", "AVG Line1(/ใบ)", "Line2(ใบ)", "AVG Line2(/ใบ)", "Line3(ใบ)", "AVG Line3(/ใบ)", "Line4(ใบ)", "AVG Line4(/ใบ)", "Line5(ใบ)", "AVG Line5(/ใบ)", "Line6(ใบ)", "AVG Line6(/ใบ)", "เภสัช [จ่าย]", "Visit [Hosxp]", "ใบสั่งยา [Hosxp]" };
                    for (int i = 0; i < h.Length; i++)
                    {
                        dgv_rp.Columns[i].HeaderText = h[i];
                    }

                    // The loop therefore runs once. Its lookups count visits and appointments over
                    // the whole dt1-to-dt2 range instead of a single day.
                    for (int x = 0; x < rsqlq2.Rows.Count; x++)
                    {
                        string opd_visit = "";
                        string ser_visit = "";
                        string re_visit = "";
                        string sqltemv = @"SELECT COUNT(DISTINCT v.vn) as visit
,count(DISTINCT if(o.icode LIKE '1%',o.vn,NULL))
FROM
vn_stat v
JOIN opitemrece o on o.vn=v.vn
where v.vstdate between  '" + this.dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' and   '" + this.dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' ";
                        DataTable temv = ConnectionStr.executsql(sqltemv);
                        if (temv.Rows.Count > 0)
                        {
                            opd_visit = temv.Rows[0][0].ToString();
                            ser_visit = temv.Rows[0][1].ToString();
                        }
                        string sqltem = @"SELECT COUNT(DISTINCT hn) as 'oapp'
FROM
oapp
where nextdate  between  '" + this.dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' and   '" + this.dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' ";
                        temv = ConnectionStr.executsql(sqltem);
                        if (temv.Rows.Count > 0)
                        {
                            re_visit = temv.Rows[0][0].ToString();
                        }

                        dgv_rp.Rows.Add((x + 1).ToString(), rsqlq2.Rows[x][0].ToString(), re_visit, rsqlq2.Rows[x][2].ToString(),
                            rsqlq2.Rows[x][3].ToString(), rsqlq2.Rows[x][4].ToString(), rsqlq2.Rows[x][5].ToString(), rsqlq2.Rows[x][6].ToString(), rsqlq2.Rows[x][7].ToString(), rsqlq2.Rows[x][8].ToString(), rsqlq2.Rows[x][9].ToString(),
                            rsqlq2.Rows[x][10].ToString(), rsqlq2.Rows[x][11].ToString(), rsqlq2.Rows[x][12].ToString(), rsqlq2.Rows[x][13].ToString(), rsqlq2.Rows[x][14].ToString(), rsqlq2.Rows[x][15].ToString(), rsqlq2.Rows[x][16].ToString(), rsqlq2.Rows[x][17].ToString(), rsqlq2.Rows[x][18].ToString(), rsqlq2.Rows[x][19].ToString(), rsqlq2.Rows[x][20].ToString(), rsqlq2.Rows[x][21].ToString(), rsqlq2.Rows[x][22].ToString(), rsqlq2.Rows[x][23].ToString(), rsqlq2.Rows[x][24].ToString(), rsqlq2.Rows[x][25].ToString(), rsqlq2.Rows[x][26].ToString(), rsqlq2.Rows[x][27].ToString(), rsqlq2.Rows[x][28].ToString(), rsqlq2.Rows[x][29].ToString(), rsqlq2.Rows[x][30].ToString(), rsqlq2.Rows[x][31].ToString(), rsqlq2.Rows[x][32].ToString(), rsqlq2.Rows[x][1].ToString(), opd_visit, ser_visit);
                    }

                }
                else
                {
                    MessageBox.Show("ไม่พบข้อมูล");
                }
            }
            // ข้อมูลปริมาณการจ่ายยา_ตามรายชื่อผู้จ่าย
            else if (rpname.Text == "ข้อมูลปริมาณการจ่ายยา_ตามรายชื่อผู้จ่าย")
            {
                string sqlq2 = @"select date_format(rx_date,'%d/%m/%Y'),user_rx_dispens   , count(*) as 'ALL'    , sum(case when line = '1' then 1 else null end) as 'q_line1'   , sum(case when line = '2' then 1 else null end) as 'q_line2'   , sum(case when line = '3' then 1 else null end) as 'q_line3'   , sum(case when line = '4' then 1 else null end) as 'q_line4'   , sum(case when line = '5' then 1 else null end) as 'q_line5'   , sum(case when line = '6' then 1 else null end) as 'q_line6'   , sum(case when line is null then 1 else null end) as 'ไม่มีคิว'   from rx_dispensing_101   where rx_date between  '" + dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' and   '" + dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' " + qword4 + qword1 + qword2 + qword7 + " group by rx_date, user_rx_dispens  ";
                DataTable rsqlq2 = ConnectionStr.executsql_intra(sqlq2);
                if (rsqlq2.Rows.Count > 0)
                {
                    dgv_rp.DataSource = null;
                    for (int i = 0; i < rsqlq2.Rows.Count; i++)
                    {
                        string ss = rsqlq2.Rows[i][1].ToString();
                        // Each grouped row looks up its dispenser's name, which costs one query
                        // per row.
                        DataTable dt_doctor = ConnectionStr.executsql("select name from doctor where code = '" + MySqlHelper.EscapeString(ss) + "'");
                        // The column setup repeats on each pass but keeps the same eleven names.
                        dgv_rp.ColumnCount = 11;
                        dgv_rp.Columns[0].Name = "วันที่";
                        dgv_rp.Columns[1].Name = "code";
                        dgv_rp.Columns[2].Name = "ผู้จ่ายยา";
                        dgv_rp.Columns[3].Name = "ALL";
                        dgv_rp.Columns[4].Name = "Line1";
                        dgv_rp.Columns[5].Name = "Line2";
                        dgv_rp.Columns[6].Name = "Line3";
                        dgv_rp.Columns[7].Name = "Line4";
                        dgv_rp.Columns[8].Name = "Line5";
                        dgv_rp.Columns[9].Name = "Line6";
                        dgv_rp.Columns[10].Name = "ไม่มีคิว";

                        // Rows whose code has no doctor entry are not added, so rows grouped under
                        // such a code do not appear in the grid.
                        if (dt_doctor.Rows.Count > 0)
                        {
                            string date = rsqlq2.Rows[i][0].ToString();
                            string code = rsqlq2.Rows[i][1].ToString();
                            string all = rsqlq2.Rows[i][2].ToString();
                            string q1 = rsqlq2.Rows[i][3].ToString();
                            string q2 = rsqlq2.Rows[i][4].ToString();
                            string q3 = rsqlq2.Rows[i][5].ToString();
                            string q4 = rsqlq2.Rows[i][6].ToString();
                            string q5 = rsqlq2.Rows[i][7].ToString();
                            string q6 = rsqlq2.Rows[i][8].ToString();
                            dgv_rp.Rows.Add(date, code,dt_doctor.Rows[0][0].ToString(), all, q1, q2, q3, q4, q5, q6, rsqlq2.Rows[i][9].ToString());

                        }
                    }
                }
                else
                {
                    MessageBox.Show("ไม่พบข้อมูล");
                }
            }
            // ข้อมูลปริมาณการค้างจ่ายยา_ตามรายชื่อผู้จ่าย
            else if (rpname.Text == "ข้อมูลปริมาณการค้างจ่ายยา_ตามรายชื่อผู้จ่าย")
            {
                // Same per-dispenser breakdown, restricted to rows where user_rx_dispens_c is set.
                // The user filter qword5 applies to user_rx_dispens_c, while grouping stays on
                // user_rx_dispens. The date is formatted as ddMMyyyy digits without separators.
                string sqlq2 = @"select date_format(rx_date,'%d%m%Y'),user_rx_dispens   , count(*) as 'ALL'    , sum(case when line = '1' then 1 else null end) as 'q_line1'   , sum(case when line = '2' then 1 else null end) as 'q_line2'   , sum(case when line = '3' then 1 else null end) as 'q_line3'   , sum(case when line = '4' then 1 else null end) as 'q_line4'   , sum(case when line = '5' then 1 else null end) as 'q_line5'   , sum(case when line = '6' then 1 else null end) as 'q_line6'   , sum(case when line is null then 1 else null end) as 'ไม่มีคิว'   from rx_dispensing_101   where rx_date between  '" + dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' and   '" + dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "'  and user_rx_dispens_c is not null " + qword5 + qword1 + qword2 + qword7 + " group by rx_date, user_rx_dispens  ";
                DataTable rsqlq2 = ConnectionStr.executsql_intra(sqlq2);
                if (rsqlq2.Rows.Count > 0)
                {
                    dgv_rp.DataSource = null;
                    for (int i = 0; i < rsqlq2.Rows.Count; i++)
                    {
                        string ss = rsqlq2.Rows[i][1].ToString();
                        // The name lookup and the rule that skips unknown codes work as in the
                        // previous report.
                        DataTable dt_doctor = ConnectionStr.executsql("select name from doctor where code = '" + MySqlHelper.EscapeString(ss) + "'");
                        dgv_rp.ColumnCount = 11;
                        dgv_rp.Columns[0].Name = "วันที่";
                        dgv_rp.Columns[1].Name = "code";
                        dgv_rp.Columns[2].Name = "ผู้ค้างจ่าย";
                        dgv_rp.Columns[3].Name = "ALL";
                        dgv_rp.Columns[4].Name = "Line1";
                        dgv_rp.Columns[5].Name = "Line2";
                        dgv_rp.Columns[6].Name = "Line3";
                        dgv_rp.Columns[7].Name = "Line4";
                        dgv_rp.Columns[8].Name = "Line5";
                        dgv_rp.Columns[9].Name = "Line6";
                        dgv_rp.Columns[10].Name = "ไม่มีคิว";

                        if (dt_doctor.Rows.Count > 0)
                        {
                            string date = rsqlq2.Rows[i][0].ToString();
                            string code = rsqlq2.Rows[i][1].ToString();
                            string all = rsqlq2.Rows[i][2].ToString();
                            string q1 = rsqlq2.Rows[i][3].ToString();
                            string q2 = rsqlq2.Rows[i][4].ToString();
                            string q3 = rsqlq2.Rows[i][5].ToString();
                            string q4 = rsqlq2.Rows[i][6].ToString();
                            string q5 = rsqlq2.Rows[i][7].ToString();
                            string q6 = rsqlq2.Rows[i][8].ToString();
                            dgv_rp.Rows.Add(date, code, dt_doctor.Rows[0][0].ToString(), all, q1, q2, q3, q4, q5, q6, rsqlq2.Rows[i][9].ToString());

                        }
                    }

                }
                else
                {
                    MessageBox.Show("ไม่พบข้อมูล");
                }
            }

            // ค่าเฉลี่ยใบสั่งยา_แยกตามช่วงคิว
            else if (rpname.Text == "ค่าเฉลี่ยใบสั่งยา_แยกตามช่วงคิว")
            {
                // The data source is cleared and the rows removed before the manual columns are
                // set, since this branch adds rows by hand.
                dgv_rp.DataSource = null;
                dgv_rp.Rows.Clear();
                // Builds per-day counts and waits by queue line. avg_line1 averages seconds and
                // divides by 60, keeping fractions, so 90 seconds gives 1.50. The other averages
                // use TIMESTAMPDIFF(MINUTE, ...), which truncates, so 90 seconds gives 1. The last
                // four columns are percentages whose denominator counts rows with a wait above
                // zero. Each numerator tests only its own threshold (over 60, under 30, under 20,
                // over 25 minutes), so 12 of 48 positive waits over 60 minutes gives 25.
                string sql1 = "select date_format(rx_date,'%d/%m/%Y') as 'วันที่' , count(*) as 'ALL'  , sum(case when pay = 'Y' then 1 else 0 end) as 'จ่าย'   , format(avg(TIMESTAMPDIFF(MINUTE, rx_start, rx_call)), 2) as 'ค่าเฉลี่ยรวม'    , sum(case when line = '1' then 1 else null end) as 'ใบสั่ง line1'   , format((avg(case when line = '1' then TIMESTAMPDIFF(SECOND, rx_start, rx_call) else null end)/60), 2) as 'avg_line1'    , sum(case when line = '2' then 1 else null end) as 'ใบสั่ง line2'    , format(avg(case when line = '2' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call) else null end), 2) as 'avg_line2'   , sum(case when line = '3' then 1 else null end) as 'ใบสั่ง line3'   , format(avg(case when line = '3' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call) else null end), 2) as 'avg_line3'    , sum(case when line = '4' then 1 else null end) as 'ใบสั่ง line4'    , format(avg(case when line = '4' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call) else null end), 2) as 'avg_line4'    , sum(case when line = '5' then 1 else null end) as 'ใบสั่ง line5'    , format(avg(case when line = '5' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call) else null end), 2) as 'avg_line5'    , sum(case when line = '6' then 1 else null end) as 'ใบสั่ง line6'    , format(avg(case when line = '6' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call) else null end), 2) as 'avg_line6'    , sum(case when line is null then 1 else null end) as 'ใบสั่งไม่มีคิว'    , format(avg(case when line is null then TIMESTAMPDIFF(MINUTE, rx_start, rx_call) else null end), 2) as 'avg_ไม่มีคิว' , (sum(case when(TIMESTAMPDIFF(SECOND, rx_start, rx_call) / 60) > 60   then 1 else 0 end) /     sum(case when(TIMESTAMPDIFF(SECOND, rx_start, rx_call) / 60) > 0   then 1 else 0 end)) * 100   , (sum(case when(TIMESTAMPDIFF(SECOND, rx_start, rx_call) / 60) < 30   then 1 else 0 end) /   sum(case when(TIMESTAMPDIFF(SECOND, rx_start, rx_call) / 60) > 0   then 1 else 0 end)) * 100   , (sum(case when(TIMESTAMPDIFF(SECOND, rx_start, rx_call) / 60) < 20   then 1 else 0 end) / sum(case when(TIMESTAMPDIFF(SECOND, rx_start, rx_call) / 60) > 0   then 1 else 0 end)) * 100   , (sum(case when(TIMESTAMPDIFF(SECOND, rx_start, rx_call) / 60) > 25   then 1 else 0 end) / sum(case when(TIMESTAMPDIFF(SECOND, rx_start, rx_call) / 60) > 0   then 1 else 0 end)) * 100    from rx_dispensing_101   where rx_date between  '" + dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' and   '" + dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' " + qword4 + qword1 + qword2 + qword7 + " group by rx_date ";
                DataTable dt = ConnectionStr.executsql_intra(sql1);
                if (dt.Rows.Count > 0)
                {
                    dgv_rp.ColumnCount = 22;
                    // The twenty-two headers match the twenty-two query columns one to one.
                    string[] h = new string[] { "วันที่", "ALL", "จ่าย", "ค่าเฉลี่ยรวม", "ใบสั่งLine1", "avg_Line1", "ใบสั่งLine2", "avg_Line2", "ใบสั่งLine3", "avg_Line3", "ใบสั่งLine4", "avg_Line4", "ใบสั่งLine5", "avg_Line5", "ใบสั่งLine6", "avg_Line6", "ใบสั่งไม่มีคิว", "avg_ไม่มีคิว", "%รับยา>60นาที", "%รับยา<30นาที", "%รับยา<20นาที", "%รับยา>25นาที" };
                    for (int i = 0; i < h.Length; i++)
                    {
                        dgv_rp.Columns[i].HeaderText = h[i];
                    }
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {                        
                        dgv_rp.Rows.Add(dt.Rows[i][0].ToString(), dt.Rows[i][1].ToString(), dt.Rows[i][2].ToString(), dt.Rows[i][3].ToString(), dt.Rows[i][4].ToString(), dt.Rows[i][5].ToString(), dt.Rows[i][6].ToString(), dt.Rows[i][7].ToString(), dt.Rows[i][8].ToString(), dt.Rows[i][9].ToString(), dt.Rows[i][10].ToString(), dt.Rows[i][11].ToString(), dt.Rows[i][12].ToString(), dt.Rows[i][13].ToString(), dt.Rows[i][14].ToString(), dt.Rows[i][15].ToString(), dt.Rows[i][16].ToString(), dt.Rows[i][17].ToString(), dt.Rows[i][18].ToString(), dt.Rows[i][19].ToString(), dt.Rows[i][20].ToString(), dt.Rows[i][21].ToString());
                    }
                    // The same expressions, without the date column and without GROUP BY, give one
                    // totals row over the whole range. Its 21 values are placed one column to the
                    // right, behind the label, in the row added below.
                    string sql2 = "select   count(*) as 'ALL'  , sum(case when pay = 'Y' then 1 else 0 end) as 'จ่าย'   , format(avg(TIMESTAMPDIFF(MINUTE, rx_start, rx_call)), 2) as 'ค่าเฉลี่ยรวม'    , sum(case when line = '1' then 1 else null end) as 'ใบสั่ง line1'   , format((avg(case when line = '1' then TIMESTAMPDIFF(SECOND, rx_start, rx_call) else null end)/60), 2) as 'avg_line1'    , sum(case when line = '2' then 1 else null end) as 'ใบสั่ง line2'    , format(avg(case when line = '2' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call) else null end), 2) as 'avg_line2'   , sum(case when line = '3' then 1 else null end) as 'ใบสั่ง line3'   , format(avg(case when line = '3' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call) else null end), 2) as 'avg_line3'    , sum(case when line = '4' then 1 else null end) as 'ใบสั่ง line4'    , format(avg(case when line = '4' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call) else null end), 2) as 'avg_line4'    , sum(case when line = '5' then 1 else null end) as 'ใบสั่ง line5'    , format(avg(case when line = '5' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call) else null end), 2) as 'avg_line5'    , sum(case when line = '6' then 1 else null end) as 'ใบสั่ง line6'    , format(avg(case when line = '6' then TIMESTAMPDIFF(MINUTE, rx_start, rx_call) else null end), 2) as 'avg_line6'    , sum(case when line is null then 1 else null end) as 'ใบสั่งไม่มีคิว'    , format(avg(case when line is null then TIMESTAMPDIFF(MINUTE, rx_start, rx_call) else null end), 2) as 'avg_ไม่มีคิว'    , (sum(case when(TIMESTAMPDIFF(SECOND, rx_start, rx_call) / 60) > 60   then 1 else 0 end) /   sum(case when(TIMESTAMPDIFF(SECOND, rx_start, rx_call) / 60) > 0   then 1 else 0 end)) * 100   , (sum(case when(TIMESTAMPDIFF(SECOND, rx_start, rx_call) / 60) < 30   then 1 else 0 end) /   sum(case when(TIMESTAMPDIFF(SECOND, rx_start, rx_call) / 60) > 0   then 1 else 0 end)) * 100   , (sum(case when(TIMESTAMPDIFF(SECOND, rx_start, rx_call) / 60) < 20   then 1 else 0 end) /   sum(case when(TIMESTAMPDIFF(SECOND, rx_start, rx_call) / 60) > 0   then 1 else 0 end)) * 100   , (sum(case when(TIMESTAMPDIFF(SECOND, rx_start, rx_call) / 60) > 25   then 1 else 0 end) /   sum(case when(TIMESTAMPDIFF(SECOND, rx_start, rx_call) / 60) > 0   then 1 else 0 end)) * 100    from rx_dispensing_101   where rx_date between  '" + dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' and   '" + dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' " + qword4 + qword1 + qword2 + qword7 + "  ";
                    DataTable dt_total = ConnectionStr.executsql_intra(sql2);

                    // An empty row separates the daily rows from the totals row.
                    dgv_rp.Rows.Add("");
                    dgv_rp.Rows.Add("รวม", dt_total.Rows[0][0].ToString(), dt_total.Rows[0][1].ToString(), dt_total.Rows[0][2].ToString(), dt_total.Rows[0][3].ToString(), dt_total.Rows[0][4].ToString(),
                        dt_total.Rows[0][5].ToString(), dt_total.Rows[0][6].ToString(), dt_total.Rows[0][7].ToString(), dt_total.Rows[0][8].ToString(), dt_total.Rows[0][9].ToString(),
                        dt_total.Rows[0][10].ToString(), dt_total.Rows[0][11].ToString(), dt_total.Rows[0][12].ToString(), dt_total.Rows[0][13].ToString(), dt_total.Rows[0][14].ToString(),
                        dt_total.Rows[0][15].ToString(), dt_total.Rows[0][16].ToString(), dt_total.Rows[0][17].ToString(), dt_total.Rows[0][18].ToString(), dt_total.Rows[0][19].ToString(), dt_total.Rows[0][20].ToString());

                    string sql3 = "select  format((avg(case when line in( '1','2' ) then TIMESTAMPDIFF(SECOND, rx_start, rx_call) else null end)/60), 2) as 'avg_line1'    , format(avg(case when line in( '3','4','5' ) then TIMESTAMPDIFF(MINUTE, rx_start, rx_call) else null end), 2) as 'avg_line2'    from rx_dispensing_101   where rx_date between  '" + dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' and   '" + dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' " + qword4 + qword1 + qword2 + qword7 + "  ";
                    DataTable dt3 = ConnectionStr.executsql_intra(sql3);

                    dgv_rp.Rows.Add("");
                    // The two averages go into columns 5 and 9, with their labels in columns 4 and
                    // 8.
                    dgv_rp.Rows.Add("", "", "", "", "ค่าเฉลี่ยโรคทั่วไป", dt3.Rows[0][0].ToString(), "", "", "ค่าเฉลี่ยโรคเรื้อรัง", dt3.Rows[0][1].ToString());
                }
                else
                {
                    MessageBox.Show("ไม่พบข้อมูล");
                }
            }
            // ภาระงาน Precheck
            else if (rpname.Text == "ภาระงาน Precheck")
            {
                // The precheck workload receives only the department and ot fragments; the user
                // and weekday fragments are not passed.
                string d1 = dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
                string d2 = dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
                load_precheck(d1, d2, qword1, qword2);
            }
            // ภาระงาน Screen
            else if (rpname.Text == "ภาระงาน Screen")
            {
                string d1 = dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
                string d2 = dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
                // The screen workload also receives qword6, the user filter on the screen column.
                load_screen(d1, d2, qword1, qword2, qword6);
            }
            // ภาระงาน Screen-รายชื่อ
            else if (rpname.Text == "ภาระงาน Screen-รายชื่อ")
            {
                string d1 = dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
                string d2 = dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
                // Per-day screened counts by line, using the same fragments as the screen
                // workload.
                load_screen_person(d1, d2, qword1, qword2, qword6);
            }
            // ข้อมูลปริมาณการจัดยา
            else if (rpname.Text == "ข้อมูลปริมาณการจัดยา")
            {
                string sqlq2 = @"select date_format(rx_date,'%d/%m/%Y'),user_rx_prepare_1 
, count(*) as 'ALL'   
, sum(case when line = '1' then 1 else null end) as 'ใบ_line1'  
, sum(case when line = '2' then 1 else null end) as 'ใบ_line2'  
, sum(case when line = '3' then 1 else null end) as 'ใบ_line3'  
, sum(case when line = '4' then 1 else null end) as 'ใบ_line4'  
, sum(case when line = '5' then 1 else null end) as 'ใบ_line5'  
, sum(case when line = '6' then 1 else null end) as 'ใบ_line6'  
, sum(case when line is null then 1 else null end) as 'ไม่มีคิว'  
, sum(itemcount) as 'Total item'
, sum(case when line = '1' then itemcount else null end) as 'item Line1' 
, sum(case when line = '2' then itemcount else null end) as 'item Line1' 
, sum(case when line = '3' then itemcount else null end) as 'item Line1' 
, sum(case when line = '4' then itemcount else null end) as 'item Line1' 
, sum(case when line = '5' then itemcount else null end) as 'item Line1' 
, sum(case when line = '6' then itemcount else null end) as 'item Line1'
, sum(case when line is null then itemcount else null end) as 'ไม่มีคิว'   
from rx_dispensing_101  where rx_date between  '" + dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' and   '" + dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' " + qword4 + qword1 + " group by rx_date, user_rx_prepare_1  ";
                DataTable rsqlq2 = ConnectionStr.executsql_intra(sqlq2);
                if (rsqlq2.Rows.Count > 0)
                {
                    dgv_rp.DataSource = null;
                    for (int i = 0; i < rsqlq2.Rows.Count; i++)
                    {

                        // The grid has 19 columns: the query's 18 plus a name column inserted at
                        // index 2.
                        dgv_rp.ColumnCount = 11 + 8;
                        dgv_rp.Columns[0].Name = "วันที่";
                        dgv_rp.Columns[1].Name = "code";
                        dgv_rp.Columns[2].Name = "ชื่อ";
                        dgv_rp.Columns[3].Name = "ALL";
                        dgv_rp.Columns[4].Name = "Line1";
                        dgv_rp.Columns[5].Name = "Line2";
                        dgv_rp.Columns[6].Name = "Line3";
                        dgv_rp.Columns[7].Name = "Line4";
                        dgv_rp.Columns[8].Name = "Line5";
                        dgv_rp.Columns[9].Name = "Line6";
                        dgv_rp.Columns[10].Name = "ไม่มีคิว";
                        dgv_rp.Columns[11].Name = "จำนวน Item";
                        dgv_rp.Columns[12].Name = "Line1";
                        dgv_rp.Columns[13].Name = "Line2";
                        dgv_rp.Columns[14].Name = "Line3";
                        dgv_rp.Columns[15].Name = "Line4";
                        dgv_rp.Columns[16].Name = "Line5";
                        dgv_rp.Columns[17].Name = "Line6";
                        dgv_rp.Columns[18].Name = "ไม่มีคิว";

                        string date = rsqlq2.Rows[i][0].ToString();
                        string code = rsqlq2.Rows[i][1].ToString();
                        string all = rsqlq2.Rows[i][2].ToString();
                        string q1 = rsqlq2.Rows[i][3].ToString();
                        string q2 = rsqlq2.Rows[i][4].ToString();
                        string q3 = rsqlq2.Rows[i][5].ToString();
                        string q4 = rsqlq2.Rows[i][6].ToString();
                        string q5 = rsqlq2.Rows[i][7].ToString();
                        string q6 = rsqlq2.Rows[i][8].ToString();
                        // The name comes from opdipd.doctorname for the user_rx_prepare_1 code,
                        // and query columns 2 to 17 fill grid columns 3 to 18.
                        dgv_rp.Rows.Add(date, code, opdipd.doctorname(rsqlq2.Rows[i][1].ToString()), all, q1, q2, q3, q4, q5, q6, rsqlq2.Rows[i][9].ToString(), rsqlq2.Rows[i][10].ToString(), rsqlq2.Rows[i][11].ToString(), rsqlq2.Rows[i][12].ToString(), rsqlq2.Rows[i][13].ToString(), rsqlq2.Rows[i][14].ToString(), rsqlq2.Rows[i][15].ToString(), rsqlq2.Rows[i][16].ToString(), rsqlq2.Rows[i][17].ToString());

                    }
                }
                else
                {
                    MessageBox.Show("ไม่พบข้อมูล");
                }
            }
            // ระยะเวลารอคอยScreen-จ่ายยา
            else if (rpname.Text == "ระยะเวลารอคอยScreen-จ่ายยา")
            {
                // Computes the screen-to-dispense wait per rx_date, overall and per line. Only
                // rows with both times and a gap of 0 to 5,400 seconds (90 minutes) are kept, so a
                // 100-minute gap is left out of both the count and the average. Averages are
                // seconds divided by 60, with two decimals. Only the department and ot filters
                // apply.
                string sql = @"select rx_date 
,COUNT(*)as c
,format( AVG((TIMESTAMPDIFF(SECOND, rx_screen,rx_dispens)/60)),2) as wt
,sum(CASE when line is NULL then 1 else null END) as c0
,format( AVG(CASE when line IS null then (TIMESTAMPDIFF(SECOND, rx_screen,rx_dispens)/60) else null end ),2) as wt0
,sum(CASE when line = 1 then 1 else null END) as c1
,format( AVG(CASE when line = 1 then (TIMESTAMPDIFF(SECOND, rx_screen,rx_dispens)/60) else null end ),2) as wt1
,sum(CASE when line = 2 then 1 else null END) as c2
,format( AVG(CASE when line = 2 then (TIMESTAMPDIFF(SECOND, rx_screen,rx_dispens)/60) else null end ),2) as wt2
,sum(CASE when line = 3 then 1 else null END) as c3
,format( AVG(CASE when line = 3 then (TIMESTAMPDIFF(SECOND, rx_screen,rx_dispens)/60) else null end ),2) as wt3
,sum(CASE when line = 4 then 1 else null END) as c4
,format( AVG(CASE when line = 4 then (TIMESTAMPDIFF(SECOND, rx_screen,rx_dispens)/60) else null end ),2) as wt4
,sum(CASE when line = 5 then 1 else null END) as c5
,format( AVG(CASE when line = 5 then (TIMESTAMPDIFF(SECOND, rx_screen,rx_dispens)/60) else null end ),2) as wt5
,sum(CASE when line = 6 then 1 else null END) as c6
,format( AVG(CASE when line = 6 then (TIMESTAMPDIFF(SECOND, rx_screen,rx_dispens)/60) else null end ),2) as wt6
FROM
rx_dispensing_101
where rx_date BETWEEN '" + dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' and   '" + dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + @"' and rx_screen is not NULL and rx_dispens is not null
and TIMESTAMPDIFF(SECOND, rx_screen,rx_dispens) BETWEEN 0 and 5400
" + qword1 + qword2 + " GROUP BY rx_date";
                DataTable rsqlq2 = ConnectionStr.executsql_intra(sql);
                // Unlike most branches, there is no not-found message; an empty result leaves the
                // grid empty.
                dgv_rp.DataSource = null;
                if (rsqlq2.Rows.Count > 0)
                {
                    // One text column is added per query column, and each DataRow's ItemArray
                    // becomes a grid row, so values keep the query's order. The headers are then
                    // set by index.
                    foreach (DataColumn item in rsqlq2.Columns)
                    {
                        dgv_rp.Columns.Add(new DataGridViewTextBoxColumn());
                    }
                    foreach (DataRow dataRow in rsqlq2.Rows)
                    {
                        dgv_rp.Rows.Add(dataRow.ItemArray);
                    }
                    dgv_rp.Columns[0].HeaderText = "วันที่";
                    dgv_rp.Columns[1].HeaderText = "ใบสั่งยา";
                    dgv_rp.Columns[2].HeaderText = "เวลารอคอย";
                    dgv_rp.Columns[3].HeaderText = "ใบสั่งยาไม่มีคิว";
                    dgv_rp.Columns[4].HeaderText = "เวลารอคอย";
                    dgv_rp.Columns[5].HeaderText = "ใบสั่งยา line1";
                    dgv_rp.Columns[6].HeaderText = "เวลารอคอย";
                    dgv_rp.Columns[7].HeaderText = "ใบสั่งยา line2";
                    dgv_rp.Columns[8].HeaderText = "เวลารอคอย";
                    dgv_rp.Columns[9].HeaderText = "ใบสั่งยา line3";
                    dgv_rp.Columns[10].HeaderText = "เวลารอคอย";
                    dgv_rp.Columns[11].HeaderText = "ใบสั่งยา line4";
                    dgv_rp.Columns[12].HeaderText = "เวลารอคอย";
                    dgv_rp.Columns[13].HeaderText = "ใบสั่งยา line5";
                    dgv_rp.Columns[14].HeaderText = "เวลารอคอย";
                    dgv_rp.Columns[15].HeaderText = "ใบสั่งยา line6";
                    dgv_rp.Columns[16].HeaderText = "เวลารอคอย";

                }
            }
            // ข้อมูลปริมาณการเช็คยา
            else if (rpname.Text == "ข้อมูลปริมาณการเช็คยา")
            {
                // Same layout and column mapping as the preparation report, grouped by
                // user_rx_precheck instead of user_rx_prepare_1.
                string sqlq2 = @"select date_format(rx_date,'%d/%m/%Y'),user_rx_precheck 
, count(*) as 'ALL'   
, sum(case when line = '1' then 1 else null end) as 'ใบ_line1'  
, sum(case when line = '2' then 1 else null end) as 'ใบ_line2'  
, sum(case when line = '3' then 1 else null end) as 'ใบ_line3'  
, sum(case when line = '4' then 1 else null end) as 'ใบ_line4'  
, sum(case when line = '5' then 1 else null end) as 'ใบ_line5'  
, sum(case when line = '6' then 1 else null end) as 'ใบ_line6'  
, sum(case when line is null then 1 else null end) as 'ไม่มีคิว'  
, sum(itemcount) as 'Total item'
, sum(case when line = '1' then itemcount else null end) as 'item Line1' 
, sum(case when line = '2' then itemcount else null end) as 'item Line1' 
, sum(case when line = '3' then itemcount else null end) as 'item Line1' 
, sum(case when line = '4' then itemcount else null end) as 'item Line1' 
, sum(case when line = '5' then itemcount else null end) as 'item Line1' 
, sum(case when line = '6' then itemcount else null end) as 'item Line1'
, sum(case when line is null then itemcount else null end) as 'ไม่มีคิว'   
from rx_dispensing_101  where rx_date between  '" + dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' and   '" + dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' " + qword4 + qword1 + " group by rx_date, user_rx_precheck  ";
                DataTable rsqlq2 = ConnectionStr.executsql_intra(sqlq2);
                if (rsqlq2.Rows.Count > 0)
                {
                    dgv_rp.DataSource = null;
                    for (int i = 0; i < rsqlq2.Rows.Count; i++)
                    {

                        dgv_rp.ColumnCount = 11 + 8;
                        dgv_rp.Columns[0].Name = "วันที่";
                        dgv_rp.Columns[1].Name = "code";
                        dgv_rp.Columns[2].Name = "ชื่อ";
                        dgv_rp.Columns[3].Name = "ALL";
                        dgv_rp.Columns[4].Name = "Line1";
                        dgv_rp.Columns[5].Name = "Line2";
                        dgv_rp.Columns[6].Name = "Line3";
                        dgv_rp.Columns[7].Name = "Line4";
                        dgv_rp.Columns[8].Name = "Line5";
                        dgv_rp.Columns[9].Name = "Line6";
                        dgv_rp.Columns[10].Name = "ไม่มีคิว";
                        dgv_rp.Columns[11].Name = "จำนวน Item";
                        dgv_rp.Columns[12].Name = "Line1";
                        dgv_rp.Columns[13].Name = "Line2";
                        dgv_rp.Columns[14].Name = "Line3";
                        dgv_rp.Columns[15].Name = "Line4";
                        dgv_rp.Columns[16].Name = "Line5";
                        dgv_rp.Columns[17].Name = "Line6";
                        dgv_rp.Columns[18].Name = "ไม่มีคิว";

                        string date = rsqlq2.Rows[i][0].ToString();
                        string code = rsqlq2.Rows[i][1].ToString();
                        string all = rsqlq2.Rows[i][2].ToString();
                        string q1 = rsqlq2.Rows[i][3].ToString();
                        string q2 = rsqlq2.Rows[i][4].ToString();
                        string q3 = rsqlq2.Rows[i][5].ToString();
                        string q4 = rsqlq2.Rows[i][6].ToString();
                        string q5 = rsqlq2.Rows[i][7].ToString();
                        string q6 = rsqlq2.Rows[i][8].ToString();
                        dgv_rp.Rows.Add(date, code, opdipd.doctorname(rsqlq2.Rows[i][1].ToString()), all, q1, q2, q3, q4, q5, q6, rsqlq2.Rows[i][9].ToString(), rsqlq2.Rows[i][10].ToString(), rsqlq2.Rows[i][11].ToString(), rsqlq2.Rows[i][12].ToString(), rsqlq2.Rows[i][13].ToString(), rsqlq2.Rows[i][14].ToString(), rsqlq2.Rows[i][15].ToString(), rsqlq2.Rows[i][16].ToString(), rsqlq2.Rows[i][17].ToString());

                    }
                }
                else
                {
                    MessageBox.Show("ไม่พบข้อมูล");
                }
            }
            // ข้อมูลปริมาณการจ่าย_ตามช่องจ่าย
            else if (rpname.Text == "ข้อมูลปริมาณการจ่าย_ตามช่องจ่าย")
            {
                // Shows per-day row counts by channel. The channel list comes from the t_q_start
                // rows whose dep_code equals f_login.depcode_st, not the department combo box.
                dgv_rp.Columns.Clear();
                string sqlq = @"SELECT *
FROM
t_q_start
where dep_code = '"+MySqlHelper.EscapeString(Convert.ToString(f_login.depcode_st))+@"'
ORDER BY channel;";
                DataTable rsqlq = ConnectionStr.executsql_intra(sqlq);
                if (rsqlq.Rows.Count > 0)
                {
                    // Two fixed columns, date and total, are followed by one column per channel in
                    // channel order.
                    dgv_rp.ColumnCount = rsqlq.Rows.Count + 2;
                    dgv_rp.Columns[0].HeaderText = "วันที่";
                    dgv_rp.Columns[1].HeaderText = "Total";

                    for (int i = 0; i < rsqlq.Rows.Count; i++)
                    {
                        // Channel headers follow the order of the returned rows, so grid column i
                        // + 2 belongs to row i of t_q_start; the count loop relies on the same
                        // mapping.
                        dgv_rp.Columns[i + 2].HeaderText = "ช่อง " + rsqlq.Rows[i]["channel"].ToString();
                    }

                    // The number of days comes from subtracting the pickers' parsed text. n + 1
                    // rows are added so both ends are included: a three-day span gives n = 2 and
                    // three rows. If dt2 is earlier than dt1, n is negative and no rows are added.
                    TimeSpan date = Convert.ToDateTime(dt2.Text) - Convert.ToDateTime(dt1.Text);
                    int n = date.Days;
                    for (int i = 0; i < n+1; i++)
                    {
                        // Each row's first cell holds its date as yyyy-MM-dd, which the count
                        // query below uses for its rx_date match.
                        dgv_rp.Rows.Add(new object[] { this.dt1.Value.AddDays(i).ToString("yyyy-MM-dd", new CultureInfo("en-US")) });
                    }

                    // One COUNT query runs per day per channel, so 7 days with 5 channels means 35
                    // queries. COUNT without GROUP BY returns one row, so each cell gets a number,
                    // 0 when nothing matches, and x accumulates the row total shown in column 1.
                    foreach (DataGridViewRow item in dgv_rp.Rows)
                    {
                        int x = 0;
                        for (int i = 0; i < rsqlq.Rows.Count; i++)
                        {
                            // The filter fragments sit between the date test and the channel test.
                            // Each fragment is empty or ends in whitespace, which keeps the and ch
                            // text separated from the fragment before it.
                            sqlq = @"SELECT COUNT(*) as C
FROM
rx_dispensing_101
 where rx_date = '"+MySqlHelper.EscapeString(item.Cells[0].Value.ToString())+"' "+qword1+qword4+qword2+qword7+"and ch = '"+MySqlHelper.EscapeString(rsqlq.Rows[i]["channel"].ToString())+@"'";
                            DataTable ds_on = ConnectionStr.executsql_intra(sqlq);
                            if (ds_on.Rows.Count > 0)
                            {
                                item.Cells[i + 2].Value = ds_on.Rows[0][0].ToString();
                                x = x + int.Parse(ds_on.Rows[0][0].ToString());
                            }
                        }
                        item.Cells[1].Value = x.ToString();
                    }
                }
            }
            // สรุปจำนวนใบสั่งยาตาม items ยา
            else if (rpname.Text == "สรุปจำนวนใบสั่งยาตาม items ยา")
            {
                // Counts rows per day by itemcount band, using the date1 and date2 fields captured
                // at the start of this search.
                dgv_rp.DataSource = null;
                dgv_rp.Rows.Clear();
                dgv_rp.ColumnCount = 7;
                string[] h = new string[] { "วันที่", "วัน", "0-3", "4-6", "7-9", "10-12", ">12" };

                for (int i = 0; i < dgv_rp.Columns.Count; i++)
                {
                    dgv_rp.Columns[i].HeaderText = h[i];
                }
                // The bands are 0-3, 4-6, 7-9, 10-12 and over 12, so a row with 5 items adds one
                // to the 4-6 column. %a gives the server's abbreviated weekday name. The newline
                // separates the date test from the optional fragments.
                string sqlq = @"SELECT date_format( rx_date,'%Y-%m-%d') as rx_date_c,date_format(rx_date,'%a') dname
,count(if(itemcount BETWEEN 0 and 3 ,1,NULL)) as c1
,count(if(itemcount BETWEEN 4 and 6 ,1,NULL)) as c2
,count(if(itemcount BETWEEN 7 and 9 ,1,NULL)) as c3
,count(if(itemcount BETWEEN 10 and 12 ,1,NULL)) as c4
,count(if(itemcount > 12 ,1,NULL)) as c5
FROM
rx_dispensing_101
where rx_date  BETWEEN '" + date1 + "' and '" + date2 + "'\n" + qword1 + qword4 + qword2 + qword7 + "GROUP BY rx_date";
                // Rows are added only when the query returns any; the headers were already set
                // before the query.
                DataTable r = ConnectionStr.executsql_intra(sqlq);
                if (r.Rows.Count > 0)
                {

                    foreach (DataRow dr in r.Rows)
                    {
                        // Seven values per row, in the same order as the headers.
                        dgv_rp.Rows.Add(new object[] { dr[0].ToString(), dr[1].ToString(), dr[2].ToString(), dr[3].ToString(), dr[4].ToString(), dr[5].ToString(), dr[6].ToString() });
                    }
                }
            }
            // สรุปแผนกตรวจตาม Items ยา
            else if (rpname.Text == "สรุปแผนกตรวจตาม Items ยา")
            {
                // Lists rows whose itemcount lies in a range entered in a dialog, together with
                // the department named by ovst.main_dep for that visit.
                dgv_rp.DataSource = null;
                dgv_rp.Rows.Clear();
                dgv_rp.ColumnCount = 6;
                string[] h = new string[] { "No", "HN", "วันที่่", "แผนกตรวจ", "จำนวน Items", "ระยะเวลารอ" };

                for (int i = 0; i < dgv_rp.Columns.Count; i++)
                {
                    dgv_rp.Columns[i].HeaderText = h[i];
                }
                // f_between_value is shown modally, and its static txt1 and txt2 are read after it
                // closes. They are escaped and compared with itemcount as quoted values, which
                // MySQL converts to numbers, so 5 and 10 keep rows with 5 to 10 items.
                f_between_value f_Between_Value = new f_between_value();
                f_Between_Value.ShowDialog();
                string sqlq = @"SELECT vn ,format((TIMESTAMPDIFF(SECOND,rx_start,rx_call)/60) ,2)as w,itemcount,hn ,date_format(rx_date,'%Y-%m-%d') as rx_start_c 
FROM
rx_dispensing_101
where rx_date  BETWEEN '" + date1 + "' and '" + date2 + "'  and itemcount between '" + MySqlHelper.EscapeString(Convert.ToString(f_between_value.txt1)) + "' and '"+MySqlHelper.EscapeString(Convert.ToString(f_between_value.txt2))+"' \n"+qword1+qword4+qword2+qword7;
                // Rows from rx_dispensing_101 are fetched first; the department is added to each
                // row below.
                DataTable r = ConnectionStr.executsql_intra(sqlq);
                if (r.Rows.Count > 0)
                {
                    int xt = 0;
                    foreach (DataRow dr in r.Rows)
                    {
                    // For each row, the department is looked up through ovst by vn using
                    // executsql. A vn with no ovst row is not added.
                    sqlq = @"SELECT main_dep,k.department
FROM
ovst o
LEFT OUTER JOIN kskdepartment k on k.depcode=o.main_dep
where vn = '" + MySqlHelper.EscapeString(dr["vn"].ToString())+"'";
                        DataTable rn = ConnectionStr.executsql(sqlq);
                        if (rn.Rows.Count > 0)
                        {
                            // xt counts only the rows actually added, so the No column has no gaps
                            // where visits were left out.
                            xt = xt + 1;
                            dgv_rp.Rows.Add(new object[] { xt.ToString(), dr["hn"].ToString(),dr["rx_start_c"].ToString(), rn.Rows[0][1].ToString(),dr["itemcount"].ToString(), dr[1].ToString() });
                        }

                    }
                }
            }
            // สรุปจำนวนผู้ป่วยตามแผนกที่ตรวจ
            else if (rpname.Text == "สรุปจำนวนผู้ป่วยตามแผนกที่ตรวจ")
            {
                // Counts ovst visits per main_dep between date1 and date2, largest first. The
                // department, ot, user and weekday filters are not applied, and the query goes
                // through executsql.
                dgv_rp.DataSource = null;
                dgv_rp.Rows.Clear();
                dgv_rp.ColumnCount = 2;
                string[] h = new string[] { "แผนกตรวจ", "จำนวนผู้ป่วย" };

                for (int i = 0; i < dgv_rp.Columns.Count; i++)
                {
                    dgv_rp.Columns[i].HeaderText = h[i];
                }
                string sqlq = @"SELECT main_dep,k.department,COUNT(*)
FROM
ovst o
LEFT OUTER JOIN kskdepartment k on k.depcode=o.main_dep
where vstdate  BETWEEN '" + date1 + "' and '" + date2 + "' GROUP BY main_dep\nORDER BY COUNT(*) DESC";
                DataTable r = ConnectionStr.executsql(sqlq);
                if (r.Rows.Count > 0)
                {
                    foreach (DataRow dr in r.Rows)
                    {
                        // Column 1 is the department name from the LEFT JOIN, blank when main_dep
                        // has no kskdepartment row; column 2 is the count.
                        dgv_rp.Rows.Add(new object[] { dr[1].ToString(), dr[2].ToString() });
                    }
                }
            }

            // สรุปปริมาณใบสั่งยาเฉพาะราย
            else if (rpname.Text == "สรุปปริมาณใบสั่งยาเฉพาะราย")
            {
                // Counts individual_disp rows per date_dispens from date1 to date2; none of the
                // grid filters apply.
                dgv_rp.DataSource = null;
                dgv_rp.Rows.Clear();
                dgv_rp.ColumnCount = 2;
                string[] h = new string[] { "วันที่", "จำนวนใบสั่งยา" };

                for (int i = 0; i < dgv_rp.Columns.Count; i++)
                {
                    dgv_rp.Columns[i].HeaderText = h[i];
                }
                string sqlq = @"SELECT date_format(date_dispens,'%Y-%m-%d') as date_dispens_c
,COUNT(*)
FROM
individual_disp
where date_dispens BETWEEN '" + date1 + "' and '" + date2 + @"'
GROUP BY date_dispens";
                DataTable r = ConnectionStr.executsql_intra(sqlq);
                if (r.Rows.Count > 0)
                {
                    foreach (DataRow dr in r.Rows)
                    {
                        dgv_rp.Rows.Add(new object[] { dr[0].ToString(), dr[1].ToString() });
                    }
                }
            }
            // Runs after every branch, including when no report name matched. Header cells are
            // centered in an 11-pixel font, rows are centered, and columns are sized to all cells.
            // The per-column header alignment set in this loop takes precedence over the
            // MiddleLeft default set below. EnableHeadersVisualStyles is turned off so the yellow
            // header color is drawn.
            foreach (DataGridViewColumn column in dgv_rp.Columns)
            {
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.HeaderCell.Style.Font = new Font("Microsoft Sans Serif", 11, FontStyle.Regular, GraphicsUnit.Pixel);
            }
            dgv_rp.ColumnHeadersHeight = 30;
            dgv_rp.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgv_rp.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_rp.ColumnHeadersDefaultCellStyle.BackColor = Color.Yellow;
            dgv_rp.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgv_rp.EnableHeadersVisualStyles = false;

        }

        /// <summary>
        /// Selects every cell and puts the grid's clipboard content on the clipboard.
        /// GetClipboardContent returns null when nothing can be copied, and in that case the
        /// clipboard is left as it was.
        /// </summary>
        private void copyAlltoClipboard()
        {
            dgv_rp.SelectAll();
            DataObject dataObj = dgv_rp.GetClipboardContent();
            if (dataObj != null)
                Clipboard.SetDataObject(dataObj);
        }
        /// <summary>
        /// Export is delegated to Exportdata.export_exc_fromdatagridview with the grid as it
        /// currently stands.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Exportdata.export_exc_fromdatagridview(dgv_rp);
        }
        /// <summary>
        /// Writes the grid into a new Excel workbook through Office Interop. Headers go in row 1
        /// and each grid row starts at row 2, using Excel's 1-based indexes, so grid cell (0,0)
        /// lands in Excel cell (2,1). The user then picks a file name, and cancelling skips the
        /// save. Any exception is shown in a message box.
        /// </summary>
        private void ExportToExcel()
        {
            // Creating a Excel object. 
            Microsoft.Office.Interop.Excel._Application excel = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel._Workbook workbook = excel.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel._Worksheet worksheet = null;

            try
            {

                worksheet = workbook.Sheets["Sheet1"];
                // The sheet actually written is the workbook's active sheet, renamed Records.
                worksheet = workbook.ActiveSheet;

                worksheet.Name = "Records";

                for (int i = 0; i < dgv_rp.Columns.Count ; i++)
                {
                    worksheet.Cells[1, i + 1] = dgv_rp.Columns[i].HeaderText;
                }

                for (int i = 0; i < dgv_rp.Rows.Count; i++)
                {
                    for (int j = 0; j < dgv_rp.Columns.Count; j++)
                    {
                        // Null cells are written as empty strings; other values are written as
                        // their ToString text.
                        if (dgv_rp.Rows[i].Cells[j].Value != null)
                        {
                            worksheet.Cells[i + 2, j + 1] = dgv_rp.Rows[i].Cells[j].Value.ToString();
                        }
                        else
                        {
                            worksheet.Cells[i + 2, j + 1] = "";
                        }

                    }
                }


                System.Windows.Forms.SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "Excel files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
                // FilterIndex is 1-based, so 2 preselects the All files entry of the filter list.
                saveFileDialog1.FilterIndex = 2;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The success message appears only after SaveAs returns; a failure jumps to
                    // the catch block instead.
                    workbook.SaveAs(saveFileDialog1.FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    MessageBox.Show("Export Successful", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }

            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

            finally
            {
                // Quit runs in finally, so it is called after a save, a cancel or an exception.
                // The local references are then cleared.
                excel.Quit();
                workbook = null;
                worksheet = null;
            }
        }

        /// <summary>
        /// Builds the same comma-separated weekday list as dow() and shows it in a message box. Its
        /// local st_dow hides the field, so the search filter is not changed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string st_dow = "";
            string dow = "";
            foreach (string item in checkedListBox1.CheckedItems)
            {
                if (item == "อาทิตย์")
                {
                    dow = "1";
                }
                else if (item == "จันทร์")
                {
                    dow = "2";
                }
                else if (item == "อังคาร")
                {
                    dow = "3";
                }
                else if (item == "พุธ")
                {
                    dow = "4";
                }
                else if (item == "พฤหัสบดี")
                {
                    dow = "5";
                }
                else if (item == "ศุกร์")
                {
                    dow = "6";
                }
                else if (item == "เสาร์")
                {
                    dow = "7";
                }
                st_dow = st_dow + dow + ",";
            }
            st_dow = st_dow.Trim(',');
            MessageBox.Show(st_dow);
        }
        //ภาระงาน ตรวจ ยา
        private void load_precheck(string d1, string d2, string dep_code, string ot)
        {
            string sqlq = @"select rx_date,count(*) as line_all
, count(if(user_rx_precheck is not null,1,NULL)) as all_prechk
,format((count(if(user_rx_precheck is not null,1,NULL))/count(*))*100,2) as percent_all
, count(if (line = 1,1,NULL)) as line1_all
, count(if(line = 1 and user_rx_precheck is not null,1,NULL)) as line1_prechk
,format((count(if(line = 1 and user_rx_precheck is not null,1,NULL))/ count(if (line = 1,1,NULL)))*100,2) as percent_line1
,count(if(line = 2,1,NULL)) as line2_all
, count(if(line = 2 and user_rx_precheck is not null,1,NULL)) as line2_prechk
,format((count(if(line = 2 and user_rx_precheck is not null,1,NULL))/ count(if (line = 2,1,NULL)))*100,2) as percent_line2
,count(if(line = 3,1,NULL)) as line3_all
, count(if(line = 3 and user_rx_precheck is not null,1,NULL)) as line3_prechk
,format((count(if(line = 3 and user_rx_precheck is not null,1,NULL))/ count(if (line = 3,1,NULL)))*100,2) as percent_line3
,count(if(line = 4,1,NULL)) as line4_all
, count(if(line = 4 and user_rx_precheck is not null,1,NULL)) as line4_prechk
,format((count(if(line = 4 and rx_precheck is not null,1,NULL))/ count(if (line = 4,1,NULL)))*100,2) as percent_line4
,count(if(line = 5,1,NULL)) as line5_all
, count(if(line = 5 and user_rx_precheck is not null,1,NULL)) as line5_prechk
,format((count(if(line = 5 and user_rx_precheck is not null,1,NULL))/ count(if (line = 5,1,NULL)))*100,2) as percent_line5
,count(if(line is null,1,NULL)) as line0_all
, count(if(line is null and user_rx_precheck is not null,1,NULL)) as line0_prechk
,format((count(if(line is null and user_rx_precheck is not null,1,NULL))/ count(if (line is null,1,NULL)))*100,2) as percent_line0
FROM
rx_dispensing_101
where rx_date between '" + d1 + "' and '" + d2 + "' " + "" + dep_code + ot + @"group by  rx_date";
            // When the query returns rows, the grid is rebuilt with 22 hand-set columns; otherwise
            // nothing is shown and no message appears.
            DataTable dd = ConnectionStr.executsql_intra(sqlq);
            if (dd.Rows.Count > 0)
            {
                dgv_rp.DataSource = null;
                dgv_rp.Rows.Clear();
                dgv_rp.ColumnCount = 22;
                string[] h = new string[] { "วันที่", "all", "PreCHK", "ร้อยละ", "line1_all", "PreCHK", "ร้อยละ", "line2_all", "PreCHK", "ร้อยละ", "line3_all", "PreCHK", "ร้อยละ", "line4_all", "PreCHK", "ร้อยละ", "line5_all", "PreCHK", "ร้อยละ", "ไม่แจกคิว", "PreCHK", "ร้อยละ" };
                for (int i = 0; i < h.Length; i++)
                {
                    dgv_rp.Columns[i].HeaderText = h[i];
                }
                for (int x = 0; x < dd.Rows.Count; x++)
                {
                    // Values are read by alias, so reordering the select list does not change what
                    // lands in each grid column.
                    dgv_rp.Rows.Add(dd.Rows[x][0].ToString(), dd.Rows[x]["line_all"].ToString(), dd.Rows[x]["all_prechk"].ToString(), dd.Rows[x]["percent_all"].ToString(), dd.Rows[x]["line1_all"].ToString(), dd.Rows[x]["line1_prechk"].ToString(), dd.Rows[x]["percent_line1"].ToString(), dd.Rows[x]["line2_all"].ToString(), dd.Rows[x]["line2_prechk"].ToString(), dd.Rows[x]["percent_line2"].ToString(), dd.Rows[x]["line3_all"].ToString(), dd.Rows[x]["line3_prechk"].ToString(), dd.Rows[x]["percent_line3"].ToString(), dd.Rows[x]["line4_all"].ToString(), dd.Rows[x]["line4_prechk"].ToString(), dd.Rows[x]["percent_line4"].ToString(), dd.Rows[x]["line5_all"].ToString(), dd.Rows[x]["line5_prechk"].ToString(), dd.Rows[x]["percent_line5"].ToString(), dd.Rows[x]["line0_all"].ToString(), dd.Rows[x]["line0_prechk"].ToString(), dd.Rows[x]["percent_line0"].ToString());
                }

            }

        }
        /// <summary>
        /// Same coverage layout as load_precheck, counting rows whose screen column is set. screen
        /// is the qword6 user filter on that same column. With a user chosen, only that user's
        /// screened rows are counted, so each percentage column reads 100 wherever such rows exist.
        /// </summary>
        private void load_screen(string d1, string d2, string dep_code, string ot, string screen)
        {
            string sqlq = @"select rx_date,count(*) as line_all
, count(if(screen is not null,1,NULL)) as all_prechk
,format((count(if(screen is not null,1,NULL))/count(*))*100,2) as percent_all
, count(if (line = 1,1,NULL)) as line1_all
, count(if(line = 1 and screen is not null,1,NULL)) as line1_prechk
,format((count(if(line = 1 and screen is not null,1,NULL))/ count(if (line = 1,1,NULL)))*100,2) as percent_line1
,count(if(line = 2,1,NULL)) as line2_all
, count(if(line = 2 and screen is not null,1,NULL)) as line2_prechk
,format((count(if(line = 2 and screen is not null,1,NULL))/ count(if (line = 2,1,NULL)))*100,2) as percent_line2
,count(if(line = 3,1,NULL)) as line3_all
, count(if(line = 3 and screen is not null,1,NULL)) as line3_prechk
,format((count(if(line = 3 and screen is not null,1,NULL))/ count(if (line = 3,1,NULL)))*100,2) as percent_line3
,count(if(line = 4,1,NULL)) as line4_all
, count(if(line = 4 and screen is not null,1,NULL)) as line4_prechk
,format((count(if(line = 4 and screen is not null,1,NULL))/ count(if (line = 4,1,NULL)))*100,2) as percent_line4
,count(if(line = 5,1,NULL)) as line5_all
, count(if(line = 5 and screen is not null,1,NULL)) as line5_prechk
,format((count(if(line = 5 and screen is not null,1,NULL))/ count(if (line = 5,1,NULL)))*100,2) as percent_line5
,count(if(line is null,1,NULL)) as line0_all
, count(if(line is null and screen is not null,1,NULL)) as line0_prechk
,format((count(if(line is null and screen is not null,1,NULL))/ count(if (line is null,1,NULL)))*100,2) as percent_line0
FROM
rx_dispensing_101
where rx_date between '" + d1 + "' and '" + d2 + "' " + "" + dep_code + ot + screen + @"group by  rx_date";
            DataTable dd = ConnectionStr.executsql_intra(sqlq);
            if (dd.Rows.Count > 0)
            {
                dgv_rp.DataSource = null;
                dgv_rp.Rows.Clear();
                dgv_rp.ColumnCount = 22;
                string[] h = new string[] { "วันที่", "all", "screen", "ร้อยละ", "line1_all", "screen", "ร้อยละ", "line2_all", "screen", "ร้อยละ", "line3_all", "screen", "ร้อยละ", "line4_all", "screen", "ร้อยละ", "line5_all", "screen", "ร้อยละ", "ไม่แจกคิว", "screen", "ร้อยละ" };
                for (int i = 0; i < h.Length; i++)
                {
                    dgv_rp.Columns[i].HeaderText = h[i];
                }
                for (int x = 0; x < dd.Rows.Count; x++)
                {
                    dgv_rp.Rows.Add(dd.Rows[x][0].ToString(), dd.Rows[x]["line_all"].ToString(), dd.Rows[x]["all_prechk"].ToString(), dd.Rows[x]["percent_all"].ToString(), dd.Rows[x]["line1_all"].ToString(), dd.Rows[x]["line1_prechk"].ToString(), dd.Rows[x]["percent_line1"].ToString(), dd.Rows[x]["line2_all"].ToString(), dd.Rows[x]["line2_prechk"].ToString(), dd.Rows[x]["percent_line2"].ToString(), dd.Rows[x]["line3_all"].ToString(), dd.Rows[x]["line3_prechk"].ToString(), dd.Rows[x]["percent_line3"].ToString(), dd.Rows[x]["line4_all"].ToString(), dd.Rows[x]["line4_prechk"].ToString(), dd.Rows[x]["percent_line4"].ToString(), dd.Rows[x]["line5_all"].ToString(), dd.Rows[x]["line5_prechk"].ToString(), dd.Rows[x]["percent_line5"].ToString(), dd.Rows[x]["line0_all"].ToString(), dd.Rows[x]["line0_prechk"].ToString(), dd.Rows[x]["percent_line0"].ToString());
                }

            }

        }
        /// <summary>
        /// Builds per-day totals and screened counts by line and without a line. The DataTable is
        /// bound directly, so the columns are the SQL aliases and an empty result shows only the
        /// headers.
        /// </summary>
        private void load_screen_person(string d1, string d2, string dep_code, string ot, string screen)
        {
            string sqlq = @"select  rx_date, COUNT(*) as 'Total'
,COUNT(if(screen is not null ,1,null)) as 'screen' 
,COUNT(if(screen is not null and line is null ,1,null)) as 'No Q'
,COUNT(if(screen is not null and line = 1 ,1,null)) as 'Line 1'
,COUNT(if(screen is not null and line = 2 ,1,null)) as 'Line 2'
,COUNT(if(screen is not null and line = 3 ,1,null)) as 'Line 3'
,COUNT(if(screen is not null and line = 4 ,1,null)) as 'Line 4'
,COUNT(if(screen is not null and line = 5 ,1,null)) as 'Line 5'
,COUNT(if(screen is not null and line = 6 ,1,null)) as 'Line 6'
FROM
rx_dispensing_101
where rx_date between '" + d1 + "' and '" + d2 + "'\n" + dep_code + ot + screen + "group by rx_date ;";
            DataTable dt = ConnectionStr.executsql_intra(sqlq);
            dgv_rp.DataSource = null;
            dgv_rp.Rows.Clear();
            dgv_rp.DataSource = dt;
        }
        /// <summary>
        /// Marks the current row so it is left out of the wait-time statistics, which count waits
        /// only where not_watime = 0. It acts only when rpname.Text names the detailed wait report,
        /// whose ID column holds rx_dispensing_101.id. The check uses the combo box's current text,
        /// not the report that built the grid. The reason is read from f_text after its dialog
        /// closes, saved to not_watime_note with not_watime set to 1, and copied into column 18 of
        /// the row.
        /// </summary>
        private void mncancel_Click(object sender, EventArgs e)
        {
            if (rpname.Text == "ข้อมูลรายละเอียดเวลารอคอยการจ่ายยา")
            {
                f_text gets = new f_text();
                gets.Text = "ระบุเหตุผลการยกเลิกการจ่ายยา";
                
                gets.ShowDialog();
                // 1.ToString() inserts the literal 1. The note is escaped, and a null note becomes
                // an empty string before escaping.
                string dw = "update rx_dispensing_101 set  not_watime = "+1.ToString()+"  ,not_watime_note = '"+MySqlHelper.EscapeString(f_text.txtsearch ?? "")+"' where id = '" + MySqlHelper.EscapeString(dgv_rp.CurrentRow.Cells["ID"].Value.ToString()) + "' ";
                ConnectionStr.executsql_intra(dw);

                dgv_rp.CurrentRow.Cells[18].Value = f_text.txtsearch;
            }

        }

        /// <summary>
        /// Opens a non-modal f_dgv window holding a text copy of the grid. The column count is
        /// copied, then each row is added and filled cell by cell with ToString of the value, with
        /// null staying null. Header texts are copied inside the row loop, so when there are no
        /// rows the new window keeps its default headers.
        /// </summary>
        private void mnnewwindow_Click(object sender, EventArgs e)
        {
            f_dgv f_Dgv = new f_dgv();

            f_Dgv.dataGridView1.ColumnCount = dgv_rp.Columns.Count;

            for (int i = 0; i < dgv_rp.Rows.Count; i++)
            {
                f_Dgv.dataGridView1.Rows.Add("");
                for (int j = 0; j < dgv_rp.Columns.Count; j++)
                {
                    f_Dgv.dataGridView1.Rows[i].Cells[j].Value = dgv_rp.Rows[i].Cells[j].Value?.ToString();
                    f_Dgv.dataGridView1.Columns[j].HeaderText = dgv_rp.Columns[j].HeaderText;
                }
            }


                f_Dgv.Show();
        }
        /// <summary>
        /// Returns a visit's service6 time as HH:mm from service_time through executsql. It takes
        /// the first row when several match and returns an empty string when none do. A null vn is
        /// treated as an empty string and escaped before it is quoted.
        /// </summary>
        public static string servic6(string vn)
        {
            string sqlq = @"SELECT date_format(service6,'%H:%i') as t
FROM
service_time
where vn = '" + MySqlHelper.EscapeString(vn ?? "") + "'";
            DataTable dt = ConnectionStr.executsql(sqlq);
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// For each grid row, replaces column 13 with the service6 time of the vn in column 19. In
        /// the detailed wait report, column 19 holds vn and column 13 holds the computed second
        /// wait, which this overwrites with a clock time.
        /// </summary>
        private void fromhosxp_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dgv_rp.Rows)
            {
                dr.Cells[13].Value = servic6(dr.Cells[19].Value.ToString());

            }
    }
    /// <summary>
    /// Builds the same item-count bands per day as the search branch, but with dates as dd/MM/yyyy
    /// and without the department, ot, user or weekday fragments. It reads date1 and date2, so it
    /// uses the last search's range.
    /// </summary>
    private void load_rp_presbyitem()
        {
            dgv_rp.DataSource = null;
            dgv_rp.Rows.Clear();
            dgv_rp.ColumnCount = 7;
            string[] h = new string[] { "วันที่", "วัน", "0-3", "4-6", "7-9", "10-12", ">12" };
            for (int i = 0; i < dgv_rp.Columns.Count; i++)
            {
                dgv_rp.Columns[i].HeaderText = h[i];
            }
            string sqlq = @"SELECT date_format( rx_date,'%d/%m/%Y') as rx_date_c,date_format(rx_date,'%a') dname
,count(if(itemcount BETWEEN 0 and 3 ,1,NULL)) as c1
,count(if(itemcount BETWEEN 4 and 6 ,1,NULL)) as c2
,count(if(itemcount BETWEEN 7 and 9 ,1,NULL)) as c3
,count(if(itemcount BETWEEN 10 and 12 ,1,NULL)) as c4
,count(if(itemcount > 12 ,1,NULL)) as c5
FROM
rx_dispensing_101
where rx_date  BETWEEN '" + date1 + "' and '" + date2 + "'\nGROUP BY rx_date";
            DataTable r = ConnectionStr.executsql_intra(sqlq);
            if (r.Rows.Count > 0)
            {
                foreach (DataRow dr in r.Rows)
                {
                    dgv_rp.Rows.Add(new object[] { dr[0].ToString(), dr[1].ToString(), dr[2].ToString(), dr[3].ToString(), dr[4].ToString(), dr[5].ToString(), dr[6].ToString() });
                }
            }
        }
    }

}
