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
    public class ConfigurationChangeEventArgs : EventArgs
    {
        
        private ConfigurationSelector whichField;
        
        private uint fixedConfigurationRevisionField;
        
        private uint userConfigurationRevisionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ConfigurationSelector Which
        {
            get
            {
                return this.whichField;
            }
            set
            {
                this.whichField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint FixedConfigurationRevision
        {
            get
            {
                return this.fixedConfigurationRevisionField;
            }
            set
            {
                this.fixedConfigurationRevisionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint UserConfigurationRevision
        {
            get
            {
                return this.userConfigurationRevisionField;
            }
            set
            {
                this.userConfigurationRevisionField = value;
            }
        }
    }
}
