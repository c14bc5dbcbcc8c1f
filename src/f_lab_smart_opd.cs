/*
 * Shows one patient's lab history as a grid with one row per lab order and one column per
 * configured lab group, and charts one column of it. On load, labsmnew reads the orders for the
 * static hnlab through ConnectionStr.executsql and reads the lab groups and their code lists
 * through executsql_intra. It then fills each group cell with a per-order result query, drops
 * orders with no group results, and calls seechart on the first group column. Clicking a cell
 * redraws the chart for that cell's column, and hnlab must be set before the form loads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace PharMS
{
    public partial class f_lab_smart_opd : Form
    {
        /// <summary>
        /// hnlab is the patient number read when the form loads; being static, it is shared by
        /// every instance of this form.
        /// </summary>
        public static string hnlab,labcode;
        public f_lab_smart_opd()
        {
            InitializeComponent();
        }

        private void f_lab_smart_opd_Load(object sender, EventArgs e)
        {
            labsmnew();
        }

        /// <summary>
        /// Prepares a value for use between single quotes in SQL text by doubling backslashes and
        /// single quotes, e.g. O'Neil becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string sqltext(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
       
        private void labsmnew()
        {
            string sql;
            DataTable dt = new DataTable();
         
            // Orders come newest first, and these five selected columns are the fixed leading
            // columns, which is why the later loops treat index 5 as the first group column.
            sql = "SELECT lab_order_number as 'No',vn,date_format(order_date,'%d/%m/%y') as 'วันสั่ง',date_format(report_date,'%d/%m/%y') as 'วันที่รายงาน' ,report_time\n" +
                "FROM\n" +
                "lab_head\n" +
                "where hn = '" + sqltext(hnlab) + "'\n" +
                "order by lab_order_number desc";
            DataTable dt2 = ConnectionStr.executsql(sql);

           
            // Headers are copied only when orders exist, so for a patient with no orders the table
            // holds just the group columns and the grid gets no rows.
            if (dt2.Rows.Count>0)
            {
                for (int x = 0; x < dt2.Columns.Count; x++)
                {
                    dt.Columns.Add(dt2.Columns[x].ColumnName.ToString(), typeof(string));

                }
            }
            // Returns one row per lab group whose smartno is not 0, ordered by smartno, with
            // labcode holding that group's codes joined by commas; row k of dt3 feeds grid column
            // 5 + k.
            DataTable dt3 = ConnectionStr.executsql_intra("select g.lab_group, GROUP_CONCAT(lab_code) as labcode \n" +
                                                            " FROM\n"+
                                                            " t_lab_group g\n"+
                                                            " join t_lab_group_detail d on d.lab_group=g.lab_group\n"+
                                                            " where smartno <> 0   \n"+
                                                            " GROUP BY  g.lab_group  order by smartno asc ");

            foreach (DataRow dr3 in dt3.Rows)
            {
                dt.Columns.Add(dr3[0].ToString(), typeof(string));
            }
           
            // Each order row supplies values for the five fixed columns only; the group columns
            // start empty and are filled cell by cell below.
            foreach (DataRow dr2 in dt2.Rows)
            {
                dt.Rows.Add(dr2.ItemArray);
            }
          

           
                dataGridView1.ColumnCount = dt.Columns.Count;
                for (int x = 0; x < dt.Columns.Count; x++)
                {
                    dataGridView1.Columns[x].HeaderText = dt.Columns[x].ToString();

                }
                foreach (DataRow dr in dt.Rows)
                {
                    dataGridView1.Rows.Add(dr.ItemArray);

                }

            if (dataGridView1.Rows.Count>0)
            {
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    string result = "";
                    for (int x = 5; x < dataGridView1.Columns.Count; x++)
                    {
                        // The comma-joined code list is placed into the IN clause exactly as
                        // stored.
                        string labc= dt3.Rows[(x- 5)]["labcode"].ToString();

                        sql = "SELECT lab_order_result\n" +
                            "FROM\n" +
                            "lab_order\n" +
                            "where lab_order_number = '" + sqltext(row.Cells[0].Value.ToString()) + "'\n" +
                            "and lab_items_code in ("+ labc + ")";
                        DataTable dt4 = ConnectionStr.executsql(sql);
                        // Only the first returned row counts: a match with an empty result shows
                        // the marker รอ, and no match leaves the cell empty. For example, a group
                        // with codes 12,15 where the order has a blank result for 15 shows รอ.
                        if (dt4.Rows.Count > 0)
                        {
                            if (dt4.Rows[0][0].ToString()=="")
                            {
                                result = "รอ";
                            }
                            else
                            {
                                result = dt4.Rows[0][0].ToString();
                            }
                        }
                        else
                        {
                            result = "";
                        }
                        row.Cells[x].Value = result;
                    }
                }
                // Walks backwards so RemoveAt does not shift rows still to be checked; a row
                // survives if any group cell is non-empty, and the รอ marker counts as non-empty.
                for (int i = dataGridView1.Rows.Count-1; i >= 0; i--)
                {
                    int count = 0;
                    for (int x = 5; x < dataGridView1.Columns.Count; x++)
                    {
                        if (dataGridView1.Rows[i].Cells[x].Value.ToString()!="")
                        {
                            count += 1;
                        }
                    }
                    if (count==0)
                    {
                        dataGridView1.Rows.RemoveAt(i);
                    }
                }
            }
            dataGridView1.Columns[0].Width = 60;
            dataGridView1.Columns[1].Width = 80;
            dataGridView1.Columns[2].Width = 60;
            dataGridView1.Columns[3].Width = 60;
            dataGridView1.Columns[4].Width = 60;
            for (int i = 5; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Width = 50;
               
            }

            // Runs only after the grid is final, because seechart reads grid cells rather than the
            // database.
            seechart(5);
            dataGridView1.Columns[0].Frozen = true;

            // Sorting is turned off because seechart treats row 0 as the newest order and reads
            // rows in grid order.
            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        private void see_chart_Click(object sender, EventArgs e)
        {
           

        }

        /// <summary>
        /// A negative ColumnIndex means the row header was clicked; every other column, including
        /// the five fixed ones, is passed to seechart.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.ColumnIndex < 0)
            {
                return;
            }
            seechart(e.ColumnIndex);
        }

        /// <summary>
        /// Charts up to the 20 most recent usable results of one grid column, with the oldest on
        /// the left.
        /// </summary>
        private void seechart(int co_lumn)
        {
            foreach (var series in chart1.Series)
            {
                series.Points.Clear();
            }
            DataTable dt3 = new DataTable();
            dt3.Columns.Add("dt", typeof(string));
            dt3.Columns.Add("result1", typeof(string));
            dt3.Columns.Add("result2", typeof(string));
            dt3.Columns.Add("result3", typeof(string));
            dt3.Columns.Add("id", typeof(int));
            // count_none counts usable results, neither empty nor รอ, while scanning from the
            // newest row; last_row ends as the number of rows scanned, stopping at the row that
            // holds the 20th usable result.
            int count_r = 0;
            int count_none = 0;
            int last_row = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (dataGridView1.Rows[i].Cells[co_lumn].Value!=null)
                {
                    if (dataGridView1.Rows[i].Cells[co_lumn].Value.ToString() != "" && dataGridView1.Rows[i].Cells[co_lumn].Value.ToString()!="รอ")
                    {
                        count_none += 1;
                    }
                }
                last_row += 1;
                if (count_none == 20)
                {
                    break;
                }
            }
            // Walks that window from its oldest row back to row 0 so points are added in time
            // order. Example: with usable results in rows 0, 2 and 5 of 8 rows, the first loop
            // scans all 8 and this loop adds rows 5, 2, 0.
            for (int i = last_row-1; i >=0; i--)
            {
                if (dataGridView1.Rows[i].Cells[co_lumn].Value != null)
                {
                    if (dataGridView1.Rows[i].Cells[co_lumn].Value.ToString() != "" && dataGridView1.Rows[i].Cells[co_lumn].Value.ToString() != "รอ")
                    {
                        count_r += 1;
                        // A cell may hold several comma-separated results; each becomes its own
                        // point with the order date from column 2, and pieces equal to รอ are
                        // skipped. The row index i is passed as the third value, so it lands in
                        // result2 and id stays null.
                        string[] res = dataGridView1.Rows[i].Cells[co_lumn].Value.ToString().Split(',');
                        foreach (var item in res)
                        {
                            if (item == "รอ")
                            { continue; }
                            dt3.Rows.Add(dataGridView1.Rows[i].Cells[2].Value.ToString(), item, i);
                        }
                    }
                }

                if (count_r == 20)
                {
                    break;
                }
            }
            // Only dt and result1 are bound, as the X and Y values of Series1.
            chart1.DataSource = dt3;
            chart1.Series["Series1"].XValueMember = "dt";
            chart1.Series["Series1"].YValueMembers = "result1";
            chart1.Series["Series1"].Color = System.Drawing.Color.Red;
            chart1.Series["Series1"].IsValueShownAsLabel = true;
        }
    }
}
