using System;
using System.Data;
using System.Windows.Forms;
using MySqlConnector;

namespace PharMS.druginformation
{
    /// <summary>
    /// Drug information for a generic name (txtgenname) next to the usage ordered (richTextBox4):
    /// the hospital's drug items with that generic name, strength, units and therapeutic class.
    /// </summary>
    public partial class f_drug_infor_screen : Form
    {
        public f_drug_infor_screen()
        {
            InitializeComponent();
        }

        private void f_drug_infor_screen_Load(object sender, EventArgs e)
        {
            if (txtgenname.Text.Trim() != "") search();
        }

        private void bt_search_Click(object sender, EventArgs e)
        {
            search();
        }

        private void search()
        {
            richTextBox1.Text = "";
            string g = txtgenname.Text.Trim();
            if (g == "") return;
            DataTable dt = new DataTable();
            using (MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon))
            using (MySqlDataAdapter da = new MySqlDataAdapter(@"select icode, name, strength, units, generic_name, therapeutic_eng
from drugitems
where generic_name like @g or name like @g
order by istatus = 'Y' desc, name", conn))
            {
                da.SelectCommand.Parameters.AddWithValue("@g", "%" + g + "%");
                da.Fill(dt);
            }
            foreach (DataRow dr in dt.Rows)
            {
                richTextBox1.AppendText(dr["icode"] + "  " + dr["name"] + " " + dr["strength"] + " " + dr["units"]
                    + "  (" + dr["generic_name"] + ")  " + dr["therapeutic_eng"] + Environment.NewLine);
            }
            if (dt.Rows.Count == 0) richTextBox1.Text = "ไม่พบรายการยา";
        }
    }
}
