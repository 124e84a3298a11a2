/*
 * Connects .NET delegates to the planning application's COM event source through a connection
 * point. The provider wraps the container object passed to its constructor and looks up the
 * connection point in Init on the first add_ call. Each add_ call creates a fresh
 * EApplication_SinkHelper, registers it with Advise, stores the returned cookie and the one
 * delegate in it, and keeps it in a shared list. Each remove_ call finds the first helper holding
 * an equal delegate, unregisters it with Unadvise, and releases the connection point once the last
 * helper is gone. All add_ and remove_ calls lock the provider instance, so they run one at a
 * time.
 */
namespace Renbevo {
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Threading;

	/// <summary>
	/// Empty COM-imported interface that the provider class implements; it declares no members, so
	/// subscriptions go through the provider's add_ and remove_ methods.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual), Guid("FA5002BD-21B2-11D0-C5B2-00C0DF438041")]
	public interface EApplication_Event {
	} ;

	/// <summary>
	/// Handler signatures, one per event; each add_ and remove_ pair below accepts exactly one of
	/// these types.
	/// </summary>
	public delegate void EApplication_SelectionChangedEventHandler(out int LocaleID);
	public delegate void EApplication_NewProjectEventHandler();
	public delegate void EApplication_ProjectBeforeCloseEventHandler(out int LocaleID);
	public delegate void EApplication_ProjectBeforePrintEventHandler(out int LocaleID);
	public delegate void EApplication_ProjectBeforeSaveEventHandler(out int LocaleID);
	public delegate void EApplication_ProjectChangeEventHandler(out int LocaleID);
	public delegate void EApplication_ProjectOpenEventHandler(out int LocaleID);
	public delegate void EApplication_QuitEventHandler();
	/// <summary>
	/// The only signature that takes input values as well as out parameters; every other handler
	/// has either a single out int or no parameters at all.
	/// </summary>
	public delegate void EApplication_TimeOutEventHandler(int id, int pData, out int cancelIt, out int lastTimeOut, int res);
	public delegate void EApplication_ServerFailedEventHandler();
	public delegate void EApplication_ProjectCloseEventHandler(out int LocaleID);

