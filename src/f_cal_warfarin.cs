/*
 * Computes and compares weekly warfarin doses on a Windows Forms screen. An old row and a new row
 * each hold seven daily strengths in mg and seven daily tablet counts, from Monday in column 1 to
 * Sunday in column 7. cal_warfarin_old and cal_warfarin_new multiply each pair and sum them into
 * o_total and n_total. Each method then compares both totals and writes the percentage change to
 * change_, so whichever ran last sets that text. Buttons work out a percent change, a raised or
 * lowered total, and the tablets needed between two dates. Typing in textBox1 looks up matching
 * rows of the twd_warfarin table.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PharMS
{
    public class f_cal_warfarin : Form
    {
        private Label label25;
        private Label label24;
        private Label label22;
        private Label label23;
        private ComboBox comboBox2;
        /// <summary>
        /// New-row weekly total in mg; it starts at "21", which is 3 mg × 1 tablet × 7 days,
        /// matching the designer defaults.
        /// </summary>
        private TextBox n_total;
        private TextBox n_mg7;
        private TextBox n_mg6;
        private TextBox n_mg5;
        private TextBox n_mg4;
        private TextBox n_mg3;
        private TextBox n_mg2;
        /// <summary>
        /// n_mg1 to n_mg7 are the new row's daily strengths, Monday to Sunday; comboBox1 and
        /// comboBox2 overwrite all seven at once.
        /// </summary>
        private TextBox n_mg1;
        private Label label21;
        private Label label20;
        private ComboBox comboBox1;
        /// <summary>
        /// Old-row weekly total; cal_warfarin_new reads it, so it must hold a number before the new
        /// row is recomputed.
        /// </summary>
        private TextBox o_total;
        private TextBox mg7;
        private TextBox mg6;
        private TextBox mg5;
        private TextBox mg4;
        private TextBox mg3;
        private TextBox mg2;
        private TextBox mg1;
        /// <summary>
        /// Shared result box; both calculation methods write into it, so its text comes from
        /// whichever ran last.
        /// </summary>
        private TextBox change_;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private ComboBox comboBox3;
        private ComboBox comboBox4;
        /// <summary>
        /// td1 to td7 hold the old row's tablets per day; their lists run from 0 to 3 in quarter
        /// steps.
        /// </summary>
        private ComboBox td1;
        private ComboBox td2;
        private ComboBox td4;
        private ComboBox td3;
        private ComboBox td7;
        private ComboBox td6;
        private ComboBox td5;
        /// <summary>
        /// ntd7 is the new row's Sunday count; button4 reads it for DayOfWeek 0.
        /// </summary>
        private ComboBox ntd7;
        private ComboBox ntd6;
        private ComboBox ntd5;
        private ComboBox ntd4;
        private ComboBox ntd3;
        private ComboBox ntd2;
        private ComboBox ntd1;
        private PictureBox pictureBox1;
        /// <summary>
        /// p_twd1 to p_twd3 are the starting totals for button1, button2 and button3.
        /// </summary>
        private TextBox p_twd1;
        private Label label9;
        private Label label10;
        private TextBox p_twd2;
        private Label label11;
        private TextBox p_twd3;
        private Label label12;
        private TextBox downpercen;
        private Label label13;
        private TextBox uppercen;
        private Label label14;
        private TextBox l_twd;
        private Button button1;
        private TextBox textBox7;
        private TextBox textBox8;
        private TextBox textBox9;
        private Button button2;
        private Button button3;
        /// <summary>
        /// Start (d1) and end (d2) dates for button4; both ends are counted.
        /// </summary>
        private DateTimePicker d1;
        private DateTimePicker d2;
        private Label label16;
        private Label label17;
        private Button button4;
        /// <summary>
        /// Tablets needed over the date range; the division in button4 is not rounded, so fractions
        /// such as 0.25 can appear.
        /// </summary>
        private TextBox txtqty;
        private TextBox textBox1;
        private Label label15;
        private DataGridView dataGridView1;
        private Label label18;
        private IContainer components = null;

        public f_cal_warfarin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Choosing a strength for the old row also overwrites every new-row strength, so both
        /// totals are recomputed before they are compared.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The seven old strengths are filled first so that the empty-field check in
            // cal_warfarin_old passes.
            mg1.Text = comboBox1.Text;
            mg2.Text = comboBox1.Text;
            mg3.Text = comboBox1.Text;
            mg4.Text = comboBox1.Text;
            mg5.Text = comboBox1.Text;
            mg6.Text = comboBox1.Text;
            mg7.Text = comboBox1.Text;

            n_mg1.Text = comboBox1.Text;
            n_mg2.Text = comboBox1.Text;
            n_mg3.Text = comboBox1.Text;
            n_mg4.Text = comboBox1.Text;
            n_mg5.Text = comboBox1.Text;
            n_mg6.Text = comboBox1.Text;
            n_mg7.Text = comboBox1.Text;

            cal_warfarin_old();
            cal_warfarin_new();
        }

        private void txt_tab_TextChanged(object sender, EventArgs e)
        {
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the new row changes here, so only n_total is recomputed; o_total keeps its last
            // value.
            n_mg1.Text = comboBox2.Text;
            n_mg2.Text = comboBox2.Text;
            n_mg3.Text = comboBox2.Text;
            n_mg4.Text = comboBox2.Text;
            n_mg5.Text = comboBox2.Text;
            n_mg6.Text = comboBox2.Text;
            n_mg7.Text = comboBox2.Text;
            cal_warfarin_new();
        }

        private void n_txt_tab_TextChanged(object sender, EventArgs e)
        {
        }

        private void cal_warfarin_old()
        {
            // Any empty strength stops the method before parsing, leaving o_total and change_ as
            // they were.
            if (mg1.Text == "" || mg2.Text == "" || mg3.Text == "" || mg4.Text == "" || mg5.Text == "" || mg6.Text == "" || mg7.Text == "")
            {
                MessageBox.Show("กรุณาเลือกมิลลิกรัม");
                return;
            }

            double set1 = double.Parse(mg1.Text) * double.Parse(td1.Text);
            double set2 = double.Parse(mg2.Text) * double.Parse(td2.Text);
            double set3 = double.Parse(mg3.Text) * double.Parse(td3.Text);
            double set4 = double.Parse(mg4.Text) * double.Parse(td4.Text);
            double set5 = double.Parse(mg5.Text) * double.Parse(td5.Text);
            double set6 = double.Parse(mg6.Text) * double.Parse(td6.Text);
            double set7 = double.Parse(mg7.Text) * double.Parse(td7.Text);

            // With the defaults (3 mg, 1 tablet each day) this gives 21.
            o_total.Text = (set1 + set2 + set3 + set4 + set5 + set6 + set7).ToString();

            // This compares against the n_total currently on screen, which may be stale until
            // cal_warfarin_new runs.
            if (double.Parse(o_total.Text) > double.Parse(n_total.Text))
            {
                // Decrease as a share of the old total. For old 21 and new 17.5: 100 − 83.33 =
                // 16.67, which "#,##" shows as "17" because that format has no decimals.
                double dfOut = (100 - ((double.Parse(n_total.Text) / double.Parse(o_total.Text)) * 100));
                string cncg = "ขนาดยาลดลง " + dfOut.ToString("#,##") + " %";
                change_.Text = cncg;
            }
            // This is a separate if rather than else-if; after a decrease the later equality test
            // is also false, so change_ keeps the decrease text.
            if (double.Parse(o_total.Text) < double.Parse(n_total.Text))
            {
                // Increase over the old total. For old 21 and new 24.5: 116.67 − 100 = 16.67.
                double dfOut = ((double.Parse(n_total.Text) / double.Parse(o_total.Text)) * 100) - 100;
                string cncg = "ขนาดยาเพิ่มขึ้น " + dfOut.ToString("#,##") + " %";
                change_.Text = cncg;
            }
            else if (double.Parse(n_total.Text) == double.Parse(o_total.Text))
            {
                string cncg = "ขนาดยาไม่เปลี่ยนแปลง";
                change_.Text = cncg;
            }
        }

        private void cal_warfarin_new()
        {
            if (n_mg1.Text == "" || n_mg2.Text == "" || n_mg3.Text == "" || n_mg4.Text == "" || n_mg5.Text == "" || n_mg6.Text == "" || n_mg7.Text == "")
            {
                MessageBox.Show("กรุณาเลือกมิลลิกรัม");
                return;
            }

            double set1 = double.Parse(n_mg1.Text) * double.Parse(ntd1.Text);
            double set2 = double.Parse(n_mg2.Text) * double.Parse(ntd2.Text);
            double set3 = double.Parse(n_mg3.Text) * double.Parse(ntd3.Text);
            double set4 = double.Parse(n_mg4.Text) * double.Parse(ntd4.Text);
            double set5 = double.Parse(n_mg5.Text) * double.Parse(ntd5.Text);
            double set6 = double.Parse(n_mg6.Text) * double.Parse(ntd6.Text);
            double set7 = double.Parse(n_mg7.Text) * double.Parse(ntd7.Text);
            // The new total is written before the comparison below, so this method always compares
            // fresh new figures with the stored old total.
            n_total.Text = (set1 + set2 + set3 + set4 + set5 + set6 + set7).ToString();


            if (double.Parse(o_total.Text) > double.Parse(n_total.Text))
            {
                double dfOut = (100 - ((double.Parse(n_total.Text) / double.Parse(o_total.Text)) * 100));
                // "#.##" keeps up to two decimals, so 16.667 shows as "16.67", unlike the
                // whole-number format in cal_warfarin_old.
                string cncg = "ขนาดยาลดลง " + dfOut.ToString("#.##") + " %";
                change_.Text = cncg;
            }
            if (double.Parse(o_total.Text) < double.Parse(n_total.Text))
            {
                double dfOut = ((double.Parse(n_total.Text) / double.Parse(o_total.Text)) * 100) - 100;
                string cncg = "ขนาดยาเพิ่มขึ้น " + dfOut.ToString("#.##") + " %";
                change_.Text = cncg;
            }
            else if (double.Parse(n_total.Text) == double.Parse(o_total.Text))
            {
                string cncg = "ขนาดยาไม่เปลี่ยนแปลง";
                change_.Text = cncg;
            }

        }


        private void f_cal_warfarin_Load(object sender, EventArgs e)
        {

        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies one count into every day of both rows but recalculates only the old row;
            // n_total is refreshed only when cal_warfarin_new runs from some other path.
            td1.Text = comboBox3.Text;
            td2.Text = comboBox3.Text;
            td3.Text = comboBox3.Text;
            td4.Text = comboBox3.Text;
            td5.Text = comboBox3.Text;
            td6.Text = comboBox3.Text;
            td7.Text = comboBox3.Text;

            ntd1.Text = comboBox3.Text;
            ntd2.Text = comboBox3.Text;
            ntd3.Text = comboBox3.Text;
            ntd4.Text = comboBox3.Text;
            ntd5.Text = comboBox3.Text;
            ntd6.Text = comboBox3.Text;
            ntd7.Text = comboBox3.Text;
            cal_warfarin_old();
        }

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sets every new-row daily count and then recomputes n_total and the change text.
            ntd1.Text = comboBox4.Text;
            ntd2.Text = comboBox4.Text;
            ntd3.Text = comboBox4.Text;
            ntd4.Text = comboBox4.Text;
            ntd5.Text = comboBox4.Text;
            ntd6.Text = comboBox4.Text;
            ntd7.Text = comboBox4.Text;
            cal_warfarin_new();
        }

        /// <summary>
        /// Each per-day handler recomputes only its own row's total; the td handlers use the old
        /// row and the ntd handlers the new.
        /// </summary>
        private void td1_SelectedIndexChanged(object sender, EventArgs e)
        {
            cal_warfarin_old();
        }

        private void td2_SelectedIndexChanged(object sender, EventArgs e)
        {
            cal_warfarin_old();
        }

        private void td3_SelectedIndexChanged(object sender, EventArgs e)
        {
            cal_warfarin_old();
        }

        private void td4_SelectedIndexChanged(object sender, EventArgs e)
        {
            cal_warfarin_old();
        }

        private void td5_SelectedIndexChanged(object sender, EventArgs e)
        {
            cal_warfarin_old();
        }

        private void td6_SelectedIndexChanged(object sender, EventArgs e)
        {
            cal_warfarin_old();
        }

        private void td7_SelectedIndexChanged(object sender, EventArgs e)
        {
            cal_warfarin_old();
        }

        private void ntd1_SelectedIndexChanged(object sender, EventArgs e)
        {
            cal_warfarin_new();
        }

        private void ntd2_SelectedIndexChanged(object sender, EventArgs e)
        {
            cal_warfarin_new();
        }

        private void ntd3_SelectedIndexChanged(object sender, EventArgs e)
        {
            cal_warfarin_new();
        }

        private void ntd4_SelectedIndexChanged(object sender, EventArgs e)
        {
            cal_warfarin_new();
        }

        private void ntd5_SelectedIndexChanged(object sender, EventArgs e)
        {
            cal_warfarin_new();
        }

        private void ntd6_SelectedIndexChanged(object sender, EventArgs e)
        {
            cal_warfarin_new();
        }

        private void ntd7_SelectedIndexChanged(object sender, EventArgs e)
        {
            cal_warfarin_new();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Percent drop from p_twd1 to l_twd, rounded to 2 places. For 21 to 17.5: 100 −
                // 83.33 = 16.67; a rise gives a negative value. Parse errors are swallowed and
                // textBox9 keeps its old text.
                textBox9.Text = (Math.Round(100 - ((Convert.ToDouble(l_twd.Text) * 100) / Convert.ToDouble(p_twd1.Text)), 2)).ToString();
            }
            catch
            {
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // Raises p_twd2 by uppercen percent. For 21 and 10: 110 × 21 / 100 = 23.1.
                textBox8.Text = (Math.Round((((Convert.ToDouble(uppercen.Text) + 100) * Convert.ToDouble(p_twd2.Text)) / 100), 2)).ToString();
            }
            catch
            {
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {

            try
            {
                // Lowers p_twd3 by downpercen percent. For 21 and 10: 90 × 21 / 100 = 18.9.
                textBox7.Text = (Math.Round((((100 - Convert.ToDouble(downpercen.Text)) * Convert.ToDouble(p_twd3.Text)) / 100), 2)).ToString();
            }
            catch
            {
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // The strength chosen in comboBox2 is the divisor at the end, so an empty choice stops
            // here.
            if (comboBox2.Text.Length == 0)
            {
                MessageBox.Show("กรุณาเลือกขนาดมิลลิกรัมยา TWD ใหม่");
                return;
            }
            int daycount = (int)d1.Value.DayOfWeek;
            // The picked days at midnight, so Days counts whole calendar days.
            DateTime date1 = d1.Value.Date;
            DateTime date2 = d2.Value.Date;
            int days = 0;
            // An end date before the start date returns silently and leaves txtqty unchanged.
            if (date2 >= date1)
            {
                days = int.Parse(date2.Subtract(date1).Days.ToString());
            }
            else
            {
                return;
            }

            double mgset1 = 0;
            // v1 to v7 are the daily mg for Sunday to Saturday, matching the DayOfWeek numbers 0
            // to 6, so Sunday reads column 7 and Monday reads column 1.
            double v1 = double.Parse(n_mg7.Text) * double.Parse(ntd7.Text);
            double v2 = double.Parse(n_mg1.Text) * double.Parse(ntd1.Text);
            double v3 = double.Parse(n_mg2.Text) * double.Parse(ntd2.Text);
            double v4 = double.Parse(n_mg3.Text) * double.Parse(ntd3.Text);
            double v5 = double.Parse(n_mg4.Text) * double.Parse(ntd4.Text);
            double v6 = double.Parse(n_mg5.Text) * double.Parse(ntd5.Text);
            double v7 = double.Parse(n_mg6.Text) * double.Parse(ntd6.Text);
            DateTime date3 = d1.Value.Date;
            // Runs days + 1 times because both ends count. From Monday to the next Sunday, days is
            // 6, so 7 days are summed; with the defaults that is 21 mg, and 21 / 3 gives 7
            // tablets.
            for (int b = 0; b < days + 1; b++)
            {
                int date4 = (int)date3.DayOfWeek;

                if (date4 == 0)//อาทิตย์
                    mgset1 = mgset1 + v1;
                else if (date4 == 1)//จันทร์
                    mgset1 = mgset1 + v2;
                else if (date4 == 2)//อังคาร
                    mgset1 = mgset1 + v3;
                else if (date4 == 3)//พุธ
                    mgset1 = mgset1 + v4;
                else if (date4 == 4)//พฤหัสบดี
                    mgset1 = mgset1 + v5;
                else if (date4 == 5)//ศุกร์
                    mgset1 = mgset1 + v6;
                else if (date4 == 6)//เสาร์
                    mgset1 = mgset1 + v7;

                date3 = date3.AddDays(1);
            }
            txtqty.Text = (mgset1 / double.Parse(comboBox2.Text)).ToString();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Backslashes and single quotes are doubled so the typed text stays inside the quoted
            // LIKE pattern.
            string twd = textBox1.Text.Replace("\\", "\\\\").Replace("'", "''");
            // Runs on every keystroke as a prefix match on twd and returns the twd and twdusage
            // columns.
            string qWa = "select twd,twdusage from twd_warfarin where twd like '" + twd + "%'";
            var ta = ConnectionStr.executsql_intra(qWa);
            if (ta.Rows.Count > 0)
            {
                dataGridView1.DataSource = ta;
                // Widths are set only after binding, because the columns exist only once
                // DataSource is assigned.
                dataGridView1.Columns[0].Width = 50;
                dataGridView1.Columns[1].Width = 300;
            }
            else
            {
                // No match clears the grid, so rows from an earlier search don't stay visible.
                dataGridView1.DataSource = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control, fills the strength and count lists, and wires the event
        /// handlers; the default texts (strength "3", count "1", totals "21") make both rows agree
        /// before any input.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(f_cal_warfarin));
            this.label25 = new Label();
            this.label24 = new Label();
            this.label22 = new Label();
            this.label23 = new Label();
            this.comboBox2 = new ComboBox();
            this.n_total = new TextBox();
            this.n_mg7 = new TextBox();
            this.n_mg6 = new TextBox();
            this.n_mg5 = new TextBox();
            this.n_mg4 = new TextBox();
            this.n_mg3 = new TextBox();
            this.n_mg2 = new TextBox();
            this.n_mg1 = new TextBox();
            this.label21 = new Label();
            this.label20 = new Label();
            this.comboBox1 = new ComboBox();
            this.o_total = new TextBox();
            this.mg7 = new TextBox();
            this.mg6 = new TextBox();
            this.mg5 = new TextBox();
            this.mg4 = new TextBox();
            this.mg3 = new TextBox();
            this.mg2 = new TextBox();
            this.mg1 = new TextBox();
            this.change_ = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.comboBox3 = new ComboBox();
            this.comboBox4 = new ComboBox();
            this.td1 = new ComboBox();
            this.td2 = new ComboBox();
            this.td4 = new ComboBox();
            this.td3 = new ComboBox();
            this.td7 = new ComboBox();
            this.td6 = new ComboBox();
            this.td5 = new ComboBox();
            this.ntd7 = new ComboBox();
            this.ntd6 = new ComboBox();
            this.ntd5 = new ComboBox();
            this.ntd4 = new ComboBox();
            this.ntd3 = new ComboBox();
            this.ntd2 = new ComboBox();
            this.ntd1 = new ComboBox();
            this.pictureBox1 = new PictureBox();
            this.p_twd1 = new TextBox();
            this.label9 = new Label();
            this.label10 = new Label();
            this.p_twd2 = new TextBox();
            this.label11 = new Label();
            this.p_twd3 = new TextBox();
            this.label12 = new Label();
            this.downpercen = new TextBox();
            this.label13 = new Label();
            this.uppercen = new TextBox();
            this.label14 = new Label();
            this.l_twd = new TextBox();
            this.button1 = new Button();
            this.textBox7 = new TextBox();
            this.textBox8 = new TextBox();
            this.textBox9 = new TextBox();
            this.button2 = new Button();
            this.button3 = new Button();
            this.d1 = new DateTimePicker();
            this.d2 = new DateTimePicker();
            this.label16 = new Label();
            this.label17 = new Label();
            this.button4 = new Button();
            this.txtqty = new TextBox();
            this.textBox1 = new TextBox();
            this.label15 = new Label();
            this.dataGridView1 = new DataGridView();
            this.label18 = new Label();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.label25.Location = new Point(20, 149);
            this.label25.Name = "label25";
            this.label25.Size = new Size(80, 20);
            this.label25.TabIndex = 81;
            this.label25.Text = "TWD_ใหม่";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.label24.Location = new Point(20, 59);
            this.label24.Name = "label24";
            this.label24.Size = new Size(79, 20);
            this.label24.TabIndex = 80;
            this.label24.Text = "TWD_เดิม";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.label22.Location = new Point(110, 170);
            this.label22.Name = "label22";
            this.label22.Size = new Size(61, 20);
            this.label22.TabIndex = 78;
            this.label22.Text = "tab/day";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.label23.Location = new Point(110, 132);
            this.label23.Name = "label23";
            this.label23.Size = new Size(84, 20);
            this.label23.TabIndex = 77;
            this.label23.Text = "เลือกมิลกรัม";
            // 
            // comboBox2
            // 
            this.comboBox2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "5"});
            this.comboBox2.Location = new Point(228, 132);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(80, 28);
            this.comboBox2.TabIndex = 76;
            this.comboBox2.SelectedIndexChanged += new EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // n_total
            // 
            this.n_total.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.n_total.Location = new Point(800, 143);
            this.n_total.Name = "n_total";
            this.n_total.Size = new Size(50, 26);
            this.n_total.TabIndex = 75;
            this.n_total.Text = "21";
            this.n_total.TextAlign = HorizontalAlignment.Right;
            // 
            // n_mg7
            // 
            this.n_mg7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.n_mg7.Location = new Point(744, 132);
            this.n_mg7.Name = "n_mg7";
            this.n_mg7.Size = new Size(50, 26);
            this.n_mg7.TabIndex = 73;
            this.n_mg7.Text = "3";
            this.n_mg7.TextAlign = HorizontalAlignment.Center;
            // 
            // n_mg6
            // 
            this.n_mg6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.n_mg6.Location = new Point(677, 132);
            this.n_mg6.Name = "n_mg6";
            this.n_mg6.Size = new Size(50, 26);
            this.n_mg6.TabIndex = 70;
            this.n_mg6.Text = "3";
            this.n_mg6.TextAlign = HorizontalAlignment.Center;
            // 
            // n_mg5
            // 
            this.n_mg5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.n_mg5.Location = new Point(611, 132);
            this.n_mg5.Name = "n_mg5";
            this.n_mg5.Size = new Size(50, 26);
            this.n_mg5.TabIndex = 69;
            this.n_mg5.Text = "3";
            this.n_mg5.TextAlign = HorizontalAlignment.Center;
            // 
            // n_mg4
            // 
            this.n_mg4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.n_mg4.Location = new Point(547, 132);
            this.n_mg4.Name = "n_mg4";
            this.n_mg4.Size = new Size(50, 26);
            this.n_mg4.TabIndex = 66;
            this.n_mg4.Text = "3";
            this.n_mg4.TextAlign = HorizontalAlignment.Center;
            // 
            // n_mg3
            // 
            this.n_mg3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.n_mg3.Location = new Point(481, 132);
            this.n_mg3.Name = "n_mg3";
            this.n_mg3.Size = new Size(50, 26);
            this.n_mg3.TabIndex = 65;
            this.n_mg3.Text = "3";
            this.n_mg3.TextAlign = HorizontalAlignment.Center;
            // 
            // n_mg2
            // 
            this.n_mg2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.n_mg2.Location = new Point(409, 132);
            this.n_mg2.Name = "n_mg2";
            this.n_mg2.Size = new Size(50, 26);
            this.n_mg2.TabIndex = 62;
            this.n_mg2.Text = "3";
            this.n_mg2.TextAlign = HorizontalAlignment.Center;
            // 
            // n_mg1
            // 
            this.n_mg1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.n_mg1.Location = new Point(343, 132);
            this.n_mg1.Name = "n_mg1";
            this.n_mg1.Size = new Size(50, 26);
            this.n_mg1.TabIndex = 61;
            this.n_mg1.Text = "3";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.label21.Location = new Point(110, 77);
            this.label21.Name = "label21";
            this.label21.Size = new Size(61, 20);
            this.label21.TabIndex = 59;
            this.label21.Text = "tab/day";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.label20.Location = new Point(110, 39);
            this.label20.Name = "label20";
            this.label20.Size = new Size(84, 20);
            this.label20.TabIndex = 58;
            this.label20.Text = "เลือกมิลกรัม";
            // 
            // comboBox1
            // 
            this.comboBox1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "5"});
            this.comboBox1.Location = new Point(228, 39);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(80, 28);
            this.comboBox1.TabIndex = 57;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // o_total
            // 
            this.o_total.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.o_total.Location = new Point(800, 59);
            this.o_total.Name = "o_total";
            this.o_total.Size = new Size(50, 26);
            this.o_total.TabIndex = 56;
            this.o_total.Text = "21";
            this.o_total.TextAlign = HorizontalAlignment.Right;
            // 
            // mg7
            // 
            this.mg7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.mg7.Location = new Point(744, 39);
            this.mg7.Name = "mg7";
            this.mg7.Size = new Size(50, 26);
            this.mg7.TabIndex = 54;
            this.mg7.Text = "3";
            this.mg7.TextAlign = HorizontalAlignment.Center;
            // 
            // mg6
            // 
            this.mg6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.mg6.Location = new Point(677, 39);
            this.mg6.Name = "mg6";
            this.mg6.Size = new Size(50, 26);
            this.mg6.TabIndex = 51;
            this.mg6.Text = "3";
            this.mg6.TextAlign = HorizontalAlignment.Center;
            // 
            // mg5
            // 
            this.mg5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.mg5.Location = new Point(611, 39);
            this.mg5.Name = "mg5";
            this.mg5.Size = new Size(50, 26);
            this.mg5.TabIndex = 50;
            this.mg5.Text = "3";
            this.mg5.TextAlign = HorizontalAlignment.Center;
            // 
            // mg4
            // 
            this.mg4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.mg4.Location = new Point(547, 39);
            this.mg4.Name = "mg4";
            this.mg4.Size = new Size(50, 26);
            this.mg4.TabIndex = 47;
            this.mg4.Text = "3";
            this.mg4.TextAlign = HorizontalAlignment.Center;
            // 
            // mg3
            // 
            this.mg3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.mg3.Location = new Point(481, 39);
            this.mg3.Name = "mg3";
            this.mg3.Size = new Size(50, 26);
            this.mg3.TabIndex = 46;
            this.mg3.Text = "3";
            this.mg3.TextAlign = HorizontalAlignment.Center;
            // 
            // mg2
            // 
            this.mg2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.mg2.Location = new Point(409, 39);
            this.mg2.Name = "mg2";
            this.mg2.Size = new Size(50, 26);
            this.mg2.TabIndex = 43;
            this.mg2.Text = "3";
            this.mg2.TextAlign = HorizontalAlignment.Center;
            // 
            // mg1
            // 
            this.mg1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.mg1.Location = new Point(343, 39);
            this.mg1.Name = "mg1";
            this.mg1.Size = new Size(50, 26);
            this.mg1.TabIndex = 42;
            this.mg1.Text = "3";
            // 
            // change_
            // 
            this.change_.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.change_.Location = new Point(343, 101);
            this.change_.Name = "change_";
            this.change_.Size = new Size(507, 26);
            this.change_.TabIndex = 82;
            this.change_.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new Point(339, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0, 20);
            this.label1.TabIndex = 83;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new Point(673, 16);
            this.label2.Name = "label2";
            this.label2.Size = new Size(37, 20);
            this.label2.TabIndex = 84;
            this.label2.Text = "เสาร์";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new Point(607, 16);
            this.label3.Name = "label3";
            this.label3.Size = new Size(34, 20);
            this.label3.TabIndex = 85;
            this.label3.Text = "ศุกร์";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new Point(543, 16);
            this.label4.Name = "label4";
            this.label4.Size = new Size(45, 20);
            this.label4.TabIndex = 86;
            this.label4.Text = "พฤหัส";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new Point(477, 16);
            this.label5.Name = "label5";
            this.label5.Size = new Size(27, 20);
            this.label5.TabIndex = 87;
            this.label5.Text = "พุธ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.label6.Location = new Point(405, 16);
            this.label6.Name = "label6";
            this.label6.Size = new Size(47, 20);
            this.label6.TabIndex = 88;
            this.label6.Text = "อังคาร";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.label7.Location = new Point(740, 16);
            this.label7.Name = "label7";
            this.label7.Size = new Size(51, 20);
            this.label7.TabIndex = 89;
            this.label7.Text = "อาทิตย์";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.label8.Location = new Point(339, 16);
            this.label8.Name = "label8";
            this.label8.Size = new Size(43, 20);
            this.label8.TabIndex = 90;
            this.label8.Text = "จันทร์";
            // 
            // comboBox3
            // 
            this.comboBox3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "0",
            "0.25",
            "0.5",
            "0.75",
            "1",
            "1.25",
            "1.5",
            "1.75",
            "2",
            "2.25",
            "2.5",
            "2.75",
            "3"});
            this.comboBox3.Location = new Point(228, 71);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new Size(80, 28);
            this.comboBox3.TabIndex = 91;
            this.comboBox3.SelectedIndexChanged += new EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // comboBox4
            // 
            this.comboBox4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "0",
            "0.25",
            "0.5",
            "0.75",
            "1",
            "1.25",
            "1.5",
            "1.75",
            "2",
            "2.25",
            "2.5",
            "2.75",
            "3"});
            this.comboBox4.Location = new Point(228, 164);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new Size(80, 28);
            this.comboBox4.TabIndex = 92;
            this.comboBox4.SelectedIndexChanged += new EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // td1
            // 
            this.td1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.td1.FormattingEnabled = true;
            this.td1.Items.AddRange(new object[] {
            "0",
            "0.25",
            "0.5",
            "0.75",
            "1",
            "1.25",
            "1.5",
            "1.75",
            "2",
            "2.25",
            "2.5",
            "2.75",
            "3"});
            this.td1.Location = new Point(343, 71);
            this.td1.Name = "td1";
            this.td1.Size = new Size(50, 24);
            this.td1.TabIndex = 93;
            this.td1.Text = "1";
            this.td1.SelectedIndexChanged += new EventHandler(this.td1_SelectedIndexChanged);
            // 
            // td2
            // 
            this.td2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.td2.FormattingEnabled = true;
            this.td2.Items.AddRange(new object[] {
            "0",
            "0.25",
            "0.5",
            "0.75",
            "1",
            "1.25",
            "1.5",
            "1.75",
            "2",
            "2.25",
            "2.5",
            "2.75",
            "3"});
            this.td2.Location = new Point(409, 71);
            this.td2.Name = "td2";
            this.td2.Size = new Size(50, 24);
            this.td2.TabIndex = 94;
            this.td2.Text = "1";
            this.td2.SelectedIndexChanged += new EventHandler(this.td2_SelectedIndexChanged);
            // 
            // td4
            // 
            this.td4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.td4.FormattingEnabled = true;
            this.td4.Items.AddRange(new object[] {
            "0",
            "0.25",
            "0.5",
            "0.75",
            "1",
            "1.25",
            "1.5",
            "1.75",
            "2",
            "2.25",
            "2.5",
            "2.75",
            "3"});
            this.td4.Location = new Point(547, 71);
            this.td4.Name = "td4";
            this.td4.Size = new Size(50, 24);
            this.td4.TabIndex = 96;
            this.td4.Text = "1";
            this.td4.SelectedIndexChanged += new EventHandler(this.td4_SelectedIndexChanged);
            // 
            // td3
            // 
            this.td3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.td3.FormattingEnabled = true;
            this.td3.Items.AddRange(new object[] {
            "0",
            "0.25",
            "0.5",
            "0.75",
            "1",
            "1.25",
            "1.5",
            "1.75",
            "2",
            "2.25",
            "2.5",
            "2.75",
            "3"});
            this.td3.Location = new Point(481, 71);
            this.td3.Name = "td3";
            this.td3.Size = new Size(50, 24);
            this.td3.TabIndex = 95;
            this.td3.Text = "1";
            this.td3.SelectedIndexChanged += new EventHandler(this.td3_SelectedIndexChanged);
            // 
            // td7
            // 
            this.td7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.td7.FormattingEnabled = true;
            this.td7.Items.AddRange(new object[] {
            "0",
            "0.25",
            "0.5",
            "0.75",
            "1",
            "1.25",
            "1.5",
            "1.75",
            "2",
            "2.25",
            "2.5",
            "2.75",
            "3"});
            this.td7.Location = new Point(744, 71);
            this.td7.Name = "td7";
            this.td7.Size = new Size(50, 24);
            this.td7.TabIndex = 99;
            this.td7.Text = "1";
            this.td7.SelectedIndexChanged += new EventHandler(this.td7_SelectedIndexChanged);
            // 
            // td6
            // 
            this.td6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.td6.FormattingEnabled = true;
            this.td6.Items.AddRange(new object[] {
            "0",
            "0.25",
            "0.5",
            "0.75",
            "1",
            "1.25",
            "1.5",
            "1.75",
            "2",
            "2.25",
            "2.5",
            "2.75",
            "3"});
            this.td6.Location = new Point(678, 71);
            this.td6.Name = "td6";
            this.td6.Size = new Size(50, 24);
            this.td6.TabIndex = 98;
            this.td6.Text = "1";
            this.td6.SelectedIndexChanged += new EventHandler(this.td6_SelectedIndexChanged);
            // 
            // td5
            // 
            this.td5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.td5.FormattingEnabled = true;
            this.td5.Items.AddRange(new object[] {
            "0",
            "0.25",
            "0.5",
            "0.75",
            "1",
            "1.25",
            "1.5",
            "1.75",
            "2",
            "2.25",
            "2.5",
            "2.75",
            "3"});
            this.td5.Location = new Point(611, 71);
            this.td5.Name = "td5";
            this.td5.Size = new Size(50, 24);
            this.td5.TabIndex = 97;
            this.td5.Text = "1";
            this.td5.SelectedIndexChanged += new EventHandler(this.td5_SelectedIndexChanged);
            // 
            // ntd7
            // 
            this.ntd7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.ntd7.FormattingEnabled = true;
            this.ntd7.Items.AddRange(new object[] {
            "0",
            "0.25",
            "0.5",
            "0.75",
            "1",
            "1.25",
            "1.5",
            "1.75",
            "2",
            "2.25",
            "2.5",
            "2.75",
            "3"});
            this.ntd7.Location = new Point(744, 164);
            this.ntd7.Name = "ntd7";
            this.ntd7.Size = new Size(50, 24);
            this.ntd7.TabIndex = 106;
            this.ntd7.Text = "1";
            this.ntd7.SelectedIndexChanged += new EventHandler(this.ntd7_SelectedIndexChanged);
            // 
            // ntd6
            // 
            this.ntd6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.ntd6.FormattingEnabled = true;
            this.ntd6.Items.AddRange(new object[] {
            "0",
            "0.25",
            "0.5",
            "0.75",
            "1",
            "1.25",
            "1.5",
            "1.75",
            "2",
            "2.25",
            "2.5",
            "2.75",
            "3"});
            this.ntd6.Location = new Point(678, 164);
            this.ntd6.Name = "ntd6";
            this.ntd6.Size = new Size(50, 24);
            this.ntd6.TabIndex = 105;
            this.ntd6.Text = "1";
            this.ntd6.SelectedIndexChanged += new EventHandler(this.ntd6_SelectedIndexChanged);
            // 
            // ntd5
            // 
            this.ntd5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.ntd5.FormattingEnabled = true;
            this.ntd5.Items.AddRange(new object[] {
            "0",
            "0.25",
            "0.5",
            "0.75",
            "1",
            "1.25",
            "1.5",
            "1.75",
            "2",
            "2.25",
            "2.5",
            "2.75",
            "3"});
            this.ntd5.Location = new Point(611, 164);
            this.ntd5.Name = "ntd5";
            this.ntd5.Size = new Size(50, 24);
            this.ntd5.TabIndex = 104;
            this.ntd5.Text = "1";
            this.ntd5.SelectedIndexChanged += new EventHandler(this.ntd5_SelectedIndexChanged);
            // 
            // ntd4
            // 
            this.ntd4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.ntd4.FormattingEnabled = true;
            this.ntd4.Items.AddRange(new object[] {
            "0",
            "0.25",
            "0.5",
            "0.75",
            "1",
            "1.25",
            "1.5",
            "1.75",
            "2",
            "2.25",
            "2.5",
            "2.75",
            "3"});
            this.ntd4.Location = new Point(547, 164);
            this.ntd4.Name = "ntd4";
            this.ntd4.Size = new Size(50, 24);
            this.ntd4.TabIndex = 103;
            this.ntd4.Text = "1";
            this.ntd4.SelectedIndexChanged += new EventHandler(this.ntd4_SelectedIndexChanged);
            // 
            // ntd3
            // 
            this.ntd3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.ntd3.FormattingEnabled = true;
            this.ntd3.Items.AddRange(new object[] {
            "0",
            "0.25",
            "0.5",
            "0.75",
            "1",
            "1.25",
            "1.5",
            "1.75",
            "2",
            "2.25",
            "2.5",
            "2.75",
            "3"});
            this.ntd3.Location = new Point(481, 164);
            this.ntd3.Name = "ntd3";
            this.ntd3.Size = new Size(50, 24);
            this.ntd3.TabIndex = 102;
            this.ntd3.Text = "1";
            this.ntd3.SelectedIndexChanged += new EventHandler(this.ntd3_SelectedIndexChanged);
            // 
            // ntd2
            // 
            this.ntd2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.ntd2.FormattingEnabled = true;
            this.ntd2.Items.AddRange(new object[] {
            "0",
            "0.25",
            "0.5",
            "0.75",
            "1",
            "1.25",
            "1.5",
            "1.75",
            "2",
            "2.25",
            "2.5",
            "2.75",
            "3"});
            this.ntd2.Location = new Point(409, 164);
            this.ntd2.Name = "ntd2";
            this.ntd2.Size = new Size(50, 24);
            this.ntd2.TabIndex = 101;
            this.ntd2.Text = "1";
            this.ntd2.SelectedIndexChanged += new EventHandler(this.ntd2_SelectedIndexChanged);
            // 
            // ntd1
            // 
            this.ntd1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.ntd1.FormattingEnabled = true;
            this.ntd1.Items.AddRange(new object[] {
            "0",
            "0.25",
            "0.5",
            "0.75",
            "1",
            "1.25",
            "1.5",
            "1.75",
            "2",
            "2.25",
            "2.5",
            "2.75",
            "3"});
            this.ntd1.Location = new Point(343, 164);
            this.ntd1.Name = "ntd1";
            this.ntd1.Size = new Size(50, 24);
            this.ntd1.TabIndex = 100;
            this.ntd1.Text = "1";
            this.ntd1.SelectedIndexChanged += new EventHandler(this.ntd1_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(12, 194);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(730, 368);
            this.pictureBox1.TabIndex = 107;
            this.pictureBox1.TabStop = false;
            // 
            // p_twd1
            // 
            this.p_twd1.Location = new Point(860, 194);
            this.p_twd1.Name = "p_twd1";
            this.p_twd1.Size = new Size(38, 20);
            this.p_twd1.TabIndex = 108;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(797, 194);
            this.label9.Name = "label9";
            this.label9.Size = new Size(57, 13);
            this.label9.TabIndex = 109;
            this.label9.Text = "TWD ก่อน";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(797, 220);
            this.label10.Name = "label10";
            this.label10.Size = new Size(57, 13);
            this.label10.TabIndex = 111;
            this.label10.Text = "TWD ก่อน";
            // 
            // p_twd2
            // 
            this.p_twd2.Location = new Point(860, 220);
            this.p_twd2.Name = "p_twd2";
            this.p_twd2.Size = new Size(38, 20);
            this.p_twd2.TabIndex = 110;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(797, 246);
            this.label11.Name = "label11";
            this.label11.Size = new Size(57, 13);
            this.label11.TabIndex = 113;
            this.label11.Text = "TWD ก่อน";
            // 
            // p_twd3
            // 
            this.p_twd3.Location = new Point(860, 246);
            this.p_twd3.Name = "p_twd3";
            this.p_twd3.Size = new Size(38, 20);
            this.p_twd3.TabIndex = 112;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(904, 246);
            this.label12.Name = "label12";
            this.label12.Size = new Size(31, 13);
            this.label12.TabIndex = 119;
            this.label12.Text = "% ลด";
            // 
            // downpercen
            // 
            this.downpercen.Location = new Point(964, 246);
            this.downpercen.Name = "downpercen";
            this.downpercen.Size = new Size(41, 20);
            this.downpercen.TabIndex = 118;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(904, 220);
            this.label13.Name = "label13";
            this.label13.Size = new Size(38, 13);
            this.label13.TabIndex = 117;
            this.label13.Text = "% เพิ่ม";
            // 
            // uppercen
            // 
            this.uppercen.Location = new Point(964, 220);
            this.uppercen.Name = "uppercen";
            this.uppercen.Size = new Size(41, 20);
            this.uppercen.TabIndex = 116;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(904, 194);
            this.label14.Name = "label14";
            this.label14.Size = new Size(54, 13);
            this.label14.TabIndex = 115;
            this.label14.Text = "TWD หลัง";
            // 
            // l_twd
            // 
            this.l_twd.Location = new Point(964, 194);
            this.l_twd.Name = "l_twd";
            this.l_twd.Size = new Size(41, 20);
            this.l_twd.TabIndex = 114;
            // 
            // button1
            // 
            this.button1.Location = new Point(1014, 194);
            this.button1.Name = "button1";
            this.button1.Size = new Size(66, 23);
            this.button1.TabIndex = 120;
            this.button1.Text = "เปลี่ยน = (%)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // textBox7
            // 
            this.textBox7.Location = new Point(1086, 246);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new Size(65, 20);
            this.textBox7.TabIndex = 123;
            // 
            // textBox8
            // 
            this.textBox8.Location = new Point(1086, 220);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new Size(65, 20);
            this.textBox8.TabIndex = 122;
            // 
            // textBox9
            // 
            this.textBox9.Location = new Point(1086, 194);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new Size(65, 20);
            this.textBox9.TabIndex = 121;
            // 
            // button2
            // 
            this.button2.Location = new Point(1014, 220);
            this.button2.Name = "button2";
            this.button2.Size = new Size(66, 23);
            this.button2.TabIndex = 124;
            this.button2.Text = "TWD =";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new Point(1014, 246);
            this.button3.Name = "button3";
            this.button3.Size = new Size(66, 23);
            this.button3.TabIndex = 125;
            this.button3.Text = "TWD =";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // d1
            // 
            this.d1.CustomFormat = "dd/MM/yyyy";
            this.d1.Format = DateTimePickerFormat.Custom;
            this.d1.Location = new Point(957, 141);
            this.d1.Name = "d1";
            this.d1.Size = new Size(98, 20);
            this.d1.TabIndex = 127;
            // 
            // d2
            // 
            this.d2.CustomFormat = "dd/MM/yyyy";
            this.d2.Format = DateTimePickerFormat.Custom;
            this.d2.Location = new Point(957, 168);
            this.d2.Name = "d2";
            this.d2.Size = new Size(98, 20);
            this.d2.TabIndex = 128;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(900, 148);
            this.label16.Name = "label16";
            this.label16.Size = new Size(44, 13);
            this.label16.TabIndex = 129;
            this.label16.Text = "วัน start";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(900, 170);
            this.label17.Name = "label17";
            this.label17.Size = new Size(56, 13);
            this.label17.TabIndex = 130;
            this.label17.Text = "วัน สุดท้าย";
            // 
            // button4
            // 
            this.button4.Location = new Point(860, 116);
            this.button4.Name = "button4";
            this.button4.Size = new Size(312, 23);
            this.button4.TabIndex = 131;
            this.button4.Text = "คำนวณเม็ดจาก TWD_ใหม่ โดยเลือกวันเริ่มและวันสุดท้าย";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // txtqty
            // 
            this.txtqty.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.txtqty.ForeColor = Color.Red;
            this.txtqty.Location = new Point(1076, 148);
            this.txtqty.Name = "txtqty";
            this.txtqty.Size = new Size(75, 38);
            this.txtqty.TabIndex = 132;
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(837, 283);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(61, 20);
            this.textBox1.TabIndex = 133;
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(797, 283);
            this.label15.Name = "label15";
            this.label15.Size = new Size(33, 13);
            this.label15.TabIndex = 134;
            this.label15.Text = "TWD";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new Point(748, 309);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new Size(433, 240);
            this.dataGridView1.TabIndex = 135;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(909, 283);
            this.label18.Name = "label18";
            this.label18.Size = new Size(73, 13);
            this.label18.TabIndex = 136;
            this.label18.Text = "วิธีใช้ที่แนะนำ";
            // 
            // f_cal_warfarin
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Pink;
            this.ClientSize = new Size(1184, 561);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.txtqty);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.textBox7);
            this.Controls.Add(this.textBox8);
            this.Controls.Add(this.textBox9);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.downpercen);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.uppercen);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.l_twd);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.p_twd3);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.p_twd2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.p_twd1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ntd7);
            this.Controls.Add(this.ntd6);
            this.Controls.Add(this.ntd5);
            this.Controls.Add(this.ntd4);
            this.Controls.Add(this.ntd3);
            this.Controls.Add(this.ntd2);
            this.Controls.Add(this.ntd1);
            this.Controls.Add(this.td7);
            this.Controls.Add(this.td6);
            this.Controls.Add(this.td5);
            this.Controls.Add(this.td4);
            this.Controls.Add(this.td3);
            this.Controls.Add(this.td2);
            this.Controls.Add(this.td1);
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.change_);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.n_total);
            this.Controls.Add(this.n_mg7);
            this.Controls.Add(this.n_mg6);
            this.Controls.Add(this.n_mg5);
            this.Controls.Add(this.n_mg4);
            this.Controls.Add(this.n_mg3);
            this.Controls.Add(this.n_mg2);
            this.Controls.Add(this.n_mg1);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.o_total);
            this.Controls.Add(this.mg7);
            this.Controls.Add(this.mg6);
            this.Controls.Add(this.mg5);
            this.Controls.Add(this.mg4);
            this.Controls.Add(this.mg3);
            this.Controls.Add(this.mg2);
            this.Controls.Add(this.mg1);
            this.Name = "f_cal_warfarin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "คำนวณขนาดยา warfarin";
            this.Load += new EventHandler(this.f_cal_warfarin_Load);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
