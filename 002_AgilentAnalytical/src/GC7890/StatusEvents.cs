/*
 * Tracks a snapshot of status events held as a circular list and works out which of them are new
 * each time a fresh snapshot arrives. The constructor and SetEvents copy the incoming array
 * through an XML round trip. They also record the index of the earliest non-shutdown event as the
 * start of the ring. SetEvents compares the new snapshot with the stored one, returns only the
 * unreported events plus new or changed shutdown events, and then replaces the stored state.
 * GetSortedEvents, Order and ReverseOrder read the stored array starting from that index.
 */
using System.Collections.Generic;
using System.Linq;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.WS7890.Client;
namespace Agilent.Analytical.GC7890
{
    public partial class StatusEvents
    {
        public int StartIndex { get { return m_nStartIndex; } }
        /// <summary>
        /// Returns the stored array itself, not a copy, so writes into it change the baseline that
        /// SetEvents compares against.
        /// </summary>
        public EventUnion[] AllEvents { get { return m_arEvents; } }
        #region Constructor
        /// <summary>
        /// A null argument, which is the default, gives the empty state with start index -1. An
        /// empty array also ends at -1 because no non-shutdown event is found.
        /// </summary>
        public StatusEvents(EventUnion[] arEvents = null)
        {
            if (arEvents == null)
            {
                m_arEvents = EmptyEventList;
                m_nStartIndex = -1;
                return;
            }
            m_arEvents = CreateClonedArray(arEvents);
            m_nStartIndex = FindEarliestNonShutdownEvent(arEvents);
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Get sorted events
        /// </summary>
        public EventUnion[] GetSortedEvents()
        {
            int nEvents = (null != m_arEvents) ? m_arEvents.Length : 0;
            if (0 == nEvents)
            {
                return new EventUnion[] {};
            }
            // A single event is returned in a new array without consulting the start index.
            if (1 == nEvents)
            {
                return new EventUnion[] { m_arEvents[0] };
            }

            // Visits every stored position once, shutdown events included. It starts at the start
            // index (0 when that is -1), wraps, and insertion-sorts each event into the result
            // until GetNextIndex returns to the start. The result holds the stored objects, not
            // copies.
            int nStartIndex = (m_nStartIndex < 0) ? 0 : m_nStartIndex;
            List<EventUnion> lstSortedEvents = new List<EventUnion>();
            lstSortedEvents.Add(m_arEvents[nStartIndex]);
            int nIndex = GetNextIndex(m_arEvents, nStartIndex);

            while (nIndex != nStartIndex)
            {
                InsertEventIntoList(lstSortedEvents, m_arEvents[nIndex]);
                nIndex = GetNextIndex(m_arEvents, nIndex);
            }
            return lstSortedEvents.ToArray();
        }

        /// <summary>
        /// Set latest events
        /// Return new events.
        /// </summary>
        public EventUnion[] SetEvents(EventUnion[] arNewEvents)
        {
            // Null or empty input clears the state and reports nothing, so the next snapshot is
            // treated as entirely new.
            if (null == arNewEvents || (0 == arNewEvents.Length))
            {
                m_arEvents = EmptyEventList;
                m_nStartIndex = -1;
                return new EventUnion[] { };
            }
            EventUnion[] arCloned = CreateClonedArray(arNewEvents);

            // Computed on the copy; it becomes the stored start index at the end.
            int nNewStartIndex = FindEarliestNonShutdownEvent(arCloned);
            //
            // new events are notified from here.
            //
            int nNewStartNewIndex = -1;

            if (m_nStartIndex < 0)
            {   // nothing is reported; all events are new events.
                nNewStartNewIndex = nNewStartIndex;
            }
            else
            {   // Update earlier events. If they are changed, all events are reported as new events.
                // The non-shutdown event before the old start is the anchor. If the same slot in
                // the new snapshot still holds an equal event, only the slots that follow it are
                // new.
                int nOldReportedEvent = FindPreviousNonShutdownEvent(m_arEvents, m_nStartIndex);
                if (0 > nOldReportedEvent)
                {   // only shutdown event; all events are reported as new events
                    nOldReportedEvent = m_nStartIndex;
                }

                // current earliest event
                EventUnion evtCur = m_arEvents[nOldReportedEvent];

                // If the earliest reported event is changed, all new events are reported as new events.
                // If not changed, the reported events only should be removed.
                if ((nOldReportedEvent < arCloned.Length) && Utility.AreEqual(evtCur, arCloned[nOldReportedEvent]))
                {   // not changed
                    // Example: if FindNextNonShutdownEvent gives 2 here and the new start is 4,
                    // the loop below reports slots 2 and 3.
                    nNewStartNewIndex = FindNextNonShutdownEvent(arCloned, nOldReportedEvent);
                    if (nNewStartNewIndex == nNewStartIndex)
                    {   // All events were reported. Nothing new
                        nNewStartNewIndex = -1;
                    }
                }
                else
                {
                    // The anchor is beyond the shorter new array or has changed, so everything
                    // from the new start is reported.
                    nNewStartNewIndex = nNewStartIndex;
                }
            }

            // All new events
            List<EventUnion> lstReportedEvents = new List<EventUnion>();
            if (0 <= nNewStartNewIndex)
            {
                bool bFirst = true;
                int nNewStartIndex1 = nNewStartNewIndex;
                // The && binds tighter than ||, so bFirst forces one pass even when reporting
                // begins at nNewStartIndex itself. After that, the walk stops on returning to
                // nNewStartIndex or on a negative index.
                while (nNewStartIndex1 >= 0 && nNewStartIndex1 != nNewStartIndex || bFirst)
                {
                    InsertEventIntoList(lstReportedEvents, arCloned[nNewStartIndex1]);
                    bFirst = false;
                    nNewStartIndex1 = FindNextNonShutdownEvent(arCloned, nNewStartIndex1);
                }
            }

            // This must run before m_arEvents is replaced below, because it compares the new
            // shutdown events slot by slot against the previous array.
            AddChangedShutdownEvents(lstReportedEvents, arCloned);

            EventUnion[] arNewReported = lstReportedEvents.ToArray();

            // The stored array is the round-tripped copy, not the caller's array.
            m_arEvents = arCloned;
            m_nStartIndex = nNewStartIndex;

            return arNewReported;
        }

        /// <summary>
        /// iterate all events from the start index
        /// </summary>
        public IEnumerable<EventUnion> Order
        {
            get
            {
                // Yields each stored position once, starting at the start index (0 when -1) and
                // wrapping. With 4 events and start 2 the order is 2,3,0,1. As an iterator, it
                // reads the fields only when enumeration begins.
                int nIndex = (m_nStartIndex < 0) ? 0 : m_nStartIndex;
                int nEvents = m_arEvents.Length;
                while (nEvents > 0)
                {
                    yield return m_arEvents[nIndex];
                    ++nIndex;
                    if (nIndex >= m_arEvents.Length)
                    {
                        nIndex = 0;
                    }
                    --nEvents;
                }
            }
        }

        /// <summary>
        /// iterate all events backwards from the one before the start index
        /// </summary>
        public IEnumerable<EventUnion> ReverseOrder
        {
            get
            {
                // The index is decremented before use, so the first event yielded is the one
                // before the start. With 4 events and start 2 the order is 1,0,3,2, ending on the
                // start event.
                int nIndex = (m_nStartIndex < 0) ? 0 : m_nStartIndex;
                int nEvents = m_arEvents.Length;
                while (nEvents > 0)
                {
                    if (nIndex <= 0)
                    {
                        nIndex = m_arEvents.Length;
                    }
                    yield return m_arEvents[--nIndex];
                    --nEvents;
                }
            }
        }
        #endregion

        #region Private Method - Handle New Shutdown Event
        /// <summary>
        /// m_arEvents still holds the previous snapshot here. Every slot of the latest array is
        /// visited once, starting at the one with the smallest TimeStamp. A shutdown event in a
        /// slot beyond the old length counts as new, and the short-circuit || keeps m_arEvents from
        /// being indexed out of range. Null elements are skipped.
        /// </summary>
        private void AddChangedShutdownEvents(List<EventUnion> lstReportedEvents, EventUnion[] arLatestEvents)
        {
            if ((null == arLatestEvents ? 0 : arLatestEvents.Length) == 0)
            {
                return;
            }
            int nEarliest = FindEarliestEvent(arLatestEvents);
            int nIndex = nEarliest;
            int nOldStartIndexExcBegin = (null != m_arEvents) ? m_arEvents.Length : 0;
            for (bool bFirst = true; bFirst || (nIndex != nEarliest); bFirst = false, nIndex = GetNextIndex(arLatestEvents, nIndex))
            {
                EventUnion evt = arLatestEvents[nIndex];
                if ((null != evt) && (EventNotificationEnum.Shutdown == evt.Event))
                {
                    if ((nIndex >= nOldStartIndexExcBegin) || !Utility.AreEqual(evt, m_arEvents[nIndex]))
                    {
                        InsertEventIntoList(lstReportedEvents, evt);
                    }
                }
            }
        }
        #endregion

        #region private method
        /// <summary>
        /// Builds a new array by passing each element through Utility.PutToXml and then
        /// Utility.GetFromXml, keeping the element order and count.
        /// </summary>
        private static EventUnion[] CreateClonedArray(EventUnion[] arEvents)
        {
            List<EventUnion> lstCloned = new List<EventUnion>();
            foreach (EventUnion evt in arEvents)
            {
                string strEvt = Utility.PutToXml(evt);
                EventUnion evtCloned = Utility.GetFromXml<EventUnion>(strEvt);
                lstCloned.Add(evtCloned);
            }
            return lstCloned.ToArray();
        }

        /// <summary>
        /// Find index of the earliest event
        /// </summary>
        private static int FindEarliestEvent(EventUnion[] arEvents)
        {
            // Returns -1 for null or empty input and 0 for a single event. Otherwise the lowest
            // TimeStamp wins, and the strict < keeps the lowest index on ties: stamps 9,4,4 give
            // 1.
            int nEvents = (null != arEvents ? arEvents.Length : 0);
            if (nEvents < 2)
            {
                return nEvents - 1;
            }
            int nEarliest = 0;
            uint uTimeStamp = arEvents[0].TimeStamp;
            for (int i = 1; i < nEvents; ++i)
            {
                if (arEvents[i].TimeStamp < uTimeStamp)
                {
                    nEarliest = i;
                    uTimeStamp = arEvents[i].TimeStamp;
                }
            }
            return nEarliest;
        }

        /// <summary>
        /// Find the earliest event except Shutdown.
        /// If all events are Shutdown, returns -1;
        /// </summary>
        private int FindEarliestNonShutdownEvent(EventUnion[] arEvents)
        {
            // Finds where the ring wraps. Starting from the first non-shutdown event, it follows
            // FindNextNonShutdownEvent while EventUnionComparer does not place the current event
            // after the next. The first drop gives the result: an ordering 5,7,2,3 stops between 7
            // and 2 and returns the index of 2. Returning to the starting event without a drop, or
            // a negative nNext, gives that starting event.
            int nEarliest = FindFirstNonShutdownEvent(arEvents);
            if (nEarliest == -1)
            {
                return -1;
            }

            int nCurrent = nEarliest;
            int nNext = FindNextNonShutdownEvent(arEvents, nEarliest);
            if (nNext < 0)
            {
                return nEarliest;
            }
            bool bCircuit = false;
            while (!bCircuit && EventUnionComparer.Compare(arEvents[nCurrent], arEvents[nNext]) <= 0)
            {
                if (nNext == nEarliest)
                {
                    bCircuit = true;
                }
                else
                {
                    nCurrent = nNext;
                    nNext = FindNextNonShutdownEvent(arEvents, nCurrent);
                }
            }
            if (!bCircuit)
            {
                return nNext;
            }
            else
            {
                return nEarliest;
            }
        }

        /// <summary>
        /// Find first non-Shutdown from first point. Returns -1 when no events or all events are Shutdown.
        /// </summary>
        private static int FindFirstNonShutdownEvent(EventUnion[] arEvents)
        {
            if ((null != arEvents ? arEvents.Length : 0) == 0)
            {
                return -1;
            }
            // Scans forward from 0. If GetNextIndex wraps back to 0, every slot held a shutdown
            // event and the result stays -1. A single shutdown event wraps at once.
            int nFirst = -1;
            int nCur = 0;
            bool bCircuit = false;
            do
            {
                if (arEvents[nCur].Event == EventNotificationEnum.Shutdown)
                {
                    nCur = GetNextIndex(arEvents, nCur);
                    if (0 == nCur)
                    {
                        bCircuit = true;
                    }
                }
                else
                {
                    nFirst = nCur;
                    break;
                }
            } while (!bCircuit);
            return nFirst;
        }

        private static int GetNextIndex(EventUnion[] arEvents, int nIndex)
        {
            int nLength = (null != arEvents ? arEvents.Length : 0);
            if (0 == nLength)
            {
                return -1;
            }
            // Wraps past the end to 0, and any out-of-range input also maps to 0. For length 3,
            // inputs 2, -1 and 7 all give 0. Null or empty arrays give -1.
            int nNext = nIndex + 1;
            if (nNext < 0 || nNext >= nLength)
            {
                nNext = 0;
            }
            return nNext;
        }

        private static int GetPreviousIndex(EventUnion[] arEvents, int nIndex)
        {
            int nLength = (null != arEvents ? arEvents.Length : 0);
            if (0 == nLength)
            {
                return -1;
            }
            // Stepping below 0, or landing out of range, gives the last index: length 3 with index
            // 0 gives 2.
            int nPrev = nIndex - 1;
            if (nPrev < 0 || nPrev >= nLength)
            {
                nPrev = nLength - 1;
            }
            return nPrev;
        }

        private static void InsertEventIntoList(List<EventUnion> lstEvents, EventUnion evt)
        {
            int nEvents = lstEvents.Count;
            if (0 == nEvents)
            {
                lstEvents.Add(evt);
                return;
            }
            // Scans from the end and inserts after the last element that the comparer does not
            // place after evt, so equal events keep arrival order. For example, [1,3,5] plus 3
            // becomes [1,3,3,5] with the new 3 placed after the old one. If every element is
            // greater, evt goes to the front.
            for (int i = nEvents - 1; i >= 0; --i)
            {
                if (EventUnionComparer.Compare(lstEvents[i], evt) <= 0)
                {
                    lstEvents.Insert(i + 1, evt);
                    return;
                }
            }
            lstEvents.Insert(0, evt);
        }
        #endregion

        /// <summary>
        /// A zero-length array has no elements to change, so one shared instance serves every
        /// reset.
        /// </summary>
        static private readonly EventUnion[] EmptyEventList = new EventUnion[] { };

        #region Member variables
        /// <summary>
        /// The stored snapshot in the order received. It is set to either EmptyEventList or a
        /// round-tripped copy, so it is never null after construction.
        /// </summary>
        private EventUnion[] m_arEvents;
        /// <summary>
        /// Index of the earliest non-shutdown event in m_arEvents, or -1 when the array is empty or
        /// holds only shutdown events.
        /// </summary>
        private int m_nStartIndex;
        #endregion
    }
}
