/*
 * Prints a summary of home-order drug items for the admission number typed into the form. The
 * button queries oi.C_hos with that number as @an, then loads the report file from the current
 * directory, binds the rows and prints it, while the on-screen viewer stays blank.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;
using System.Data.SqlClient;
using System.Data.SqlTypes;



namespace PharMS
{
    public partial class r_ipd_home_sum : Form
    {
        public r_ipd_home_sum()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Druguse takes the special-use text when sp_use is non-empty, otherwise the
            // drug-usage text, with each null line turned into an empty string.
            DataTable dt = oi.C_hos.table("select o.an,o.hn\n,o.qty,concat(p.pname,p.fname,' ',p.lname) as pt\n,concat(d.name,' ',d.strength,' ',d.units) as drugname\n,if(o.sp_use <> '',concat(if(s.name1 is null,'',s.name1)\n,' ',if(s.name2 is null,'',s.name2),' ',if(s.name3 is null,'',s.name3))\n,concat(if(du.name1 is null ,'',du.name1),' '\n,if(du.name2 is null ,'',du.name2),' '\n,if(du.name3 is null ,'',du.name3))) as druguse\nFROM\nopitemrece o\njoin ipt_order_no i on (i.order_no=o.order_no and i.an=o.an)\njoin s_drugitems d on d.icode=o.icode\nleft outer join drugusage du on du.drugusage=o.drugusage\nleft outer join sp_use s on s.sp_use=o.sp_use\njoin patient p on p.hn=o.hn\nwhere o.an = @an\nand i.order_type = 'Hme'", new System.Collections.Generic.Dictionary<string, object> { { "@an", an.Text } });
            // An admission number with no matching rows only shows a message.
            if(dt.Rows.Count  > 0)
            {

                ReportDocument rpt = new ReportDocument();
                string AppLocation = Directory.GetCurrentDirectory();
                rpt.Load(AppLocation + @"\crp_ipd_home_summary.rpt");
                rpt.SetDataSource(dt);
                // Prints one uncollated copy; start and end page 0 print all pages.
                rpt.PrintToPrinter(1, false, 0, 0);
            }
            else
            {
                MessageBox.Show("ไม่พบรายงาน");
            }

        }

        private void r_ipd_home_sum_Load(object sender, EventArgs e)
        {
            // Clears the designer-bound report so the viewer shows nothing.
            crystalReportViewer1.ReportSource = null;
            


        }
    }
}
