namespace Agilent.Analytical.GC7890.DataHelper
{
    using System;
    using Agilent.RapidControl.DataInterfaces;
    using Agilent.Analytical.GC7890.GCModel;
    using Agilent.UIShared.AgLCUIMain.Utility;
    using Agilent.Analytical.UIShared;
    using Agilent.Analytical.WSIMaster.Client;

    #region Trace Info
    /// <summary>
    /// TraceInfoExHelper implements Trace
    /// </summary>
    public class TraceInfoExHelper : IRCTraceInfoEx
    {
        #region Data Members
        /// <summary>
        /// This is the root of the trace descriptors in this file. Every member is a plain stored
        /// value, and no setter validates or transforms its input.
        /// </summary>
        private string m_ImportSourceID; // can be null
        private string m_InstrumentID;   // can be null
        /// <summary>
        /// IsAUX is false until it is set explicitly. None of the constructors in this file assign
        /// it.
        /// </summary>
        private bool m_IsAUX;
        private string m_ProductID;  // can be null
        private string m_SignalID; // can be null
        #endregion
        #region IRCTraceInfoEx Members

        public string ImportSourceID
        {
            get { return this.m_ImportSourceID; }
            set { this.m_ImportSourceID = value; }

        }

        public string InstrumentID
        {
            get { return this.m_InstrumentID; }
            set { this.m_InstrumentID = value; }
        }

        public bool IsAUX
        {
            get { return this.m_IsAUX; }
            set { this.m_IsAUX = value; }
        }

        public string ProductID
        {
            get { return this.m_ProductID; }
            set { this.m_ProductID = value; }
        }

        public string SignalID
        {
            get { return this.m_SignalID; }
            set { this.m_SignalID = value; }
        }
        #endregion
    }

    /// <summary>
    /// TraceInfoBaseHelper utility class
    /// </summary>
    public class TraceInfoBaseHelper : TraceInfoExHelper, IRCTraceInfoBase
    {
        #region Constructors
        /// <summary>
        /// TraceInfoBaseHelper constructor
        /// </summary>
        /// <param name="signalId">Id</param>
        /// <param name="traceName">TraceName</param>
        /// <param name="detectorName">DetectorName</param>
        /// <param name="yAxisTitle">YAxisTitle</param>
        /// <param name="yAxisMult">YAxisMult</param>
        public TraceInfoBaseHelper(string signalId, string traceName, string detectorName, string yAxisTitle, double yAxisMult)
        {
            // SignalID is stored by the base class through its setter. The other four values are
            // kept in this class.
            this.SignalID = signalId;
            this.m_TraceName = traceName;
            this.m_DetectorName = detectorName;
            this.m_YAxisTitle = yAxisTitle;
            this.m_YAxisMult = yAxisMult;
        }

        /// <summary>
        /// TraceInfoBaseHelper constructor
        /// </summary>
        public TraceInfoBaseHelper()
        {
        }
        #endregion
        #region Data Members
        /// <summary>
        /// These fields have no initialisers. ExpectedTraceInfoHelper builds through the
        /// parameterless constructor via its implicit base() call. After that, the three strings
        /// stay null and YAxisMult stays 0 until they are set.
        /// </summary>
        private string m_TraceName;
        private double m_YAxisMult;
        private string m_YAxisTitle;
        private string m_DetectorName;
        #endregion

        #region IRCTraceInfoBase Members
        /// <summary>
        /// TraceName - gets and sets
        /// </summary>
        public string TraceName
        {
            get { return m_TraceName; }
            set { m_TraceName = value; }
        }

        /// <summary>
        /// YAxisMult - gets and sets
        /// </summary>
        public double YAxisMult
        {
            get { return m_YAxisMult; }
            set { m_YAxisMult = value; }
        }

