using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// How much of a liquid drug lasts until the appointment; opened by f_main_opd (button18,
    /// which blinks when a drug of db_phar drug_liquid is ordered, and the grid menu
    /// mncalsmalldose). The caller puts in the drug as its grid shows it ("name strength units"),
    /// the usage text and the days to the appointment (txtoapp), then calls loaddata. Calculate
    /// gives dose (ml) x times a day x days in ml, and the bottles of drug_liquid.volume ml that
    /// hold it, rounded up.
    /// </summary>
    public partial class f_cal_dose : Form
    {
        private readonly Dictionary<string, string> volumes = new Dictionary<string, string>();

        public f_cal_dose()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the drug_liquid drugs by name and fills the bottle volume of the drug named in
        /// cb_drug; a drug not in drug_liquid keeps its name and gets no volume.
        /// </summary>
        public void loaddata()
        {
            string drug = cb_drug.Text;
            volumes.Clear();
            cb_drug.Items.Clear();
            DataTable dt = ConnectionStr.executsql_intra("select icode, volume from drug_liquid order by icode");
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string name = oi.opdipd.Get_drugname(dr["icode"].ToString());
                    if (name == "" || volumes.ContainsKey(name)) continue;
                    volumes.Add(name, dr["volume"].ToString());
                    cb_drug.Items.Add(name);
                }
            }
            cb_drug.Text = drug;
            showvolume();
        }

        private void showvolume()
        {
            string v;
            txtvolume.Text = volumes.TryGetValue(cb_drug.Text, out v) ? v : "";
        }

        private void cb_drug_SelectedIndexChanged(object sender, EventArgs e)
        {
            showvolume();
        }

        private void bt_cal_Click(object sender, EventArgs e)
        {
            double dose, times, days, volume;
            if (!double.TryParse(txtdose.Text, out dose) || !double.TryParse(txttimes.Text, out times)
                || !double.TryParse(txtoapp.Text, out days))
            {
                MessageBox.Show("กรุณากรอกขนาดยา จำนวนครั้งต่อวัน และจำนวนวัน เป็นตัวเลข");
                return;
            }
            double total = dose * times * days;
            lbltotal.Text = "ต้องใช้ " + total.ToString("0.##") + " ml";
            if (double.TryParse(txtvolume.Text, out volume) && volume > 0)
            {
                lbltotal.Text += " = " + Math.Ceiling(total / volume).ToString("0") + " ขวด";
            }
        }
    }
}
