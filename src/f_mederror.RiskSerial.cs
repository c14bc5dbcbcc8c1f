using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySqlConnector;

namespace PharMS
{
    public partial class f_mederror : Form
    {
        /// <summary>
        /// Sets HAD for the drug the OPD or IPD screen put into drugcode_f (name, strength and
        /// units as in drugitems): "Y" when db_phar drugsetting marks it as a high-alert drug
        /// (had = '1'), else "N".
        /// </summary>
        public void hadchk(string drugname)
        {
            string flag = "0";
            using (MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon))
            using (MySqlCommand cmd = new MySqlCommand("select icode from drugitems where concat(name,' ',strength,' ',units) = @name limit 1", conn))
            {
                cmd.Parameters.AddWithValue("@name", drugname ?? "");
                conn.Open();
                object icode = cmd.ExecuteScalar();
                if (icode != null)
                {
                    DataTable dt = ConnectionStr.executsql_intra("select had from drugsetting where icode = @icode",
                        new Dictionary<string, object> { { "@icode", icode.ToString() } });
                    if (dt != null && dt.Rows.Count > 0) { flag = dt.Rows[0][0].ToString(); }
                }
            }
            had.Text = flag == "1" ? "Y" : "N";
        }

        /// <summary>
        /// The risk_id for a record about to be sent to the hospital risk database: one more than
        /// the highest number there, so it is new in risk, risk_confirm, risk_edit and risk_job.
        /// </summary>
        public string serial_risk(string idmederror)
        {
            DataTable dt = ConnectionStr.executsql_risk("select ifnull(max(cast(risk_id as unsigned)), 0) + 1 from risk");
            return dt.Rows[0][0].ToString();
        }

        /// <summary>
        /// After an edit, a record that was sent to the risk database (risk_id not null) is sent
        /// again with the edited values: its risk rows are deleted, risk_id is emptied, and
        /// addponglang sends the selected record anew. Records never sent are left alone.
        /// </summary>
        public void updateponglang(string idmederror)
        {
            if (f_main.hospcode != "10709")
            {
                return;
            }
            Dictionary<string, object> prm = new Dictionary<string, object> { { "@id", idmederror } };
            DataTable dt = ConnectionStr.executsql_intra("select risk_id from mederror where id = @id and risk_id is not null", prm);
            if (dt == null || dt.Rows.Count == 0)
            {
                return;
            }
            if (dt.Rows[0][0].ToString() != "")
            {
                delponglang(dt.Rows[0][0].ToString());
                ConnectionStr.executsql_intra("update mederror set risk_id = '' where id = @id", prm);
            }
            addponglang();
        }
    }
}
