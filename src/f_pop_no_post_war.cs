using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Warns that a patient on warfarin (clinic member, or ordered warfarin today) has no
    /// post-warfarin note or warfarin assessment today; shown modally by f_main_opd.post_warfarin
    /// and f_recive.check_post_warfarin.
    /// </summary>
    public partial class f_pop_no_post_war : Form
    {
        public f_pop_no_post_war()
        {
            InitializeComponent();
        }
    }
}
