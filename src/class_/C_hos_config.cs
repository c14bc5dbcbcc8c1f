using System.Data;

namespace PharMS.class_
{
    /// <summary>
    /// The hospital settings of db_phar hos_config (the row f_hos_config edits, which then ends the
    /// program so that they are read again at the next start) into class_main's fields, which the
    /// dispensing screens read: version_hos picks the HOSxP 3 or 4 queries of the drug list,
    /// dispens/lock_order/send_home/service16 the write-backs of the save, finance_disp the
    /// finance check, dicheck_month and day_cal/day_cal2 the interaction and quantity checks. Call
    /// once after the login. With no row the fields stay as they were.
    /// </summary>
    static class C_hos_config
    {
        public static void load()
        {
            DataTable dt = ConnectionStr.executsql_intra("select * from hos_config order by id limit 1");
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            class_main.hn_count = r["hn_count"].ToString();
            class_main.version_hos = r["version_hos"].ToString();
            class_main.lock_order_hos = r["lock_order"].ToString();
            class_main.disp_hos = r["dispens"].ToString();
            class_main.send_home_hos = r["send_home"].ToString();
            class_main.finance_disp_hos = r["finance_disp"].ToString();
            class_main.finance_recive_hos = r["finance_recive"].ToString();
            class_main.dicheck_month = r["dicheck_month"].ToString();
            class_main.day_cal = r["day_cal"].ToString();
            class_main.day_cal2 = r["day_cal2"].ToString();
            class_main.dispens_auto = r["dispens_auto"].ToString();
            class_main.updateservicetime16 = r["service16"].ToString();
            class_main.mr = r["mr"].ToString();
            class_main.warfarin_profile = r["warfarin_profile"].ToString();
        }
    }
}