        /// <summary>
        /// YAxisTitle - gets and sets
        /// </summary>
        public string YAxisTitle
        {
            get { return m_YAxisTitle; }
            set { m_YAxisTitle = value; }
        }
        /// <summary>
        /// DetectorName - gets and sets
        /// </summary>
        public string DetectorName
        {
            get { return m_DetectorName; }
            set { m_DetectorName = value; }
        }
        #endregion
    }

    /// <summary>
    /// ChromTraceInfoHelper utility class
    /// </summary>
    public class ChromTraceInfoHelper : TraceInfoBaseHelper, IRCChromTraceInfo
    {
        #region Data members
        private bool m_IsIntegrable;
        private bool m_WantMultiChannnel;
        private bool m_IsEquidistant;
        /// <summary>
        /// ChromTraceInfoHelper, UVSpectrumTraceInfo and AuxTraceInfoHelper each declare their own
        /// ChemStationTraceInfo field and property. The shared base class holds none, so a change
        /// to how this reference is kept has to be made in all three classes.
        /// </summary>
        private IRCChemStationTraceInfo m_ChemStationTraceInfo;
        #endregion

        #region IRCChromTraceInfo Members
        /// <summary>
        /// IsIntegrable - gets and sets
        /// </summary>
        public bool IsIntegrable
        {
            get { return m_IsIntegrable; }
            set { m_IsIntegrable = value; }
        }

        /// <summary>
        /// WantMultiChannnel - gets and sets
        /// </summary>
        public bool WantMultiChannnel
        {
            // Keep this name spelled exactly as it is. The public property implicitly implements
            // the IRCChromTraceInfo member of the same name, so renaming it here alone leaves that
            // interface member unimplemented and the class no longer compiles.
            get { return m_WantMultiChannnel; }
            set { m_WantMultiChannnel = value; }
        }

        /// <summary>
        /// IsEquidistant - gets and sets
        /// </summary>
        public bool IsEquidistant
        {
            get { return m_IsEquidistant; }
            set { m_IsEquidistant = value; }
        }

        /// <summary>
        /// ChemStationTraceInfo - gets and sets
        /// </summary>
        public IRCChemStationTraceInfo ChemStationTraceInfo
        {
            get { return m_ChemStationTraceInfo; }
            set { m_ChemStationTraceInfo = value; }
        }

        #endregion
    }

    /// <summary>
    /// UVSpectrumTraceInfo implements Trace
    /// </summary>
    public class UVSpectrumTraceInfo : TraceInfoBaseHelper, IRCUVSpectrumTraceInfo
    {
        #region Data Members
        /// <summary>
        /// Type is a plain integer stored as given, and it is 0 until set.
        /// </summary>
        private int m_Type;
        private double m_XAxisMult;
        private string m_XAxisTitle;
        /// <summary>
        /// This is separate from the ChemStationTraceInfo fields of the sibling trace-info classes.
        /// It starts as null, like them.
        /// </summary>
        private IRCChemStationTraceInfo m_ChemStationTraceInfo;
        #endregion
        #region IRCUVSpectrumTraceInfo Members

        public int Type
        {
            get { return this.m_Type; }
            set { this.m_Type = value; }
        }

        public double XAxisMult
        {
            get { return this.m_XAxisMult; }
            set { this.m_XAxisMult = value; }
        }

        public string XAxisTitle
        {
            get { return this.m_XAxisTitle; }
            set { this.m_XAxisTitle = value; }
        }

        public IRCChemStationTraceInfo ChemStationTraceInfo
        {
            get { return this.m_ChemStationTraceInfo; }
            set { this.m_ChemStationTraceInfo = value; }
        }
        #endregion
    }

    /// <summary>
    /// AuxTraceInfoHelper utility class
    /// </summary>
    public class AuxTraceInfoHelper : TraceInfoBaseHelper, IRCAuxTraceInfo
    {
        #region Data members
        private IRCChemStationTraceInfo m_ChemStationTraceInfo;
        #endregion
        #region IRCAuxTraceInfo Members

