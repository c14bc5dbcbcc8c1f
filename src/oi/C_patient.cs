/*
 * Holds the current patient's details in static fields and looks patient data up in the database
 * through ConnectionStr.executsql, escaping each value with C_tool.sqlquote before it goes inside
 * a quoted SQL literal. antohn and vntohn map an an or a vn to an hn through the ovst table.
 * dtpatientnew returns one joined row of name, address, contact and pttype data for an hn. out_pt
 * compares the province and district prefix in that row with the hospital's own prefix from
 * adr_hos, to tell whether the patient lives outside the hospital's area.
 */
using PharMS;
using System.Data;
using System.Linq;
using System.Windows.Forms;




namespace PharMS.oi
{
    class C_patient
    {
        /// <summary>
        /// Shared static state. Within this class, only concatage assigns any of these fields, and
        /// it writes only age_string.
        /// </summary>
        public static string pname;
        public static string fname;
        public static string lname;
        public static string ptname;
        public static string age_y;
        public static string age_m;
        public static string age_d;
        public static string age_string;
        public static string cid;
        public static string vn;
        public static string hn;
        public static string an;
        public static string drugallergy;
        public static string txtaddress;
        public static DataTable dtdrugallergy;
        public static DataTable dtpatient;
        public static DataTable patientinfor(string hn)
        {
            DataTable dt = new DataTable();
           
            string sql = "select * from patient where hn = '" + C_tool.sqlquote(hn) + "'";
            

            return dt;
        }
        /// <summary>
        /// age_y, age_m and age_d must be set first, and null parts join as empty text. For
        /// example, 3, 2 and 10 give "3 ปี 2 เดือน 10 วัน ", with a trailing space.
        /// </summary>
        public static void concatage() 
        {
            age_string = age_y + " ปี " + age_m + " เดือน " + age_d + " วัน ";
        }

        public static string antohn(string an) 
        {
           
            string sql = "select hn from ovst where an = '" + C_tool.sqlquote(an) + "'";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                // Returns the hn column of the first matching row, or an empty string when no row
                // matches.
                return dt.Rows[0][0].ToString();
            }
            else { return ""; }
            
        }

        public static string vntohn(string vn)
        {

            string sql = "select hn from ovst where vn = '" + C_tool.sqlquote(vn) + "'";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                // Returns the hn column of the row whose vn equals the argument.
                return dt.Rows[0][0].ToString();
            }
            else { return ""; }

        }
        /// <summary>
        /// The left outer joins keep the patient row when pttype or thaiaddress has no match. In
        /// that case MySQL CONCAT yields null for address, because COALESCE guards only addrpart
        /// and moopart. Column p holds chwpart followed by amppart, and out_pt compares it.
        /// </summary>
        public static DataTable dtpatientnew(string hn) 
        { 
             string sql =  
            "select concat(pname,fname,' ',lname) as ptname ,hometel,p.moopart,p.addrpart,p.addr_soi,t.full_name ,birthday,date_format(birthday,'%Y-%m-%d') as birthday_c\n" +
            ",drugallergy ,p.cid ,p.*\n" +
            ",CONCAT(COALESCE(addrpart,''),' หมู่ที่ ',COALESCE(moopart,''),' ',t.full_name) as address\n" +
            ",CONCAT(COALESCE(addrpart,''),' หมู่ที่ ',COALESCE(moopart,'')) as address_pre \n" +
            ",concat(p.chwpart,p.amppart,p.tmbpart) as addressid \n" +
            ",t.full_name \n" +
            ",mobile_phone_number, concat(p.chwpart,p.amppart) as p ,hometel,informtel ,TIMESTAMPDIFF(YEAR,birthday,CURDATE()) as age_y,pt.name as pttypename ,p.chwpart,p.amppart,p.tmbpart ,pname,fname,lname \n" +
            "from patient p left outer join pttype pt on pt.pttype=p.pttype \n" +
            "left outer join thaiaddress t on t.addressid=concat(p.chwpart,p.amppart,p.tmbpart) where hn = '" + C_tool.sqlquote(hn) + "'";

           DataTable dt = ConnectionStr.executsql(sql);
            return dt;
        }

        public static string adr_hos()
        {
            // Builds the same chwpart plus amppart code as column p of dtpatientnew, for the
            // hospital named by f_main.hospcode. It returns an empty string when that code has no
            // row.
            string sql = "SELECT CONCAT(chwpart,amppart) as p\nFROM\nhospcode\nwhere hospcode = '" + C_tool.sqlquote(f_main.hospcode) + "'";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            else { return ""; }
        }
        public static bool refer_in(string vn)
        {
            string sql = "SELECT *\nFROM\nreferin\nwhere  vn = '" + C_tool.sqlquote(vn) + "'";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            else { return false; }
        }
        /// <summary>
        /// An unknown hn leaves adr_patient_p empty, so the result is true whenever the hospital
        /// code is found. Example: hospital 4001 and patient 4002 give true, while 4001 for both
        /// gives false.
        /// </summary>
        public static bool out_pt(string hn)
        {
            string adr_hos_p = adr_hos();
            string adr_patient_p = "";

            DataTable dtpt = dtpatientnew(hn);
            if (dtpt.Rows.Count>0)
            {
                adr_patient_p= dtpt.Rows[0]["p"].ToString();
            }
            
                if (adr_hos_p != adr_patient_p)
                {
                    return true;
                }
                else { return false; }
            
        }
    }
}
