/*
 * Appends one event to an XML log file. Every save reloads the whole file, adds an Event element
 * with one child per field under the root, and writes the file back. The static lock serializes
 * saves from all instances in this process, so two loggers cannot interleave load and write and
 * drop an entry.
 */
using System.IO;
using System.Xml;

using Platform.Global;

namespace Platform.EventLog
{
    /// <summary>
    /// 把事件追加到程序目录下的XML日志文件（Software.FileName.File_EventLog），每个事件一个 Event 元素。
    /// 在各处的 catch 中调用，所以自身从不抛出异常。
    /// </summary>
    public class XMLEventLoger : BaseEventLoger
    {
        private static readonly object _lock = new object();

        public XMLEventLoger() { }
        /// <summary>
        /// 初始化日志类。
        /// </summary>
        /// <param name="user">操作事件的用户。</param>
        /// <param name="sys">操作事件的系统。</param>
        public XMLEventLoger(string user, string sys) : base(user, sys) { }

        /// <summary>
        /// 保存操作的事件。
        /// </summary>
        public override void Save()
        {
            lock (_lock)
            {
                try
                {
                    string file = Software.FileName.File_EventLog;
                    XmlDocument doc = new XmlDocument();
                    try
                    {
                        if (File.Exists(file))
                            doc.Load(file);
                    }
                    catch (XmlException)
                    {
                        // An unreadable file is replaced by an empty document, so its earlier
                        // entries are lost when this save writes the file.
                        doc = new XmlDocument();
                    }
                    // Handles both a missing file and a discarded one by creating the EventLog
                    // root before the first Event is added.
                    if (doc.DocumentElement == null)
                        doc.AppendChild(doc.CreateElement("EventLog"));

                    XmlElement node = doc.CreateElement("Event");
                    // The time is written to the second in 24-hour form, e.g. 2:05:09 PM becomes
                    // 14:05:09.
                    AddChild(node, "LogTime", LogTime.ToString("yyyy-MM-dd HH:mm:ss"));
                    AddChild(node, "EventType", EventType.ToString());
                    AddChild(node, "Event", Event);
                    AddChild(node, "Sentence", Sentence);
                    AddChild(node, "Remark", Remark);
                    AddChild(node, "ParamString", ParamString);
                    AddChild(node, "CurrentUser", CurrentUser);
                    AddChild(node, "CurrentSystem", CurrentSystem);
                    doc.DocumentElement.AppendChild(node);
                    doc.Save(file);
                }
                catch
                {
                }
            }
        }

        private static void AddChild(XmlElement parent, string name, string value)
        {
            XmlElement child = parent.OwnerDocument.CreateElement(name);
            // Null or empty values still produce an empty element, so every Event has the same
            // eight children in the same order.
            if (!string.IsNullOrEmpty(value))
                child.InnerText = value;
            parent.AppendChild(child);
        }
    }
}
