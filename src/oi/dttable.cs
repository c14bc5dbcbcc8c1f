/*
 * Builds DataTables for UI lists and patient lookups by running SQL through
 * ConnectionStr.executsql or executsql_intra. It also supplies sqlvalue, which date_time and
 * drugallergy use to escape values spliced into SQL text. The list methods from kskdepartment to
 * severity_datatable return null when the query finds no rows, while the others return the table
 * even when it is empty. dtchw, dtamp and dttmb form a cascade in which values from one result
 * filter the next call.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PharMS.oi
{
    class dttable
    {
        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal by backslash-escaping
        /// backslashes and single quotes. A null argument becomes an empty string, so it compares
        /// as an empty value.
        /// </summary>
        public static string sqlvalue(string value)
        {
            if (value == null)
            {
                return "";
            }
            // Backslashes must be doubled before the quotes are escaped. In the reverse order, the
            // backslash added before each quote would itself be doubled: it's would become it\\'s,
            // and the quote would end the literal.
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// Returns null instead of an empty table when there are no rows, as every list method down
        /// to severity_datatable does, so callers must check for null.
        /// </summary>
        public static DataTable kskdepartment()
        {
            DataTable dt = ConnectionStr.executsql("select * from kskdepartment order by  department asc");
            if (dt.Rows.Count > 0)
            {
                return dt;
            }
            else
            {
                return null;
            }
        }

        public static DataTable ward_datatable()
        {
            DataTable dt = ConnectionStr.executsql("select * from ward order by  name asc");
            if (dt.Rows.Count > 0)
            {
                return dt;
            }
            else
            {
                return null;
            }
        }
        public static DataTable opduser_datatable()
        {
            DataTable dt = ConnectionStr.executsql("select * from opduser order by  name asc");
            if (dt.Rows.Count > 0)
            {
                return dt;
            }
            else
            {
                return null;
            }
        }

        public static DataTable depart_datatable()
        {
            // Reads through executsql_intra, sorting by depart_group descending and then by
            // depart.
            DataTable dt = ConnectionStr.executsql_intra("select * from depart ORDER BY depart_group DESC, depart asc");
            if (dt.Rows.Count > 0)
            {
                return dt;
            }
            else
            {
                return null;
            }
        }

        public static DataTable errortype_datatable()
        {
            DataTable dt = ConnectionStr.executsql_intra("select * from errortype order by iderrortype asc");
            if (dt.Rows.Count > 0)
            {
                return dt;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// errortype, cuase_error and error form a chain: an iderrortype selects cuase_error rows,
        /// and an idcuase_error then selects error rows.
        /// </summary>
        public static DataTable cuase_error_datatable(string iderrortype)
        {
            DataTable dt = ConnectionStr.executsql_intra("select * from cuase_error  where iderrortype = '" + sqlvalue(iderrortype) + "'  order by idcuase_error asc");
            if (dt.Rows.Count > 0)
            {
                return dt;
            }
            else
            {
                return null;
            }
        }

        public static DataTable error_datatable(string idcuase_error)
        {
            DataTable dt = ConnectionStr.executsql_intra("select * from error  where idcuase_error = '" + sqlvalue(idcuase_error) + "'  order by iderror asc");
            if (dt.Rows.Count > 0)
            {
                return dt;
            }
            else
            {
                return null;
            }
        }

        public static DataTable severity_datatable()
        {
          
                DataTable dt = ConnectionStr.executsql_intra("select * from severity ");
                if (dt.Rows.Count > 0)
                {
                    return dt;
                }
                else
                {
                    return null;
                }
           
        }
        /// <summary>
        /// Unlike the list methods above, this returns the table even when it is empty.
        /// </summary>
        public static DataTable depart_phar(string depart_phar)
        {
            DataTable dt = ConnectionStr.executsql_intra("select * from depart_phar where depart_phar = '" + sqlvalue(depart_phar) + "' ");

            return dt;
        }


        public static DataTable dtdrugusehnopd()
        {
            // Selects today's items by the database's CURDATE(), limited to icode values starting
            // with '1'. line1 to line3 come from sp_use when the row has an sp_use code and from
            // drugusage otherwise, and COALESCE turns missing joins into empty strings.
            string sql = @"select o.hn,o.vn,o.vstdate,o.icode,o.unitprice,o.sum_price
,CONCAT(d.`name`,' ',d.strength,' ',d.units) as namedrug
,o.qty
,u.shortlist
,o.sp_use
,if(o.sp_use <> '',COALESCE(s.name1,''),COALESCE(u.name1,'')) as line1
,if(o.sp_use <> '',COALESCE(s.name2,''),COALESCE(u.name2,'')) as line2
,if(o.sp_use <> '',COALESCE(s.name3,''),COALESCE(u.name3,'')) as line3
FROM
opitemrece o
join vn_stat v on v.vn=o.vn
LEFT OUTER JOIN s_drugitems sd on sd.icode=o.icode
LEFT OUTER JOIN drugitems d on d.icode=o.icode
LEFT OUTER JOIN drugusage u on o.drugusage=u.drugusage
LEFT OUTER JOIN sp_use s on s.sp_use=o.sp_use
where o.vstdate = CURDATE()
and o.icode like '1%'";
            DataTable dt = ConnectionStr.executsql(sql);

            return dt;
        }

        public static DataTable dtptaddress(string hn)
        {
            // thaiaddress is matched by concatenating chwpart, amppart and tmbpart and comparing
            // the result with addressid. Through the left join, a patient whose parts form no
            // known addressid is still returned, with a null full_name.
            string sql = @"select addrpart,moopart,t.full_name,informtel
,hometel,p.chwpart,p.amppart,p.tmbpart
from
patient p
LEFT OUTER JOIN thaiaddress t 
on CONCAT(p.chwpart,p.amppart,p.tmbpart)=t.addressid
where hn = '"+sqlvalue(hn)+"'";
            DataTable dt = ConnectionStr.executsql(sql);

            return dt;
        }


        /// <summary>
        /// dtchw, dtamp and dttmb step through codetype 1, 2 and 3: a chwpart from the first result
        /// filters the second, and chwpart together with amppart filters the third.
        /// </summary>
        public static DataTable dtchw()
        {
            string sql = @"select chwpart,`name`
FROM
thaiaddress
where codetype = 1
ORDER BY `name` asc";
            DataTable dt = ConnectionStr.executsql(sql);

            return dt;
        }
        
        public static DataTable dtamp(string chwpart)
        {
            string sql = @"select amppart,`name`
FROM
thaiaddress
where codetype = 2 and chwpart = '"+sqlvalue(chwpart)+@"'
ORDER BY `name` asc";
            DataTable dt = ConnectionStr.executsql(sql);

            return dt;
        }

        public static DataTable dttmb(string chwpart, string amppart)
        {
            string sql = @"select tmbpart,`name`
FROM
thaiaddress
where codetype = 3 and chwpart = '" + sqlvalue(chwpart) + @"' and amppart = '"+sqlvalue(amppart)+ @"'
ORDER BY `name` asc";
            DataTable dt = ConnectionStr.executsql(sql);

            return dt;
        }

    }
}
