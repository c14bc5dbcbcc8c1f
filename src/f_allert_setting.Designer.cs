namespace PharMS
{
    partial class f_allert_setting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgv_1 = new System.Windows.Forms.DataGridView();
            this.dgv_2 = new System.Windows.Forms.DataGridView();
            this.bt_add_dgv1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_group_allert = new System.Windows.Forms.TextBox();
            this.bt_edit_dgv1 = new System.Windows.Forms.Button();
            this.c_status = new System.Windows.Forms.ComboBox();
            this.c_items_st = new System.Windows.Forms.ComboBox();
            this.bt_update_dgv_2 = new System.Windows.Forms.Button();
            this.txt_items_allert = new System.Windows.Forms.TextBox();
            this.bt_add_dgv_2 = new System.Windows.Forms.Button();
            this.txt_msg = new System.Windows.Forms.TextBox();
            this.dgv_drug = new System.Windows.Forms.DataGridView();
            this.icode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drugname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bt_del_dgv2 = new System.Windows.Forms.Button();
            this.bt_del_dgv_drug = new System.Windows.Forms.Button();
            this.bt_add_dgv_drug = new System.Windows.Forms.Button();
            this.c_drug = new System.Windows.Forms.ComboBox();
            this.dgv_lab = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bt_del_dgv_lab = new System.Windows.Forms.Button();
            this.bt_add_dgv_lab = new System.Windows.Forms.Button();
            this.c_lab = new System.Windows.Forms.ComboBox();
            this.txt_equation = new System.Windows.Forms.TextBox();
            this.txt_lab_value = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_drug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_lab)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_1
            // 
            this.dgv_1.AllowUserToAddRows = false;
            this.dgv_1.AllowUserToDeleteRows = false;
            this.dgv_1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_1.Location = new System.Drawing.Point(31, 47);
            this.dgv_1.Name = "dgv_1";
            this.dgv_1.ReadOnly = true;
            this.dgv_1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_1.Size = new System.Drawing.Size(587, 200);
            this.dgv_1.TabIndex = 0;
            this.dgv_1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_1_CellContentClick);
            this.dgv_1.SelectionChanged += new System.EventHandler(this.dgv_1_SelectionChanged);
            // 
            // dgv_2
            // 
            this.dgv_2.AllowUserToAddRows = false;
            this.dgv_2.AllowUserToDeleteRows = false;
            this.dgv_2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_2.Location = new System.Drawing.Point(633, 45);
            this.dgv_2.Name = "dgv_2";
            this.dgv_2.ReadOnly = true;
            this.dgv_2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_2.Size = new System.Drawing.Size(639, 200);
            this.dgv_2.TabIndex = 1;
            this.dgv_2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_2_CellClick);
            this.dgv_2.SelectionChanged += new System.EventHandler(this.dgv_2_SelectionChanged);
            // 
            // bt_add_dgv1
            // 
            this.bt_add_dgv1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_add_dgv1.Location = new System.Drawing.Point(538, 281);
            this.bt_add_dgv1.Name = "bt_add_dgv1";
            this.bt_add_dgv1.Size = new System.Drawing.Size(80, 25);
            this.bt_add_dgv1.TabIndex = 2;
            this.bt_add_dgv1.Text = "Add";
            this.bt_add_dgv1.UseVisualStyleBackColor = true;
            this.bt_add_dgv1.Click += new System.EventHandler(this.bt_add_dgv1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(28, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "ชื่อกลุ่มแจ้งเตือน ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(629, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "Trigger";
            // 
            // txt_group_allert
            // 
            this.txt_group_allert.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_group_allert.Location = new System.Drawing.Point(118, 253);
            this.txt_group_allert.Name = "txt_group_allert";
            this.txt_group_allert.Size = new System.Drawing.Size(391, 22);
            this.txt_group_allert.TabIndex = 5;
            // 
            // bt_edit_dgv1
            // 
            this.bt_edit_dgv1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_edit_dgv1.Location = new System.Drawing.Point(429, 281);
            this.bt_edit_dgv1.Name = "bt_edit_dgv1";
            this.bt_edit_dgv1.Size = new System.Drawing.Size(80, 25);
            this.bt_edit_dgv1.TabIndex = 6;
            this.bt_edit_dgv1.Text = "Edit";
            this.bt_edit_dgv1.UseVisualStyleBackColor = true;
            this.bt_edit_dgv1.Click += new System.EventHandler(this.bt_edit_dgv1_Click);
            // 
            // c_status
            // 
            this.c_status.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.c_status.FormattingEnabled = true;
            this.c_status.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.c_status.Location = new System.Drawing.Point(559, 253);
            this.c_status.Name = "c_status";
            this.c_status.Size = new System.Drawing.Size(59, 24);
            this.c_status.TabIndex = 7;
            // 
            // c_items_st
            // 
            this.c_items_st.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.c_items_st.FormattingEnabled = true;
            this.c_items_st.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.c_items_st.Location = new System.Drawing.Point(922, 285);
            this.c_items_st.Name = "c_items_st";
            this.c_items_st.Size = new System.Drawing.Size(53, 24);
            this.c_items_st.TabIndex = 11;
            // 
            // bt_update_dgv_2
            // 
            this.bt_update_dgv_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_update_dgv_2.Location = new System.Drawing.Point(1143, 285);
            this.bt_update_dgv_2.Name = "bt_update_dgv_2";
            this.bt_update_dgv_2.Size = new System.Drawing.Size(60, 25);
            this.bt_update_dgv_2.TabIndex = 10;
            this.bt_update_dgv_2.Text = "Edit";
            this.bt_update_dgv_2.UseVisualStyleBackColor = true;
            this.bt_update_dgv_2.Click += new System.EventHandler(this.bt_update_dgv_2_Click);
            // 
            // txt_items_allert
            // 
            this.txt_items_allert.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_items_allert.Location = new System.Drawing.Point(721, 253);
            this.txt_items_allert.Name = "txt_items_allert";
            this.txt_items_allert.Size = new System.Drawing.Size(254, 22);
            this.txt_items_allert.TabIndex = 9;
            // 
            // bt_add_dgv_2
            // 
            this.bt_add_dgv_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_add_dgv_2.Location = new System.Drawing.Point(1209, 285);
            this.bt_add_dgv_2.Name = "bt_add_dgv_2";
            this.bt_add_dgv_2.Size = new System.Drawing.Size(60, 25);
            this.bt_add_dgv_2.TabIndex = 8;
            this.bt_add_dgv_2.Text = "Add";
            this.bt_add_dgv_2.UseVisualStyleBackColor = true;
            this.bt_add_dgv_2.Click += new System.EventHandler(this.bt_add_dgv_2_Click);
            // 
            // txt_msg
            // 
            this.txt_msg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_msg.Location = new System.Drawing.Point(1055, 253);
            this.txt_msg.Name = "txt_msg";
            this.txt_msg.Size = new System.Drawing.Size(212, 22);
            this.txt_msg.TabIndex = 12;
            // 
            // dgv_drug
            // 
            this.dgv_drug.AllowUserToAddRows = false;
            this.dgv_drug.AllowUserToDeleteRows = false;
            this.dgv_drug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_drug.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.icode,
            this.drugname});
            this.dgv_drug.Location = new System.Drawing.Point(23, 357);
            this.dgv_drug.Name = "dgv_drug";
            this.dgv_drug.ReadOnly = true;
            this.dgv_drug.Size = new System.Drawing.Size(595, 185);
            this.dgv_drug.TabIndex = 13;
            // 
            // icode
            // 
            this.icode.HeaderText = "icode";
            this.icode.Name = "icode";
            // 
            // drugname
            // 
            this.drugname.HeaderText = "drugname";
            this.drugname.Name = "drugname";
            this.drugname.Width = 400;
            // 
            // bt_del_dgv2
            // 
            this.bt_del_dgv2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_del_dgv2.Location = new System.Drawing.Point(1077, 285);
            this.bt_del_dgv2.Name = "bt_del_dgv2";
            this.bt_del_dgv2.Size = new System.Drawing.Size(60, 25);
            this.bt_del_dgv2.TabIndex = 14;
            this.bt_del_dgv2.Text = "del";
            this.bt_del_dgv2.UseVisualStyleBackColor = true;
            this.bt_del_dgv2.Click += new System.EventHandler(this.bt_del_dgv2_Click);
            // 
            // bt_del_dgv_drug
            // 
            this.bt_del_dgv_drug.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_del_dgv_drug.Location = new System.Drawing.Point(453, 575);
            this.bt_del_dgv_drug.Name = "bt_del_dgv_drug";
            this.bt_del_dgv_drug.Size = new System.Drawing.Size(80, 25);
            this.bt_del_dgv_drug.TabIndex = 17;
            this.bt_del_dgv_drug.Text = "Del";
            this.bt_del_dgv_drug.UseVisualStyleBackColor = true;
            this.bt_del_dgv_drug.Click += new System.EventHandler(this.bt_del_dgv_drug_Click);
            // 
            // bt_add_dgv_drug
            // 
            this.bt_add_dgv_drug.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_add_dgv_drug.Location = new System.Drawing.Point(539, 575);
            this.bt_add_dgv_drug.Name = "bt_add_dgv_drug";
            this.bt_add_dgv_drug.Size = new System.Drawing.Size(80, 25);
            this.bt_add_dgv_drug.TabIndex = 15;
            this.bt_add_dgv_drug.Text = "Add";
            this.bt_add_dgv_drug.UseVisualStyleBackColor = true;
            this.bt_add_dgv_drug.Click += new System.EventHandler(this.bt_add_dgv_drug_Click);
            // 
            // c_drug
            // 
            this.c_drug.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.c_drug.FormattingEnabled = true;
            this.c_drug.Location = new System.Drawing.Point(106, 548);
            this.c_drug.Name = "c_drug";
            this.c_drug.Size = new System.Drawing.Size(513, 21);
            this.c_drug.TabIndex = 18;
            // 
            // dgv_lab
            // 
            this.dgv_lab.AllowUserToAddRows = false;
            this.dgv_lab.AllowUserToDeleteRows = false;
            this.dgv_lab.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_lab.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgv_lab.Location = new System.Drawing.Point(628, 357);
            this.dgv_lab.Name = "dgv_lab";
            this.dgv_lab.ReadOnly = true;
            this.dgv_lab.Size = new System.Drawing.Size(639, 185);
            this.dgv_lab.TabIndex = 20;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Lab_Code";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Lab Name";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 450;
            // 
            // bt_del_dgv_lab
            // 
            this.bt_del_dgv_lab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_del_dgv_lab.Location = new System.Drawing.Point(1093, 575);
            this.bt_del_dgv_lab.Name = "bt_del_dgv_lab";
            this.bt_del_dgv_lab.Size = new System.Drawing.Size(80, 25);
            this.bt_del_dgv_lab.TabIndex = 23;
            this.bt_del_dgv_lab.Text = "Del";
            this.bt_del_dgv_lab.UseVisualStyleBackColor = true;
            this.bt_del_dgv_lab.Click += new System.EventHandler(this.bt_del_dgv_lab_Click);
            // 
            // bt_add_dgv_lab
            // 
            this.bt_add_dgv_lab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_add_dgv_lab.Location = new System.Drawing.Point(1182, 575);
            this.bt_add_dgv_lab.Name = "bt_add_dgv_lab";
            this.bt_add_dgv_lab.Size = new System.Drawing.Size(80, 25);
            this.bt_add_dgv_lab.TabIndex = 21;
            this.bt_add_dgv_lab.Text = "Add";
            this.bt_add_dgv_lab.UseVisualStyleBackColor = true;
            this.bt_add_dgv_lab.Click += new System.EventHandler(this.bt_add_dgv_lab_Click);
            // 
            // c_lab
            // 
            this.c_lab.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.c_lab.FormattingEnabled = true;
            this.c_lab.Location = new System.Drawing.Point(721, 548);
            this.c_lab.Name = "c_lab";
            this.c_lab.Size = new System.Drawing.Size(347, 21);
            this.c_lab.TabIndex = 24;
            // 
            // txt_equation
            // 
            this.txt_equation.Location = new System.Drawing.Point(706, 285);
            this.txt_equation.Name = "txt_equation";
            this.txt_equation.Size = new System.Drawing.Size(45, 20);
            this.txt_equation.TabIndex = 25;
            // 
            // txt_lab_value
            // 
            this.txt_lab_value.Location = new System.Drawing.Point(805, 285);
            this.txt_lab_value.Name = "txt_lab_value";
            this.txt_lab_value.Size = new System.Drawing.Size(60, 20);
            this.txt_lab_value.TabIndex = 26;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 548);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 27;
            this.label3.Text = "เลือกรายการยา";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(625, 551);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 28;
            this.label4.Text = "เลือกรายการ LAB";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(652, 285);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "สมการ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(757, 285);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 13);
            this.label6.TabIndex = 30;
            this.label6.Text = "ค่า LAB";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label7.Location = new System.Drawing.Point(28, 253);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 16);
            this.label7.TabIndex = 31;
            this.label7.Text = "ชื่อกลุ่มแจ้งเตือน ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(631, 253);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 13);
            this.label8.TabIndex = 32;
            this.label8.Text = "รายการแจ้งเตือน";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(515, 253);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 33;
            this.label9.Text = "สถานะ";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(878, 285);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 13);
            this.label10.TabIndex = 34;
            this.label10.Text = "สถานะ";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(979, 253);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 13);
            this.label11.TabIndex = 35;
            this.label11.Text = "ข้อความเตือน";
            // 
            // f_allert_setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 661);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_lab_value);
            this.Controls.Add(this.txt_equation);
            this.Controls.Add(this.c_lab);
            this.Controls.Add(this.bt_del_dgv_lab);
            this.Controls.Add(this.bt_add_dgv_lab);
            this.Controls.Add(this.dgv_lab);
            this.Controls.Add(this.c_drug);
            this.Controls.Add(this.bt_del_dgv_drug);
            this.Controls.Add(this.bt_add_dgv_drug);
            this.Controls.Add(this.bt_del_dgv2);
            this.Controls.Add(this.dgv_drug);
            this.Controls.Add(this.txt_msg);
            this.Controls.Add(this.c_items_st);
            this.Controls.Add(this.bt_update_dgv_2);
            this.Controls.Add(this.txt_items_allert);
            this.Controls.Add(this.bt_add_dgv_2);
            this.Controls.Add(this.c_status);
            this.Controls.Add(this.bt_edit_dgv1);
            this.Controls.Add(this.txt_group_allert);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bt_add_dgv1);
            this.Controls.Add(this.dgv_2);
            this.Controls.Add(this.dgv_1);
            this.Name = "f_allert_setting";
            this.Text = "ตั้งค่า Tigger";
            this.Load += new System.EventHandler(this.f_allert_setting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_drug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_lab)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgv_1;
        private System.Windows.Forms.DataGridView dgv_2;
        private System.Windows.Forms.Button bt_add_dgv1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_group_allert;
        private System.Windows.Forms.Button bt_edit_dgv1;
        private System.Windows.Forms.ComboBox c_status;
        private System.Windows.Forms.ComboBox c_items_st;
        private System.Windows.Forms.Button bt_update_dgv_2;
        private System.Windows.Forms.TextBox txt_items_allert;
        private System.Windows.Forms.Button bt_add_dgv_2;
        private System.Windows.Forms.TextBox txt_msg;
        private System.Windows.Forms.DataGridView dgv_drug;
        private System.Windows.Forms.Button bt_del_dgv2;
        private System.Windows.Forms.Button bt_del_dgv_drug;
        private System.Windows.Forms.Button bt_add_dgv_drug;
        private System.Windows.Forms.ComboBox c_drug;
        private System.Windows.Forms.DataGridView dgv_lab;
        private System.Windows.Forms.Button bt_del_dgv_lab;
        private System.Windows.Forms.Button bt_add_dgv_lab;
        private System.Windows.Forms.ComboBox c_lab;
        private System.Windows.Forms.TextBox txt_equation;
        private System.Windows.Forms.TextBox txt_lab_value;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DataGridViewTextBoxColumn icode;
        private System.Windows.Forms.DataGridViewTextBoxColumn drugname;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    }
}
