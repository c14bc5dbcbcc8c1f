using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Lists the drugs of a received prescription that the patient does not take (each drug name
    /// with its reason from item_chk_recieve) in richTextBox1; shown modally by
    /// f_recive.chk_drug_recieve.
    /// </summary>
    public partial class f_check_drugrecieve : Form
    {
        public f_check_drugrecieve()
        {
            InitializeComponent();
        }
    }
}
