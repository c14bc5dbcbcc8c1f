using System.Data;

namespace PharMS.oi
{
    /// <summary>
    /// Tables shared by the dispensing screens. tbl_druginteraction collects the interacting drug
    /// pairs found for the patient (id, drug1, drug2, note, severity, rxdate); the screens fill it
    /// and hand its distinct rows to f_di.
    /// </summary>
    class C_dt
    {
        public static DataTable tbl_druginteraction;

        /// <summary>
        /// Makes the tables anew (empty); the screens call it when they load.
        /// </summary>
        public static void set_tbl()
        {
            tbl_druginteraction = new DataTable();
            tbl_druginteraction.Columns.Add("id", typeof(string));
            tbl_druginteraction.Columns.Add("drug1", typeof(string));
            tbl_druginteraction.Columns.Add("drug2", typeof(string));
            tbl_druginteraction.Columns.Add("note", typeof(string));
            tbl_druginteraction.Columns.Add("severity", typeof(string));
            tbl_druginteraction.Columns.Add("rxdate", typeof(string));
        }
    }
}
