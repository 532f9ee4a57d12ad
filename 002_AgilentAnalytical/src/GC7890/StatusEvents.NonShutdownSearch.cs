using System;
using System.Collections.Generic;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890
{
    public partial class StatusEvents
    {
        /// <summary>
        /// Orders events by time stamp.
        /// </summary>
        private static readonly IComparer<EventUnion> EventUnionComparer =
            Comparer<EventUnion>.Create((a, b) => a.TimeStamp.CompareTo(b.TimeStamp));

        /// <summary>
        /// Index of the next non-Shutdown event after nIndex, going round the ring buffer; nIndex
        /// itself comes last. Returns -1 when every event is a Shutdown event.
        /// </summary>
        private static int FindNextNonShutdownEvent(EventUnion[] arEvents, int nIndex)
        {
            return FindNonShutdownEvent(arEvents, nIndex, GetNextIndex);
        }

        /// <summary>
        /// The same going backwards: the non-Shutdown event before nIndex.
        /// </summary>
        private static int FindPreviousNonShutdownEvent(EventUnion[] arEvents, int nIndex)
        {
            return FindNonShutdownEvent(arEvents, nIndex, GetPreviousIndex);
        }

        private static int FindNonShutdownEvent(EventUnion[] arEvents, int nIndex, Func<EventUnion[], int, int> step)
        {
            int nLength = (null != arEvents ? arEvents.Length : 0);
            for (int i = 0; i < nLength; ++i)
            {
                nIndex = step(arEvents, nIndex);
                if (arEvents[nIndex].Event != EventNotificationEnum.Shutdown)
                {
                    return nIndex;
                }
            }
            return -1;
        }
    }
}