        /// <summary>
        /// ChemStationTraceInfo - gets and sets
        /// </summary>
        public IRCChemStationTraceInfo ChemStationTraceInfo
        {
            get { return m_ChemStationTraceInfo; }
            set { m_ChemStationTraceInfo = value; }
        }

        #endregion
    }

    /// <summary>
    /// ExpectedTraceInfoHelper utility class
    /// </summary>
    public class ExpectedTraceInfoHelper : TraceInfoBaseHelper, IRCExpectedTraceInfo
    {
        /// <summary>
        /// ExpectedTraceInfoHelper constructor
        /// </summary>
        public ExpectedTraceInfoHelper()
        {
        }
    }

    /// <summary>
    /// MonitorTraceInfoHelper utility class
    /// </summary>
    public class MonitorTraceInfoHelper : TraceInfoBaseHelper, IRCMonitorTraceInfo
    {
        /// <summary>
        /// MonitorTraceInfoHelper constructor
        /// </summary>
        /// <param name="signalId">Id</param>
        /// <param name="traceName">TraceName</param>
        /// <param name="detectorName">DetectorName</param>
        /// <param name="yAxisTitle">YAxisTitle</param>
        /// <param name="yAxisMult">YAxisMult</param>
        public MonitorTraceInfoHelper(string signalId, string traceName, string detectorName, string yAxisTitle, double yAxisMult)
            : base(signalId, traceName, detectorName, yAxisTitle, yAxisMult)
        {
        }
    }

    /// <summary>
    /// TraceRunInfoBaseHelper utility class
    /// </summary>
    public class TraceRunInfoBaseHelper : TraceInfoExHelper, IRCTraceRunInfoBase
    {
        #region Data Members
        /// <summary>
        /// This class derives from TraceInfoExHelper, not from TraceInfoBaseHelper. It therefore
        /// declares TraceName, YAxisMult and YAxisTitle again and has no DetectorName. Changes to
        /// the same-named members of TraceInfoBaseHelper do not reach this class or its subclasses.
        /// </summary>
        private double m_RunTime;
        private double m_SampleFreq;
        private string m_TraceName;
        private double m_YAxisMult;
        private string m_YAxisTitle;
        #endregion
        #region IRCTraceRunInfoBase Members

        /// <summary>
        /// RunTime - gets and sets
        /// </summary>
        public double RunTime
        {
            get { return m_RunTime; }
            set { m_RunTime = value; }
        }

        /// <summary>
        /// SampleFreq - gets and sets
        /// </summary>
        public double SampleFreq
        {
            get { return m_SampleFreq; }
            set { m_SampleFreq = value; }
        }

        /// <summary>
        /// TraceName - gets and sets
        /// </summary>
        public string TraceName
        {
            get { return m_TraceName; }
            set { m_TraceName = value; }
        }

        /// <summary>
        /// YAxisMult - gets and sets
        /// </summary>
        public double YAxisMult
        {
            get { return m_YAxisMult; }
            set { m_YAxisMult = value; }
        }

        /// <summary>
        /// YAxisTitle - gets and sets
        /// </summary>
        public string YAxisTitle
        {
            get { return m_YAxisTitle; }
            set { m_YAxisTitle = value; }
        }
        #endregion
    }

    /// <summary>
    /// ChromTraceRunInfoHelper utility class
    /// </summary>
    public class ChromTraceRunInfoHelper : TraceRunInfoBaseHelper, IRCChromTraceRunInfo
    {
        #region Data Members
        /// <summary>
        /// Acquire, IsIntegrable and IsEquidistant all start as false. This class has no
        /// constructor that sets them, so callers must assign each one they need.
        /// </summary>
        private bool m_Acquire;
        private bool m_IsIntegrable;
        /// <summary>
        /// PostRunACQ and SignalAssociation keep the reference passed in and are null by default.
        /// If one helper instance is assigned to several run infos, they all share that object, so
        /// a later change made through its setters is visible from each of them.
        /// </summary>
        private IRCTraceRunInfoPostRunACQ m_PostRunACQ;
        private double m_RunDelayTime;
        private IRCChromTraceRunInfoSignalAssociation m_SignalAssociation;
        private bool m_IsEquidistant;
        #endregion
        #region IRCChromTraceRunInfo Members

