/*
 * Collects the fields of one event record and hands them to a subclass for storage. Each Save
 * overload assigns its own arguments to the shared fields, then calls a shorter overload, ending
 * in Save(string, EventTypes), which stamps the time and calls the abstract Save() that does the
 * writing. Fields persist between calls, so a remark, sentence or parameter string set by an
 * earlier call stays in place when a later call does not pass one.
 */
using System;

namespace Platform.EventLog
{
    public abstract class BaseEventLoger : IEventLogable
    {
        private string _event;
        private DateTime _time;
        private string _user;
        private string _sys;
        private string _remark;
        private string _sentence;
        private string _params;
        private EventTypes _type;
        public DateTime LogTime
        {
            get { return _time; }
            set { _time = value; }
        }
        public string Event
        {
            get { return _event; }
            set { _event = value; }
        }
        public string CurrentUser
        {
            get { return _user; }
            set { _user = value; }
        }
        public string CurrentSystem
        {
            get { return _sys; }
            set { _sys = value; }
        }
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        public string Sentence
        {
            get { return _sentence; }
            set { _sentence = value; }
        }
        public string ParamString
        {
            get { return _params; }
            set { _params = value; }
        }
        public EventTypes EventType
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// User and system stay null here until set through CurrentUser and CurrentSystem.
        /// </summary>
        public BaseEventLoger()
        {
        }
        public BaseEventLoger(string user, string sys)
        {
            _user = user;
            _sys = sys;
        }
        /// <summary>
        /// 记录一个事件。
        /// </summary>
        /// <param name="logEvent">记录的事件。</param>
        /// <param name="logType">事件的类型。</param>
        public void Save(string logEvent, EventTypes logType)
        {
            // Every Save path reaches this point, so the time is the local moment of the call, and
            // any LogTime set beforehand is overwritten.
            _time = DateTime.Now;
            _event = logEvent;
            _type = logType;
            Save();
        }
        /// <summary>
        /// 记录一个事件。
        /// </summary>
        /// <param name="logEvent">记录的事件。</param>
        /// <param name="logType">事件的类型。</param>
        public void Save(string logEvent, EventTypes logType, string sentence)
        {
            _sentence = sentence;

            Save(logEvent, logType);
        }
        /// <summary>
        /// 记录一个事件。
        /// </summary>
        /// <param name="logEvent">记录的事件。</param>
        /// <param name="logType">事件的类型。</param>
        public void Save(string logEvent, EventTypes logType, string sentence, params string[] executeParams)
        {
            // A null array keeps the previous parameter string; an empty array clears it to an
            // empty string. Each value gets a trailing semicolon, so {"a","b"} gives "a;b;".
            if (executeParams != null)
            {
                _params = string.Empty;
                foreach (string str in executeParams)
                {
                    _params += str + ";";
                }
            }

            Save(logEvent, logType, sentence);
        }
        /// <summary>
        /// 记录一个事件。
        /// </summary>
        /// <param name="logEvent">记录的事件。</param>
        /// <param name="logType">事件的类型。</param>
        public void Save(string logEvent, EventTypes logType, string sentence, string remark)
        {
            // C# prefers this overload to the params one when exactly one string follows the
            // sentence, so Save(e, t, s, "x") stores "x" as the remark, not as a parameter.
            _remark = remark;
            Save(logEvent, logType, sentence);
        }
        /// <summary>
        /// 记录一个事件。
        /// </summary>
        /// <param name="logEvent">记录的事件。</param>
        /// <param name="logType">事件的类型。</param>
        public void Save(string logEvent, EventTypes logType, string sentence, string remark, params string[] executeParams)
        {
            // The remark is set first; the params overload then sets the parameter string and the
            // sentence.
            _remark = remark;
            Save(logEvent, logType, sentence, executeParams);
        }
        /// <summary>
        /// 保存操作的事件。
        /// </summary>
        public abstract void Save();
    }
}
