using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// A drug's picture: the caller sets pictureBox1.Image and shows the form.
    /// </summary>
    public partial class f_image_drug : Form
    {
        public f_image_drug()
        {
            InitializeComponent();
        }
    }
}
