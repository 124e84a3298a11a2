/*
 * Connects .NET delegates to the events a COM object raises through the connection-point protocol.
 * The constructor keeps the object's IConnectionPointContainer, and the first add_ call looks up
 * the single connection point and starts an empty helper list. Every add_ call advises a new sink
 * helper that holds just that one delegate and its cookie. Every remove_ call finds the first
 * helper with an equal delegate and unadvises it by cookie; if that helper was the last one, it
 * releases the connection point so a later add_ starts over. All add_ and remove_ methods lock the
 * provider instance, so the list and the connection point change one call at a time.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace Renbevo
{

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    internal sealed partial class EProject_EventProvider :
      EProject_Event,
      System.IDisposable
    {

        /// <summary>
        /// Set once by the constructor and read only by Init, which uses it to look up the
        /// connection point each time initialization is needed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add_ call, mixing all eight events in one list. It
        /// is null until the first add_ and becomes null again after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point found by Init. Null means either not yet initialized or released
        /// after the last removal, and every add_ tests exactly this to decide whether to call
        /// Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs lazily from the add_ methods, inside their lock, whenever no connection point is
        /// held. It looks up the connection point for one outgoing interface and starts a fresh
        /// helper list, so after a full release a later add_ rebuilds both.
        /// </summary>
        private void Init()
        {
            IConnectionPoint aConnectionPoint = null;

            // Identifies the outgoing event interface whose connection point is wanted. Advise on
            // that connection point accepts only sinks that support this interface, so the sink
            // helper has to implement it.
            Guid aGUID = new System.Guid(new System.Byte[] { 0x0, 0x0, 0x7A, 0xA5, 0x2, 0x2, 0x3, 0x0, 0xB2, 0xC5, 0x0, 0xC0, 0xDF, 0x43, 0x80,
    0x41 });

            // The ComTypes declaration turns a failing HRESULT into an exception, for example when
            // the object has no connection point for this identifier. The add_ call that triggered
            // Init then ends without adding anything.
            m_ConnectionPointContainer.FindConnectionPoint(ref aGUID, out aConnectionPoint);

            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)aConnectionPoint;

            // The list is created only after the lookup succeeds, so a failed lookup leaves both
            // fields null and the next add_ simply tries Init again.
            m_aEventSinkHelpers = new ArrayList();
        }

        // event NotifyLockChange

        #region "event NotifyLockChange"

        // event management methods

        public void add_NotifyLockChange(EProject_NotifyLockChangeEventHandler aEventHandler)
        {
            // thread safety
            System.Threading.Monitor.Enter(this);
            // Every add_ and remove_ method locks this same instance, so Init, Advise and the list
            // updates from different threads never interleave. The finally releases the lock even
            // when Init or Advise throws.
            try
            {
                // initialization
                if (m_ConnectionPoint == null)
                {
                    // Reached on the first subscription to any of the eight events, or on the
                    // first one after everything was removed. It sets up the shared connection
                    // point and list.
                    Init();
                }

                // create helper object
                EProject_SinkHelper aSinkHelper = new EProject_SinkHelper();

                // advice for event
                int aCookie = 0;
                // Each handler gets its own connection, because a separate helper is advised every
                // time, and the connection point keeps one entry per advised helper. If Advise
                // throws, the helper never reaches the list and nothing needs undoing.
                m_ConnectionPoint.Advise((System.Object)aSinkHelper, out aCookie);

                // register delegates to the helper
                aSinkHelper.m_dwCookie = aCookie;
                // Only this one delegate field is set on the helper. The remove_ methods rely on
                // that: each finds its helper by checking the delegate field of its own event.
                aSinkHelper.m_NotifyLockChangeDelegate = aEventHandler;

                // back up information about the helper
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Undoes one earlier add_NotifyLockChange by finding the first helper whose lock-change
        /// delegate equals the handler, unadvising its cookie and dropping it. A handler that was
        /// never added, or a call made while nothing is subscribed, changes nothing. A handler
        /// added twice needs two calls to remove both copies.
        /// </summary>
        public void remove_NotifyLockChange(EProject_NotifyLockChangeEventHandler aEventHandler)
        {
            // thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                // uninitialization
                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken before removal so the code can tell afterwards whether
                    // the removed helper was the only one left. The break right after the removal
                    // keeps the loop from indexing past the now-shorter list.
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        EProject_SinkHelper aSinkHelper = (EProject_SinkHelper)this.m_aEventSinkHelpers[nIndex];
                        // Delegate equality compares the target object and the method, so a newly
                        // built delegate for the same method and instance still matches. Helpers
                        // of other events have this field null and are skipped, even though they
                        // share the list.
                        if (aSinkHelper.m_NotifyLockChangeDelegate != 
                          null && aSinkHelper.m_NotifyLockChangeDelegate.Equals(aEventHandler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);

                            // The cookie saved by add_ tells the connection point which connection
                            // to end. The helper is already out of the list here, so if Unadvise
                            // throws it stays removed and the release below is skipped.
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                            // The count covers helpers of all eight events, so the connection
                            // point is released only when no subscription of any kind remains.
                            // Example: one lock-change handler and one end-of-set handler give a
                            // count of 2. Removing the lock-change one sees 2 and keeps the
                            // connection point; removing the end-of-set one then sees 1 and
                            // releases it.
                            if (nCount == 1)
                            {
                                // Drops this wrapper's reference to the COM connection point.
                                // Nulling the field right after makes the next add_ run Init and
                                // look it up again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;

                                // Clearing the list together with the connection point keeps the
                                // two fields in step: both are set or both are null.
                                m_aEventSinkHelpers = null;
                            }
                            // Stops at the first match, so one call removes at most one helper.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        #endregion

        // event NotifyChangedObject

        #region "event NotifyChangedObject"

        // event management methods

        public void add_NotifyChangedObject(EProject_NotifyChangedObjectEventHandler aEventHandler)
        {
            // thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                // initialization
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // create helper object
                EProject_SinkHelper aSinkHelper = new EProject_SinkHelper();

                // advice for event
                int aCookie = 0;
                // The connection point hands back a cookie for this one helper. Storing it on the
                // helper is how the matching remove_ later ends exactly this connection.
                m_ConnectionPoint.Advise((System.Object)aSinkHelper, out aCookie);

                // register delegates to the helper
                aSinkHelper.m_dwCookie = aCookie;
                // Only the changed-object delegate is set, so remove_NotifyChangedObject finds
                // this helper and the other remove_ methods pass over it.
                aSinkHelper.m_NotifyChangedObjectDelegate = aEventHandler;

                // back up information about the helper
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Uses the same search-and-unadvise as the lock-change removal, matching on the
        /// changed-object delegate field instead.
        /// </summary>
        public void remove_NotifyChangedObject(EProject_NotifyChangedObjectEventHandler aEventHandler)
        {
            // thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                // uninitialization
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        EProject_SinkHelper aSinkHelper = (EProject_SinkHelper)this.m_aEventSinkHelpers[nIndex];
                        if (aSinkHelper.m_NotifyChangedObjectDelegate != 
                          null && aSinkHelper.m_NotifyChangedObjectDelegate.Equals(aEventHandler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);

                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                            // The release here also depends on the whole shared list, not on how
                            // many changed-object handlers remain.
                            if (nCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;

                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        #endregion

        // event NotifyCreatedObject

        #region "event NotifyCreatedObject"

        // event management methods

        public void add_NotifyCreatedObject(EProject_NotifyCreatedObjectEventHandler aEventHandler)
        {
            // thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                // initialization
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // create helper object
                EProject_SinkHelper aSinkHelper = new EProject_SinkHelper();

                // advice for event
                int aCookie = 0;
                // If the connection point rejects the helper, the exception passes through the
                // finally that releases the lock, and the list stays as it was.
                m_ConnectionPoint.Advise((System.Object)aSinkHelper, out aCookie);

                // register delegates to the helper
                aSinkHelper.m_dwCookie = aCookie;
                aSinkHelper.m_NotifyCreatedObjectDelegate = aEventHandler;

                // back up information about the helper
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose created-object delegate equals the handler. If the same
        /// handler was added twice, the first call removes the earlier helper and the second call
        /// removes the later one.
        /// </summary>
        public void remove_NotifyCreatedObject(EProject_NotifyCreatedObjectEventHandler aEventHandler)
        {
            // thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                // uninitialization
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        EProject_SinkHelper aSinkHelper = (EProject_SinkHelper)this.m_aEventSinkHelpers[nIndex];
                        if (aSinkHelper.m_NotifyCreatedObjectDelegate != 
                          null && aSinkHelper.m_NotifyCreatedObjectDelegate.Equals(aEventHandler) == true)
                        {
                            // The helper leaves the list before Unadvise runs, so the list never
                            // holds a helper whose connection has already ended.
                            m_aEventSinkHelpers.RemoveAt(nIndex);

                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                            if (nCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;

                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        #endregion

        // event NotifyDeletedObject

        #region "event NotifyDeletedObject"

        // event management methods

        public void add_NotifyDeletedObject(EProject_NotifyDeletedObjectEventHandler aEventHandler)
        {
            // thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                // initialization
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // create helper object
                EProject_SinkHelper aSinkHelper = new EProject_SinkHelper();

                // advice for event
                int aCookie = 0;
                // This creates a new, independent connection, even when a deleted-object handler
                // equal to this one is already subscribed.
                m_ConnectionPoint.Advise((System.Object)aSinkHelper, out aCookie);

                // register delegates to the helper
                aSinkHelper.m_dwCookie = aCookie;
                aSinkHelper.m_NotifyDeletedObjectDelegate = aEventHandler;

                // back up information about the helper
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the deleted-object delegate field; helpers added for any other event are
        /// never removed by this method.
        /// </summary>
        public void remove_NotifyDeletedObject(EProject_NotifyDeletedObjectEventHandler aEventHandler)
        {
            // thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                // uninitialization
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        EProject_SinkHelper aSinkHelper = (EProject_SinkHelper)this.m_aEventSinkHelpers[nIndex];
                        if (aSinkHelper.m_NotifyDeletedObjectDelegate != 
                          null && aSinkHelper.m_NotifyDeletedObjectDelegate.Equals(aEventHandler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);

                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                            // A count of 1 means the list held only the helper just removed, so
                            // nothing is left to receive events.
                            if (nCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;

                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        #endregion

        // event ServerConnectionFailed

        #region "event ServerConnectionFailed"

        // event management methods

        public void add_ServerConnectionFailed(EProject_ServerConnectionFailedEventHandler aEventHandler)
        {
            // thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                // initialization
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // create helper object
                EProject_SinkHelper aSinkHelper = new EProject_SinkHelper();

                // advice for event
                int aCookie = 0;
                // Like every add_, this runs Init first if the connection point was released, so
                // subscribing again after a full removal works.
                m_ConnectionPoint.Advise((System.Object)aSinkHelper, out aCookie);

                // register delegates to the helper
                aSinkHelper.m_dwCookie = aCookie;
                aSinkHelper.m_ServerConnectionFailedDelegate = aEventHandler;

                // back up information about the helper
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one connection-failed handler. When the list is null because nothing is
        /// subscribed, the whole search is skipped.
        /// </summary>
        public void remove_ServerConnectionFailed(EProject_ServerConnectionFailedEventHandler aEventHandler)
        {
            // thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                // uninitialization
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        EProject_SinkHelper aSinkHelper = (EProject_SinkHelper)this.m_aEventSinkHelpers[nIndex];
                        if (aSinkHelper.m_ServerConnectionFailedDelegate != 
                          null && aSinkHelper.m_ServerConnectionFailedDelegate.Equals(aEventHandler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);

                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                            if (nCount == 1)
                            {
                                // After this release, the old cookies of removed helpers are no
                                // longer needed, since none of those helpers remain in the list.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;

                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        #endregion

        // event ServerConnectionRestored

        #region "event ServerConnectionRestored"

        // event management methods

        public void add_ServerConnectionRestored(EProject_ServerConnectionRestoredEventHandler aEventHandler)
        {
            // thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                // initialization
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // create helper object
                EProject_SinkHelper aSinkHelper = new EProject_SinkHelper();

                // advice for event
                int aCookie = 0;
                // One Advise per handler means the number of connections on the server equals the
                // number of helpers in the list.
                m_ConnectionPoint.Advise((System.Object)aSinkHelper, out aCookie);

                // register delegates to the helper
                aSinkHelper.m_dwCookie = aCookie;
                aSinkHelper.m_ServerConnectionRestoredDelegate = aEventHandler;

                // back up information about the helper
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper holding an equal connection-restored delegate; its cookie is
        /// unadvised before the shared state is possibly released.
        /// </summary>
        public void remove_ServerConnectionRestored(EProject_ServerConnectionRestoredEventHandler aEventHandler)
        {
            // thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                // uninitialization
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        EProject_SinkHelper aSinkHelper = (EProject_SinkHelper)this.m_aEventSinkHelpers[nIndex];
                        if (aSinkHelper.m_ServerConnectionRestoredDelegate != 
                          null && aSinkHelper.m_ServerConnectionRestoredDelegate.Equals(aEventHandler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);

                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                            if (nCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;

                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        #endregion

        // event StartNotifySet

        #region "event StartNotifySet"

        // event management methods

        public void add_StartNotifySet(EProject_StartNotifySetEventHandler aEventHandler)
        {
            // thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                // initialization
                if (m_ConnectionPoint == null)
                {
                    // Shares the connection point with all other events, so it is looked up only
                    // if no handler of any event is currently held.
                    Init();
                }

                // create helper object
                EProject_SinkHelper aSinkHelper = new EProject_SinkHelper();

                // advice for event
                int aCookie = 0;
                m_ConnectionPoint.Advise((System.Object)aSinkHelper, out aCookie);

                // register delegates to the helper
                aSinkHelper.m_dwCookie = aCookie;
                // Only the start-of-set delegate is stored, so this helper is matched only by
                // remove_StartNotifySet.
                aSinkHelper.m_StartNotifySetDelegate = aEventHandler;

                // back up information about the helper
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The same removal rules apply here: first match only, shared count decides the release,
        /// and unknown handlers are ignored.
        /// </summary>
        public void remove_StartNotifySet(EProject_StartNotifySetEventHandler aEventHandler)
        {
            // thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                // uninitialization
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        EProject_SinkHelper aSinkHelper = (EProject_SinkHelper)this.m_aEventSinkHelpers[nIndex];
                        if (aSinkHelper.m_StartNotifySetDelegate != 
                          null && aSinkHelper.m_StartNotifySetDelegate.Equals(aEventHandler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);

                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                            if (nCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;

                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        #endregion

        // event EndNotifySet

        #region "event EndNotifySet"

        // event management methods

        public void add_EndNotifySet(EProject_EndNotifySetEventHandler aEventHandler)
        {
            // thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                // initialization
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // create helper object
                EProject_SinkHelper aSinkHelper = new EProject_SinkHelper();

                // advice for event
                int aCookie = 0;
                m_ConnectionPoint.Advise((System.Object)aSinkHelper, out aCookie);

                // register delegates to the helper
                aSinkHelper.m_dwCookie = aCookie;
                // The delegate is stored after Advise succeeds, so a helper in the list always has
                // both a valid cookie and a delegate.
                aSinkHelper.m_EndNotifySetDelegate = aEventHandler;

                // back up information about the helper
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one end-of-set handler and, if it was the last helper of any event, also
        /// releases the connection point and the list.
        /// </summary>
        public void remove_EndNotifySet(EProject_EndNotifySetEventHandler aEventHandler)
        {
            // thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                // uninitialization
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int nIndex = 0; nIndex < nCount; nIndex++)
                    {
                        EProject_SinkHelper aSinkHelper = (EProject_SinkHelper)this.m_aEventSinkHelpers[nIndex];
                        if (aSinkHelper.m_EndNotifySetDelegate != 
                          null && aSinkHelper.m_EndNotifySetDelegate.Equals(aEventHandler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);

                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);

                            // The check uses the count from before RemoveAt, so a value of 1 here
                            // means the list is now empty.
                            if (nCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;

                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        #endregion

        /// <summary>
        /// Casts the event source to IConnectionPointContainer. For a COM object this cast queries
        /// for the interface and throws InvalidCastException if it is not supported. Nothing is
        /// advised until an add_ method is called.
        /// </summary>
        public EProject_EventProvider(Object aObject)
        {
            // get IConnectionPointContainer
            m_ConnectionPointContainer = (IConnectionPointContainer)aObject;

            return;
        }
        public void Dispose()
        {
            // Runs the class's Finalize method directly, so its work happens at the moment Dispose
            // is called.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Tells the garbage collector not to run this object's finalizer later, so that work
            // is not repeated from the finalizer queue.
            System.GC.SuppressFinalize(this);
        }
    }
}
