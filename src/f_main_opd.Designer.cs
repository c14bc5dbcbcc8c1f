using System;

namespace PharMS
{
    partial class f_main_opd
    {
        

        private void printstkeasy_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            var brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            System.Drawing.Font fnt3, fnt2, fnt1, fnt5, fnt4, fnt6, fnt7, fnt8, fnt9, fnt12, fnt13, fnt15, fnt16, fnt17, fnt18, fnt19;
            string strFormat;
            fnt1 = new System.Drawing.Font("TH SarabunPSK", 14, System.Drawing.FontStyle.Bold);
            fnt3 = new System.Drawing.Font("TH SarabunPSK", 12, System.Drawing.FontStyle.Bold);
            fnt5 = new System.Drawing.Font("TH SarabunPSK", 16, System.Drawing.FontStyle.Bold);
            fnt15 = new System.Drawing.Font("TH SarabunPSK", 16, System.Drawing.FontStyle.Regular);
            fnt6 = new System.Drawing.Font("TH SarabunPSK", 14, System.Drawing.FontStyle.Regular);
            fnt2 = new System.Drawing.Font("TH SarabunPSK", 15, System.Drawing.FontStyle.Bold);
            fnt4 = new System.Drawing.Font("TH SarabunPSK", 13, System.Drawing.FontStyle.Regular);
            fnt7 = new System.Drawing.Font("TH SarabunPSK", 12, System.Drawing.FontStyle.Regular);
            fnt18 = new System.Drawing.Font("TH SarabunPSK", 12, System.Drawing.FontStyle.Bold);
            fnt8 = new System.Drawing.Font("TH SarabunPSK", 25, System.Drawing.FontStyle.Bold);
            fnt16 = new System.Drawing.Font("TH SarabunPSK", 16, System.Drawing.FontStyle.Regular);
            fnt17 = new System.Drawing.Font("TH SarabunPSK", 16, System.Drawing.FontStyle.Bold);
            fnt12 = new System.Drawing.Font("TH SarabunPSK", 14, System.Drawing.FontStyle.Regular);
            fnt19 = new System.Drawing.Font("TH SarabunPSK", 14, System.Drawing.FontStyle.Bold);
            fnt9 = new System.Drawing.Font("TH SarabunPSK", 6, System.Drawing.FontStyle.Regular);

            int topx, topy;
            System.Drawing.Font fnt10 = new System.Drawing.Font("TH SarabunPSK", 8, System.Drawing.FontStyle.Regular);
            System.Drawing.Font fnt11 = new System.Drawing.Font("TH SarabunPSK", 13, System.Drawing.FontStyle.Regular);
            System.Drawing.Font fnt20 = new System.Drawing.Font("TH SarabunPSK", 19, System.Drawing.FontStyle.Regular);
            System.Drawing.Font fnt21 = new System.Drawing.Font("TH SarabunPSK", 19, System.Drawing.FontStyle.Bold);
            fnt13 = new System.Drawing.Font("Angsana New", 16, System.Drawing.FontStyle.Bold);
            System.Drawing.Font fnt22 = new System.Drawing.Font("Angsana New", 11, System.Drawing.FontStyle.Bold);
            System.Drawing.Font fnt23 = new System.Drawing.Font("Angsana New", 12, System.Drawing.FontStyle.Bold);
            System.Drawing.Font fnt24 = new System.Drawing.Font("Angsana New", 12, System.Drawing.FontStyle.Regular);
            System.Drawing.Font fnt25 = new System.Drawing.Font("Angsana New", 13, System.Drawing.FontStyle.Bold);
            System.Drawing.Font fnt26 = new System.Drawing.Font("Angsana New", 13, System.Drawing.FontStyle.Regular);
            System.Drawing.Font fnt27 = new System.Drawing.Font("Angsana New", 14, System.Drawing.FontStyle.Bold);
            System.Drawing.Font fnt28 = new System.Drawing.Font("Angsana New", 14, System.Drawing.FontStyle.Regular);
            System.Drawing.Font fnt29 = new System.Drawing.Font("Tahoma", 12, System.Drawing.FontStyle.Bold);
            System.Drawing.Font fnt30 = new System.Drawing.Font("Tahoma", 20, System.Drawing.FontStyle.Bold);

