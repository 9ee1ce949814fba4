/*
 * Bridges events from a COM connection point into .NET delegates. The provider wraps the object
 * given to its constructor as an IConnectionPointContainer and finds the connection point for the
 * event interface only when the first handler is added. Each add creates a fresh sink helper that
 * holds that one delegate, advises it to the connection point and keeps it in a list along with
 * its cookie. When the COM source calls an event method on a sink, the helper forwards the
 * arguments to its delegate if one is set. Each remove unadvises the first helper whose delegate
 * for that event matches, and when no helpers remain it releases the connection point so that the
 * next add starts over.
 */
namespace CVClientControlLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Hidden from type-library browsers and given no class interface, so COM reaches this object
    /// only through the event interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ICVVideoEvents_SinkHelper : _ICVVideoEvents
    {
        /// <summary>
        /// There is one delegate slot per event method. The provider fills exactly one slot on each
        /// helper it creates, so a helper forwards only the event it was made for and does nothing
        /// for the rest.
        /// </summary>
        public _ICVVideoEvents_OnLostConnectionEventHandler m_OnLostConnectionDelegate;
        public _ICVVideoEvents_OnFailedConnectionEventHandler m_OnFailedConnectionDelegate;
        public _ICVVideoEvents_OnConnectedEventHandler m_OnConnectedDelegate;
        public _ICVVideoEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public _ICVVideoEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public _ICVVideoEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public _ICVVideoEvents_OnMouseDblClkEventHandler m_OnMouseDblClkDelegate;
        public _ICVVideoEvents_OnExportProgressEventHandler m_OnExportProgressDelegate;
        /// <summary>
        /// The cookie that Advise returns through its out argument when the helper subscribes. The
        /// matching remove method passes it to Unadvise to end this helper's connection. It stays 0
        /// until Advise writes it.
        /// </summary>
        public int m_dwCookie;

         // auto-generated event invokers

            public void OnLostConnection()
            {
                // The null check matters because a helper can receive calls for every method of
                // the interface while only one slot is filled. The provider also advises the
                // helper before storing its delegate. In either case an empty slot makes the call
                // do nothing.
                if (m_OnLostConnectionDelegate != null) m_OnLostConnectionDelegate();
                return;
            }

            public void OnFailedConnection(int a)
            {
                // The int argument reaches the delegate unchanged. Nothing here checks or converts
                // it.
                if (m_OnFailedConnectionDelegate != null) m_OnFailedConnectionDelegate(a);
                return;
            }

            public void OnConnected()
            {
                if (m_OnConnectedDelegate != null) m_OnConnectedDelegate();
                return;
            }

            public void OnMouseDown(MouseButtons a)
            {
                // The MouseButtons value is passed straight through. Only a helper made by
                // add_OnMouseDown has this slot set.
                if (m_OnMouseDownDelegate != null) m_OnMouseDownDelegate(a);
                return;
            }

            public void OnMouseUp(MouseButtons a)
            {
                if (m_OnMouseUpDelegate != null) m_OnMouseUpDelegate(a);
                return;
            }

            public void OnMouseMove(short a, short b)
            {
                // The two short values reach the delegate in the same order the caller passed
                // them.
                if (m_OnMouseMoveDelegate != null) m_OnMouseMoveDelegate(a, b);
                return;
            }

            public void OnMouseDblClk(MouseButtons a)
            {
                if (m_OnMouseDblClkDelegate != null) m_OnMouseDblClkDelegate(a);
                return;
            }

            public void OnExportProgress(uint a, DateTime b)
            {
                // The uint and DateTime arguments are forwarded unchanged. When no export-progress
                // delegate is set, the call has no effect.
                if (m_OnExportProgressDelegate != null) m_OnExportProgressDelegate(a, b);
                return;
            }

        /// <summary>
        /// Only code in this assembly, such as the provider's add methods, can create helpers. A
        /// helper starts with cookie 0 and every slot empty. The add methods rely on this, because
        /// each fills in exactly one slot after Advise.
        /// </summary>
        internal _ICVVideoEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnLostConnectionDelegate = null;
            m_OnFailedConnectionDelegate = null;
            m_OnConnectedDelegate = null;
            m_OnMouseDownDelegate = null;
            m_OnMouseUpDelegate = null;
            m_OnMouseMoveDelegate = null;
            m_OnMouseDblClkDelegate = null;
            m_OnExportProgressDelegate = null;
        }
    } // end of sink helper "_ICVVideoEvents_SinkHelper"

    // event interface _ICVVideoEvents
    internal sealed partial class _ICVVideoEvents_EventProvider : _ICVVideoEvents_Event, IDisposable
    {
        /// <summary>
        /// The source object as given to the constructor. Only Init reads it, to look up the
        /// connection point.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// The helpers currently advised, in subscription order. It is null before the first add
        /// and again after the last helper is removed, which is why each remove method tests it
        /// first.
        /// </summary>
        System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection point is held. Each add method tests it and calls Init.
        /// Removing the last helper releases the COM object and sets this back to null.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs with the lock held, from an add method, whenever no connection point is held. If
        /// FindConnectionPoint fails with an exception, the list is never created and the add
        /// method exits. The provider stays uninitialized, so the next add tries again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            // The connection point is requested by the interface ID of _ICVVideoEvents, the
            // interface the sink helper implements.
            Guid tmpGuid = typeof(_ICVVideoEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp);
            m_ConnectionPoint = tmp;
            // Creates a new empty list on each run, so a list cleared in an earlier teardown is
            // never reused.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        // event _ICVVideoEvents_OnLostConnectionEventHandler OnLostConnection 
        public void add_OnLostConnection(_ICVVideoEvents_OnLostConnectionEventHandler newDelegate)
        {
            // Add and remove for every event lock the same instance. So the connection point field
            // and the helper list are never changed by two callers at once.
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                // A new helper is created for each subscription, even for a delegate added before.
                // Adding the same delegate twice makes two helpers and two connections, so the
                // delegate then runs twice per event.
                _ICVVideoEvents_SinkHelper sinkHelper = new _ICVVideoEvents_SinkHelper();
                // Advise writes the cookie straight into the helper's field. If Advise throws, the
                // helper is never stored in the list and no delegate is assigned.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // This is set after Advise. An event raised in between finds the slot empty and is
                // ignored by the helper's null check.
                sinkHelper.m_OnLostConnectionDelegate = newDelegate;
                // Stored so that the remove method can later find the helper by its delegate and
                // unadvise it with its cookie.
                m_aEventSinkHelpers.Add(sinkHelper);
            }; // end of lock
        }

        // event _ICVVideoEvents_OnLostConnectionEventHandler OnLostConnection 
        public void remove_OnLostConnection(_ICVVideoEvents_OnLostConnectionEventHandler oldDelegate)
        {
            lock (this)
            {
                // Removing before any add, or after the provider has been torn down, returns
                // without doing anything.
                if (m_aEventSinkHelpers == null) return;
                // The count is taken before any removal. The loop breaks right after RemoveAt, so
                // the shifted indices are never visited.
                Int32 helperCount = m_aEventSinkHelpers.Count;
                for (Int32 index = 0; index < helperCount; index++)
                {
                    _ICVVideoEvents_SinkHelper tmpHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Only the lost-connection slot is compared, so helpers made for other events
                    // never match. Delegate Equals compares the target and the method, so a
                    // delegate re-created from the same object and method matches the one that was
                    // added.
                    if (tmpHelper.m_OnLostConnectionDelegate != null && tmpHelper.m_OnLostConnectionDelegate.Equals(oldDelegate))
                    {
                        // The helper leaves the list first, then its connection is ended with the
                        // cookie that Advise returned.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                        // helperCount is the count before removal, so this holds only when the
                        // removed helper was the last one for any event. Example: with one
                        // OnConnected helper and one OnMouseDown helper, removing OnConnected sees
                        // 2 and keeps the connection point. Removing OnMouseDown after that sees 1
                        // and tears it down.
                        if (helperCount <= 1)
                        {
                            // Releases the runtime's reference to the connection point. Both
                            // fields are then cleared so that the next add calls Init and starts
                            // fresh.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }; // end of if (helperCount <= 1)
                        // Only the first match is removed, so a delegate added twice needs two
                        // removes. If nothing matches, the loop ends and nothing changes.
                        break;
                    }; // end of if (tmpHelper.m_OnLostConnectionDelegate != null && tmpHelper.m_OnLostConnectionDelegate.Equals(oldDelegate))
                }; // end of for (Int32 index = 0; index < helperCount; index++)
            }; // end of lock
        }

        // event _ICVVideoEvents_OnFailedConnectionEventHandler OnFailedConnection 
        public void add_OnFailedConnection(_ICVVideoEvents_OnFailedConnectionEventHandler newDelegate)
        {
            // Follows the same locking and lazy Init as add_OnLostConnection.
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                _ICVVideoEvents_SinkHelper sinkHelper = new _ICVVideoEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // Only the failed-connection slot is filled, so this helper forwards
                // OnFailedConnection alone.
                sinkHelper.m_OnFailedConnectionDelegate = newDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }; // end of lock
        }

        // event _ICVVideoEvents_OnFailedConnectionEventHandler OnFailedConnection 
        public void remove_OnFailedConnection(_ICVVideoEvents_OnFailedConnectionEventHandler oldDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                Int32 helperCount = m_aEventSinkHelpers.Count;
                for (Int32 index = 0; index < helperCount; index++)
                {
                    _ICVVideoEvents_SinkHelper tmpHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Matching uses the failed-connection slot only. A helper with an empty slot
                    // here belongs to another event and is skipped.
                    if (tmpHelper.m_OnFailedConnectionDelegate != null && tmpHelper.m_OnFailedConnectionDelegate.Equals(oldDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                        // The same last-helper test as before. Handlers for other events keep the
                        // count above 1.
                        if (helperCount <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }; // end of if (helperCount <= 1)
                        break;
                    }; // end of if (tmpHelper.m_OnFailedConnectionDelegate != null && tmpHelper.m_OnFailedConnectionDelegate.Equals(oldDelegate))
                }; // end of for (Int32 index = 0; index < helperCount; index++)
            }; // end of lock
        }

        // event _ICVVideoEvents_OnConnectedEventHandler OnConnected 
        public void add_OnConnected(_ICVVideoEvents_OnConnectedEventHandler newDelegate)
        {
            lock (this)
            {
                // Init runs here only if no earlier add has set up the connection point, or if a
                // teardown cleared it.
                if (m_ConnectionPoint == null) Init();
                _ICVVideoEvents_SinkHelper sinkHelper = new _ICVVideoEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // This helper now forwards OnConnected calls, which carry no arguments.
                sinkHelper.m_OnConnectedDelegate = newDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }; // end of lock
        }

        // event _ICVVideoEvents_OnConnectedEventHandler OnConnected 
        public void remove_OnConnected(_ICVVideoEvents_OnConnectedEventHandler oldDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                Int32 helperCount = m_aEventSinkHelpers.Count;
                for (Int32 index = 0; index < helperCount; index++)
                {
                    _ICVVideoEvents_SinkHelper tmpHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (tmpHelper.m_OnConnectedDelegate != null && tmpHelper.m_OnConnectedDelegate.Equals(oldDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                        // The connection point is released only when this was the last helper of
                        // any event, not just the last OnConnected one.
                        if (helperCount <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }; // end of if (helperCount <= 1)
                        break;
                    }; // end of if (tmpHelper.m_OnConnectedDelegate != null && tmpHelper.m_OnConnectedDelegate.Equals(oldDelegate))
                }; // end of for (Int32 index = 0; index < helperCount; index++)
            }; // end of lock
        }

        // event _ICVVideoEvents_OnMouseDownEventHandler OnMouseDown 
        public void add_OnMouseDown(_ICVVideoEvents_OnMouseDownEventHandler newDelegate)
        {
            lock (this)
            {
                // The helper list is shared across events, so the order of OnMouseDown helpers
                // among the others does not affect dispatch.
                if (m_ConnectionPoint == null) Init();
                _ICVVideoEvents_SinkHelper sinkHelper = new _ICVVideoEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // Only the mouse-down slot is set. Mouse-up, move and double-click calls that
                // reach this sink are dropped by their null checks.
                sinkHelper.m_OnMouseDownDelegate = newDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }; // end of lock
        }

        // event _ICVVideoEvents_OnMouseDownEventHandler OnMouseDown 
        public void remove_OnMouseDown(_ICVVideoEvents_OnMouseDownEventHandler oldDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                Int32 helperCount = m_aEventSinkHelpers.Count;
                for (Int32 index = 0; index < helperCount; index++)
                {
                    _ICVVideoEvents_SinkHelper tmpHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Searches the shared list from the start. The first helper whose mouse-down
                    // delegate equals the given one is the one removed.
                    if (tmpHelper.m_OnMouseDownDelegate != null && tmpHelper.m_OnMouseDownDelegate.Equals(oldDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                        if (helperCount <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }; // end of if (helperCount <= 1)
                        break;
                    }; // end of if (tmpHelper.m_OnMouseDownDelegate != null && tmpHelper.m_OnMouseDownDelegate.Equals(oldDelegate))
                }; // end of for (Int32 index = 0; index < helperCount; index++)
            }; // end of lock
        }

        // event _ICVVideoEvents_OnMouseUpEventHandler OnMouseUp 
        public void add_OnMouseUp(_ICVVideoEvents_OnMouseUpEventHandler newDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                _ICVVideoEvents_SinkHelper sinkHelper = new _ICVVideoEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // Fills the mouse-up slot, so this connection forwards button releases only.
                sinkHelper.m_OnMouseUpDelegate = newDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }; // end of lock
        }

        // event _ICVVideoEvents_OnMouseUpEventHandler OnMouseUp 
        public void remove_OnMouseUp(_ICVVideoEvents_OnMouseUpEventHandler oldDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                Int32 helperCount = m_aEventSinkHelpers.Count;
                for (Int32 index = 0; index < helperCount; index++)
                {
                    _ICVVideoEvents_SinkHelper tmpHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (tmpHelper.m_OnMouseUpDelegate != null && tmpHelper.m_OnMouseUpDelegate.Equals(oldDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                        // The count before removal decides the teardown. Example: three helpers of
                        // different events give 3 here, so the connection point stays.
                        if (helperCount <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }; // end of if (helperCount <= 1)
                        break;
                    }; // end of if (tmpHelper.m_OnMouseUpDelegate != null && tmpHelper.m_OnMouseUpDelegate.Equals(oldDelegate))
                }; // end of for (Int32 index = 0; index < helperCount; index++)
            }; // end of lock
        }

        // event _ICVVideoEvents_OnMouseMoveEventHandler OnMouseMove 
        public void add_OnMouseMove(_ICVVideoEvents_OnMouseMoveEventHandler newDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                _ICVVideoEvents_SinkHelper sinkHelper = new _ICVVideoEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // Fills the mouse-move slot. The two short arguments pass through the helper
                // untouched.
                sinkHelper.m_OnMouseMoveDelegate = newDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }; // end of lock
        }

        // event _ICVVideoEvents_OnMouseMoveEventHandler OnMouseMove 
        public void remove_OnMouseMove(_ICVVideoEvents_OnMouseMoveEventHandler oldDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                Int32 helperCount = m_aEventSinkHelpers.Count;
                for (Int32 index = 0; index < helperCount; index++)
                {
                    _ICVVideoEvents_SinkHelper tmpHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (tmpHelper.m_OnMouseMoveDelegate != null && tmpHelper.m_OnMouseMoveDelegate.Equals(oldDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                        // Removing the only remaining mouse-move helper, while no other handlers
                        // are left, releases the connection point and clears the list.
                        if (helperCount <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }; // end of if (helperCount <= 1)
                        break;
                    }; // end of if (tmpHelper.m_OnMouseMoveDelegate != null && tmpHelper.m_OnMouseMoveDelegate.Equals(oldDelegate))
                }; // end of for (Int32 index = 0; index < helperCount; index++)
            }; // end of lock
        }

        // event _ICVVideoEvents_OnMouseDblClkEventHandler OnMouseDblClk 
        public void add_OnMouseDblClk(_ICVVideoEvents_OnMouseDblClkEventHandler newDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                _ICVVideoEvents_SinkHelper sinkHelper = new _ICVVideoEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // Fills the double-click slot. Each add still costs one Advise on the COM side.
                sinkHelper.m_OnMouseDblClkDelegate = newDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }; // end of lock
        }

        // event _ICVVideoEvents_OnMouseDblClkEventHandler OnMouseDblClk 
        public void remove_OnMouseDblClk(_ICVVideoEvents_OnMouseDblClkEventHandler oldDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                Int32 helperCount = m_aEventSinkHelpers.Count;
                for (Int32 index = 0; index < helperCount; index++)
                {
                    _ICVVideoEvents_SinkHelper tmpHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Only the double-click slot is compared, so a delegate that is also
                    // registered for another event is removed only from this one.
                    if (tmpHelper.m_OnMouseDblClkDelegate != null && tmpHelper.m_OnMouseDblClkDelegate.Equals(oldDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                        if (helperCount <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }; // end of if (helperCount <= 1)
                        break;
                    }; // end of if (tmpHelper.m_OnMouseDblClkDelegate != null && tmpHelper.m_OnMouseDblClkDelegate.Equals(oldDelegate))
                }; // end of for (Int32 index = 0; index < helperCount; index++)
            }; // end of lock
        }

        // event _ICVVideoEvents_OnExportProgressEventHandler OnExportProgress 
        public void add_OnExportProgress(_ICVVideoEvents_OnExportProgressEventHandler newDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                _ICVVideoEvents_SinkHelper sinkHelper = new _ICVVideoEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // Fills the export-progress slot, so this helper forwards the uint and DateTime
                // values.
                sinkHelper.m_OnExportProgressDelegate = newDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }; // end of lock
        }

        // event _ICVVideoEvents_OnExportProgressEventHandler OnExportProgress 
        public void remove_OnExportProgress(_ICVVideoEvents_OnExportProgressEventHandler oldDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                Int32 helperCount = m_aEventSinkHelpers.Count;
                for (Int32 index = 0; index < helperCount; index++)
                {
                    _ICVVideoEvents_SinkHelper tmpHelper = (_ICVVideoEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // A delegate that was never added matches nothing, and the method returns with
                    // no change.
                    if (tmpHelper.m_OnExportProgressDelegate != null && tmpHelper.m_OnExportProgressDelegate.Equals(oldDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                        // The last removal across all events ends here with the connection point
                        // released and the list cleared.
                        if (helperCount <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }; // end of if (helperCount <= 1)
                        break;
                    }; // end of if (tmpHelper.m_OnExportProgressDelegate != null && tmpHelper.m_OnExportProgressDelegate.Equals(oldDelegate))
                }; // end of for (Int32 index = 0; index < helperCount; index++)
            }; // end of lock
        }

        /// <summary>
        /// Casts the given object to IConnectionPointContainer. An object that does not implement
        /// it makes the cast throw here. Nothing is connected until the first add.
        /// </summary>
        public _ICVVideoEvents_EventProvider(Object pointContainer)
        {
            // The container is only stored here. The connection point is looked up later, when
            // Init runs.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pointContainer;
        }

        // IDisposable methods
        public void Dispose() { this.Finalize(); System.GC.SuppressFinalize(this); }
    }; // end of class _ICVVideoEvents_EventProvider
}; // end of CVClientControlLib namespace
