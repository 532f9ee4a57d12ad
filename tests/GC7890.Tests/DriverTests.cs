/*
 * Unit tests of driver helpers that need no GC: ALS error texts, the event ring buffer, which
 * reports only events it has not reported before, the change check on basic state texts, and the
 * small trace info adapters. Each test builds its inputs directly and calls the helper.
 */
using System;
using System.Linq;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.GC7890.DataHelper;
using Agilent.Analytical.GC7890.Driver;
using Agilent.Analytical.WS7890.Client;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;
using Xunit;

namespace GC7890.Tests
{
    public class DriverTests
    {
        [Fact]
        public void AlsFailureText_NamesStateAndCode()
        {
            // The second argument is the prefix put in front of each line, and the two lines are
            // joined with Environment.NewLine.
            Assert.Equal("  ALS failure state:  Unknown" + Environment.NewLine + "  ALS failure code 310:  Tray X axis error",
                AlsErrors.GetALSFailureState(new ALSStatus { FailureCode = 310 }, "  "));
            // A stop-key failure gives null instead of text.
            Assert.Null(AlsErrors.GetALSFailureState(new ALSStatus { FailureCode = (int)AlsError.Err_StopKey }));
            Assert.Equal("250: No vial", AlsErrors.LocalizedErrorNumber(AlsError.Err_NoVial));
            // An unknown error number falls back to a generic text instead of throwing.
            Assert.Equal("Unknown ALS error", AlsErrors.LocalizedError(12345));
        }

        private static EventUnion E(uint time, bool shutdown = false)
        {
            // Any event other than a shutdown is given the UNKNOWN type; only the time stamp and
            // the shutdown flag matter to StatusEvents.
            return new EventUnion { TimeStamp = time, Event = shutdown ? EventNotificationEnum.Shutdown : EventNotificationEnum.UNKNOWN };
        }

        private static uint[] Times(System.Collections.Generic.IEnumerable<EventUnion> events)
        {
            return events.Select(e => e.TimeStamp).ToArray();
        }

        [Fact]
        public void StatusEvents_ReportOnlyNewEventsOfTheRingBuffer()
        {
            var events = new StatusEvents();
            // The first call reports every event, sorted by time stamp, whatever the slot order:
            // 3,4,1,2 becomes 1,2,3,4.
            Assert.Equal(new uint[] { 1, 2, 3, 4 }, Times(events.SetEvents(new[] { E(3), E(4), E(1), E(2) })));
            // the buffer wraps: 5 and 6 overwrite the two oldest
            Assert.Equal(new uint[] { 5, 6 }, Times(events.SetEvents(new[] { E(3), E(4), E(5), E(6) })));
            // a Shutdown event takes a slot; it is new although it is not after the start
            Assert.Equal(new uint[] { 7 }, Times(events.SetEvents(new[] { E(7, true), E(4), E(5), E(6) })));
            // After the wrap, the sorted view holds the buffer's four current events; Order and
            // ReverseOrder give the same set ascending and descending.
            Assert.Equal(new uint[] { 4, 5, 6, 7 }, Times(events.GetSortedEvents()));
            Assert.Equal(new uint[] { 4, 5, 6, 7 }, Times(events.Order));
            Assert.Equal(new uint[] { 7, 6, 5, 4 }, Times(events.ReverseOrder));
            // The same buffer a second time holds nothing new, so the result is empty.
            Assert.Empty(events.SetEvents(new[] { E(7, true), E(4), E(5), E(6) }));
            // the last reported event is gone: the GC started a new buffer, all of it is new
            Assert.Equal(new uint[] { 100, 101 }, Times(events.SetEvents(new[] { E(101), E(100) })));
        }

        [Fact]
        public void BasicStatesInfo_ChangesOnlyWithTheTexts()
        {
            var prev = new RCBasicStatesData();
            prev.SetConnectionState(EDeviceConnectionStates.eConnected);
            // The copy is built from the other object's state and information, so the two can be
            // compared.
            var copy = new RCBasicStatesData(prev.BasicStates, prev.BasicStateInfos);
            copy.States.RunState = RuntimeStateEnum.Run;
            // A change of run state alone does not count as a change of the info texts, and
            // comparing against null also gives false.
            Assert.False(copy.HasBasicStatesInfoChanged(prev));
            Assert.False(copy.HasBasicStatesInfoChanged(null));
            copy.SetConnectionState(EDeviceConnectionStates.eDisconnected);
            Assert.Equal(new[] { "Disconnected" }, copy.Infos.OfflineInfo);
            // Going offline adds the "Disconnected" offline text, and that text difference counts
            // as a change.
            Assert.True(copy.HasBasicStatesInfoChanged(prev));
            prev.Infos.NotReadyInfo = new[] { "Oven" };
            var after = new RCBasicStatesData(prev.BasicStates, prev.BasicStateInfos);
            Assert.False(after.HasBasicStatesInfoChanged(prev));
            // This can only turn the check true if the constructor copied the NotReadyInfo array;
            // a shared array would change prev as well and leave the two equal.
            after.Infos.NotReadyInfo[0] = "Inlet";
            Assert.True(after.HasBasicStatesInfoChanged(prev));
        }
    
        [Fact]
        public void TraceInfos_HandTheirValuesToTheDataSystem()
        {
            // Each helper hands its constructor arguments back unchanged through the interface the
            // data system reads.
            IRCMonitorTraceInfo trace = new MonitorTraceInfoHelper("SIG1", "Front signal", "FID", "pA", 0.5);
            Assert.Equal(new object[] { "SIG1", "Front signal", "FID", "pA", 0.5 },
                new object[] { trace.SignalID, trace.TraceName, trace.DetectorName, trace.YAxisTitle, trace.YAxisMult });
            IRCTraceRunInfoScaling scaling = new TraceRunInfoScalingHelper(2, -10, 1000);
            Assert.Equal(new double[] { 2, -10, 1000 }, new double[] { scaling.TraceScaleType, scaling.TraceMinScaleRange, scaling.TraceMaxScaleRange });
        }
    }
}
