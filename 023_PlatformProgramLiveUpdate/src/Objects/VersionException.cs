// FrmUpdate.cs, Objects/Downloader.cs and Objects/HttpDownloader.cs import this namespace; no type of it is used.
namespace Platform.Version.Exception
{
}
