using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PharMS.QpharMS
{
    /// <summary>
    /// The queue display of the login service point: the number and counter (channel) called last,
    /// large, and the calls before it, from queue_q1. The announcer (f_q_control) finds it open by
    /// its name and calls blink after each call.
    /// </summary>
    public partial class f_show : Form
    {
        private int blinks;

        public f_show()
        {
            InitializeComponent();
        }

        private void f_show_Load(object sender, EventArgs e)
        {
            load_q();
        }

        private void load_q()
        {
            DataTable dt = ConnectionStr.executsql_intra("select number as 'คิว', channel as 'ช่อง', line as 'Line' from queue_q1 where dep_code = @dep order by id desc limit 10",
                new Dictionary<string, object> { { "@dep", f_login.depcode_st ?? "" } });
            if (dt == null)
            {
                return;
            }
            if (dt.Rows.Count > 0)
            {
                lb_q.Text = dt.Rows[0][0].ToString();
                lb_ch.Text = "ช่อง " + dt.Rows[0][1].ToString();
            }
            dgv_q.DataSource = dt;
        }

        /// <summary>
        /// Shows the new call and makes its number blink a few times.
        /// </summary>
        public void blink()
        {
            load_q();
            blinks = 6;
            timer_blink.Start();
        }

        private void timer_blink_Tick(object sender, EventArgs e)
        {
            lb_q.ForeColor = lb_q.ForeColor == Color.Yellow ? Color.White : Color.Yellow;
            blinks--;
            if (blinks <= 0)
            {
                timer_blink.Stop();
                lb_q.ForeColor = Color.Yellow;
            }
        }
    }
}
