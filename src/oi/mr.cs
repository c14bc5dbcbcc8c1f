/*
 * Read-only queries that return a patient's visit list, distinct drug description strings, and the
 * reconciliation command and manage code lists. Each result is the DataTable from
 * ConnectionStr.executsql, with no empty check.
 */
using System.Data;
using System.Linq;

namespace PharMS.oi
{
    class mr
    {
        public static string hn_new;
        public static string an_new;
        public static DataTable dtmr_head(string hn)
        {
            // The hn is escaped inline, and null becomes empty. vnan holds the admission number
            // when the visit has one and the visit number otherwise. date_diff counts the days
            // from the visit to today.
            DataTable dt = ConnectionStr.executsql(@"select o.vn,o.an,o.hn,o.vstdate,DATE_FORMAT(o.vstdate,'%d/%m/%Y') as _vstdate ,o.spclty,o.visit_type,s.`name` as spcltyname, if(an is null,vn,an) as vnan
 ,(select dchdate from an_stat where an = o.an) as dchdate ,DATEDIFF(curdate(),vstdate) as date_diff FROM
ovst o
left OUTER JOIN spclty s on s.spclty=o.spclty
where  
  o.hn = '" + (hn ?? "").Replace("\\", "\\\\").Replace("'", "''") + @"'    
order by vn desc");
            return dt;
        }
        public static DataTable dt_genname()
        {
            // Grouping by the same concatenation makes each description appear once. In MySQL a
            // NULL in any part makes the whole string NULL.
            DataTable dt = ConnectionStr.executsql(@"select concat(active_ingredient,' ',strength,' '
,dosage_form,' ',cont_value,' ',cont_unit,' ',disp_unit) as drug
FROM
tmt_tpu_code
GROUP BY 
concat(active_ingredient,' ',strength,' '
,dosage_form,' ',cont_value,' ',cont_unit,' ',disp_unit)
order by active_ingredient");
            return dt;
        }
        public static DataTable dt_tradname()
        {
            DataTable dt = ConnectionStr.executsql(@"select concat(trade_name,' ',strength,' '
,dosage_form,' ',cont_value,' ',cont_unit,' ',disp_unit) as drug 
FROM
tmt_tpu_code
GROUP BY 
concat(trade_name,' ',strength,' '
,dosage_form,' ',cont_value,' ',cont_unit,' ',disp_unit)
order by trade_name");
            return dt;
        }
        public static DataTable dtdoctor_recon()
        {
            DataTable dt = ConnectionStr.executsql(@"select doctor_reconciliation_command_id as id
,doctor_reconciliation_command_name as r_name
FROM
doctor_reconciliation_command");
            return dt;
        }
        public static DataTable dtmanage_rec()
        {
            DataTable dt = ConnectionStr.executsql(@"select medication_reconciliation_manage_id as id
,medication_reconciliation_manage_name as m_name
FROM
medication_reconciliation_manage");
            return dt;
        }
    }
}
