using System;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// The post-warfarin notes of a day (t_chk_all idhead 1, with the clinic type and
    /// diagnosis), put in dgv_rp_post by f_main_opd.bt_chk_post_Click. Double-clicking a row looks
    /// that patient up in the dispensing screen, as typing the HN there does; the screen leaves
    /// this form open (closeform skips f_post_warfarin), so the list can be worked through.
    /// </summary>
    public partial class f_post_warfarin : Form
    {
        private readonly f_main_opd main;

        public f_post_warfarin(f_main_opd main)
        {
            InitializeComponent();
            this.main = main;
        }

        private void dgv_rp_post_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            string hn = dgv_rp_post.Rows[e.RowIndex].Cells["hn"].Value.ToString();
            main.hn.Text = hn;
            f_main_opd.hn_st = hn;
            oi.c_value.hn = hn;
            main.hn_start();
        }
    }
}
