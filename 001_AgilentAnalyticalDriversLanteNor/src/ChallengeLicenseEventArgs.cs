using System.Diagnostics;
using System.Xml.Serialization;

namespace Agilent.Analytical.Drivers.LanteNor
{
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.instruments.example/schemas/Analytical/Instrument/LanteNor/v1")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChallengeLicenseEventArgs : EventArgs
    {
        
        private uint requestedDurationField;
        
        private bool requestedDurationFieldSpecified;
        
        private string requestorField;
        
        private string licenseKeyField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint RequestedDuration
        {
            get
            {
                return this.requestedDurationField;
            }
            set
            {
                this.requestedDurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedDurationSpecified
        {
            get
            {
                return this.requestedDurationFieldSpecified;
            }
            set
            {
                this.requestedDurationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Requestor
        {
            get
            {
                return this.requestorField;
            }
            set
            {
                this.requestorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LicenseKey
        {
            get
            {
                return this.licenseKeyField;
            }
            set
            {
                this.licenseKeyField = value;
            }
        }
    }
}
