using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Media;

namespace PharMS.oi
{
    class c_q
    {
        /// <summary>
        /// Both q_start_mainopd and load_q_recieve write these fields, so whichever ran last
        /// decides the values.
        /// </summary>
        public static string q_r_1;
        public static string q_r_2;
        public static string q_r_3;
        public static string q_r_4;
        public static string q_r_5;
        public static string q_r_6;

        /// <summary>
        /// Hold the call taken by q_refresh: its number, channel, queue_q id and line. They are
        /// empty when queue_q had no row for the department.
        /// </summary>
        public static string q_read;
        public static string c_read;
        public static string id_read;
        public static string l_read;

        /// <summary>
        /// q_call_last sets these only for lines that have rows. A line with no rows keeps its
        /// earlier value, or null.
        /// </summary>
        public static string qlast1;
        public static string qlast2;
        public static string qlast3;
        public static string qlast4;
        public static string qlast5;
        public static string qlast6;
       

        /// <summary>
        /// The six q_r fields are reset only when t_q_start returns rows, so an empty result keeps
        /// the earlier values. If two rows share a line, the later one wins.
        /// </summary>
        public static void q_start_mainopd() {

        
         string  sql = " select * from t_q_start where dep_code = '" + C_tool.sqlquote(f_login.depcode_st) + "'";
 
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0) {

               
                    q_r_1 = "";
                    q_r_2 = "";
                    q_r_3 = "";
                    q_r_4 = "";
                    q_r_5 = "";
                    q_r_6 = "";

                foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["line"].ToString() == "1")
                        {
                            q_r_1 = dr["number"].ToString();
                        }
                        if (dr["line"].ToString() == "2")
                        {
                            q_r_2 = dr["number"].ToString();
                        }
                        if (dr["line"].ToString() == "3")
                        {
                            q_r_3 = dr["number"].ToString();
                        }
                        if (dr["line"].ToString() == "4")
                        {
                            q_r_4 = dr["number"].ToString();
                        }
                        if (dr["line"].ToString() == "5")
                        {
                            q_r_5 = dr["number"].ToString();
                        }
                        if (dr["line"].ToString() == "6")
                        {
                            q_r_6 = dr["number"].ToString();
                        }

                    }

                

                
            }
        }

        public static void q_call_last() {
            string sql = "select line ,max(number) from queue_q1  where dep_code = '" + C_tool.sqlquote(f_login.depcode_st) + "'  group by line   ";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {

                foreach (DataRow dr in dt.Rows)
                {
                    // Column 0 is the line and column 1 is its maximum number.
                    if (dr[0].ToString() == "1")
                    {
                        qlast1 = dr[1].ToString();
                    }
                    else if (dr[0].ToString() == "2")
                    {
                        qlast2 = dr[1].ToString();
                    }
                    else if (dr[0].ToString() == "3")
                    {
                        qlast3 = dr[1].ToString();
                    }
                    else if (dr[0].ToString() == "4")
                    {
                        qlast4 = dr[1].ToString();
                    }
                    else if (dr[0].ToString() == "5")
                    {
                        qlast5 = dr[1].ToString();
                    }
                    else if (dr[0].ToString() == "6")
                    {
                        qlast6 = dr[1].ToString();
                    }


                }



            }

            sql = "select line ,max(number) from queue_q where dep_code = '" + C_tool.sqlquote(f_login.depcode_st) + "'  group by line   ";
             dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {

                foreach (DataRow dr in dt.Rows)
                {
                    if (dr[0].ToString() == "1")
                    {
                        qlast1 = dr[1].ToString();
                    }
                    else if (dr[0].ToString() == "2")
                    {
                        qlast2 = dr[1].ToString();
                    }
                    else if (dr[0].ToString() == "3")
                    {
                        qlast3 = dr[1].ToString();
                    }
                    else if (dr[0].ToString() == "4")
                    {
                        qlast4 = dr[1].ToString();
                    }
                    else if (dr[0].ToString() == "5")
                    {
                        qlast5 = dr[1].ToString();
                    }
                    else if (dr[0].ToString() == "6")
                    {
                        qlast6 = dr[1].ToString();
                    }


                }



            }
        }
        //load Queue Sending To Recieve Print
        public static void load_q_recieve(string depcode) {
            // Only rows whose rx_date equals this server date string are counted.
            string date = opdipd.date_server();

            // GROUP BY line gives one row per line with its highest q. Only lines present in the
            // result overwrite their q_r field.
            string sql = "select line, MAX(q)\nFROM\nrx_dispensing_101\nwhere rx_date = '" + C_tool.sqlquote(date) + "'\nand dep_code = '"+ C_tool.sqlquote(depcode) + "'\nGROUP BY line";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0) {
                foreach (DataRow dr in dt.Rows) {
                    if (dr[0].ToString() == "1")
                    {
                        q_r_1 = dr[1].ToString();
                    }
                    else if (dr[0].ToString() == "2")
                    {
                        q_r_2 = dr[1].ToString();
                    }
                    else if (dr[0].ToString() == "3")
                    {
                        q_r_3 = dr[1].ToString();
                    }
                    else if (dr[0].ToString() == "4")
                    {
                        q_r_4 = dr[1].ToString();
                    }
                    else if (dr[0].ToString() == "5")
                    {
                        q_r_5 = dr[1].ToString();
                    }
                    else if (dr[0].ToString() == "6")
                    {
                        q_r_6 = dr[1].ToString();
                    }

                }
            }
        }


        /// <summary>
        /// Clearing the read fields first means an empty queue leaves them empty, and an empty num
        /// makes playsound return without sound.
        /// </summary>
        public static void q_refresh(string depcode) {
            q_read = "";
            c_read = "";
            l_read = "";
            id_read = "";

            // Ordering by id ascending with limit 1 takes the oldest pending call for the
            // department.
            string sql = "select * from queue_q  where dep_code = '" + C_tool.sqlquote(depcode) + "'  order by id asc limit 1";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0) {
                q_read = dt.Rows[0]["number"].ToString();
                c_read = dt.Rows[0]["channel"].ToString();
                id_read = dt.Rows[0]["id"].ToString();
                l_read = dt.Rows[0]["line"].ToString();

                // Deleting the row and then inserting its number, channel and line into queue_q1
                // moves the call out of the pending table and into the one q_call_last reads
                // first.
                sql = "delete from queue_q where id = " + id_read;
                ConnectionStr.executsql_intra(sql);

                sql = "insert into queue_q1 (number,channel,dep_code,line) values  (" + q_read + "," + c_read + ",'" + C_tool.sqlquote(f_login.depcode_st) + "'," + l_read + ") ";
                ConnectionStr.executsql_intra(sql);
            }
        }

        /// <summary>
        /// Returns the message of the first t_message row for the department, or "-" when there is
        /// none.
        /// </summary>
        public static string mesage_showq(string depcode) {
            string sql = "select * from t_message where dep_code = '" + C_tool.sqlquote(depcode) + "'";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0) 
            {
                return dt.Rows[0]["message"].ToString();
            }
            else { return "-"; }
            
        }
        /// <summary>
        /// An empty num plays nothing and leaves the read fields as they are. Otherwise it plays,
        /// from the sound folder under the current working directory: Pre.wav, one clip per
        /// character of num, CH.wav, one clip per character of channel, and End.wav.
        /// SoundPlayer.Play returns at once, so each Sleep gives its clip time to finish while
        /// blocking the calling thread. For example, num 105 and channel 2 play Pre, 1, 0, 5, CH, 2
        /// and End and wait 8450 ms in total.
        /// </summary>
        public static void playsound(string num, string channel) {
            if (num == "")
            {
            }
            else {
                string curentDir = Directory.GetCurrentDirectory();
                string intro = curentDir + @"\sound\Pre.wav";
                SoundPlayer play_intro = new SoundPlayer(intro);
                play_intro.Play();
                System.Threading.Thread.Sleep(1550);
                
               
              
                for (int i = 1; i <= num.Length; i++)
                {
                    // Substring(i - 1, 1) takes one character per pass, so a character 7 plays
                    // 7.wav.
                    string num_q = num.Substring(i - 1, 1);
                    string playnum = curentDir + @"\sound\" + num_q + ".wav";
                    SoundPlayer play_num = new SoundPlayer(playnum);
                    play_num.Play();
                    System.Threading.Thread.Sleep(1250);
                   
                }
                string retry = curentDir + @"\sound\CH.wav";
                SoundPlayer play_retry = new SoundPlayer(retry);
                play_retry.Play();
                System.Threading.Thread.Sleep(1000);
                for (int i = 1; i <= channel.Length; i++)
                {
                    string num_ch = channel.Substring(i - 1, 1);
                    string playch = curentDir + @"\sound\" + num_ch + ".wav";

                    SoundPlayer play_ch= new SoundPlayer(playch);
                    play_ch.Play();
                    System.Threading.Thread.Sleep(1250);
                   
                }
                string end = curentDir + @"\sound\End.wav";
                SoundPlayer play_end = new SoundPlayer(end);
                play_end.Play();
                System.Threading.Thread.Sleep(900);


                  // Only q_read and c_read are cleared after the end clip. l_read and id_read keep
                  // the last call.
                  c_read = "";
                  q_read = "";
            }
        }



    }
}
