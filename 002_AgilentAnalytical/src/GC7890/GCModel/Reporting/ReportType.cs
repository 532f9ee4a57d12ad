namespace Agilent.Analytical.GC7890.GCModel.Reporting
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Agilent.Analytical.UIShared;
    using Utility = Agilent.Analytical.GC7890.Utility;
    using Agilent.Analytical.WSIMaster.Client;
    using Agilent.Analytical.WS7890.Client;
    using Agilent.Analytical.GC7890.GCModel.Reporting;
    using System.Reflection;
    using System.Xml;

    /// <remarks/>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class ReportType : SectionType
    {
        //======================================================================
        #region unique new elements

        private string moduleDisplayNameField;

        private string moduleTypeField;

        /// <remarks/>
        public string ModuleDisplayName
        {
            get
            {
                return this.moduleDisplayNameField;
            }
            set
            {
                this.moduleDisplayNameField = value;
            }
        }

        /// <remarks/>
        public string ModuleType
        {
            get
            {
                return this.moduleTypeField;
            }
            set
            {
                this.moduleTypeField = value;
            }
        }

        #endregion

        private string schemaVersionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string schemaVersion
        {
            get
            {
                return this.schemaVersionField;
            }
            set
            {
                this.schemaVersionField = value;
            }
        }

        /// <summary>
        /// Default Report Constructor to set up schema version.
        /// </summary>
        public ReportType()
        {
            this.schemaVersionField = "1.0.0.0";
        }
        //======================================================================
        #region report manipulation Methods
        /// <summary>
        /// Flatten makes a list of ParameterType from entire heirarchy. (Table/Row too)
        /// </summary>
        /// <returns></returns>
        public List<ParameterType> Flatten()
        {
            var result = new List<ParameterType>();
            AddSections(this.ID, this.Name, result);
            return result;
        }


        /// <summary>
        /// ToFormattedString - adds module type and module name, then the formatted section contents.
        /// </summary>
        /// <returns></returns>
        public string ToFormattedString()
        {
            var sb = new StringBuilder();
            sb.AppendLine(SectionType.AppendName(u18N.ModuleType, this.ModuleType));
            sb.AppendLine(SectionType.AppendName(u18N.ModuleName, this.ModuleDisplayName));
            sb.AppendLine(base.ToFormattedString());
            return sb.ToString();
        }
        #endregion

        /// <summary>
        /// MTReport - constructs a report holding a single description parameter
        /// </summary>
        /// <param name="name">report name</param>
        /// <param name="moduleName">Module name</param>
        /// <param name="description">a User description</param>
        /// <returns>The new report</returns>
        public static ReportType MTReport(string name = "", string moduleName = null, string description = null)
        {
            return new ReportType()
            {
                ID = "ID",
                Name = name,
                ModuleType = u18N.GC,
                ModuleDisplayName = moduleName ?? u18N.DEFAULT_MODEL_NAME,
                Parameter = new ParameterType[] { 
                    new ParameterType() { ID = "Description", Name = u18N.DESCRIPTION, Value = description ?? u18N.NOT_AVAILABLE }
                }
            };
        }

        /// <summary>
        /// EmptyReport - constructs an blank style report
        /// </summary>
        /// <param name="name">report name</param>
        /// <param name="moduleName">Module name</param>
        /// <returns>The new report</returns>
        public static ReportType EmptyReport(string name = "", string moduleName = null)
        {
            return new ReportType()
            {
                ID = "ID",
                Name = name,
                ModuleType = u18N.GC,
                ModuleDisplayName = moduleName ?? u18N.DEFAULT_MODEL_NAME
            };
        }


        /// <summary>
        /// xmlMTReport - constructs a report holding a single description parameter
        /// </summary>
        /// <remarks>
        /// Same as MTReport except it returns an XML string
        /// </remarks>
        /// <param name="name">report name</param>
        /// <param name="moduleName">Module name</param>
        /// <param name="description">a User description</param>
        /// <returns>The serialized report</returns>
        public static string xmlMTReport(string name = "", string moduleName = null, string description = null)
        {
            return Utility.PutToNonWSDLXml(MTReport(name, moduleName, description));
        }

        /// <summary>
        /// xmlEmptyReport - constructs an empty style report
        /// </summary>
        /// <remarks>
        /// Same as EmptyReport except it returns an XML string
        /// </remarks>
        /// <param name="name">report name</param>
        /// <param name="moduleName">Module name</param>
        /// <returns>The serialized report</returns>
        public static string xmlEmptyReport(string name = "", string moduleName = null)
        {
            return Utility.PutToNonWSDLXml(EmptyReport(name, moduleName));
        }

        /// <summary>
        /// XmlReport - deserializes a Report class from XML and updates it with name & module name.
        /// </summary>
        /// <param name="xmlReport">serialized version of a report</param>
        /// <param name="name">if not null use this name for the report</param>
        /// <param name="moduleName">if not null use this name for the module name in the report</param>
        /// <returns></returns>
        public static string XmlReport(string xmlReport, string name, string moduleName)
        {
            var report = Utility.GetFromNonWsdlXml<ReportType>(xmlReport);
            if (name != null)
                report.Name = name;
            if (moduleName != null)
                report.ModuleDisplayName = moduleName;
            return Utility.PutToNonWSDLXml(report);
        }


        //======================================================================
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SectionType
    {
        //======================================================================
        #region Serializable items
#pragma warning disable 1591

        private string nameField;

        private string idField;

        private SectionType[] sectionField;

        private ParameterType[] parameterField;

        private TableType[] tableField;
        /// <remarks/>
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public string ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Section")]
        public SectionType[] Section
        {
            get
            {
                return this.sectionField;
            }
            set
            {
                this.sectionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Parameter")]
        public ParameterType[] Parameter
        {
            get
            {
                return this.parameterField;
            }
            set
            {
                this.parameterField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Table")]
        public TableType[] Table
        {
            get
            {
                return this.tableField;
            }
            set
            {
                this.tableField = value;
            }
        }
        #endregion
        #region Serializable items related methods

        static readonly string separator = ".";
        public static string AppendID(string prefix, string id)
        {
            return prefix + separator + id;
        }
        public static string AppendName(string prefix, string name)
        {
            return prefix + ": " + name;
        }


        /// <summary>
        /// AddSections - add sub-sections parameters to a total sectionType flat list.
        /// </summary>
        /// <remarks>
        /// Internal use - The names and IDs are prefixed to signify their hierarchy.  
        /// </remarks>
        /// <param name="prefix">The current ID hierarchy prefix to start with</param>
        /// <param name="name">The current name hierarchy prefix</param>
        /// <param name="flatList">The list to add the parameters to.</param>
        public void AddSections(string prefix, string name, List<ParameterType> flatList)
        {
            AddParameters(prefix, name, flatList, this.Parameter);
            if (!Utility.IsNullOrEmpty(this.Table))
            {
                foreach (var table in this.Table) // add rows in table to flat list
                {
                    var tablePrefix = AppendID(prefix, table.ID);
                    var tableName = AppendName(name, table.Name);
                    foreach (var row in table.Row)
                    {
                        var index = System.Convert.ToString(row.RowIndex);
                        var rName = String.Format("{0}({1})", tableName, index);
                        AddParameters(AppendID(tablePrefix, index), rName, flatList, row.Parameter);
                    }
                }
            }
            if (!Utility.IsNullOrEmpty(this.Section))
            {
                foreach (var sub in this.Section) // iterate each sub-section
                {
                    sub.AddSections(AppendID(prefix, sub.ID), AppendName(name, sub.Name), flatList);
                }
            }
        }

        /// <summary>
        /// AddParameters - add parameters to a total sectionType flat list.
        /// </summary>
        /// <remarks>
        /// Internal use - The names and IDs are prefixed to signify their hierarchy.  
        /// </remarks>
        /// <param name="prefix">The current ID hierarchy prefix to start with</param>
        /// <param name="name">The current name hierarchy prefix</param>
        /// <param name="flatList">The list to add the parameters to.</param>
        /// <param name="newPts">The parameters to add.</param>
        public void AddParameters(string prefix, string name, List<ParameterType> flatList, ParameterType[] newPts)
        {
            if (Utility.IsNullOrEmpty(newPts))
                return;
            foreach (var pt in newPts)
            {
                flatList.Add(new ParameterType()
                {
                    ID = AppendID(prefix, pt.ID),
                    Name = AppendName(name, pt.Name),
                    Unit = pt.Unit,
                    Value = pt.Value
                });
            }
        }

        /// <summary>
        /// ToSingleLineFormattedString - makes a single line description of a description tree..
        /// </summary>
        /// <remarks>
        /// Recursively adds sections, then iterates over parameters @name value to make a single line string.
        /// </remarks>
        /// <returns></returns>
        public string ToSingleLineFormattedString()
        {
            var sb = new StringBuilder();
            sb.Append(this.Name);
            sb.Append(" ");
            if (this.Section != null && this.Section.Length > 0)
            {
                foreach (var sub in this.Section)
                {
                    if (sub != null)
                    {
                        sb.Append(sub.ToSingleLineFormattedString());
                        sb.Append(" ");
                    }
                }
            }
            if (this.Parameter != null && this.Parameter.Length > 0)
            {
                foreach (var p in this.Parameter)
                {
                    if (p != null)
                    {
                        sb.Append(p.ToShortFormattedString());
                        sb.Append(", ");
                    }
                }
            }
            return sb.ToString();
        }


        /// <summary>
        /// ToFormattedString - makes a multi-line description of a description tree..
        /// </summary>
        /// <remarks>
        /// Recursively adds sections, then iterates over parameters and tables to make a multi-line string.
        /// </remarks>
        /// <returns></returns>
        public string ToFormattedString()
        {
            var sb = new StringBuilder();
            sb.AppendLine(this.Name);
            if (this.Section != null && this.Section.Length > 0)
            {
                foreach (var sub in this.Section)
                {
                    if (sub != null)
                    {
                        sb.AppendLine(sub.ToFormattedString());
                    }
                }
            }
            if (this.Parameter != null && this.Parameter.Length > 0)
            {
                foreach (var p in this.Parameter)
                {
                    if (p != null)
                    {
                        sb.AppendLine(p.ToFormattedString());
                    }
                }
            }
            if (this.Table != null && this.Table.Length > 0)
            {
                foreach (var p in this.Table)
                {
                    if (p != null)
                    {
                        sb.AppendLine(p.ToFormattedString());
                    }
                }
            }
            return sb.ToString();
        }
        #endregion

        //======================================================================
        #region UI Methodss
        /// <summary>
        /// SectionType - Default constructor
        /// </summary>
        public SectionType()
        {
        }

        /// <summary>
        /// SectionType - ID constructor looks up string label by ID from u18N
        /// </summary>
        /// <param name="id">ID to use as the group label</param>
        public SectionType(string id)
        {
            this.ID = id;
            this.Name = u18N.ResourceManager.GetString(id);
            if (string.IsNullOrEmpty(this.Name))
            {
                this.Name = id;
            }
        }

        /// <summary>
        /// SectionType - ramp style constructor looks up string label by ID from u18N
        /// sets up all the parameters and potentially a table according to state of ramp.
        /// </summary>
        /// <param name="id">ID to use as the group label</param>
        /// <param name="ramp">The ramp to use as the group contents</param>
        /// <param name="valueUnits">Units Adapter info to use for values</param>
        /// <param name="rateUnits">Units Adapter info to use for rates</param>
        /// <param name="hasPostRun">If true then a postRun setpoint will be included</param>
        /// <param name="isOven">If true then the hold time is always included</param>
        public SectionType(string id, RampControl ramp, QPInfo valueUnits, QPInfo rateUnits, bool hasPostRun, bool isOven = false)
            : this(id)
        {
            if (ramp == null)
                return;

            var parmsList = new List<ParameterType>();
            parmsList.Add(new ParameterType()
            {
                ID = "STATE",
                Name = u18N.SETPOINT,
                Value = ramp.State == OnOffState.ON_STATE ? u18N.ON : u18N.OFF
            });
            parmsList.Add(new ParameterType()
            {
                ID = "INITIAL",
                Name = u18N.INITIAL,
                Unit = valueUnits.DisplayUnits,
                Value = valueUnits.FormatDisplay(ramp.InitialValue, false)
            });
            bool isIsothermal = Utility.IsNullOrEmpty(ramp.Ramp) || ramp.Ramp[0].Rate <= 0;
            if (isOven || !isIsothermal)
            {
                parmsList.Add(new ParameterType()
                {
                    ID = "HOLD",
                    Name = u18N.HOLD_TIME,
                    Unit = Units.TimeUnits.DisplayUnits,
                    Value = Units.TimeUnits.FormatDisplay(ramp.InitialHoldTime, false)
                });
            }
            if (hasPostRun)
            {
                parmsList.Add(new ParameterType()
                {
                    ID = "POSTRUN",
                    Name = u18N.POST_RUN,
                    Unit = valueUnits.DisplayUnits,
                    Value = valueUnits.FormatDisplay(ramp.PostRunValue, false)
                });
            }
            this.Parameter = parmsList.ToArray();
            if (isIsothermal)
                return;

            this.Table = new TableType[]{new TableType(ramp, valueUnits, rateUnits)};
            this.Table[0].ID = "RAMP";
            this.Table[0].Name = u18N.PROGRAM;
        }
       
        
        /// <summary>
        /// SectionType - Peak List constructor sets up the peak list into a table.
        /// </summary>
        /// <param name="id">ID to use as the group label</param>
        /// <param name="peakList">The peak array to use as the group contents</param>
        /// <param name="sigUnits">Units Adapter info to use for values</param>
        public SectionType(string id, WS7890.Client.PeakEvaluationPeakInfo[] peakList, string sigUnits)
        {
            this.ID = id;
            if (peakList == null)
                return;

            this.Name = u18N.PE_PeakListReview;
            this.Table = new TableType[]{new TableType(peakList,sigUnits)};
            this.Table[0].ID = "PEAKLIST";
            this.Table[0].Name = string.Empty;
        }

        /// <summary>
        /// SectionType - Baseline Attributes constructor sets up the limits into a table.
        /// </summary>
        /// <param name="id">ID to use as the group label</param>
        /// <param name="bEnableBaseline">enable state to add table</param>
        /// <param name="limits">The union of all parameters</param>
        /// <param name="sigUnits">Units Adapter info to use for values</param>
        public SectionType(string id, bool bEnableBaseline, Agilent.Analytical.WS7890.Client.PeakEvaluationSignalBaselineLimits limits, string sigUnits)
        {
            this.ID = id;
            if (limits == null)
                return;

            this.Name = u18N.PE_BaselineAttributes;

            var parmsList = new List<ParameterType>();
            Agilent.Analytical.WS7890.Client.OnOffState enStates;
            enStates = bEnableBaseline ? OnOffState.ON_STATE : OnOffState.OFF_STATE;
            string parm;

            parmsList.Add(ParameterType.ParameterOnOff(parm = "PE_EnableBaselineAttributes", enStates, -1d, UnitsTypes.NONE, null));
            this.Parameter = parmsList.ToArray();

            if (bEnableBaseline == false)
                return;
            this.Table = new TableType[] { new TableType(limits, sigUnits) };
            this.Table[0].ID = "BASELINEATTRIBUTES";
            this.Table[0].Name = string.Empty;
        }

        /// <summary>
        /// SectionType - Peak Attributes constructor sets up the limits into a table.
        /// </summary>
        /// <param name="id">ID to use as the group label</param>
        /// <param name="bAdvancedChecked">advanced state; no table is added when set</param>
        /// <param name="limits">The union of all parameters</param>
        /// <param name="sigUnits">Units Adapter info to use for values</param>
        public SectionType(string id, bool bAdvancedChecked, Agilent.Analytical.WS7890.Client.PeakEvaluationPeakLimits limits, string sigUnits)
        {
            this.ID = id;
            if (limits == null || bAdvancedChecked)
                return;

            this.Name = u18N.PE_PeakAttributes;

            var parmsList = new List<ParameterType>();
            Agilent.Analytical.WS7890.Client.OnOffState enStates;
            enStates = bAdvancedChecked == true ? OnOffState.ON_STATE : OnOffState.OFF_STATE;
            string parm;

            parmsList.Add(ParameterType.ParameterOnOff(parm = "PE_EnableAdvancedLimits", enStates, -1d, UnitsTypes.NONE, null));
            this.Parameter = parmsList.ToArray();
            this.Table = new TableType[] { new TableType(limits, sigUnits) };
            this.Table[0].ID = "PEAKATTRIBUTES";
            this.Table[0].Name = string.Empty;
        }

        /// <summary>
        /// SectionType - Advanced Peak Attributes constructor sets up the limits into a list of tables.
        /// </summary>
        /// <param name="id">ID to use as the group label</param>
        /// <param name="bAdvancedChecked">advanced state; tables are added only when set</param>
        /// <param name="peakList">The peak array to use as the group contents</param>
        /// <param name="sigUnits">Units Adapter info to use for values</param>
        public SectionType(string id, bool bAdvancedChecked, Agilent.Analytical.WS7890.Client.PeakEvaluationPeakInfo[] peakList, string sigUnits)
        {
            this.ID = id;
            if ((peakList == null) || (bAdvancedChecked == false))
                return;

            this.Name = u18N.PE_AdvancedAttributes;

            var parmsList = new List<ParameterType>();
            Agilent.Analytical.WS7890.Client.OnOffState enStates;
            enStates = bAdvancedChecked == true ? OnOffState.ON_STATE : OnOffState.OFF_STATE;
            string parm;
            parmsList.Add(ParameterType.ParameterOnOff(parm = "PE_EnableAdvancedLimits", enStates, -1d, UnitsTypes.NONE, null));
            Parameter = parmsList.ToArray();

            int index = 0;
            var list = new List<TableType>();
            foreach (var item in peakList)
            {
                list.Add(TableType.CreateAdvancedPeakAttributesTable(index++, item.Limits, item.Name, sigUnits, peakList));
            }
            Table = list.ToArray();
        }
        #endregion
        //======================================================================
        #region Other Section Build Methods
        /// <summary>
        /// MakePneumaticSection - make a Pressure or Flow Section
        /// </summary>
        /// <param name="mode">column flow mode</param>
        /// <param name="ramp">ramp to use to construct label and content</param>
        /// <param name="hasPostrun">true if postrun exists for QP</param>
        /// <returns></returns>
        public static SectionType MakePneumaticSection(Agilent.Analytical.WS7890.Client.ColumnFlowModeEnum mode, RampControl ramp, bool hasPostrun = true)
        {
            return Utility.IsFlowControl(mode)
                ? new SectionType("FLOW", ramp, Units.FlowUnits, Units.FlowChangeUnits, hasPostrun)
                : new SectionType("PRESSURE", ramp, Units.PressureUnits, Units.PressureChangeUnits, hasPostrun);
        }

        public static SectionType MakeTemperatureSection(RampControl ramp, bool isOven = false, bool isPostRun=true)
        {
            return new SectionType("TEMPERATURE", ramp, Units.TemperatureUnits, Units.TemperatureChangeUnits, isPostRun, isOven);
        }

        public static SectionType MakePeakEvalPeakListSection(WS7890.Client.PeakEvaluationPeakInfo[] peakList, string sigUnits)
        {
            return new SectionType("PEAKLIST", peakList, sigUnits);
        }

        public static SectionType MakePeakEvalBaselineAttributesSection(bool bEnableBaseline, WS7890.Client.PeakEvaluationSignalBaselineLimits limits, string sigUnits)
        {
            return new SectionType("BASELINEATTRIBUTES", bEnableBaseline, limits, sigUnits);
        }

        public static SectionType MakePeakEvalPeakAttributesSection(bool bAdvancedChecked, WS7890.Client.PeakEvaluationPeakLimits limits, string sigUnits)
        {
            return new SectionType("PEAKATTRIBUTES", bAdvancedChecked, limits, sigUnits);
        }

        public static SectionType MakePeakEvalAdvancedPeakAttributesSection(bool bAdvancedChecked, WS7890.Client.PeakEvaluationPeakInfo[] peakList, string sigUnits, bool bAdvanced)
        {
            return new SectionType("ADVANCEDPEAKATTRIBUTES", bAdvancedChecked, peakList, sigUnits);
        }
        #endregion
    }
}
