using System;
using System.Collections.Generic;
using System.Text;

namespace Agilent.Analytical.GC7890.GCModel.Reporting
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ParameterType
    {

        private string nameField;

        private string idField;

        private string unitField;

        private string valueField;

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

        public string Unit
        {
            get
            {
                return this.unitField;
            }
            set
            {
                this.unitField = value;
            }
        }

        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        /// <summary>
        /// Gets the formatted string representation of the parameter.
        /// This is specifically for Ramp parameters.
        /// </summary>
        public string ToFormattedString()
        {
            return Format_One_Param_XML(!string.IsNullOrEmpty(Unit));
        }

        /// <summary>
        /// return a string containing the name and value of this event with correct alignment in the XML
        /// </summary>
        public string Format_One_Param_XML(bool displayUnit)
        {
            String OneParam = null;

            string evalue = null;

            try
            {
                evalue = this.Value;

                // pad the input string so; value in eqn editor is
                OneParam = Utility.CompensateForUnicodeHalfWidth(Name, 45);
                OneParam += evalue.ToString();

                if (displayUnit)
                {
                    OneParam = OneParam + " " + Unit;
                }
            }
            catch
            {
            }

            return OneParam;
        }

        /// <summary>
        /// gets a short-formatted string, e.g. Inlet Pressure   17.9 psi
        /// </summary>
        public string ToShortFormattedString()
        {
            var unitString = !string.IsNullOrEmpty(Unit) ? Unit : string.Empty; // In case of null unit, set to empty string
            return string.Format("{0} {1} {2}", Name, Value, unitString);
        }

        public AuditTrail.AuditTrailEntryType ParameterAdded(string location)
        {
            return new AuditTrail.AuditTrailEntryType(AuditTrail.OperationEnum.Added, String.Format(u18N.FMT_AUDIT_TRAIL_ADDED, location + " " + Name, Value + Unit));
        }


        /// <summary>
        /// Builds a ParameterType for a method parameter that is either on/off as a formatted string for the print manager
        /// </summary>
        /// <param name="id">- identifier to be used when look in the resource manager.</param>
        /// <param name="state">- string resource to use when value is ON.</param>
        /// <param name="value">- double value to use when state is ON. (not displayed when OFF)</param>
        /// <param name="units">- enumeration of the units</param>
        public static ParameterType ParameterOnOff(string id, WS7890.Client.OnOffState state, double value, UIShared.UnitsTypes units, string strCpfGasName = null)
        {
            ParameterType p = null;

            try
            {
                string ason;

                if (state == WS7890.Client.OnOffState.ON_STATE)
                {
                    ason = u18N.ON; //enabled
                }
                else
                {
                    ason = u18N.OFF; //disabled
                }

                // if the value is negative this is indicates a undetermined value (e.g. -1) so don't use it.
                if (ason == u18N.ON && value != -1)
                {
                    string sValue = Agilent.Analytical.UIShared.Units.RawToFormat(value, units, false);  //  Display Unit format
                    ason = (ason + "    " + sValue);
                }

                p = new ParameterType(id, units == UIShared.UnitsTypes.OTHER || state != WS7890.Client.OnOffState.ON_STATE ? null : UIShared.Units.DisplayUnits(units), ason, strCpfGasName);
            }
            catch { }

            return p;
        }

        /// <summary>
        /// Builds a ParameterType for a method parameter that is a single value pair for the print manager
        /// </summary>
        public ParameterType(string id, double p1, UIShared.UnitsTypes u1, string separator, double p2, UIShared.UnitsTypes u2)
        {
            ID = id;
            Value = Analytical.UIShared.Units.RawToFormat(p1, u1, true);  // Show Hydrogen format option
            Value = String.Format("{0} {1} {2}", Value, separator, Analytical.UIShared.Units.RawToFormat(p2, u2, true));
            Name = u18N.ResourceManager.GetString(ID); // Get the resource name; it will either be found else the default resource parameter will be used
            Unit = string.Empty; // no units for this display

            if (String.IsNullOrEmpty(Name))    // If resource not found, then fallback to use the parameter ID
            {
                Name = ID;
            }
        }

        /// <summary>
        /// Builds a ParameterType for a method parameter that is a single value pair for the print manager
        /// </summary>
        public static ParameterType ParameterOnOff_Sep_P2(string id, WS7890.Client.OnOffState state, double p1, UIShared.UnitsTypes u1, string separator, double p2, UIShared.UnitsTypes u2)
        {
            ParameterType p1Parameter = ParameterOnOff(id, state, p1, u1);

            var parameter = new ParameterType();
            parameter.ID = id;
            parameter.Name = u18N.ResourceManager.GetString(id); // Get the resource name; it will either be found else the default resource parameter will be used

            parameter.Value = string.Format("{0} {1} {2} {3}", p1Parameter.Value, p1Parameter.Unit, separator, Analytical.UIShared.Units.RawToFormat(p2, u2, true));
            
            return parameter;
        }

        /// <summary>
        /// Constructor: Initializes a new instance of the Parameter class for a method parameter.
        /// </summary>
        /// <param name="id">- identifier to be used when look in the resource manager.</param>
        /// <param name="value">value as a string.</param>
        public ParameterType(string id, string unit, string value, string strCpfGasName = null)
        {
            ID = id;
            Unit = unit;
            if (Unit == null) Unit = string.Empty;

            Value = value;
            Name = string.IsNullOrEmpty(strCpfGasName) ? u18N.ResourceManager.GetString(ID) : strCpfGasName;

            if (string.IsNullOrEmpty(Name))    // If resource not found, then fallback to use the parameter ID
            {
                Name = ID;
            }
        }

        public ParameterType(string id, Analytical.UIShared.UnitsTypes unit, double value)
        {
            ID = id;

            Unit = (unit == Analytical.UIShared.UnitsTypes.OTHER) ? string.Empty : UIShared.Units.DisplayUnits(unit);

            Value = Analytical.UIShared.Units.RawToFormat(value, unit, false);

            Name = u18N.ResourceManager.GetString(ID);
            if (String.IsNullOrEmpty(Name))
            {
                Name = ID;
            }
        }

        /// <summary>
        /// Initializes a new instance of the Parameter class for a method parameter.
        /// </summary>
        /// <param name="id">- identifier to be used when look in the resource manager.</param>
        /// <param name="value">value as a string.</param>
        public ParameterType(string id, string value, bool bHasCpfName = false, string strCpfName = null)
        {
            ID = id;
            Unit = string.Empty;

            Value = value;

            Name = bHasCpfName && !string.IsNullOrEmpty(strCpfName) ? strCpfName : u18N.ResourceManager.GetString(ID);

            if (String.IsNullOrEmpty(Name))    // If resource not found, then fallback to use the parameter ID
            {
                Name = ID;
            }
        }

        /// <summary>
        /// no argument constructor 
        /// </summary>
        public ParameterType()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RowType
    {

        private int rowIndexField;

        private ParameterType[] parameterField;

        public int RowIndex
        {
            get
            {
                return this.rowIndexField;
            }
            set
            {
                this.rowIndexField = value;
            }
        }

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

        public static RowType CreateRunEventRow(int rowIndex, string time, string runevent, String position, String setpoint)
        {
            var row = new RowType();

            row.RowIndex = rowIndex;
            var p1 = new ParameterType("TIME", u18N.minute, time, null);
            var p2 = new ParameterType("EVENT", string.Empty, runevent, null);
            var p3 = new ParameterType("POSITION", string.Empty, position, null);
            var p4 = new ParameterType("SETPOINT", string.Empty, setpoint, null);
            row.Parameter = new ParameterType[] { p1, p2, p3, p4 };
            return row;
        }

        public static RowType CreateSignalEventRow(int i, WS7890.Client.SignalTimeTableRow entry, double hz, string eventName)
        {
            var row = new RowType();

            row.RowIndex = i;
            var p1 = new ParameterType("TIME", u18N.minute, Math.Round(entry.Time / (60.0 * hz), 3).ToString(), null);
            var p2 = new ParameterType("EVENT", null, eventName, null);
            row.Parameter = new ParameterType[] { p1, p2 };
            return row;
        }

        public static RowType CreateBaselineAttributesRow(int i, string metric, double? min, double? max, string sigUnits, double? start, double? end)
        {
            var row = new RowType();

            row.RowIndex = i;
            var p1 = new ParameterType(u18N.PE_Metric, metric);
            var p2 = new ParameterType(u18N.PE_MinimumValue, sigUnits, min.ToString());
            var p3 = new ParameterType(u18N.PE_MaximumValue, sigUnits, max.ToString());
            var p4 = new ParameterType(u18N.PE_StartTime, u18N.minute, start.ToString());
            var p5 = new ParameterType(u18N.PE_EndTime, u18N.minute, end.ToString());
            row.Parameter = new ParameterType[] { p1, p2, p3, p4, p5 };
            return row;
        }
        public static RowType CreatePeakAttributesRow(int i, string metric, bool enable, double tolerance, string sigUnits)
        {
            var row = new RowType();

            row.RowIndex = i;
            var p1 = new ParameterType(u18N.PE_Enable, string.Empty, enable.ToString());
            var p2 = new ParameterType(u18N.PE_Metric, string.Empty, metric);
            var p3 = new ParameterType(u18N.PE_Tolerance, string.Empty, tolerance.ToString());
            row.Parameter = new ParameterType[] { p1, p2, p3 };
            return row;
        }
        public static RowType CreateAdvancedPeakAttributesRow(int i, string metric, bool enable, double lowerLimit, double upperLimit, string comparisonPeak)
        {
            var row = new RowType();

            row.RowIndex = i;
            var p1 = new ParameterType(u18N.PE_Enable, string.Empty, enable.ToString());
            var p2 = new ParameterType(u18N.PE_Metric, string.Empty, metric);
            var p3 = new ParameterType(u18N.PE_LowerLimit, string.Empty, lowerLimit.ToString());
            var p4 = new ParameterType(u18N.PE_UpperLimit, string.Empty, upperLimit.ToString());
            var p5 = new ParameterType(u18N.PE_ComparisonPeak, string.Empty, comparisonPeak);
            row.Parameter = new ParameterType[] { p1, p2, p3, p4, p5 };
            return row;
        }

        public IEnumerable<AuditTrail.AuditTrailEntryType> AddedRow(string tableName)
        {
            var l = new List<AuditTrail.AuditTrailEntryType>();
            string rowName = tableName + "[" + (RowIndex + 1).ToString() + "]";

            foreach (var p in Parameter)
            {
                l.Add(p.ParameterAdded(rowName));
            }
            return l;
        }

        /// <summary>
        /// Return formatted string representation of the row, given the table name.
        /// </summary>
        public string ToFormattedString(string tableName)
        {
            var sb = new StringBuilder();
            if (Parameter != null && Parameter.Length > 0)
            {
                foreach (var prm in Parameter)
                {
                    if (prm != null)
                    {
                        var named = new ParameterType { Name = tableName + " " + prm.Name, Unit = prm.Unit, Value = prm.Value };
                        sb.AppendLine(named.ToFormattedString());
                    }
                }
            }
            return sb.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TableType
    {

        private string nameField;

        private string idField;

        private RowType[] rowField;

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

        [System.Xml.Serialization.XmlElementAttribute("Row")]
        public RowType[] Row
        {
            get
            {
                return this.rowField;
            }
            set
            {
                this.rowField = value;
            }
        }   

        public TableType()
        {
        }

        #region Ramp Table

        public TableType(WS7890.Client.RampControl ramp, UIShared.QPInfo valueUnits, UIShared.QPInfo rateUnits)
            : this()
        {
            var l = new List<RowType> ();
            int index = 0;

            // only for the ramp which has non-zero Rate value
            foreach (WS7890.Client.RampSpec spec in ramp.Ramp)
            {
                // Only include ramps with non-zero rates
                if (spec.Rate <= 0.0)
                {
                    break;
                }

                l.Add(new RowType { RowIndex = index++, Parameter = new [] {
                        new ParameterType { ID = "RATE", Name = u18N.RATE, Unit = rateUnits.DisplayUnits, Value = rateUnits.FormatDisplay(spec.Rate, false) },
                        new ParameterType { ID = "NEXT", Name = u18N.VALUE, Unit = valueUnits.DisplayUnits, Value = valueUnits.FormatDisplay(spec.Next, false) },
                        new ParameterType { ID = "HOLD", Name = u18N.HOLD_TIME, Unit = UIShared.Units.TimeUnits.DisplayUnits, Value = UIShared.Units.TimeUnits.FormatDisplay(spec.HoldTime, false) } }
                    });
            }

            Row = l.ToArray();
        }

        #endregion Ramp Table

        #region Baseline Attributes Table

        public TableType(WS7890.Client.PeakEvaluationPeakInfo[] peakList, string sigUnits)
            : this()
        {
            var l = new List<RowType>();
            int index = 0;

            foreach (WS7890.Client.PeakEvaluationPeakInfo peakInfo in peakList)
            {
                WS7890.Client.PeakDefinition peakDef = peakInfo.Definition;
                l.Add(new RowType
                {
                    RowIndex = ++index,
                    Parameter = new ParameterType[]
                    {
                        new ParameterType
                        {
                            ID = "EVALUATE", Name = u18N.PE_Evaluate, Unit = string.Empty, Value = peakInfo.Enabled.ToString()
                        },
                        new ParameterType
                        {
                            ID = "COMPOUNDNAME", Name = u18N.PE_CompoundName, Unit = string.Empty, Value = peakInfo.Name
                        },
                        new ParameterType
                        {
                            ID = "RETENTIONTIME", Name = u18N.PE_RetentionTime, Unit = u18N.minute, Value = peakDef.RetentionTime.ToString("#,##0.###")
                        },
                        new ParameterType
                        {
                            ID = "PEAKHEIGHT", Name = u18N.PE_PeakHeight, Unit = sigUnits, Value = peakDef.Height.ToString("#,##0.##")
                        },
                        new ParameterType
                        {
                            ID = "PEAKWIDTH", Name = u18N.PE_PeakWidth, Unit = u18N.minute, Value = peakDef.PeakWidth.ToString("#,##0.##")
                        },
                        new ParameterType
                        {
                            ID = "PEAKAREA", Name = u18N.PE_PeakArea, Unit = string.Format("{0}{1}", sigUnits, u18N.timesSEC), Value = peakDef.Area.ToString("#,##0.##")
                        },
                        new ParameterType
                        {
                            ID = "SYMMETRY", Name = u18N.PE_Symmetry, Unit = string.Empty, Value = peakDef.PeakAsymmetry.ToString("#,##0.##")
                        }
                    }
                });
            }

            this.Row = l.ToArray();
        }
        public TableType(WS7890.Client.PeakEvaluationSignalBaselineLimits l, string sigUnits)
            : this()
        {
            var row = new List<RowType>();
            if (l == null) return;
            int i = 0;

            row.Add(RowType.CreateBaselineAttributesRow(i++, u18N.PE_InitialBaseline, l.InitialBaselineMin, l.InitialBaselineMax, null, null, null));
            row.Add(RowType.CreateBaselineAttributesRow(i++, u18N.PE_FinalBaseline, l.FinalBaselineMin, l.FinalBaselineMax, sigUnits, null, null));
            row.Add(RowType.CreateBaselineAttributesRow(i++, u18N.PE_BaselineNoise, null, l.BaselineNoise, null, l.BaselineNoiseTimeStart, l.BaselineNoiseTimeEnd));
            row.Add(RowType.CreateBaselineAttributesRow(i++, u18N.PE_PeakArea, l.TotalPeakAreaMin, l.TotalPeakAreaMax, string.Format("{0}{1}", sigUnits, u18N.timesSEC), l.TotalPeakAreaTimeStart, l.TotalPeakAreaTimeEnd));

            this.Row = row.ToArray();
        }

        #endregion Baseline Attributes Table

        #region Peak Attributes Table

        public TableType(WS7890.Client.PeakEvaluationPeakLimits l, string sigUnits)
            : this()
        {
            var row = new List<RowType>();
            if (l == null) return;
            int i = 0;

            row.Add(RowType.CreatePeakAttributesRow(i++, string.Format("{0} ({1})", u18N.PE_RetentionTime, u18N.minute), l.RetentionTime.Enable, l.RetentionTime.MinValue, null));
            row.Add(RowType.CreatePeakAttributesRow(i++, string.Format("{0} ({1})", u18N.PE_PeakHeight, sigUnits), l.Height.Enable, l.Height.MinValue, sigUnits));
            row.Add(RowType.CreatePeakAttributesRow(i++, string.Format("{0} ({1})", u18N.PE_PeakWidth, u18N.minute), l.Width.Enable, l.Width.MinValue, null));
            row.Add(RowType.CreatePeakAttributesRow(i++, string.Format("{0} ({1}{2})", u18N.PE_PeakArea, sigUnits, u18N.timesSEC), l.Area.Enable, l.Area.MinValue, sigUnits));
            row.Add(RowType.CreatePeakAttributesRow(i++, u18N.PE_Symmetry, l.Symmetry.Enable, l.Symmetry.MinValue, null));

            this.Row = row.ToArray();
        }
        public static TableType CreateAdvancedPeakAttributesTable(int i, WS7890.Client.PeakEvaluationPeakLimits limits, string name, string sigUnits, WS7890.Client.PeakEvaluationPeakInfo[] peakList)
        {
            return new TableType(limits, sigUnits, peakList) { ID = string.Format("ADVANCEDPEAKATTRIBUTES_{0}", i), Name = name };
        }
        public TableType(WS7890.Client.PeakEvaluationPeakLimits l, string sigUnits, WS7890.Client.PeakEvaluationPeakInfo[] peakList)
            : this()
        {
            var r = new List<RowType>();

            if (peakList == null || l == null)
                return;

            int i = 0;

            r.Add(RowType.CreateAdvancedPeakAttributesRow(i++, string.Format("{0} ({1})", u18N.PE_RetentionTime, u18N.minute), l.RetentionTime.Enable, l.RetentionTime.MinValue, l.RetentionTime.MaxValue, string.Empty));
            r.Add(RowType.CreateAdvancedPeakAttributesRow(i++, string.Format("{0} ({1})", u18N.PE_PeakHeight, sigUnits), l.Height.Enable, l.Height.MinValue, l.Height.MaxValue, string.Empty));
            r.Add(RowType.CreateAdvancedPeakAttributesRow(i++, string.Format("{0} ({1})", u18N.PE_PeakWidth, u18N.minute), l.Width.Enable, l.Width.MinValue, l.Width.MaxValue, string.Empty));
            r.Add(RowType.CreateAdvancedPeakAttributesRow(i++, string.Format("{0} ({1}{2})", u18N.PE_PeakArea, sigUnits, u18N.timesSEC), l.Area.Enable, l.Area.MinValue, l.Area.MaxValue, string.Empty));
            r.Add(RowType.CreateAdvancedPeakAttributesRow(i++, u18N.PE_Symmetry, l.Symmetry.Enable, l.Symmetry.MinValue, l.Symmetry.MaxValue, string.Empty));

            r.Add(RowType.CreateAdvancedPeakAttributesRow(i++, u18N.PE_Resolution, l.Resolution.Enable, l.Resolution.MinValue, l.Resolution.MaxValue, Utility.GetPeakName(peakList, l.Resolution.Relative.guidx)));
            r.Add(RowType.CreateAdvancedPeakAttributesRow(i++, string.Format("{0} ({1})", u18N.PE_RelativeRetentionTime, u18N.minute), l.RetentionTime.Relative.Enable, l.RetentionTime.Relative.MinValue, l.RetentionTime.Relative.MaxValue, Utility.GetPeakName(peakList, l.RetentionTime.Relative.guidx)));
            r.Add(RowType.CreateAdvancedPeakAttributesRow(i++, string.Format("{0} ({1})", u18N.PE_RelativePeakHeight, sigUnits), l.Height.Relative.Enable, l.Height.Relative.MinValue, l.Height.Relative.MaxValue, Utility.GetPeakName(peakList, l.Height.Relative.guidx)));
            r.Add(RowType.CreateAdvancedPeakAttributesRow(i++, string.Format("{0} ({1})", u18N.PE_RelativePeakWidth, u18N.minute), l.Width.Relative.Enable, l.Width.Relative.MinValue, l.Width.Relative.MaxValue, Utility.GetPeakName(peakList, l.Width.Relative.guidx)));
            r.Add(RowType.CreateAdvancedPeakAttributesRow(i++, string.Format("{0} ({1}{2})", u18N.PE_RelativePeakArea, sigUnits, u18N.timesSEC), l.Area.Relative.Enable, l.Area.Relative.MinValue, l.Area.Relative.MaxValue, Utility.GetPeakName(peakList, l.Area.Relative.guidx)));

            this.Row = r.ToArray();
        }

        #endregion Peak Attributes Table

        public IEnumerable<AuditTrail.AuditTrailEntryType> AddedTable(bool addHeader = false, string header = null)
        {
            if (!addHeader) header = string.Empty;
            var list = new List<AuditTrail.AuditTrailEntryType>();
            foreach (RowType rt in Row)
            {
                list.AddRange(rt.AddedRow(header + Name));
            }
            return list;
        }

        public string ToFormattedString()
        {
            var sb = new StringBuilder();
            sb.AppendLine(Name);
            if (Row != null && Row.Length > 0)
            {
                var i = 0;
                foreach (var row in Row)
                {
                    i++;
                    if (row != null)
                    {
                        sb.Append(row.ToFormattedString("#" + Convert.ToString(i)));
                    }
                }
            }
            return sb.ToString();
        }
    }
}
