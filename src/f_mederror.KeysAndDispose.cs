/*
 * Four key-up handlers share one rule: on each key release, a text box's contents are kept if they
 * equal f_search.txt and otherwise replaced by C_search.getnameuser's result for them. Dispose
 * releases the form's components.
 */
using System.Windows.Forms;
using PharMS.oi;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace PharMS
{
    public partial class f_mederror : Form
    {
        private void txtkey_KeyUp(object sender, KeyEventArgs e)
        {
            // The empty branch leaves the text untouched. Any other text is rewritten on every key
            // release, not just once.
            if (txtkey.Text == f_search.txt)
            {

            }
            else 
            txtkey.Text = PharMS.oi.C_search.getnameuser(txtkey.Text);

        }

        private void txtprepare_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtprepare.Text == f_search.txt)
            {

            }
            else
                txtprepare.Text = PharMS.oi.C_search.getnameuser(txtprepare.Text);
        }

        private void txtdispens_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtdispens.Text == f_search.txt)
            {

            }
            else
                txtdispens.Text = PharMS.oi.C_search.getnameuser(txtdispens.Text);
        }

        private void txtdoctor_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtdoctor.Text == f_search.txt)
            {

            }
            else
                txtdoctor.Text = PharMS.oi.C_search.getnameuser(txtdoctor.Text);
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, and only if the container
            // exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // This runs in every case so the Form's own cleanup happens.
            base.Dispose(disposing);
        }
    }
}
