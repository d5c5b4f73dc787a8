/*
 * Contract for fetching serverUrl/fileName into the localPath folder.
 */
namespace Platform.Program.LiveUpdate.Objects
{
    interface IDownload
    {
        void Download(string serverUrl, string fileName, string localPath);
    }
}
