using System.Data;
using System.Windows.Forms;

namespace PharMS.formrpme
{
    /// <summary>
    /// Shows one of f_search_me's summaries: the caller sets dtrp, calls the load method of the
    /// summary (which names the window and shows the table), then shows the form.
    /// </summary>
    public partial class f_std_me_rp : Form
    {
        public DataTable dtrp;

        public f_std_me_rp()
        {
            InitializeComponent();
        }

        /// <summary>Counts by the step where the error was found (me_process).</summary>
        public void loadprocess()
        {
            show("สรุปความถี่ตามกระบวนการค้นหา ME");
        }

        /// <summary>Counts by error and drug pair.</summary>
        public void loaddrugme()
        {
            show("สรุปรายการยาตามความคลาดเคลื่อน");
        }

        /// <summary>Counts by reporting department.</summary>
        public void load_departrp()
        {
            show("สรุปความถี่ตามหน่วยการรายงาน");
        }

        /// <summary>Sums by error type, cause and error.</summary>
        public void load_sumfrequency()
        {
            show("สรุปความถี่ตามรายการความคลาดเคลื่อน");
        }

        /// <summary>Sums by error type.</summary>
        public void load_sumfrequency_type()
        {
            show("สรุปความถี่ตามประเภทความคลาดเคลื่อน");
        }

        private void show(string title)
        {
            Text = title;
            dataGridView1.DataSource = dtrp;
        }
    }
}
