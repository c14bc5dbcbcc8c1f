/*
 * Moves tabular data between WinForms grids, Excel and DataTables. Two methods drive a live Excel
 * instance through COM interop to copy a DataGridView onto a new sheet, then leave that sheet
 * visible. GetSheetDataAsDataTable opens a workbook through interop and reads its first sheet into
 * a DataTable, keeping its interop handles in the class's static fields. Two ClosedXML writers
 * save a DataTable straight to an .xlsx file without starting Excel. The reader, the first grid
 * exporter and the folder-picking writer catch errors and show them in a message box.
 */
using ClosedXML.Excel;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace PharMS.oi
{
    class Exportdata
    {
        /// <summary>
        /// Set only by GetSheetDataAsDataTable, and replaced by each of its calls.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Application xlApp;
        public static Microsoft.Office.Interop.Excel.Workbook xlBook;
        public static Microsoft.Office.Interop.Excel.Range xlRange;
        public static Microsoft.Office.Interop.Excel.Worksheet xlSheet;


        /// <summary>
        /// Row 1 of the sheet receives the header texts, and grid row n goes to sheet row n+1. Each
        /// value is written as its ToString text, and null becomes an empty string. If the grid
        /// shows its new-row placeholder, Rows.Count includes it and it is exported as an empty
        /// row.
        /// </summary>
        public static void export_exc_fromdatagridview(DataGridView dg)
        {

            Microsoft.Office.Interop.Excel.Application objExcel = null;
            Microsoft.Office.Interop.Excel._Workbook objWorkbook = null;
            Microsoft.Office.Interop.Excel._Worksheet objWorksheet = null;

            try
            {
                // เริ่มสร้าง Excel
                objExcel = new Microsoft.Office.Interop.Excel.Application();
                objWorkbook = objExcel.Workbooks.Add(1);
                objWorksheet = objWorkbook.ActiveSheet;

                // เขียน Header
                for (int i = 1; i <= dg.Columns.Count; i++)
                {
                    // Interop Cells are 1-based while grid collections are 0-based, hence the i -
                    // 1.
                    objWorksheet.Cells[1, i] = dg.Columns[i - 1].HeaderText;
                }

                // เขียนข้อมูล
                for (int j = 1; j <= dg.Rows.Count; j++)
                {
                    for (int k = 1; k <= dg.Columns.Count; k++)
                    {
                        object value = dg.Rows[j - 1].Cells[k - 1].Value;
                        // For example, grid cell (row 0, column 2) lands in sheet cell (2, 3),
                        // below the header.
                        objWorksheet.Cells[j + 1, k] = value != null ? value.ToString() : string.Empty;
                    }
                }

                // แสดง Excel
                objExcel.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด: " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // ล้าง Resource
                if (objWorksheet != null && Marshal.IsComObject(objWorksheet))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(objWorksheet);

                if (objWorkbook != null && Marshal.IsComObject(objWorkbook))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(objWorkbook);

                if (objExcel != null && Marshal.IsComObject(objExcel))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(objExcel);

                objWorksheet = null;
                objWorkbook = null;
                objExcel = null;

                // Collecting and waiting for finalizers lets the runtime release COM wrappers
                // created implicitly, such as those behind Cells, which the explicit releases
                // above do not reach. Excel stays open for the user because Quit is never called.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Uses the same layout as export_exc_fromdatagridview, but interop exceptions propagate to
        /// the caller and the COM references are only dropped, not released. A null cell writes
        /// null through ?. rather than an empty string.
        /// </summary>
        public static void export_exc_fromdatagridview_(DataGridView dg)
        {
            Microsoft.Office.Interop.Excel.Application objExcel = new Microsoft.Office.Interop.Excel.Application();

            Microsoft.Office.Interop.Excel._Workbook objWorkbook;
            Microsoft.Office.Interop.Excel._Worksheet objWorksheet;

            int i = 0;
            int j = 0;

            objWorkbook = objExcel.Workbooks.Add(1);

            objWorksheet = objWorkbook.ActiveSheet;

            for (i = 1; i <= dg.Columns.Count; i++)
            {
                objWorksheet.Cells[1, i] = dg.Columns[i - 1].HeaderText;
            }

            for (i = 1; i <= dg.RowCount; i++)
            {
                for (j = 1; j <= dg.Columns.Count; j++)
                {
                    objWorksheet.Cells[i + 1, j] = dg.Rows[i - 1].Cells[j - 1].Value?.ToString();
                }
            }

            objExcel.Visible = true;


            objWorksheet = null;
            objWorkbook = null;
            objExcel = null;
        }


  
        /// <summary>
        /// Reads the first worksheet of filePath. Row 1 supplies the column names and each later
        /// row becomes one DataRow. Errors are shown to the user, and a partly filled table can
        /// come back.
        /// </summary>
        public static DataTable GetSheetDataAsDataTable(string filePath)
        {

            DataTable dt = new DataTable();
            // Resetting these lets the finally block close only the workbook and application that
            // this call opened.
            xlApp = null;
            xlBook = null;

         

            try
            {
                xlApp = new Microsoft.Office.Interop.Excel.Application();
                xlBook = xlApp.Workbooks.Open(filePath);
                xlSheet = xlBook.Worksheets[1];

                // Cells[i, j] is relative to UsedRange's top-left cell, so the first used row
                // supplies the headers even if it is not row 1.
                xlRange = xlSheet.UsedRange;
             

                DataRow dr = null;
                for (int i = 1; i <= xlRange.Rows.Count; i++)
                {
                    // From row 2000 on, every 1000th row shows its number in a message box and
                    // pauses the import until dismissed. Rows up to 1000 never trigger it.
                    if(i > 1000)
                    {
                        if(i % 1000 == 0)
                        {
                            MessageBox.Show(i.ToString());
                        }
                       
                    }


                    if (i != 1)
                        dr = dt.NewRow();

                    for (int j = 1; j <= xlRange.Columns.Count; j++)
                    {
                        if (i == 1)
                        {
                            // Convert.ToString turns a blank header into "", which DataTable
                            // replaces with a default ColumnN name. A repeated header throws
                            // DuplicateNameException and ends the import in the catch.
                            // Columns.Add(name) creates string-typed columns.
                            dt.Columns.Add(Convert.ToString((object)xlRange.Cells[i, j].value));
                        }
                        else
                        {
                            dr[j - 1] = xlRange.Cells[i, j].value;
                        }
                    }

                    if (dr != null) dt.Rows.Add(dr);

                }


            
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                MessageBox.Show("เกิดข้อผิดพลาด: " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returns the rows read so far. The finally block still closes the workbook and
                // quits Excel, and the count message below is skipped.
                return dt;

            }
            finally
            {
                if (xlBook != null) xlBook.Close();
                if (xlApp != null) xlApp.Quit();

            }

            MessageBox.Show("นำเข้า " + dt.Rows.Count.ToString() + "แถว");

            return dt;


        }


        public static void gettmt()
        {

          
        }

        /// <summary>
        /// Asks for a folder, then saves dataTable as one sheet named namesheet to a file named
        /// namefile inside it. namefile is used as given, extension included. Cancelling, or
        /// choosing an empty path, only writes a console line.
        /// </summary>
        public static void datatabletoexcel(DataTable dataTable, string namesheet, string namefile)
        {
            try
            {
                // สร้าง FolderBrowserDialog เพื่อให้ผู้ใช้เลือกโฟลเดอร์
                using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
                {
                    folderBrowserDialog.Description = "Select folder to save the Excel file";
                    folderBrowserDialog.ShowNewFolderButton = true; // ให้สร้างโฟลเดอร์ใหม่ได้

                    // แสดงหน้าต่างให้ผู้ใช้เลือกโฟลเดอร์
                    DialogResult result = folderBrowserDialog.ShowDialog();
            
                    if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(folderBrowserDialog.SelectedPath))
                    {
                        // สร้าง Full Path สำหรับไฟล์ Excel
                        string filePath = Path.Combine(folderBrowserDialog.SelectedPath, namefile);

                        using (var wookbook = new XLWorkbook())
                        {
                            // ClosedXML writes the column names as a header row with the data
                            // below them as an Excel table. It rejects invalid sheet names, such
                            // as names over 31 characters, which ends up in the catch.
                            var worksheet = wookbook.Worksheets.Add(dataTable, namesheet);
                            wookbook.SaveAs(filePath);
                            Console.WriteLine("Excel file saved successfully at: " + filePath);
                        }
                    }
                    else
                    {
                        Console.WriteLine("No folder selected.");
                    }
                }

             
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error while saving the Excel file: " + ex.Message);
                MessageBox.Show("เกิดข้อผิดพลาด: " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Has no dialog and no try block, so errors reach the caller. The workbook ends up with
        /// the same data twice: on Sheet1 and, starting at A1, on DATA.
        /// </summary>
        public static void datatabletoexcel_withparth(DataTable dataTable, string path)
        {
            string filePath = path;

            using (var wookbook = new XLWorkbook())
            {
                var worksheet = wookbook.Worksheets.Add(dataTable, "Sheet1");
                // worksheet now refers to the new DATA sheet, so the InsertTable call below fills
                // DATA, not Sheet1.
                worksheet = wookbook.Worksheets.Add("DATA");
                worksheet.Cell(1, 1).InsertTable(dataTable);
                wookbook.SaveAs(filePath);
            }


        }


    }
}
