// Stand-in for the ETU-Driver eye-tracker COM server, which these machines lack: Mono's
// Interaction.CreateObject("ETUDriver.CoETUDriver") creates this class by its ProgId. The mouse
// pointer stands in for the eye: while it rests within 30 px of where it settled, that is one
// fixation, reported through the data event as start (after 100 ms), updates, and end (when the
// pointer leaves). Its events go through the interop's own event provider and sink helpers, on this
// object's connection point, as they would for the COM server.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace ETUDriver.Stub
{
    [ProgId("ETUDriver.CoETUDriver")]
    public class MouseDriver : CoETUDriver, IConnectionPointContainer, IConnectionPoint
    {
        const int RADIUS = 30;
        const int MSEC_MIN = 100;

        private IETUDriverEvents_Event events;
        private Dictionary<int, IETUDriverEvents> sinks = new Dictionary<int, IETUDriverEvents>();
        private int lastCookie;
        private Timer timer;
        private int trackingStart;
        private Point anchor;
        private int fixationStart;
        private int fixationLast;
        private bool fixating;
        private int fixationNumber;

        public MouseDriver()
        {
            // As the runtime does for a COM object: the provider named by the event interface
            // attaches the handlers to this object's connection point.
            ComEventInterfaceAttribute source = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(IETUDriverEvents_Event), typeof(ComEventInterfaceAttribute));
            this.events = (IETUDriverEvents_Event)Activator.CreateInstance(source.EventProvider, new object[] { this });
            this.timer = new Timer();
            this.timer.Interval = 50;
            this.timer.Tick += OnTick;
        }

        public void startTracking()
        {
            this.trackingStart = Environment.TickCount;
            this.fixating = false;
            this.anchor = Cursor.Position;
            this.fixationStart = 0;
            this.fixationLast = 0;
            this.timer.Start();
        }

        public void stopTracking()
        {
            this.timer.Stop();
        }

        private void OnTick(object sender, EventArgs e)
        {
            Point position = Cursor.Position;
            int now = Environment.TickCount - this.trackingStart;
            int dx = position.X - this.anchor.X, dy = position.Y - this.anchor.Y;
            if (dx * dx + dy * dy <= RADIUS * RADIUS)
            {
                this.fixationLast = now;
                if (this.fixating)
                {
                    Raise(EiETUDGazeEvent.geFixationUpdate);
                }
                else if (now - this.fixationStart >= MSEC_MIN)
                {
                    this.fixating = true;
                    this.fixationNumber++;
                    Raise(EiETUDGazeEvent.geFixationStart);
                }
                return;
            }

            if (this.fixating)
                Raise(EiETUDGazeEvent.geFixationEnd);
            this.fixating = false;
            this.anchor = position;
            this.fixationStart = now;
            this.fixationLast = now;
        }

        /// <summary>
        /// Calls every advised sink with the fixation; aData is the structure's first field, so
        /// the handler can read the whole structure from its address.
        /// </summary>
        private void Raise(EiETUDGazeEvent type)
        {
            SiETUDFixation fixation = new SiETUDFixation();
            fixation.Time = this.fixationStart;
            fixation.Type = type;
            fixation.Number = this.fixationNumber;
            fixation.Duration = this.fixationLast - this.fixationStart;
            fixation.X = this.anchor.X;
            fixation.Y = this.anchor.Y;
            foreach (IETUDriverEvents sink in new List<IETUDriverEvents>(this.sinks.Values))
            {
                int result = 0;
                sink.OnDataEvent(type, ref fixation.Time, ref result);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(IETUDriverEvents).GUID)
                throw new ArgumentException("No connection point for " + riid);
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (IETUDriverEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            this.sinks.Remove(dwCookie);
        }

        /// <summary>
        /// Only OnDataEvent is ever raised by this stub; the recording, calibration,
        /// application-control and synchronization events can be attached but never fire.
        /// </summary>
        public event IETUDriverEvents_OnRecordingStartEventHandler OnRecordingStart
        {
            add { this.events.OnRecordingStart += value; }
            remove { this.events.OnRecordingStart -= value; }
        }

        public event IETUDriverEvents_OnRecordingStopEventHandler OnRecordingStop
        {
            add { this.events.OnRecordingStop += value; }
            remove { this.events.OnRecordingStop -= value; }
        }

        public event IETUDriverEvents_OnRecordingSavedEventHandler OnRecordingSaved
        {
            add { this.events.OnRecordingSaved += value; }
            remove { this.events.OnRecordingSaved -= value; }
        }

        public event IETUDriverEvents_OnCalibratedEventHandler OnCalibrated
        {
            add { this.events.OnCalibrated += value; }
            remove { this.events.OnCalibrated -= value; }
        }

        public event IETUDriverEvents_OnDataEventEventHandler OnDataEvent
        {
            add { this.events.OnDataEvent += value; }
            remove { this.events.OnDataEvent -= value; }
        }

        public event IETUDriverEvents_OnAppControlEventEventHandler OnAppControlEvent
        {
            add { this.events.OnAppControlEvent += value; }
            remove { this.events.OnAppControlEvent -= value; }
        }

        public event IETUDriverEvents_OnSynchronizationEventHandler OnSynchronization
        {
            add { this.events.OnSynchronization += value; }
            remove { this.events.OnSynchronization -= value; }
        }

        /// <summary>
        /// COM's IConnectionPointContainer and IConnectionPoint contracts expect these four
        /// enumeration and query methods to work, but this stub throws NotSupportedException from
        /// each, so only FindConnectionPoint, Advise and Unadvise are usable.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }

        /// <summary>
        /// Calibration, drift correction, the option dialogs, adding or parsing recorded events,
        /// image capture, the version query and the recording, shifting and offset properties all
        /// throw NotSupportedException here, so only startTracking, stopTracking and the data event
        /// work through this stub.
        /// </summary>
        public void calibrate() { throw new NotSupportedException(); }
        public void stopCalibration() { throw new NotSupportedException(); }
        public void correctDrift() { throw new NotSupportedException(); }
        public void passValue(EiETUDPassingValue aValueType, IntPtr aValue) { throw new NotSupportedException(); }
        public void parseDriverControlEvent(EiETUDDeviceControlMessage aControlID, IntPtr aData) { throw new NotSupportedException(); }
        public void getNameFromIndex(int aIndex, ref string aName, ref int aSize) { throw new NotSupportedException(); }
        public void showChooseDriver() { throw new NotSupportedException(); }
        public void showRecordingOptions() { throw new NotSupportedException(); }
        public void showDeviceOptions() { throw new NotSupportedException(); }
        public void showScreenRecordingOptions() { throw new NotSupportedException(); }
        public void showRecordingSetupOptions() { throw new NotSupportedException(); }
        public void addFixation(ref SiETUDFixation aFix) { throw new NotSupportedException(); }
        public void addSample(ref SiETUDSample aSmp) { throw new NotSupportedException(); }
        public void addBlink(ref SiETUDBlink aBlk) { throw new NotSupportedException(); }
        public void addExtraEvent(int aType, int aDuration, ref byte aData) { throw new NotSupportedException(); }
        public void stringToFix(ref byte aStr, ref SiETUDFixation aFix) { throw new NotSupportedException(); }
        public void stringToSmp(ref byte aStr, ref SiETUDSample aSmp) { throw new NotSupportedException(); }
        public void stringToBlk(ref byte aStr, ref SiETUDBlink aBlk) { throw new NotSupportedException(); }
        public void stringToExE(ref byte aStr, ref SiETUDExtraEvent aExE) { throw new NotSupportedException(); }
        public void readSetupData(string aFileName, ref SiETUDRecordingSetupData aSetupData, ref SiETUDRecordingOptions aRecordingOptions) { throw new NotSupportedException(); }
        public void captureImage(string aName, IntPtr aWnd, int aSaveInJpeg, int aJpegQuality) { throw new NotSupportedException(); }
        public void getVersion(int aShowAboutDialog, ref string aBuffer, ref int aSize) { throw new NotSupportedException(); }
        public SiETUDRecordingOptions get_RecordingOptions() { throw new NotSupportedException(); }
        public void set_RecordingOptions(ref SiETUDRecordingOptions aValue) { throw new NotSupportedException(); }
        public SiETUDRecordingSetupData get_RecordingSetupData() { throw new NotSupportedException(); }
        public void set_RecordingSetupData(ref SiETUDRecordingSetupData aValue) { throw new NotSupportedException(); }
        public SiETUDFloatPoint get_Shifting() { throw new NotSupportedException(); }
        public void set_Shifting(ref SiETUDFloatPoint aValue) { throw new NotSupportedException(); }
        public SiETUDFloatPoint get_Offset() { throw new NotSupportedException(); }
        public void set_Offset(ref SiETUDFloatPoint aValue) { throw new NotSupportedException(); }
    }
}
