/*
 * Turns .NET event subscriptions on the control into COM connection-point advisories and back
 * again. Each add_ method gets the outgoing connection point through Init on first use, creates a
 * fresh sink helper, calls Advise on it, stores the returned cookie and the one handler on that
 * helper, and appends it to a shared list. Each remove_ method scans that list for the first
 * helper whose field for the same event equals the handler, and Unadvises it by its cookie. If
 * that helper was the only one left, it releases the connection point and drops the list, so the
 * next add_ starts over through Init. Every add and remove call locks on the provider instance, so
 * the list, the connection point and their null state change together.
 */
namespace Renbevo {
    
    
    internal sealed partial class _DRenbevoOCXEvents_EventProvider :
    _DRenbevoOCXEvents_Event, System.IDisposable {
        
        /// <summary>
        ///サーバー側のオブジェクトへの参照を取得します。
        ///Q/Iを使用して、サーバー側オブジェクトに接続ポイント・コンテナを取得します。
        ///</summary>
        /// <param name="source">サーバー側のオブジェクト</param>
        public _DRenbevoOCXEvents_EventProvider(object source) {
            // The cast throws InvalidCastException at construction if source does not expose
            // IConnectionPointContainer. The container is kept for the provider's lifetime and
            // queried again by Init each time the connection is rebuilt.
            m_ConnectionPointContainer
                = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(source));
        }
        
