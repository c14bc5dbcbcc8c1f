using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Shows a scanned order page full screen; the caller puts the image in pictureBox1.
    /// </summary>
    public partial class f_show_scan : Form
    {
        public f_show_scan()
        {
            InitializeComponent();
        }
    }
}
