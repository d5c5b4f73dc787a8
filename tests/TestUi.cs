using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.TestFramework("Enterprise.Tests.TestUiFramework", "Enterprise.Tests")]

namespace Enterprise.Tests
{
    /// <summary>
    /// Message boxes that the program's windows show while a test drives them.
    /// </summary>
    public static class TestUi
    {
        /// <summary>Runs act while a timer answers every message box with answer; returns the boxes' texts.</summary>
        public static List<string> Answering(DialogResult answer, Action act)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        shown.Add(text == null ? box.Text : (string)text.GetValue(box));
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                act();
            }
            return shown;
        }
    }

    /// <summary>
    /// xunit's own framework, in a run whose windows install no WinForms synchronization context, as Program.Main of
    /// the main program sets it: under Mono a synchronous WCF call on a thread that holds one can time out.
    /// </summary>
    public class TestUiFramework : Xunit.Sdk.XunitTestFramework
    {
        public TestUiFramework(Xunit.Abstractions.IMessageSink messageSink) : base(messageSink)
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }
    }
}
