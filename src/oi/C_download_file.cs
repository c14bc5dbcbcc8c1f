/*
 * Downloads one file over FTP with FtpWebRequest and writes it to a local path, copying the
 * response stream in 1024-byte chunks. The URL, credentials and target path are fixed inside the
 * method. Only WebException is caught and written to the console. File-system errors, such as a
 * missing target folder, propagate to the caller.
 */
using System;
using System.IO;
using System.Net;

namespace PharMS.oi
{
    class C_download_file
    {
        public static void ftpfile()
        {
            string ftpUrl = "ftp://example.com/file.txt";
            string ftpUsername = "username";
            string ftpPassword = "password";
            string localFilePath = "C:\\path\\to\\save\\file.txt";

            try
            {
                // สร้าง FTP request
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpUrl);
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                request.Credentials = new NetworkCredential(ftpUsername, ftpPassword);

                // รับ response
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                Stream responseStream = response.GetResponseStream();

                // สร้างไฟล์เพื่อเก็บไฟล์ที่ดาวน์โหลด
                FileStream fileStream = File.Create(localFilePath);

                // อ่านภาพจาก FTP และเขียนลงในไฟล์
                byte[] buffer = new byte[1024];
                int bytesRead;
                // Read returns 0 at the end of the stream, which ends the loop. Each write uses
                // bytesRead, so a last partial chunk is written without padding.
                while ((bytesRead = responseStream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    fileStream.Write(buffer, 0, bytesRead);
                }

                // ปิด file stream และ response stream
                fileStream.Close();
                responseStream.Close();

                Console.WriteLine("File downloaded successfully.");
            }
            catch (WebException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }
        }
    }
}
