using Agilent.RapidControl.UI.PlugInProviderInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;
using System;

namespace Agilent.Analytical.GC7890.Driver
{
    /// <summary>
    /// Data bucket to store the current state manually (to avoid private variables)
    /// </summary>
    public class RCBasicStatesData : IRCStatusDashboardPlugInProviderBasicStates
    {
        /// <summary>
        /// default constructor
        /// </summary>
        public RCBasicStatesData()
        {
            // Both members start as empty instances, so States and Infos are never null right
            // after construction.
            States = new RCBasicStates();
            Infos = new RCBasicStateInfos();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        /// <param name="states">IRCBasicStates reference</param>
        /// <param name="infos">IRCBasicStateInfos refenrence</param>
        public RCBasicStatesData(IRCBasicStates states, IRCBasicStateInfos infos) : this()
        {
            // The four state values are copied one by one, so later changes to the source object
            // do not reach this snapshot.
            States.ConnectionState = states.ConnectionState;
            States.ErrorState = states.ErrorState;
            States.ReadyState = states.ReadyState;
            States.RunState = states.RunState;
            // Each info array is cloned only when present; a null source array leaves the default
            // from the parameterless constructor in place.
            if (infos.ErrorInfo != null)
            {
                Infos.ErrorInfo = infos.ErrorInfo.Clone() as String[];
            }
            if (infos.NotReadyInfo != null)
            {
                Infos.NotReadyInfo = infos.NotReadyInfo.Clone() as String[];
            }
            if (infos.OfflineInfo != null)
            {
                Infos.OfflineInfo = infos.OfflineInfo.Clone() as String[];
            }
        }


        /// <summary>
        /// basic states to be stored
        /// </summary>
        public RCBasicStates States { get; set; }

        /// <summary>
        /// basic state information to be stored
        /// </summary>
        public RCBasicStateInfos Infos { get; set; }

        /// <summary>
        /// for IRCStatusDashboardPlugInProviderBasicStates interface
        /// </summary>
        public IRCBasicStateInfos BasicStateInfos
        {
            get { return Infos; }
        }

        /// <summary>
        /// for IRCStatusDashboardPlugInProviderBasicStates interface
        /// </summary>
        public IRCBasicStates BasicStates
        {
            get { return States; }
        }

        /// <summary>
        /// set connecting state and update infos based on connection state
        /// </summary>
        /// <param name="connectState">current connection state</param>
        public void SetConnectionState(EDeviceConnectionStates connectState)
        {
            // The state is stored before the infos are updated, so the infos always follow the
            // connection state just set.
            States.ConnectionState = connectState;
            Infos.UpdateConnectionState(connectState);
        }

        /// <summary>
        /// checks whether any contents of Infos has been changed
        /// </summary>
        /// <param name="prev">prev basic states data</param>
        /// <returns>true if the Infos has been updated</returns>
        public bool HasBasicStatesInfoChanged(RCBasicStatesData prev)
        {
            // With no earlier snapshot there is nothing to compare against, so this counts as
            // unchanged.
            if (prev == null)
            {
                return false;
            }

            // Only the three info arrays are compared; a change in the basic states alone returns
            // false.
            return IsInfoDifferent(prev.Infos.ErrorInfo, Infos.ErrorInfo) ||
                   IsInfoDifferent(prev.Infos.NotReadyInfo, Infos.NotReadyInfo) ||
                   IsInfoDifferent(prev.Infos.OfflineInfo, Infos.OfflineInfo);
        }

        /// <summary>
        /// Two arrays differ when their lengths differ or any position holds a different string,
        /// compared by value. Both arrays must be non-null.
        /// </summary>
        private bool IsInfoDifferent(string[] prevInfos, string[] currInfos)
        {
            if(prevInfos.Length != currInfos.Length)
            {
                return true;
            }

            for (int i = 0; i < currInfos.Length; i++)
            {
                if (prevInfos[i] != currInfos[i])
                {
                    return true;
                }
            }

            return false;
        }
    }
}
