/*
 * Defines a static epo routine built around a query on the epo table.
 */
using System.Linq;

namespace PharMS.oi
{
    class C_check_epo
    {
        public static void epo()
        {
            string sql = "select * from epo";

            
        }
        

    }
}
