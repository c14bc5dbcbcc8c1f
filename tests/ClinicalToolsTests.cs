/*
 * Exercises the clinical tool forms: the warfarin calculator on its own, and the drug profile, Lab
 * Smart, its setting and DRP recording against seeded rows. Tests set control values by name
 * through C, press buttons, and compare text boxes, grid cells, a chart's bound table or stored
 * rows with values worked out from the seed data. Saves that raise a message box are preceded by
 * AnswerMessage, which closes that box from the Idle event and counts it, so a test can assert
 * that exactly one was shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// The clinical tools opened from the dispensing screens: the warfarin dose calculator, the
    /// drug profile, Lab Smart with its chart and its setting, and DRP (PCNE) recording.
    /// </summary>
    public class ClinicalToolsTests
    {
        public ClinicalToolsTests()
        {
            Db.Connect();
        }

        static T C<T>(Form f, string name) where T : Control
        {
            // Searches nested controls too, and throws if the name is missing or the control is of
            // another type.
            return (T)f.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Closes the next message box once it shows and counts it.
        /// </summary>
        static void AnswerMessage(int[] count)
        {
            // h starts as null so the lambda can refer to itself and unsubscribe; count is a
            // one-element array because a lambda cannot capture a ref parameter, and the caller
            // reads count[0] afterwards.
            EventHandler h = null;
            h = (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Only a visible form whose type name is MessageBoxForm counts; the first
                    // match is closed and the handler removed, so one call handles one box, and if
                    // no such box appears the handler stays on Application.Idle.
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                    {
                        Application.Idle -= h;
                        count[0]++;
                        f.Close();
                        return;
                    }
                }
            };
            Application.Idle += h;
        }

        [Fact]
        public void WarfarinNewScheduleAndPercentChangesGiveTheWeeklyDose()
        {
            using (var f = new f_cal_warfarin())
            {
                f.Show();
                C<ComboBox>(f, "comboBox1").SelectedIndex = 2;   // 3 mg, both rows
                C<ComboBox>(f, "comboBox2").SelectedIndex = 2;   // 3 mg, new row
                C<ComboBox>(f, "ntd7").SelectedIndex = 2;        // Sunday 0.5 tab
                // Old row: 3 mg a day for 7 days is 21; new row: six days of 3 mg plus half a 3 mg
                // tablet on Sunday is 18 + 1.5 = 19.5; the change is (21 - 19.5) / 21 = 7.14 %.
                Assert.Equal("21", C<TextBox>(f, "o_total").Text);
                Assert.Equal("19.5", C<TextBox>(f, "n_total").Text);
                Assert.Equal("ขนาดยาลดลง 7.14 %", C<TextBox>(f, "change_").Text);
                C<ComboBox>(f, "comboBox1").SelectedIndex = 1;   // 2 mg, both rows again
                // With 2 mg the totals are 14 and 12 + 1 = 13, and (14 - 13) / 14 is again 7.14 %,
                // so the Sunday half tablet stays selected after the strength changes.
                Assert.Equal("14", C<TextBox>(f, "o_total").Text);
                Assert.Equal("13", C<TextBox>(f, "n_total").Text);
                Assert.Equal("ขนาดยาลดลง 7.14 %", C<TextBox>(f, "change_").Text);

                // Percent tools: 21 less 10 % is 18.9 (button3), 21 plus 10 % is 23.1 (button2),
                // and button1 gives the change from 21 to 19.5, 7.1428... rounded to 7.14.
                C<TextBox>(f, "p_twd3").Text = "21";
                C<TextBox>(f, "downpercen").Text = "10";
                Ui.Click(f, "button3");
                Assert.Equal("18.9", C<TextBox>(f, "textBox7").Text);
                C<TextBox>(f, "p_twd2").Text = "21";
                C<TextBox>(f, "uppercen").Text = "10";
                Ui.Click(f, "button2");
                Assert.Equal("23.1", C<TextBox>(f, "textBox8").Text);
                C<TextBox>(f, "p_twd1").Text = "21";
                C<TextBox>(f, "l_twd").Text = "19.5";
                Ui.Click(f, "button1");
                Assert.Equal("7.14", C<TextBox>(f, "textBox9").Text);
            }
        }

        [Fact]
        public void WarfarinTabletsFollowTheWeekdaysFromStartToEndAndAnEndBeforeStartCountsNothing()
        {
            using (var f = new f_cal_warfarin())
            {
                f.Show();
                C<ComboBox>(f, "comboBox2").SelectedIndex = 2;   // 3 mg tablets
                C<ComboBox>(f, "ntd7").SelectedIndex = 2;        // Sunday 0.5 tab, other days 1
                // Sunday 13 to Saturday 26 December: 12 days of 3 mg and 2 Sundays of 1.5 mg.
                C<DateTimePicker>(f, "d1").Value = new DateTime(2026, 12, 13);
                C<DateTimePicker>(f, "d2").Value = new DateTime(2026, 12, 26);
                Ui.Click(f, "button4");
                // txtqty counts tablets, not mg: 12 full tablets plus two Sunday halves is 13.
                Assert.Equal("13", C<TextBox>(f, "txtqty").Text);
                // Days up to 12 are not read with day and month swapped: Sunday 6 to Saturday 12.
                C<DateTimePicker>(f, "d1").Value = new DateTime(2026, 12, 6);
                C<DateTimePicker>(f, "d2").Value = new DateTime(2026, 12, 12);
                Ui.Click(f, "button4");
                // Seven days give six full tablets and one Sunday half, 6.5.
                Assert.Equal("6.5", C<TextBox>(f, "txtqty").Text);
                // With the end before the start, button4 writes no new total, so txtqty keeps the
                // 6.5 from the previous run.
                C<DateTimePicker>(f, "d2").Value = new DateTime(2026, 12, 5);
                Ui.Click(f, "button4");
                Assert.Equal("6.5", C<TextBox>(f, "txtqty").Text);
            }
        }

        [Fact]
        public void WarfarinTwdLookupListsTheSuggestedSchedulesByPrefix()
        {
            // Prefix '2' matches twd '21' and '24' but not '17.5'; prefix '9' matches nothing, and
            // then the grid is expected to have no DataSource at all rather than an empty table.
            Db.Phar("delete from twd_warfarin");
            Db.Phar("insert into twd_warfarin (twd, twdusage) values ('21', '3 mg ทุกวัน'), ('24', '3 mg จันทร์ พฤหัส 2 เม็ด'), ('17.5', '2.5 mg ทุกวัน')");
            using (var f = new f_cal_warfarin())
            {
                f.Show();
                C<TextBox>(f, "textBox1").Text = "2";
                var dt = (DataTable)C<DataGridView>(f, "dataGridView1").DataSource;
                Assert.Equal(2, dt.Rows.Count);
                C<TextBox>(f, "textBox1").Text = "9";
                Assert.Null(C<DataGridView>(f, "dataGridView1").DataSource);
            }
        }

        [Fact]
        public void DrugProfileShowsEachDrugsDirectionsPerVisitUnderTheLabsOfThatDay()
        {
            Db.Hos("delete from ovst where hn = 'T20PROF'");
            Db.Hos("delete from opitemrece where hn = 'T20PROF'");
            Db.Hos("delete from lab_head where hn = 'T20PROF'");
            Db.Hos("delete from lab_order where lab_order_number in (92101, 92102)");
            Db.Hos("delete from s_drugitems where icode in ('1T20001', '1T20002', '3T20001')");
            Db.Hos("delete from drugusage where drugusage in ('T20U1', 'T20U2')");
            Db.Hos("delete from sp_use where sp_use = 'T20SP'");
            Db.Hos("insert into ovst (vn, hn, vstdate) values ('T20PV1', 'T20PROF', '2026-01-05'), ('T20PV2', 'T20PROF', '2026-02-05')");
            Db.Hos("insert into s_drugitems (icode, name, strength, units) values ('1T20001', 'Warfarin', '3 mg', 'tab'), ('1T20002', 'Paracetamol', '500 mg', 'tab'), ('3T20001', 'Gauze', '', 'pc')");
            Db.Hos("insert into drugusage (drugusage, name1, name2, name3) values ('T20U1', 'ครั้งละ 1 เม็ด', ' วันละ 1 ครั้ง', ' ก่อนนอน'), ('T20U2', 'ครั้งละ 1 เม็ด', ' เมื่อปวด', '')");
            Db.Hos("insert into sp_use (sp_use, name1, name2, name3) values ('T20SP', 'จันทร์-ศุกร์ 1 เม็ด', ' เสาร์-อาทิตย์ ครึ่งเม็ด', '')");
            // Two visits: the earlier one has warfarin with drugusage T20U1 and paracetamol with
            // T20U2; the later one has warfarin with only sp_use T20SP and a gauze item whose
            // icode starts with 3.
            Db.Hos(@"insert into opitemrece (hos_guid, vn, hn, icode, drugusage, sp_use, vstdate, qty) values
                ('T20G1', 'T20PV1', 'T20PROF', '1T20001', 'T20U1', '', '2026-01-05', 30),
                ('T20G2', 'T20PV1', 'T20PROF', '1T20002', 'T20U2', '', '2026-01-05', 10),
                ('T20G3', 'T20PV2', 'T20PROF', '1T20001', '', 'T20SP', '2026-02-05', 24),
                ('T20G4', 'T20PV2', 'T20PROF', '3T20001', '', '', '2026-02-05', 5)");
            Db.Hos("insert into lab_head (lab_order_number, hn, vn, order_date, report_date) values (92101, 'T20PROF', 'T20PV2', '2026-02-05', '2026-02-05'), (92102, 'T20PROF', 'T20PV1', '2026-01-05', '2026-01-05')");
            // Order 92102 also holds an HbA1c result under code 9999, yet the cell for that visit
            // is expected to show only the INR line.
            Db.Hos("insert into lab_order (lab_order_number, lab_items_code, lab_items_name_ref, lab_order_result) values (92101, 870, 'INR', '2.4'), (92102, 870, 'INR', '1.8'), (92102, 9999, 'HbA1c', '6.1')");
            using (var f = new f_drugprofile_all())
            {
                f.hn.Text = "T20PROF";
                f.Show();
                var dg = C<DataGridView>(f, "dg");
                // Two leading columns, then one per visit with the later visit first; the rows are
                // the lab row and then one row per drug, so gauze is left out and warfarin from
                // both visits shares one row.
                Assert.Equal(4, dg.Columns.Count);
                Assert.Equal("2026-02-05", dg.Columns[2].HeaderText);
                Assert.Equal("2026-01-05", dg.Columns[3].HeaderText);
                Assert.Equal(3, dg.Rows.Count);
                Assert.Equal("INR = 2.4", dg.Rows[0].Cells[2].Value);
                Assert.Equal("INR = 1.8", dg.Rows[0].Cells[3].Value);
                Assert.Equal("Warfarin 3 mg tab", dg.Rows[1].Cells[1].Value);
                // Directions join name1, name2 and name3, then ' # ' and qty; the later warfarin
                // line has no drugusage, so its sp_use text is used instead.
                Assert.Equal("จันทร์-ศุกร์ 1 เม็ด เสาร์-อาทิตย์ ครึ่งเม็ด # 24", dg.Rows[1].Cells[2].Value);
                Assert.Equal("ครั้งละ 1 เม็ด วันละ 1 ครั้ง ก่อนนอน # 30", dg.Rows[1].Cells[3].Value);
                Assert.Equal("Paracetamol 500 mg tab", dg.Rows[2].Cells[1].Value);
                // Paracetamol was given only at the earlier visit, so its cell for the later visit
                // stays null.
                Assert.Null(dg.Rows[2].Cells[2].Value);
                Assert.Equal("ครั้งละ 1 เม็ด เมื่อปวด # 10", dg.Rows[2].Cells[3].Value);
            }
        }

        [Fact]
        public void LabSmartListsTheSmartGroupsPerOrderAndChartsTheNewestResultsOldestFirst()
        {
            Db.Phar("delete from t_lab_group");
            Db.Phar("delete from t_lab_group_detail");
            // smartno orders the group columns, INR (1) before Cr (2); BUN has 0 and is expected
            // to get no column, so the grid has five other columns plus INR and Cr.
            Db.Phar("insert into t_lab_group (lab_group, smartno) values ('Cr', 2), ('INR', 1), ('BUN', 0)");
            Db.Phar("insert into t_lab_group_detail (lab_group, lab_code) values ('INR', 870), ('Cr', 1), ('BUN', 2)");
            Db.Hos("delete from lab_head where hn = 'T20LAB'");
            Db.Hos("delete from lab_order where lab_order_number between 92001 and 92005");
            Db.Hos(@"insert into lab_head (lab_order_number, hn, vn, order_date, report_date, report_time) values
                (92001, 'T20LAB', 'T20LV1', '2026-01-05', '2026-01-05', '09:00:00'),
                (92002, 'T20LAB', 'T20LV2', '2026-02-05', '2026-02-05', '09:00:00'),
                (92003, 'T20LAB', 'T20LV3', '2026-03-05', '2026-03-05', '09:00:00'),
                (92004, 'T20LAB', 'T20LV4', '2026-03-06', null, null),
                (92005, 'T20LAB', 'T20LV5', '2026-03-07', '2026-03-07', '09:00:00')");
            // Order 92004 has no report date and an empty INR, 92002 has no Cr result, and 92005
            // has only a BUN result.
            Db.Hos(@"insert into lab_order (lab_order_number, lab_items_code, lab_order_result) values
                (92001, 870, '1.8'), (92001, 1, '1.1'), (92002, 870, '2.4'), (92003, 870, '3.6'), (92003, 1, '1.3'),
                (92004, 870, ''), (92005, 2, '14')");
            f_lab_smart_opd.hnlab = "T20LAB";
            using (var f = new f_lab_smart_opd())
            {
                f.Show();
                var g = C<DataGridView>(f, "dataGridView1");
                Assert.Equal(7, g.Columns.Count);
                Assert.Equal("INR", g.Columns[5].HeaderText);
                Assert.Equal("Cr", g.Columns[6].HeaderText);
                // Four rows, newest order first: 92005 is left out because it has no INR or Cr
                // result, 92004 shows a text marker instead of an INR value, and 92002 shows an
                // empty Cr cell.
                Assert.Equal(4, g.Rows.Count);
                Assert.Equal("92004", g.Rows[0].Cells[0].Value);
                Assert.Equal("รอ", g.Rows[0].Cells[5].Value);
                Assert.Equal("3.6", g.Rows[1].Cells[5].Value);
                Assert.Equal("1.3", g.Rows[1].Cells[6].Value);
                Assert.Equal("", g.Rows[2].Cells[6].Value);
                // The chart's table holds the INR results of reported orders, oldest first, with
                // dt as a dd/MM/yy string; the unreported 92004 is not plotted.
                var chart = (DataTable)C<Chart>(f, "chart1").DataSource;
                string points = "";
                foreach (DataRow r in chart.Rows) points += r["dt"] + "=" + r["result1"] + " ";
                Assert.Equal("05/01/26=1.8 05/02/26=2.4 05/03/26=3.6 ", points);
            }
        }

        [Fact]
        public void LabSmartSettingSavesTheGridAndABlankNameSavesNothing()
        {
            Db.Hos("delete from lab_items where lab_items_code in (870, 1, 2)");
            Db.Hos("insert into lab_items (lab_items_code, lab_items_name) values (870, 'INR'), (1, 'Creatinine'), (2, 'BUN')");
            Db.Phar("delete from t_setting_lab_sm");
            // The 99999 row has no lab_items match, so the grid is expected to list only INR.
            Db.Phar("insert into t_setting_lab_sm (lab_items_code, lab_name, id_lab_smart) values (870, 'INR', 1), (99999, 'gone', 2)");
            using (var f = new f_lab_smart_setting())
            {
                f.Show();
                var g = C<DataGridView>(f, "dgv_lab_sm");
                Assert.Equal(1, g.Rows.Count);
                C<ComboBox>(f, "c_lab_items").SelectedValue = 1;
                Ui.Click(f, "b_add");
                // The added row is named and numbered in the grid itself; after saving, the table
                // is expected to equal the grid, so the 99999 row is gone and two rows remain.
                g.Rows[1].Cells[1].Value = "Cr";
                g.Rows[1].Cells[2].Value = "2";
                Ui.Click(f, "b_save");
                var dt = ConnectionStr.executsql_intra("select lab_items_code, lab_name, id_lab_smart from t_setting_lab_sm order by id_lab_smart");
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("870 INR 1", dt.Rows[0][0] + " " + dt.Rows[0][1] + " " + dt.Rows[0][2]);
                Assert.Equal("1 Cr 2", dt.Rows[1][0] + " " + dt.Rows[1][1] + " " + dt.Rows[1][2]);

                // Another row is added with its name left blank; saving is expected to show
                // exactly one message box and store nothing, so the count stays 2.
                C<ComboBox>(f, "c_lab_items").SelectedValue = 2;
                Ui.Click(f, "b_add");
                var shown = new int[1];
                AnswerMessage(shown);
                Ui.Click(f, "b_save");
                Assert.Equal(1, shown[0]);
                Assert.Equal("2", ConnectionStr.phar_scalar("select count(*) from t_setting_lab_sm"));
            }
        }

        [Fact]
        public void DrpIsSavedUnderTheVisitsRegisterWithIdsFromSerialAndListed()
        {
            Db.Hos("delete from drp_regist where hn = 'T20DRP'");
            Db.Hos("delete from drp_problem_list where drp_problem_list_id in (701, 702)");
            // serial starts at 500 and 700, so the first save is expected to take 501 for the
            // register and 701 for the problem, and the second problem 702.
            Db.Hos("delete from serial where name in ('drp_regist_id', 'drp_problem_list_id')");
            Db.Hos("insert into serial (name, serial_no) values ('drp_regist_id', 500), ('drp_problem_list_id', 700)");
            Db.Hos("delete from drugitems where icode = '1T20101'");
            Db.Hos("insert into drugitems (icode, name, strength, units, istatus) values ('1T20101', 'Warfarin', '3 mg', 'tab', 'Y')");
            Db.Hos("delete from drp_cause_group where drp_cause_group_code = 'C3'");
            Db.Hos("insert into drp_cause_group (drp_cause_group_code, drp_cause_group_name) values ('C3', 'ขนาดยา')");
            Db.Hos("delete from drp_cause where drp_cause_id = 31");
            Db.Hos("insert into drp_cause (drp_cause_id, drp_cause_name, drp_cause_group_code, std_code) values (31, 'ขนาดยาสูงเกินไป', 'C3', 'C3.2')");
            Db.Hos("delete from drp_intervention_type where drp_intervention_type_id in (1, 2)");
            Db.Hos("insert into drp_intervention_type (drp_intervention_type_id, drp_intervention_type_name) values (1, 'แจ้งแพทย์'), (2, 'ปรับขนาดยา')");
            Db.Hos("delete from drp_outcome_type where drp_outcome_type_id = 1");
            Db.Hos("insert into drp_outcome_type (drp_outcome_type_id, drp_outcome_type_name) values (1, 'แก้ไขปัญหาได้ทั้งหมด')");
            Db.Hos("delete from opduser where loginname = 'T20PH'");
            Db.Hos("insert into opduser (loginname, name) values ('T20PH', 'เภสัชกร ยี่สิบ')");
            // staff on each problem row is this login name, and the grid shows its opduser name;
            // the static keeps this value for whatever runs next.
            f_login.loginname_st = "T20PH";
            using (var f = new f_pcne())
            {
                f.txthn.Text = "T20DRP";
                f.Show();
                f.txtanvn.Text = "T20VN1";
                C<DateTimePicker>(f, "dateTimePicker1").Value = new DateTime(2026, 12, 1);
                // The time of day stored in drp_datetime is expected to come from dateTimePicker2;
                // both pickers are set to the same day here.
                C<DateTimePicker>(f, "dateTimePicker2").Value = new DateTime(2026, 12, 1, 10, 15, 0);
                C<ComboBox>(f, "cbdrug").SelectedValue = "1T20101";
                C<ComboBox>(f, "cb_cause_group").SelectedValue = "C3";
                C<ComboBox>(f, "cb_cause").SelectedValue = 31;
                // cbinter1 and cbinter2 fill drp_intervention_type_id_1 and _2; no third choice is
                // made, so _3 is expected to be null.
                C<ComboBox>(f, "cbinter1").SelectedValue = 2;
                C<ComboBox>(f, "cbinter2").SelectedValue = 1;
                C<ComboBox>(f, "cb_outcome").SelectedValue = 1;
                // checkBox1 maps to need_follow_up: checked gives 'Y' here, and unchecked gives
                // 'N' on the second save.
                C<CheckBox>(f, "checkBox1").Checked = true;
                C<TextBox>(f, "txtreason").Text = "INR 3.6 งดยา 1 วัน";
                var shown = new int[1];
                AnswerMessage(shown);
                Ui.Click(f, "button1");
                Assert.Equal(1, shown[0]);

                // One register row for the visit in txtanvn, and one problem row under it.
                var r = ConnectionStr.executsql("select drp_regist_id, vn from drp_regist where hn = 'T20DRP'");
                Assert.Single(r.Rows);
                Assert.Equal("501 T20VN1", r.Rows[0][0] + " " + r.Rows[0][1]);
                var p = ConnectionStr.executsql("select * from drp_problem_list where drp_regist_id = 501");
                Assert.Single(p.Rows);
                DataRow row = p.Rows[0];
                Assert.Equal("701", row["drp_problem_list_id"].ToString());
                Assert.Equal("1T20101 C3 31 2 1", row["icode"] + " " + row["drp_cause_group_code"] + " " + row["drp_cause_id"] + " " + row["drp_intervention_type_id_1"] + " " + row["drp_intervention_type_id_2"]);
                Assert.Equal(DBNull.Value, row["drp_intervention_type_id_3"]);
                Assert.Equal("1 Y T20PH", row["drp_outcome_type_id"] + " " + row["need_follow_up"] + " " + row["staff"]);
                Assert.Equal(new DateTime(2026, 12, 1, 10, 15, 0), row["drp_datetime"]);
                Assert.Equal("INR 3.6 งดยา 1 วัน", row["drp_problem_note"]);

                // The listing joins the lookups: the cause's std_code, both intervention names in
                // the order they were chosen, the note and the staff name.
                var g = C<DataGridView>(f, "dataGridView1");
                Assert.Equal(1, g.Rows.Count);
                Assert.Equal("C3.2", g.Rows[0].Cells[4].Value);
                Assert.Equal("ปรับขนาดยา", g.Rows[0].Cells[6].Value);
                Assert.Equal("แจ้งแพทย์", g.Rows[0].Cells[7].Value);
                Assert.Equal("INR 3.6 งดยา 1 วัน", g.Rows[0].Cells[11].Value);
                Assert.Equal("เภสัชกร ยี่สิบ", g.Rows[0].Cells[12].Value);

                // A second problem on the same visit goes under the same register.
                C<CheckBox>(f, "checkBox1").Checked = false;
                // A new AnswerMessage is needed because the previous one removed itself after the
                // first box; the count is not checked again.
                AnswerMessage(shown);
                Ui.Click(f, "button1");
                // There is still one register row, while problem 702 points at 501 with
                // need_follow_up 'N', and the grid lists both problems.
                Assert.Equal("1", ConnectionStr.hosxp_scalar("select count(*) from drp_regist where hn = 'T20DRP'"));
                Assert.Equal("501 N", ConnectionStr.hosxp_scalar("select concat(drp_regist_id, ' ', need_follow_up) from drp_problem_list where drp_problem_list_id = 702"));
                Assert.Equal(2, g.Rows.Count);
            }
        }
    }
}
