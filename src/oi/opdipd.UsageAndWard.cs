using System.Data;

namespace PharMS.oi
{
    /// <summary>
    /// The opdipd members that hand on to oi.hosxp and oi.ipd.
    /// </summary>
    public partial class opdipd
    {
        /// <summary>
        /// Usage text of drugusage / sp_use; hands on to hosxp.drugusageopitemrece without a
        /// hos_guid.
        /// </summary>
        public static string drugusageopitemrece(string drugusage, string sp_use)
        {
            return hosxp.drugusageopitemrece(drugusage ?? "", sp_use ?? "", "");
        }

        /// <summary>
        /// Ward list with the "-Select All-" row; hands on to ipd.dtward.
        /// </summary>
        public static DataTable dtward()
        {
            return ipd.dtward();
        }
    }
}
