/*
 * Connects .NET event handlers to a COM component's outgoing event interface through its
 * connection point. Each add_ method takes a lock on the provider and, on first use, finds the
 * connection point via Init. It then creates a fresh sink helper, subscribes it with Advise,
 * stores the returned cookie and the handler in that helper, and keeps the helper in a list. Each
 * remove_ method finds the first helper holding an equal handler for its event, drops it from the
 * list and unsubscribes it by its cookie. When that helper was the last one, the connection point
 * is released and both fields are reset, so a later add starts over.
 */
namespace WelveVio
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class _ISAValueGridControlEvents_EventProvider : IDisposable
    {
        /// <summary>
        /// Each call adds one subscription, so adding the same handler twice creates two helpers
        /// with two cookies, and each needs its own remove. A null handler is still advised,
        /// leaving a helper with no KeyUp delegate that no remove call can match.
        /// </summary>
        public void add_KeyUp(_ISAValueGridControlEvents_KeyUpEventHandler handler)
        {
            // Locks on the provider instance, so add and remove calls for any event run one at a
            // time and the list and connection point change together. The finally block releases
            // the lock even if Init or Advise throws.
            Monitor.Enter(this);
            try
            {
                // Null here means there has been no subscriber yet, or the last one was removed.
                // Init then fetches the connection point and creates an empty list.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISAValueGridControlEvents_SinkHelper helper = new _ISAValueGridControlEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the component and returns the cookie. If it
                // throws, the helper never reaches the list, so the list holds only advised
                // helpers.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is kept on the helper because Unadvise in remove_KeyUp needs that
                // exact value to cancel this subscription.
                helper.m_dwCookie = cookie;
                helper.m_KeyUpDelegate = handler;
                // Added only after Advise succeeds; the remove methods find the helper again
                // through this list.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one helper: the loop breaks at the first helper whose KeyUp delegate
        /// equals handler. Delegate Equals compares target and method, so a new delegate built from
        /// the same method and object still matches. An unknown handler leaves everything as it
        /// was.
        /// </summary>
        public void remove_KeyUp(_ISAValueGridControlEvents_KeyUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // A null list means Init never ran or the last subscription was already torn down,
                // so there is nothing to unsubscribe.
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                // count is read before RemoveAt and never refreshed, so the loop must stop right
                // after a removal; going on would index past the shortened list.
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _ISAValueGridControlEvents_SinkHelper helper = (_ISAValueGridControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // Helpers advised for other events leave this field unset, so the null check
                    // skips them and only KeyUp subscribers are compared.
                    if (helper.m_KeyUpDelegate != null && helper.m_KeyUpDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Tests the count from before removal. With count 2, one helper remains
                        // and the connection stays. With count 1, the list is now empty, so the
                        // connection point is released and both fields are nulled, and the next
                        // add calls Init again.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same lazy Init, Advise and cookie steps as add_KeyUp. Only the KeyPress delegate is
        /// assigned on this helper; its other delegate fields are not set here.
        /// </summary>
        public void add_KeyPress(_ISAValueGridControlEvents_KeyPressEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISAValueGridControlEvents_SinkHelper helper = new _ISAValueGridControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only helpers whose KeyPress delegate equals handler, so removing a KeyPress
        /// handler never touches subscriptions made for other events on the same connection point.
        /// </summary>
        public void remove_KeyPress(_ISAValueGridControlEvents_KeyPressEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _ISAValueGridControlEvents_SinkHelper helper = (_ISAValueGridControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if (helper.m_KeyPressDelegate != null && helper.m_KeyPressDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // One list and one connection point serve every event, so this release
                        // happens only when the removed KeyPress helper was the last subscription
                        // of any kind.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each call makes its own Advise, so three subscriptions mean three cookies on the one
        /// connection point.
        /// </summary>
        public void add_KeyDown(_ISAValueGridControlEvents_KeyDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISAValueGridControlEvents_SinkHelper helper = new _ISAValueGridControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A handler that was added for KeyUp rather than KeyDown finds no match here, because only
        /// m_KeyDownDelegate is compared.
        /// </summary>
        public void remove_KeyDown(_ISAValueGridControlEvents_KeyDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _ISAValueGridControlEvents_SinkHelper helper = (_ISAValueGridControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if (helper.m_KeyDownDelegate != null && helper.m_KeyDownDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise runs after the helper has left the list, using the cookie saved
                        // in add_KeyDown.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores handler as the helper's MouseUp delegate after Advise. The lock stops a
        /// concurrent remove from releasing the connection point between Init and Advise.
        /// </summary>
        public void add_MouseUp(_ISAValueGridControlEvents_MouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISAValueGridControlEvents_SinkHelper helper = new _ISAValueGridControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_KeyUp, keyed on the MouseUp delegate.
        /// </summary>
        public void remove_MouseUp(_ISAValueGridControlEvents_MouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _ISAValueGridControlEvents_SinkHelper helper = (_ISAValueGridControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if (helper.m_MouseUpDelegate != null && helper.m_MouseUpDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the add_KeyUp steps, storing handler in the MouseMove field.
        /// </summary>
        public void add_MouseMove(_ISAValueGridControlEvents_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISAValueGridControlEvents_SinkHelper helper = new _ISAValueGridControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Example: after adding MouseMove handler A and MouseDown handler B, the list holds two
        /// helpers. Removing A sees count 2 and keeps the connection; removing B then sees count 1
        /// and releases it.
        /// </summary>
        public void remove_MouseMove(_ISAValueGridControlEvents_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _ISAValueGridControlEvents_SinkHelper helper = (_ISAValueGridControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if (helper.m_MouseMoveDelegate != null && helper.m_MouseMoveDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// After a full teardown, a MouseDown subscription passes through Init again and gets a
        /// fresh connection point and list.
        /// </summary>
        public void add_MouseDown(_ISAValueGridControlEvents_MouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISAValueGridControlEvents_SinkHelper helper = new _ISAValueGridControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Keyed on the MouseDown delegate; other events' helpers stay advised.
        /// </summary>
        public void remove_MouseDown(_ISAValueGridControlEvents_MouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _ISAValueGridControlEvents_SinkHelper helper = (_ISAValueGridControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if (helper.m_MouseDownDelegate != null && helper.m_MouseDownDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Toolbar clicks use the same one-helper-per-handler scheme, with the handler stored in
        /// m_OnToolbarButtonClickedDelegate.
        /// </summary>
        public void add_OnToolbarButtonClicked(_ISAValueGridControlEvents_OnToolbarButtonClickedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISAValueGridControlEvents_SinkHelper helper = new _ISAValueGridControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnToolbarButtonClickedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one matching toolbar-click helper by its saved cookie. It leaves the
        /// connection open while other helpers remain.
        /// </summary>
        public void remove_OnToolbarButtonClicked(_ISAValueGridControlEvents_OnToolbarButtonClickedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _ISAValueGridControlEvents_SinkHelper helper = (_ISAValueGridControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if (helper.m_OnToolbarButtonClickedDelegate != null && helper.m_OnToolbarButtonClickedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a double-click handler through its own helper and cookie, in the same way as
        /// the key and mouse events.
        /// </summary>
        public void add_OnDoubleClicked(_ISAValueGridControlEvents_OnDoubleClickedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISAValueGridControlEvents_SinkHelper helper = new _ISAValueGridControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDoubleClickedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// When count was 1, the list and connection point are dropped even if the double-click
        /// helper was the only one ever advised for any event.
        /// </summary>
        public void remove_OnDoubleClicked(_ISAValueGridControlEvents_OnDoubleClickedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _ISAValueGridControlEvents_SinkHelper helper = (_ISAValueGridControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if (helper.m_OnDoubleClickedDelegate != null && helper.m_OnDoubleClickedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a selection-changed handler with the same lock, lazy Init and Advise order as
        /// the other add methods.
        /// </summary>
        public void add_OnSelectionChanged(_ISAValueGridControlEvents_OnSelectionChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISAValueGridControlEvents_SinkHelper helper = new _ISAValueGridControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnSelectionChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A null handler never matches, because the stored delegate is compared only when
        /// non-null, and its Equals returns false for null.
        /// </summary>
        public void remove_OnSelectionChanged(_ISAValueGridControlEvents_OnSelectionChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _ISAValueGridControlEvents_SinkHelper helper = (_ISAValueGridControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if (helper.m_OnSelectionChangedDelegate != null && helper.m_OnSelectionChangedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Context-menu handlers share the lock, list and connection point with every other event
        /// here.
        /// </summary>
        public void add_OnContextMenu(_ISAValueGridControlEvents_OnContextMenuEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISAValueGridControlEvents_SinkHelper helper = new _ISAValueGridControlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnContextMenuDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Releases the shared connection point only when this context-menu helper was the single
        /// entry left in the list.
        /// </summary>
        public void remove_OnContextMenu(_ISAValueGridControlEvents_OnContextMenuEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _ISAValueGridControlEvents_SinkHelper helper = (_ISAValueGridControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if (helper.m_OnContextMenuDelegate != null && helper.m_OnContextMenuDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs the non-public instance Finalize found on this type through reflection. It then
        /// calls SuppressFinalize so the garbage collector does not run the finalizer again later.
        /// It takes no lock on the provider.
        /// </summary>
        public void Dispose()
        {
            typeof(_ISAValueGridControlEvents_EventProvider)
                .GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only stores the container. The cast throws InvalidCastException if pContainer does not
        /// implement UCOMIConnectionPointContainer, and no connection point is requested until the
        /// first add call.
        /// </summary>
        public _ISAValueGridControlEvents_EventProvider(object pContainer)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) pContainer;
        }

        /// <summary>
        /// Called only from add methods while the lock is held. Turns the byte array into the
        /// interface GUID, asks the container for that connection point and starts a new empty
        /// helper list, so the list and connection point are set as a pair.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint ppCP = null;
            Guid guid = new Guid(new byte[]
            {
                1,
                192,
                205,
                112,
                168,
                67,
                212,
                17,
                158,
                13,
                0,
                144,
                39,
                65,
                238,
                128
            } );
            // The container returns the connection point through ppCP. If this call throws,
            // neither field changes, and the add method calling Init releases its lock and passes
            // the exception on.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Set in the constructor and kept for the provider's lifetime. Init queries it again each
        /// time the connection point has been released.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per advised handler across all event types; it is null before the first
        /// add and after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared by every event, and released with Marshal.ReleaseComObject once its last helper
        /// has been unadvised.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
    }
}
