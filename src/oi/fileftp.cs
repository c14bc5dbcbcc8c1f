/*
 * Downloads one FTP file to a local path with FtpWebRequest and fixed credentials, copying the
 * response stream into the file 1 KB at a time. Only WebException is caught, and it is written to
 * the console. File-system errors reach the caller.
 */
using System;
using System.IO;
using System.Net;

namespace PharMS.oi
{
    class fileftp
    {
        public static void DownloadFilefromftp(string ftpUrl, string localFilePath)
        {
            string username = "<FTP_USERNAME>";
            string password = "<FTP_PASSWORD>";
            try
            {
                FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(ftpUrl);
                ftpRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                ftpRequest.Credentials = new NetworkCredential(username, password);

                FtpWebResponse ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();
                Stream responseStream = ftpResponse.GetResponseStream();

                // The file is created only after GetResponse succeeds, so a failed request leaves
                // no local file. File.Create overwrites an existing one.
                FileStream fileStream = File.Create(localFilePath);
                byte[] buffer = new byte[1024];
                int bytesRead;
                while ((bytesRead = responseStream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    fileStream.Write(buffer, 0, bytesRead);
                }

                fileStream.Close();
                responseStream.Close();
            }
            catch (WebException ex)
            {
                Console.WriteLine("Error downloading file: " + ex.Message);
            }
        }

    }
}
