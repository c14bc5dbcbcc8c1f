using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Shows a table: the caller fills dataGridView1 (DataSource, or ColumnCount and Rows.Add),
    /// then shows the form. The grid has no new-row line, so every row in Rows is a data row.
    /// </summary>
    public partial class f_dgv : Form
    {
        public f_dgv()
        {
            InitializeComponent();
        }
    }
}
