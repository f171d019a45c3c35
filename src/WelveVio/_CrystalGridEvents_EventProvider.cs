/*
 * Turns a COM connection point into .NET event add and remove accessors. Every add accessor
 * advises a new _CrystalGridEvents_SinkHelper on the connection point, stores the Advise cookie
 * and the handler in that helper, and appends it to one list shared by all event kinds. Every
 * remove accessor finds the first helper whose delegate of its kind equals the handler and
 * unadvises that cookie. The constructor only keeps the container. Init sets up the connection
 * point and the list on the first add, and both are cleared together when the last helper goes.
 * All accessors lock the instance, which serializes changes to the list and the connection point.
 */
using System;
using System.Runtime.InteropServices;

namespace WelveVio
{
    internal sealed partial class _CrystalGridEvents_EventProvider : IDisposable
    {
        /// <summary>
        /// Set once by the constructor; Init asks it for the connection point each time
        /// subscriptions start again after a teardown.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler, in add order. Removal scans from index 0, so
        /// when a handler was added twice the earlier entry goes first. The list is null before the
        /// first add and after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Every helper is advised on this object. Null means no live subscriptions, and it tells
        /// the next add to call Init.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the interface whose IID is built below, then starts an
        /// empty helper list. FindConnectionPoint writes into a local first, so if the call throws,
        /// m_ConnectionPoint stays null and the next add retries Init.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint tmpConnectionPoint = null;

            // Under the connection point protocol, Advise asks each sink for this IID, so the
            // helpers handed to Advise must support it.
            Guid tmpGuid = new System.Guid(0x857f86e2, 0x6d4c, 0x11d2, 0xa0, 0xe2, 0x0, 0xa0, 0xc9, 0xe7, 0x14, 0x19);
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;

