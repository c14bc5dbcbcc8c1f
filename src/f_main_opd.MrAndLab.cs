using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace PharMS
{
    public partial class f_main_opd : Form
    {
        // repeats f_main_opd.SharedFields.cs: built once there
#if SPLIT_REPEAT
        public static string vn_in_day;
#endif

        public void load_mr()
        {
            string text = "";
            string text2 = "";
            bool flag = dgv_main.Rows.Count > 0;
            if (flag)
            {
                text = dgv_main.CurrentRow.Cells[0].Value.ToString();
                text2 = text.Substring(text.Length - 4, 4) + "-" + text.Substring(3, 2) + "-" + text.Substring(0, 2);
                opdscreen_old(text2);
            }
            dvg_mr.Columns.Clear();
            dvg_mr.Refresh();
            dtuseold = ConnectionStr.executsql("select * from opitemrece  where   hn = '" + MySqlHelper.EscapeString(hn.Text) + "' and vstdate <> '" + dtstart.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' group by icode ");
            dvg_mr.ColumnCount = 33;
            string name = "_drugaccount";
            string name2 = "drug_now";
            string name3 = "qty1";
            string name4 = "drug_old";
            string name5 = "qty2";
            string name6 = "use_now";
            string name7 = "use_old";
            string name8 = "drug_mr";
            string name9 = "use_mr";
            string name10 = "sum_price";
            string name11 = "clinic";
            string name12 = "doctor";
            string name13 = "entry_staff";
            string name14 = "print_sticker_pq";
            string name15 = "icode_now";
            string name16 = "usage_now";
            string name17 = "usage_old";
            string name18 = "hos_guid";
            string name19 = "thai_name";
            string name20 = "line1";
            string name21 = "line2";
            string name22 = "line3";
            string name23 = "therapeutic";
            string name24 = "hinttext";
            string name25 = "sks_dfs_text";
            string name26 = "oqueue";
            string name27 = "vn";
            string name28 = "genname";
            string name29 = "rx_dispens_item";
            string name30 = "ename";
            string name31 = "drugcategory";
            string name32 = "itemno";
            string name33 = "rxtime";
            string[] array = new string[33] {name, name2, name3, name4, name5, name6, name7, name8, name9, name10,
            name11, name12, name13, name14, name15, name16, name17, name18, name19, name20, name21, name22,
            name23, name24, name25, name26, name27, name28, name29, name30, name31, name32, name33 };
            for (int idx = 0; idx < array.Length; idx++)
            {
                dvg_mr.Columns[idx].Name = array[idx];
            }
            object[] items = new object[33] {"AC", "ยาปัจจุบัน", "qty", "ยาเดิม",
           "qty", "วิธีใช้ปัจจุบัน", "วิธีใช้เดิม", "-", "-", "ราคา", "ห้องตรวจ", "แพทย์", "ผู้บันทึกล่าสุด", "ยาต่อเนื่อง",
           "icode", "usage_now", "usage_old", "hos_guid", "thai_name", "line1", "line2", "line3", "therapeutic",
           "hinttext", "sks_dfs_text", "oqueue", "vn", "genname", "ผู้บันทึกจ่ายยา", "ename",
           "drugcategory", "itemno", "rxtime" };
            string[] array2 = new string[33] {name, name2, name3, name4, name5, name6, name7, name8, name9, name10,
            name11, name12, name13, name14, name15, name16, name17, name18, name19, name20, name21, name22,
            name23, name24, name25, name26, name27, name28, name29, name30, name31, name32, name33 };
            int num = 0;
            foreach (object value in items)
            {
                bool flag2 = num < array2.Length;
                if (flag2)
                {
                    string name35 = array2[num];
                    dvg_mr.Columns[name35].HeaderText = value.ToString();
                }
                num++;
            }
            int[] array3 = new int[10] { 25, 35, 240, 40, 240, 40, 175, 175, 100, 50 };
            dvg_mr.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point);
            foreach (DataGridViewColumn column in dvg_mr.Columns)
            {
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.HeaderCell.Style.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Bold, GraphicsUnit.Pixel);
            }
            bool flag3 = dgv_main.Rows.Count > 0;
            if (flag3)
            {
                tbx_cc_old.Text = "";
                tbx_hpi_old.Text = "";
                tbx_pe_old.Text = "";
                height_old.Text = "";
                bw_old.Text = "";
                bp_old.Text = "";
                an = "";
                st = "";
                vn_old = "";
                date_mr.Text = "";
                dx_old.Text = "";
                vn_last = dgv_main.CurrentRow.Cells[4].Value.ToString();
                an = dgv_main.CurrentRow.Cells[5].Value.ToString();
                st = dgv_main.CurrentRow.Cells[1].Value.ToString();
                string text3 = "Select o.vstdate , if(o.an <> '','I','O') as st, s.name ,  DATEDIFF(curdate(),o.vstdate) as d_diff , op.cc, op.hpi, op.pe,  (select GROUP_CONCAT(distinct diag_text) FROM ovst_doctor_diag where vn = o.vn) as txt_diag  ,(select GROUP_CONCAT(DISTINCT concat(icd10,' - ',i.name))FROM ovstdiag ov join icd101 i on i.code = ov.icd10  where ov.vn = o.vn) as dx   , pt.name, sp.name as txt_spclty ,v.age_y ,d.name, o.vn ,concat(CAST(op.bps as SIGNED  ),'/',CAST(op.bpd as SIGNED)) as bp , op.height,  op.bw ,  o.an, p.cid  from ovst o  join vn_stat v on v.vn=o.vn  join patient p on p.hn=o.hn  left outer join spclty s on s.spclty=o.spclty  left outer join pttype pt on pt.pttype=v.pttype  left outer join spclty sp on sp.spclty=v.spclty  left outer join opdscreen op on op.vn=o.vn  left outer join doctor d on d.code=o.doctor  where o.hn = '" + MySqlHelper.EscapeString(hn.Text) + "'  and o.vstdate <> '" + dtstart.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "'    and o.vn in (" + vn_last + ")  order by o.vn Desc  ";
                DataTable dataTable = ConnectionStr.executsql(text3);
                string text4 = "";
                int num2 = 0;
                while (num2 < dataTable.Rows.Count)
                {
                    bool flag4 = num2 > 0;
                    if (flag4)
                    {
                        text4 = dataTable.Rows[num2]["txt_spclty"].ToString();
                    }
                    tbx_cc_old.Text = text4 + dataTable.Rows[num2]["cc"].ToString() + Environment.NewLine + tbx_cc_old.Text;
                    tbx_hpi_old.Text = text4 + dataTable.Rows[num2]["hpi"].ToString() + Environment.NewLine + tbx_hpi_old.Text;
                    tbx_pe_old.Text = text4 + dataTable.Rows[num2]["pe"].ToString() + Environment.NewLine + tbx_pe_old.Text;
                    bp_old.Text += dataTable.Rows[num2]["bp"].ToString();
                    height_old.Text += dataTable.Rows[num2]["height"].ToString();
                    bw_old.Text += dataTable.Rows[num2]["bw"].ToString();
                    dx_old.Text = text4 + dataTable.Rows[num2]["txt_diag"].ToString() + "( ICD10" + dataTable.Rows[num2]["dx"].ToString() + " )" + Environment.NewLine + dx_old.Text;
                    num2++;
                }
            }
            dt1 = dtstart.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
            DataTable dataTable2 = ConnectionStr.executsql_intra(" select GROUP_CONCAT('''',income,'''') from  t_income  ");
            bool flag5 = dataTable2.Rows[0][0].ToString() != "";
            string text5;
            if (flag5)
            {
                text5 = dataTable2.Rows[0][0].ToString();
            }
            else
            {
                MessageBox.Show("กรุณาตั้งค่าหมวดค่าใช้จ่ายที่ต้องการแสดง");
                return;
            }
            bool flag6 = class_.class_main.version_hos == "3";
            if (flag6)
            {
                sql_opd = "select o.icode, o.qty, o.drugusage, concat(sd.name, ' ', sd.strength, ' ', sd.units) as drugname , IF(o.sp_use <> '', concat(if (su.name1 is null,'',su.name1), if (su.name2 is null,'',su.name2) ,if (su.name3 is null,'',su.name3)),concat(if (du.name1 is null,'',du.name1), if (du.name2 is null,'',du.name2) ,if (du.name3 is null,'',du.name3))) as detail_u ,IF(o.sp_use <> '', concat(if (su.name1 is null,'',su.name1), if (su.name2 is null,'',su.name2) ,if (su.name3 is null,'',su.name3)),du.shortlist) as detail_code ,sp.`name` as spname, d.continuous, (o.qty/(du.iperday * du.iperdose)) as useperday , sum_price  ,if(d.drugaccount <> '' ,'ED',if(o.icode like '1%','NED','')) as _drugaccount ,de.icode as ed  ,if(o.sp_use <> '',su.name1,du.name1) as line1,if(o.sp_use <> '',su.name2,du.name2) as line2  ,if(o.sp_use <> '',su.name3,du.name3) as line3 , h.hinttext, d.thai_name, d.therapeutic,d.sks_dfs_text  ,d.print_sticker_pq ,ov.oqueue ,o.hos_guid,o.vn ,d.generic_name,d.ename,d.drugcategory ,item_no,o.rxtime  from opitemrece o left outer join drugitems d on d.icode = o.icode left outer join s_drugitems sd on sd.icode = o.icode left outer join drugusage du on du.drugusage = o.drugusage left outer join sp_use su on su.sp_use = o.sp_use left outer join vn_stat v on v.vn = o.vn left outer join drugessential de on de.icode = o.icode left outer join ovst ov on ov.vn=o.vn left outer join drughint h on h.hc=d.hintcode left outer join spclty sp on sp.spclty = v.spclty ";
                sql_ipd = "select o.icode, o.qty, o.drugusage, concat(sd.name, ' ', sd.strength, ' ', sd.units) as drugname , IF(o.sp_use <> '', concat(if (su.name1 is null,'',su.name1), if (su.name2 is null,'',su.name2) ,if (su.name3 is null,'',su.name3)),concat(if (du.name1 is null,'',du.name1), if (du.name2 is null,'',du.name2) ,if (du.name3 is null,'',du.name3))) as detail_u ,IF(o.sp_use <> '', concat(if (su.name1 is null,'',su.name1), if (su.name2 is null,'',su.name2) ,if (su.name3 is null,'',su.name3)),du.shortlist) as detail_code ,w.name as spname , d.continuous ,(o.qty/(du.iperday * du.iperdose)) as useperday , sum_price  ,if(d.drugaccount <> '' ,'ED',if(o.icode like '1%','NED','')) as _drugaccount ,de.icode as ed  ,if(o.sp_use <> '',su.name1,du.name1) as line1,if(o.sp_use <> '',su.name2,du.name2) as line2 ,if(o.sp_use <> '',su.name3,du.name3) as line3 ,item_no,o.rxtime  from opitemrece o left join ipt_order_no i on (i.order_no = o.order_no and i.an = o.an) left join ward w on w.ward = i.ward left outer join drugitems d on d.icode = o.icode left outer join s_drugitems sd on sd.icode = o.icode left outer join drugessential de on de.icode = o.icode left outer join drugusage du on du.drugusage = o.drugusage left outer join drughint h on h.hc=d.hintcode left outer join sp_use su on su.sp_use = o.sp_use ";
            }
            else
            {
                bool flag7 = class_.class_main.version_hos == "4";
                if (flag7)
                {
                    sql_opd = "select o.icode, o.qty, o.drugusage, concat(sd.name, ' ', sd.strength, ' ', sd.units) as drugname , IF(o.sp_use <> '', concat(if (su.name1 is null,'',su.name1), if (su.name2 is null,'',su.name2) ,if (su.name3 is null,'',su.name3)),concat(if (du.name1 is null,'',du.name1), if (du.name2 is null,'',du.name2) ,if (du.name3 is null,'',du.name3))) as detail_u ,IF(o.sp_use <> '', concat(if (su.name1 is null,'',su.name1), if (su.name2 is null,'',su.name2) ,if (su.name3 is null,'',su.name3)),du.shortlist) as detail_code_f ,sp.`name` as spname, d.continuous, (o.qty/(du.iperday * du.iperdose)) as useperday  , concat(if (op.usage_line1 is null,'',op.usage_line1)   , if (op.usage_line2 is null,'',op.usage_line2)   , if (op.usage_line3 is null,'',op.usage_line3)) as detail_code1 , sum_price   ,if (concat(if (op.usage_line1 is null,'',op.usage_line1)    , if (op.usage_line2 is null,'',op.usage_line2)    , if (op.usage_line3 is null,'',op.usage_line3)) <> '',concat(if (op.usage_line1 is null,'',op.usage_line1)    , if (op.usage_line2 is null,'',op.usage_line2)    , if (op.usage_line3 is null,'',op.usage_line3)),concat(if (du.name1 is null,'',du.name1),   if (du.name2 is null,'',du.name2)   ,if (du.name3 is null,'',du.name3))) as detail_code   ,if(d.drugaccount <> '' ,'ED',if(o.icode like '1%','NED','')) as _drugaccount ,de.icode as ed  , h.hinttext, d.thai_name, d.therapeutic,d.sks_dfs_text   ,d.print_sticker_pq ,ov.oqueue  ,if (concat(if (op.usage_line1 is null,'',op.usage_line1)    , if (op.usage_line2 is null,'',op.usage_line2)    , if (op.usage_line3 is null,'',op.usage_line3)) <> '',op.usage_line1,du.name1) as line1  ,if (concat(if (op.usage_line1 is null,'',op.usage_line1)    , if (op.usage_line2 is null,'',op.usage_line2)    , if (op.usage_line3 is null,'',op.usage_line3)) <> '',op.usage_line2,du.name2) as line2  ,if (concat(if (op.usage_line1 is null,'',op.usage_line1)    , if (op.usage_line2 is null,'',op.usage_line2)    , if (op.usage_line3 is null,'',op.usage_line3)) <> '',op.usage_line3,du.name3) as line3 ,o.hos_guid ,o.vn,d.generic_name ,d.ename ,d.drugcategory ,item_no,o.rxtime from opitemrece o left outer join drugitems d on d.icode = o.icode left outer join s_drugitems sd on sd.icode = o.icode left outer join drugusage du on du.drugusage = o.drugusage left outer join opi_dispense op on op.hos_guid=o.hos_guid left outer join sp_use su on su.sp_use = o.sp_use left outer join drugessential de on de.icode = o.icode left outer join ovst ov on ov.vn=o.vn left outer join vn_stat v on v.vn = o.vn left outer join drughint h on h.hc=d.hintcode left outer join spclty sp on sp.spclty = v.spclty ";
                    sql_ipd = "select o.icode, o.qty, o.drugusage, concat(sd.name, ' ', sd.strength, ' ', sd.units) as drugname , IF(o.sp_use <> '', concat(if (su.name1 is null,'',su.name1), if (su.name2 is null,'',su.name2) ,if (su.name3 is null,'',su.name3)),concat(if (du.name1 is null,'',du.name1), if (du.name2 is null,'',du.name2) ,if (du.name3 is null,'',du.name3))) as detail_u ,IF(o.sp_use <> '', concat(if (su.name1 is null,'',su.name1), if (su.name2 is null,'',su.name2) ,if (su.name3 is null,'',su.name3)),du.shortlist) as detail_code_f ,w.name as spname , d.continuous ,(o.qty/(du.iperday * du.iperdose)) as useperday  , concat(if (op.usage_line1 is null,'',op.usage_line1)   , if (op.usage_line2 is null,'',op.usage_line2)   , if (op.usage_line3 is null,'',op.usage_line3)) as detail_code1  , sum_price  ,if (concat(if (op.usage_line1 is null,'',op.usage_line1)    , if (op.usage_line2 is null,'',op.usage_line2)    , if (op.usage_line3 is null,'',op.usage_line3)) = null,concat(if (op.usage_line1 is null,'',op.usage_line1)    , if (op.usage_line2 is null,'',op.usage_line2)    , if (op.usage_line3 is null,'',op.usage_line3)),concat(if (du.name1 is null,'',du.name1),   if (du.name2 is null,'',du.name2)   ,if (du.name3 is null,'',du.name3))) as detail_code   ,if(d.drugaccount <> '' ,'ED',if(o.icode like '1%','NED','')) as _drugaccount ,de.icode as ed ,d.drugcategory ,item_no,o.rxtime  from opitemrece o left join ipt_order_no i on (i.order_no = o.order_no and i.an = o.an) left join ward w on w.ward = i.ward left outer join drugitems d on d.icode = o.icode left outer join s_drugitems sd on sd.icode = o.icode left outer join drugusage du on du.drugusage = o.drugusage left outer join drugessential de on de.icode = o.icode left outer join opi_dispense op on op.hos_guid=o.hos_guid left outer join sp_use su on su.sp_use = o.sp_use ";
                }
            }
            bool flag9 = vn_in_day != "";
            if (flag9)
            {
                string str = " where o.income in (" + text5 + ")    and v.vn in (" + vn_in_day + ") order by v.vn asc ";
                DataTable dataTable3 = ConnectionStr.executsql(sql_opd + str);
                txt_item.Text = dataTable3.Rows.Count.ToString();
                int num3 = 0;
                while (num3 < dataTable3.Rows.Count)
                {
                    dvg_mr.Rows.Add(new object[33] {dataTable3.Rows[num3]["_drugaccount"].ToString(), dataTable3.Rows[num3]["drugname"].ToString(), dataTable3.Rows[num3]["qty"].ToString(), "", "", dataTable3.Rows[num3]["detail_code"].ToString(), "", "**ADD", "", dataTable3.Rows[num3]["sum_price"].ToString(), dataTable3.Rows[num3]["spname"].ToString(), "", "",dataTable3.Rows[num3]["print_sticker_pq"].ToString(), dataTable3.Rows[num3]["icode"].ToString(), dataTable3.Rows[num3]["drugusage"].ToString(), "", dataTable3.Rows[num3]["hos_guid"].ToString(), dataTable3.Rows[num3]["thai_name"].ToString(), dataTable3.Rows[num3]["line1"].ToString(), dataTable3.Rows[num3]["line2"].ToString(), dataTable3.Rows[num3]["line3"].ToString(), dataTable3.Rows[num3]["therapeutic"].ToString(), dataTable3.Rows[num3]["hinttext"].ToString(), dataTable3.Rows[num3]["sks_dfs_text"].ToString(), dataTable3.Rows[num3]["oqueue"].ToString(), dataTable3.Rows[num3]["vn"].ToString(), dataTable3.Rows[num3]["generic_name"].ToString(), "", dataTable3.Rows[num3]["ename"].ToString(), dataTable3.Rows[num3]["drugcategory"].ToString(), dataTable3.Rows[num3]["item_no"].ToString(), dataTable3.Rows[num3]["rxtime"].ToString() });
                    num3++;
                }
            }
            bool flag10 = dgv_main.Rows.Count > 0;
            if (flag10)
            {
                sql_where2_o = " where o.income in (" + text5 + ")   and o.vn in (" + vn_last + ") ";
                sql_where2_i = " where  o.income in ( " + text5 + ")  and o.hn = '" + MySqlHelper.EscapeString(hn.Text) + "' and o.an = " + dgv_main.CurrentRow.Cells[5].Value.ToString() + "  and i.order_type = 'Hme'   ";
                bool flag11 = dgv_main.CurrentRow.Cells[1].Value.ToString() == "I";
                if (flag11)
                {
                    textBox2.Text = sql_ipd + sql_where2_i;
                    dt_old = ConnectionStr.executsql(sql_ipd + sql_where2_i);
                }
                else
                {
                    bool flag12 = dgv_main.CurrentRow.Cells[1].Value.ToString() == "O";
                    if (flag12)
                    {
                        dt_old = ConnectionStr.executsql(sql_opd + sql_where2_o);
                    }
                }
                int num4 = 0;
                while (num4 < dt_old.Rows.Count)
                {
                    int num5 = 0;
                    int num6 = 0;
                    while (num6 < dvg_mr.Rows.Count)
                    {
                        bool flag13 = dt_old.Rows[num4]["drugname"].ToString() == dvg_mr.Rows[num6].Cells["drug_now"].Value.ToString();
                        if (flag13)
                        {
                            dvg_mr.Rows[num6].Cells["drug_old"].Value = dt_old.Rows[num4]["drugname"].ToString();
                            dvg_mr.Rows[num6].Cells["qty2"].Value = dt_old.Rows[num4]["qty"].ToString();
                            dvg_mr.Rows[num6].Cells["use_old"].Value = dt_old.Rows[num4]["detail_code"].ToString();
                            dvg_mr.Rows[num6].Cells["drug_mr"].Value = "";
                            dvg_mr.Rows[num6].Cells["icode_now"].Value = dt_old.Rows[num4]["icode"].ToString();
                            num5++;
                            bool flag14 = dvg_mr.Rows[num6].Cells["use_now"].Value.ToString().Trim() != dt_old.Rows[num4]["detail_code"].ToString().Trim();
                            if (flag14)
                            {
                                dvg_mr.Rows[num6].Cells["use_mr"].Value = "เปลี่ยน";
                            }
                        }
                        num6++;
                    }
                    bool flag15 = num5 == 0;
                    if (flag15)
                    {
                        dvg_mr.Rows.Add(new object[27] { "", "", "", dt_old.Rows[num4]["drugname"].ToString(), dt_old.Rows[num4]["qty"].ToString(), "", dt_old.Rows[num4]["detail_code"].ToString(), "OFF", "", "", "", "", "", "",dt_old.Rows[num4]["icode"].ToString(), "", dt_old.Rows[num4]["drugusage"].ToString(), "", "", "", "", "", "", "", "", "", ""});
                    }
                    num4++;
                }
            }
            DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            dataGridViewCheckBoxColumn.Name = "P";
            dataGridViewCheckBoxColumn.HeaderText = "P";
            dvg_mr.Columns.Insert(0, dataGridViewCheckBoxColumn);
            dvg_mr.Columns[0].Width = 25;
            dvg_mr.Columns["_drugaccount"].Width = 35;
            dvg_mr.Columns["_drugaccount"].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point);
            dvg_mr.Columns["drug_now"].Width = 240;
            dvg_mr.Columns["qty1"].Width = 40;
            dvg_mr.Columns["qty1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dvg_mr.Columns["drug_old"].Width = 240;
            dvg_mr.Columns["qty2"].Width = 40;
            dvg_mr.Columns["qty2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dvg_mr.Columns["use_now"].Width = 175;
            dvg_mr.Columns["use_old"].Width = 175;
            dvg_mr.Columns["drug_mr"].Width = 100;
            dvg_mr.Columns["use_mr"].Width = 50;
            dvg_mr.Columns["sum_price"].Width = 50;
            dvg_mr.Columns["sum_price"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dvg_mr.Columns["clinic"].Width = 100;
            dvg_mr.Columns[11].Width = 100;
            dvg_mr.Columns[12].Width = 100;
            dvg_mr.Columns[13].Width = 300;
            dvg_mr.Columns[14].Width = 300;
            dvg_mr.Columns[29].Width = 150;
            dvg_mr.ReadOnly = false;
            foreach (DataGridViewColumn column2 in dvg_mr.Columns)
            {
                bool flag16 = column2.HeaderText != "P";
                if (flag16)
                {
                    column2.ReadOnly = true;
                }
            }
            foreach (DataGridViewRow row in dvg_mr.Rows)
            {
                bool flag17 = row.Cells["qty1"].Value.ToString() == "";
                if (flag17)
                {
                    row.Cells[0].Value = false;
                }
                else
                {
                    row.Cells[0].Value = true;
                }
            }
            dvg_mr.ClearSelection();
            double num7 = 0.0;
            double num8 = 0.0;
            string text6 = "";
            int num9 = 0;
            for (int i = 0; i < dvg_mr.Rows.Count; i++)
            {
                bool flag18 = dvg_mr.Rows[i].Cells["qty1"].Value.ToString() == "0";
                if (flag18)
                {
                    dvg_mr.Rows[i].Cells["qty1"].Style.BackColor = Color.GreenYellow;
                }
                string text7 = dvg_mr.Rows[i].Cells["icode_now"].Value.ToString();
                string text8 = dvg_mr.Rows[i].Cells["usage_now"].Value.ToString();
                string text9 = dvg_mr.Rows[i].Cells["usage_old"].Value.ToString();
                string text10 = dvg_mr.Rows[i].Cells["drug_mr"].Value.ToString();
                bool flag19 = text10 == "**ADD";
                if (flag19)
                {
                    dvg_mr.Rows[i].Cells["drug_mr"].Style.BackColor = Color.LightGreen;
                    int j = 0;
                    while (j < dtuseold.Rows.Count)
                    {
                        bool flag20 = text7 == dtuseold.Rows[j]["icode"].ToString();
                        if (flag20)
                        {
                            dvg_mr.Rows[i].Cells["drug_mr"].Value = dvg_mr.Rows[i].Cells["drug_mr"].Value.ToString() + "[เคยได้]";
                            break;
                        }
                        j++;
                    }
                }
                else
                {
                    bool flag21 = text10 == "OFF";
                    if (flag21)
                    {
                        dvg_mr.Rows[i].Cells["drug_mr"].Style.BackColor = Color.Red;
                    }
                }
                string text11 = dvg_mr.Rows[i].Cells["use_mr"].Value.ToString();
                bool flag22 = text11 == "เปลี่ยน";
                if (flag22)
                {
                    dvg_mr.Rows[i].Cells["use_mr"].Style.BackColor = Color.Yellow;
                }
                bool flag23 = count_oapp.Text != "";
                if (flag23)
                {
                    double num10 = double.Parse(count_oapp.Text);
                    bool flag24 = text7 != "" && text8 != "";
                    if (flag24)
                    {
                        DataTable dataTable4 = ConnectionStr.executsql_intra("select drugcode  from t_drugcode_continuous where drugcode = '" + MySqlHelper.EscapeString(text7) + "' ");
                        bool flag25 = dataTable4.Rows.Count > 0;
                        if (flag25)
                        {
                            DataTable dataTable5 = ConnectionStr.executsql_intra("select * from t_usage_cal  where usage_code =  '" + MySqlHelper.EscapeString(text8) + "'  ");
                            bool flag26 = dataTable5.Rows.Count > 0;
                            if (flag26)
                            {
                                double num11 = double.Parse(dvg_mr.Rows[i].Cells["qty1"].Value.ToString());
                                double num12 = double.Parse(dataTable5.Rows[0][1].ToString());
                                bool flag27 = num11 / num12 - num10 > (double)int.Parse(class_.class_main.day_cal);
                                if (flag27)
                                {
                                    dvg_mr.Rows[i].Cells["qty1"].Style.BackColor = Color.Yellow;
                                }
                                else
                                {
                                    bool flag28 = num11 / num12 - num10 < 0.0;
                                    if (flag28)
                                    {
                                        dvg_mr.Rows[i].Cells["qty1"].Style.BackColor = Color.Red;
                                    }
                                }
                            }
                        }
                    }
                }
                bool flag29 = text7 != "" && text9 != "";
                if (flag29)
                {
                    DataTable dataTable6 = ConnectionStr.executsql_intra("select drugcode  from t_drugcode_continuous where drugcode = '" + MySqlHelper.EscapeString(text7) + "' ");
                    bool flag30 = dataTable6.Rows.Count > 0;
                    if (flag30)
                    {
                        DataTable dataTable7 = ConnectionStr.executsql_intra("select * from t_usage_cal  where usage_code =  '" + MySqlHelper.EscapeString(text9) + "'  ");
                        bool flag31 = dataTable7.Rows.Count > 0;
                        if (flag31)
                        {
                            double num13 = double.Parse(dvg_mr.Rows[i].Cells["qty2"].Value.ToString());
                            double num14 = double.Parse(dataTable7.Rows[0][1].ToString());
                            bool flag32 = num13 / num14 - (double)day_last > (double)int.Parse(class_.class_main.day_cal2);
                            if (flag32)
                            {
                                dvg_mr.Rows[i].Cells["qty2"].Style.BackColor = Color.Red;
                            }
                        }
                    }
                }
                string value = dvg_mr.Rows[i].Cells["hos_guid"].Value.ToString();
                bool flag33 = value != "";
                if (flag33)
                {
                    int num15 = 0;
                    for (int k = 0; k < dvg_mr.Rows.Count; k++)
                    {
                        bool flag34 = value == dvg_mr.Rows[k].Cells["hos_guid"].Value.ToString() && bool.Parse(dvg_mr.Rows[k].Cells[0].Value.ToString());
                        if (flag34)
                        {
                            num15++;
                            bool flag35 = num15 > 1;
                            if (flag35)
                            {
                                dvg_mr.Rows[k].Cells[0].Value = false;
                                dvg_mr.Rows[k].Cells[2].Value = dvg_mr.Rows[k].Cells[2].Value?.ToString() + " [ซ้ำ]";
                                dvg_mr.Rows[k].Cells[6].Value = dvg_mr.Rows[k].Cells[6].Value?.ToString() + " [ซ้ำ]";
                                dvg_mr.Rows[k].Cells[0].Style.BackColor = Color.Red;
                                dvg_mr.Rows[k].Cells[6].Style.ForeColor = Color.Red;
                                dvg_mr.Rows[k].Cells[2].Style.ForeColor = Color.Red;
                            }
                        }
                    }
                }
                bool flag36 = vn_in_day != "";
                if (flag36)
                {
                    bool flag37 = dvg_mr.Rows[i].Cells["_drugaccount"].Value.ToString() == "ED" && dvg_mr.Rows[i].Cells["vn"].Value.ToString() == vn.Text;
                    if (flag37)
                    {
                        num7 += double.Parse(dvg_mr.Rows[i].Cells["sum_price"].Value.ToString());
                    }
                    else
                    {
                        bool flag38 = dvg_mr.Rows[i].Cells["_drugaccount"].Value.ToString() == "NED" && dvg_mr.Rows[i].Cells["vn"].Value.ToString() == vn.Text;
                        if (flag38)
                        {
                            num8 += double.Parse(dvg_mr.Rows[i].Cells["sum_price"].Value.ToString());
                        }
                    }
                    bool flag39 = dvg_mr.Rows[i].Cells["vn"].Value != null;
                    if (flag39)
                    {
                        bool flag40 = dvg_mr.Rows[i].Cells["vn"].Value.ToString() != text6;
                        if (flag40)
                        {
                            text6 = dvg_mr.Rows[i].Cells["vn"].Value.ToString();
                            num9++;
                        }
                        bool flag41 = dvg_mr.Rows[i].Cells["vn"].Value.ToString() != "";
                        if (flag41)
                        {
                            bool flag42 = num9 == 2;
                            if (flag42)
                            {
                                dvg_mr.Rows[i].Cells["drug_now"].Style.BackColor = Color.Goldenrod;
                                dvg_mr.Rows[i].Cells["clinic"].Style.BackColor = Color.Goldenrod;
                            }
                            else
                            {
                                bool flag43 = num9 == 3;
                                if (flag43)
                                {
                                    dvg_mr.Rows[i].Cells["drug_now"].Style.BackColor = Color.MediumSlateBlue;
                                    dvg_mr.Rows[i].Cells["clinic"].Style.BackColor = Color.MediumSlateBlue;
                                }
                                else
                                {
                                    bool flag44 = num9 == 4;
                                    if (flag44)
                                    {
                                        dvg_mr.Rows[i].Cells["drug_now"].Style.BackColor = Color.MediumVioletRed;
                                        dvg_mr.Rows[i].Cells["clinic"].Style.BackColor = Color.MediumVioletRed;
                                    }
                                }
                            }
                        }
                    }
                }
                bool flag45 = f_main.hospcode == "10752";
                if (flag45)
                {
                    dvg_mr.Rows[i].Cells[1].Value = dvg_mr.Rows[i].Cells["drugcategory"].Value;
                }
            }
            txt_ed.Text = "";
            txt_ned.Text = "";
            txt_nondrug.Text = "";
            txt_toltal.Text = "";
            txt_paid.Text = "";
            txt_ed.Text = num7.ToString();
            txt_ned.Text = num8.ToString();
            bool flag46 = vn.Text != "";
            if (flag46)
            {
                DataTable dataTable8 = ConnectionStr.executsql("select * from vn_stat where vn = '" + MySqlHelper.EscapeString(vn.Text) + "' ");
                bool flag47 = dataTable8.Rows.Count > 0;
                if (flag47)
                {
                    txt_paid.Text = dataTable8.Rows[0]["paid_money"].ToString();
                    txt_toltal.Text = dataTable8.Rows[0]["income"].ToString();
                    txt_nondrug.Text = (double.Parse(txt_toltal.Text) - (double.Parse(txt_ed.Text) + double.Parse(txt_ned.Text))).ToString();
                }
            }
            bool flag48 = hospitalcode == "10904";
            if (flag48)
            {
                dvg_mr.Sort(dvg_mr.Columns["drug_now"], ListSortDirection.Ascending);
            }
            else
            {
                dvg_mr.Sort(dvg_mr.Columns["drug_mr"], ListSortDirection.Descending);
            }
            bool flag49 = vn_in_day != "";
            if (flag49)
            {
                try
                {
                    DataTable dataTable9 = ConnectionStr.executsql("select o.vn,k.department,d.`name`,entry_staff \nfrom \novst_rx_room o\nleft OUTER JOIN kskdepartment k on k.depcode=o.depcode\nleft outer join doctor d on  d.`code`=o.doctor\nwhere vn in (" + vn_in_day + ")  ");
                    bool flag50 = dvg_mr.Rows.Count > 0;
                    if (flag50)
                    {
                        bool flag51 = dataTable9.Rows.Count > 0;
                        if (flag51)
                        {
                            for (int k = 0; k < dataTable9.Rows.Count; k++)
                            {
                                for (int j = 0; j < dvg_mr.Rows.Count; j++)
                                {
                                    bool flag52 = dataTable9.Rows[k]["vn"].ToString() == dvg_mr.Rows[j].Cells["vn"].Value.ToString();
                                    if (flag52)
                                    {
                                        dvg_mr.Rows[j].Cells["clinic"].Value = dataTable9.Rows[k]["department"].ToString();
                                        dvg_mr.Rows[j].Cells["doctor"].Value = dataTable9.Rows[k]["name"].ToString();
                                        dvg_mr.Rows[j].Cells["entry_staff"].Value = dataTable9.Rows[k]["entry_staff"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            dvg_mr.Columns[3].ReadOnly = false;
            loadcompareold();
            splitterdistanc();
        }

        public void lab()
        {
        }
    }
}
