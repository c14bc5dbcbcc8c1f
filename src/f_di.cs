using System;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Drug interactions found for the patient: the rows the screen gives (id, drug1, drug2, note,
    /// severity, rxdate, as oi.C_dt.tbl_druginteraction holds them), shown as a dialog.
    /// </summary>
    public partial class f_di : Form
    {
        DataTable dtdi;

        public f_di(DataTable dt)
        {
            InitializeComponent();
            dtdi = dt;
        }

        private void f_di_Load(object sender, EventArgs e)
        {
            dataGridView1.DataSource = dtdi;
            string[] header = { "รหัส", "ยา 1", "ยา 2", "รายละเอียด", "ความรุนแรง", "วันที่สั่งใช้" };
            for (int i = 0; i < header.Length && i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].HeaderText = header[i];
            }
        }

        private void bt_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
