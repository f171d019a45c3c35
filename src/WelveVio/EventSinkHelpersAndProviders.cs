/*
 * Bridges COM connection-point events to .NET delegates. Each event provider wraps a connection
 * point container, and on the first subscription Init looks up the connection point for one event
 * interface by its GUID. Each add call makes a new sink helper, registers it with Advise, keeps
 * the returned cookie and the handler, and appends the helper to a list. Each remove call finds
 * the first helper holding an equal handler and unregisters it by cookie. When the last helper
 * goes, the connection point is released and the state is cleared, so the next add runs Init
 * again. Sink helpers receive the source's callbacks and forward them to whichever delegate they
 * hold; add and remove hold lock(this) while touching the shared state.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace WelveVio
{
    #region EventSink Helper Class
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _ILinkEditorEvents_SinkHelper
    {
        /// <summary>
        /// Cookie returned by Advise when this helper was registered. The provider passes it back
        /// to Unadvise, so it must stay unchanged while the helper is in the list.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Forwards the callback only if a handler is set. Each helper is created by a single add
        /// call, which sets one delegate, so callbacks for the other events arriving on this helper
        /// do nothing.
        /// </summary>
        public void OnDoubleClick(WelveVio.LinkEditorContext context)
        {
            if (m_OnDoubleClickDelegate != null)
                m_OnDoubleClickDelegate(context);
        }
        public void OnSelectionChange()
        {
            if (m_OnSelectionChangeDelegate != null)
                m_OnSelectionChangeDelegate();
        }
        public void OnContextMenu(int x, int y, WelveVio.LinkEditorContext context)
        {
            if (m_OnContextMenuDelegate != null)
                m_OnContextMenuDelegate(x, y, context);
        }
        /// <summary>
        /// Internal so that only the event providers create helpers. Every delegate starts null,
        /// and the cookie stays 0 until the provider stores the value from Advise.
        /// </summary>
        internal _ILinkEditorEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnDoubleClickDelegate = null;
            m_OnSelectionChangeDelegate = null;
            m_OnContextMenuDelegate = null;
        }
    }
    #endregion

    #region ConnectionPoint Wrapper Class
    internal sealed partial class _ILinkEditorEvents_EventProvider : IDisposable
    {
        /// <summary>
        /// Set once by the constructor and used only by Init to look up the connection point.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Live helpers in subscription order. It is null before the first add and again after the
        /// last remove, which is what the remove methods test for.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null whenever there are no subscribers; add methods use that null to decide whether Init
        /// must run.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
    
        /// <summary>
        /// Lazily resolves the connection point for this event interface and starts an empty helper
        /// list. The byte array builds the interface GUID that is passed to FindConnectionPoint.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint pCP = null;
            Guid tmp = new Guid(new byte[]
            {0x41, 0x58, 0x2E, 0xF8, 0xF1, 0x87, 0xD3, 0x11, 0x9D, 0xB1, 0, 
                0x90, 0x27, 0x41, 0xEE, 0x80});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Each subscription gets its own helper and its own Advise call, so three handlers mean
        /// three registrations with the COM source and three list entries.
        /// </summary>
        public void add_OnDoubleClick(WelveVio._ILinkEditorEvents_OnDoubleClickEventHandler h)
        {
            lock(this)
            {
                // Covers both the first subscription and any subscription after the last one was
                // removed, since removal nulls the connection point.
                if (m_ConnectionPoint == null)
                    Init();
                _ILinkEditorEvents_SinkHelper tmp = new _ILinkEditorEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the delegate is stored. A callback arriving in between finds
                // a null delegate and is skipped. If Advise throws, the helper is never added to
                // the list.
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnDoubleClickDelegate = h;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        /// <summary>
        /// Unsubscribes one registration matching h. Nothing happens if no helper holds an equal
        /// delegate or no subscription exists yet.
        /// </summary>
        public void remove_OnDoubleClick(WelveVio._ILinkEditorEvents_OnDoubleClickEventHandler h)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                // The count is taken before removal. The loop breaks right after RemoveAt, so the
                // shrunken list is never indexed with the old bound.
                int cEventSinks = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cEventSinks; i++)
                {
                    _ILinkEditorEvents_SinkHelper currentHelper = (_ILinkEditorEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Delegate equality compares target and method, so a handler passed as a new
                    // delegate instance for the same method still matches.
                    if (currentHelper.m_OnDoubleClickDelegate != null && currentHelper.m_OnDoubleClickDelegate.Equals(h))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The helper is taken out of the list before Unadvise, so it is gone from
                        // the list even if Unadvise throws.
                        m_ConnectionPoint.Unadvise(currentHelper.m_dwCookie);
                        // A count of 1 before removal means the list is now empty. For example,
                        // one add followed by one remove releases the COM connection point and
                        // nulls both fields, and the next add calls Init again.
                        if (cEventSinks == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Only the first match is removed. A handler added twice needs two remove
                        // calls.
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same subscription pattern as the double-click add, but only the selection-change
        /// delegate is set on the new helper.
        /// </summary>
        public void add_OnSelectionChange(WelveVio._ILinkEditorEvents_OnSelectionChangeEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ILinkEditorEvents_SinkHelper tmp = new _ILinkEditorEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnSelectionChangeDelegate = h;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        /// <summary>
        /// Same matching and teardown as the double-click remove, comparing the selection-change
        /// delegate.
        /// </summary>
        public void remove_OnSelectionChange(WelveVio._ILinkEditorEvents_OnSelectionChangeEventHandler h)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int cEventSinks = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cEventSinks; i++)
                {
                    _ILinkEditorEvents_SinkHelper currentHelper = (_ILinkEditorEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (currentHelper.m_OnSelectionChangeDelegate != null && currentHelper.m_OnSelectionChangeDelegate.Equals(h))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(currentHelper.m_dwCookie);
                        if (cEventSinks == 1)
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
        /// <summary>
        /// Same subscription pattern, with only the context-menu delegate set on the new helper.
        /// </summary>
        public void add_OnContextMenu(WelveVio._ILinkEditorEvents_OnContextMenuEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ILinkEditorEvents_SinkHelper tmp = new _ILinkEditorEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnContextMenuDelegate = h;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        /// <summary>
        /// Same matching and teardown, comparing the context-menu delegate. Helpers holding other
        /// events are skipped because their context-menu delegate is null.
        /// </summary>
        public void remove_OnContextMenu(WelveVio._ILinkEditorEvents_OnContextMenuEventHandler h)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int cEventSinks = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cEventSinks; i++)
                {
                    _ILinkEditorEvents_SinkHelper currentHelper = (_ILinkEditorEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (currentHelper.m_OnContextMenuDelegate != null && currentHelper.m_OnContextMenuDelegate.Equals(h))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(currentHelper.m_dwCookie);
                        if (cEventSinks == 1)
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
        /// <summary>
        /// The cast throws InvalidCastException if the object does not expose the connection point
        /// container interface. No connection point is looked up until the first add.
        /// </summary>
        public _ILinkEditorEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }
        /// <summary>
        /// Runs the Finalize cleanup at once, then tells the garbage collector not to run the
        /// finalizer later, so that cleanup happens a single time.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
    #endregion
}// namespace WelveVio

namespace WelveVio
{
    #region ItemEdit Event Support Classes
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IItemEditEvents_SinkHelper
    {
        public int m_dwCookie;
        internal _IItemEditEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    internal sealed partial class _IItemEditEvents_EventProvider : IDisposable
    {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;
    
        /// <summary>
        /// Resolves the connection point for this provider's event interface, identified by the
        /// GUID built from the byte array, and starts an empty helper list.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint pCP = null;
            Guid tmp = new Guid(new byte[]
            {0xBF, 0xED, 0xC5, 0x3D, 0x59, 0xA9, 0xC9, 0x4C, 0x90, 0x42, 0x72, 
                0x44, 0x9D, 0xCF, 0xC2, 0xDC});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Stores the container only. The cast fails with InvalidCastException if the object lacks
        /// the connection point container interface.
        /// </summary>
        public _IItemEditEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
    #endregion
}// namespace WelveVio

namespace WelveVio
{
    #region EventSink Helper Class
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _IRecentFilesEvents_SinkHelper
    {
        /// <summary>
        /// Cookie from Advise, kept so the provider can Unadvise this helper later.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Forwards the list-changed callback when a handler is set; otherwise the notification is
        /// dropped.
        /// </summary>
        public void OnListChanged()
        {
            if (m_OnListChangedDelegate != null)
                m_OnListChangedDelegate();
        }
        internal _IRecentFilesEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnListChangedDelegate = null;
        }
    }
    #endregion

    #region ConnectionPoint Wrapper Class
    internal sealed partial class _IRecentFilesEvents_EventProvider : IDisposable
    {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;
    
        private void Init()
        {
            UCOMIConnectionPoint pCP = null;
            Guid tmp = new Guid(new byte[]
            {0x43, 0x1B, 0x65, 0xDC, 0x9A, 0xE, 0xD4, 0x11, 0x8C, 0xF0, 0, 
                0xA0, 0xC9, 0xE7, 0x19, 0x19});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Lazily initializes on the first subscription, then registers a fresh helper carrying h
        /// and records its cookie.
        /// </summary>
        public void add_OnListChanged(WelveVio._IRecentFilesEvents_OnListChangedEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IRecentFilesEvents_SinkHelper tmp = new _IRecentFilesEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_OnListChangedDelegate = h;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        /// <summary>
        /// Removes the first helper whose list-changed delegate equals h. When it was the only
        /// helper, the connection point is released and the state is reset for a later Init.
        /// </summary>
        public void remove_OnListChanged(WelveVio._IRecentFilesEvents_OnListChangedEventHandler h)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int cEventSinks = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cEventSinks; i++)
                {
                    _IRecentFilesEvents_SinkHelper currentHelper = (_IRecentFilesEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (currentHelper.m_OnListChangedDelegate != null && currentHelper.m_OnListChangedDelegate.Equals(h))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(currentHelper.m_dwCookie);
                        // The count was read before RemoveAt, so 1 here means the list has just
                        // become empty.
                        if (cEventSinks == 1)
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
        public _IRecentFilesEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
    #endregion
}// namespace WelveVio

namespace WelveVio
{
    #region EventSink Helper Class
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _ISAValueGridControlEvents_SinkHelper
    {
        public int m_dwCookie;
        /// <summary>
        /// keyCode is passed by reference through to the handler, so a value the handler assigns
        /// flows back to the COM caller.
        /// </summary>
        public void KeyUp(ref short keyCode, short shift)
        {
            if (m_KeyUpDelegate != null)
                m_KeyUpDelegate(ref keyCode, shift);
        }
        /// <summary>
        /// As with KeyUp, the handler may change keyAscii and the caller sees the new value.
        /// </summary>
        public void KeyPress(ref short keyAscii)
        {
            if (m_KeyPressDelegate != null)
                m_KeyPressDelegate(ref keyAscii);
        }
        public void KeyDown(ref short keyCode, short shift)
        {
            if (m_KeyDownDelegate != null)
                m_KeyDownDelegate(ref keyCode, shift);
        }
        public void MouseUp(short button, short shift, int x, int y)
        {
            if (m_MouseUpDelegate != null)
                m_MouseUpDelegate(button, shift, x, y);
        }
        public void MouseMove(short button, short shift, int x, int y)
        {
            if (m_MouseMoveDelegate != null)
                m_MouseMoveDelegate(button, shift, x, y);
        }
        public void MouseDown(short button, short shift, int x, int y)
        {
            if (m_MouseDownDelegate != null)
                m_MouseDownDelegate(button, shift, x, y);
        }
        /// <summary>
        /// The handler can set handled to true, and because it is passed by ref the COM source
        /// receives that result.
        /// </summary>
        public void OnToolbarButtonClicked(WelveVio.CaValueGridToolbarButtonIDEnum buttonId, ref bool handled)
        {
            if (m_OnToolbarButtonClickedDelegate != null)
                m_OnToolbarButtonClickedDelegate(buttonId, ref handled);
        }
        public void OnDoubleClicked(WelveVio.CaValueGridControlContext context)
        {
            if (m_OnDoubleClickedDelegate != null)
                m_OnDoubleClickedDelegate(context);
        }
        public void OnSelectionChanged()
        {
            if (m_OnSelectionChangedDelegate != null)
                m_OnSelectionChangedDelegate();
        }
        /// <summary>
        /// Both context and the ref handled flag reach the handler. The handler's write to handled
        /// is returned to the caller.
        /// </summary>
        public void OnContextMenu(int x, int y, WelveVio.CaValueGridControlContext context, ref bool handled)
        {
            if (m_OnContextMenuDelegate != null)
                m_OnContextMenuDelegate(x, y, context, ref handled);
        }
        /// <summary>
        /// Every one of the ten delegates starts null, so a helper set up for one event ignores all
        /// the others.
        /// </summary>
        internal _ISAValueGridControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_KeyUpDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyDownDelegate = null;
            m_MouseUpDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseDownDelegate = null;
            m_OnToolbarButtonClickedDelegate = null;
            m_OnDoubleClickedDelegate = null;
            m_OnSelectionChangedDelegate = null;
            m_OnContextMenuDelegate = null;
        }
    }
    #endregion
}// namespace WelveVio
