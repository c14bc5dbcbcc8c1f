/*
 * Compares active drugitems, read through executsql, with drugcatalog, read through
 * executsql_intra, matching icode to HOSPDRUGCODE. One button lists matched drugs whose prices
 * differ, and the other lists active drugs with no catalog entry. Each click re-queries both
 * tables and rebuilds the grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PharMS
{
    public partial class f_drugcatalog : Form
    {
        public f_drugcatalog()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DataTable dt = ConnectionStr.executsql("select icode ,concat(name,strength,units) as drug,unitprice from drugitems where  istatus = 'Y' ");
            DataTable dt1 = ConnectionStr.executsql_intra("select * from drugcatalog  ");
            dataGridView1.Rows.Clear();

            // Sets five columns, but rows fill only four: icode, drug name, current unitprice and
            // catalog UNITPRICE.
            dataGridView1.ColumnCount = 5;

            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    // The nested scan has no break, so a code that appears twice in drugcatalog
                    // adds one row per differing entry.
                    if (dt1.Rows[i]["HOSPDRUGCODE"].ToString() == dt.Rows[j]["icode"].ToString())
                    {
                        // Prices are compared as text, so 10 and 10.00 count as different and are
                        // listed.
                        if (dt1.Rows[i]["UNITPRICE"].ToString() != dt.Rows[j]["unitprice"].ToString())
                        {
                            dataGridView1.Rows.Add(dt.Rows[j]["icode"].ToString(), dt.Rows[j]["drug"].ToString(), dt.Rows[j]["unitprice"].ToString(), dt1.Rows[i]["UNITPRICE"].ToString());
                        }
                    }
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            DataTable dt = ConnectionStr.executsql("select icode ,concat(name,strength,units) as drug,unitprice from drugitems where  istatus = 'Y' ");
            DataTable dt1 = ConnectionStr.executsql_intra("select * from drugcatalog  ");
            dataGridView1.Rows.Clear();

            dataGridView1.ColumnCount = 5;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Counts catalog entries for this icode. Only a count of zero adds the drug, and
                // its catalog price column stays blank.
                int strd = 0;
                for (int j = 0; j < dt1.Rows.Count; j++)
                {
                    if (dt1.Rows[j]["HOSPDRUGCODE"].ToString() == dt.Rows[i]["icode"].ToString())
                    {
                        
                        strd++;
                    }
                }
                if(strd == 0)
                {
                    dataGridView1.Rows.Add(dt.Rows[i]["icode"].ToString(), dt.Rows[i]["drug"].ToString(), dt.Rows[i]["unitprice"].ToString());
                }
            }
        }
    }
}
