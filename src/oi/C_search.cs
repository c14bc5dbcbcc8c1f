/*
 * Opens the modal f_search dialog with the given text prefilled. The search source is passed in
 * the static f_search.namesql, and the chosen value is read back from the static f_search.txt once
 * ShowDialog returns.
 */
using PharMS;
using System.Windows.Forms;

namespace PharMS.oi
{
    class C_search
    {
        public static string getnameuser(string txtbox) {

            string name = "";
            // If f_search.txt already equals the input, no dialog opens and an empty string is
            // returned.
            if (f_search.txt != txtbox)
            {


                f_search.namesql = "opdusername";
                f_search f1 = new f_search();
                f1.textBox1.Text = txtbox;
                f1.ShowDialog();
                name = f_search.txt;

            }

            return name;
        }
        public static string gettxt(string txtbox, string namesql)
        {

            string name = "";
            if (f_search.txt != txtbox)
            {


                f_search.namesql = namesql;
                f_search f1 = new f_search();
                f1.textBox1.Text = txtbox;
                f1.ShowDialog();
                name = f_search.txt;

            }

            return name;
        }
    }
}
