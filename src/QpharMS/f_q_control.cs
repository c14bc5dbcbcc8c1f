/*
 * Polls a department's call queue and announces each called ticket with recorded sound. A Windows
 * Forms timer ticks every three seconds on the UI thread and, unless a backlog is flagged, runs
 * readq. readq moves the oldest row for the department from queue_q into queue_q1, makes an open
 * f_show form blink and plays a spoken sequence built from the ticket number and channel. Playback
 * blocks the thread and then calls readq again while qremain is set, so one tick can announce
 * several waiting tickets.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Net.Http;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using System.Collections.Generic;
using NAudio.Wave;
using DataTable = System.Data.DataTable;
using Application = System.Windows.Forms.Application;

namespace PharMS.QpharMS
{
    public class f_q_control : Form
    {
        private bool qread = false;
        private WindowsMediaPlayer player;
        private string[] playlist;
        private int currentTrackIndex = 0;
        /// <summary>
        /// Set when a read finds a second waiting row. timer1 skips polling while it is true, and
        /// playback uses it to decide whether to fetch the next ticket.
        /// </summary>
        public static bool qremain = false;
        /// <summary>
        /// Raised when a ticket is taken and cleared after its announcement finishes. It is public
        /// and static, so it can be read outside this form.
        /// </summary>
        public static bool refreshq = false;
        private Timer timer1;
        private Button button1;
        private Timer timer2;
        private Timer timer3;
        private System.ComponentModel.IContainer components = null;

        public f_q_control()
        {
            InitializeComponent();
        
        }

        /// <summary>
        /// Doubles backslashes and single quotes for use inside a quoted SQL literal, so a'b
        /// becomes a''b. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Calls at most one ticket per run, the oldest waiting. It reads two rows so that the second
        /// row shows whether another entry is still waiting.
        /// </summary>
        private static  void readq() {
            string selectsql, q_no, q_chanel, q_id, q_line;
          
            // Reading two rows, oldest id first, lets the row count show whether another ticket
            // waits behind this one.
            selectsql = "select * from queue_q  where dep_code = '" + SqlText(f_login.depcode_st) + "' order by id asc limit 2 ";
            
            DataTable readtb = ConnectionStr.executsql_intra(selectsql);
            if (readtb.Rows.Count > 0)
            {
                if (readtb.Rows.Count > 1)
                {
                    qremain = true;
                }
                refreshq = true;
                q_no = readtb.Rows[0]["number"].ToString();
                q_chanel = readtb.Rows[0]["channel"].ToString();
                q_id = readtb.Rows[0]["id"].ToString();
                q_line= readtb.Rows[0]["line"].ToString();

                // The row leaves queue_q before it is copied to queue_q1 with an empty recall, so
                // the next read sees the following ticket.
                selectsql = "delete from queue_q where id = '" + SqlText(q_id) + "'";
                ConnectionStr.executsql_intra(selectsql);
                selectsql = "INSERT INTO `db_phar`.`queue_q1` \n(  `number`, `channel`, `dep_code`, `line`, `recall` )\nVALUES\n  (  '"+SqlText(q_no)+"', '"+SqlText(q_chanel)+"', '"+SqlText(f_login.depcode_st)+"', '"+SqlText(q_line)+"', '' );";
                ConnectionStr.executsql_intra(selectsql);
                sendqrefreshdisplay();
                string dicto = "C:\\ConfigPharMS\\sound\\";


                // Clips play in this order: Pre, one clip per character of the number, CH, one
                // clip per character of the channel, then End. Number 12 and channel 3 give Pre,
                // 1, 2, CH, 3, End.
                List<string> filesToPlay = new List<string>
            {
                dicto+"\\Pre.wav",
            };
                string valueToSplit = q_no;
                

                for (int i = 0; i < valueToSplit.Length; i++)
                {
                    filesToPlay.Add(dicto + valueToSplit.Substring(i, 1)+".wav");

                }
                filesToPlay.Add(dicto + "\\CH.wav");
                valueToSplit = q_chanel;


                for (int i = 0; i < valueToSplit.Length; i++)
                {
                    filesToPlay.Add(dicto + valueToSplit.Substring(i, 1) + ".wav");

                }
                filesToPlay.Add(dicto + "\\End.wav");
                PlayAudioFilesSequentially(filesToPlay);
                System.Threading.Thread.Sleep(500);
                
                // Only a one-row read clears qremain here. With two rows, the read made during
                // playback has already updated it.
                if (readtb.Rows.Count == 1)
                {
                    qremain = false;
                }
            }
            else
            {
                qremain = false;
            }
           

        }


        /// <summary>
        /// While a backlog is flagged, a new read is not started, because playback is already
        /// working through the backlog.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!qremain)
            {
                readq();
            }
            else {
                qread = false;
            }
        }

        private void f_q_control_Load(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each file plays to completion, polled every 100 ms, before the next one opens, so the
        /// caller waits for the whole announcement. It fetches the next ticket if one was flagged,
        /// and only then clears refreshq.
        /// </summary>
        static void PlayAudioFilesSequentially(List<string> audioFiles)
        {
         

            foreach (var file in audioFiles)
            {
             
                using (var audioFile = new AudioFileReader(file))
                using (var outputDevice = new WaveOutEvent())
                {
                    outputDevice.Init(audioFile);
                    outputDevice.Play();

                    while (outputDevice.PlaybackState == PlaybackState.Playing)
                    {
                        System.Threading.Thread.Sleep(100); // Wait until playback is finished
                    }
                }
            }
            if (qremain)
            {
                readq();
            }
            refreshq = false;
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
        }
        private void timer3_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Finds an open form named f_show and calls its blink method. If no such form is open, it
        /// does nothing.
        /// </summary>
        private static  void sendqrefreshdisplay()
        {
            f_show f_Show = Application.OpenForms["f_show"] as f_show;
            if (f_Show != null)
            {

                f_Show.blink();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only timer1 is enabled. timer2 and timer3 are wired to empty handlers and stay disabled
        /// by default.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            timer1 = new Timer(components);
            button1 = new Button();
            timer2 = new Timer(components);
            timer3 = new Timer(components);
            this.SuspendLayout();
            timer1.Enabled = true;
            timer1.Interval = 3000;
            timer1.Tick += new EventHandler(timer1_Tick);
            button1.Location = new System.Drawing.Point(165, 128);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 23);
            button1.TabIndex = 0;
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            timer2.Tick += new EventHandler(timer2_Tick);
            timer3.Tick += new EventHandler(timer3_Tick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(321, 185);
            this.Controls.Add(button1);
            this.Name = "f_q_control";
            this.Text = "f_q_control";
            this.Load += new EventHandler(f_q_control_Load);
            this.ResumeLayout(false);
        }
    }
}