	internal sealed partial class EApplication_EventProvider : EApplication_Event, IDisposable {
		// fields
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One helper per successful Advise, shared by all event types; null before the first Init
		/// and again after the last helper is removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not yet connected or already released, which is why every add_ method checks
		/// it and calls Init before advising.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		// constructors
		public EApplication_EventProvider(object container) {
			// The cast throws if the object does not implement IConnectionPointContainer; no
			// connection is made here, only on the first add_ call.
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		// methods
		private void Init() {
			IConnectionPoint cp = null;
			// Builds the interface identifier that FindConnectionPoint needs; it must match the
			// outgoing interface the container exposes or no connection point is found.
			Guid tmp = new Guid(new byte[] {0, 0, 122, 165, 2, 2, 1, 0, 178, 197, 0, 192, 223, 67, 128, 65});
			// FindConnectionPoint reports its result through the out parameter, so cp is assigned
			// only after a successful lookup.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out cp);
			m_ConnectionPoint = (IConnectionPoint)cp;
			// A fresh list is created on every Init, so reconnecting after a full release starts
			// with no stale helpers.
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Subscribes one handler by giving it its own sink rather than combining it with existing
		/// handlers.
		/// </summary>
		public void add_SelectionChanged(EApplication_SelectionChangedEventHandler a) {
			// Locking the instance serializes this method with every other add_ and remove_ call,
			// so Init, Advise and the list update cannot interleave between threads.
			Monitor.Enter(this);
			try {
				// Also re-runs Init after the last remove_ released the connection point, so the
				// provider can be reused.
				if (m_ConnectionPoint == null) {
					Init();
				}
				// A new helper per call means adding the same delegate twice creates two sinks and
				// two Advise registrations, and each one needs its own remove_ call.
				EApplication_SinkHelper eSink = new EApplication_SinkHelper();
				int cookie = 0;

				// Advise runs before anything is stored; if it throws, the helper is never added
				// to the list and the finally block still releases the lock.
				m_ConnectionPoint.Advise((object)eSink, out cookie);
				// The cookie is the only handle Unadvise accepts, so it must stay with the helper
				// that was advised.
				eSink.m_dwCookie = cookie;
				eSink.m_SelectionChangedDelegate = a;
				m_aEventSinkHelpers.Add(eSink);
			} finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes at most one matching handler and tears down the connection when nothing is
		/// left.
		/// </summary>
		public void remove_SelectionChanged(EApplication_SelectionChangedEventHandler a) {
			Monitor.Enter(this);
			try {
				// A null list means nothing is subscribed, or everything was already removed, so
				// the call does nothing.
				if (m_aEventSinkHelpers != null) {
					// The count is captured before RemoveAt, so in the check below it still holds
					// the size from before this removal.
					int iLength = m_aEventSinkHelpers.Count;
					for (int iCount = 0; iCount < iLength; iCount++) {
						EApplication_SinkHelper eSink = (EApplication_SinkHelper)m_aEventSinkHelpers[iCount];
						// Delegate equality compares target and method, so a newly created
						// delegate for the same method and object matches the stored one.
						if (eSink.m_SelectionChangedDelegate != null && eSink.m_SelectionChangedDelegate.Equals((object)a)) {
							// The helper leaves the list before Unadvise is called, and the loop
							// breaks right after, so no index is used after the shift.
							m_aEventSinkHelpers.RemoveAt(iCount);
							m_ConnectionPoint.Unadvise(eSink.m_dwCookie);
							// Example: with two helpers, iLength is 2 and the connection point is
							// kept; the next removal sees iLength 1, releases it and nulls both
							// fields.
							if (iLength <= 1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Only the first match is removed; a delegate added twice stays
							// subscribed once after one call.
							break;
						}
					}
				}
			}
			finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same subscribe pattern as above, storing the handler in the helper's NewProject slot.
		/// </summary>
		public void add_NewProject(EApplication_NewProjectEventHandler a) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				EApplication_SinkHelper eSink = new EApplication_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise((object)eSink, out cookie);
				eSink.m_dwCookie = cookie;
				eSink.m_NewProjectDelegate = a;
				m_aEventSinkHelpers.Add(eSink);
			} finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same lookup-and-release pattern, matching on the NewProject slot only.
		/// </summary>
		public void remove_NewProject(EApplication_NewProjectEventHandler a) {
			Monitor.Enter(this);
			try {
				if (m_aEventSinkHelpers != null) {
					int iLength = m_aEventSinkHelpers.Count;
					for (int iCount = 0; iCount < iLength; iCount++) {
						EApplication_SinkHelper eSink = (EApplication_SinkHelper)m_aEventSinkHelpers[iCount];
						// The null check skips helpers created for other events, because each
						// helper has only the one delegate its add_ method set.
						if (eSink.m_NewProjectDelegate != null && eSink.m_NewProjectDelegate.Equals((object)a)) {
							m_aEventSinkHelpers.RemoveAt(iCount);
							m_ConnectionPoint.Unadvise(eSink.m_dwCookie);
							if (iLength <= 1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a ProjectBeforeClose handler on its own advised sink.
		/// </summary>
		public void add_ProjectBeforeClose(EApplication_ProjectBeforeCloseEventHandler a) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				EApplication_SinkHelper eSink = new EApplication_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise((object)eSink, out cookie);
				eSink.m_dwCookie = cookie;
				eSink.m_ProjectBeforeCloseDelegate = a;
				m_aEventSinkHelpers.Add(eSink);
			} finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one ProjectBeforeClose handler, searching the same list shared by all events.
		/// </summary>
		public void remove_ProjectBeforeClose(EApplication_ProjectBeforeCloseEventHandler a) {
			Monitor.Enter(this);
			try {
				if (m_aEventSinkHelpers != null) {
					int iLength = m_aEventSinkHelpers.Count;
					for (int iCount = 0; iCount < iLength; iCount++) {
						EApplication_SinkHelper eSink = (EApplication_SinkHelper)m_aEventSinkHelpers[iCount];
						if (eSink.m_ProjectBeforeCloseDelegate != null && eSink.m_ProjectBeforeCloseDelegate.Equals((object)a)) {
							m_aEventSinkHelpers.RemoveAt(iCount);
							m_ConnectionPoint.Unadvise(eSink.m_dwCookie);
							// Because every event type shares one list and one connection point,
							// removing the last helper of any type releases the connection for all
							// of them.
							if (iLength <= 1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a ProjectBeforePrint handler; Init runs first when no connection point is
		/// held.
		/// </summary>
		public void add_ProjectBeforePrint(EApplication_ProjectBeforePrintEventHandler a) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				EApplication_SinkHelper eSink = new EApplication_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise((object)eSink, out cookie);
				eSink.m_dwCookie = cookie;
				eSink.m_ProjectBeforePrintDelegate = a;
				m_aEventSinkHelpers.Add(eSink);
			} finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one ProjectBeforePrint handler; a handler that was never added leaves the state
		/// unchanged.
		/// </summary>
		public void remove_ProjectBeforePrint(EApplication_ProjectBeforePrintEventHandler a) {
			Monitor.Enter(this);
			try {
				if (m_aEventSinkHelpers != null) {
					int iLength = m_aEventSinkHelpers.Count;
					for (int iCount = 0; iCount < iLength; iCount++) {
						EApplication_SinkHelper eSink = (EApplication_SinkHelper)m_aEventSinkHelpers[iCount];
						if (eSink.m_ProjectBeforePrintDelegate != null && eSink.m_ProjectBeforePrintDelegate.Equals((object)a)) {
							m_aEventSinkHelpers.RemoveAt(iCount);
							m_ConnectionPoint.Unadvise(eSink.m_dwCookie);
							if (iLength <= 1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a ProjectBeforeSave handler with its own cookie.
		/// </summary>
		public void add_ProjectBeforeSave(EApplication_ProjectBeforeSaveEventHandler a) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				EApplication_SinkHelper eSink = new EApplication_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise((object)eSink, out cookie);
				eSink.m_dwCookie = cookie;
				eSink.m_ProjectBeforeSaveDelegate = a;
				m_aEventSinkHelpers.Add(eSink);
			} finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one ProjectBeforeSave handler by delegate equality.
		/// </summary>
		public void remove_ProjectBeforeSave(EApplication_ProjectBeforeSaveEventHandler a) {
			Monitor.Enter(this);
			try {
				if (m_aEventSinkHelpers != null) {
					int iLength = m_aEventSinkHelpers.Count;
					for (int iCount = 0; iCount < iLength; iCount++) {
						EApplication_SinkHelper eSink = (EApplication_SinkHelper)m_aEventSinkHelpers[iCount];
						if (eSink.m_ProjectBeforeSaveDelegate != null && eSink.m_ProjectBeforeSaveDelegate.Equals((object)a)) {
							m_aEventSinkHelpers.RemoveAt(iCount);
							m_ConnectionPoint.Unadvise(eSink.m_dwCookie);
							if (iLength <= 1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a ProjectChange handler under the instance lock.
		/// </summary>
		public void add_ProjectChange(EApplication_ProjectChangeEventHandler a) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				EApplication_SinkHelper eSink = new EApplication_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise((object)eSink, out cookie);
				eSink.m_dwCookie = cookie;
				eSink.m_ProjectChangeDelegate = a;
				m_aEventSinkHelpers.Add(eSink);
			} finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one ProjectChange handler and unadvises its cookie.
		/// </summary>
		public void remove_ProjectChange(EApplication_ProjectChangeEventHandler a) {
			Monitor.Enter(this);
			try {
				if (m_aEventSinkHelpers != null) {
					int iLength = m_aEventSinkHelpers.Count;
					for (int iCount = 0; iCount < iLength; iCount++) {
						EApplication_SinkHelper eSink = (EApplication_SinkHelper)m_aEventSinkHelpers[iCount];
						if (eSink.m_ProjectChangeDelegate != null && eSink.m_ProjectChangeDelegate.Equals((object)a)) {
							m_aEventSinkHelpers.RemoveAt(iCount);
							m_ConnectionPoint.Unadvise(eSink.m_dwCookie);
							if (iLength <= 1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a ProjectOpen handler; one helper is added to the list per call.
		/// </summary>
		public void add_ProjectOpen(EApplication_ProjectOpenEventHandler a) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				EApplication_SinkHelper eSink = new EApplication_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise((object)eSink, out cookie);
				eSink.m_dwCookie = cookie;
				eSink.m_ProjectOpenDelegate = a;
				m_aEventSinkHelpers.Add(eSink);
			} finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first ProjectOpen helper whose delegate equals the argument.
		/// </summary>
		public void remove_ProjectOpen(EApplication_ProjectOpenEventHandler a) {
			Monitor.Enter(this);
			try {
				if (m_aEventSinkHelpers != null) {
					int iLength = m_aEventSinkHelpers.Count;
					for (int iCount = 0; iCount < iLength; iCount++) {
						EApplication_SinkHelper eSink = (EApplication_SinkHelper)m_aEventSinkHelpers[iCount];
						if (eSink.m_ProjectOpenDelegate != null && eSink.m_ProjectOpenDelegate.Equals((object)a)) {
							m_aEventSinkHelpers.RemoveAt(iCount);
							m_ConnectionPoint.Unadvise(eSink.m_dwCookie);
							if (iLength <= 1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a Quit handler in the same way.
		/// </summary>
		public void add_Quit(EApplication_QuitEventHandler a) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				EApplication_SinkHelper eSink = new EApplication_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise((object)eSink, out cookie);
				eSink.m_dwCookie = cookie;
				eSink.m_QuitDelegate = a;
				m_aEventSinkHelpers.Add(eSink);
			} finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one Quit handler; the connection point is released only if it was the last
		/// helper of any kind.
		/// </summary>
		public void remove_Quit(EApplication_QuitEventHandler a) {
			Monitor.Enter(this);
			try {
				if (m_aEventSinkHelpers != null) {
					int iLength = m_aEventSinkHelpers.Count;
					for (int iCount = 0; iCount < iLength; iCount++) {
						EApplication_SinkHelper eSink = (EApplication_SinkHelper)m_aEventSinkHelpers[iCount];
						if (eSink.m_QuitDelegate != null && eSink.m_QuitDelegate.Equals((object)a)) {
							m_aEventSinkHelpers.RemoveAt(iCount);
							m_ConnectionPoint.Unadvise(eSink.m_dwCookie);
							if (iLength <= 1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a TimeOut handler, which uses the one signature with several parameters.
		/// </summary>
		public void add_TimeOut(EApplication_TimeOutEventHandler a) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				EApplication_SinkHelper eSink = new EApplication_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise((object)eSink, out cookie);
				// The cookie is stored before the delegate, matching every other add_ method, so
				// each listed helper always carries the cookie from its own Advise.
				eSink.m_dwCookie = cookie;
				eSink.m_TimeOutDelegate = a;
				m_aEventSinkHelpers.Add(eSink);
			} finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one TimeOut handler from the shared list.
		/// </summary>
		public void remove_TimeOut(EApplication_TimeOutEventHandler a) {
			Monitor.Enter(this);
			try {
				if (m_aEventSinkHelpers != null) {
					int iLength = m_aEventSinkHelpers.Count;
					for (int iCount = 0; iCount < iLength; iCount++) {
						EApplication_SinkHelper eSink = (EApplication_SinkHelper)m_aEventSinkHelpers[iCount];
						if (eSink.m_TimeOutDelegate != null && eSink.m_TimeOutDelegate.Equals((object)a)) {
							m_aEventSinkHelpers.RemoveAt(iCount);
							m_ConnectionPoint.Unadvise(eSink.m_dwCookie);
							if (iLength <= 1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a ProjectClose handler under the instance lock.
		/// </summary>
		public void add_ProjectClose(EApplication_ProjectCloseEventHandler a) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				EApplication_SinkHelper eSink = new EApplication_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise((object)eSink, out cookie);
				eSink.m_dwCookie = cookie;
				eSink.m_ProjectCloseDelegate = a;
				m_aEventSinkHelpers.Add(eSink);
			} finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one ProjectClose handler; a null list makes this a no-op.
		/// </summary>
		public void remove_ProjectClose(EApplication_ProjectCloseEventHandler a) {
			Monitor.Enter(this);
			try {
				if (m_aEventSinkHelpers != null) {
					int iLength = m_aEventSinkHelpers.Count;
					for (int iCount = 0; iCount < iLength; iCount++) {
						EApplication_SinkHelper eSink = (EApplication_SinkHelper)m_aEventSinkHelpers[iCount];
						if (eSink.m_ProjectCloseDelegate != null && eSink.m_ProjectCloseDelegate.Equals((object)a)) {
							m_aEventSinkHelpers.RemoveAt(iCount);
							m_ConnectionPoint.Unadvise(eSink.m_dwCookie);
							if (iLength <= 1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a ServerFailed handler on a fresh sink.
		/// </summary>
		public void add_ServerFailed(EApplication_ServerFailedEventHandler a) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				EApplication_SinkHelper eSink = new EApplication_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise((object)eSink, out cookie);
				eSink.m_dwCookie = cookie;
				eSink.m_ServerFailedDelegate = a;
				m_aEventSinkHelpers.Add(eSink);
			} finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one ServerFailed handler and, if it was the last helper, releases the connection
		/// point.
		/// </summary>
		public void remove_ServerFailed(EApplication_ServerFailedEventHandler a) {
			Monitor.Enter(this);
			try {
				if (m_aEventSinkHelpers != null) {
					int iLength = m_aEventSinkHelpers.Count;
					for (int iCount = 0; iCount < iLength; iCount++) {
						EApplication_SinkHelper eSink = (EApplication_SinkHelper)m_aEventSinkHelpers[iCount];
						if (eSink.m_ServerFailedDelegate != null && eSink.m_ServerFailedDelegate.Equals((object)a)) {
							m_aEventSinkHelpers.RemoveAt(iCount);
							m_ConnectionPoint.Unadvise(eSink.m_dwCookie);
							if (iLength <= 1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally {
				Monitor.Exit(this);
			}
		}

		public void Dispose() {
			// Runs Finalize directly, then GC.SuppressFinalize stops the runtime from calling the
			// finalizer on this object a second time.
			Finalize();
			GC.SuppressFinalize(this);
		}

	}

}