        /// <summary>
        /// Dispose leaves m_ConnectionPoint and m_aEventSinkHelpers untouched; advisories end only
        /// through the remove_ methods, one call per subscribed handler.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        ///クライアント側デリゲートを追加します。
        ///最初のデリゲートが追加されると、
        ///_DRenbevoOCXEventsからの出力接続ポイントへの参照を取得する必要があります。
        ///次に、コールバック用のデリゲートを、クライアントから送られてきた
        ///ソース・インタフェースの共変呼び出し可能ラッパに割り当てます。
        ///最後に、接続ポイントへの出力を取得し、Adviseを呼び出します。
        ///接続を終了するには、Unadviceが必要です。
        ///最後の接続が終わると、ホスト参照を解除できます。
        ///</summary>
        public void add_ServerConnectionFailed(
                    _DRenbevoOCXEvents_ServerConnectionFailedEventHandler handler) {
            // Locking on this serialises every add and remove, because they share the lazily
            // created connection point and list, and a remove may set both to null.
            System.Threading.Monitor.Enter(this);
            try {
                // A null connection point means either that nothing has subscribed yet or that the
                // last subscriber was removed; in both cases Init rebuilds the connection point
                // together with an empty list.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Every subscription gets its own sink and its own COM connection, even for the
                // same handler. Adding a handler twice makes two sinks, and each remove call drops
                // just one of them.
                _DRenbevoOCXEvents_SinkHelper newSink = new _DRenbevoOCXEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the sink is listed, so if the control refuses the connection,
                // the exception leaves the list unchanged. After a first-time Init, that leaves a
                // live connection point with an empty list.
                m_ConnectionPoint.Advise(newSink, out cookie);
                // The cookie is the only key Unadvise accepts later, so it must be stored on the
                // sink that the matching remove_ method will find.
                newSink.m_dwCookie = cookie;
                // Only this event's field is set and the other delegate fields stay null, which is
                // what lets each remove_ method match only sinks created by its own add_ method.
                newSink.m_ServerConnectionFailedDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
            finally {
                // The lock is released in finally, so an exception from Init or Advise does not
                // leave the provider locked.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///クライアント側デリゲートを削除します。
        ///最後のデリゲートが削除される場合、
        ///サーバー・オブジェクトへの_DRenbevoOCXEventsからの出力接続ポイントへのすべての参照を解除します。
        ///接続ポイントへの参照が無くなった後では、サーバー・オブジェクトへのホスト参照を解除できます。
        ///</summary>
        public void remove_ServerConnectionFailed(
                    _DRenbevoOCXEvents_ServerConnectionFailedEventHandler handler) {
            // Uses the same lock as the add_ methods, since this method may null the fields they
            // read.
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means nothing is subscribed, so removing is a silent no-op, just as
                // removing a handler that was never added is.
                if ((m_aEventSinkHelpers != null)) {
                    // helperCount is read before any removal and is what the last-subscriber test
                    // below compares against.
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < helperCount)) {
                        do {
                            _DRenbevoOCXEvents_SinkHelper sinkHelper =
                                        ((_DRenbevoOCXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Matching uses delegate Equals, so a handler with the same target and
                            // method as the subscribed one matches, not only the identical
                            // instance. Sinks of the other five events have this field null and
                            // are skipped.
                            if (((sinkHelper.m_ServerConnectionFailedDelegate != null) 
                            && (sinkHelper.m_ServerConnectionFailedDelegate.Equals(handler) != false))) {
                                // The sink leaves the list before Unadvise, and the break right
                                // after means the shifted indexes are never revisited.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // helperCount counts sinks of all six events, so the connection
                                // point is released only when the removed sink was the last one in
                                // the list. Example: one ServerConnectionFailed sink and one
                                // LockChangeNotification sink give helperCount 2, so removing
                                // either keeps the connection point; removing the remaining one
                                // then sees helperCount 1 and releases it.
                                if ((helperCount <= 1)) {
                                    // ReleaseComObject drops the runtime wrapper's reference to
                                    // the connection point. Nulling both fields right after makes
                                    // the next add_ call go through Init again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Only the first matching sink is removed per call, so a handler
                                // added twice needs two remove calls.
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///クライアント側デリゲートを追加します。
        ///最初のデリゲートが追加されたら、
        ///イベント・ソースへの参照を取得し、
        ///_DRenbevoOCXEventsからの出力接続ポイントへの参照を取得する必要があります。
        ///その後、コールバック用のデリゲートを、
        ///クライアントから送られてきた
        ///ソース・インターフェイスの共変呼び出し可能ラッパに割り当てます。
        ///最後に、接続ポイントへの出力を取得し、Adviseを呼び出します。
        ///接続を終了するには、Unadviseが必要です。
        ///最後の接続が終わると、ホスト参照を解除できます。
        ///</summary>
        public void add_ServerConnectionRestored(
                    _DRenbevoOCXEvents_ServerConnectionRestoredEventHandler handler) {
            // Follows the same steps as add_ServerConnectionFailed, but stores the handler in the
            // ServerConnectionRestored field of the new sink.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenbevoOCXEvents_SinkHelper newSink = new _DRenbevoOCXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                // Setting only this field ties the sink to ServerConnectionRestored for matching
                // in remove_ServerConnectionRestored.
                newSink.m_ServerConnectionRestoredDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///クライアント側デリゲートを削除します。
        ///最後のデリゲートが削除される場合、
        ///サーバー・オブジェクトへの_DRenbevoOCXEventsからの出力接続ポイントへのすべての参照を解除します。
        ///接続ポイントへの参照が無くなった後では、サーバー・オブジェクトへのホスト参照を解除できます。
        ///</summary>
        public void remove_ServerConnectionRestored(
                    _DRenbevoOCXEvents_ServerConnectionRestoredEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list here also covers the state after the last sink of any event was
                // removed.
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < helperCount)) {
                        do {
                            _DRenbevoOCXEvents_SinkHelper sinkHelper =
                                        ((_DRenbevoOCXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only sinks made by add_ServerConnectionRestored have this field set,
                            // so handlers of other events are never unadvised here.
                            if (((sinkHelper.m_ServerConnectionRestoredDelegate != null) 
                            && (sinkHelper.m_ServerConnectionRestoredDelegate.Equals(handler) != false))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The count includes every event's sinks, so removing the last
                                // ServerConnectionRestored handler keeps the connection alive
                                // while other events still have subscribers.
                                if ((helperCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///クライアント側デリゲートを追加します。
        ///最初のデリゲートが追加された時に、
        ///_DRenbevoOCXEventsからの出力接続ポイントへの参照を取得する必要があります。
        ///その後、コールバック用のデリゲートをクライアントから送られてきた
        ///ソース・インターフェイスの共変呼び出し可能ラッパに割り当てます。
        ///最後に、接続ポイントへの出力を取得し、Adviseを呼び出します。
        ///接続を終了するには、Unadviseが必要です。
        ///最後の接続が終了したら、ホスト参照を解除できます。
        ///</summary>
        public void add_LockChangeNotification(
                    _DRenbevoOCXEvents_LockChangeNotificationEventHandler handler) {
            // Uses the same lock and lazy Init as the other add_ methods, so any of the six events
            // can be the first to create the connection point.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenbevoOCXEvents_SinkHelper newSink = new _DRenbevoOCXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                // Stores the handler in the LockChangeNotification field, which
                // remove_LockChangeNotification later compares with Equals.
                newSink.m_LockChangeNotificationDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///クライアント側デリゲートを取り除きます。
        ///最後のデリゲートが削除される場合、
        ///サーバー・オブジェクトへの_DRenbevoOCXEventsからの出力接続ポイントへの参照をすべて取り除きます。
        ///接続ポイントへの参照が無くなった場合、サーバー・オブジェクトへのホスト参照を解除できます。
        ///</summary>
        public void remove_LockChangeNotification(
                    _DRenbevoOCXEvents_LockChangeNotificationEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < helperCount)) {
                        do {
                            _DRenbevoOCXEvents_SinkHelper sinkHelper =
                                        ((_DRenbevoOCXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Compares only the LockChangeNotification field, so a delegate that
                            // happens to equal a handler of another event is not matched.
                            if (((sinkHelper.m_LockChangeNotificationDelegate != null) 
                            && (sinkHelper.m_LockChangeNotificationDelegate.Equals(handler) != false))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((helperCount <= 1)) {
                                    // Reached only when this sink was the sole entry in the shared
                                    // list.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///クライアント側デリゲートを追加します。
        ///最初のデリゲートが追加される場合、
        ///_DRenbevoOCXEventsからの出力接続ポイントへの
        ///参照を取得する必要があります。
        ///次に、コールバック用のデリゲートをクライアントから送られてきた
        ///ソース・インターフェイスの共変呼び出し可能ラッパに割り当てます。
        ///最後に、接続ポイントへの出力を取得し、Adviseを呼び出します。
        ///接続を終了するには、Unadviseが必要です。
        ///最後の接続が終了したら、ホスト参照を解除できます。
        ///</summary>
        public void add_ObjectChangedNotification(
                    _DRenbevoOCXEvents_ObjectChangedNotificationEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A remove of another event's last sink may have nulled the connection point
                // between calls, which this check handles by rebuilding it.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenbevoOCXEvents_SinkHelper newSink = new _DRenbevoOCXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                // Each sink carries one handler, so subscribing the same handler to several events
                // creates one advised sink per event.
                newSink.m_ObjectChangedNotificationDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///クライアント側デリゲートを削除します。
        ///最後のデリゲートが削除されると、サーバー・オブジェクトへのすべての参照を解除します。
        ///接続ポイントの参照がなくなった後では、サーバー・オブジェクトへのホスト参照を解除できます。
        ///</summary>
        public void remove_ObjectChangedNotification(
                    _DRenbevoOCXEvents_ObjectChangedNotificationEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < helperCount)) {
                        do {
                            _DRenbevoOCXEvents_SinkHelper sinkHelper =
                                        ((_DRenbevoOCXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ObjectChangedNotificationDelegate != null) 
                            && (sinkHelper.m_ObjectChangedNotificationDelegate.Equals(handler) != false))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Uses the same last-sink rule as the other remove_ methods: the
                                // release depends on the total count across all events, not on
                                // this event's count.
                                if ((helperCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///クライアント側デリゲートを追加します。
        ///最初のデリゲートが追加される場合、
        ///_DRenbevoOCXEventsからの出力接続ポイントへの参照を取得する必要があります。
        ///次に、コールバック用のデリゲートをクライアントから送られてきた
        ///ソース・インターフェイスの共変呼び出し可能ラッパに割り当てます。
        ///最後に、接続ポイントへの出力を取得し、Adviseを呼び出します。
        ///接続を終了するには、Unadviseが必要です。
        ///最後の接続が終了したら、ホスト参照を解除できます。
        ///</summary>
        public void add_ObjectCreatedNotification(
                    _DRenbevoOCXEvents_ObjectCreatedNotificationEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenbevoOCXEvents_SinkHelper newSink = new _DRenbevoOCXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                // Stores the handler in the ObjectCreatedNotification field; the sink's cookie was
                // already set from the Advise call just above.
                newSink.m_ObjectCreatedNotificationDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///クライアント側デリゲートを削除します。
        ///最後のデリゲートが削除されると、サーバー・オブジェクトへのすべての参照を解除します。
        ///接続ポイントの参照がなくなった後では、サーバー・オブジェクトへのホスト参照を解除できます。
        ///</summary>
        public void remove_ObjectCreatedNotification(
                    _DRenbevoOCXEvents_ObjectCreatedNotificationEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < helperCount)) {
                        do {
                            _DRenbevoOCXEvents_SinkHelper sinkHelper =
                                        ((_DRenbevoOCXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only sinks made by add_ObjectCreatedNotification match here.
                            if (((sinkHelper.m_ObjectCreatedNotificationDelegate != null) 
                            && (sinkHelper.m_ObjectCreatedNotificationDelegate.Equals(handler) != false))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((helperCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///クライアント側デリゲートを追加します。
        ///最初のデリゲートが追加される場合、
        ///_DRenbevoOCXEventsからの出力接続ポイントへの参照を取得する必要があります。
        ///次に、コールバック用のデリゲートをクライアントから送られてきた
        ///ソース・インターフェイスの共変呼び出し可能ラッパに割り当てます。
        ///最後に、接続ポイントへの出力を取得し、Adviseを呼び出します。
        ///接続を終了するには、Unadviseが必要です。
        ///最後の接続が終了したら、ホスト参照を解除できます。
        ///</summary>
        public void add_ObjectDeletedNotification(
                    _DRenbevoOCXEvents_ObjectDeletedNotificationEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenbevoOCXEvents_SinkHelper newSink = new _DRenbevoOCXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                // Stores the handler in the ObjectDeletedNotification field before the sink is
                // listed, so the remove_ scan never sees a listed sink without its handler.
                newSink.m_ObjectDeletedNotificationDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///クライアント側デリゲートを削除します。
        ///最後のデリゲートが削除されると、サーバー・オブジェクトへのすべての参照を解除します。
        ///接続ポイントの参照がなくなった後では、サーバー・オブジェクトへのホスト参照を解除できます。
        ///</summary>
        public void remove_ObjectDeletedNotification(
                    _DRenbevoOCXEvents_ObjectDeletedNotificationEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < helperCount)) {
                        do {
                            _DRenbevoOCXEvents_SinkHelper sinkHelper =
                                        ((_DRenbevoOCXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only sinks made by add_ObjectDeletedNotification match here.
                            if (((sinkHelper.m_ObjectDeletedNotificationDelegate != null) 
                            && (sinkHelper.m_ObjectDeletedNotificationDelegate.Equals(handler) != false))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // When this is the last sink, the connection point and the list
                                // are discarded together, keeping both fields null at the same
                                // time.
                                if ((helperCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Init expects the caller to hold the lock and m_ConnectionPoint to be null. It replaces
        /// the list with a new empty one, so calling it while sinks are listed would lose their
        /// cookies.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cp = null;
            // Identifier of the outgoing event interface whose connection point is requested from
            // the container. It must match the interface the control raises its events through, or
            // FindConnectionPoint fails.
            System.Guid tmpGuid
                = new System.Guid(new byte[16] {
                        36,
                        (byte)(136),
                        (byte)(7),
                        (byte)(222),
                        (byte)(46),
                        (byte)(132),
                        (byte)(208),
                        (byte)(17),
                        (byte)(182),
                        (byte)(114),
                        (byte)(0),
                        (byte)(0),
                        (byte)(27),
                        (byte)(34),
                        (byte)(215),
                        (byte)(37)});
            // If FindConnectionPoint throws, neither field is assigned, so the calling add_ method
            // fails before Advise and leaves the previous null state intact.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out cp);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(cp));
            // The list is created only here, right after a fresh connection point, so the two
            // fields are null or non-null together.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		/// <summary>
		/// Set once in the constructor and never released by this class; Init reuses it each time
		/// the connection is rebuilt.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
    m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds every active sink across all six events, each with one cookie and one delegate; it
        /// is null whenever m_ConnectionPoint is null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Shared by all sinks; it is created by Init on the first add_ call and released when the
        /// last sink is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
}
