namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// The JSON of /instrument/system/instrumentstate, for example INSTRUMENT_OPERATIONAL.
    /// </summary>
    public class InstrumentState
    {
        public string State { get; set; }
    }
}
