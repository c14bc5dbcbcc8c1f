/*
 * Tells whether text parses as a double under the current culture. Null or empty text gives false.
 */
using System.Windows.Forms;

namespace PharMS.oi
{
    class C_check_number
    {
        public static bool check_number(string numbertext)
        {
            double number;
            bool result = double.TryParse(numbertext, out number);
            return result;

        }
    }
}
