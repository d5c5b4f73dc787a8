/*
 * Downloader for file-scheme server addresses. It builds serverUrl/fileName, rejects any other
 * scheme, creates localPath if missing, and copies the file through a FileWebRequest with a
 * 20-second timeout. Failures end in OnLoadError rather than a thrown exception.
 */
using System;
using System.IO;
using System.Net;

namespace Platform.Program.LiveUpdate.Objects
{
    class FileDownloader:Downloader
    {
        public override void Download(string serverUrl, string fileName, string localPath)
        {
            try
            {
                Uri uri = new Uri(serverUrl + "/" + fileName);

                if (uri.Scheme != Uri.UriSchemeFile)
                {
                    throw new Exception("服务器地址格式不正确！");
                }

                if (!Directory.Exists(localPath)) Directory.CreateDirectory(localPath);

                FileWebRequest request =(FileWebRequest) this.GetRequest(uri,20,false);
                request.Method = "GET";

                // A false result means DownloadFile has already raised LoadError. The exception
                // thrown here raises it a second time through the catch below.
                if (!DownloadFile(request, localPath, fileName))
                {
                    throw new Exception("下载文件:" + fileName + "时出错！");
                }
            }
            catch (Exception e)
            {
                OnLoadError(e);
            }
        }

        public override WebRequest GetRequest(Uri uri, int timeoutSec,bool useBinary)
        {
            FileWebRequest request = (FileWebRequest)WebRequest.Create(uri);
            request.Timeout = timeoutSec * 1000;
            return request;
        }
    }
}
