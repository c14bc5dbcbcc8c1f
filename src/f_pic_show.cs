using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// A picture on its own: the caller sets pictureBox1.Image (the dosing chart of a drug-lab
    /// pair in f_manage_lab_drug) and shows the form.
    /// </summary>
    public partial class f_pic_show : Form
    {
        public f_pic_show()
        {
            InitializeComponent();
        }
    }
}