        /// <summary>
        /// Acquire - gets and sets
        /// </summary>
        public bool Acquire
        {
            get { return m_Acquire; }
            set { m_Acquire = value; }
        }

        /// <summary>
        /// IsIntegrable - gets and sets
        /// </summary>
        public bool IsIntegrable
        {
            get { return m_IsIntegrable; }
            set { m_IsIntegrable = value; }
        }

        /// <summary>
        /// PostRunACQ - gets and sets
        /// </summary>
        public IRCTraceRunInfoPostRunACQ PostRunACQ
        {
            get { return m_PostRunACQ; }
            set { m_PostRunACQ = value; }
        }

        /// <summary>
        /// RunDelayTime - gets and sets
        /// </summary>
        public double RunDelayTime
        {
            get { return m_RunDelayTime; }
            set { m_RunDelayTime = value; }
        }

        /// <summary>
        /// SignalAssociation - gets and sets
        /// </summary>
        public IRCChromTraceRunInfoSignalAssociation SignalAssociation
        {
            get { return m_SignalAssociation; }
            set { m_SignalAssociation = value; }
        }

        /// <summary>
        /// IsEquidistant - gets and sets
        /// </summary>
        public bool IsEquidistant
        {
            get { return m_IsEquidistant; }
            set { m_IsEquidistant = value; }
        }
        #endregion
    }

    /// <summary>
    /// UVSpectrumTraceRunInfoHelper utility class
    /// </summary>
    public class UVSpectrumTraceRunInfoHelper : TraceRunInfoBaseHelper, IRCUVSpectrumTraceRunInfo
    {
        #region Data Members
        private bool m_Acquire;
        private bool m_EnabledBackgroundSpectrum;
        /// <summary>
        /// FromWavelength, ToWavelength and Step are stored exactly as given and default to 0.
        /// Nothing here relates the two wavelengths to each other or limits Step.
        /// </summary>
        private double m_FromWavelength;
        private IRCTraceRunInfoPostRunACQ m_PostRunACQ;
        private double m_RunDelayTime;
        private IRCChromTraceRunInfoSignalAssociation m_SignalAssociation;
        private double m_Step;
        private double m_ToWavelength;
        #endregion
        #region IRCUVSpectrumTraceRunInfo Members

        /// <summary>
        /// Acquire - gets and sets
        /// </summary>
        public bool Acquire
        {
            get { return m_Acquire; }
            set { m_Acquire = value; }
        }

        /// <summary>
        /// EnabledBackgroundSpectrum - gets and sets
        /// </summary>
        public bool EnabledBackgroundSpectrum
        {
            get { return m_EnabledBackgroundSpectrum; }
            set { m_EnabledBackgroundSpectrum = value; }
        }

        /// <summary>
        /// FromWavelength - gets and sets
        /// </summary>
        public double FromWavelength
        {
            get { return m_FromWavelength; }
            set { m_FromWavelength = value; }
        }

        /// <summary>
        /// PostRunACQ - gets and sets
        /// </summary>
        public IRCTraceRunInfoPostRunACQ PostRunACQ
        {
            get { return m_PostRunACQ; }
            set { m_PostRunACQ = value; }
        }

        /// <summary>
        /// RunDelayTime - gets and sets
        /// </summary>
        public double RunDelayTime
        {
            get { return m_RunDelayTime; }
            set { m_RunDelayTime = value; }
        }

        /// <summary>
        /// SignalAssociation - gets and sets
        /// </summary>
        public IRCChromTraceRunInfoSignalAssociation SignalAssociation
        {
            get { return m_SignalAssociation; }
            set { m_SignalAssociation = value; }
        }

        /// <summary>
        /// Step - gets and sets
        /// </summary>
        public double Step
        {
            get { return m_Step; }
            set { m_Step = value; }
        }

