/*
 * Downloader for plain http server addresses; https and every other scheme are rejected. It builds
 * serverUrl/fileName, creates localPath if missing, and sends a GET with a 60-second timeout and
 * keep-alive off. The base TestConnect also uses its GetRequest. Errors, including a false result
 * from DownloadFile, reach listeners through OnLoadError instead of propagating.
 */
using System;
using System.IO;
using System.Net;

using Platform.Version.DataSet;
using Platform.Version.Exception;
using Platform.Global;

namespace Platform.Program.LiveUpdate.Objects
{
    class HttpDownloader : Downloader
    {
        public override void Download(string serverUrl,string fileName, string localPath)
        {
            try
            {
                Uri uri = new Uri(serverUrl +"/"+fileName);

                if (uri.Scheme != Uri.UriSchemeHttp)
                {
                    throw new Exception("服务器地址格式不正确！");
                }

                if (!Directory.Exists(localPath)) Directory.CreateDirectory(localPath);

                HttpWebRequest request = (HttpWebRequest)this.GetRequest(uri, 60,false);
                request.Method = "GET";

                if (!DownloadFile(request, localPath, fileName))
                {
                    throw new Exception("下载文件:" + fileName +"时出错！");
                }
            }
            catch (Exception e)
            {
                OnLoadError(e);
            }
        }

        public override WebRequest GetRequest(Uri uri, int timeoutSec,bool useBinary)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
            request.Timeout = timeoutSec * 1000;
            request.KeepAlive = false;
            return request;
        }
    }
}
