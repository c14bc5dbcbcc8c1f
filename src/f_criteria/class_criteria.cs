namespace PharMS.f_criteria
{
    /// <summary>
    /// Choices made in the shared criteria dialogs, kept in statics that the report screens read
    /// after the dialog closes. A cancelled dialog leaves its values empty ("", never null), so a
    /// date range then matches no rows and an empty user list means "all users".
    /// </summary>
    public class class_criteria
    {
        /// <summary>First and last day of the range, yyyy-MM-dd (set by f_date_list).</summary>
        public static string d1 = "";
        public static string d2 = "";

        /// <summary>Start and end of the range, yyyy-MM-dd HH:mm:ss (set by f_date_list).</summary>
        public static string datetime1 = "";
        public static string datetime2 = "";

        /// <summary>Answer state of a consult, one of the texts listed in f_answer.</summary>
        public static string answer = "";

        /// <summary>
        /// Login names picked in op_f_user_list, quoted and comma-joined for an SQL "in (...)";
        /// "" when none was picked.
        /// </summary>
        public static string userin = "";

        /// <summary>Ward codes, comma-joined; nothing sets it yet, so it stays "".</summary>
        public static string wardin = "";

        /// <summary>Asks for a date and time range (f_date_list); fills d1, d2, datetime1, datetime2.</summary>
        public static void op_f_date_list()
        {
            using (f_date_list f = new f_date_list())
            {
                f.ShowDialog();
            }
        }

        /// <summary>Asks which users to report on (f_user_list); fills userin.</summary>
        public static void op_f_user_list()
        {
            using (f_user_list f = new f_user_list())
            {
                f.ShowDialog();
            }
        }
    }
}
