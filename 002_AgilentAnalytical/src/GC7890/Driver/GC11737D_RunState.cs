/*
 * Declares two implicitly numbered enums: RunCategory, a small set of run areas, and RunState, a
 * list of pre-run machine states.
 */
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.Driver
{
    /// <summary>
    /// Enumeration of the run state areas
    /// </summary>
    public enum RunCategory
    {
        /// <summary>
        /// Unknown is set to 0 explicitly, and the rest follow as 1 to 6 in declaration order.
        /// </summary>
        Unknown = 0x00,
        Blank,
        External,
        Als,
        Valve,
        Selector,
        MiniSampleStation
    }

    /// <summary>
    /// Simplified set of possible pre-run machine state values
    /// </summary>
    public enum RunState
    {
        /// <summary>
        /// No member has an explicit value, so InjUnknown is 0 and each later member is one more.
        /// Inserting or reordering members changes every value after that point.
        /// </summary>
        InjUnknown,
        InjIdleWait,
        InjIdle,
        Preparing,
        Armed,
        PrepWaitBlank,
        PrepWaitValve,
        Moving,
        RtnBadBcr,
        PrepSamp,
        WaitCont,
        PreInject,
        Running,
        NextInjWaiting,

        OLInjWait,
        OLInitInjPos,
        OLRtnBadBcr,
        OLPrepSamp,
        PretreatWait,
        PretreatInit,
        PretreatInitOpCounterWait,
        PretreatInitBusyWait,
        PretreatInitFail,
        PretreatDone,
        PretreatDoneOpCounterWait,
        PretreatDoneBusyWait,
        PretreatDoneFail,
        PretreatOverlapWait,
        PretreatOverlapInjWait,
        PreSequence,
        PreSequenceOpCounterWait,
        PreSequenceBusyWait,
        PreSequenceFail,
        PretreatInitWBPause,
        PretreatDoneWBPause,
        MSSPrepSamp,
        MSSPrepWait,
        OLMSSDesorbWait,
        OLMSSPrepSamp,
        OLMSSWaitCont,
		IntuvoOLWait,
        AlsIdleWait
    }
}
