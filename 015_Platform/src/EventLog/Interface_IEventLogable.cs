/*
 * Defines a loggable event with its time and text that can save itself, plus a delegate that
 * carries an exception.
 */
using System;

namespace Platform.EventLog
{
    public interface IEventLogable
    {
        DateTime LogTime { get; set; }
        string Event { get; set; }
        void Save();
    }

    public delegate void SaveErrorEventHandler(System.Exception e);
}
