using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Shows, once the IPD screen has loaded an admission, every alert message its checks
    /// collected (the caller puts them in richTextBox1).
    /// </summary>
    public partial class f_alert_msg_total : Form
    {
        public f_alert_msg_total()
        {
            InitializeComponent();
        }
    }
}