            // Init replaces the list, which loses nothing: it runs only while m_ConnectionPoint is
            // null, and in this class that happens only before the first add or after a remove has
            // also nulled the list.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one KeyDown handler: connect if needed, advise a fresh helper, record its
        /// cookie and handler, then list it. Adding the same handler twice gives two helpers, two
        /// cookies and two subscriptions, and each needs its own remove call.
        /// </summary>
        public void add_KeyDown(_CrystalGridEvents_KeyDownEventHandler handler)
        {
            // The lock on the instance stops a concurrent remove from nulling m_ConnectionPoint
            // between the null check and Advise.
            System.Threading.Monitor.Enter(this);
            try
            {
                // m_ConnectionPoint is null both on first use and after the last handler was
                // removed, so subscribing again reconnects from scratch.
                if (null == m_ConnectionPoint)
                    Init();

                _CrystalGridEvents_SinkHelper tmpSinkHelper = new _CrystalGridEvents_SinkHelper();
                int tmpCookie = 0;

                // If Advise throws, the helper is never listed or given a handler, and the finally
                // below still releases the lock.
                m_ConnectionPoint.Advise((object)tmpSinkHelper, out tmpCookie);
                // The cookie is the only key Unadvise accepts later, so it stays on the helper it
                // belongs to.
                tmpSinkHelper.m_dwCookie = tmpCookie;

                tmpSinkHelper.m_KeyDownDelegate = handler;
                // The helper is appended only after Advise succeeded, so every helper in the list
                // carries a cookie from this connection point.
                m_aEventSinkHelpers.Add((object)tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Cancels one KeyDown subscription whose delegate equals handler. Delegate equality
        /// compares target object and method, so a new delegate made from the same method on the
        /// same object also matches. If nothing matches, the call changes nothing.
        /// </summary>
        public void remove_KeyDown(_CrystalGridEvents_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing was added since construction or since the last
                // teardown.
                if (null == m_aEventSinkHelpers)
                    return;
                // The count is read before any removal, so a value of 1 here means the list is
                // empty once the match is removed.
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmpSinkCount; i++)
                {
                    _CrystalGridEvents_SinkHelper tmpSinkHelper = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Add accessors for other events leave this field unassigned on their helpers,
                    // so those helpers fail this check and one shared list serves every event
                    // kind.
                    if (null != tmpSinkHelper.m_KeyDownDelegate)
                    {
                        if (tmpSinkHelper.m_KeyDownDelegate.Equals((object)handler))
                        {
                            // The list entry goes first; Unadvise then ends the COM subscription
                            // using the stored cookie.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                            // Example: with two helpers listed, removing one sees a count of 2 and
                            // keeps the connection. Removing the remaining one sees 1, releases
                            // the connection point wrapper and clears both fields.
                            if (tmpSinkCount == 1)
                            {
                                Marshal.ReleaseComObject((object)m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Until the next add, the list stays null, and a remove call
                                // without an add in between finds nothing to do.
                                m_aEventSinkHelpers = null;
                            }
                            // Stop at the first match: RemoveAt shifted later entries down and
                            // tmpSinkCount is now stale, so carrying on could index past the end.
                            // As a result, one call removes one subscription.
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

        /// <summary>
        /// Follows the same steps as add_KeyDown but fills m_KeyUpDelegate. Each add makes its own
        /// helper, so KeyUp and KeyDown subscriptions never share a helper or a cookie.
        /// </summary>
        public void add_KeyUp(_CrystalGridEvents_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _CrystalGridEvents_SinkHelper tmpSinkHelper = new _CrystalGridEvents_SinkHelper();
                int tmpCookie = 0;

                m_ConnectionPoint.Advise((object)tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;

                // Only this field is set on the new helper, so remove_KeyUp can find it by
                // m_KeyUpDelegate alone.
                tmpSinkHelper.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add((object)tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirror of add_KeyUp, matching on m_KeyUpDelegate. The count covers helpers of every
        /// event kind, so removing a KeyUp handler while others remain keeps the connection point.
        /// </summary>
        public void remove_KeyUp(_CrystalGridEvents_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return;
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmpSinkCount; i++)
                {
                    _CrystalGridEvents_SinkHelper tmpSinkHelper = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (null != tmpSinkHelper.m_KeyUpDelegate)
                    {
                        if (tmpSinkHelper.m_KeyUpDelegate.Equals((object)handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                            // Example: one KeyUp and one KeyDown helper give a count of 2, so
                            // removing the KeyUp one leaves the connection point in place.
                            if (tmpSinkCount == 1)
                            {
                                Marshal.ReleaseComObject((object)m_ConnectionPoint);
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

        /// <summary>
        /// Adds a KeyPress subscription; all event kinds share one connection point, so Init's
        /// lookup runs at most once per connect cycle.
        /// </summary>
        public void add_KeyPress(_CrystalGridEvents_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _CrystalGridEvents_SinkHelper tmpSinkHelper = new _CrystalGridEvents_SinkHelper();
                int tmpCookie = 0;

                // The helper, not this provider, is passed as the sink, so the connection point
                // calls back into the helper.
                m_ConnectionPoint.Advise((object)tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;

                tmpSinkHelper.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add((object)tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one KeyPress subscription per call; undoing two adds of the same handler
        /// takes two calls.
        /// </summary>
        public void remove_KeyPress(_CrystalGridEvents_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return;
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmpSinkCount; i++)
                {
                    _CrystalGridEvents_SinkHelper tmpSinkHelper = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (null != tmpSinkHelper.m_KeyPressDelegate)
                    {
                        if (tmpSinkHelper.m_KeyPressDelegate.Equals((object)handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                            // Teardown depends on the total helper count, not on how many KeyPress
                            // helpers there are.
                            if (tmpSinkCount == 1)
                            {
                                Marshal.ReleaseComObject((object)m_ConnectionPoint);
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

        /// <summary>
        /// Adds a MouseUp subscription with the same lock, lazy Init and Advise-before-list order
        /// as the other add accessors.
        /// </summary>
        public void add_MouseUp(_CrystalGridEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _CrystalGridEvents_SinkHelper tmpSinkHelper = new _CrystalGridEvents_SinkHelper();
                // The zero is only a starting value; Advise sets it through the out parameter.
                int tmpCookie = 0;

                m_ConnectionPoint.Advise((object)tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;

                tmpSinkHelper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add((object)tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first MouseUp helper, in add order, whose delegate equals handler.
        /// </summary>
        public void remove_MouseUp(_CrystalGridEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return;
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmpSinkCount; i++)
                {
                    _CrystalGridEvents_SinkHelper tmpSinkHelper = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (null != tmpSinkHelper.m_MouseUpDelegate)
                    {
                        if (tmpSinkHelper.m_MouseUpDelegate.Equals((object)handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                            if (tmpSinkCount == 1)
                            {
                                // ReleaseComObject drops this wrapper's reference to the
                                // connection point; if a handler is added later, Init fetches a
                                // new one from the container.
                                Marshal.ReleaseComObject((object)m_ConnectionPoint);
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

        /// <summary>
        /// Adds a MouseMove subscription; every call costs one Advise on the COM source and one
        /// list entry.
        /// </summary>
        public void add_MouseMove(_CrystalGridEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _CrystalGridEvents_SinkHelper tmpSinkHelper = new _CrystalGridEvents_SinkHelper();
                int tmpCookie = 0;

                m_ConnectionPoint.Advise((object)tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;

                // The handler is stored after the cookie, and together they let remove_MouseMove
                // find and unadvise this subscription.
                tmpSinkHelper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add((object)tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one MouseMove subscription, unadvising with the cookie that add_MouseMove saved
        /// on the helper.
        /// </summary>
        public void remove_MouseMove(_CrystalGridEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return;
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmpSinkCount; i++)
                {
                    _CrystalGridEvents_SinkHelper tmpSinkHelper = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (null != tmpSinkHelper.m_MouseMoveDelegate)
                    {
                        if (tmpSinkHelper.m_MouseMoveDelegate.Equals((object)handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                            if (tmpSinkCount == 1)
                            {
                                // Reached only when this removal empties the list; in every other
                                // case the connection point stays open for the remaining helpers.
                                Marshal.ReleaseComObject((object)m_ConnectionPoint);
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

        /// <summary>
        /// Adds a MouseDown subscription. When two threads add at once, the lock lets only the
        /// first run Init, and both advise on the same connection point.
        /// </summary>
        public void add_MouseDown(_CrystalGridEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _CrystalGridEvents_SinkHelper tmpSinkHelper = new _CrystalGridEvents_SinkHelper();
                int tmpCookie = 0;

                m_ConnectionPoint.Advise((object)tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;

                tmpSinkHelper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add((object)tmpSinkHelper);
            }
            finally
            {
                // Exit sits in finally, so an exception from Init or Advise still releases the
                // lock.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one MouseDown subscription; a handler that was never added, or was already
        /// removed, leaves the list and connection point unchanged.
        /// </summary>
        public void remove_MouseDown(_CrystalGridEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return;
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmpSinkCount; i++)
                {
                    _CrystalGridEvents_SinkHelper tmpSinkHelper = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (null != tmpSinkHelper.m_MouseDownDelegate)
                    {
                        if (tmpSinkHelper.m_MouseDownDelegate.Equals((object)handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                            if (tmpSinkCount == 1)
                            {
                                Marshal.ReleaseComObject((object)m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaving the loop here also skips the entries shifted into index i
                            // and beyond, which the stale bound would otherwise walk.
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

        /// <summary>
        /// Adds a CellDimensionChanged subscription; afterwards the list is one entry longer, which
        /// the remove accessors rely on when they decide whether to tear down.
        /// </summary>
        public void add_CellDimensionChanged(_CrystalGridEvents_CellDimensionChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _CrystalGridEvents_SinkHelper tmpSinkHelper = new _CrystalGridEvents_SinkHelper();
                int tmpCookie = 0;

                m_ConnectionPoint.Advise((object)tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;

                tmpSinkHelper.m_CellDimensionChangedDelegate = handler;
                m_aEventSinkHelpers.Add((object)tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one CellDimensionChanged subscription. The loop bound is the count read before
        /// removal, and it stays valid only because the loop breaks right after RemoveAt.
        /// </summary>
        public void remove_CellDimensionChanged(_CrystalGridEvents_CellDimensionChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return;
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmpSinkCount; i++)
                {
                    // The cast is unchecked: only this class's add accessors put entries in the
                    // list, and each of them puts in a _CrystalGridEvents_SinkHelper.
                    _CrystalGridEvents_SinkHelper tmpSinkHelper = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (null != tmpSinkHelper.m_CellDimensionChangedDelegate)
                    {
                        if (tmpSinkHelper.m_CellDimensionChangedDelegate.Equals((object)handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                            if (tmpSinkCount == 1)
                            {
                                Marshal.ReleaseComObject((object)m_ConnectionPoint);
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

        /// <summary>
        /// Adds a ScrollNotify subscription; if this is the first add after a teardown, Init runs
        /// again here.
        /// </summary>
        public void add_ScrollNotify(_CrystalGridEvents_ScrollNotifyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _CrystalGridEvents_SinkHelper tmpSinkHelper = new _CrystalGridEvents_SinkHelper();
                int tmpCookie = 0;

                m_ConnectionPoint.Advise((object)tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;

                tmpSinkHelper.m_ScrollNotifyDelegate = handler;
                m_aEventSinkHelpers.Add((object)tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one ScrollNotify subscription; index i is the helper's position at this moment,
        /// after any earlier removals shifted the list.
        /// </summary>
        public void remove_ScrollNotify(_CrystalGridEvents_ScrollNotifyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return;
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmpSinkCount; i++)
                {
                    _CrystalGridEvents_SinkHelper tmpSinkHelper = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (null != tmpSinkHelper.m_ScrollNotifyDelegate)
                    {
                        if (tmpSinkHelper.m_ScrollNotifyDelegate.Equals((object)handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                            if (tmpSinkCount == 1)
                            {
                                // Example: add ScrollNotify, add FocusNotify, remove ScrollNotify
                                // (count 2, kept), remove FocusNotify (count 1, released). A later
                                // add calls Init again.
                                Marshal.ReleaseComObject((object)m_ConnectionPoint);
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

        /// <summary>
        /// Adds a FocusNotify subscription. The helper is built inside the lock, so no remove call
        /// sees it before its cookie and delegate are set.
        /// </summary>
        public void add_FocusNotify(_CrystalGridEvents_FocusNotifyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _CrystalGridEvents_SinkHelper tmpSinkHelper = new _CrystalGridEvents_SinkHelper();
                int tmpCookie = 0;

                m_ConnectionPoint.Advise((object)tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;

                tmpSinkHelper.m_FocusNotifyDelegate = handler;
                m_aEventSinkHelpers.Add((object)tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one FocusNotify subscription; a null handler matches nothing, because Equals on
        /// a delegate returns false for null.
        /// </summary>
        public void remove_FocusNotify(_CrystalGridEvents_FocusNotifyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return;
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmpSinkCount; i++)
                {
                    _CrystalGridEvents_SinkHelper tmpSinkHelper = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (null != tmpSinkHelper.m_FocusNotifyDelegate)
                    {
                        if (tmpSinkHelper.m_FocusNotifyDelegate.Equals((object)handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                            if (tmpSinkCount == 1)
                            {
                                // After this, the list and the connection point are both null,
                                // matching the state right after construction.
                                Marshal.ReleaseComObject((object)m_ConnectionPoint);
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

        /// <summary>
        /// Adds a SelectNotify subscription, taking the same lock that all remove accessors use.
        /// </summary>
        public void add_SelectNotify(_CrystalGridEvents_SelectNotifyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _CrystalGridEvents_SinkHelper tmpSinkHelper = new _CrystalGridEvents_SinkHelper();
                int tmpCookie = 0;

                m_ConnectionPoint.Advise((object)tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;

                // Only this field separates a SelectNotify helper from the helpers of every other
                // event kind in the shared list.
                tmpSinkHelper.m_SelectNotifyDelegate = handler;
                m_aEventSinkHelpers.Add((object)tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one SelectNotify subscription, scanning helpers of every kind and skipping those
        /// without a SelectNotify delegate.
        /// </summary>
        public void remove_SelectNotify(_CrystalGridEvents_SelectNotifyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return;
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmpSinkCount; i++)
                {
                    _CrystalGridEvents_SinkHelper tmpSinkHelper = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (null != tmpSinkHelper.m_SelectNotifyDelegate)
                    {
                        if (tmpSinkHelper.m_SelectNotifyDelegate.Equals((object)handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise needs the cookie that Advise returned for this same helper,
                            // which is why the add accessor kept it.
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                            if (tmpSinkCount == 1)
                            {
                                Marshal.ReleaseComObject((object)m_ConnectionPoint);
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

        /// <summary>
        /// Adds a PaintingNotify subscription; this advises a new helper even if an equal handler
        /// is already listed.
        /// </summary>
        public void add_PaintingNotify(_CrystalGridEvents_PaintingNotifyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _CrystalGridEvents_SinkHelper tmpSinkHelper = new _CrystalGridEvents_SinkHelper();
                int tmpCookie = 0;

                m_ConnectionPoint.Advise((object)tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;

                tmpSinkHelper.m_PaintingNotifyDelegate = handler;
                m_aEventSinkHelpers.Add((object)tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one PaintingNotify subscription; when the list holds duplicates, later calls
        /// remove the later copies.
        /// </summary>
        public void remove_PaintingNotify(_CrystalGridEvents_PaintingNotifyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return;
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmpSinkCount; i++)
                {
                    _CrystalGridEvents_SinkHelper tmpSinkHelper = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (null != tmpSinkHelper.m_PaintingNotifyDelegate)
                    {
                        if (tmpSinkHelper.m_PaintingNotifyDelegate.Equals((object)handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                            if (tmpSinkCount == 1)
                            {
                                // Only the count taken before RemoveAt tells this branch that the
                                // removed helper was the last one.
                                Marshal.ReleaseComObject((object)m_ConnectionPoint);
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

        /// <summary>
        /// Adds a CellNotify subscription with its own helper and cookie.
        /// </summary>
        public void add_CellNotify(_CrystalGridEvents_CellNotifyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _CrystalGridEvents_SinkHelper tmpSinkHelper = new _CrystalGridEvents_SinkHelper();
                int tmpCookie = 0;

                m_ConnectionPoint.Advise((object)tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;

                // The delegate is set after Advise and before the helper is listed, and all of it
                // happens inside the lock.
                tmpSinkHelper.m_CellNotifyDelegate = handler;
                m_aEventSinkHelpers.Add((object)tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one CellNotify subscription; with no list yet, it returns at once without
        /// touching the connection point.
        /// </summary>
        public void remove_CellNotify(_CrystalGridEvents_CellNotifyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return;
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmpSinkCount; i++)
                {
                    _CrystalGridEvents_SinkHelper tmpSinkHelper = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (null != tmpSinkHelper.m_CellNotifyDelegate)
                    {
                        if (tmpSinkHelper.m_CellNotifyDelegate.Equals((object)handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                            if (tmpSinkCount == 1)
                            {
                                // Releasing here and nulling below make the next add_CellNotify,
                                // or any other add, start over with Init.
                                Marshal.ReleaseComObject((object)m_ConnectionPoint);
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

        /// <summary>
        /// Adds a DrawCell subscription through one more Advise on the shared connection point.
        /// </summary>
        public void add_DrawCell(_CrystalGridEvents_DrawCellEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _CrystalGridEvents_SinkHelper tmpSinkHelper = new _CrystalGridEvents_SinkHelper();
                int tmpCookie = 0;

                m_ConnectionPoint.Advise((object)tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;

                tmpSinkHelper.m_DrawCellDelegate = handler;
                m_aEventSinkHelpers.Add((object)tmpSinkHelper);
            }
            finally
            {
                // Monitor.Exit pairs with the Enter at the top; it runs whether the method returns
                // normally or throws.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one DrawCell subscription that matches handler by delegate equality.
        /// </summary>
        public void remove_DrawCell(_CrystalGridEvents_DrawCellEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return;
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmpSinkCount; i++)
                {
                    _CrystalGridEvents_SinkHelper tmpSinkHelper = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (null != tmpSinkHelper.m_DrawCellDelegate)
                    {
                        if (tmpSinkHelper.m_DrawCellDelegate.Equals((object)handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie read here was stored by add_DrawCell on this same helper.
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                            if (tmpSinkCount == 1)
                            {
                                Marshal.ReleaseComObject((object)m_ConnectionPoint);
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

        /// <summary>
        /// Adds a RequestDeferredValue subscription; like every add accessor, it reconnects through
        /// Init when no connection point is held.
        /// </summary>
        public void add_RequestDeferredValue(_CrystalGridEvents_RequestDeferredValueEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _CrystalGridEvents_SinkHelper tmpSinkHelper = new _CrystalGridEvents_SinkHelper();
                int tmpCookie = 0;

                m_ConnectionPoint.Advise((object)tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;

                // Stored in the helper's RequestDeferredValue field, the only field
                // remove_RequestDeferredValue checks.
                tmpSinkHelper.m_RequestDeferredValueDelegate = handler;
                m_aEventSinkHelpers.Add((object)tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one RequestDeferredValue subscription; this is the last event kind that can
        /// trigger the shared teardown below.
        /// </summary>
        public void remove_RequestDeferredValue(_CrystalGridEvents_RequestDeferredValueEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return;
                int tmpSinkCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmpSinkCount; i++)
                {
                    _CrystalGridEvents_SinkHelper tmpSinkHelper = (_CrystalGridEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (null != tmpSinkHelper.m_RequestDeferredValueDelegate)
                    {
                        if (tmpSinkHelper.m_RequestDeferredValueDelegate.Equals((object)handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                            if (tmpSinkCount == 1)
                            {
                                // Same teardown as the other remove accessors: release the
                                // wrapper, then null both fields so the next add calls Init.
                                Marshal.ReleaseComObject((object)m_ConnectionPoint);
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

		/// <summary>
		/// Casts the object to the connection point container; for a COM object this cast queries
		/// the interface and throws InvalidCastException if it is not supported. No connection is
		/// made until the first add.
		/// </summary>
		public _CrystalGridEvents_EventProvider(System.Object RCWConnectionPointContainer)
        {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)RCWConnectionPointContainer;
        }

        /// <summary>
        /// Runs this class's Finalize, then tells the GC not to run the finalizer on this instance
        /// again.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

    };
}
