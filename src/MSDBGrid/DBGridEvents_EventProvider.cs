/*
 * Connects .NET delegates to the grid's COM connection-point events. Each add_X call wraps one
 * handler in its own DBGridEvents_SinkHelper, advises that helper on a single shared connection
 * point, and keeps it in a list. The matching remove_X finds the helper by delegate equality and
 * unadvises it with the cookie stored in it. The connection point is looked up lazily from the
 * container given to the constructor, on the first add. It is released when the last helper in the
 * list is removed, and the next add looks it up again. Every add and remove method shares the
 * container, the connection point and the helper list, and each one locks on the instance while it
 * works.
 */
namespace MSDBGrid {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;


    internal sealed partial class DBGridEvents_EventProvider : System.IDisposable
    {
        /// <summary>
        /// Looks up the connection point for the event interface whose id is built from the 16
        /// bytes below, and starts an empty helper list. Each add method calls this whenever
        /// m_ConnectionPoint is null: once before the first subscription, and again after a removal
        /// has released the previous connection point.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint tmp = null;
            // The Guid(byte[]) constructor needs exactly 16 bytes. The value is a local variable
            // because FindConnectionPoint takes the interface id by ref.
            Guid g = new Guid(new byte[] {
                                0x05, 0x8C, 0x02, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46
                            });
            // FindConnectionPoint reports the connection point through the out parameter. It goes
            // into a local first and is then copied into the field that every later add and remove
            // call reads.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = tmp;
            // The previous list is null by this point. Init only runs while m_ConnectionPoint is
            // null, and the shown code sets that field to null only together with the list.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one OnAddNew handler. The steps are: make sure a connection point exists,
        /// create a helper, advise it, record the cookie and delegate in it, and append it to the
        /// list. Every other add method below follows this same order and differs only in which
        /// delegate field of the helper it fills.
        /// </summary>
        public void add_OnAddNew(DBGridEvents_OnAddNewEventHandler _handler) {
            // Locking the instance makes Init, Advise and the list append one step with respect to
            // every other add and remove. This means two first subscribers cannot both run Init,
            // and a removal cannot release the connection point between this null check and the
            // Advise call.
            lock (this) {
                // Null before the first subscription and again after the last removal. In both
                // cases Init must run before Advise can be called.
                if (null == m_ConnectionPoint) {
                    Init();
                }
                // A new helper is made for every subscription and helpers are never shared. Each
                // helper therefore carries exactly one non-null delegate field, and that field is
                // what the remove methods test.
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                // Advise hands the helper to the grid as an event sink and returns a cookie that
                // names this one connection. Unadvise later needs exactly that cookie.
                m_ConnectionPoint.Advise(helper, out iCookie);
                // The cookie is stored on the helper itself, so the remove method can end this
                // particular connection without affecting any other.
                helper.m_dwCookie = iCookie;
                helper.m_OnAddNewDelegate = _handler;
                // The list counts helpers for every event type together. Its count decides when
                // the remove methods release the connection point.
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Unsubscribes one OnAddNew handler. It scans the shared helper list for the first helper
        /// whose OnAddNew delegate equals the argument, removes that helper and unadvises its
        /// cookie. If the list held only that helper, it also releases the connection point and
        /// clears the state. Every other remove method below follows the same pattern against its
        /// own delegate field.
        /// </summary>
        public void remove_OnAddNew(DBGridEvents_OnAddNewEventHandler _handler) {
            lock (this) {
                // The list is null before any add and after the last removal. In either case there
                // is nothing to unsubscribe, so the call returns without doing anything.
                if (null != m_aEventSinkHelpers) {
                    // limit is taken before any removal and counts helpers of all events. Example:
                    // one OnAddNew and one Click helper give limit 2, so removing the OnAddNew
                    // handler keeps the connection point. A later Click removal then sees limit 1
                    // and releases it.
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Helpers created for other events have this field null and are skipped,
                        // which also keeps Equals from being called on null. Delegate.Equals
                        // matches delegates with the same target and method, so a newly built
                        // delegate for the same method still finds the helper.
                        if ((null != helper.m_OnAddNewDelegate) && (helper.m_OnAddNewDelegate.Equals(_handler))) {
                            // RemoveAt shifts every later helper down one slot. Example: in
                            // [Click, OnAddNew, KeyUp], removing index 1 leaves [Click, KeyUp].
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Ends only this helper's connection, identified by its cookie.
                            // Helpers for other handlers stay advised on the same connection
                            // point.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // limit holds the count from before RemoveAt, so limit <= 1 means the
                            // list has just become empty.
                            if (limit <= 1) {
                                // ReleaseComObject drops the runtime wrapper's reference to the
                                // connection point. Both fields are then set to null, so the next
                                // add of any event runs Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first matching helper is removed, so a handler that was
                            // added twice needs two remove calls. Leaving the loop here also
                            // avoids reading at indexes the shortened list no longer has, since
                            // limit still holds the old count.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a ButtonClick handler and fills m_ButtonClickDelegate. If an OnAddNew handler
        /// is already subscribed, Init is skipped and this call adds a second helper with a second
        /// cookie on the same connection point.
        /// </summary>
        public void add_ButtonClick(DBGridEvents_ButtonClickEventHandler _handler) {
            lock (this) {
                // Any earlier add of any event has already set the connection point, unless a
                // removal emptied the list and released it since then.
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                // Each call to Advise opens a separate connection, even when the same handler is
                // subscribed again.
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                helper.m_ButtonClickDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes the first helper whose m_ButtonClickDelegate equals the handler. Passing a null
        /// handler, or one that was never subscribed, matches nothing and leaves the list and the
        /// connection point unchanged.
        /// </summary>
        public void remove_ButtonClick(DBGridEvents_ButtonClickEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate.Equals returns false for a null argument, so
                        // remove_ButtonClick(null) never removes anything.
                        if ((null != helper.m_ButtonClickDelegate) && (helper.m_ButtonClickDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: three helpers of any events give limit 3, so this removal
                            // leaves two helpers and keeps the connection point.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a ColEdit handler through its own helper and its own cookie. Adding the same
        /// handler twice creates two helpers, and the grid will then report through both
        /// connections.
        /// </summary>
        public void add_ColEdit(DBGridEvents_ColEditEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // Only this one delegate field is set; all the helper's other event fields are
                // left null.
                helper.m_ColEditDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes one ColEdit subscription. If the handler was added twice, the first helper found
        /// in list order is removed and the other keeps receiving events until a second call.
        /// </summary>
        public void remove_ColEdit(DBGridEvents_ColEditEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The scan runs from index 0, so the oldest matching subscription is the
                        // one removed.
                        if ((null != helper.m_ColEditDelegate) && (helper.m_ColEditDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a BeforeColEdit handler, running Init first when no connection point is held.
        /// </summary>
        public void add_BeforeColEdit(DBGridEvents_BeforeColEditEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // The delegate is stored after Advise has returned its cookie, so the helper is
                // fully filled in before it is appended to the list.
                helper.m_BeforeColEditDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes the first BeforeColEdit helper equal to the handler. When called before any add,
        /// the list is null and the method does nothing.
        /// </summary>
        public void remove_BeforeColEdit(DBGridEvents_BeforeColEditEventHandler _handler) {
            lock (this) {
                // This null check is also the only guard for m_ConnectionPoint further down: the
                // two fields are set and cleared together within this class.
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_BeforeColEditDelegate) && (helper.m_BeforeColEditDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an AfterColEdit handler by advising a new helper on the shared connection
        /// point and recording it in the helper list.
        /// </summary>
        public void add_AfterColEdit(DBGridEvents_AfterColEditEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // The field filled here is the one remove_AfterColEdit compares against.
                helper.m_AfterColEditDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes one AfterColEdit subscription. For a handler that was never added, the loop
        /// visits all limit helpers, finds no match and changes nothing, even though the list may
        /// be non-empty.
        /// </summary>
        public void remove_AfterColEdit(DBGridEvents_AfterColEditEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_AfterColEditDelegate) && (helper.m_AfterColEditDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Releasing the connection point depends only on the total helper
                            // count, not on how many AfterColEdit handlers remain.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an Error handler; the steps and locking are the same as in add_OnAddNew.
        /// </summary>
        public void add_Error(DBGridEvents_ErrorEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // The helper carries only the Error delegate, so remove_Error can find it by this
                // field alone.
                helper.m_ErrorDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes one Error subscription. Example: for the list [Click, Error, KeyUp], the match
        /// is at index 1 and limit is 3, so the helper is removed and unadvised while the
        /// connection point is kept for the other two.
        /// </summary>
        public void remove_Error(DBGridEvents_ErrorEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The Error field is checked before Equals is called, so helpers for other
                        // events are passed over without a call.
                        if ((null != helper.m_ErrorDelegate) && (helper.m_ErrorDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an UnboundDeleteRow handler, finding the connection point first when none is
        /// held.
        /// </summary>
        public void add_UnboundDeleteRow(DBGridEvents_UnboundDeleteRowEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // The helper stores this delegate next to its cookie, and removal depends on both
                // being stored in the same helper.
                helper.m_UnboundDeleteRowDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes one UnboundDeleteRow subscription by delegate equality and unadvises its cookie.
        /// If it was the only helper of any event, the connection point is released as well.
        /// </summary>
        public void remove_UnboundDeleteRow(DBGridEvents_UnboundDeleteRowEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_UnboundDeleteRowDelegate) && (helper.m_UnboundDeleteRowDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: if this handler is the sole subscription, limit is 1. The
                            // list becomes empty, ReleaseComObject runs, and both fields go back
                            // to null.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an UnboundAddData handler under the instance lock, advising a fresh helper
        /// and recording it in the shared list.
        /// </summary>
        public void add_UnboundAddData(DBGridEvents_UnboundAddDataEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // Only the UnboundAddData field is filled; the helper's other event fields stay
                // null.
                helper.m_UnboundAddDataDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes the first helper whose UnboundAddData delegate equals the handler, then ends its
        /// connection by cookie.
        /// </summary>
        public void remove_UnboundAddData(DBGridEvents_UnboundAddDataEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_UnboundAddDataDelegate) && (helper.m_UnboundAddDataDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // An empty list after this removal triggers the release; otherwise the
                            // connection point stays for the remaining helpers.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an UnboundWriteData handler through a dedicated helper and connection.
        /// </summary>
        public void add_UnboundWriteData(DBGridEvents_UnboundWriteDataEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // The field set here is the one remove_UnboundWriteData compares against, so the
                // two must refer to the same member.
                helper.m_UnboundWriteDataDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes one UnboundWriteData subscription. Matching stops at the first equal delegate,
        /// so later duplicates stay advised.
        /// </summary>
        public void remove_UnboundWriteData(DBGridEvents_UnboundWriteDataEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_UnboundWriteDataDelegate) && (helper.m_UnboundWriteDataDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: two UnboundWriteData helpers give limit 2. The first
                            // removal keeps the connection point, and the second removal sees
                            // limit 1 and releases it.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an UnboundReadData handler, with Init running only if the connection point is
        /// currently null.
        /// </summary>
        public void add_UnboundReadData(DBGridEvents_UnboundReadDataEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // This delegate and the cookie above together identify the subscription for
                // removal.
                helper.m_UnboundReadDataDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes one UnboundReadData subscription and, if the list becomes empty, releases the
        /// connection point and clears the helper list.
        /// </summary>
        public void remove_UnboundReadData(DBGridEvents_UnboundReadDataEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Helpers that were advised for any other event leave this field null and
                        // do not match.
                        if ((null != helper.m_UnboundReadDataDelegate) && (helper.m_UnboundReadDataDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an UnboundGetRelativeBookmark handler on the shared connection point.
        /// </summary>
        public void add_UnboundGetRelativeBookmark(DBGridEvents_UnboundGetRelativeBookmarkEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // Each helper stores a single delegate, so this helper serves only the
                // UnboundGetRelativeBookmark subscription.
                helper.m_UnboundGetRelativeBookmarkDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes the first matching UnboundGetRelativeBookmark helper. A null list or no match
        /// leaves every field unchanged.
        /// </summary>
        public void remove_UnboundGetRelativeBookmark(DBGridEvents_UnboundGetRelativeBookmarkEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_UnboundGetRelativeBookmarkDelegate) && (helper.m_UnboundGetRelativeBookmarkDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The count compared here covers every event's helpers, not just this
                            // one's.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a Change handler; each call adds one helper and one connection, regardless of
        /// how many Change handlers already exist.
        /// </summary>
        public void add_Change(DBGridEvents_ChangeEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // Storing the delegate on the helper is what lets remove_Change find this
                // subscription again.
                helper.m_ChangeDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes one Change subscription and unadvises it. Once the last helper of any event is
        /// removed, the connection point is released.
        /// </summary>
        public void remove_Change(DBGridEvents_ChangeEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_ChangeDelegate) && (helper.m_ChangeDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // After the release, a later add of any event calls Init, which looks
                            // the connection point up again from the container.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a KeyPress handler, advising a new helper and appending it to the shared
        /// list.
        /// </summary>
        public void add_KeyPress(DBGridEvents_KeyPressEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // The helper's KeyPress field holds the handler; all its other delegate fields
                // stay null.
                helper.m_KeyPressDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes the first helper whose KeyPress delegate equals the handler, then unadvises it
        /// by its cookie.
        /// </summary>
        public void remove_KeyPress(DBGridEvents_KeyPressEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_KeyPressDelegate) && (helper.m_KeyPressDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: a list holding one KeyPress helper and nothing else gives
                            // limit 1, so this removal also releases the connection point.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a KeyDown handler. If no connection point is held, Init looks it up first.
        /// </summary>
        public void add_KeyDown(DBGridEvents_KeyDownEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // The KeyDown delegate is the field remove_KeyDown tests for this helper.
                helper.m_KeyDownDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes one KeyDown subscription and ends its connection. Other events' helpers are left
        /// in place.
        /// </summary>
        public void remove_KeyDown(DBGridEvents_KeyDownEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_KeyDownDelegate) && (helper.m_KeyDownDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Both fields are set to null together so the null checks in the add
                            // and remove methods stay consistent.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a KeyUp handler through its own helper and cookie.
        /// </summary>
        public void add_KeyUp(DBGridEvents_KeyUpEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // Only this delegate is set on the helper, which keeps removal matching
                // unambiguous.
                helper.m_KeyUpDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes the first KeyUp helper equal to the handler. When no helper matches, the loop
        /// finishes without changing anything.
        /// </summary>
        public void remove_KeyUp(DBGridEvents_KeyUpEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_KeyUpDelegate) && (helper.m_KeyUpDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The decision to release uses the count from before removal; one
                            // remaining helper of any kind keeps the connection point alive.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a MouseUp handler by advising a fresh helper on the shared connection point.
        /// </summary>
        public void add_MouseUp(DBGridEvents_MouseUpEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // This field is what identifies the helper as a MouseUp subscription during
                // removal.
                helper.m_MouseUpDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes one MouseUp subscription by delegate equality, unadvises it, and releases the
        /// connection point if the list is now empty.
        /// </summary>
        public void remove_MouseUp(DBGridEvents_MouseUpEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_MouseUpDelegate) && (helper.m_MouseUpDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: one MouseUp and one MouseDown helper give limit 2, so
                            // removing MouseUp keeps the connection point for MouseDown.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a MouseDown handler, looking up the connection point first when necessary.
        /// </summary>
        public void add_MouseDown(DBGridEvents_MouseDownEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // The MouseDown delegate is stored here and compared by remove_MouseDown.
                helper.m_MouseDownDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes the first matching MouseDown helper and ends its connection by cookie.
        /// </summary>
        public void remove_MouseDown(DBGridEvents_MouseDownEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_MouseDownDelegate) && (helper.m_MouseDownDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // When this was the last helper of any event, the connection point is
                            // released and the state reset.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a MouseMove handler; each subscription gets its own helper and cookie.
        /// </summary>
        public void add_MouseMove(DBGridEvents_MouseMoveEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // Only the MouseMove field is filled on this helper.
                helper.m_MouseMoveDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes one MouseMove subscription. If the same handler was added more than once, each
        /// call removes one helper, oldest first.
        /// </summary>
        public void remove_MouseMove(DBGridEvents_MouseMoveEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_MouseMoveDelegate) && (helper.m_MouseMoveDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The release happens only when the count taken before removal was at
                            // most one.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a SplitChange handler on the shared connection point.
        /// </summary>
        public void add_SplitChange(DBGridEvents_SplitChangeEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // This helper's SplitChange delegate is what remove_SplitChange looks for.
                helper.m_SplitChangeDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes the first SplitChange helper whose delegate equals the handler, then unadvises
        /// it.
        /// </summary>
        public void remove_SplitChange(DBGridEvents_SplitChangeEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_SplitChangeDelegate) && (helper.m_SplitChangeDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: if a SplitChange helper is the only one listed, limit is 1
                            // and the connection point is released after the removal.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a SelChange handler, running Init first if no connection point is held.
        /// </summary>
        public void add_SelChange(DBGridEvents_SelChangeEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // The handler is stored on its own helper, separate from any other subscription.
                helper.m_SelChangeDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes one SelChange subscription. The list and the connection point are left unchanged
        /// when nothing matches.
        /// </summary>
        public void remove_SelChange(DBGridEvents_SelChangeEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_SelChangeDelegate) && (helper.m_SelChangeDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Only an emptied list leads to the release; any remaining helper
                            // keeps the connection.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a Scroll handler through a newly advised helper.
        /// </summary>
        public void add_Scroll(DBGridEvents_ScrollEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // The Scroll field identifies this helper to remove_Scroll.
                helper.m_ScrollDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes the first Scroll helper equal to the handler and ends its connection by cookie.
        /// </summary>
        public void remove_Scroll(DBGridEvents_ScrollEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_ScrollDelegate) && (helper.m_ScrollDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Once released, the connection point is looked up again only when the
                            // next add runs Init.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a RowResize handler on the shared connection point.
        /// </summary>
        public void add_RowResize(DBGridEvents_RowResizeEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // Only the RowResize delegate is set, so the helper matches no other remove
                // method.
                helper.m_RowResizeDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes one RowResize subscription. After the last helper is gone, the connection point
        /// is released.
        /// </summary>
        public void remove_RowResize(DBGridEvents_RowResizeEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_RowResizeDelegate) && (helper.m_RowResizeDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: three helpers give limit 3; after this removal two remain
                            // and nothing is released.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a RowColChange handler, advising a dedicated helper and recording it in the
        /// list.
        /// </summary>
        public void add_RowColChange(DBGridEvents_RowColChangeEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // The RowColChange field holds the handler that removal compares against.
                helper.m_RowColChangeDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes the first helper whose RowColChange delegate equals the handler and unadvises
        /// its cookie.
        /// </summary>
        public void remove_RowColChange(DBGridEvents_RowColChangeEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_RowColChangeDelegate) && (helper.m_RowColChangeDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // An empty list after removal releases the wrapper's reference to the
                            // connection point and clears both fields.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a HeadClick handler, finding the connection point first when none is held.
        /// </summary>
        public void add_HeadClick(DBGridEvents_HeadClickEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // This helper serves only the HeadClick subscription.
                helper.m_HeadClickDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes one HeadClick subscription. Delegates for the same method on different target
        /// objects are not equal, so each subscription is removed separately.
        /// </summary>
        public void remove_HeadClick(DBGridEvents_HeadClickEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_HeadClickDelegate) && (helper.m_HeadClickDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The release depends on the total count across all events.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a ColResize handler through its own helper and connection.
        /// </summary>
        public void add_ColResize(DBGridEvents_ColResizeEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // The ColResize field stores the handler that remove_ColResize will match.
                helper.m_ColResizeDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes the first matching ColResize helper, unadvises it, and releases the connection
        /// point if no helpers remain.
        /// </summary>
        public void remove_ColResize(DBGridEvents_ColResizeEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_ColResizeDelegate) && (helper.m_ColResizeDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: if the list holds only this helper, limit is 1, so the
                            // release runs.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a BeforeUpdate handler on the shared connection point.
        /// </summary>
        public void add_BeforeUpdate(DBGridEvents_BeforeUpdateEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // Only the BeforeUpdate delegate is filled, which is what lets removal recognize
                // this helper.
                helper.m_BeforeUpdateDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes one BeforeUpdate subscription by delegate equality and ends its connection.
        /// </summary>
        public void remove_BeforeUpdate(DBGridEvents_BeforeUpdateEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_BeforeUpdateDelegate) && (helper.m_BeforeUpdateDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // When it runs, this reset sets the shared state back to what it was
                            // before the first add.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a BeforeInsert handler, running Init when the connection point is null.
        /// </summary>
        public void add_BeforeInsert(DBGridEvents_BeforeInsertEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // The BeforeInsert field carries the handler for later matching.
                helper.m_BeforeInsertDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes the first helper whose BeforeInsert delegate equals the handler, then unadvises
        /// it.
        /// </summary>
        public void remove_BeforeInsert(DBGridEvents_BeforeInsertEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_BeforeInsertDelegate) && (helper.m_BeforeInsertDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: two BeforeInsert handlers and no others give limit 2 on the
                            // first removal, so the connection point stays.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a BeforeDelete handler through a fresh helper and cookie.
        /// </summary>
        public void add_BeforeDelete(DBGridEvents_BeforeDeleteEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // This helper holds only the BeforeDelete delegate.
                helper.m_BeforeDeleteDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes one BeforeDelete subscription. A null list or no matching helper leaves
        /// everything as it was.
        /// </summary>
        public void remove_BeforeDelete(DBGridEvents_BeforeDeleteEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_BeforeDeleteDelegate) && (helper.m_BeforeDeleteDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The connection point is released only after the last helper of any
                            // event has been removed.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a BeforeColUpdate handler on the shared connection point.
        /// </summary>
        public void add_BeforeColUpdate(DBGridEvents_BeforeColUpdateEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // The BeforeColUpdate field is what remove_BeforeColUpdate compares.
                helper.m_BeforeColUpdateDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes the first matching BeforeColUpdate helper and ends its connection by cookie.
        /// </summary>
        public void remove_BeforeColUpdate(DBGridEvents_BeforeColUpdateEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_BeforeColUpdateDelegate) && (helper.m_BeforeColUpdateDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: if this removal empties a list of one, the connection point
                            // is released and both fields become null.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an AfterUpdate handler, looking up the connection point first if needed.
        /// </summary>
        public void add_AfterUpdate(DBGridEvents_AfterUpdateEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // Only the AfterUpdate delegate is stored on this helper.
                helper.m_AfterUpdateDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes one AfterUpdate subscription and unadvises it, releasing the connection point if
        /// the list becomes empty.
        /// </summary>
        public void remove_AfterUpdate(DBGridEvents_AfterUpdateEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_AfterUpdateDelegate) && (helper.m_AfterUpdateDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Any helper still in the list, for any event, keeps the connection
                            // point held.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an AfterInsert handler through a dedicated helper.
        /// </summary>
        public void add_AfterInsert(DBGridEvents_AfterInsertEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // The helper's AfterInsert field identifies the subscription for removal.
                helper.m_AfterInsertDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes the first AfterInsert helper equal to the handler and ends its connection.
        /// </summary>
        public void remove_AfterInsert(DBGridEvents_AfterInsertEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_AfterInsertDelegate) && (helper.m_AfterInsertDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: a list with AfterInsert and Click helpers gives limit 2, so
                            // only the AfterInsert connection ends.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an AfterDelete handler on the shared connection point.
        /// </summary>
        public void add_AfterDelete(DBGridEvents_AfterDeleteEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // Only the AfterDelete delegate is set on this helper.
                helper.m_AfterDeleteDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes one AfterDelete subscription. If it was the last helper, the connection point is
        /// released as well.
        /// </summary>
        public void remove_AfterDelete(DBGridEvents_AfterDeleteEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_AfterDeleteDelegate) && (helper.m_AfterDeleteDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The next add after this release starts again from Init.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an AfterColUpdate handler, running Init first when no connection point is
        /// held.
        /// </summary>
        public void add_AfterColUpdate(DBGridEvents_AfterColUpdateEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // The AfterColUpdate field holds the handler that removal matches.
                helper.m_AfterColUpdateDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes the first helper whose AfterColUpdate delegate equals the handler and unadvises
        /// its cookie.
        /// </summary>
        public void remove_AfterColUpdate(DBGridEvents_AfterColUpdateEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_AfterColUpdateDelegate) && (helper.m_AfterColUpdateDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The release uses the count from before RemoveAt, so it fires exactly
                            // when the list has just become empty.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a DblClick handler through its own helper and connection.
        /// </summary>
        public void add_DblClick(DBGridEvents_DblClickEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // The DblClick delegate is stored here for remove_DblClick to compare.
                helper.m_DblClickDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes one DblClick subscription, oldest match first, and ends its connection.
        /// </summary>
        public void remove_DblClick(DBGridEvents_DblClickEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_DblClickDelegate) && (helper.m_DblClickDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: a lone DblClick helper gives limit 1, so the connection
                            // point is released after it is removed.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a Click handler, advising a new helper and appending it to the shared list.
        /// </summary>
        public void add_Click(DBGridEvents_ClickEventHandler _handler) {
            lock (this) {
                if (null == m_ConnectionPoint) {
                    Init();
                }
                DBGridEvents_SinkHelper helper = new DBGridEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(helper, out iCookie);
                helper.m_dwCookie = iCookie;
                // Only the Click field is filled, so this helper matches remove_Click alone.
                helper.m_ClickDelegate = _handler;
                m_aEventSinkHelpers.Add(helper);
            }
         }

        /// <summary>
        /// Removes the first Click helper whose delegate equals the handler, unadvises it, and
        /// releases the connection point if nothing remains.
        /// </summary>
        public void remove_Click(DBGridEvents_ClickEventHandler _handler) {
            lock (this) {
                if (null != m_aEventSinkHelpers) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < limit; index++) {
                        DBGridEvents_SinkHelper helper = (DBGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != helper.m_ClickDelegate) && (helper.m_ClickDelegate.Equals(_handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // As in every remove method, releasing here means the next add of any
                            // event will call Init again.
                            if (limit <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the container and does nothing else; no connection point is looked up until the
        /// first add. A COM object that does not expose UCOMIConnectionPointContainer makes the
        /// cast throw InvalidCastException.
        /// </summary>
        public DBGridEvents_EventProvider(object pointContainer)
        {
          m_ConnectionPointContainer = (UCOMIConnectionPointContainer)pointContainer;
        }

        /// <summary>
        /// Calls Finalize and then SuppressFinalize, so the garbage collector does not run this
        /// object's finalizer again later.
        /// </summary>
        public void Dispose()
        {
          Finalize();
          GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Set once by the constructor and read by Init on every lookup; the shown code never
        /// replaces or clears it.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Helpers for all subscribed events, in the order they were added. It is null before the
        /// first add and after the last removal, and otherwise it has at least one entry while the
        /// connection point is held.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Non-null exactly while the helper list is non-null; the add methods set it through Init
        /// and the remove methods release it together with the list.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
    }
}
