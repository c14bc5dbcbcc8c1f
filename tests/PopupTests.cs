/*
 * Seeds allergy, lab, charge and picture rows for one fixed HN, calls each check and asserts which
 * form comes up, what it shows and which static values it leaves. Every helper pairs each insert
 * with a delete on the same key, so reruns start from the same rows. Tests expecting a form hand
 * Ui.WhenShown a callback that reads it and presses its button; tests expecting none wrap the call
 * in NoDialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PharMS.Tests
{
    /// <summary>
    /// The checks that decide whether a clinical pop-up appears, through the first commit's own
    /// callers: the allergy checks of oi.drugallergy, the serial eGFR alert of oi.lab, the finance
    /// check of class_main and the drug picture of oi.hosxp.
    /// </summary>
    public class PopupTests
    {
        /// <summary>
        /// OpdOrder and IpdOrder clear all of this HN's orders first, so an order left by an
        /// earlier test is replaced, not added to.
        /// </summary>
        const string Hn = "000005001";

        public PopupTests()
        {
            Db.Connect();
            // The IPD cross test asserts false afterwards, so this true is what shows the flag was
            // changed by the call; the other tests show it untouched.
            oi.c_value.cancel_dispens = true;
        }

        /// <summary>
        /// Closes any form the code shows while it is alive and keeps its type, so that a check
        /// which should show nothing does not hang the run if it does.
        /// </summary>
        sealed class NoDialog : IDisposable
        {
            /// <summary>
            /// Stays null while no form appears, which the no-pop-up tests assert; if several
            /// appear it holds the type of the last one closed.
            /// </summary>
            public Type Shown;
            readonly EventHandler h;

            public NoDialog()
            {
                h = (s, e) =>
                {
                    Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible);
                    if (f != null) { Shown = f.GetType(); f.Close(); }
                };
                // Idle is raised when a message loop runs out of messages, a modal form's own loop
                // included, so a dialog the call shows is closed there and the call can return.
                Application.Idle += h;
            }

            /// <summary>
            /// Detaching ends the closing, so forms shown outside the using block are left for the
            /// test to inspect.
            /// </summary>
            public void Dispose() { Application.Idle -= h; }
        }

        /// <summary>
        /// Links Hn to agent in opd_allergy, agent to the tpu code in pt_allergy and that code to
        /// its ingredient in tmt_drug; tests vary the ingredient to match or miss the ordered drug.
        /// </summary>
        static void Allergy(string agent, string tpu, string ingredient)
        {
            Db.Hos("delete from opd_allergy where hn = @p0", Hn);
            Db.Hos("insert into opd_allergy (hn, agent) values (@p0, @p1)", Hn, agent);
            Db.Phar("delete from pt_allergy where agent = @p0", agent);
            Db.Phar("insert into pt_allergy (agent, tpu) values (@p0, @p1)", agent, tpu);
            Db.Phar("delete from tmt_drug where TPUCode = @p0", tpu);
            Db.Phar("insert into tmt_drug (TPUCode, ActiveIngredient) values (@p0, @p1)", tpu, ingredient);
        }

        /// <summary>
        /// code goes into tpu_code_list while tpu keys the tmt_drug row; they are equal for
        /// category 1 and differ in the cross test, where a tptotpu row links them.
        /// </summary>
        static void Drug(string icode, string code, int category, string tpu, string ingredient)
        {
            Db.Hos("delete from drugitems where icode = @p0", icode);
            Db.Hos("insert into drugitems (icode, name, tpu_code_list, sks_product_category_id) values (@p0, @p1, @p2, @p3)", icode, ingredient, code, category);
            Db.Phar("delete from tmt_drug where TPUCode = @p0", tpu);
            Db.Phar("insert into tmt_drug (TPUCode, ActiveIngredient) values (@p0, @p1)", tpu, ingredient);
        }

        static void OpdOrder(string icode)
        {
            Db.Hos("delete from opitemrece where hn = @p0", Hn);
            Db.Hos("insert into opitemrece (hos_guid, hn, vn, icode, vstdate) values ('i5-opd-1', @p0, '670110005001', @p1, '2024-01-10')", Hn, icode);
        }

        /// <summary>
        /// Leaves one IPD order for Hn whose order_no and an are the values the IPD and BCH tests
        /// pass, with ipt_order_no tying that order number to the admission.
        /// </summary>
        static void IpdOrder(string icode)
        {
            Db.Hos("delete from opitemrece where hn = @p0", Hn);
            Db.Hos("delete from ipt_order_no where an = '670005001'");
            Db.Hos("insert into ipt_order_no (order_no, an) values ('5001', '670005001')");
            Db.Hos("insert into opitemrece (hos_guid, hn, an, order_no, icode) values ('i5-ipd-1', @p0, '670005001', '5001', @p1)", Hn, icode);
        }

        [Fact]
        public void OpdDrugWithTheAllergyIngredientShowsTheDuplicatePopUp()
        {
            Allergy("AMOXICILLIN", "TPU501", "amoxicillin");
            Drug("1500001", "TPU502", 1, "TPU502", "amoxicillin");
            OpdOrder("1500001");
            string alg = null, pres = null;
            Ui.WhenShown<f_pop_alg_duplicate>(f => { alg = f.ralg.Text; pres = f.rpres.Text; Ui.Click(f, "bt_ok"); });

            // The ordered drug's ingredient equals the allergy's, so the duplicate form is
            // expected, naming it in both fields.
            oi.drugallergy.allert_alg_duplicate("2024-01-10", "OPD", Hn, "", "");

            Assert.Equal("amoxicillin", alg);
            Assert.Equal("amoxicillin", pres.Trim());
            Assert.True(oi.c_value.algduplicate);
            Assert.True(oi.c_value.cancel_dispens);
        }

        [Fact]
        public void IpdDrugOfTheAllergyGroupShowsTheCrossPopUpAndNotDispensingStopsTheSave()
        {
            Allergy("PENICILLIN V", "TPU503", "penicillin");
            Db.Phar("delete from group_drug_alg_genericname where groupdrugid = 501");
            Db.Phar("delete from group_drug_alg where groupdrugid = 501");
            Db.Phar("insert into group_drug_alg (groupdrugid, groupdrugname) values (501, 'Penicillins')");
            // the allergy's ingredient begins a member's generic name
            Db.Phar("insert into group_drug_alg_genericname (groupdrugid, genericname) values (501, 'penicillin g'), (501, 'amoxicillin')");
            // a TP code (category 2), mapped to its TPU code by tptotpu
            Drug("1500002", "TP504", 2, "TPU504", "amoxicillin");
            Db.Phar("delete from tptotpu where tp = 'TP504'");
            Db.Phar("insert into tptotpu (tp, tpu) values ('TP504', 'TPU504')");
            IpdOrder("1500002");
            string text = null;
            Ui.WhenShown<f_pop_alg_cross>(f => { text = f.textBox1.Text; Ui.Click(f, "bt_cancel"); });

            // The ordered amoxicillin is not the allergy's ingredient; the match expected comes
            // from group 501, which lists it with penicillin g.
            oi.drugallergy.allert_alg_duplicate("", "IPD", Hn, "5001", "670005001");

            Assert.Equal("กลุ่ม Penicillins ยา amoxicillin", text.Trim());
            // bt_cancel on the cross form is expected to turn the constructor's true to false.
            Assert.False(oi.c_value.cancel_dispens);
        }

        [Fact]
        public void DrugsNotMatchingTheAllergyShowNothing()
        {
            Allergy("AMOXICILLIN", "TPU501", "amoxicillin");
            Drug("1500003", "TPU505", 1, "TPU505", "paracetamol");
            OpdOrder("1500003");

            using (var guard = new NoDialog())
            {
                oi.drugallergy.allert_alg_duplicate("2024-01-10", "OPD", Hn, "", "");
                // Pumps pending messages before Shown is checked, for a form the call shows
                // without blocking.
                Application.DoEvents();
                Assert.Null(guard.Shown);
            }
            Assert.True(oi.c_value.cancel_dispens);
        }

        [Fact]
        public void BchOrderShowsNoPopUpAndKeepsTheFindingForTheBchScreen()
        {
            Allergy("AMOXICILLIN", "TPU501", "amoxicillin");
            Drug("1500001", "TPU502", 1, "TPU502", "amoxicillin");
            IpdOrder("1500001");
            f_bch_disp.bch_alg = "";

            using (var guard = new NoDialog())
            {
                // In BCH mode the same allergy match is expected to give no form and to be written
                // to bch_alg, beginning with the HN.
                oi.drugallergy.allert_alg_duplicate("", "BCH", Hn, "5001", "670005001");
                Application.DoEvents();
                Assert.Null(guard.Shown);
            }
            Assert.StartsWith(Hn, f_bch_disp.bch_alg);
            Assert.Contains("ผู้ป่วยแพ้ยา amoxicillin", f_bch_disp.bch_alg);
        }

        /// <summary>
        /// Two eGFR results for Hn under lab code 501: 70 on the earlier report and result on the
        /// later, which is the latest value the check compares with 60.
        /// </summary>
        static void Egfr(string result)
        {
            f_main.hospcode = "11312";
            Db.Phar("delete from t_lab_group_detail where lab_group = 'eGFR'");
            Db.Phar("delete from t_lab_group where lab_group = 'eGFR'");
            Db.Phar("insert into t_lab_group (lab_group, lab_group_short) values ('eGFR', 'eGFR')");
            Db.Phar("insert into t_lab_group_detail (lab_group, lab_code) values ('eGFR', '501')");
            Db.Hos("delete from lab_order where lab_order_number in (5001, 5002)");
            Db.Hos("delete from lab_head where lab_order_number in (5001, 5002)");
            Db.Hos("insert into lab_head (lab_order_number, hn, vn, report_date) values (5001, @p0, '1', '2024-01-05'), (5002, @p0, '2', '2024-02-05')", Hn);
            Db.Hos("insert into lab_order (lab_order_number, lab_items_code, lab_order_result) values (5001, 501, '70'), (5002, 501, @p0)", result);
        }

        [Fact]
        public void LatestEgfrBelow60ShowsTheSerialEgfr()
        {
            Egfr("45");
            string text = null;
            Ui.WhenShown<f_found_allergy>(f => { text = f.richTextBox1.Text; Ui.Click(f, "bt_ok"); });

            oi.lab.serie_eGFR(Hn);

            // Both reports are expected in the text, each as a day/month/year date, a space, a tab
            // and the result.
            Assert.Contains("05/02/2024 \t= 45", text);
            Assert.Contains("05/01/2024 \t= 70", text);
        }

        [Fact]
        public void LatestEgfrOf60OrAboveShowsNothing()
        {
            // A latest result of exactly 60 shows nothing, so the alert is only for results
            // strictly below 60.
            Egfr("60");
            using (var guard = new NoDialog())
            {
                oi.lab.serie_eGFR(Hn);
                Application.DoEvents();
                Assert.Null(guard.Shown);
            }
        }

        /// <summary>
        /// Two lines of one item on one visit: 20 at 2 for 40, carrying financeNumber, and a free
        /// line that never has one.
        /// </summary>
        static void Charges(string financeNumber)
        {
            Db.Hos("delete from opitemrece where vn = '670110005002'");
            Db.Hos("delete from s_drugitems where icode = '1500004'");
            Db.Hos("insert into s_drugitems (icode, name, strength, units) values ('1500004', 'Amoxicillin', '500 mg', 'cap')");
            Db.Hos("insert into opitemrece (hos_guid, vn, hn, icode, qty, unitprice, sum_price, finance_number) values ('i5-fin-1', '670110005002', @p0, '1500004', 20, 2, 40, @p1), ('i5-fin-2', '670110005002', @p0, '1500004', 1, 0, 0, null)", Hn, financeNumber);
        }

        [Fact]
        public void UnpaidChargeOpensTheChargesAndPaidOnesDoNot()
        {
            class_.class_main.finance_disp_hos = "1";
            Charges(null);
            class_.class_main.finance_disp("670110005002");
            f_finnance shown = Application.OpenForms.OfType<f_finnance>().FirstOrDefault();
            Assert.NotNull(shown);
            Assert.Equal(2, f_finnance.dtfinance.Rows.Count);
            shown.Close();

            // The free line keeps a null finance number here too, so no form opening shows that a
            // zero-priced line alone does not open it.
            Charges("F001");
            class_.class_main.finance_disp("670110005002");
            Assert.Empty(Application.OpenForms.OfType<f_finnance>());
        }

        [Fact]
        public void MoneyToPayTodayShowsThePaidNotice()
        {
            class_.class_main.finance_disp_hos = "2";
            Db.Hos("delete from vn_stat where vn = '670110005003'");
            Db.Hos("insert into vn_stat (vn, hn, vstdate, paid_money) values ('670110005003', @p0, curdate(), 50)", Hn);
            bool shown = false;
            Ui.WhenShown<f_pop_finance_paid>(f => { shown = true; Ui.Click(f, "bt_ok"); });

            class_.class_main.finance_disp("670110005003");

            Assert.True(shown);
        }

        [Fact]
        public void DrugPictureOpensTheImageAndNoPictureOnlyTellsSo()
        {
            Db.Hos("delete from drugitems_picture where icode in ('1500005', '1500006')");
            var png = new System.IO.MemoryStream();
            // A 4 by 3 picture is stored, so a width of 4 read back from pictureBox1 shows these
            // bytes were the ones displayed.
            new System.Drawing.Bitmap(4, 3).Save(png, System.Drawing.Imaging.ImageFormat.Png);
            Db.Hos("insert into drugitems_picture (icode, image1) values ('1500005', @p0)", png.ToArray());

            oi.hosxp.showdrugimage("1500005");
            f_image_drug f = Application.OpenForms.OfType<f_image_drug>().FirstOrDefault();
            Assert.NotNull(f);
            Assert.Equal(4, f.pictureBox1.Image.Width);
            f.Close();

            using (var guard = new NoDialog())
            {
                oi.hosxp.showdrugimage("1500006");
                // No picture row exists for this icode: some form is expected, which NoDialog
                // closes, but no f_image_drug.
                Assert.NotNull(guard.Shown);
            }
            Assert.Empty(Application.OpenForms.OfType<f_image_drug>());
        }
    }
}
