/*
 * Looks up drug reference rows in tmt_drug by TPUCODE over the executsql_intra connection.
 * dttpucode reshapes the result into a fixed six-column table. It adds blank rows instead of
 * returning an empty table, so the result always has at least one row.
 */
using System.Data;
using System.Linq;

namespace PharMS.oi
{
    class C_tmt
    {

       
        //get data from table tmt_drug where TPUCODE = tpucode 
        public static DataTable dttmt(string tpucode)
        {
            DataTable dt = new DataTable();

            string sql = "select * from tmt_drug where TPUCODE = '"+C_tool.sqlquote(tpucode)+"'";
            dt = ConnectionStr.executsql_intra(sql);
            return dt;
        }
        public static DataTable dttpucode(string tpucode, string product_type)
        {
            /*1.ยาสามัญ 
             * 2.ยานอกบัญชี
             * 3.ยานอกบัญชี เเต่ยามีสามัญ
             * 4.ยานอกเงื่อนไข
             * 5.วัสดุ
             * 
             */
            string sql = "";
            DataTable dt;

            DataTable dt_r = new DataTable();
            dt_r.Columns.Add("activeingredient");
            dt_r.Columns.Add("Strength");
            dt_r.Columns.Add("dosageform");
            dt_r.Columns.Add("contvalue");
            dt_r.Columns.Add("contunit");
            dt_r.Columns.Add("DispUnit");

            // For product_type 2, the given code is first mapped through tptotpu, taking the third
            // column as the TPUCODE. When no mapping exists, a blank row is added and the tmt_drug
            // lookup still runs with the unmapped code, so a miss there too returns two blank
            // rows.
            if (product_type == "2")
            {
                 sql = "SELECT *\nFROM\ntptotpu\nwhere tp = '"+C_tool.sqlquote(tpucode)+"'";
                 dt = ConnectionStr.executsql_intra(sql);
                if (dt.Rows.Count > 0) 
                {
                    tpucode = dt.Rows[0][2].ToString();
                }
                else
                { dt_r.Rows.Add("", "","","","",""); }
            }
            if (product_type == "1" || product_type == "2")
            {
                sql = "select * from tmt_drug where TPUCODE = '" + C_tool.sqlquote(tpucode) + "'";
                dt = ConnectionStr.executsql_intra(sql);
                if (dt.Rows.Count > 0)
                {
                    foreach(DataRow dr in dt.Rows)
                    {
                        // Each matching tmt_drug row becomes one output row, with its six columns
                        // in the order defined above.
                        dt_r.Rows.Add(dr["ActiveIngredient"].ToString(), dr["Strength"].ToString(), dr["dosageform"].ToString(), dr["contvalue"].ToString(), dr["contunit"].ToString(), dr["DispUnit"].ToString());
                    }
                    
                }
                else
                {
                    dt_r.Rows.Add("", "", "", "", "", "");
                }

            }

            else 
            {
                // Product types other than 1 and 2 never query tmt_drug and return a single blank
                // row.
                dt_r.Rows.Add("","","","","","");
            }
           

            return dt_r;
        }
    }
}
