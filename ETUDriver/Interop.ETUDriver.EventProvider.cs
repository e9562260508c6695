/*
 * Lets callers subscribe to the seven IETUDriverEvents_Event events and detach them all at the
 * end. Each explicit event accessor stores no delegate of its own and forwards the handler to the
 * matching add_ or remove_ method. Finalize works on the shared fields m_ConnectionPoint and
 * m_aEventSinkHelpers while holding a lock on this instance. It unadvises every helper's cookie
 * and then releases the connection point.
 */
namespace ETUDriver
{

    /// <summary>
    /// The event side of the provider: each IETUDriverEvents_Event event is implemented by the
    /// add_ and remove_ methods of the other part, and Finalize detaches whatever is still advised.
    /// </summary>
    internal sealed partial class IETUDriverEvents_EventProvider
    {
        /// <summary>
        /// All seven events follow this same pattern, so a new event needs its own add_ and remove_
        /// pair.
        /// </summary>
        event IETUDriverEvents_OnRecordingStartEventHandler IETUDriverEvents_Event.OnRecordingStart
        {
            add
            {
                add_OnRecordingStart(value);
            }
            remove
            {
                remove_OnRecordingStart(value);
            }
        }

        event IETUDriverEvents_OnRecordingStopEventHandler IETUDriverEvents_Event.OnRecordingStop
        {
            add
            {
                add_OnRecordingStop(value);
            }
            remove
            {
                remove_OnRecordingStop(value);
            }
        }

        event IETUDriverEvents_OnRecordingSavedEventHandler IETUDriverEvents_Event.OnRecordingSaved
        {
            add
            {
                add_OnRecordingSaved(value);
            }
            remove
            {
                remove_OnRecordingSaved(value);
            }
        }

        event IETUDriverEvents_OnCalibratedEventHandler IETUDriverEvents_Event.OnCalibrated
        {
            add
            {
                add_OnCalibrated(value);
            }
            remove
            {
                remove_OnCalibrated(value);
            }
        }

        event IETUDriverEvents_OnDataEventEventHandler IETUDriverEvents_Event.OnDataEvent
        {
            add
            {
                add_OnDataEvent(value);
            }
            remove
            {
                remove_OnDataEvent(value);
            }
        }

        event IETUDriverEvents_OnAppControlEventEventHandler IETUDriverEvents_Event.OnAppControlEvent
        {
            add
            {
                add_OnAppControlEvent(value);
            }
            remove
            {
                remove_OnAppControlEvent(value);
            }
        }

        event IETUDriverEvents_OnSynchronizationEventHandler IETUDriverEvents_Event.OnSynchronization
        {
            add
            {
                add_OnSynchronization(value);
            }
            remove
            {
                remove_OnSynchronization(value);
            }
        }

        /// <summary>
        /// Unadvises every sink still in the list, then releases the connection point and clears
        /// both fields, as the remove methods do for the last sink. Without a connection point
        /// there is nothing to detach.
        /// </summary>
        public void Finalize()
        {
            // Locking on this instance serializes Finalize with any other code that locks the same
            // object. The Exit in finally releases the lock even if Unadvise throws.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    // The count is read once. The do-while only runs when it is above zero, so an
                    // empty list goes straight to the release. With two helpers, the cookies at
                    // index 0 and 1 are unadvised.
                    int len = m_aEventSinkHelpers.Count;
                    int i = 0;

                    if (0 < len)
                    {
                        do
                        {
                            var helper = (global::ETUDriver.IETUDriverEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // If this throws, the loop stops early and the lines below it never
                            // run, so both fields keep their values.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            i++;
                        }

                        while (i < len);
                    }

                    // Nulling both fields after the release makes a second Finalize call find no
                    // connection point and do nothing.
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
    }
}