        /// <summary>
        /// ToWavelength - gets and sets
        /// </summary>
        public double ToWavelength
        {
            get { return m_ToWavelength; }
            set { m_ToWavelength = value; }
        }
        #endregion
    }

    /// <summary>
    /// AuxTraceRunInfoHelper utility class
    /// </summary>
    public class AuxTraceRunInfoHelper : TraceRunInfoBaseHelper, IRCAuxTraceRunInfo
    {
        #region Data members
        /// <summary>
        /// Until they are set, AdjustRunTime is false, and PostRunACQ and Scaling are null. Scaling
        /// keeps the reference it is given rather than a snapshot of the limits.
        /// </summary>
        private bool m_AdjustRunTime;
        private IRCTraceRunInfoPostRunACQ m_PostRunACQ;
        private IRCTraceRunInfoScaling m_Scaling;
        #endregion
        #region IRCAuxTraceRunInfo Members

        /// <summary>
        /// AdjustRunTime - gets and sets
        /// </summary>
        public bool AdjustRunTime
        {
            get { return m_AdjustRunTime; }
            set { m_AdjustRunTime = value; }
        }

        /// <summary>
        /// PostRunACQ - gets and sets
        /// </summary>
        public IRCTraceRunInfoPostRunACQ PostRunACQ
        {
            get { return m_PostRunACQ; }
            set { m_PostRunACQ = value; }
        }

        /// <summary>
        /// Scaling - gets and sets
        /// </summary>
        public IRCTraceRunInfoScaling Scaling
        {
            get { return m_Scaling; }
            set { m_Scaling = value; }
        }

        #endregion
    }

    /// <summary>
    /// TraceRunInfoPostRunACQHelper utility class
    /// </summary>
    public class TraceRunInfoPostRunACQHelper : IRCTraceRunInfoPostRunACQ
    {
        #region Constructors
        /// <summary>
        /// TraceRunInfoPostRunACQHelper constructor
        /// </summary>
        /// <param name="clearData">ClearData</param>
        /// <param name="enablePostRunACQ">EnablePostRunACQ</param>
        public TraceRunInfoPostRunACQHelper(bool clearData, bool enablePostRunACQ)
        {
            // There is no parameterless constructor, so both flags must be chosen when the object
            // is created. They can still be changed later through the setters.
            this.m_ClearData = clearData;
            this.m_EnablePostRunACQ = enablePostRunACQ;
        }
        #endregion
        #region Data Members
        private bool m_ClearData;
        private bool m_EnablePostRunACQ;
        #endregion
        #region IRCTraceRunInfoPostRunACQ Members

        /// <summary>
        /// ClearData - gets and sets
        /// </summary>
        public bool ClearData
        {
            get { return m_ClearData; }
            set { m_ClearData = value; }
        }

        /// <summary>
        /// EnablePostRunACQ - gets and sets
        /// </summary>
        public bool EnablePostRunACQ
        {
            get { return m_EnablePostRunACQ; }
            set { m_EnablePostRunACQ = value; }
        }
        #endregion
    }

    /// <summary>
    /// ChromTraceRunInfoSignalAssociationHelper utility class
    /// </summary>
    public class ChromTraceRunInfoSignalAssociationHelper : IRCChromTraceRunInfoSignalAssociation
    {
        #region Data members
        private int m_SignalAssociation;
        #endregion

        /// <summary>
        /// ChromTraceRunInfoSignalAssociationHelper constructor
        /// </summary>
        /// <param name="signalAssociation">SignalAssociation</param>
        public ChromTraceRunInfoSignalAssociationHelper(int signalAssociation)
        {
            // The integer is stored as given, with no range check. This constructor is the only
            // way to create the object.
            this.m_SignalAssociation = signalAssociation;
        }

        #region IRCChromTraceRunInfoSignalAssociation Members
        /// <summary>
        /// SignalAssociation - gets and sets
        /// </summary>
        public int SignalAssociation
        {
            get { return m_SignalAssociation; }
            set { m_SignalAssociation = value; }
        }
        #endregion
    }

