/*
 * Downloader for ftp server addresses, signing in with the user ID and password from UpdateConfig.
 * It sends two requests to the same URI: first a GetFileSize query whose length is stored in
 * ContentLength, then a new DownloadFile request passed to DownloadFile. A WebRequest serves one
 * response only, so the second request is built fresh. Every failure, from the scheme check
 * onward, is routed to OnLoadError.
 */
using System;
using System.IO;
using System.Net;

namespace Platform.Program.LiveUpdate.Objects
{
    class FtpDownloader:Downloader
    {
        public override void Download(string serverUrl, string fileName, string localPath)
        {
            try
            {
                Uri uri = new Uri(serverUrl +"/"+fileName);

                if (uri.Scheme != Uri.UriSchemeFtp)
                {
                    throw new Exception("Ftp地址格式不正确！");
                }

                if (!Directory.Exists(localPath)) Directory.CreateDirectory(localPath);

                FtpWebRequest request;
                request = (FtpWebRequest)this.GetRequest(uri, 60,true);
                // Closes the connection after the size query instead of keeping it open for reuse.
                request.KeepAlive = false;
                request.Method = WebRequestMethods.Ftp.GetFileSize;

                WebResponse rp = (WebResponse)request.GetResponse();
                // Stored before downloading, so DownloadFile keeps this size if the download
                // response gives no positive length.
                this.ContentLength = rp.ContentLength;
                rp.Close();

                request = (FtpWebRequest)this.GetRequest(uri, 60,true);

                request.Method = WebRequestMethods.Ftp.DownloadFile;

                if (!DownloadFile(request, localPath, fileName))
                {
                    throw new Exception("下载出错！");
                }
            }
            catch (Exception e)
            {
                OnLoadError(e);
            }
        }

        public override WebRequest GetRequest(Uri uri,int timeoutSec, bool useBinary)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(uri);

            request.Credentials = new NetworkCredential(UpdateConfig.Default.UserID, UpdateConfig.Default.Pwd);
            request.Timeout = timeoutSec * 1000;
            request.UseBinary = useBinary;

            return request;
        }
    }
}
