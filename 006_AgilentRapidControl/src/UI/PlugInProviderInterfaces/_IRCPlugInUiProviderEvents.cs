/*
 * Defines event-argument classes for reporting the progress of a device in a plug-in UI.
 * RuntimeChangedEventArgs carries the runtime state, the completion-time mode and value, the
 * elapsed time and the device name, all fixed when it is built. ActionChangedEventArgs and
 * PosttimeChangedEventArgs take the same constructor arguments; the action variant adds writable
 * text fields, and the post-time variant adds nothing.
 */
using Agilent.RapidControl.Types;
using System;

#region --- Global declarations (FormProvider)


namespace Agilent.RapidControl.UI.PlugInProviderInterfaces
{
    #region RuntimeChanged event args
    public class RuntimeChangedEventArgs : EventArgs
    {
        public RuntimeChangedEventArgs(RuntimeStateEnum runtimeState, TimeToCompleteModeEnum timeToCompleteMode, double timeToComplete, double elapsedTime, string deviceName)
        {
            RuntimeState = runtimeState;
            TimeToCompleteMode = timeToCompleteMode;
            TimeToComplete = timeToComplete;
            ElapsedTime = elapsedTime;
            DeviceName = deviceName;
        }
        /// <summary>
        /// Private setters make every property read-only outside the class, so a handler can't
        /// change what other handlers of the same event see.
        /// </summary>
        public RuntimeStateEnum RuntimeState { get; private set; }
        public TimeToCompleteModeEnum TimeToCompleteMode { get; private set; }
        public double TimeToComplete  { get; private set; }
        public double ElapsedTime  { get; private set; }
        public string DeviceName  { get; private set; }
    }
    #endregion
    
    #region ActionChanged event args
    public class ActionChangedEventArgs : RuntimeChangedEventArgs
    {
        public ActionChangedEventArgs(RuntimeStateEnum runtimeState, TimeToCompleteModeEnum timeToCompleteMode, double timeToComplete, double elapsedTime, string deviceName)
            : base(runtimeState, timeToCompleteMode, timeToComplete, elapsedTime, deviceName){}
        /// <summary>
        /// Text and Description are not set by the constructor, so they stay null until the raiser
        /// assigns them, and any handler can change them afterwards.
        /// </summary>
        public string Text { get; set; }
        public string Description { get; set; }
    }
    #endregion

    #region PosttimeChanged event args
    /// <summary>
    /// Adds no members; it exists as a separate type so handlers can tell post-time updates from
    /// runtime updates by type.
    /// </summary>
    public class PosttimeChangedEventArgs : RuntimeChangedEventArgs
    {
        public PosttimeChangedEventArgs(RuntimeStateEnum runtimeState, TimeToCompleteModeEnum timeToCompleteMode, double timeToComplete, double elapsedTime, string deviceName)
            : base(runtimeState, timeToCompleteMode, timeToComplete, elapsedTime, deviceName){}
    }
    #endregion
}
#endregion
