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
    public class DisplayChangeEventArgs : EventArgs
    {
        
        private uint localDisplayRevisionField;
        
        private uint remoteDisplayRevisionField;
        
        private DisplayMode displayModeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint LocalDisplayRevision
        {
            get
            {
                return this.localDisplayRevisionField;
            }
            set
            {
                this.localDisplayRevisionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint RemoteDisplayRevision
        {
            get
            {
                return this.remoteDisplayRevisionField;
            }
            set
            {
                this.remoteDisplayRevisionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DisplayMode DisplayMode
        {
            get
            {
                return this.displayModeField;
            }
            set
            {
                this.displayModeField = value;
            }
        }
    }
}
