using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Drugs ordered together that should not be (typepop "1": drug_combine_log, a drug group
    /// combination; "2": drug_combine_group_log, groups of groups; "3": drug_icd_log, a drug with
    /// the patient's disease). The caller lists them in richTextBox1 and puts the log ids in id,
    /// joined by ",". รับทราบ marks those log rows confirm = 'Y' by the user logged in, so the
    /// screen does not raise them again; closing leaves them 'N'.
    /// </summary>
    public partial class f_drug_combine_alert : Form
    {
        public string id = "";
        public string typepop = "";

        public f_drug_combine_alert()
        {
            InitializeComponent();
        }

        private void bt_confirm_Click(object sender, EventArgs e)
        {
            string table = typepop == "1" ? "drug_combine_log" : typepop == "2" ? "drug_combine_group_log" : typepop == "3" ? "drug_icd_log" : "";
            if (table != "" && id != "")
            {
                Dictionary<string, object> p = new Dictionary<string, object>();
                p.Add("@user", f_login.loginname_st ?? "");
                List<string> names = new List<string>();
                foreach (string s in id.Split(','))
                {
                    names.Add("@id" + names.Count);
                    p.Add(names[names.Count - 1], s.Trim());
                }
                ConnectionStr.phar_insert("update " + table + " set confirm = 'Y', user_confirm = @user where id in (" + string.Join(",", names) + ")", p);
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
