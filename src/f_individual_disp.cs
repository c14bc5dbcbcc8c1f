using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Records a drug on the individual-dispensing list (db_phar individual_drug) given to the
    /// patient today (f_main_opd.bt_save_disp_Click, one form per such drug): the caller sets hn,
    /// icode and the ordered quantity in txtqty, which the pharmacist can change; Save writes a row
    /// of individual_disp.
    /// </summary>
    public partial class f_individual_disp : Form
    {
        public string hn = "";
        public string icode = "";

        public f_individual_disp()
        {
            InitializeComponent();
        }

        private void f_individual_disp_Load(object sender, EventArgs e)
        {
            lbl_hn.Text = "HN " + hn;
            lbl_drug.Text = oi.opdipd.Get_drugname(icode);
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            int qty;
            if (!int.TryParse(txtqty.Text.Trim(), out qty))
            {
                MessageBox.Show("กรุณากรอกจำนวน");
                return;
            }
            ConnectionStr.phar_insert("insert into individual_disp (hn, icode, qty, date_dispens, staff) values (@hn, @icode, @qty, curdate(), @staff)",
                new Dictionary<string, object> { { "@hn", hn }, { "@icode", icode }, { "@qty", qty }, { "@staff", f_login.loginname_st } });
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
