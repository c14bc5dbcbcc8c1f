/*
 * Checks an order's drug codes against the drug_interaction table and shows any matching pairs in
 * a dialog. druginteraction clears the shared oi.C_dt.tbl_druginteraction, looks up each code's
 * generic name, then loads every interaction rule and keeps the rules whose two drug names both
 * occur in those generic names. The matches are deduplicated and passed to f_di, which opens only
 * when at least one rule matched.
 */
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    public partial class f_main_ipd : Form
    {
        public void druginteraction()
        {
            
                  // Clearing first keeps rows from an earlier check out of the dialog; an empty
                  // order returns with the table left empty.
                  oi.C_dt.tbl_druginteraction.Rows.Clear();

            DataTable dt_chkdrug = new DataTable();
            dt_chkdrug.Columns.Add("drugname");

            string strp = "";
            DataTable dtst = icodeduporderandcont();




            if (dtst.Rows.Count <= 0)
            { return; }


            foreach (DataRow row in dtst.Rows)
            {

                // Doubling single quotes keeps a code that contains an apostrophe inside the
                // quoted literal.
                strp = "select generic_name from drugitems where icode = '" + row["icode"].ToString().Replace("'", "''") + "'";
                var dtss = ConnectionStr.executsql(strp);
                if (dtss.Rows.Count > 0)
                {
                    // A code with no drugitems row adds nothing, and only the first returned
                    // generic name is used.
                    dt_chkdrug.Rows.Add( new object[] { dtss.Rows[0][0].ToString()});
                }

            }
            strp = ("select * " +
                "from " +
                "drug_interaction  " +
                " ORDER BY drugname1 ");

            DataTable dtsta = ConnectionStr.executsql(strp);



          

            foreach (DataRow row in dtsta.Rows)
            {
                int nunm = 0;
                foreach (DataRow row1 in dt_chkdrug.Rows)
                {
                    // This is a case-insensitive substring test, so the generic name "Warfarin
                    // Sodium" matches a drugname1 of "warfarin"; the break keeps nunm at 1 or less
                    // here.
                    if (row1["drugname"].ToString().ToLower().Contains(row["drugname1"].ToString().ToLower()))
                    {
                        nunm++;
                        break;
                    }
                   
                   

                }

                if ( nunm == 0)
                { continue; }


                foreach (DataRow row2 in dt_chkdrug.Rows)
                    {
                        if (row2["drugname"].ToString().ToLower().Contains(row["drugname2"].ToString().ToLower()))
                        {
                        nunm++;
                            break;
                        }
                    }
                    
                    
                     
                    // nunm reaches 2 only when both drugname1 and drugname2 matched some generic
                    // name.
                    if (nunm == 2)
                    {
                        oi.C_dt.tbl_druginteraction.Rows.Add(new object[] { row["drug_interaction_id"].ToString(), row["drugname1"].ToString(), row["drugname2"].ToString(), row["note"].ToString(), row["severity"].ToString(), "" });
                    }
                
                
                    
                
                
                
                



            }
                if (oi.C_dt.tbl_druginteraction.Rows.Count > 0)
                {
                    DataView view = new DataView(oi.C_dt.tbl_druginteraction);
                    // Passing true drops identical rows, so each repeated match appears once;
                    // rxdate is always empty here.
                    DataTable distinctValues = view.ToTable(true, "id", "drug1", "drug2", "note", "severity","rxdate");


                    f_di FD = new f_di(distinctValues);

                    FD.ShowDialog();
                return;
                }
          
        }
    }
}
