/*
 * Holds process-wide static fields for the current patient's identifiers and several flags;
 * drugallergy sets algduplicate when it shows an allergy popup.
 */
using System.Windows.Forms;

namespace PharMS.oi
{
    class c_value
    {
        public static string hn,vn,an,
            ptname,
            agy_y,
            age_m,
            age_d,
            Lab_egfr,
            Lab_egfr_last;
        public static bool algduplicate;
        public static bool algcross;
        public static bool btsaveclick;
        public static bool cancel_dispens;
        public static bool newfolderrp;
    }
}
