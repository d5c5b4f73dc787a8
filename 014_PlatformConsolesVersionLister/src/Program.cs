/*
 * Writes an XML inventory of the .exe, .dll and .config files in the current working directory.
 * For each file it records the name, the assembly version, the last write time and a random GUID.
 * It then saves the list to the file named by a "-f:" argument, or to appver.xml when no argument
 * is given. Main scans and filters the files, and CreateAppNode builds one AppVer element per
 * file.
 */
using System;
using System.IO;
using System.Xml;
using System.Security.Cryptography;
using System.Reflection;

namespace Platform.Consoles.VersionLister
{
    class Program
    {
        static void Main(string[] args)
        {
            // With no arguments the default "-f:appver.xml" is substituted, so the check below
            // only rejects explicit arguments without the prefix.
            if (args.Length == 0)
            {
                args = new[] { "-f:appver.xml" };
            }
            else
            {
                if (!args[0].StartsWith("-f:"))
                {
                    Console.WriteLine("use arg [-f:filename] to set the filename which applist export to");
                    return;
                }
            }
            // Strips the three-character "-f:" prefix, for example "-f:out.xml" gives "out.xml".
            string filename = args[0].Substring(3, args[0].Length - 3);
            var md5 = new MD5CryptoServiceProvider();
            try
            {
                XmlDocument document = new XmlDocument();
                document.AppendChild(document.CreateXmlDeclaration("1.0", null, "yes"));
                XmlElement root = document.CreateElement("DsAppVer", "http://tempuri.org/DsAppVer.xsd");

                // Lists only the top level of the process's working directory, not the
                // executable's folder.
                string[] files = Directory.GetFiles(".");

                string strVersion = "";


                foreach (var item in files)
                {
                    var fileInfo = new FileInfo(item);
                    if (fileInfo.Name.Contains("vshost"))
                    {
                        continue;
                    }

                    // The extension test is case-sensitive, so ".DLL" is not matched.
                    if (fileInfo.Extension == ".exe" || fileInfo.Extension == ".dll" || fileInfo.Extension == ".config")
                    {
                        if (fileInfo.Extension != ".config")
                        {
                            try
                            {
                                // Native DLLs and other non-assembly files throw here, and the
                                // catch leaves their version empty.
                                Assembly assembly = Assembly.LoadFrom(item);

                                strVersion = assembly.GetName().Version.ToString();
                            }
                            catch
                            {
                                strVersion = "";
                            }
                        }
                        else
                        {
                            strVersion = "";
                        }
                        // The HashCode value is a new GUID in "N" format (32 hex digits, no
                        // hyphens), not derived from the file contents.
                        root.AppendChild(CreateAppNode(document, fileInfo.Name, strVersion, fileInfo.LastWriteTime, Guid.NewGuid().ToString("N")));
                    }

                }


                // Sets the default namespace on the root to match the namespace URI used for every
                // element.
                var attr = document.CreateAttribute("xmlns");
                attr.Value = "http://tempuri.org/DsAppVer.xsd";
                root.Attributes.Append(attr);

                document.AppendChild(root);


                document.Save(filename);


                Console.WriteLine("Done!");
            }
            catch (Exception ex)
            {
                // Any failure while building or saving, such as an invalid filename, is reported
                // only as its message.
                Console.WriteLine(ex.Message);
            }


        }


        private static XmlElement CreateAppNode(XmlDocument doc, string fileName, string version, DateTime createTime, string hashCode)
        {
            XmlElement root = doc.CreateElement("AppVer", "http://tempuri.org/DsAppVer.xsd");

            XmlElement child = root.OwnerDocument.CreateElement("FileName", root.NamespaceURI);
            child.InnerText = fileName;
            root.AppendChild(child);


            child = root.OwnerDocument.CreateElement("FileVersion", root.NamespaceURI);
            child.InnerText = version;
            root.AppendChild(child);


            child = root.OwnerDocument.CreateElement("CreateTime", root.NamespaceURI);
            // Formatted with the current culture's default date and time pattern.
            child.InnerText = createTime.ToString();
            root.AppendChild(child);


            child = root.OwnerDocument.CreateElement("HashCode", root.NamespaceURI);
            child.InnerText = hashCode;
            root.AppendChild(child);

            Console.WriteLine(root.OuterXml);
            return root;
        }
    }
}
