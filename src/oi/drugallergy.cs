/*
 * Checks a patient's recorded drug allergies against the drugs on one visit or one inpatient
 * order, and alerts when they overlap. geticode_alg turns the allergy agents stored for an hn into
 * active-ingredient names joined by '+' in the static field drugalg, which allert_alg_duplicate
 * reads right after calling it. The alert first looks for exact ingredient matches; only if there
 * are none does it look for prescribed drugs in the same allergy group as an allergen. A match
 * raises a modal popup and sets c_value.algduplicate, except for the BCH patient type, which
 * instead writes a summary to f_bch_disp.bch_alg. The remaining methods map TPU and TP codes to
 * ingredient names or dosage forms through executsql_intra, while patient and drug item data come
 * through executsql.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PharMS.oi
{
    class drugallergy
    {
        public DataTable dttpu;
        /// <summary>
        /// Holds the result of geticode_alg: '+'-separated ingredient names, or empty when no
        /// allergy resolved. It is reset to empty at the start of every call.
        /// </summary>
        public static string drugalg;
        public static void geticode_alg(string hn)
        {
            drugalg = "";
            DataTable dt_tpu = new DataTable();
            dt_tpu.Columns.Add("tpu", typeof(string));
            // Allergy agents are read from the executsql connection; each agent is then mapped to
            // a TPU code through pt_allergy on the executsql_intra connection.
            string sql = "select * from opd_allergy where hn = '" + dttable.sqlvalue(hn) + "'"; 
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    sql = @"select tpu from pt_allergy where agent = '" + dttable.sqlvalue(dr["agent"].ToString()) + "' ";
                    DataTable dttpu = ConnectionStr.executsql_intra(sql);
                    if (dttpu.Rows.Count > 0)
                    {
                        // Only the first pt_allergy row per agent is used; agents with no row or a
                        // blank tpu are dropped.
                        if (dttpu.Rows[0]["tpu"].ToString().Trim() != "")
                        {
                            dt_tpu.Rows.Add(new object[] { dttpu.Rows[0]["tpu"].ToString() });
                        }
                    }
                }

                if (dt_tpu.Rows.Count > 0)
                {
                    foreach (DataRow dr1 in dt_tpu.Rows)
                    {
                        // Each TPU becomes its ActiveIngredient text followed by '+'. A TPU with
                        // no tmt_drug row adds an empty segment, which later comparisons skip
                        // because they ignore blank names.
                        drugalg += getdrugnamefrommastertmt(dr1[0].ToString())+"+";
                    }
                    // Removes the trailing '+': names A and B build 'A+B+' and end as 'A+B'. A
                    // single TPU with no tmt_drug row builds just '+', which leaves drugalg empty.
                    drugalg = drugalg.Substring(0, drugalg.Length - 1);
 
                }
            }

        }

        /// <summary>
        /// Returns the first ActiveIngredient for the TPU code, or an empty string when there is
        /// none. Callers split the result on '+' to handle multi-ingredient products.
        /// </summary>
        public static string getdrugnamefrommastertmt(string tpu)
        {
            string sql = "select ActiveIngredient from tmt_drug where TPUCode = '" + dttable.sqlvalue(tpu) + "'";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Tries the code as a TPU first. On a miss it treats the code as TP, maps it through
        /// tptotpu to a TPU and looks that up, returning empty if either step finds nothing.
        /// </summary>
        public static string getdrugnamefromtmt(string tmt)
        {
            string sql = "select ActiveIngredient from tmt_drug where TPUCode = '" + dttable.sqlvalue(tmt) + "'";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            else
            {
                sql = "select tpu from  tptotpu where tp = '" + dttable.sqlvalue(tmt) + "'";
                dt = ConnectionStr.executsql_intra(sql);
                if (dt.Rows.Count > 0)
                {
                    sql = "select ActiveIngredient from tmt_drug where TPUCode = '" + dttable.sqlvalue(dt.Rows[0][0].ToString()) + "'";
                    dt = ConnectionStr.executsql_intra(sql);
                    if (dt.Rows.Count > 0)
                    {
                        return dt.Rows[0][0].ToString();
                    }
                    else
                    {
                        return "";
                    }
                }else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Uses the same two-step TPU-then-TP lookup as getdrugnamefromtmt, but returns dosageform.
        /// </summary>
        public static string getdosagefromtmt(string tmt)
        {
            string sql = "select dosageform from tmt_drug where TPUCode = '" + dttable.sqlvalue(tmt) + "'";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            else
            {
                sql = "select tpu from  tptotpu where tp = '" + dttable.sqlvalue(tmt) + "'";
                dt = ConnectionStr.executsql_intra(sql);
                if (dt.Rows.Count > 0)
                {
                    sql = "select dosageform from tmt_drug where TPUCode = '" + dttable.sqlvalue(dt.Rows[0][0].ToString()) + "'";
                    dt = ConnectionStr.executsql_intra(sql);
                    if (dt.Rows.Count > 0)
                    {
                        return dt.Rows[0][0].ToString();
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Returns the first tpu mapped to the TP code, or empty. An empty result passed on to
        /// getdrugnamefrommastertmt gives an empty name.
        /// </summary>
        public static string gettpufromtp(string tp)
        {
            string sql = "select tpu from  tptotpu where tp = '" + dttable.sqlvalue(tp) + "'";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if(dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }else
            {
                return "";
            }
        }

        /// <summary>
        /// Reads a drug item's tpu_code_list from the executsql connection; the result is empty
        /// when the icode has no drugitems row.
        /// </summary>
        public static string gettpu(string icode)
        {
            string sql = @"select tpu_code_list
from
drugitems
where icode = '" + dttable.sqlvalue(icode) + "'";
            DataTable dt = ConnectionStr.executsql(sql);
            if(dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }else
            {
                return "";
            }
        }
        

        /// <summary>
        /// The parameters used depend on typept: OPD uses date_use and hn, while IPD and BCH use
        /// orderno and an. hn is also used for the allergy lookup and the BCH summary.
        /// </summary>
        public static void allert_alg_duplicate(string date_use, string typept,string hn, string orderno, string an)
        {
            geticode_alg(hn);
            // When no allergy resolved to an ingredient name there is nothing to compare, so no
            // item query or popup happens.
            if (drugalg == "")
            {
                return;
            }

            string[] algname = drugalg.Split('+');
            string[] drugname;
            string sql = "";
            string dd = "";
            string ddg = "";
            string wg = "";
            string aa = "";
            if (typept == "OPD")
            {
                // Each item's code is tpu_code_list, or sks_drug_code when tpu_code_list is blank;
                // items with both blank are excluded, so every returned row carries a code.
                sql = @"select hn,o.icode,if(tpu_code_list = '',sks_drug_code,tpu_code_list) as tpu_code_list,sks_product_category_id 
FROM
opitemrece o
join drugitems d on d.icode=o.icode
where vstdate = '" + dttable.sqlvalue(date_use) + @"'
and (tpu_code_list <> '' or sks_drug_code <> '')    
and o.hn= '" + dttable.sqlvalue(hn) + @"'";
            }
            else if (typept == "IPD"|| typept == "BCH")
            {
                sql = @"select o.hn,o.icode,if(tpu_code_list = '',sks_drug_code,tpu_code_list) as tpu_code_list,sks_product_category_id 
FROM
opitemrece o
join ipt_order_no i on (i.order_no=o.order_no and i.an=o.an)
join drugitems d on d.icode=o.icode
where i.order_no = '" + dttable.sqlvalue(orderno) + "' and o.an = '" + dttable.sqlvalue(an) + @"' and (tpu_code_list <> '' or sks_drug_code <> '')   ";
            }

            DataTable dt1 = ConnectionStr.executsql(sql);

            for (int myalg = 0; myalg < algname.Length; myalg++)
            {
                foreach (DataRow dr in dt1.Rows)
                {
                    // Category 1 codes are looked up directly as TPU codes. Category 2 codes are
                    // treated as TP and mapped to a TPU first. Items in other categories are not
                    // checked.
                    if (dr["sks_product_category_id"].ToString() == "1") 
                    {
                        drugname = getdrugnamefrommastertmt(dr["tpu_code_list"].ToString()).Split('+');
                    }
                    else if (dr["sks_product_category_id"].ToString() == "2")
                    {
                        drugname = getdrugnamefrommastertmt(gettpufromtp(dr["tpu_code_list"].ToString())).Split('+');
                    }
                    else
                    {
                        continue;
                    }


                    if (drugname.Length == 0) { continue; }
                    for (int i = 0; i < drugname.Length; i++)
                    {
                        // Blank names on either side are skipped, which covers the empty segments
                        // left by unresolved codes.
                        if(algname[myalg].Trim() == "" ||  drugname[i].Trim() == "") { continue; }
                        // Only exact matches after trimming count. A name is appended once for
                        // every allergy name and item pair that matches, so the same name can
                        // appear several times in dd.
                        if (algname[myalg].Trim() == drugname[i].Trim())
                        {
                            dd += drugname[i].Trim() + Environment.NewLine;
                        }
                    }
                }
               
            }
           
            // BCH never shows a popup; its matches are reported through f_bch_disp.bch_alg below.
            // ShowDialog blocks until the popup is closed.
            if (dd != "" && typept != "BCH")
            {
                c_value.algduplicate = true;
                f_pop_alg_duplicate w = new f_pop_alg_duplicate();
                w.ralg.Text = drugalg;
                w.rpres.Text = dd;
                w.ShowDialog();
                
            }
            
            
            // The group check runs only when no exact match was found, so a patient with an exact
            // match never sees the cross popup.
            if(dd == "")
            {
                for (int myalg = 0; myalg < algname.Length; myalg++)
                {
                    // Finds every allergy group that holds a generic name starting with, or equal
                    // to, the allergy name.
                    sql = @"select groupdrugname 
FROM
group_drug_alg a
join group_drug_alg_genericname g
on g.groupdrugid=a.groupdrugid
where (genericname like '" + dttable.sqlvalue(algname[myalg].Trim()) +"%'  or genericname = '"+ dttable.sqlvalue(algname[myalg].Trim()) + "' ) group by groupdrugname ";
                    DataTable dtgroup1 = ConnectionStr.executsql_intra(sql);

                    if (dtgroup1.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtgroup1.Rows)
                        {
                            // Loads all generic names in the group so that each prescribed
                            // ingredient can be compared with every member.
                            sql = @"select groupdrugname,genericname
FROM
group_drug_alg a
join group_drug_alg_genericname g
on g.groupdrugid=a.groupdrugid
where groupdrugname = '" + dttable.sqlvalue(dr["groupdrugname"].ToString()) + "'";
                            DataTable dtgroup = ConnectionStr.executsql_intra(sql);
                            foreach (DataRow dr1 in dt1.Rows)
                            {
                                foreach (DataRow dr2 in dtgroup.Rows)
                                {

                                    if (dr1["sks_product_category_id"].ToString() == "1")
                                    {
                                        drugname = getdrugnamefrommastertmt(dr1["tpu_code_list"].ToString()).Split('+');
                                    }
                                    else if (dr1["sks_product_category_id"].ToString() == "2")
                                    {
                                        drugname = getdrugnamefrommastertmt(gettpufromtp(dr1["tpu_code_list"].ToString())).Split('+');
                                    }
                                    else
                                    {
                                        continue;
                                    }

                                    if (drugname.Length == 0) { continue; }
                                    for (int dn = 0; dn < drugname.Length; dn++)
                                    {

                                        if (drugname[dn].Trim().ToString() == "") { continue; }
                                        // Containment in either direction counts as a match: an
                                        // ingredient that contains a group generic name, or is
                                        // contained in one, is reported.
                                        if (dr2["genericname"].ToString().Trim().Contains(drugname[dn].Trim()) || drugname[dn].Trim().Contains(dr2["genericname"].ToString()))
                                        {
                                            aa += dr["groupdrugname"].ToString()+",";
                                            wg += drugname[dn].Trim() + ",";
                                            ddg += "กลุ่ม " + dr["groupdrugname"].ToString() + " ยา " + drugname[dn].Trim() + Environment.NewLine;
                                            // Stops at this item's first matching ingredient for
                                            // this generic name, then moves on. For example, with
                                            // allergy X in group G with members X and Y, an item
                                            // with ingredient Y adds 'G,' to aa, 'Y,' to wg and
                                            // one ddg line naming G and Y.
                                            break;

                                        }
                                    }
                                }
                            }
                        }
                      
                    }
                }


                // The cross popup also sets algduplicate rather than algcross. wg, drugalg and aa
                // are handed over as separated text, and ddg as the displayed message.
                if (ddg != "" && typept != "BCH")
                {
                    c_value.algduplicate = true;
                    f_pop_alg_cross w = new f_pop_alg_cross();
                    w.algconfirm = wg;
                    w.alg = drugalg;
                    w.groupdug = aa;
                    w.textBox1.Text = ddg;
                    w.ShowDialog();

                }
            }

            // For BCH the alert text goes into a static field instead of a popup. It is assigned
            // only when there is a match; otherwise any earlier value is left in place.
            if(ddg != "" || dd != "")
            {
                if(typept == "BCH")
                {
                    f_bch_disp.bch_alg = hn + opdipd.namept(hn) + Environment.NewLine + "ผู้ป่วยแพ้ยา " + drugalg + Environment.NewLine + dd + Environment.NewLine + ddg + Environment.NewLine;
                }
            }
        }

    }
}
