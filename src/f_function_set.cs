/*
 * Shows a fixed list of feature switches as a grid of label and checkbox rows, and stores each
 * switch as a Y or N row in the name_function table. On load, the labels are added unchecked and
 * then ticked from the table. Saving clears the table and writes every grid row back. The static
 * use_function lets other code ask whether a label is switched on. The label text is the only key,
 * so it must match exactly between this list, the table and every caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PharMS
{
    public class f_function_set : Form
    {
        public f_function_set()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows are added in a fixed order with false before loaddata runs, so a label with no
        /// stored row stays unchecked. Changing a label's text drops its saved state.
        /// </summary>
        private void f_function_set_Load(object sender, EventArgs e)
        {            
          
            dataGridView1.Rows.Add("เปิดใช้งาน MR",false);
            dataGridView1.Rows.Add("เปิดใช้งานเปรียบเทียบ KPHIS/Hosxp", false);
            dataGridView1.Rows.Add("เปิดใช้งานดึง MR จาก KPHIS", false);
            dataGridView1.Rows.Add("เปิดใช้งานดึง MR จาก Hosxp", false);
            dataGridView1.Rows.Add("เปิดใช้งานระบบ MR", false);
            dataGridView1.Rows.Add("เปิดใช้งาน Trigger Tool", false);
            dataGridView1.Rows.Add("ปิดการแจ้งเตือน Trigger เมื่อจัดการเคสครบแล้ว", false);
            dataGridView1.Rows.Add("เปิดใช้งาน การตรวจยีน HAL-B*58:01", false);
            dataGridView1.Rows.Add("เปิดใช้งาน การตรวจยีน HAL-B*15:02", false);
            dataGridView1.Rows.Add("เปิดใช้งาน การตรวจยีน HAL-B*57:01", false);
            dataGridView1.Rows.Add("ไม่ให้บันทึกใบสั่งยา กรณีไม่ทำ Drug-Lab,Drug-Trigger", false);
            dataGridView1.Rows.Add("ใช้เวลาบันทึกจ่ายยาเป็นเวลาเรียกคิว", false);
            dataGridView1.Rows.Add("ใช้งานระบบบันทึก Warfarin", false);
            loaddata();
        }

        /// <summary>
        /// Each grid row is compared with each table row. Column 0 must equal the label and column
        /// 1 must be "Y" for the checkbox to be set. This only ever sets true, and nothing changes
        /// when the table is empty.
        /// </summary>
        private void loaddata()
        {
            String sql;
            
            sql = "select * from name_function ";
            DataTable rs1 = ConnectionStr.executsql_intra(sql);
            if (rs1.Rows.Count > 0)
            {
                foreach (DataGridViewRow row0 in dataGridView1.Rows)
                {                  
                    foreach (DataRow row in rs1.Rows)
                    {                        
                        // Cells[0].Value is never null here because every row comes from Load and
                        // the designer turns off the blank new-row line.
                        if (row[0].ToString() == row0.Cells[0].Value.ToString())
                        {
                            if (row[1].ToString() == "Y")
                            {
                                row0.Cells[1].Value = true;
                                break;
                            }                                
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deleting first and then inserting one row per grid line leaves the table matching the
        /// grid exactly. Any stored label not in the grid is removed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {   
            String sql;           
            String st;
            sql = "delete from name_function ";
            DataTable rs1 = ConnectionStr.executsql_intra(sql);
            foreach (DataGridViewRow row0 in dataGridView1.Rows)
            {
                st = "N";
                // The cell holds a boxed bool, so ToString gives "True" or "False", which
                // Convert.ToBoolean parses back.
                if (Convert.ToBoolean(row0.Cells[1].Value.ToString()))
                {
                    st = "Y";
                }   
                
            sql = "insert into name_function  (name_function,st) values ('" + sql_text(row0.Cells[0].Value.ToString()) + "','" + st + "')";
                ConnectionStr.executsql_intra(sql);
            }
            loaddata();
        }

        /// <summary>
        /// Returns true only if at least one row has this exact name and st 'Y'. A missing row or
        /// an 'N' gives false.
        /// </summary>
        public static Boolean use_function(String f)
        {
            String sql;
            sql = "select * from name_function where name_function = '"+ sql_text(f) +"' and  st = 'Y' ";
            DataTable rs1 = ConnectionStr.executsql_intra(sql);
            if (rs1.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }     

        /// <summary>
        /// Doubles backslashes and single quotes so the text fits inside a quoted SQL literal, for
        /// example O'Neil becomes O''Neil. A null is returned unchanged.
        /// </summary>
        private static String sql_text(String s)
        {
            if (s == null)
            {
                return s;
            }
            return s.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Dispose releases this container when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dataGridView1.Location = new System.Drawing.Point(34, 55);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(450, 473);
            this.dataGridView1.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "ชื่อฟังก์ชั่นการใช้งาน";
            this.Column1.Name = "Column1";
            this.Column1.Width = 300;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "การเปิดใช้";
            this.Column2.Name = "Column2";
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column2.Width = 80;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(398, 24);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(86, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "บันทึก";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // f_function_set
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(521, 561);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dataGridView1);
            this.Name = "f_function_set";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "กำหนด Function การใช้งาน";
            this.Load += new System.EventHandler(this.f_function_set_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DataGridView dataGridView1;
        private Button button1;
        /// <summary>
        /// Column1 is cell index 0 (the label) and Column2 is cell index 1 (the checkbox), the
        /// indexes used by loaddata and button1_Click.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewCheckBoxColumn Column2;
    }
}
