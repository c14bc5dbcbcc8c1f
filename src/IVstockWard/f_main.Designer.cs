namespace IVstockWard
{
    partial class f_main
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
            this.bt_open_iv = new System.Windows.Forms.Button();
            this.dgv_order = new System.Windows.Forms.DataGridView();
            this.dgv_detail = new System.Windows.Forms.DataGridView();
            this.bt_create = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.lblwardname = new System.Windows.Forms.Label();
            this.bt_disp = new System.Windows.Forms.Button();
            this.bt_edit = new System.Windows.Forms.Button();
            this.bt_print = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_qty_eq = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.bt_del = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_order)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_detail)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_open_iv
            // 
            this.bt_open_iv.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_open_iv.Location = new System.Drawing.Point(42, 486);
            this.bt_open_iv.Name = "bt_open_iv";
            this.bt_open_iv.Size = new System.Drawing.Size(161, 37);
            this.bt_open_iv.TabIndex = 1;
            this.bt_open_iv.Text = "ปรับรายการน้ำเกลือ";
            this.bt_open_iv.UseVisualStyleBackColor = true;
            this.bt_open_iv.Click += new System.EventHandler(this.bt_open_iv_Click);
            // 
            // dgv_order
            // 
            this.dgv_order.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_order.Location = new System.Drawing.Point(42, 38);
            this.dgv_order.Name = "dgv_order";
            this.dgv_order.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_order.Size = new System.Drawing.Size(350, 442);
            this.dgv_order.TabIndex = 2;
            this.dgv_order.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_order_CellClick);
            // 
            // dgv_detail
            // 
            this.dgv_detail.AllowUserToAddRows = false;
            this.dgv_detail.AllowUserToDeleteRows = false;
            this.dgv_detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_detail.Location = new System.Drawing.Point(413, 38);
            this.dgv_detail.Name = "dgv_detail";
            this.dgv_detail.Size = new System.Drawing.Size(840, 442);
            this.dgv_detail.TabIndex = 3;
            this.dgv_detail.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgv_detail_CellBeginEdit);
            this.dgv_detail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_detail_CellDoubleClick);
            this.dgv_detail.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_detail_CellEndEdit);
            this.dgv_detail.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_detail_CellEnter);
            this.dgv_detail.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_detail_CellValueChanged);
            this.dgv_detail.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgv_detail_RowsRemoved);
            // 
            // bt_create
            // 
            this.bt_create.BackColor = System.Drawing.Color.Coral;
            this.bt_create.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_create.Location = new System.Drawing.Point(412, 486);
            this.bt_create.Name = "bt_create";
            this.bt_create.Size = new System.Drawing.Size(104, 35);
            this.bt_create.TabIndex = 4;
            this.bt_create.Text = "สร้างใบเบิก";
            this.bt_create.UseVisualStyleBackColor = false;
            this.bt_create.Click += new System.EventHandler(this.bt_create_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Coral;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button2.Location = new System.Drawing.Point(519, 486);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(143, 35);
            this.button2.TabIndex = 5;
            this.button2.Text = "บันทึกและส่งเบิก";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // lblwardname
            // 
            this.lblwardname.AutoSize = true;
            this.lblwardname.BackColor = System.Drawing.Color.Orange;
            this.lblwardname.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblwardname.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblwardname.Location = new System.Drawing.Point(426, 9);
            this.lblwardname.Name = "lblwardname";
            this.lblwardname.Size = new System.Drawing.Size(70, 26);
            this.lblwardname.TabIndex = 6;
            this.lblwardname.Text = "label1";
            // 
            // bt_disp
            // 
            this.bt_disp.BackColor = System.Drawing.Color.Plum;
            this.bt_disp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_disp.Location = new System.Drawing.Point(1164, 486);
            this.bt_disp.Name = "bt_disp";
            this.bt_disp.Size = new System.Drawing.Size(89, 35);
            this.bt_disp.TabIndex = 7;
            this.bt_disp.Text = "บันทึกจ่าย";
            this.bt_disp.UseVisualStyleBackColor = false;
            this.bt_disp.Click += new System.EventHandler(this.bt_disp_Click);
            // 
            // bt_edit
            // 
            this.bt_edit.BackColor = System.Drawing.Color.Coral;
            this.bt_edit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_edit.Location = new System.Drawing.Point(668, 486);
            this.bt_edit.Name = "bt_edit";
            this.bt_edit.Size = new System.Drawing.Size(157, 35);
            this.bt_edit.TabIndex = 8;
            this.bt_edit.Text = "แก้ไขจำนวนคงเหลือ";
            this.bt_edit.UseVisualStyleBackColor = false;
            this.bt_edit.Visible = false;
            this.bt_edit.Click += new System.EventHandler(this.bt_edit_Click);
            // 
            // bt_print
            // 
            this.bt_print.BackColor = System.Drawing.Color.Plum;
            this.bt_print.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_print.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_print.Location = new System.Drawing.Point(895, 486);
            this.bt_print.Name = "bt_print";
            this.bt_print.Size = new System.Drawing.Size(116, 35);
            this.bt_print.TabIndex = 9;
            this.bt_print.Text = "Print";
            this.bt_print.UseVisualStyleBackColor = false;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.PeachPuff;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(412, 524);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 20);
            this.label1.TabIndex = 10;
            this.label1.Text = "label1";
            // 
            // bt_qty_eq
            // 
            this.bt_qty_eq.BackColor = System.Drawing.Color.Plum;
            this.bt_qty_eq.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_qty_eq.Location = new System.Drawing.Point(1026, 486);
            this.bt_qty_eq.Name = "bt_qty_eq";
            this.bt_qty_eq.Size = new System.Drawing.Size(119, 35);
            this.bt_qty_eq.TabIndex = 11;
            this.bt_qty_eq.Text = "ปรับจำนวนจ่าย";
            this.bt_qty_eq.UseVisualStyleBackColor = false;
            this.bt_qty_eq.Click += new System.EventHandler(this.bt_qty_eq_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(39, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 20);
            this.label2.TabIndex = 12;
            this.label2.Text = "ประวัติการเบิก";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(745, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(344, 20);
            this.label3.TabIndex = 13;
            this.label3.Text = "กรอกจำนวนคงเหลือ หากไม่ต้องการเบิกไม่ต้องใส่ค่าใดๆ";
            // 
            // bt_del
            // 
            this.bt_del.BackColor = System.Drawing.Color.Coral;
            this.bt_del.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_del.Location = new System.Drawing.Point(231, 486);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(161, 37);
            this.bt_del.TabIndex = 14;
            this.bt_del.Text = "ลบใบเบิก";
            this.bt_del.UseVisualStyleBackColor = false;
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(665, 556);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(132, 17);
            this.label4.TabIndex = 15;
            this.label4.Text = "วิธีแก้ไขจำนวนคงเหลือ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(665, 579);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(172, 17);
            this.label5.TabIndex = 16;
            this.label5.Text = "1.แก้ไขตัวเลขที่จำนวนคงเหลือ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(665, 603);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(139, 17);
            this.label6.TabIndex = 17;
            this.label6.Text = "2.กดปุ่มบันทึกและส่งเบิก";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(665, 613);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 13);
            this.label7.TabIndex = 18;
            // 
            // f_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1284, 691);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.bt_del);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bt_qty_eq);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_edit);
            this.Controls.Add(this.bt_disp);
            this.Controls.Add(this.lblwardname);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.bt_create);
            this.Controls.Add(this.dgv_detail);
            this.Controls.Add(this.dgv_order);
            this.Controls.Add(this.bt_open_iv);
            this.Name = "f_main";
            this.Text = "บันทึกเบิกจ่ายน้ำเกลือ";
            this.Load += new System.EventHandler(this.f_main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_order)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_detail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button bt_open_iv;
        private System.Windows.Forms.DataGridView dgv_order;
        private System.Windows.Forms.DataGridView dgv_detail;
        private System.Windows.Forms.Button bt_create;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label lblwardname;
        private System.Windows.Forms.Button bt_disp;
        private System.Windows.Forms.Button bt_edit;
        private System.Windows.Forms.Button bt_print;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bt_qty_eq;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button bt_del;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
    }
}
