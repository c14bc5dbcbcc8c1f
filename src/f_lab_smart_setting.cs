/*
 * Maintains t_setting_lab_sm, whose rows map a lab item code to a display name and an order
 * number. On load it lists the stored rows beside item names looked up in lab_items and fills a
 * combo box from lab_items. The add button appends the selected item with a blank name and order
 * for the user to type in. Save checks every row before replacing the whole table with the grid
 * contents.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PharMS
{
    public partial class f_lab_smart_setting : Form
    {
        public f_lab_smart_setting()
        {
            InitializeComponent();
        }

        private static string sqltext(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void f_lab_smart_setting_Load(object sender, EventArgs e)
        {
            
            ConnectionStr.connnectsql();
            // The settings are read through executsql_intra, while item names come through
            // executsql.
            DataTable dt = ConnectionStr.executsql_intra("select  lab_items_code,lab_name,id_lab_smart " +
                " FROM t_setting_lab_sm  "+
                " order by id_lab_smart asc");
            dgv_lab_sm.ColumnCount = 4;
            string[] header = new string[]  {"labcode","ชื่อ lab ที่แสดง","ลำดับ","lab name" };
            for (int x = 0; x < header.Length; x++)
            {
                dgv_lab_sm.Columns[x].HeaderText = header[x];
            }
            int[] wid = new int[]  { 100,150, 80,250 };
            for (int x = 0; x < 4; x++)
            {
                dgv_lab_sm.Columns[x].Width = wid[x];
            }
            if (dt.Rows.Count>0)
            {
                for (int x = 0; x < dt.Rows.Count; x++)
                {
                    string labcode1 = dt.Rows[x]["lab_items_code"].ToString();
                    string lab_name = dt.Rows[x]["lab_name"].ToString();
                    string linkorder = dt.Rows[x]["id_lab_smart"].ToString();
                    DataTable dtl1= ConnectionStr.executsql("select * from lab_items where lab_items_code = '" + sqltext(labcode1) + "'");
                    // A stored code with no matching lab_items row is not listed, and because save
                    // rewrites the table from the grid, saving afterwards removes that code.
                    if (dtl1.Rows.Count>0)
                    {
                        string lab_name1= dtl1.Rows[0]["lab_items_name"].ToString();
                        dgv_lab_sm.Rows.Add(new object[] { labcode1, lab_name, linkorder,lab_name1 });

                    }
                }
            }
            DataTable dt2 = ConnectionStr.executsql("select * from lab_items order by lab_items_name asc ");
            c_lab_items.DataSource = dt2;
            c_lab_items.ValueMember = "lab_items_code";
            c_lab_items.DisplayMember = "lab_items_name";
        }

        private void b_add_Click(object sender, EventArgs e)
        {
            if (c_lab_items.Text=="" || c_lab_items.SelectedValue == null)
            {
                MessageBox.Show("กรูณาเลือกรายการ lab");
                return;
            }
            // Values follow the grid's column order: code, display name, order, item name; the two
            // blanks must be filled in before save accepts the row.
            dgv_lab_sm.Rows.Add(new object[] { c_lab_items.SelectedValue, "", "", c_lab_items.Text });
        }

        private void b_save_Click(object sender, EventArgs e)
        {
            // Every row is checked before anything is written, so a single blank name or
            // non-integer order leaves the stored table unchanged.
            for (int x = 0; x < dgv_lab_sm.Rows.Count; x++)
            {
                if (dgv_lab_sm.Rows[x].Cells[1].Value.ToString()=="")
                {
                    MessageBox.Show("กรุณากรอกชื่อ Lab ที่ต้องการแสดง");
                    return;
                }
                int order;
                if (!int.TryParse(dgv_lab_sm.Rows[x].Cells[2].Value.ToString(), out order))
                {
                    MessageBox.Show("กรุณากรอกลำดับ lab");
                    return;
                }
            }
            // The table is emptied and rebuilt from the grid; duplicate codes or order numbers are
            // not checked and are inserted as entered.
            ConnectionStr.executsql_intra("delete from t_setting_lab_sm ");
            for (int x = 0; x < dgv_lab_sm.Rows.Count; x++)
            {
                string name = dgv_lab_sm.Rows[x].Cells[1].Value.ToString();
                string code = dgv_lab_sm.Rows[x].Cells[0].Value.ToString();
                // Parse cannot fail here because the loop above already ran TryParse on every row;
                // the number goes into the SQL without quotes.
                int linkno = int.Parse(dgv_lab_sm.Rows[x].Cells[2].Value.ToString());
                string name_e = dgv_lab_sm.Rows[x].Cells[3].Value.ToString();
                DataTable dtl1=ConnectionStr.executsql_intra("insert into t_setting_lab_sm (lab_name,lab_items_code,id_lab_smart) values ('" + sqltext(name) + "', '"+sqltext(code)+"',"+linkno.ToString()+") ");
            }
        }
    }
}
