using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// The members of the IPD dispensing screen that its other parts call but no file had: the
    /// start of a look-up, the order list and its items, the continuing plan grid, the MR grid and
    /// two checks of the save.
    /// </summary>
    public partial class f_main_ipd : Form
    {
        /// <summary>
        /// Trigger id of the Rx note in hand: cleared on each look-up, set by f_note_rx from the
        /// note picked there and shown in its trigger box.
        /// </summary>
        public static string trigger_id = "";

        /// <summary>
        /// Set to "N" by f_note_rx when it opens.
        /// </summary>
        public static string open_rxnote = "";

        /// <summary>
        /// Loads the admission in an after a look-up by AN (key_an) or HN (hn_after): the header,
        /// orders and continuing plan (an_load_head), then the patient's statuses and the checks
        /// that pop up for a new patient. An AN that an_load_head does not find leaves its own
        /// message and an empty screen, and nothing more runs.
        /// </summary>
        public void start_ipd()
        {
            clear_ipd_variable();
            closeformipd();
            an_load_head();
            if (an.Text == "") return;

            check_mr_new();
            load_pop();
            lab();
            drug_lab_pop();
            load_check();
            triggerstatus();
            chk_drugevent();
            chk_finance(an_st);
            load_rxdiag();
            chkdrugconselling();
            chk_drphosxp();
            Gettabledrugnow();
            check_epo();
            kphcheckcon();
            loadchk_mr_drug_outhos(an_st);

            // bt_feed_Click moves NO feed -> ON feed -> OFF feed from the button's text, so the
            // text starts from this admission's feed row.
            DataTable dtfeed = ConnectionStr.executsql_intra("select status_feed from feed where an = @an",
                new Dictionary<string, object> { { "@an", an_st } });
            if (dtfeed == null || dtfeed.Rows.Count == 0)
            {
                bt_feed.Text = "NO feed";
                bt_feed.BackColor = SystemColors.Control;
                bt_feed.ForeColor = SystemColors.ControlText;
            }
            else if (dtfeed.Rows[0][0].ToString() == "Y")
            {
                bt_feed.Text = "ON feed";
                bt_feed.BackColor = Color.DarkGreen;
                bt_feed.ForeColor = Color.White;
            }
            else
            {
                bt_feed.Text = "OFF feed";
                bt_feed.BackColor = Color.Crimson;
                bt_feed.ForeColor = Color.White;
            }

            // A clinic note for the patient makes the clinic-note button blink (timerblinkclinic).
            DataTable dtnote = ConnectionStr.executsql_intra("select hn from clinic_note where hn = @hn",
                new Dictionary<string, object> { { "@hn", hn_ipd_st } });
            if (dtnote != null && dtnote.Rows.Count > 0)
            {
                timerblinkclinic.Enabled = true;
            }

            chk_drug_not_ngfeed(an_st, "");
            popup_when_load();
            opendrugevent();
            openwebkph();
        }

        /// <summary>
        /// The admission's orders (HOSxP ipt_order_no) of the types ticked: pres_irx IRx, pres_bch
        /// BCH, pres_hme Hme; newest first, into dtorderno.
        /// </summary>
        void dt_order()
        {
            var p = new Dictionary<string, object> { { "@an", an.Text } };
            var types = new List<string>();
            if (pres_irx.Checked) types.Add("IRx");
            if (pres_bch.Checked) types.Add("BCH");
            if (pres_hme.Checked) types.Add("Hme");
            string intypes = "";
            for (int i = 0; i < types.Count; i++)
            {
                intypes += (i == 0 ? "" : ",") + "@t" + i;
                p.Add("@t" + i, types[i]);
            }
            dtorderno = oi.C_hos.table(@"select i.order_type, i.order_no
, date_format(i.rxdate,'%d/%m/%y') as rxdate_c, time_format(i.rxtime,'%H:%i') as rxtime_c
, w.name as wardname, i.entry_staff, i.item_count
from ipt_order_no i
left outer join ward w on w.ward = i.ward
where i.an = @an and i.order_type in (" + (intypes == "" ? "''" : intypes) + @")
order by i.rxdate desc, i.rxtime desc, i.order_no desc", p);
        }

        /// <summary>
        /// Shows dtorderno in dgv_orderno, one order a row, with who dispensed it and when (db_phar
        /// rx_dispens_ipd) in the columns save_prescrib writes back: 0 type, 2 dispenser, 3 time
        /// and date; the order number is in column 8 ("orderno") and the order's date and time in
        /// "datekey" (dd/MM/yy HH:mm). The order in hand (orderno_st) stays selected when it is
        /// in the list; otherwise its items are cleared.
        /// </summary>
        void load_dgv_orderno()
        {
            dgv_orderno.Columns.Clear();
            dgv_orderno.ColumnCount = 9;
            string[] colname = { "type", "datekey", "rx_dispens", "dispens_time", "wardname", "entry_staff", "check1", "item_count", "orderno" };
            string[] colheadename = { "ประเภท", "วันเวลาสั่ง", "ผู้จ่ายยา", "เวลาจ่าย", "ตึก", "ผู้บันทึก", "ผู้ตรวจสอบ", "รายการ", "เลขที่ใบสั่งยา" };
            int[] collenght = { 45, 95, 80, 110, 100, 80, 80, 50, 90 };
            for (int i = 0; i < colname.Length; i++)
            {
                dgv_orderno.Columns[i].Name = colname[i];
                dgv_orderno.Columns[i].HeaderText = colheadename[i];
                dgv_orderno.Columns[i].Width = collenght[i];
            }
            if (dtorderno == null) return;

            DataTable dtdisp = ConnectionStr.executsql_intra(@"select order_no, rx_dispens, check1, dispens_replace
, time_format(t_dispens,'%H:%i') as t, date_format(d_dispens,'%Y-%m-%d') as d
from rx_dispens_ipd where an = @an", new Dictionary<string, object> { { "@an", an.Text } });
            int current = -1;
            foreach (DataRow r in dtorderno.Rows)
            {
                string user = "", time = "", check = "";
                if (dtdisp != null)
                {
                    foreach (DataRow d in dtdisp.Rows)
                    {
                        if (d["order_no"].ToString() == r["order_no"].ToString())
                        {
                            user = d["rx_dispens"].ToString() + (d["rx_dispens"].ToString() != "" && d["dispens_replace"].ToString() == "Y" ? "_I*" : "");
                            time = d["rx_dispens"].ToString() == "" ? "" : d["t"].ToString() + " " + d["d"].ToString();
                            check = d["check1"].ToString();
                            break;
                        }
                    }
                }
                dgv_orderno.Rows.Add(r["order_type"].ToString(), r["rxdate_c"].ToString() + " " + r["rxtime_c"].ToString(), user, time,
                    r["wardname"].ToString(), r["entry_staff"].ToString(), check, r["item_count"].ToString(), r["order_no"].ToString());
                if (r["order_no"].ToString() == orderno_st) current = dgv_orderno.Rows.Count - 1;
            }
            if (current >= 0)
            {
                dgv_orderno.CurrentCell = dgv_orderno.Rows[current].Cells[0];
            }
            else
            {
                orderno_st = "";
                order_no.Text = "";
                dgv_detail.Rows.Clear();
            }
        }

        /// <summary>
        /// Fills dgv_con (the Cont tab) from dtmedplancon, the admission's continuing plan that
        /// load_dgv_cont read, newest order with the highest number, then today's one-day orders
        /// under their own heading (addoneday).
        /// </summary>
        void add_dgvcont()
        {
            dgv_con.Rows.Clear();
            for (int i = 0; i < dtmedplancon.Rows.Count; i++)
            {
                DataRow r = dtmedplancon.Rows[i];
                Image robot = Properties.Resources.docblank;
                if (oi.opdipd.chk_robot(r["icode"].ToString())) { robot = Properties.Resources.B; }
                dgv_con.Rows.Add(dtmedplancon.Rows.Count - i, robot, Properties.Resources.docblank, r["drug"].ToString(),
                    r["usage_text"].ToString(), r["qty"].ToString(), r["med_interval_type_id"].ToString(), r["dateorder"].ToString(),
                    r["dateoff"].ToString(), r["frequency"].ToString(), r["week_day_check"].ToString(), "", r["off_staff"].ToString(),
                    r["med_plan_number"].ToString(), r["icode"].ToString(), r["text_use"].ToString(), r["drugusage"].ToString(),
                    r["sp_use"].ToString(), r["icode"].ToString());
            }
            addoneday();
        }

        /// <summary>
        /// Shows the items of the order picked in dgv_orderno (orderno_st) in dgv_detail, keeps
        /// their usage for the checks of the save (C_drugusage), and runs the checks that look at
        /// one order's items: the screened drugs, the controlled-drug due form, drug interactions
        /// and non-fatal interactions; with check_scan ticked the order's scans open.
        /// </summary>
        void order_detail()
        {
            order_no.Text = orderno_st;
            dgv_detail.Rows.Clear();
            DataTable dt = oi.C_hos.table(@"select o.icode, concat(sd.name,' ',sd.strength,' ',sd.units) as drugname
, if(o.sp_use <> '', concat(coalesce(sp.name1,''),' ',coalesce(sp.name2,''),' ',coalesce(sp.name3,''))
, concat(coalesce(u.name1,''),' ',coalesce(u.name2,''),' ',coalesce(u.name3,''))) as usage_text
, o.qty, o.unitprice, o.sum_price, d.generic_name, o.drugusage, o.sp_use, o.paidst, o.finance_number, o.hos_guid, i.entry_staff
from opitemrece o
join ipt_order_no i on i.an = o.an and i.order_no = o.order_no
left outer join s_drugitems sd on sd.icode = o.icode
left outer join drugitems d on d.icode = o.icode
left outer join drugusage u on u.drugusage = o.drugusage
left outer join sp_use sp on sp.sp_use = o.sp_use
where o.an = @an and o.order_no = @order_no
order by o.item_no, o.icode", new Dictionary<string, object> { { "@an", an.Text }, { "@order_no", orderno_st } });
            if (dt == null) return;
            int j = 0;
            foreach (DataRow r in dt.Rows)
            {
                j++;
                Image robot = Properties.Resources.docblank;
                if (oi.opdipd.chk_robot(r["icode"].ToString())) { robot = Properties.Resources.B; }
                // What the patient must pay, counted as f_recive.paidst does: items not yet billed
                // (no finance_number) with a price and paidst 01 or 03; checkmoney adds them up.
                string mustpaid = "";
                if (r["finance_number"].ToString() == "" && r["sum_price"].ToString() != "" && r["sum_price"].ToString() != "0"
                    && (r["paidst"].ToString() == "01" || r["paidst"].ToString() == "03"))
                {
                    mustpaid = r["sum_price"].ToString();
                }
                dgv_detail.Rows.Add(j.ToString(), robot, r["drugname"].ToString(), r["usage_text"].ToString(), r["qty"].ToString(),
                    r["unitprice"].ToString(), r["sum_price"].ToString(), r["icode"].ToString(), r["drugusage"].ToString(),
                    r["generic_name"].ToString(), r["sp_use"].ToString(), r["paidst"].ToString(), r["hos_guid"].ToString(),
                    r["entry_staff"].ToString(), mustpaid);
            }
            oi.C_drugusage.setcreatedatadrugusage("i", "", "", "", an.Text, orderno_st);

            checkprescripe();
            chk_drug_due();
            druginteraction();
            nonfataldi();
            if (check_scan.Checked)
            {
                load_scan_pharms(orderno_st);
            }
        }

        /// <summary>
        /// Check of the save: an item of the order given by drip (its usage says drip, infusion or
        /// หยด, as f_profile_print tells drip items) with no IV solution (chk_iv_solution) in the
        /// order or in the continuing plan. The pharmacist may go on; No stops the save
        /// (cancel_dispens false, which save_prescrib tests).
        /// </summary>
        void check_drugivdrip()
        {
            string drip = "";
            bool solution = false;
            foreach (DataGridViewRow r in dgv_detail.Rows)
            {
                string u = r.Cells["usage_text"].Value.ToString().ToLower();
                if (u.Contains("drip") || u.Contains("infusion") || u.Contains("หยด"))
                {
                    drip += r.Cells["items"].Value.ToString() + "  " + r.Cells["usage_text"].Value.ToString() + Environment.NewLine;
                }
                if (chk_iv_solution(r.Cells["icode"].Value.ToString())) solution = true;
            }
            if (drip == "") return;
            foreach (DataRow r in oi.C_drugusage.datatabledrugitemusagemedplan.Rows)
            {
                if (chk_iv_solution(r["icode"].ToString())) solution = true;
            }
            if (solution) return;
            DialogResult dr = MessageBox.Show("ยาหยดในใบสั่งยาไม่มีสารน้ำ" + Environment.NewLine + drip + "ต้องการบันทึกต่อหรือไม่",
                "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == DialogResult.No)
            {
                oi.c_value.cancel_dispens = false;
            }
        }

        /// <summary>
        /// Check of the save: tells the pharmacist what the patient must pay for the order (the
        /// g_mustpaid amounts order_detail filled).
        /// </summary>
        void checkmoney()
        {
            double sum = 0;
            foreach (DataGridViewRow r in dgv_detail.Rows)
            {
                double v;
                if (double.TryParse(Convert.ToString(r.Cells["g_mustpaid"].Value), out v)) sum += v;
            }
            if (sum > 0)
            {
                MessageBox.Show("ผู้ป่วยมียอดเงินต้องชำระ  " + sum + " บาท");
            }
        }

        /// <summary>
        /// Fills the MR tab's grid dgv_mr with the admission's reconciled home drugs (db_phar
        /// my_tbl_mr_detail), beside the usage of the same drug in the continuing plan (ipd_use)
        /// and in the home-medication orders (hme_use). The column places are the ones the MR
        /// menus and buttons use: 3 namedrug, 4 qty, 5 opd_use, 6 type_order_ad, 8 cause_ad,
        /// 11 type_order_hme, 13 manage.
        /// </summary>
        public void load_mr()
        {
            dgv_mr.Columns.Clear();
            dgv_mr.ColumnCount = 16;
            string[] colname = { "id", "icode", "type_local_drug", "namedrug", "qty", "opd_use", "type_order_ad", "last_use", "cause_ad",
                "ipd_use", "hme_use", "type_order_hme", "localname", "manage", "remain", "date_last" };
            string[] colheadename = { "id", "icode", "แหล่ง", "ยาเดิม", "จำนวน", "วิธีใช้เดิม", "คำสั่งแรกรับ", "มื้อสุดท้าย", "เหตุผล",
                "วิธีใช้ Cont", "วิธีใช้กลับบ้าน", "คำสั่งกลับบ้าน", "ได้ยาจาก", "การจัดการ", "คงเหลือ", "วันที่ได้ยา" };
            int[] collenght = { 40, 60, 40, 200, 50, 180, 70, 80, 100, 180, 180, 70, 100, 90, 60, 80 };
            for (int i = 0; i < colname.Length; i++)
            {
                dgv_mr.Columns[i].Name = colname[i];
                dgv_mr.Columns[i].HeaderText = colheadename[i];
                dgv_mr.Columns[i].Width = collenght[i];
            }
            dgv_mr.Columns["id"].Visible = false;
            if (an.Text == "") return;

            var p = new Dictionary<string, object> { { "@an", an.Text } };
            DataTable dt = ConnectionStr.executsql_intra(@"select id, icode, type_local_drug, namedrug, qty_opd, opd_use, last_use_amr
, cause_amr, localname, manage_amr, remain, date_format(date_recieve,'%d/%m/%Y') as date_recieve_c
from my_tbl_mr_detail where an = @an order by id", p);
            if (dt == null) return;
            DataTable cont = oi.C_hos.table(@"select m.icode
, if(m.sp_use <> '', concat(coalesce(sp.name1,''),' ',coalesce(sp.name2,''),' ',coalesce(sp.name3,''))
, concat(coalesce(u.name1,''),' ',coalesce(u.name2,''),' ',coalesce(u.name3,''))) as usage_text
from medplan_ipd m
left outer join drugusage u on u.drugusage = m.drugusage
left outer join sp_use sp on sp.sp_use = m.sp_use
where m.an = @an and m.orderstatus = 'C' and (m.offdate is null or m.offdate > curdate())", p);
            DataTable hme = oi.C_hos.table(@"select o.icode
, if(o.sp_use <> '', concat(coalesce(sp.name1,''),' ',coalesce(sp.name2,''),' ',coalesce(sp.name3,''))
, concat(coalesce(u.name1,''),' ',coalesce(u.name2,''),' ',coalesce(u.name3,''))) as usage_text
from opitemrece o
join ipt_order_no i on i.an = o.an and i.order_no = o.order_no
left outer join drugusage u on u.drugusage = o.drugusage
left outer join sp_use sp on sp.sp_use = o.sp_use
where o.an = @an and i.order_type = 'Hme'", p);
            foreach (DataRow r in dt.Rows)
            {
                dgv_mr.Rows.Add(r["id"].ToString(), r["icode"].ToString(), r["type_local_drug"].ToString(), r["namedrug"].ToString(),
                    r["qty_opd"].ToString(), r["opd_use"].ToString(), "", r["last_use_amr"].ToString(), r["cause_amr"].ToString(),
                    usage_of(cont, r["icode"].ToString()), usage_of(hme, r["icode"].ToString()), "", r["localname"].ToString(),
                    r["manage_amr"].ToString(), r["remain"].ToString(), r["date_recieve_c"].ToString());
            }
        }

        static string usage_of(DataTable dt, string icode)
        {
            if (dt == null || icode == "") return "";
            foreach (DataRow r in dt.Rows)
            {
                if (r["icode"].ToString() == icode) return r["usage_text"].ToString();
            }
            return "";
        }
    }
}
