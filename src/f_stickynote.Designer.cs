namespace PharMS
{
    partial class f_stickynote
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
            this.txtnote = new System.Windows.Forms.TextBox();
            this.lbluser = new System.Windows.Forms.Label();
            this.bt_save = new System.Windows.Forms.Button();
            this.bt_delete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtnote
            // 
            this.txtnote.Multiline = true;
            this.txtnote.BackColor = System.Drawing.Color.LightYellow;
            this.txtnote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtnote.Name = "txtnote";
            this.txtnote.Location = new System.Drawing.Point(12, 12);
            this.txtnote.Size = new System.Drawing.Size(360, 200);
            this.txtnote.TabIndex = 0;
            // 
            // lbluser
            // 
            this.lbluser.AutoSize = true;
            this.lbluser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbluser.Name = "lbluser";
            this.lbluser.Location = new System.Drawing.Point(12, 220);
            this.lbluser.TabIndex = 1;
            this.lbluser.Text = "";
            // 
            // bt_save
            // 
            this.bt_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_save.Name = "bt_save";
            this.bt_save.Location = new System.Drawing.Point(162, 250);
            this.bt_save.Size = new System.Drawing.Size(100, 33);
            this.bt_save.TabIndex = 2;
            this.bt_save.Text = "บันทึก";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // bt_delete
            // 
            this.bt_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_delete.Name = "bt_delete";
            this.bt_delete.Location = new System.Drawing.Point(272, 250);
            this.bt_delete.Size = new System.Drawing.Size(100, 33);
            this.bt_delete.TabIndex = 3;
            this.bt_delete.Text = "ลบ";
            this.bt_delete.UseVisualStyleBackColor = true;
            this.bt_delete.Click += new System.EventHandler(this.bt_delete_Click);
            // 
            // f_stickynote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 295);
            this.Controls.Add(this.bt_delete);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.lbluser);
            this.Controls.Add(this.txtnote);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.TopMost = true;
            this.Name = "f_stickynote";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sticky note";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtnote;
        private System.Windows.Forms.Label lbluser;
        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.Button bt_delete;
    }
}
