/*
 * Reads drug-usage wording, patient and drug images, and appointment lists from the database. The
 * two usage methods branch on f_main.vhos. With "4", they join opi_dispense so that locked usage
 * lines (usage_lock = 'Y') replace the drugusage text. Any other value looks codes up directly in
 * drugusage and sp_use. Every query except GetPatientImage embeds its arguments as sqlsafe-escaped
 * literals and runs through ConnectionStr.executsql. GetPatientImage opens its own parameterized
 * MySqlConnector connection.
 */
using ClosedXML.Excel;
using MySqlConnector;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PharMS.oi
{
    class hosxp
    {
        /// <summary>
        /// Version "3" with both codes empty returns "" at once. Version "4" returns the joined
        /// text for hos_guid, or "" when no row matches. Otherwise a non-empty sp_use wins, joining
        /// its name1..name3. If only drugusage is set, its shortlist is used.
        /// </summary>
        public static string drugusageopitemrece(string drugusage, string sp_use, string hos_guid)
        {
            string hosxp_ver = f_main.vhos;
            string shortlist = "";

            if (hosxp_ver == "3")
            {
                if (drugusage == "" && sp_use == "")
                {
                    return shortlist;
                }
            }

            DataTable dt = new DataTable();

            if (hosxp_ver == "4")
            {
                // The WHERE on oi.hos_guid returns a row only when an opi_dispense record exists,
                // even though that table is outer-joined. Locked lines are joined by literal
                // spaces. Otherwise shortlist and name1..name3 are joined with spaces, and
                // CONCAT_WS skips NULL parts.
                string sql = @"SELECT 
If(oi.usage_lock = 'Y'
, Concat_Ws('', oi.usage_line1, ' '
, oi.usage_line2, ' ', oi.usage_line3)
, Concat_Ws(' ', du.shortlist,du.name1, du.name2, du.name3)) 
AS usagedrug
FROM vn_stat v 
left outer join opitemrece o on o.vn=v.vn 
left OUTER JOIN drugusage du on du.drugusage=o.drugusage
LEFT OUTER JOIN opi_dispense oi ON oi.hos_guid = o.hos_guid 
where oi.hos_guid = '" + sqlsafe(hos_guid) + "'";
                dt = ConnectionStr.executsql(sql);
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0][0].ToString();
                }
            }
            else
            {
                if (sp_use != "")
                {
                    dt = ConnectionStr.executsql(@"select * FROM
sp_use
where sp_use  = '" + sqlsafe(sp_use) + "' ");
                    if (dt.Rows.Count > 0)
                    {
                        // A NULL part becomes "" through DBNull.ToString, which leaves a doubled
                        // space in the joined text.
                        shortlist = dt.Rows[0]["name1"].ToString() + " " + dt.Rows[0]["name2"].ToString() + " " + dt.Rows[0]["name3"].ToString();
                    }

                }
                else if (drugusage != "")
                {
                    dt = ConnectionStr.executsql(@"select * FROM
drugusage
where drugusage  = '" + sqlsafe(drugusage) + "' ");

                    if (dt.Rows.Count > 0)
                    {
                        shortlist = dt.Rows[0]["shortlist"].ToString();
                    }
                }
            }

            return shortlist;
        }


        /// <summary>
        /// Row 0 is created with empty strings first, so callers can read shortlist and
        /// line1..line3 from it even when nothing matches.
        /// </summary>
        public static DataTable dtdrugusageopitemrece(string drugusage, string sp_use, string hos_guid)
        {

            DataTable dt1 = new DataTable();

            dt1.Columns.Add("shortlist");
            dt1.Columns.Add("line1");
            dt1.Columns.Add("line2");
            dt1.Columns.Add("line3");

            dt1.Rows.Add(new Object[] { "", "", "", "" });


            string hosxp_ver = f_main.vhos;

            DataTable dt = new DataTable();

            if (hosxp_ver == "4")
            {
                // line1..line3 take the dispense lines when usage_lock is 'Y', and drugusage
                // name1..name3 otherwise. shortlist always comes from drugusage.
                string sql = @"SELECT du.shortlist,
 If(oi.usage_lock = 'Y',usage_line1,du.name1) as line1
 , If(oi.usage_lock = 'Y',usage_line2,du.name2) as line2
 , If(oi.usage_lock = 'Y',usage_line3,du.name3) as line3
 ,If(oi.usage_lock = 'Y'
, Concat_Ws('','|',oi.usage_line1,'|'
, oi.usage_line2,'|', oi.usage_line3)
, Concat_Ws( du.shortlist,du.name1, du.name2, du.name3)) 
AS usagedrug
FROM vn_stat v 
left outer join opitemrece o on o.vn=v.vn 
left OUTER JOIN drugusage du on du.drugusage=o.drugusage
LEFT OUTER JOIN opi_dispense oi ON oi.hos_guid = o.hos_guid 
where oi.hos_guid = '" + sqlsafe(hos_guid) + "'";
                 dt = ConnectionStr.executsql(sql);
                if (dt.Rows.Count > 0)
                {
                    dt1.Rows[0][0] = dt.Rows[0]["shortlist"].ToString();
                    dt1.Rows[0][1] = dt.Rows[0]["line1"].ToString();
                    dt1.Rows[0][2] = dt.Rows[0]["line2"].ToString();
                    dt1.Rows[0][3] = dt.Rows[0]["line3"].ToString();

                }
            }
            else
            {
                // drugusage fills all four columns first, then a matching sp_use overwrites
                // line1..line3. With both codes set, the lines come from sp_use and the shortlist
                // from drugusage.
                if (drugusage != "")
                {
                    dt = ConnectionStr.executsql(@"select * FROM
drugusage
where drugusage  = '" + sqlsafe(drugusage) + "' ");
                    if (dt.Rows.Count > 0) { 
                                            dt1.Rows[0][0] = dt.Rows[0]["shortlist"].ToString();
                                            dt1.Rows[0][1] = dt.Rows[0]["name1"].ToString();
                                            dt1.Rows[0][2] = dt.Rows[0]["name2"].ToString();
                                            dt1.Rows[0][3] = dt.Rows[0]["name3"].ToString();
                    }
                }
                if (sp_use != "")
                {
                    dt = ConnectionStr.executsql(@"select * FROM
sp_use
where sp_use  = '" + sqlsafe(sp_use) + "' ");
                    if (dt.Rows.Count > 0) {
                        dt1.Rows[0][1] = dt.Rows[0]["name1"].ToString();
                        dt1.Rows[0][2] = dt.Rows[0]["name2"].ToString();
                        dt1.Rows[0][3] = dt.Rows[0]["name3"].ToString();
                    }

                }
            }

            return dt1;
        }


        /// <summary>
        /// Returns null for an empty hn, when no row matches, for a NULL image, or on any error.
        /// Errors, including undecodable image data, are logged to the console.
        /// </summary>
        public static Image GetPatientImage(string hn)
        {
            if (string.IsNullOrEmpty(hn)) return null;

            // SQL Query เพื่อดึงรูปภาพ BLOB จากตาราง patient_image โดยใช้ hn เป็นเงื่อนไข
            string query = "SELECT image FROM patient_image WHERE hn = @hn";
         

            try
            {
                using (MySqlConnection connection = new MySqlConnection(ConnectionStr.connect_hosxp))
                {
                    connection.Open();
                    using (MySqlCommand cmd = new MySqlCommand(query, connection))
                    {
                        // ใส่พารามิเตอร์ @hn ให้กับคำสั่ง SQL
                        cmd.Parameters.AddWithValue("@hn", hn);

                        // ดึงข้อมูล BLOB
                        object result = cmd.ExecuteScalar();



                        // ตรวจสอบว่าผลลัพธ์เป็น BLOB หรือไม่
                        if (result != null && result != DBNull.Value)
                        {
                            byte[] imageData = (byte[])result;

                            // แปลง BLOB ให้เป็น Image
                            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(imageData))
                            using (Image img = Image.FromStream(ms))
                            {
                                // Image.FromStream needs its stream for the image's lifetime, so a
                                // Bitmap copy is returned and the stream and source image are
                                // disposed.
                                return new Bitmap(img);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error retrieving image: " + ex.Message);
                
            }
          
            return null;
        }


        /// <summary>
        /// Performs the same lookup without a try block, so failures of the query, the byte[] cast
        /// or decoding reach the caller. It returns null only when no row matches.
        /// </summary>
        public static Image GetPatientImage_edit(string hn)
        {
            string query = "SELECT image FROM patient_image WHERE hn = '" + sqlsafe(hn) + "'";

            DataTable dataTable = ConnectionStr.executsql(query);


            if (dataTable.Rows.Count > 0)
            {
                byte[] imageData = (byte[])dataTable.Rows[0][0];

                // Convert byte[] to Image
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream(imageData))
                using (Image img = Image.FromStream(ms))
                {
                    return new Bitmap(img);
                }
            }
            else
                return null;
        }



        /// <summary>
        /// The MemoryStream is left open because the image displayed from it keeps reading it. When
        /// no picture row exists, a message box names the icode.
        /// </summary>
        public static void showdrugimage(string icode)
        {
            DataTable dt = ConnectionStr.executsql(@"select  image1 from  drugitems_picture where icode = '" + sqlsafe(icode) + "' ");
            if(dt.Rows.Count > 0)
            {
                f_image_drug fs = new f_image_drug();
                byte[] MyData = new byte[0];
                MyData = (byte[])dt.Rows[0][0];
                byte[] MyData1 = MyData;
                MemoryStream stream = new MemoryStream(MyData1);
                fs.pictureBox1.Image = Image.FromStream(stream);
                fs.Show();
            }
           else
            {
                MessageBox.Show("ยังไม่มีรูปภาพยา " + icode + " ในฐานข้อมูล");
            }
        }

        /// <summary>
        /// Lists oapp appointments for hn, soonest first. nextdate is given as d/m/Y and Y-m-d
        /// text, and d counts days from today, so a date three days ago gives -3. all = "Y" drops
        /// the vstdate filter; any other value keeps only rows whose vstdate equals the given text.
        /// </summary>
        public static DataTable oappnext(string hn ,string vstdate ,string all)
        {
            string sql_text = "";
            if (all == "Y")
            {
                sql_text = "  ";
            }else
            {
                sql_text = " and vstdate = '" + sqlsafe(vstdate) + "' ";
            }

            string sql = @" SELECT o.*, DATE_FORMAT(nextdate,'%d/%m/%Y') nextdate_c
 ,DATE_FORMAT(nextdate,'%Y-%m-%d') nextdate_c2
 ,TIMESTAMPDIFF(DAY,CURDATE(),nextdate) as d
 ,k.department
 FROM
 oapp o
 left OUTER join kskdepartment k on k.depcode=o.depcode
 where hn = '" + sqlsafe(hn) + @"'
" + sql_text + @" ORDER BY nextdate asc ";

            DataTable dt = ConnectionStr.executsql(sql);

            return dt;
        }

        /// <summary>
        /// For example, a'b\c becomes a''b\\c.
        /// </summary>
        static string sqlsafe(string value)
        {
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }


    }
}
