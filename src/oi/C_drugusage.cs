using System.Collections.Generic;
using System.Data;

namespace PharMS.oi
{
    /// <summary>
    /// The patient's drugs with their usage text, kept for the checks and stickers of the
    /// dispensing screens: datatabledrugitemusage (the items of one IPD order, or of an OPD
    /// visit), datatabledrugitemusagemedplan (the admission's continuing plan, medplan_ipd not yet
    /// off) and datatabledrugusageopd (the OPD items of one day, with the sticker lines).
    /// activeingredient comes from db_phar drugsetting.
    /// </summary>
    class C_drugusage
    {
        public static DataTable datatabledrugitemusage = newtable(false);
        public static DataTable datatabledrugitemusagemedplan = newtable(true);
        public static DataTable datatabledrugusageopd = newopdtable();

        static DataTable newtable(bool medplan)
        {
            DataTable dt = new DataTable();
            if (medplan) dt.Columns.Add("med_plan_number", typeof(string));
            dt.Columns.Add("icode", typeof(string));
            dt.Columns.Add("drugname", typeof(string));
            dt.Columns.Add("qty", typeof(string));
            dt.Columns.Add("drugusagetext", typeof(string));
            dt.Columns.Add("activeingredient", typeof(string));
            return dt;
        }

        static DataTable newopdtable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("icode", typeof(string));
            dt.Columns.Add("drugname", typeof(string));
            dt.Columns.Add("qty", typeof(string));
            dt.Columns.Add("line1", typeof(string));
            dt.Columns.Add("line2", typeof(string));
            dt.Columns.Add("line3", typeof(string));
            dt.Columns.Add("line4", typeof(string));
            dt.Columns.Add("line5", typeof(string));
            dt.Columns.Add("print_sticker_pq", typeof(string));
            return dt;
        }

        const string items = @"select o.icode, o.qty, o.drugusage, o.sp_use, o.hos_guid
, concat(d.name, ' ', d.strength, ' ', d.units) as drugname
from opitemrece o
join drugitems d on d.icode = o.icode ";

        /// <summary>
        /// Fills datatabledrugitemusage: for type "i" the items of order orderno of admission an,
        /// otherwise the items of visit vn.
        /// </summary>
        public static void setcreatedatadrugusage(string type, string hn, string vn, string vstdate, string an, string orderno)
        {
            datatabledrugitemusage.Rows.Clear();
            DataTable dt;
            if (type == "i")
            {
                dt = C_hos.table(items + "where o.an = @an and o.order_no = @orderno order by o.icode",
                    new Dictionary<string, object> { { "@an", an }, { "@orderno", orderno } });
            }
            else
            {
                dt = C_hos.table(items + "where o.vn = @vn order by o.icode",
                    new Dictionary<string, object> { { "@vn", vn } });
            }
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                datatabledrugitemusage.Rows.Add(dr["icode"].ToString(), dr["drugname"].ToString(), dr["qty"].ToString(),
                    hosxp.drugusageopitemrece(dr["drugusage"].ToString(), dr["sp_use"].ToString(), dr["hos_guid"].ToString()),
                    activeingredient(dr["icode"].ToString()));
            }
        }

        /// <summary>
        /// Fills datatabledrugitemusagemedplan with the continuing plan of admission an.
        /// </summary>
        public static void setmedplanusage(string an)
        {
            datatabledrugitemusagemedplan.Rows.Clear();
            DataTable dt = C_hos.table(@"select m.med_plan_number, m.icode, m.qty, m.drugusage, m.sp_use
, concat(d.name, ' ', d.strength, ' ', d.units) as drugname
from medplan_ipd m
join drugitems d on d.icode = m.icode
where m.an = @an and m.offdate is null
order by m.med_plan_number", new Dictionary<string, object> { { "@an", an } });
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                datatabledrugitemusagemedplan.Rows.Add(dr["med_plan_number"].ToString(), dr["icode"].ToString(),
                    dr["drugname"].ToString(), dr["qty"].ToString(),
                    hosxp.drugusageopitemrece(dr["drugusage"].ToString(), dr["sp_use"].ToString(), ""),
                    activeingredient(dr["icode"].ToString()));
            }
        }

        /// <summary>
        /// Fills datatabledrugusageopd with the drugs of patient hn on visit date vstdate
        /// (yyyy-MM-dd): name, quantity, the usage lines of hosxp.dtdrugusageopitemrece in line1 to
        /// line3, and drugitems.print_sticker_pq ("Y": one sticker per unit).
        /// </summary>
        public static void set_opd_usage(string hn, string vstdate)
        {
            datatabledrugusageopd.Rows.Clear();
            DataTable dt = C_hos.table(@"select o.icode, o.qty, o.drugusage, o.sp_use, o.hos_guid, d.print_sticker_pq
, concat(d.name, ' ', d.strength, ' ', d.units) as drugname
from opitemrece o
join drugitems d on d.icode = o.icode
where o.hn = @hn and o.vstdate = @vstdate
order by o.icode", new Dictionary<string, object> { { "@hn", hn }, { "@vstdate", vstdate } });
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                DataTable u = hosxp.dtdrugusageopitemrece(dr["drugusage"].ToString(), dr["sp_use"].ToString(), dr["hos_guid"].ToString());
                datatabledrugusageopd.Rows.Add(dr["icode"].ToString(), dr["drugname"].ToString(), dr["qty"].ToString(),
                    u.Rows[0]["line1"].ToString(), u.Rows[0]["line2"].ToString(), u.Rows[0]["line3"].ToString(), "", "",
                    dr["print_sticker_pq"].ToString());
            }
        }

        static string activeingredient(string icode)
        {
            DataTable dt = ConnectionStr.executsql_intra("select activeingredient from drugsetting where icode = @icode",
                new Dictionary<string, object> { { "@icode", icode } });
            return dt != null && dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }
    }
}
