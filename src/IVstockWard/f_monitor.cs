using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace IVstockWard
{
    /// <summary>
    /// IV-fluid requisition monitor: every ward of the hospital database with its latest
    /// requisition (db_phar iv_order) and that one's status, "รอดำเนินการ" while the store has not
    /// dispensed it (iv_user_recieve empty), else "จ่ายแล้ว". Opening a ward hands it and the chosen
    /// printer to f_main through the statics below; f_main calls load_main after each change.
    /// </summary>
    public partial class f_monitor : Form
    {
        public static string ward_send = "";
        public static string ward_name = "";
        public static string status_order = "";
        public static string prtname = "";

        public f_monitor()
        {
            InitializeComponent();
        }

        private void f_monitor_Load(object sender, EventArgs e)
        {
            foreach (string p in PrinterSettings.InstalledPrinters)
            {
                cb_printer.Items.Add(p);
            }
            cb_printer.Text = new PrinterSettings().PrinterName;
            load_main();
        }

        /// <summary>
        /// Reloads the wards and their latest requisitions; status_order follows the ward that is
        /// open (ward_send).
        /// </summary>
        public void load_main()
        {
            dgv_ward.Rows.Clear();
            DataTable wards = ConnectionStr.executsql("select ward, name from ward order by ward");
            DataTable orders = ConnectionStr.executsql_intra(@"select o.ward, o.iv_order_no, date_format(o.iv_date, '%d/%m/%Y %H:%i') as iv_date_c, o.iv_user_recieve
from iv_order o
where o.iv_date = (select max(x.iv_date) from iv_order x where x.ward = o.ward)");
            if (wards == null || orders == null) return;
            Dictionary<string, DataRow> last = new Dictionary<string, DataRow>();
            foreach (DataRow o in orders.Rows)
            {
                last[o["ward"].ToString()] = o;
            }
            foreach (DataRow w in wards.Rows)
            {
                string ward = w["ward"].ToString();
                string no = "", date = "", status = "";
                DataRow o;
                if (last.TryGetValue(ward, out o))
                {
                    no = o["iv_order_no"].ToString();
                    date = o["iv_date_c"].ToString();
                    status = o["iv_user_recieve"].ToString() == "" ? "รอดำเนินการ" : "จ่ายแล้ว";
                }
                dgv_ward.Rows.Add(ward, w["name"].ToString(), no, date, status);
                if (ward == ward_send)
                {
                    status_order = status;
                }
            }
        }

        private void bt_refresh_Click(object sender, EventArgs e)
        {
            load_main();
        }

        private void bt_open_Click(object sender, EventArgs e)
        {
            if (dgv_ward.CurrentRow == null)
            {
                return;
            }
            ward_send = dgv_ward.CurrentRow.Cells["g_ward"].Value.ToString();
            ward_name = dgv_ward.CurrentRow.Cells["g_wardname"].Value.ToString();
            status_order = dgv_ward.CurrentRow.Cells["g_status"].Value.ToString();
            prtname = cb_printer.Text;
            f_main f = new f_main(this);
            f.Show();
        }
    }
}
