namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// The JSON of /instrument/system/instrument_type.
    /// </summary>
    public class InstrumentType
    {
        public string ModelNumber { get; set; }
    }
}
