/*
 * Writes an XML inventory of the .exe, .dll and .config files in the current working directory,
 * recording each file's name, assembly version, last write time and MD5 hash. Main scans the
 * directory, reads versions and hashes, and passes each file's values to CreateAppNode, which
 * builds one AppVer element and echoes it to the console. All entries go under one DsAppVer root,
 * saved to the -f: file or to appver.xml by default.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;

namespace TORVODEX.Consoles.VersionLister
{
	class Program
	{
		static void Main(string[] args)
		{

			if (args.Length == 0)
				args = new string[] { ("-f:appver.xml") };
			else if (!args[0].StartsWith("-f:"))
			{
				Console.WriteLine("use arg [-f:filename] to set the filename which applist export to");
				return;
			}

			// Strips the three-character prefix, so "-f:out.xml" yields "out.xml".
			string outputFile = args[0].Substring(3, args[0].Length - 3);
			MD5CryptoServiceProvider provider = new MD5CryptoServiceProvider();

			try
			{
				XmlDocument doc = new XmlDocument();
				doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, "yes"));

				XmlElement elementDsAppVer = doc.CreateElement("DsAppVer", "http://tempuri.org/DsAppVer.xsd");
				string[] files = Directory.GetFiles(".");
				string str1 = "";
				string str2 = "";

				FileStream stream = null;
				foreach (string f in files)
				{

                    FileInfo currentFile = new FileInfo(f);
                    if (currentFile.Name.Contains("vshost"))
                        continue;

					// The comparison is case-sensitive, so a file ending in ".EXE" is skipped.
					if (currentFile.Extension != ".exe" && currentFile.Extension != ".dll" && currentFile.Extension != ".config")
						continue;

					if (currentFile.Extension != ".config")
					{
						try
						{
							Assembly assembly = Assembly.LoadFrom(f);
							str1 = assembly.GetName().Version.ToString();
						}
						catch
						{
							// Files that cannot be loaded as assemblies are still listed, with an
							// empty version.
							str1 = "";
						}
					}
					else
					{
						str1 = "";
					}

					try
					{
						stream = File.OpenRead(f);
						byte[] bversion = provider.ComputeHash(stream);
						// The 16-byte digest becomes 32 hex characters once the dashes are
						// removed.
						str2 = BitConverter.ToString(bversion).Replace("-", "");
						stream.Close();
					}
					finally
					{
						if (stream != null)
							stream.Dispose();
					}
					elementDsAppVer.AppendChild(CreateAppNode(doc, currentFile.Name, str1, currentFile.LastWriteTime, str2));

				}

				// The elements were created in this namespace, so the xmlns attribute matches it.
				XmlAttribute attrNameSpace = doc.CreateAttribute("xmlns");
				attrNameSpace.Value = "http://tempuri.org/DsAppVer.xsd";
				elementDsAppVer.Attributes.Append(attrNameSpace);

				doc.AppendChild(elementDsAppVer);
				// Saving happens only after the loop, so a read failure on any file reaches the
				// catch below and no output file is written.
				doc.Save(outputFile);
				Console.WriteLine("Done!");

			}
			catch (Exception exp)
			{
				Console.WriteLine(exp.Message);
			}
		}

		static XmlElement CreateAppNode(XmlDocument doc, string fileName, string version, DateTime createTime, string hashCode)
		{
			XmlElement node = doc.CreateElement("AppVer", "http://tempuri.org/DsAppVer.xsd");
			XmlElement element = node.OwnerDocument.CreateElement("FileName", node.NamespaceURI);
			element.InnerText = fileName;
			node.AppendChild(element);

			element = node.OwnerDocument.CreateElement("FileVersion", node.NamespaceURI);
			element.InnerText = version;
			node.AppendChild(element);

			element = node.OwnerDocument.CreateElement("CreateTime", node.NamespaceURI);
			// Uses the current culture's date format.
			element.InnerText = createTime.ToString();
			node.AppendChild(element);

			element = node.OwnerDocument.CreateElement("HashCode", node.NamespaceURI);
			element.InnerText = hashCode;
			node.AppendChild(element);

			Console.WriteLine(node.OuterXml);
			return node;
		}
	}
}
