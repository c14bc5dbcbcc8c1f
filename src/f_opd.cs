using System.Data;

namespace PharMS
{
    /// <summary>
    /// The OPD pages' drug alerts.
    /// </summary>
    static class f_opd
    {
        /// <summary>
        /// Every drug alert (db_phar t_chk_drug_alert): icode, the alert text txt_alert, and
        /// page_recieve = 'Y' when the prescription receipt (f_recive) shows it.
        /// </summary>
        public static DataTable dt_chk_drug_alert()
        {
            return ConnectionStr.executsql_intra("select icode, txt_alert, page_recieve from t_chk_drug_alert");
        }
    }
}
