/*
 * Declares the .NET side of a COM component: a creatable class whose extern methods and properties
 * the runtime forwards to the component, the event interfaces, and the enums that its calls and
 * events carry. Subscribing to an event on CoETUDriverClass reaches an add_ method of
 * IETUDriverEvents_EventProvider. On first use that method finds the component's connection point
 * for IETUDriverEvents, then creates a new IETUDriverEvents_SinkHelper holding just that delegate
 * and Advises it. When the component calls a sink method, the helper invokes its delegate if one
 * is set, so each sink forwards a single event. The provider keeps the sinks of all events in one
 * list, guarded by a lock on itself, and releases the connection point when the last sink is
 * removed.
 */
namespace ETUDriver
{

    /// <summary>
    /// COM-callable sink. The connection point calls the seven methods on every advised helper, and
    /// each method forwards to its delegate field or does nothing when that field is null. The
    /// provider sets one delegate per helper, so a helper created for OnCalibrated ignores, for
    /// example, OnDataEvent calls. ClassInterface None means COM sees only the implemented
    /// IETUDriverEvents, and FHidden asks type browsers not to display the type.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IETUDriverEvents_SinkHelper : IETUDriverEvents
    {
        /// <summary>
        /// Delegate fields are public so the provider can assign them directly after Advise. Each
        /// field pairs with the sink method of the same event, and at most one of them is non-null
        /// in a helper the provider creates.
        /// </summary>
        public IETUDriverEvents_OnRecordingStartEventHandler m_OnRecordingStartDelegate;
        public IETUDriverEvents_OnRecordingStopEventHandler m_OnRecordingStopDelegate;
        public IETUDriverEvents_OnRecordingSavedEventHandler m_OnRecordingSavedDelegate;
        public IETUDriverEvents_OnCalibratedEventHandler m_OnCalibratedDelegate;
        /// <summary>
        /// Target of OnDataEvent. It receives its two ints by reference, so whatever the handler
        /// writes is seen by the caller.
        /// </summary>
        public IETUDriverEvents_OnDataEventEventHandler m_OnDataEventDelegate;
        public IETUDriverEvents_OnAppControlEventEventHandler m_OnAppControlEventDelegate;
        public IETUDriverEvents_OnSynchronizationEventHandler m_OnSynchronizationDelegate;

        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper. The provider passes it to
        /// Unadvise to detach exactly this sink. It stays 0 until Advise writes it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the component through the connection point. With no handler the call is a
        /// no-op, so no NullReferenceException crosses back into the COM caller.
        /// </summary>
        public void OnRecordingStart()
        {
            if (m_OnRecordingStartDelegate != null)
            {
                m_OnRecordingStartDelegate();
                return;
            }
        }

        public void OnRecordingStop()
        {
            if (m_OnRecordingStopDelegate != null)
            {
                m_OnRecordingStopDelegate();
                return;
            }
        }

        /// <summary>
        /// aSaved is handed on as the raw int received, with no conversion or check here.
        /// </summary>
        public void OnRecordingSaved(int aSaved)
        {
            if (m_OnRecordingSavedDelegate != null)
            {
                m_OnRecordingSavedDelegate(aSaved);
                return;
            }
        }

        public void OnCalibrated()
        {
            if (m_OnCalibratedDelegate != null)
            {
                m_OnCalibratedDelegate();
                return;
            }
        }

        /// <summary>
        /// aData and aResult are ref, so the values the handler stores in them are what the caller
        /// sees after the call returns. With no handler, both are left as received.
        /// </summary>
        public void OnDataEvent(
            EiETUDGazeEvent aEventID,
            ref int aData,
            ref int aResult)
        {
            if (m_OnDataEventDelegate != null)
            {
                m_OnDataEventDelegate(aEventID, ref aData, ref aResult);
                return;
            }
        }

        /// <summary>
        /// Same ref contract as OnDataEvent. aMessageID is typed as EiETUDAppControlMessage, for
        /// example acmKeyPress = 2.
        /// </summary>
        public void OnAppControlEvent(
            EiETUDAppControlMessage aMessageID,
            ref int aData,
            ref int aResult)
        {
            if (m_OnAppControlEventDelegate != null)
            {
                m_OnAppControlEventDelegate(aMessageID, ref aData, ref aResult);
                return;
            }
        }

        /// <summary>
        /// Both time halves are ref, so a handler may read them and rewrite them in place. This
        /// helper does no arithmetic on them.
        /// </summary>
        public void OnSynchronization(
            ref int aTimeHi,
            ref int aTimeLo)
        {
            if (m_OnSynchronizationDelegate != null)
            {
                m_OnSynchronizationDelegate(ref aTimeHi, ref aTimeLo);
                return;
            }
        }

        /// <summary>
        /// Internal, so sinks are created inside this assembly, and the provider creates one per
        /// add call. The assignments match the field defaults, and the cookie stays 0 until Advise
        /// fills it.
        /// </summary>
        internal IETUDriverEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnRecordingStartDelegate = null;
            m_OnRecordingStopDelegate = null;
            m_OnRecordingSavedDelegate = null;
            m_OnCalibratedDelegate = null;
            m_OnDataEventDelegate = null;
            m_OnAppControlEventDelegate = null;
            m_OnSynchronizationDelegate = null;
        }
    }

    internal sealed partial class IETUDriverEvents_EventProvider : IETUDriverEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Obtained by casting the event source in the constructor, and queried for the connection
        /// point in Init.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One list for the sinks of all seven events. It is null before the first add and again
        /// after the last remove, which tells every remove_ method that there is nothing to detach.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for IETUDriverEvents. Null means it has not been found yet or was
        /// released. Every add_ method checks it and calls Init, so after a full release the next
        /// add finds it again.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs under the provider lock, as every add_ caller holds it. It finds the connection
        /// point and replaces the sink list with a new empty one, so the list and the connection
        /// point start a new life together.
        /// </summary>
        private void Init()
        {
            // The interface ID of the driver's event interface is passed to FindConnectionPoint, so
            // all sinks attach to one connection point.
            var eventsInterfaceId = typeof(global::ETUDriver.IETUDriverEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out m_ConnectionPoint);
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call advises a new sink, even for a handler already added. Adding the same delegate
        /// twice yields two sinks and two invocations per event, and one remove then detaches only
        /// one of them.
        /// </summary>
        public void add_OnRecordingStart(IETUDriverEvents_OnRecordingStartEventHandler handler)
        {
            // Locks on the provider itself, so adds and removes for all events are serialized
            // against each other and against Init.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // Lazy setup: the connection point is found on the first add, and found again
                // after the last remove released it.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                var helper = new global::ETUDriver.IETUDriverEvents_SinkHelper();
                // Advise runs before the sink is added to the list. If Advise throws, nothing is
                // recorded, and the finally block still releases the lock.
                // The cookie is stored so that remove can Unadvise exactly this sink.
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // The delegate is assigned after Advise, so any call that reaches the sink before
                // this line finds the field null and is ignored.
                helper.m_OnRecordingStartDelegate = handler;
                // Recording the helper is what lets a later remove find it and its cookie.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one sink: the first in list order whose OnRecordingStart delegate equals
        /// the handler. Delegate equality compares target and method, so a new delegate built from
        /// the same method on the same object still matches. An unmatched handler, or a provider
        /// with no list, leaves everything unchanged.
        /// </summary>
        public void remove_OnRecordingStart(IETUDriverEvents_OnRecordingStartEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means no add has run since construction or since the last full
                // release, so there is nothing to detach.
                if (m_aEventSinkHelpers != null)
                {
                    // len is the count before any removal. It bounds the loop and also decides
                    // below whether the removed sink was the last one.
                    int len = m_aEventSinkHelpers.Count;
                    int i = 0;

                    // Guards the do-while, which would otherwise index an empty list. The list can
                    // be empty but non-null after Init if that add's Advise threw.
                    if (0 < len)
                    {
                        do
                        {
                            // The add_ methods insert SinkHelper instances, hence the cast.
                            var helper = (global::ETUDriver.IETUDriverEvents_SinkHelper)m_aEventSinkHelpers[i];

                            // Checks for null first. Helpers made for other events have this field
                            // null and are skipped.
                            if (helper.m_OnRecordingStartDelegate != null && helper.m_OnRecordingStartDelegate.Equals(handler))
                            {
                                // Removing at index i shifts the later entries, but the loop
                                // breaks right after, so no shifted index is read.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise with the stored cookie stops the component calling this
                                // helper.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                // len > 1 means sinks of some event remain, so the shared
                                // connection point stays. Example: one sink for OnRecordingStart
                                // and one for OnCalibrated; removing the first gives len = 2, the
                                // loop breaks, and the OnCalibrated sink keeps working.
                                if (len > 1)
                                {
                                    break;
                                }

                                // Reached only when len was 1, so the list is now empty. The
                                // connection point's runtime callable wrapper is released and both
                                // fields are nulled, and the next add_ call runs Init again.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }

                            // Advances only past entries that don't match. For len = 3 with no
                            // match, i takes 0, 1 and 2, and the loop ends at 3.
                            i++;
                        }

                        while (i < len);
                    }
                }
            }
            finally
            {
                // The lock is released on every path, including when Unadvise or ReleaseComObject
                // throws.
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_OnRecordingStart, filling m_OnRecordingStopDelegate. The new sink
        /// shares the one connection point and the one list.
        /// </summary>
        public void add_OnRecordingStop(IETUDriverEvents_OnRecordingStopEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                var helper = new global::ETUDriver.IETUDriverEvents_SinkHelper();
                // Advise comes before the delegate assignment and before the list entry, as in the
                // other add_ methods.
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnRecordingStopDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_OnRecordingStopDelegate only, so a delegate added for another event is
        /// never removed here, even if it is equal.
        /// </summary>
        public void remove_OnRecordingStop(IETUDriverEvents_OnRecordingStopEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int len = m_aEventSinkHelpers.Count;
                    int i = 0;

                    if (0 < len)
                    {
                        do
                        {
                            var helper = (global::ETUDriver.IETUDriverEvents_SinkHelper)m_aEventSinkHelpers[i];

                            if (helper.m_OnRecordingStopDelegate != null && helper.m_OnRecordingStopDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                // The release below runs only when this was the sole sink left for
                                // any event.
                                if (len > 1)
                                {
                                    break;
                                }

                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }

                            i++;
                        }

                        while (i < len);
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Sink for OnRecordingSaved. Its handler receives the int that the component passes to the
        /// sink.
        /// </summary>
        public void add_OnRecordingSaved(IETUDriverEvents_OnRecordingSavedEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                var helper = new global::ETUDriver.IETUDriverEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnRecordingSavedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches the first sink whose saved-handler equals the argument. Scanning follows
        /// insertion order, so with duplicates the earliest one added goes first.
        /// </summary>
        public void remove_OnRecordingSaved(IETUDriverEvents_OnRecordingSavedEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int len = m_aEventSinkHelpers.Count;
                    int i = 0;

                    if (0 < len)
                    {
                        do
                        {
                            var helper = (global::ETUDriver.IETUDriverEvents_SinkHelper)m_aEventSinkHelpers[i];

                            if (helper.m_OnRecordingSavedDelegate != null && helper.m_OnRecordingSavedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (len > 1)
                                {
                                    break;
                                }

                                // After this release the provider holds no connection point until
                                // the next add.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }

                            i++;
                        }

                        while (i < len);
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Sink for OnCalibrated, which carries no arguments. It is registered like the other
        /// events and shares the same list.
        /// </summary>
        public void add_OnCalibrated(IETUDriverEvents_OnCalibratedEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                var helper = new global::ETUDriver.IETUDriverEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnCalibratedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same single-removal rule as the other remove_ methods, keyed on m_OnCalibratedDelegate.
        /// </summary>
        public void remove_OnCalibrated(IETUDriverEvents_OnCalibratedEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int len = m_aEventSinkHelpers.Count;
                    int i = 0;

                    if (0 < len)
                    {
                        do
                        {
                            var helper = (global::ETUDriver.IETUDriverEvents_SinkHelper)m_aEventSinkHelpers[i];

                            if (helper.m_OnCalibratedDelegate != null && helper.m_OnCalibratedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (len > 1)
                                {
                                    break;
                                }

                                // Last sink of any kind gone: releases the connection point and
                                // clears both fields.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }

                            i++;
                        }

                        while (i < len);
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Sink for OnDataEvent. Its handler can write aData and aResult back to the component
        /// through the ref parameters.
        /// </summary>
        public void add_OnDataEvent(IETUDriverEvents_OnDataEventEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                var helper = new global::ETUDriver.IETUDriverEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnDataEventDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnDataEvent sink whose delegate equals the handler. Other sinks, including
        /// equal delegates added to other events, are untouched.
        /// </summary>
        public void remove_OnDataEvent(IETUDriverEvents_OnDataEventEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int len = m_aEventSinkHelpers.Count;
                    int i = 0;

                    if (0 < len)
                    {
                        do
                        {
                            var helper = (global::ETUDriver.IETUDriverEvents_SinkHelper)m_aEventSinkHelpers[i];

                            if (helper.m_OnDataEventDelegate != null && helper.m_OnDataEventDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (len > 1)
                                {
                                    break;
                                }

                                // Clearing both fields here is what makes the next add_ call run
                                // Init.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }

                            i++;
                        }

                        while (i < len);
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Sink for OnAppControlEvent, registered with its own cookie like every other sink.
        /// </summary>
        public void add_OnAppControlEvent(IETUDriverEvents_OnAppControlEventEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                var helper = new global::ETUDriver.IETUDriverEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnAppControlEventDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first OnAppControlEvent sink with an equal delegate and detaches it by its
        /// cookie.
        /// </summary>
        public void remove_OnAppControlEvent(IETUDriverEvents_OnAppControlEventEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int len = m_aEventSinkHelpers.Count;
                    int i = 0;

                    if (0 < len)
                    {
                        do
                        {
                            var helper = (global::ETUDriver.IETUDriverEvents_SinkHelper)m_aEventSinkHelpers[i];

                            if (helper.m_OnAppControlEventDelegate != null && helper.m_OnAppControlEventDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (len > 1)
                                {
                                    break;
                                }

                                // Runs only when len was 1, so no other event still depends on the
                                // connection point.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }

                            i++;
                        }

                        while (i < len);
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Sink for OnSynchronization. Its handler gets both time halves by reference.
        /// </summary>
        public void add_OnSynchronization(IETUDriverEvents_OnSynchronizationEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                var helper = new global::ETUDriver.IETUDriverEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnSynchronizationDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnSynchronization sink with an equal delegate. A handler never added causes
        /// no change.
        /// </summary>
        public void remove_OnSynchronization(IETUDriverEvents_OnSynchronizationEventHandler handler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int len = m_aEventSinkHelpers.Count;
                    int i = 0;

                    if (0 < len)
                    {
                        do
                        {
                            var helper = (global::ETUDriver.IETUDriverEvents_SinkHelper)m_aEventSinkHelpers[i];

                            if (helper.m_OnSynchronizationDelegate != null && helper.m_OnSynchronizationDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (len > 1)
                                {
                                    break;
                                }

                                // Final release shared by all events: any later add starts from
                                // Init.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }

                            i++;
                        }

                        while (i < len);
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// eventSource is cast to IConnectionPointContainer at once, so an object that doesn't
        /// support it fails here with InvalidCastException, not at the first add.
        /// </summary>
        public IETUDriverEvents_EventProvider(object eventSource)
        {
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)eventSource;
        }

        /// <summary>
        /// Calls Finalize and then SuppressFinalize, which tells the garbage collector not to run a
        /// finalizer for this object.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Managed view of the driver's source interface: one event per IETUDriverEvents method. The
    /// runtime routes add and remove through the event provider named below.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(global::ETUDriver.IETUDriverEvents), typeof(global::ETUDriver.IETUDriverEvents_EventProvider))]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public interface IETUDriverEvents_Event
    {
        /// <summary>
        /// Handlers added to this event through a CoETUDriver reference end in add_OnRecordingStart
        /// of the provider, and removing them ends in remove_OnRecordingStart.
        /// </summary>
        event IETUDriverEvents_OnRecordingStartEventHandler OnRecordingStart;

        event IETUDriverEvents_OnRecordingStopEventHandler OnRecordingStop;

        event IETUDriverEvents_OnRecordingSavedEventHandler OnRecordingSaved;

        event IETUDriverEvents_OnCalibratedEventHandler OnCalibrated;

        /// <summary>
        /// Handlers get aData and aResult by reference, as passed on by the sink helper.
        /// </summary>
        event IETUDriverEvents_OnDataEventEventHandler OnDataEvent;

        event IETUDriverEvents_OnAppControlEventEventHandler OnAppControlEvent;

        event IETUDriverEvents_OnSynchronizationEventHandler OnSynchronization;
    }

    /// <summary>
    /// Coclass interface of the driver: its methods and its events in one type. It carries the
    /// IETUDriver interface ID, and creating it creates the coclass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("780ADF16-FF4D-4E6E-BBDA-5459DFD28E48")]
    [global::System.Runtime.InteropServices.CoClass(typeof(global::ETUDriver.CoETUDriverClass))]
    public interface CoETUDriver : IETUDriver, IETUDriverEvents_Event
    {
    }

    /// <summary>
    /// ComImport class whose Guid is the CLSID. Writing new CoETUDriver() through the CoClass
    /// mapping, or new CoETUDriverClass(), creates the COM object, and the runtime supplies each
    /// extern member below as a call on that object. ComSourceInterfaces names the event interface
    /// in a null-separated list ended by a double null, and FCanCreate marks the class as
    /// creatable.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("ETUDriver.IETUDriverEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("DAA5CDF7-D0B4-4C20-A21E-F2FD565D08C0")]
    public class CoETUDriverClass : IETUDriver, CoETUDriver, IETUDriverEvents_Event
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means there is no managed body. The runtime
        /// dispatches the call to the COM object, and a failing HRESULT comes back as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void startTracking();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void stopTracking();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void calibrate();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void stopCalibration();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void correctDrift();

        /// <summary>
        /// aValue crosses as a raw pointer-sized value, and the marshaler does not look at what it
        /// points to.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void passValue(
            [global::System.Runtime.InteropServices.In] global::ETUDriver.EiETUDPassingValue aValueType,
            [global::System.Runtime.InteropServices.In] global::System.IntPtr aValue);

        /// <summary>
        /// aData is passed by value as a pointer-sized integer, so the caller's IntPtr itself is
        /// not changed by the call. Any output has to go through the memory it points to.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void parseDriverControlEvent(
            [global::System.Runtime.InteropServices.In] global::ETUDriver.EiETUDDeviceControlMessage aControlID,
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] global::System.IntPtr aData);

        /// <summary>
        /// aName is a BSTR passed both ways: the managed string goes in, and the string the callee
        /// leaves comes back into the same variable. aSize is read and written the same way.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void getNameFromIndex(
            [global::System.Runtime.InteropServices.In] int aIndex,
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string aName,
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref int aSize);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void showChooseDriver();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void showRecordingOptions();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void showDeviceOptions();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void showScreenRecordingOptions();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void showRecordingSetupOptions();

        /// <summary>
        /// The struct is passed by reference and marked [In] as input to the call. The same form is
        /// used by addSample and addBlink below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void addFixation([global::System.Runtime.InteropServices.In] ref global::ETUDriver.SiETUDFixation aFix);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void addSample([global::System.Runtime.InteropServices.In] ref global::ETUDriver.SiETUDSample aSmp);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void addBlink([global::System.Runtime.InteropServices.In] ref global::ETUDriver.SiETUDBlink aBlk);

        /// <summary>
        /// Only the address of one byte crosses the boundary, so this signature does not convey the
        /// length of aData. A caller hands over a buffer from its start with ref buf[0].
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void addExtraEvent(
            [global::System.Runtime.InteropServices.In] int aType,
            [global::System.Runtime.InteropServices.In] int aDuration,
            [global::System.Runtime.InteropServices.In] ref byte aData);

        /// <summary>
        /// aStr is given as the address of one byte, for example ref buf[0], with no length. aFix
        /// is [In, Out], so the struct's contents after the call are copied back to the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void stringToFix(
            [global::System.Runtime.InteropServices.In] ref byte aStr,
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref global::ETUDriver.SiETUDFixation aFix);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void stringToSmp(
            [global::System.Runtime.InteropServices.In] ref byte aStr,
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref global::ETUDriver.SiETUDSample aSmp);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void stringToBlk(
            [global::System.Runtime.InteropServices.In] ref byte aStr,
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref global::ETUDriver.SiETUDBlink aBlk);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void stringToExE(
            [global::System.Runtime.InteropServices.In] ref byte aStr,
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref global::ETUDriver.SiETUDExtraEvent aExE);

        /// <summary>
        /// aFileName goes in as a BSTR. Both structs are in/out: their current values go in, and
        /// the callee's values come back into the caller's variables.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void readSetupData(
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string aFileName,
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref global::ETUDriver.SiETUDRecordingSetupData aSetupData,
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref global::ETUDriver.SiETUDRecordingOptions aRecordingOptions);

        /// <summary>
        /// aWnd is a raw handle value. aSaveInJpeg and aJpegQuality are plain ints passed
        /// unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void captureImage(
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string aName,
            [global::System.Runtime.InteropServices.In] global::System.IntPtr aWnd,
            [global::System.Runtime.InteropServices.In] int aSaveInJpeg,
            [global::System.Runtime.InteropServices.In] int aJpegQuality);

        /// <summary>
        /// Same BSTR round trip as getNameFromIndex: aBuffer and aSize are both written back into
        /// the caller's variables.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void getVersion(
            [global::System.Runtime.InteropServices.In] int aShowAboutDialog,
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string aBuffer,
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref int aSize);

        /// <summary>
        /// SpecialName flags this get_/set_ pair as accessor methods. The getter returns a copy of
        /// the struct, so changing fields on the result alters nothing in the component until the
        /// struct is passed to the setter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern global::ETUDriver.SiETUDRecordingOptions get_RecordingOptions();

        /// <summary>
        /// To change one field, get the struct, change that field and pass the struct back here by
        /// reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_RecordingOptions([global::System.Runtime.InteropServices.In] ref global::ETUDriver.SiETUDRecordingOptions aValue);

        /// <summary>
        /// Same by-value round trip as RecordingOptions: edit the returned copy and pass it back
        /// through set_RecordingSetupData.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern global::ETUDriver.SiETUDRecordingSetupData get_RecordingSetupData();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_RecordingSetupData([global::System.Runtime.InteropServices.In] ref global::ETUDriver.SiETUDRecordingSetupData aValue);

        /// <summary>
        /// Returns a copy of the point, so a change only takes effect through set_Shifting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern global::ETUDriver.SiETUDFloatPoint get_Shifting();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_Shifting([global::System.Runtime.InteropServices.In] ref global::ETUDriver.SiETUDFloatPoint aValue);

        /// <summary>
        /// Same get, edit and set pattern as Shifting, for the Offset point.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern global::ETUDriver.SiETUDFloatPoint get_Offset();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_Offset([global::System.Runtime.InteropServices.In] ref global::ETUDriver.SiETUDFloatPoint aValue);

        /// <summary>
        /// These extern events have no body. The runtime maps add and remove to the provider named
        /// on IETUDriverEvents_Event and creates that provider with this object as its eventSource.
        /// </summary>
        public virtual extern event IETUDriverEvents_OnRecordingStartEventHandler OnRecordingStart;

        public virtual extern event IETUDriverEvents_OnRecordingStopEventHandler OnRecordingStop;

        public virtual extern event IETUDriverEvents_OnRecordingSavedEventHandler OnRecordingSaved;

        public virtual extern event IETUDriverEvents_OnCalibratedEventHandler OnCalibrated;

        public virtual extern event IETUDriverEvents_OnDataEventEventHandler OnDataEvent;

        public virtual extern event IETUDriverEvents_OnAppControlEventEventHandler OnAppControlEvent;

        public virtual extern event IETUDriverEvents_OnSynchronizationEventHandler OnSynchronization;
    }

    /// <summary>
    /// Typed value of OnAppControlEvent's aMessageID. The Guid gives the enum its type-library
    /// identity, as on the other enums below.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("83100728-C6F6-47F8-B1E1-4BD99D2B10BC")]
    public enum EiETUDAppControlMessage
    {
        acmUnknown = 0,
        acmToggleFullScreen = 1,
        acmKeyPress = 2,
        acmGetProfileName = 3,
        acmGetProfileDir = 4,
        acmBadQualityDataDetected = 5,
    }

    /// <summary>
    /// Bit values: cooX is 1, cooY is 2 and cooZ is 4, so cooXY = 1|2 = 3 and cooXYZ = 1|2|4 = 7.
    /// Test a single axis with a mask, for example (v &amp; cooY) != 0.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("BB167BC9-8A75-4A2A-8DC6-9AD9899D2608")]
    public enum EiETUDCoordinates
    {
        cooNone = 0,
        cooX = 1,
        cooY = 2,
        cooXY = 3,
        cooZ = 4,
        cooXYZ = 7,
    }

    /// <summary>
    /// Sequential codes, not bits, so values are compared for equality rather than masked.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("E581FFEA-7F89-4607-BC43-0D4116C5BDAD")]
    public enum EiETUDDataFormat
    {
        dfUnknown = 0,
        dfAscii = 1,
        dfBinary = 2,
        dfXML = 3,
    }

    /// <summary>
    /// Powers of two, unlike EiETUDGazeEvent, so several can be combined: dgeFixationStart |
    /// dgeBlinkEnd = 1 | 16 = 17. Without [Flags], such a combination prints as the number 17.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("72EACD58-14FC-4612-8C5C-6ADB6F5E8254")]
    public enum EiETUDDetectedGazeEvent
    {
        dgeNone = 0,
        dgeFixationStart = 1,
        dgeFixationEnd = 2,
        dgeFixationUpdate = 4,
        dgeBlinkStart = 8,
        dgeBlinkEnd = 16,
    }

    /// <summary>
    /// Type of parseDriverControlEvent's aControlID. These are plain sequential codes, with get and
    /// set requests side by side, for example dcmGetDeviceState 10 and dcmSetDeviceState 11.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("9CBBE16D-949F-4FE9-B2F9-CA1184D29635")]
    public enum EiETUDDeviceControlMessage
    {
        dcmUnknown = 0,
        dcmStartTracking = 1,
        dcmStopTracking = 2,
        dcmShiftX = 3,
        dcmShiftY = 4,
        dcmSetOffsetX = 5,
        dcmSetOffsetY = 6,
        dcmGetDriverName = 7,
        dcmGetRecordingOptions = 8,
        dcmSetRecordingOptions = 9,
        dcmGetDeviceState = 10,
        dcmSetDeviceState = 11,
        dcmGetRecordingSetupGeneralData = 12,
        dcmSetRecordingSetupGeneralData = 13,
        dcmGetRecordingConditionsData = 14,
        dcmSetRecordingConditionsData = 15,
    }

    /// <summary>
    /// eyeBoth = 3 equals eyeLeft | eyeRight = 1 | 2, so testing one eye with a mask also matches
    /// eyeBoth.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("542E0D04-715D-4C19-98EF-38821ED32F37")]
    public enum EiETUDEye
    {
        eyeNone = 0,
        eyeLeft = 1,
        eyeRight = 2,
        eyeBoth = 3,
    }

    /// <summary>
    /// Type of OnDataEvent's aEventID. Sequential, not bits: geFixationEnd is 3 here, but
    /// dgeFixationEnd is 2 in EiETUDDetectedGazeEvent, so a value of one enum must not be cast into
    /// the other.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("C4374C0E-C1B0-4CD2-904F-642C77FEC8ED")]
    public enum EiETUDGazeEvent
    {
        geUnknown = 0,
        geSample = 1,
        geFixationStart = 2,
        geFixationEnd = 3,
        geFixationUpdate = 4,
        geBlinkStart = 5,
        geBlinkEnd = 6,
    }

    /// <summary>
    /// Sequential codes, with 0 for the unknown case.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("3A60DAF7-417F-430F-85A7-2ED6DF1A1361")]
    public enum EiETUDGender
    {
        ugUnknown = 0,
        ugMale = 1,
        ugFemale = 2,
    }

    /// <summary>
    /// Sequential codes starting at orNone = 0.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("A9696B70-6E0F-44E9-9CE5-FA410E71682E")]
    public enum EiETUDOtherRecording
    {
        orNone = 0,
        orHeadMovements = 1,
        orMouseMovements = 2,
    }

    /// <summary>
    /// Type of passValue's aValueType.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("EACA9C65-B529-4C57-A74B-E486F92E82D4")]
    public enum EiETUDPassingValue
    {
        pvUnknown = 0,
        pvApplication = 1,
        pvWindowHandle = 2,
    }

    /// <summary>
    /// Sequential codes starting at stNone = 0.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("F89E056F-38C8-4E3F-9D89-DFB1BE2FE1EE")]
    public enum EiETUDStimulus
    {
        stNone = 0,
        stImages = 1,
        stVideos = 2,
        stOther = 3,
    }

    /// <summary>
    /// Sequential codes, with seUnknown = 0.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("65CFB30E-A412-4423-9D5F-2C8C8CF0F50E")]
    public enum EiETUDSystemEvent
    {
        seUnknown = 0,
        seMouseLClick = 1,
        seMouseRClick = 2,
        seKeyPress = 3,
    }

    /// <summary>
    /// Sequential codes ranked from uelUnknown = 0 to uelExpert = 4.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("4066479F-1B01-4C95-BBE8-65F125E0195C")]
    public enum EiETUDUserExperienceLevel
    {
        uelUnknown = 0,
        uelNovice = 1,
        uelBeginner = 2,
        uelAdvannced = 3,
        uelExpert = 4,
    }

    /// <summary>
    /// Members are listed out of numeric order. wmFilterGazeEvent is wmGazeEvent + 1 (49409 = 49408
    /// + 1), and wmFilterAppCtrlMsg is wmApplicationControlMessage + 1 (49921 = 49920 + 1).
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("CE3EB989-F595-419A-ABAE-F38D5322DB22")]
    public enum EiETUDWindowsMessage
    {
        wmGazeEvent = 49408,
        wmDriverControlMessage = 49664,
        wmApplicationControlMessage = 49920,
        wmFilterGazeEvent = 49409,
        wmFilterAppCtrlMsg = 49921,
    }

}
