/*
 * Lets the user pick a ward group and choose which wards belong to it. On load, the combo box is
 * filled with group names from group_ward_profile, and the grid gets one unticked row per ward
 * from opdipd.dtward(). Choosing a group rebuilds the grid, then ticks and highlights the wards
 * listed in that group's comma-separated ward column. Saving joins the ticked ward codes with
 * commas and writes them back to the row for the selected group name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PharMS.oi;
namespace PharMS
{
    public class f_group_ward : Form
    {
        private ComboBox group_ward;
        private Label label1;
        private Button button1;
        private DataGridView dataGridView1;
        private DataGridViewCheckBoxColumn chk;
        private DataGridViewTextBoxColumn ward;
        private DataGridViewTextBoxColumn wardname;
        private Button button2;
        private IContainer components = null;
        public f_group_ward()
        {
            this.InitializeComponent();
        }
        private void f_group_ward_Load(object sender, EventArgs e)
        {
            this.load_group_ward();
            this.loadward();
        }
        private void load_group_ward()
        {
            DataTable datatable = ConnectionStr.executsql_intra("select name_group_ward,ward\nFROM\ngroup_ward_profile");
            if (datatable.Rows.Count > 0)
            {
                // The blank entry is added only when at least one group exists, and it goes first.
                this.group_ward.Items.Add("");
                foreach (DataRow datarow in datatable.Rows)
                    this.group_ward.Items.Add((object)datarow[0].ToString());
            }
        }

        /// <summary>
        /// Doubles backslashes and single quotes so a value can sit inside a single-quoted SQL
        /// literal, e.g. O'Neil becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string sql_escape(string value)
        {
            return (value ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        private void group_ward_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloading first clears ticks and highlights left over from the previously chosen
            // group.
            this.loadward();
            DataTable datatable = ConnectionStr.executsql_intra("select name_group_ward,ward\nFROM\ngroup_ward_profile where name_group_ward = '" + sql_escape(this.group_ward.Text) + "'");
            if (datatable.Rows.Count > 0)
            {
                // Only the first matching row is used, and codes must match exactly, so a stored
                // "W1, W2" splits into " W2" and would not tick W2.
                string[] wards = datatable.Rows[0][1].ToString().Split(',');
                foreach (DataGridViewRow dataGridViewRow in (IEnumerable)this.dataGridView1.Rows)
                {
                    if (wards.Contains(dataGridViewRow.Cells[1].Value.ToString()))
                    {
                        dataGridViewRow.Cells[0].Value = (object)true;
                        dataGridViewRow.DefaultCellStyle.BackColor = Color.LightPink;
                    }
                }
            }
            else
                this.loadward();
        }

        private void Set_column()
        {
            foreach (DataRow datarow in opdipd.dtward().Rows)
            {
            }
        }

        private void loadward()
        {
            this.dataGridView1.Rows.Clear();
            foreach (DataRow datarow in opdipd.dtward().Rows)
                this.dataGridView1.Rows.Add((object)false, (object)datarow[0].ToString(), (object)datarow[1].ToString());
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.Rows.Count <= 0)
                return;
            string str = "";
            foreach (DataGridViewRow dataGridViewRow in (IEnumerable)this.dataGridView1.Rows)
            {
                // A cell that was never set holds null, which Convert.ToBoolean turns into false.
                if (Convert.ToBoolean(dataGridViewRow.Cells[0].Value))
                    str = str + dataGridViewRow.Cells[1].Value.ToString() + ",";
            }
            // Drops the trailing comma, e.g. "W1,W2," becomes "W1,W2"; with nothing ticked, an
            // empty string is saved.
            string ward = str.Length > 0 ? str.Substring(0, str.Length - 1) : str;
            // If the combo text names no stored group, the UPDATE changes no rows.
            ConnectionStr.executsql_intra("UPDATE `db_phar`.`group_ward_profile` \nSET \n`ward`='" + sql_escape(ward) + "' \nWHERE (`name_group_ward`='" + sql_escape(this.group_ward.Text) + "');");
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// The column order chk, ward, wardname fixes the cell indexes 0, 1 and 2 that the handlers
        /// read.
        /// </summary>
        private void InitializeComponent()
        {
            this.group_ward = new ComboBox();
            this.label1 = new Label();
            this.button1 = new Button();
            this.dataGridView1 = new DataGridView();
            this.chk = new DataGridViewCheckBoxColumn();
            this.ward = new DataGridViewTextBoxColumn();
            this.wardname = new DataGridViewTextBoxColumn();
            this.button2 = new Button();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.SuspendLayout();
            this.group_ward.FormattingEnabled = true;
            this.group_ward.Location = new Point(74, 24);
            this.group_ward.Name = "group_ward";
            this.group_ward.Size = new Size(274, 21);
            this.group_ward.TabIndex = 0;
            this.group_ward.SelectedIndexChanged += new EventHandler(this.group_ward_SelectedIndexChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "กลุ่ม Ward";
            this.button1.Location = new Point(354, 24);
            this.button1.Name = "button1";
            this.button1.Size = new Size(92, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "เพิ่มกลุ่ม";
            this.button1.UseVisualStyleBackColor = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[3]
            {
        (DataGridViewColumn) this.chk,
        (DataGridViewColumn) this.ward,
        (DataGridViewColumn) this.wardname
            });
            this.dataGridView1.GridColor = SystemColors.Control;
            this.dataGridView1.Location = new Point(12, 64);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(434, 449);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.chk.HeaderText = "เลือก";
            this.chk.Name = "chk";
            this.chk.Width = 40;
            this.ward.HeaderText = "ward";
            this.ward.Name = "ward";
            this.ward.ReadOnly = true;
            this.ward.Width = 60;
            this.wardname.HeaderText = "wardname";
            this.wardname.Name = "wardname";
            this.wardname.ReadOnly = true;
            this.wardname.Width = 250;
            this.button2.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)222);
            this.button2.Location = new Point(12, 519);
            this.button2.Name = "button2";
            this.button2.Size = new Size(434, 30);
            this.button2.TabIndex = 4;
            this.button2.Text = "บันทึก";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(475, 561);
            this.Controls.Add((Control)this.button2);
            this.Controls.Add((Control)this.button1);
            this.Controls.Add((Control)this.dataGridView1);
            this.Controls.Add((Control)this.label1);
            this.Controls.Add((Control)this.group_ward);
            this.Name = "f_group_ward";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "f_group_ward";
            this.Load += new EventHandler(this.f_group_ward_Load);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
