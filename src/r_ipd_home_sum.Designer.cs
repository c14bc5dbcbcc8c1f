using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Input;
using System.Media;
using System.IO.Ports;
using System.Linq.Expressions;
using Newtonsoft.Json;
namespace PharMS
{
    partial class r_ipd_home_sum
    {
       
        /// <summary>
        /// Required designer variable.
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
            this.button1 = new System.Windows.Forms.Button();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.crp_ipd_home_summary1 = new crp_ipd_home_summary();
            this.ANl = new System.Windows.Forms.Label();
            this.an = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(647, 39);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = 0;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Location = new System.Drawing.Point(62, 67);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ReportSource = this.crp_ipd_home_summary1;
            this.crystalReportViewer1.Size = new System.Drawing.Size(660, 380);
            this.crystalReportViewer1.TabIndex = 0;
            // 
            // ANl
            // 
            this.ANl.AutoSize = true;
            this.ANl.Location = new System.Drawing.Point(59, 39);
            this.ANl.Name = "ANl";
            this.ANl.Size = new System.Drawing.Size(22, 13);
            this.ANl.TabIndex = 2;
            this.ANl.Text = "AN";
            // 
            // an
            // 
            this.an.Location = new System.Drawing.Point(112, 36);
            this.an.Name = "an";
            this.an.Size = new System.Drawing.Size(123, 20);
            this.an.TabIndex = 3;
            // 
            // r_ipd_home_sum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.an);
            this.Controls.Add(this.ANl);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "r_ipd_home_sum";
            this.Text = "r_ipd_home_sum";
            this.Load += new System.EventHandler(this.r_ipd_home_sum_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private crp_ipd_home_summary crp_ipd_home_summary1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label ANl;
        private System.Windows.Forms.TextBox an;
        #endregion
    }
}
