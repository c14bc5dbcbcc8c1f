using System;
using System.Windows.Forms;
using PharMS.f_criteria;

namespace PharMS
{
    /// <summary>
    /// Asks which consults to report by their answer. OK sets class_criteria.answer to the text
    /// picked; Cancel or closing give "ทั้งหมด" (all). The texts are the ones the consult reports
    /// test for: the detail report knows the "ตอบแล้วทั้งหมด" ... "ติดตามไม่ได้" group, the summary
    /// by topic knows "ตอบแล้ว"; a text a report does not know reads as all.
    /// </summary>
    public partial class f_answer : Form
    {
        public f_answer()
        {
            InitializeComponent();
            cb_answer.SelectedIndex = 0;
            class_criteria.answer = "ทั้งหมด";
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            class_criteria.answer = cb_answer.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
