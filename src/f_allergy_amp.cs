/*
 * Shows the allergy records held in f_main_opd.amp_allergy in a read-only grid and adds each
 * record's hospital name from the hospcode table. All the work happens in the Load handler. It
 * does nothing unless oi.opdipd.hoscode() returns "10708", and in that case the grid is left with
 * no columns or rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PharMS
{
    public partial class f_allergy_amp : Form
    {
        public f_allergy_amp()
        {
            InitializeComponent();
        }

        private void f_allergy_amp_Load(object sender, EventArgs e)
        {

            if (oi.opdipd.hoscode() != "10708")
                return;


            // The name, header and width arrays apply by position, so their order must match the
            // argument order of Rows.Add below, and none may be longer than the eight columns.
            dataGridView1.ColumnCount = 8;

            string[] stringArray = new string[] { "hospcode","hosname", "agent", "symptom", "note", "begin_date", "adr_seriousness_name", "relation_name" };
            string[] stringArray2 = new string[] { "hospcode", "hosname", "agent", "symptom", "note", "begin_date", "adr_seriousness_name", "relation_name" };
            int[] intArray = new int[] { 100,150, 200, 200, 200, 100, 100, 100 };


            for (int j = 0; j < stringArray.Length; j++)
                dataGridView1.Columns[j].Name = stringArray[j];

            for (int j = 0; j < stringArray2.Length; j++)
                this.dataGridView1.Columns[j].HeaderText = stringArray2[j];
            for (int j = 0; j < intArray.Length; j++)
                this.dataGridView1.Columns[j].Width = intArray[j];


            dataGridView1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView1.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10);
            dataGridView1.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;


            for (int i = 0; i < f_main_opd.amp_allergy.Rows.Count; i++)
            {
                // The second value is a blank placeholder for the hospital name, which the lookup
                // loop fills in after all rows are added.
                dataGridView1.Rows.Add(f_main_opd.amp_allergy.Rows[i]["hospcode"].ToString()
                    , ""
               , f_main_opd.amp_allergy.Rows[i]["agent"].ToString()
               , f_main_opd.amp_allergy.Rows[i]["symptom"].ToString()
               , f_main_opd.amp_allergy.Rows[i]["note"].ToString()
               , f_main_opd.amp_allergy.Rows[i]["begin_date"].ToString()
               , f_main_opd.amp_allergy.Rows[i]["adr_seriousness_name"].ToString()
               , f_main_opd.amp_allergy.Rows[i]["relation_name"].ToString()

               );

            }

            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // The code is escaped in the same way as EscapeSql in f_agent_allergy. If the
                // lookup returns null or no row, hosname stays blank.
                var hospcode = dataGridView1.Rows[i].Cells[0].Value.ToString().Replace("\\", "\\\\").Replace("'", "\\'");
                DataTable dt1 = ConnectionStr.executsql("select name  from hospcode where hospcode = '" + hospcode + "'  ");

                if (dt1 != null && dt1.Rows.Count > 0)
                    dataGridView1.Rows[i].Cells[1].Value = dt1.Rows[0][0].ToString();


            }

            // Column 0 holds the code used for the lookup but is hidden, so only the name is
            // shown.
            dataGridView1.Columns[0].Visible = false;

        }
    }
}