    /// <summary>
    /// TraceRunInfoScalingHelper utility class
    /// </summary>
    public class TraceRunInfoScalingHelper : IRCTraceRunInfoScaling
    {
        #region Data members
        private double m_MaxScaleRange;
        private double m_MinScaleRange;
        private int m_ScaleType;
        #endregion

        #region Constructors
        /// <summary>
        /// TraceRunInfoScalingHelper constructor
        /// </summary>
        /// <param name="scaleType">ScaleType</param>
        /// <param name="minScaleRange">MinScaleRange</param>
        /// <param name="maxScaleRange">MaxScaleRange</param>
        public TraceRunInfoScalingHelper(int scaleType, double minScaleRange, double maxScaleRange)
        {
            // The arguments arrive as scale type, then minimum, then maximum. They are stored as
            // given, and nothing here orders or compares the minimum and maximum, so arguments
            // passed the other way round stay that way. TraceMinScaleRange and TraceMaxScaleRange
            // read and write m_MinScaleRange and m_MaxScaleRange.
            this.m_ScaleType = scaleType;
            this.m_MinScaleRange = minScaleRange;
            this.m_MaxScaleRange = maxScaleRange;
        }
        #endregion

        #region IRCTraceRunInfoScaling Members
        /// <summary>
        /// TraceMaxScaleRange - gets and sets
        /// </summary>
        public double TraceMaxScaleRange
        {
            get { return m_MaxScaleRange; }
            set { m_MaxScaleRange = value; }
        }

        /// <summary>
        /// TraceMinScaleRange - gets and sets
        /// </summary>
        public double TraceMinScaleRange
        {
            get { return m_MinScaleRange; }
            set { m_MinScaleRange = value; }
        }

        /// <summary>
        /// TraceScaleType - gets and sets
        /// </summary>
        public int TraceScaleType
        {
            get { return m_ScaleType; }
            set { m_ScaleType = value; }
        }
        #endregion
    }

    /// <summary>
    /// ChromTraceDataInfoHelper utility class
    /// </summary>
    public class ChromTraceDataInfoHelper : IRCChromTraceDataInfo
    {
        #region Constructors
        /// <summary>
        /// ChromTraceDataInfoHelper constructor
        /// </summary>
        /// <param name="endOfData">EndOfData</param>
        public ChromTraceDataInfoHelper(bool endOfData)
        {
            // EndOfData must be decided when the object is created, because there is no
            // parameterless constructor. It remains writable afterwards.
            this.m_EndOfData = endOfData;
        }
        #endregion
        #region Data members
        private bool m_EndOfData;
        #endregion

        #region IRCChromTraceDataInfo Members
        /// <summary>
        /// EndOfData - gets and sets
        /// </summary>
        public bool EndOfData
        {
            get { return m_EndOfData; }
            set { m_EndOfData = value; }
        }
        #endregion
    }

    /// <summary>
    /// MonitorTraceDataInfoHelper utility class
    /// </summary>
    public class MonitorTraceDataInfoHelper : TraceInfoExHelper, IRCMonitorTraceDataInfo
    {
        #region Data members
        /// <summary>
        /// Like TraceRunInfoBaseHelper, this class derives straight from TraceInfoExHelper. It
        /// keeps its own trace name and axis fields, separate from those in TraceInfoBaseHelper.
        /// </summary>
        private bool m_ContainsStart;
        private bool m_ResetData;
        private int m_StartIndex;
        private string m_TraceName;
        private double m_YAxisMult;
        private string m_YAxisTitle;
        #endregion

