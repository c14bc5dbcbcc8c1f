using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Enters one favipiravir receipt (stinout 0) or one dispensing without HN (stinout 1) for
    /// f_stock_drug: a db_phar stockfavipiravir row of this service point, not yet cut (st = 0).
    /// The caller sets stinout and the heading label4 before ShowDialog and reloads afterwards.
    /// </summary>
    public partial class f_add_stock : Form
    {
        public int stinout;

        public f_add_stock()
        {
            InitializeComponent();
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            int qty;
            if (!int.TryParse(txtqty.Text.Trim(), out qty) || qty <= 0)
            {
                MessageBox.Show("กรุณาระบุจำนวนเป็นตัวเลข");
                return;
            }
            // qtystock is recounted by f_stock_drug from the first row on; a row that starts the
            // stock holds its own amount (a receipt adds, a dispensing takes away).
            ConnectionStr.phar_insert(@"insert into stockfavipiravir
(icode, hn, an, stinout, typeinout, qty, qtystock, rxdate, rxtime, st, username, depcode, reason)
values (NULL, '', '', @stinout, '3', @qty, @qtystock, @rxdate, @rxtime, 0, @user, @dep, @reason)",
                new Dictionary<string, object>
                {
                    { "@stinout", stinout },
                    { "@qty", qty },
                    { "@qtystock", stinout == 0 ? qty : -qty },
                    { "@rxdate", oi.opdipd.date_server() },
                    { "@rxtime", oi.opdipd.time_server() },
                    { "@user", f_login.loginname_st },
                    { "@dep", f_login.depcode_st },
                    { "@reason", txtreason.Text.Trim() }
                });
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