            if (dtstkeasy.Rows.Count > 0)
            {
                if (f_main.hospcode == "10753")
                {

                    topx = 5;
                    topy = 25;

                    strFormat = "วันที่ " + w_thaidate + " น.\tHN " + w_hn;
                    e.Graphics.DrawString(strFormat, fnt1, brush, (float)topx, (float)topy);

                    Zen.Barcode.CodeQrBarcodeDraw qrCode = Zen.Barcode.BarcodeDrawFactory.CodeQr;
                    System.Drawing.Image imageqr = qrCode.Draw(w_qrrdutxt, 50);
                    e.Graphics.DrawImage(imageqr, 290, topy, 60, 60);
                    topy += 20;

                    strFormat = "ชื่อ " + w_pt;
                    e.Graphics.DrawString(strFormat, fnt1, brush, (float)topx, (float)topy);
                    topy += 25;

                    strFormat = "ชื่อสามัญ : " + W_thainamedrug;
                    e.Graphics.DrawString(strFormat, fnt3, brush, (float)topx, (float)topy);
                    topy += 20;

                    strFormat = w_drugname;
                    e.Graphics.DrawString(strFormat, fnt1, brush, (float)topx, (float)topy);
                    strFormat = "#  " + w_qty;
                    e.Graphics.DrawString(strFormat, fnt1, brush, (float)topx + 300, (float)topy);
                    topy += 20;

                    //เส้นประ
                    float[] dashValues = { 2, 2 };
                    System.Drawing.Pen blackPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                    blackPen.DashPattern = dashValues;
                    e.Graphics.DrawLine(blackPen, topx, topy, 350, topy);
                    topy += 15;

                    int fw = 330;
                    System.Drawing.RectangleF rectangle2 = new System.Drawing.RectangleF(topx, topy, fw, 20);
                    System.Drawing.StringFormat stringFormat2 = new System.Drawing.StringFormat();
                    stringFormat2.Alignment = System.Drawing.StringAlignment.Center;

                    e.Graphics.DrawString(w_l1, fnt1, brush, rectangle2, stringFormat2);
                    topy += 20;
                    rectangle2 = new System.Drawing.RectangleF(topx, topy, fw, 20);
                    e.Graphics.DrawString(w_l2, fnt1, brush, rectangle2, stringFormat2);
                    topy += 20;
                    rectangle2 = new System.Drawing.RectangleF(topx, topy, fw, 20);
                    e.Graphics.DrawString(w_l3, fnt1, brush, rectangle2, stringFormat2);
                    topy += 20;
                    rectangle2 = new System.Drawing.RectangleF(topx, topy, fw, 20);
                    e.Graphics.DrawString(w_l4, fnt1, brush, rectangle2, stringFormat2);
                    topy += 20;
                    rectangle2 = new System.Drawing.RectangleF(topx, topy, fw, 20);
                    e.Graphics.DrawString(w_l5, fnt1, brush, rectangle2, stringFormat2);
                    topy += 20;

                    //draw rectangle
                    System.Drawing.Pen onecolor = new System.Drawing.Pen(System.Drawing.Color.Black);
                    rectangle2 = new System.Drawing.RectangleF(230, topy, 65, 20);
                    e.Graphics.DrawRectangle(onecolor, 230, topy, 65, 20);
                    e.Graphics.DrawString(w_drugmap, fnt1, brush, rectangle2, stringFormat2);
                    e.Graphics.DrawString(w_page + "/" + w_pageall, fnt1, brush, 300, topy);




                }

                else if (f_main.hospcode == "10727")
                {
                    topx = 5;
                    topy = 5;
                    var width = 50;
                    System.Drawing.RectangleF rectangle1 = new System.Drawing.RectangleF(topx, topy, width, 20);
                    System.Drawing.StringFormat stringFormat1 = new System.Drawing.StringFormat();
                    stringFormat1.Alignment = System.Drawing.StringAlignment.Center;

                    Zen.Barcode.Code128BarcodeDraw barcode128 = Zen.Barcode.BarcodeDrawFactory.Code128WithChecksum;
                    System.Drawing.Image imagevn = barcode128.Draw(w_hn, 50);
                    e.Graphics.DrawImage(imagevn, 200, topy, 100, 20);

                    strFormat = "วันที่ " + w_thaidate + " น.";
                    e.Graphics.DrawString(strFormat, fnt5, brush, (float)topx, (float)topy);
                    topy += 20;

                    strFormat = "HN " + w_hn;
                    e.Graphics.DrawString(strFormat, fnt5, brush, 220, (float)topy);
                    strFormat = "ชื่อ " + w_pt;
                    e.Graphics.DrawString(strFormat, fnt5, brush, (float)topx, (float)topy);




                    topy += 22;
                    rectangle1 = new System.Drawing.RectangleF(250, topy, width, 20);
                    stringFormat1 = new System.Drawing.StringFormat();
                    stringFormat1.Alignment = System.Drawing.StringAlignment.Center;
                    System.Drawing.Pen onecolor1 = new System.Drawing.Pen(brush);
                    strFormat = w_qty;
                    e.Graphics.DrawString(strFormat, fnt5, brush, rectangle1, stringFormat1);
                    e.Graphics.DrawRectangle(onecolor1, 250, topy, width, 20);



                    strFormat = W_thainamedrug;
                    e.Graphics.DrawString(strFormat, fnt5, brush, (float)topx, (float)topy);
                    topy += 20;

                    strFormat = w_drugname;
                    e.Graphics.DrawString(strFormat, fnt5, brush, (float)topx, (float)topy);
                    topy += 22;


                    //เส้นประ
                    float[] dashValues = { 2, 2 };
                    System.Drawing.Pen blackPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                    blackPen.DashPattern = dashValues;
                    e.Graphics.DrawLine(blackPen, topx, topy, 350, topy);
                    topy += 15;

                    width = 300;

                    rectangle1 = new System.Drawing.RectangleF(topx, topy, width, 20);
                    stringFormat1 = new System.Drawing.StringFormat();
                    stringFormat1.Alignment = System.Drawing.StringAlignment.Center;
                    rectangle1 = new System.Drawing.RectangleF(topx, topy, width, 20);
                    e.Graphics.DrawString(w_l1, fnt5, brush, rectangle1, stringFormat1);
                    topy += 30;
                    rectangle1 = new System.Drawing.RectangleF(topx, topy, width, 20);
                    e.Graphics.DrawString(w_l2, fnt5, brush, rectangle1, stringFormat1);
                    topy += 30;
                    rectangle1 = new System.Drawing.RectangleF(topx, topy, width, 20);
                    e.Graphics.DrawString(w_l3, fnt5, brush, rectangle1, stringFormat1);
                    topy += 30;
                    rectangle1 = new System.Drawing.RectangleF(topx, topy, width, 20);
                    e.Graphics.DrawString(w_l4, fnt5, brush, rectangle1, stringFormat1);
                    topy += 30;
                    stringFormat1 = new System.Drawing.StringFormat();
                    stringFormat1.Alignment = System.Drawing.StringAlignment.Near;
                    rectangle1 = new System.Drawing.RectangleF(topx, topy, width, 50);
                    e.Graphics.DrawString(w_l5, fnt5, brush, rectangle1, stringFormat1);
                    topy += 55;
                    System.Drawing.Pen onecolor = new System.Drawing.Pen(System.Drawing.Color.Black);
                    rectangle1 = new System.Drawing.RectangleF(230, topy, 65, 20);
                    e.Graphics.DrawString(w_page + "/" + w_pageall, fnt1, brush, 250, topy);
                    e.Graphics.DrawString(w_drugaccount, fnt1, brush, (float)topx, (float)topy);

                }
                else if (f_main.hospcode == "11312")
                {


                    topx = 5;
                    topy = 5;

                    int tx4 = 5 + 50;
                    int w4 = 75;
                        System.Drawing.RectangleF rectangle2 = new System.Drawing.RectangleF(topx, topy, w4, 20);
                        System.Drawing.StringFormat stringFormat2 = new System.Drawing.StringFormat();
                        stringFormat2.Alignment = System.Drawing.StringAlignment.Center;
                        stringFormat2.LineAlignment = System.Drawing.StringAlignment.Far;


                        rectangle2 = new System.Drawing.RectangleF(5, tx4, w4, 50);
                        System.Drawing.Pen onecolor3 = new System.Drawing.Pen(brush);


                    e.Graphics.DrawString("จำนวน", fnt12, brush, 13, tx4+2);
                    e.Graphics.DrawString("#" + w_qty, fnt8, brush, 7, tx4 + 12);
                    


                    e.Graphics.DrawRectangle(onecolor3, 5, tx4, w4, 45);

                    System.Drawing.Pen blackPen5 = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                    e.Graphics.DrawLine(blackPen5, 5, tx4 + 45, 275, tx4 + 45);




                    topy += 27;
                    strFormat = w_drugmap;
                    e.Graphics.DrawString(strFormat, fnt8, brush, (float)topx, (float)topy - 9);

                    strFormat = "วันที่ " + w_thaidate + " น.\tNo. " + w_page + "/" + w_pageall;
                    e.Graphics.DrawString(strFormat, fnt7, brush, 100, (float)topy);
                    topy += 18;
                    strFormat = "ชื่อ " + w_pt + "\tHN " + w_hn;
                    e.Graphics.DrawString(strFormat, fnt7, brush, 90, (float)topy);
                    topy += 18;
                    strFormat = w_drugname;
                    e.Graphics.DrawString(strFormat, fnt15, brush, 90, (float)topy);

                    topy += 35;


                    w4 = 280;
                    rectangle2 = new System.Drawing.RectangleF(topx, topy, w4, 25);
                    stringFormat2 = new System.Drawing.StringFormat();
                    stringFormat2.Alignment = System.Drawing.StringAlignment.Center;


                    Zen.Barcode.CodeQrBarcodeDraw qrCode1 = Zen.Barcode.BarcodeDrawFactory.CodeQr;
                    System.Drawing.Image imageqr1 = qrCode1.Draw("https://line.example/pharmacy", 50);
                    e.Graphics.DrawImage(imageqr1, 285, topy+4, 60, 60);

                    rectangle2 = new System.Drawing.RectangleF(topx - 3, topy, w4, 25);

                    e.Graphics.DrawString(w_l1, fnt17, brush, rectangle2, stringFormat2);
                    topy += 24;
                    rectangle2 = new System.Drawing.RectangleF(topx - 3, topy, w4, 25);
                    e.Graphics.DrawString(w_l2, fnt17, brush, rectangle2, stringFormat2);
                    topy += 24;
                    rectangle2 = new System.Drawing.RectangleF(topx - 3, topy, w4, 25);
                    e.Graphics.DrawString(w_l3, fnt17, brush, rectangle2, stringFormat2);
                    topy += 23;

                    System.Drawing.Pen blackPen1 = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                    e.Graphics.DrawLine(blackPen1, 5, topy, 275, topy);


                    strFormat = "เภสัชกรรมทางไกล";
                    e.Graphics.DrawString(strFormat, fnt9, brush, 295, topy-2);
                    topy += 2;
                    w4 = 350;
                    stringFormat2.Alignment = System.Drawing.StringAlignment.Near;
                    rectangle2 = new System.Drawing.RectangleF(topx, topy, w4, 20);

                    e.Graphics.DrawString("สรรพคุณ:"+w_l4, fnt12, brush, rectangle2, stringFormat2);
                    topy += 18;
                    rectangle2 = new System.Drawing.RectangleF(topx, topy, w4, 20);
                    e.Graphics.DrawString("ชื่อสามัญ : " + W_thainamedrug, fnt12, brush, rectangle2, stringFormat2);
                    topy += 18;

                    stringFormat2 = new System.Drawing.StringFormat();
                    stringFormat2.Alignment = System.Drawing.StringAlignment.Near;
                    rectangle2 = new System.Drawing.RectangleF(topx, topy, w4, 20);
                    e.Graphics.DrawString("คำเตือน : " + w_l5, fnt12, brush, rectangle2, stringFormat2);
                    topy += 28;



                    string usagem = "";
                    string usaged = "";
                    string usagee = "";
                    string usagen = "";

                    string settingusage = @"select drugusage,qty_per_day,qty_morning
,qty_midday,qty_evening,qty_bedtime
FROM
rdu_setting_usage
where drugusage = '"+ (w_usage_now ?? "").Replace("\\", "\\\\").Replace("'", "''") +"'";
                    System.Data.DataTable dtsettingusage = ConnectionStr.executsql(settingusage);
                    if (dtsettingusage.Rows.Count > 0)
                    {
                        usagem = dtsettingusage.Rows[0]["qty_morning"].ToString();
                        usaged = dtsettingusage.Rows[0]["qty_midday"].ToString();
                        usagee = dtsettingusage.Rows[0]["qty_evening"].ToString();
                        usagen = dtsettingusage.Rows[0]["qty_bedtime"].ToString();
                    }


                        stringFormat2 = new System.Drawing.StringFormat();
                    
                        stringFormat2.Alignment = System.Drawing.StringAlignment.Center;

                    e.Graphics.DrawString(usagem, new System.Drawing.Font("Arial", 16, System.Drawing.FontStyle.Bold), brush, new System.Drawing.RectangleF(42, topy, 50, 30), stringFormat2);
                    e.Graphics.DrawString(usaged, new System.Drawing.Font("Arial", 16, System.Drawing.FontStyle.Bold), brush, new System.Drawing.RectangleF(128, topy, 50, 30), stringFormat2);
                    e.Graphics.DrawString(usagee, new System.Drawing.Font("Arial", 16, System.Drawing.FontStyle.Bold), brush, new System.Drawing.RectangleF(218, topy, 50, 30), stringFormat2);

                    e.Graphics.DrawString(usagen, new System.Drawing.Font("Arial", 16, System.Drawing.FontStyle.Bold), brush, new System.Drawing.RectangleF(300, topy, 50, 30), stringFormat2);
                }

                else if (f_main.hospcode == "11069")
                {
                    topx = 5;
                    topy = 40;

                    int tx3 = 5 + 50;
                    int w1 = 75;
                    System.Drawing.RectangleF rectangle2 = new System.Drawing.RectangleF(topx, topy, w1, 20);
                    System.Drawing.StringFormat stringFormat2 = new System.Drawing.StringFormat();
                    stringFormat2.Alignment = System.Drawing.StringAlignment.Center;
                    stringFormat2.LineAlignment = System.Drawing.StringAlignment.Far;

                    System.Drawing.Pen blackpen2 = new System.Drawing.Pen(System.Drawing.Color.Black, 1);

                    rectangle2 = new System.Drawing.RectangleF(5, tx3, w1, 50);
                    System.Drawing.Pen onecolor2 = new System.Drawing.Pen(brush);

                    e.Graphics.DrawString(w_q, new System.Drawing.Font("Angsana New", 18, System.Drawing.FontStyle.Bold), brush, 250, topy - 20);
                    strFormat = "ชื่อ " + w_pt + "  HN " + w_hn;
                    e.Graphics.DrawString(strFormat, fnt28, brush, 5, topy);
                    strFormat = "No. " + w_page + "/" + w_pageall;
                    e.Graphics.DrawString(strFormat, fnt27, brush, 290, topy);



                    topy += 20;
                    strFormat = "สิทธิ "+pttype.Text+" วันที่มา : " + w_thaidate + " น.\tวันที่นัด : "+dt_oapp.Text;
                    e.Graphics.DrawString(strFormat, fnt22, brush, 5, (float)topy);
                    topy += 18;

                    blackpen2 = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                    e.Graphics.DrawLine(blackpen2, 5, topy, 320, topy);

                    topy += 5;

                    strFormat = w_drugname;
                    e.Graphics.DrawString(strFormat, fnt28, brush, 5, (float)topy);
                    topy += 20;
                    strFormat = "#  " + w_qty;
                    e.Graphics.DrawString(strFormat, new System.Drawing.Font("Angsana New", 22, System.Drawing.FontStyle.Bold), brush, 270, topy-15);

                    w1 = 350;

                    
                    rectangle2 = new System.Drawing.RectangleF(topx, topy, w1, 25);
                    stringFormat2 = new System.Drawing.StringFormat();
                    stringFormat2.Alignment = System.Drawing.StringAlignment.Near;

                    rectangle2 = new System.Drawing.RectangleF(topx-3, topy, w1, 25);
                    e.Graphics.DrawString(w_l1, fnt28, brush, rectangle2, stringFormat2);
                    topy += 20;
                    rectangle2 = new System.Drawing.RectangleF(topx-3, topy, w1, 25);
                    e.Graphics.DrawString(w_l2, fnt28, brush, rectangle2, stringFormat2);
                    topy += 20;
                    rectangle2 = new System.Drawing.RectangleF(topx-3, topy, w1, 25);
                    e.Graphics.DrawString(w_l3, fnt28, brush, rectangle2, stringFormat2);
                    e.Graphics.DrawString(w_drugname, new System.Drawing.Font("Tahoma", 19, System.Drawing.FontStyle.Bold), brush, 260, topy);
                    topy += 20;

                    rectangle2 = new System.Drawing.RectangleF(topx-3, topy, w1, 25);
                    e.Graphics.DrawString(w_l4, fnt27, brush, rectangle2, stringFormat2);


                    topy += 20;
                    blackpen2 = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                    e.Graphics.DrawLine(blackpen2, 5, topy, 320, topy);
                    topy += 2;

                    w1 = 350;
                    stringFormat2.Alignment = System.Drawing.StringAlignment.Near;
                    rectangle2 = new System.Drawing.RectangleF(topx, topy, w1, 20);

                    rectangle2 = new System.Drawing.RectangleF(topx, topy, w1, 20);
                    rectangle2 = new System.Drawing.RectangleF(topx, topy, w1, 20);

                    rectangle2 = new System.Drawing.RectangleF(topx, topy, w1, 20);
                    e.Graphics.DrawString("ชื่อสามัญ ", fnt25, brush, rectangle2, stringFormat2);
                    rectangle2 = new System.Drawing.RectangleF(topx+50, topy, w1, 20);
                    e.Graphics.DrawString(W_thainamedrug, fnt26, brush, rectangle2, stringFormat2);
                    topy += 18;

                    stringFormat2 = new System.Drawing.StringFormat();
                    stringFormat2.Alignment = System.Drawing.StringAlignment.Near;

                    rectangle2 = new System.Drawing.RectangleF(topx, topy, w1, 20);
                    e.Graphics.DrawString(w_l5, fnt26, brush, rectangle2, stringFormat2);

                    topy += 28;
                }
                else if (f_main.hospcode == "11270")
                {

                    topx = 20;
                    topy = 45;

                    System.Drawing.Pen blackPenOP = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                    var width3 = 320;
                    System.Drawing.RectangleF rectangle3 = new System.Drawing.RectangleF(topx, topy, width3, 20);
                    System.Drawing.StringFormat stringFormat3 = new System.Drawing.StringFormat();
                    stringFormat3.Alignment = System.Drawing.StringAlignment.Center;
                    strFormat = "ชื่อ " + w_pt;
                    e.Graphics.DrawString(strFormat, fnt6, brush, topx, (float)topy);


                    strFormat = "HN " + w_hn;
                    e.Graphics.DrawString(strFormat, fnt6, brush, 240, (float)topy);
                    topy += 20;
                    strFormat = "วันที่ " + w_thaidate + "\t\t" + w_page + "/" + w_pageall;
                    e.Graphics.DrawString(strFormat, fnt6, brush, topx, (float)topy);

                    var width2 = 40;
                    rectangle3 = new System.Drawing.RectangleF(290, topy-1, width2, 20);
                    stringFormat3 = new System.Drawing.StringFormat();
                    stringFormat3.Alignment = System.Drawing.StringAlignment.Center;

                    e.Graphics.DrawRectangle(blackPenOP, 290, topy + 3, 40, 20);
                    e.Graphics.DrawString(w_qty, fnt6, brush, rectangle3, stringFormat3);

                    topy += 20;
                    strFormat = w_drugname;
                    e.Graphics.DrawString(strFormat, fnt5, brush, topx, topy);

                    topy += 23;

                    //เส้นประ
                    float[] dashValues = { 2, 2 };
                    System.Drawing.Pen blackPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                    blackPen.DashPattern = dashValues;
                    e.Graphics.DrawLine(blackPen, topx, topy, 350, topy);
                    topy += 15;

                    Zen.Barcode.CodeQrBarcodeDraw qrCode = Zen.Barcode.BarcodeDrawFactory.CodeQr;
                    System.Drawing.Image imageqr = qrCode.Draw(w_qrrdutxt, 50);
                    e.Graphics.DrawImage(imageqr, 270, topy, 50, 50);

                    width3 = 350;
                    stringFormat3 = new System.Drawing.StringFormat();
                    stringFormat3.Alignment = System.Drawing.StringAlignment.Center;
                    rectangle3 = new System.Drawing.RectangleF(topx, topy, width3, 20);
                    e.Graphics.DrawString(w_l1 + "  " + w_l2, fnt5, brush, rectangle3, stringFormat3);
                    topy += 25;
                    rectangle3 = new System.Drawing.RectangleF(topx, topy, width3, 20);
                    e.Graphics.DrawString(w_l3, fnt5, brush, rectangle3, stringFormat3);
                    topy += 25;
                    rectangle3 = new System.Drawing.RectangleF(topx, topy, width3, 20);
                    e.Graphics.DrawString(w_l4, fnt5, brush, rectangle3, stringFormat3);
                    topy += 25;
                    rectangle3 = new System.Drawing.RectangleF(topx, topy, width3, 20);
                    e.Graphics.DrawString(w_l5, fnt15, brush, rectangle3, stringFormat3);

                }
                else if (f_main.hospcode == "11313")
                {
                    topx = 5;
                    topy = 5;
                    int tx = 5 + 50;
                    int w = 75;
                    System.Drawing.RectangleF rectangle1 = new System.Drawing.RectangleF(topx, topy, w, 20);
                    System.Drawing.StringFormat stringFormat1 = new System.Drawing.StringFormat();
                    stringFormat1.Alignment = System.Drawing.StringAlignment.Center;
                    stringFormat1.LineAlignment = System.Drawing.StringAlignment.Far;

                    rectangle1 = new System.Drawing.RectangleF(5, tx, w, 50);
                    System.Drawing.Pen onecolor = new System.Drawing.Pen(brush);
                    System.Drawing.Pen blackPen1 = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                    e.Graphics.DrawString(w_drugmap, fnt8, brush, 210, topy + 10);

                    topy += 27;
                    strFormat = "วันที่ " + w_thaidate + " น.";
                    e.Graphics.DrawString(strFormat, fnt7, brush, 5, topy);
                    strFormat = "No. " + w_page + "/" + w_pageall;
                    e.Graphics.DrawString(strFormat, fnt7, brush, 280, topy);
                    topy += 18;
                    strFormat = "ชื่อ " + w_pt;
                    e.Graphics.DrawString(strFormat, fnt3, brush, 5, topy);
                    strFormat = "HN " + w_hn;
                    e.Graphics.DrawString(strFormat, fnt3, brush, 240, topy);
                    topy += 18;

                    e.Graphics.DrawLine(blackPen1, 5, topy, 350, topy);
                    topy+=1;
                    strFormat = w_drugname;

                    w = 280;
                    rectangle1 = new System.Drawing.RectangleF(topx, topy, w, 25);
                    stringFormat1 = new System.Drawing.StringFormat();
                    stringFormat1.Alignment = System.Drawing.StringAlignment.Near;
                    e.Graphics.DrawString(w_drugname, fnt21, brush, rectangle1, stringFormat1);
                    strFormat = "# " + w_qty;
                    e.Graphics.DrawString(strFormat, fnt21, brush, 280, topy);
                    topy += 23;

                    w = 280;
                    rectangle1 = new System.Drawing.RectangleF(topx, topy, w, 25);
                    stringFormat1 = new System.Drawing.StringFormat();
                    stringFormat1.Alignment = System.Drawing.StringAlignment.Near;

                    rectangle1 = new System.Drawing.RectangleF(topx-3, topy, w, 25);
                    e.Graphics.DrawString(w_l1, fnt17, brush, rectangle1, stringFormat1);
                    topy += 20;
                    rectangle1 = new System.Drawing.RectangleF(topx-3, topy, w, 25);
                    e.Graphics.DrawString(w_l2, fnt17, brush, rectangle1, stringFormat1);
                    topy += 20;
                    rectangle1 = new System.Drawing.RectangleF(topx-3, topy, w, 25);
                    e.Graphics.DrawString(w_l3, fnt17, brush, rectangle1, stringFormat1);
                    topy += 20;
                    topy += 2;

                    w = 350;
                    stringFormat1.Alignment = System.Drawing.StringAlignment.Near;
                    rectangle1 = new System.Drawing.RectangleF(topx, topy, w, 20);
                    if(w_l5.Length < 45)
                        e.Graphics.DrawString(w_l5, fnt19, brush, rectangle1, stringFormat1);
                    else
                        e.Graphics.DrawString(w_l5, fnt3, brush, rectangle1, stringFormat1);
                    topy += 18;

                    stringFormat1.Alignment = System.Drawing.StringAlignment.Near;
                    rectangle1 = new System.Drawing.RectangleF(topx, topy, w, 20);
                    e.Graphics.DrawString(w_l4, fnt19, brush, rectangle1, stringFormat1);
                    topy += 28;

                    e.Graphics.DrawLine(blackPen1, 5, topy, 350, topy);
                    topy+=3;

                    rectangle1 = new System.Drawing.RectangleF(topx, topy, w, 20);
                    e.Graphics.DrawString("ชื่อสามัญ : " + W_thainamedrug, fnt12, brush, rectangle1, stringFormat1);
                    topy += 18;

                    strFormat = txt_spclty.Text;
                    e.Graphics.DrawString(strFormat, fnt10, brush, (float)topx, topy);

                    strFormat = doctorname.Text;
                    e.Graphics.DrawString(strFormat, fnt9, brush, 260, topy);
                    topy += 16;

                    string mel, aft, be, aee;
                    mel = "1";
                    aft = "2";
                    be = "3";
                    aee = "4";

                    stringFormat1.Alignment = System.Drawing.StringAlignment.Center;
                    rectangle1 = new System.Drawing.RectangleF(30, topy, 50, 30);
                    e.Graphics.DrawString(mel, new System.Drawing.Font("Arial", 16, System.Drawing.FontStyle.Bold), brush, rectangle1, stringFormat1);
                    rectangle1 = new System.Drawing.RectangleF(115, topy, 50, 30);
                    e.Graphics.DrawString(aft, new System.Drawing.Font("Arial", 16, System.Drawing.FontStyle.Bold), brush, rectangle1, stringFormat1);
                    rectangle1 = new System.Drawing.RectangleF(195, topy, 50, 30);
                    e.Graphics.DrawString(be, new System.Drawing.Font("Arial", 16, System.Drawing.FontStyle.Bold), brush, rectangle1, stringFormat1);
                    rectangle1 = new System.Drawing.RectangleF(272, topy, 50, 30);
                    e.Graphics.DrawString(aee, new System.Drawing.Font("Arial", 16, System.Drawing.FontStyle.Bold), brush, rectangle1, stringFormat1);

                }
                else if (f_main.hospcode == "11077" || f_main.hospcode == "10709")
                {
                    topx = 5;
                    topy = 25;
                    System.Drawing.Pen blackPenOP = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                    var width3 = 300;
                    System.Drawing.RectangleF rectangle3 = new System.Drawing.RectangleF(topx, topy, width3, 20);
                    System.Drawing.StringFormat stringFormat3 = new System.Drawing.StringFormat();
                    stringFormat3.Alignment = System.Drawing.StringAlignment.Near;
                    strFormat = "ชื่อ " + w_pt;
                    e.Graphics.DrawString(strFormat, fnt6, brush, topx, (float)topy);

                    strFormat = "HN " + w_hn;
                    e.Graphics.DrawString(strFormat, fnt6, brush, 200, (float)topy);
                    topy += 20;
                    strFormat = "อายุ " + age_y.Text + " ปี   วันที่ " + w_thaidate + "\t\tNo. " + w_q;
                    e.Graphics.DrawString(strFormat, fnt6, brush, topx, (float)topy);
                    topy += 20;

                    float[] dashValues = { 2, 2 };
                    System.Drawing.Pen blackPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
                    blackPen.DashPattern = dashValues;
                    e.Graphics.DrawLine(blackPen, topx, topy, 350, topy);
                    topy += 8;

                    strFormat = w_drugname;
                    e.Graphics.DrawString(strFormat, fnt12, brush, topx, (float)topy);

                    var width2 = 40;
                    rectangle3 = new System.Drawing.RectangleF(290, topy - 1, width2, 20);
                    e.Graphics.DrawRectangle(blackPenOP, 250, topy + 3, 40, 20);
                    e.Graphics.DrawString(w_qty, fnt6, brush, rectangle3, stringFormat3);
                    topy += 23;

                    width3 = 300;
                    stringFormat3 = new System.Drawing.StringFormat();
                    stringFormat3.Alignment = System.Drawing.StringAlignment.Center;
                    rectangle3 = new System.Drawing.RectangleF(topx, topy, width3, 20);
                    e.Graphics.DrawString(w_l1, fnt1, brush, rectangle3, stringFormat3);
                    topy += 20;

                    stringFormat3.Alignment = System.Drawing.StringAlignment.Center;
                    rectangle3 = new System.Drawing.RectangleF(150, topy, width3, 20);
                    e.Graphics.DrawString(w_l2, fnt1, brush, rectangle3, stringFormat3);
                    topy += 20;
                    rectangle3 = new System.Drawing.RectangleF(topx, topy, width3, 20);
                    e.Graphics.DrawString(w_l3, fnt1, brush, rectangle3, stringFormat3);
                    topy += 20;

                    rectangle3 = new System.Drawing.RectangleF(topx, topy, width3, 20);
                    e.Graphics.DrawString(w_l4, fnt1, brush, rectangle3, stringFormat3);
                    topy += 20;

                    rectangle3 = new System.Drawing.RectangleF(topx, topy, width3, 20);
                    e.Graphics.DrawString(w_l5, fnt1, brush, rectangle3, stringFormat3);
                }
            }
        }
    }
}