        /// <summary>
        /// MonitorTraceDataInfoHelper constructor
        /// </summary>
        /// <param name="signalId">SignalId</param>
        /// <param name="containsStart">ContainsStart</param>
        /// <param name="resetData">ResetData</param>
        /// <param name="startIndex">StartIndex</param>
        /// <param name="traceName">TraceName</param>
        /// <param name="yAxisTitle">YAxisTitle</param>
        /// <param name="yAxisMult">YAxisMult</param>
        public MonitorTraceDataInfoHelper(string signalId, bool containsStart,
            bool resetData, int startIndex, string traceName, string yAxisTitle, double yAxisMult)
        {
            // Every value is stored as given. StartIndex is not range-checked, so a negative index
            // is accepted here.
            this.m_ContainsStart = containsStart;
            this.m_ResetData = resetData;
            this.m_StartIndex = startIndex;
            this.m_TraceName = traceName;
            this.m_YAxisTitle = yAxisTitle;
            this.m_YAxisMult = yAxisMult;
            // SignalID goes through the inherited setter into the TraceInfoExHelper field, while
            // the other arguments land in this class's own fields. No setter reads another field,
            // so the order of these assignments does not matter.
            this.SignalID = signalId;
        }

        #region IRCMonitorTraceDataInfo Members
        /// <summary>
        /// ContainsStart - gets and sets
        /// </summary>
        public bool ContainsStart
        {
            get { return m_ContainsStart; }
            set { m_ContainsStart = value; }
        }

        /// <summary>
        /// ResetData - gets and sets
        /// </summary>
        public bool ResetData
        {
            get { return m_ResetData; }
            set { m_ResetData = value; }
        }

        /// <summary>
        /// StartIndex - gets and sets
        /// </summary>
        public int StartIndex
        {
            get { return m_StartIndex; }
            set { m_StartIndex = value; }
        }

        /// <summary>
        /// TraceName - gets and sets
        /// </summary>
        public string TraceName
        {
            get { return m_TraceName; }
            set { m_TraceName = value; }
        }

        /// <summary>
        /// YAxisMult - gets and sets
        /// </summary>
        public double YAxisMult
        {
            get { return m_YAxisMult; }
            set { m_YAxisMult = value; }
        }

        /// <summary>
        /// YAxisTitle - gets and sets
        /// </summary>
        public string YAxisTitle
        {
            get { return m_YAxisTitle; }
            set { m_YAxisTitle = value; }
        }
        #endregion
    }

    /// <summary>
    /// AuxTraceDataInfoHelper utility class
    /// </summary>
    public class AuxTraceDataInfoHelper : IRCAuxTraceDataInfo
    {
        /// <summary>
        /// AuxTraceDataInfoHelper constructor
        /// </summary>
        /// <param name="endOfData">EndOfData</param>
        public AuxTraceDataInfoHelper(bool endOfData)
        {
            // This mirrors ChromTraceDataInfoHelper and UVSpectrumTraceDataInfoHelper. The three
            // data-info classes share no base class, and each keeps its own EndOfData field.
            this.m_EndOfData = endOfData;
        }

        #region Data members
        private bool m_EndOfData;
        #endregion

        #region IRCAuxTraceDataInfo Members
        /// <summary>
        /// EndOfData - gets and sets
        /// </summary>
        public bool EndOfData
        {
            get { return m_EndOfData; }
            set { m_EndOfData = value; }
        }
        #endregion
    }

    /// <summary>
    /// UVSpectrumTraceDataInfoHelper utility class
    /// </summary>
    public class UVSpectrumTraceDataInfoHelper : IRCUVSpectrumTraceDataInfo
    {
        /// <summary>
        /// UVSpectrumTraceDataInfoHelper constructor
        /// </summary>
        /// <param name="endOfData">EndOfData</param>
        public UVSpectrumTraceDataInfoHelper(bool endOfData)
        {
            this.m_EndOfData = endOfData;
        }
        #region Data members
        private bool m_EndOfData;
        #endregion

        #region IRCUVSpectrumTraceDataInfo Members
        /// <summary>
        /// EndOfData - gets and sets
        /// </summary>
        public bool EndOfData
        {
            get { return m_EndOfData; }
            set { m_EndOfData = value; }
        }
        #endregion
    }

    #endregion
}
