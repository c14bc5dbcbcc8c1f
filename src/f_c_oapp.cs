using System;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Picks one of the appointments made at the visit when there are several (f_main_opd.oapp): dt
    /// holds the caller's rows (days to the appointment, its date, clinic, doctor, notes). The
    /// picked row fills the screen's day count (count_oapp) and appointment date (dt_oapp), as the
    /// screen does itself when there is only one.
    /// </summary>
    public partial class f_c_oapp : Form
    {
        private DataTable dt;
        private f_main_opd fmain;

        public f_c_oapp(DataTable dt, f_main_opd fmain)
        {
            InitializeComponent();
            this.dt = dt;
            this.fmain = fmain;
        }

        private void f_c_oapp_Load(object sender, EventArgs e)
        {
            dataGridView1.DataSource = dt;
            string[] names = { "dt_oapp", "next_date", "nameclinic", "namedoctor", "note", "note1", "note2" };
            string[] headers = { "จำนวนวัน", "วันนัด", "คลินิก", "แพทย์", "หมายเหตุ", "หมายเหตุ 1", "หมายเหตุ 2" };
            for (int i = 0; i < names.Length; i++)
            {
                if (dataGridView1.Columns.Contains(names[i])) dataGridView1.Columns[names[i]].HeaderText = headers[i];
            }
        }

        private void pick(DataGridViewRow row)
        {
            if (row == null) return;
            fmain.count_oapp.Text = Convert.ToString(row.Cells[0].Value);
            fmain.dt_oapp.Text = Convert.ToString(row.Cells[1].Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) pick(dataGridView1.Rows[e.RowIndex]);
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            pick(dataGridView1.CurrentRow);
        }
    }
}
