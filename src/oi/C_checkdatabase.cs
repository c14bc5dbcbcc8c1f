/*
 * Tests a MySQL connection string by opening and then closing a connection. It returns true only
 * when Open succeeds, and an exception from Open or Close gives false.
 */
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using Newtonsoft.Json;
namespace PharMS.oi
{
    class C_checkdatabase
    {



        public static bool chk_db_connect(string conn)
        {
            bool chk = false;

            
            
            // The constructor is outside the try, so a malformed connection string throws to the
            // caller instead of returning false.
            MySqlConnection MyConn2 = new MySqlConnection(conn);
 
            try
            {
                MyConn2.Open();
                chk = true;
                MyConn2.Close();
            }
            catch
            {
                chk = false;
            }



            return chk;
        }

      



    }
}
