/*
 * Query helpers for admission data keyed by hn or an, plus a way to route an an to the f_main_ipd
 * form. Each query escapes its arguments with sqlsafe and returns the DataTable, or a bool, count
 * or string derived from it. The note and sent-drug queries run through
 * ConnectionStr.executsql_intra; the others use ConnectionStr.executsql. The static ipd_* fields
 * are shared by all callers and are not assigned in this class.
 */
using System;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace PharMS.oi
{
    class ipd
    {
        public static string ipd_hn;
        public static string ipd_an;
        public static string ipd_order;
        public static string ipd_ptname;
        public static string ipd_age;
        public static string ipd_bw;


        public static DataTable dtward()
        {
            // Prepends a '00' row as an all-wards choice. ORDER BY applies to the whole union, so
            // '00' comes first only if no ward code sorts below it.
            DataTable dt = ConnectionStr.executsql(@"select '00' as ward,'-Select All-'   as name union all select ward, name from ward  ORDER BY ward");
            return dt;
        }

        /// <summary>
        /// True when an_stat has a row matching both hn and an.
        /// </summary>
        public static bool chk_hn_an_true(string hn, string an)
        {
            string sql = "select * from an_stat where hn = '" + sqlsafe(hn) + "' and an = '" + sqlsafe(an) + "'";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Lists every admission of hn, newest an first, with ward and pttype names, ages and the
        /// patient's full name.
        /// </summary>
        public static DataTable dtiptan_hn(string hn)
        {
            DataTable dt = ConnectionStr.executsql(@"select i.hn,i.an,i.regdate,i.regtime ,i.dchdate,i.dchtime,i.prediag,i.pttype
 ,pt.`name` as pttypename,i.ward,w.name as nameward,i.bw,i.adjrw
 ,a.age_y,a.age_m,a.age_d,a.income,a.lastvisit,a.admdate,o.bw,concat(p.pname,p.fname,' ',p.lname) as ptname 
 FROM
 ipt i
 left outer join an_stat a on a.an=i.an
 left outer join ward w on w.ward=i.ward
 left outer join pttype pt on pt.pttype=i.pttype   left outer join opdscreen o on o.vn=i.vn left outer join patient p on p.hn=i.hn  where i.hn = '" + sqlsafe(hn) + @"'  order by i.an desc ");

            return dt;
        }

        public static DataTable dtpatientan(string an)
        {
            // bw_c divides bw by 1000 to two decimals, so 3250 gives 3.25. MySQL FORMAT adds
            // thousands separators, so 1234567 gives 1,234.57. Every join is outer, so the ipt row
            // returns even without visit, bed or address data.
            string sql = @"SELECT i.hn,i.an
,os.height,os.cc,os.hpi,os.pe
,format((i.bw/1000),2) as bw_c
,a.age_y,a.age_m,a.age_d
,i.bw,w.`name` as nameward
,i.pttype,pt.`name` as pttypename
,date_format(i.regdate,'%Y-%m-%d') as regdate_c 
,date_format(i.dchdate,'%Y-%m-%d') as dchdate_c 
,m.bedno,m.bedtype
,concat(p.pname,p.fname,' ',p.lname) as ptname 
,p.drugallergy,p.cid,addrpart,addr_soi,p.moopart,p.addressid
,t.full_name
,p.mobile_phone_number
FROM
ipt i
LEFT OUTER JOIN ovst o on o.an=i.an
LEFT OUTER JOIN an_stat a on a.an=i.an
LEFT OUTER JOIN opdscreen os on os.vn=o.vn
LEFT OUTER JOIN ward w on i.ward=w.ward
LEFT OUTER JOIN pttype pt on pt.pttype=i.pttype
LEFT OUTER JOIN iptadm m on m.an=i.an
LEFT OUTER JOIN patient p on p.hn=i.hn
left OUTER join thaiaddress t on t.addressid=p.addressid
where i.an = '" + sqlsafe(an) + "'";
            DataTable dt = ConnectionStr.executsql(sql);

            return dt;
        }


        /// <summary>
        /// Returns dates as Y-m-d text. The inner join to an_stat drops the admission when an_stat
        /// has no row for it.
        /// </summary>
        public static DataTable dtipt_main(string an)
        {
            DataTable dt = ConnectionStr.executsql(@"select i.hn,i.an,date_format(i.regdate,'%Y-%m-%d') as regdate,i.regtime ,date_format(i.dchdate,'%Y-%m-%d') as dchdate ,i.dchtime,i.prediag,i.pttype
 ,pt.`name` as pttypename,i.ward,w.name as nameward,i.bw,i.adjrw
 ,a.age_y,a.age_m,a.age_d,a.income,a.lastvisit,a.admdate , concat(p.pname,p.fname,' ',p.lname) as ptname 
 ,p.drugallergy,p.cid ,op.height,p.sex ,ia.bedno  FROM
 ipt i
 join an_stat a on a.an=i.an
 left outer join ward w on w.ward=i.ward
 left outer join pttype pt on pt.pttype=i.pttype   left outer join patient p on p.hn=i.hn  left outer join ovst o on o.an=i.an  left outer join opdscreen op on op.vn=o.vn  left outer join iptadm ia on ia.an=i.an  where i.an = '" + sqlsafe(an) + @"'  order by i.an desc ");

            return dt;
        }


        /// <summary>
        /// A NULL dchdate turns into "" through ToString, so a missing discharge date and an
        /// unknown an both return false.
        /// </summary>
        public static bool check_dc(string an)
        {
            string sql = "select dchdate from ipt where an = '" + sqlsafe(an) + "'";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0][0].ToString() != "")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Counts notes with status 'Y' whose note_end is NULL, the zero date, or on or after the
        /// server date from opdipd.date_server().
        /// </summary>
        public static int count_ipd_note(string hn)
        {
            string sql = @" select *  
 FROM 
 my_tbl_note 
 where hn  = '" + sqlsafe(hn) + @"' 
 and `status` = 'Y' and (note_end is null or note_end >= '" + opdipd.date_server() + "' or note_end = '0000-00-00') ";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            int chk = dt.Rows.Count;
            return chk;
        }

        /// <summary>
        /// A NULL triggerid fails &lt;&gt; '' as well, so only notes with a non-empty triggerid are
        /// counted.
        /// </summary>
        public static int count_ipd_note_toopd(string hn)
        {
            string sql = @" select *  
 FROM 
 my_tbl_note 
 where hn  = '" + sqlsafe(hn) + @"' 
 and `status` = 'Y'  and triggerid <> ''  and (note_end is null or note_end >= '"+ opdipd.date_server()+"' or note_end = '0000-00-00') ";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            int chk = dt.Rows.Count;
            return chk;
        }

        public static DataTable dt_drug_or(string an)
        {
            DataTable dt = ConnectionStr.executsql_intra(@"select *
FROM
my_tbl_sent_drug_or
where an = '"+ sqlsafe(an)+"'");

            return dt;
        }

        public static DataTable dt_return_ward_ptname(string an)
        {
            string sql = @"select concat(p.pname,p.fname,' ',p.lname) as pt_name
,w.name
FROM
ipt i
join patient p on p.hn=i.hn
join ward w on w.ward=i.ward where an = '" + sqlsafe(an) + "'";
            // Inner joins return no row when the patient or ward record is missing.
            DataTable dt = ConnectionStr.executsql(sql);

            return dt;
        }

        public static string GetwardFromAn(string an)
        {
            DataTable dt = ConnectionStr.executsql(@"select ward
FROM
ipt
where an = '"+ sqlsafe(an)+"'");

            if(dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }    
                
            else
            {
                // Returned when ipt has no row for an.
                return "";
            }

            
        }

        public static DataTable dtmedplan(string an)
        {
            // Returns only plan lines whose offdate is NULL or after today. druguse and
            // drugshortlist use sp_use text when m.sp_use is non-empty, and drugusage text
            // otherwise; a NULL m.sp_use also picks drugusage. COALESCE stops one NULL part from
            // nulling the whole CONCAT.
            string sql = @"select i.hn,i.an
,CONCAT(p.pname,p.fname,' ',p.lname) as pname
,CONCAT(s.`name`,' ',s.strength,' ',s.units) drugName
,m.icode
,if(m.sp_use <> ''
,concat(COALESCE(sp.name1,''),' ',COALESCE(sp.name2,''),' ' ,COALESCE(sp.name3,''))
,concat(COALESCE(du.name1,''),' ',COALESCE(du.name2,''),' ' ,COALESCE(du.name3,''))
) as 'druguse'
,if(m.sp_use <> ''
,concat(COALESCE(sp.name1,''),' ',COALESCE(sp.name2,''),' ' ,COALESCE(sp.name3,''))
,du.shortlist 
) as 'drugshortlist' 
,m.qty, p.drugallergy,age_y,age_m,age_d,s.dosageform 
from
medplan_ipd m 
join s_drugitems s on s.icode=m.icode
join ipt i on i.an=m.an
join an_stat a on a.an=i.an join patient p on p.hn=i.hn
left outer join drugusage du on du.drugusage=m.drugusage
left OUTER join sp_use sp on sp.sp_use=m.sp_use
LEFT OUTER join ward w on w.ward=i.ward
where m.an = '"+ sqlsafe(an) + @"'
and (offdate > CURDATE() or offdate is null)";
            DataTable dt = ConnectionStr.executsql(sql);
            return dt;
        }

        /// <summary>
        /// Requires an open form named f_main. When no f_main_ipd is open, f_main.open_main_ipd
        /// must open it before the lookup. In both branches, an is written to the form's an box,
        /// key_an runs and the form is shown.
        /// </summary>
        public static void openformipd(string an)
        {
            int exists = 0;
            for (int i = 0; i < System.Windows.Forms.Application.OpenForms.Count; i++)
            {
                if (System.Windows.Forms.Application.OpenForms[i].Name == "f_main_ipd") // กรณีที่ชื่อฟอร์มซ้ำกัน ให้ใช้ระบุ Namespace ด้วย
                    exists++;
            }
            if (exists == 0)
            {
                f_main f = new f_main();
                f = (f_main)System.Windows.Forms.Application.OpenForms["f_main"];
                f.open_main_ipd();

                f_main_ipd f1 = new f_main_ipd();
                f1 = (f_main_ipd)System.Windows.Forms.Application.OpenForms["f_main_ipd"];
                f1.an.Text = an;
                f1.key_an();
                f1.Show();
            }
            else
            {
                f_main_ipd f1 = new f_main_ipd();
                f1 = (f_main_ipd)System.Windows.Forms.Application.OpenForms["f_main_ipd"];
                f1.an.Text = an;
                f1.key_an();
                f1.Show();
            }
        }

        /// <summary>
        /// Applies the same escaping as the other sqlsafe copies: backslashes and single quotes
        /// doubled, null becomes "".
        /// </summary>
        static string sqlsafe(string value)
        {
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }


    }
}
