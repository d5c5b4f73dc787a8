// Stands in for the ZKTeco ZKFinger SDK's fingerprint ActiveX control (AxZKFPEngXControl.AxZKFPEngX): a device
// stand-in. No reader is attached, so InitEngine reports 2 (no reader). A simulated reader is switched on by
// AxZKFPEngX.SimulatedFinger, or by the environment variable ZKFINGER_TEMPLATE naming a file of template bytes:
// then InitEngine reports 0 and every capture presents that template.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace AxZKFPEngXControl
{
    public delegate void IZKFPEngXEvents_OnCaptureEventHandler(object sender, IZKFPEngXEvents_OnCaptureEvent e);
    public delegate void IZKFPEngXEvents_OnImageReceivedEventHandler(object sender, IZKFPEngXEvents_OnImageReceivedEvent e);
    public delegate void IZKFPEngXEvents_OnFeatureInfoEventHandler(object sender, IZKFPEngXEvents_OnFeatureInfoEvent e);

    public class IZKFPEngXEvents_OnCaptureEvent
    {
        public bool actionResult;
        public object aTemplate;
        public IZKFPEngXEvents_OnCaptureEvent(bool actionResult, object aTemplate)
        {
            this.actionResult = actionResult;
            this.aTemplate = aTemplate;
        }
    }

    public class IZKFPEngXEvents_OnImageReceivedEvent
    {
        public bool aImageValid;
        public IZKFPEngXEvents_OnImageReceivedEvent(bool aImageValid)
        {
            this.aImageValid = aImageValid;
        }
    }

    public class IZKFPEngXEvents_OnFeatureInfoEvent
    {
        public int aQuality;
        public IZKFPEngXEvents_OnFeatureInfoEvent(int aQuality)
        {
            this.aQuality = aQuality;
        }
    }

    public class AxZKFPEngX : Control, ISupportInitialize
    {
        /// <summary>The template the simulated reader presents on each capture; null when no reader is attached.</summary>
        public static byte[] SimulatedFinger = LoadSimulatedFinger();

        private bool _capturing;
        private byte[] _last;

        public event IZKFPEngXEvents_OnCaptureEventHandler OnCapture;
        public event IZKFPEngXEvents_OnImageReceivedEventHandler OnImageReceived;
        public event IZKFPEngXEvents_OnFeatureInfoEventHandler OnFeatureInfo;

        private static byte[] LoadSimulatedFinger()
        {
            string file = Environment.GetEnvironmentVariable("ZKFINGER_TEMPLATE");
            return string.IsNullOrEmpty(file) || !File.Exists(file) ? null : File.ReadAllBytes(file);
        }

        public AxHost.State OcxState { get; set; }
        public int FakeFunOn { get; set; }
        public string FPEngineVersion { get; set; }
        public bool IsRegister { get { return false; } }
        public int EnrollIndex { get { return 0; } }
        public int LastQuality { get { return _last == null ? 0 : 100; } }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>0: reader ready; 2: no reader connected.</summary>
        public int InitEngine()
        {
            return SimulatedFinger == null ? 2 : 0;
        }

        public void BeginCapture()
        {
            if (SimulatedFinger == null) return;
            _capturing = true;
            if (IsHandleCreated) BeginInvoke(new MethodInvoker(PressFinger));
            else HandleCreated += (s, e) => BeginInvoke(new MethodInvoker(PressFinger));
        }

        private void PressFinger()
        {
            if (!_capturing || SimulatedFinger == null) return;
            _last = SimulatedFinger;
            if (OnImageReceived != null) OnImageReceived(this, new IZKFPEngXEvents_OnImageReceivedEvent(true));
            if (OnFeatureInfo != null) OnFeatureInfo(this, new IZKFPEngXEvents_OnFeatureInfoEvent(0));
            if (OnCapture != null) OnCapture(this, new IZKFPEngXEvents_OnCaptureEvent(true, _last));
        }

        public void CancelCapture() { _capturing = false; }
        public void EndEngine() { _capturing = false; }

        /// <summary>Draws the last scan; the stand-in has no image, and hdc is not a usable handle under Mono.</summary>
        public void PrintImageAt(int hdc, int x, int y, int width, int height) { }

        public string GetTemplateAsString()
        {
            return _last == null ? "" : System.Text.Encoding.UTF8.GetString(_last);
        }

        public bool VerFinger(ref object regTemplate, object verTemplate, bool doLearning, ref bool regTemplateChanged)
        {
            byte[] reg = regTemplate as byte[], ver = verTemplate as byte[];
            return reg != null && ver != null && reg.SequenceEqual(ver);
        }

        public bool VerFingerFromStr(ref string regTemplate, string verTemplate, bool doLearning, ref bool regTemplateChanged)
        {
            return !string.IsNullOrEmpty(regTemplate) && regTemplate == verTemplate;
        }
    }
}
