/*
 * Looks up a person's dispensed drug history in the dhdc database by citizen id and shows it in
 * the f_anamai_drug grid. It runs only when the dhdc connection flag is set, f_main.hospcode
 * equals the one code checked, and the internet check passes. The shared druganamai flag records
 * whether any history was found.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace PharMS.oi
{
    class anamai
    {
        /// <summary>
        /// Set to "Y" or "N" only when the query runs. If a guard returns early, it keeps its
        /// previous value.
        /// </summary>
        public static string druganamai;
        public static void drughis(string cid,string chk)
        {


            if (!ConnectionStr.dhdcconn)
            {
                return;
            }

            if (f_main.hospcode != "10709")
            {
                return;
            }

            if (!opdipd.CheckForInternetConnection())
            {
                return;
            }


            DataTable tb = ConnectionStr.execute_dhdc(@"select h.hosname,concat(p.`NAME`,' ',p.LNAME) as ptname ,s.SEQ,date_format(s.DATE_SERV,'%d/%m/%Y') as date_s,s.CHIEFCOMP
,d.DNAME,d.AMOUNT ,DATEDIFF(CURDATE(),s.DATE_SERV) as dd
FROM
person p
join service s on (s.HOSPCODE=p.HOSPCODE and s.PID=p.PID)
join chospital_amp h on h.hoscode=p.HOSPCODE
join drug_opd d on (d.HOSPCODE=s.HOSPCODE and d.SEQ=s.SEQ and d.PID=s.PID)
where p.cid = '" + MySqlHelper.EscapeString(cid ?? "") + "'\nORDER BY s.DATE_SERV desc");

            // Rows come newest first, so the first row's dd is the number of days since the latest
            // service.
            if (tb.Rows.Count > 0)
            {
                druganamai = "Y";
                // With chk "Y" and a latest service more than 120 days ago (for example 121), no
                // dialog is shown, but druganamai is already "Y".
                if (Convert.ToInt32(tb.Rows[0]["dd"].ToString())  > 120 && chk == "Y")
                {
                    return;
                }

                f_anamai_drug fn = new f_anamai_drug();

                string gdate = "";
                string ghos = "";
                string gdx = "";
                string gdate2 = "";

                string gdatebefor = "";

                foreach (DataRow r in tb.Rows)
                {

                    gdate2 = r["date_s"].ToString();
                    // Rows dated the same as the row before get blank date, hospital and complaint
                    // cells. For example, with two drugs on one date, the first row shows all
                    // columns and the second shows only the drug and amount.
                    if(gdatebefor == gdate2)
                    {
                        gdatebefor = gdate2;
                        gdate = "";
                        ghos = "";
                        gdx = "";
                    }
                    else
                    {
                        gdate = r["date_s"].ToString();
                        ghos = r["hosname"].ToString();
                        gdx = r["CHIEFCOMP"].ToString();
                        gdatebefor = r["date_s"].ToString();
                    }
                     

                    fn.dataGridView1.Rows.Add(gdate, ghos, gdx, r["DNAME"], r["AMOUNT"]);

                }

                // The dialog is modal, so drughis returns only after the user closes it.
                fn.ShowDialog();
            }
            else
            {
                druganamai = "N";
            }

        }
    }
}
