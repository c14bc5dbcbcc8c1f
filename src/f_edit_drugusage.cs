using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Changes the usage code (drugusage) of one ordered item (opitemrece, found by txthosguid) in
    /// the hospital database through its write connection (strcon_edit); opened modally by
    /// f_main_opd.mndrugusageedir_Click, which fills the four text boxes and reloads its list
    /// afterwards. Enter in the code box shows that usage's text; Save takes only a code that is
    /// in drugusage.
    /// </summary>
    public partial class f_edit_drugusage : Form
    {
        public f_edit_drugusage()
        {
            InitializeComponent();
        }

        private DataTable findusage(string code)
        {
            return oi.C_hos.table("select drugusage, name1, name2, name3 from drugusage where drugusage = @d",
                new Dictionary<string, object> { { "@d", code } });
        }

        private void txtdrugusage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            DataTable dt = findusage(txtdrugusage.Text.Trim());
            txtusage.Text = dt.Rows.Count > 0
                ? dt.Rows[0]["name1"].ToString() + dt.Rows[0]["name2"].ToString() + dt.Rows[0]["name3"].ToString()
                : "";
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            string code = txtdrugusage.Text.Trim();
            if (findusage(code).Rows.Count == 0)
            {
                MessageBox.Show("ไม่พบรหัสวิธีใช้ " + code);
                return;
            }
            oi.C_hos.edit("update opitemrece set drugusage = @d where hos_guid = @g",
                new Dictionary<string, object> { { "@d", code }, { "@g", txthosguid.Text } });
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
