/*
 * Keeps two static strings on the form, shared by every instance and initially empty.
 */
using System;
using System.Windows.Forms;

namespace PharMS
{
    public partial class f_main_opd : Form
    {
        public static String vn_in_day = "";
        public static String sex = "";

    }
}
