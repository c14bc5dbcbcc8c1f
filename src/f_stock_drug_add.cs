/*
 * Records one receipt or issue of a controlled drug for the logged-in department. On load it fills
 * two lists: the department's active drug codes from stock_code, and the movement groups from
 * stock_group_inout. On Save it checks the input, writes a single stock_inout row stamped with the
 * server time and the user, and closes the form with OK so the caller knows a row was written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Enters one receipt (inout 1) or issue (inout 2) of a controlled drug of this service point
    /// (db_phar stock_code) into stock_inout, not yet cut (remark_cut 'N'); f_stock_summary counts
    /// it in the next stock cut.
    /// </summary>
    public partial class f_stock_drug_add : Form
    {
        public f_stock_drug_add()
        {
            InitializeComponent();
        }

        private void f_stock_drug_add_Load(object sender, EventArgs e)
        {
            DataTable drug = ConnectionStr.executsql_intra("select icode from stock_code where st = 'Y' and depcode = @dep order by id",
                new Dictionary<string, object> { { "@dep", f_login.depcode_st } });
            if (drug != null)
            {
                // stock_code returns only codes, so a drugname column is added and filled by one
                // lookup per code; the combo then shows names while SelectedValue stays the icode.
                drug.Columns.Add("drugname");
                foreach (DataRow dr in drug.Rows)
                {
                    dr["drugname"] = oi.opdipd.Get_drugname(dr["icode"].ToString());
                }
                cb_drug.DisplayMember = "drugname";
                cb_drug.ValueMember = "icode";
                cb_drug.DataSource = drug;
            }
            DataTable group = ConnectionStr.executsql_intra("select group_inout, group_inout_name from stock_group_inout order by group_inout");
            if (group != null)
            {
                cb_group.DisplayMember = "group_inout_name";
                cb_group.ValueMember = "group_inout";
                cb_group.DataSource = group;
            }
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            int qty;
            // The quantity must be a positive whole number: "12" passes, while "0", "-3", "1.5"
            // and an empty box are rejected. A failed drug query leaves SelectedValue null, which
            // is also stopped here.
            if (cb_drug.SelectedValue == null || !int.TryParse(txtqty.Text.Trim(), out qty) || qty <= 0)
            {
                MessageBox.Show("กรุณาเลือกรายการยาและระบุจำนวนเป็นตัวเลข");
                return;
            }
            ConnectionStr.phar_insert(@"insert into stock_inout
(icode, `inout`, qty, group_inout, reason, datetime_save, usersave, depcode, remark_cut)
values (@icode, @inout, @qty, @group, @reason, now(), @user, @dep, 'N')",
                new Dictionary<string, object>
                {
                    { "@icode", cb_drug.SelectedValue.ToString() },
                    { "@inout", rb_out.Checked ? 2 : 1 },
                    { "@qty", qty },
                    { "@group", cb_group.SelectedValue },
                    { "@reason", txtreason.Text.Trim() },
                    { "@user", f_login.loginname_st },
                    { "@dep", f_login.depcode_st }
                });
            // The cancel button closes the form with Cancel, so only a successful insert returns
            // OK.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
