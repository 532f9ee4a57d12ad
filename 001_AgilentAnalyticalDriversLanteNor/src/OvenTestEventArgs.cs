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
    public class OvenTestEventArgs : EventArgs
    {
        
        private ZoneTestDataVariables ovenHeaterField;
        private int trayLifterEncoderField;
        private int needleLifterEncoderField;
        private int carouselEncoderField;
        private uint fanSpeedField;
        private RotationDirectionSelector fanDirectionField;
        private int errorCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public ZoneTestDataVariables OvenHeater
        {
            get
            {
                return this.ovenHeaterField;
            }
            set
            {
                this.ovenHeaterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public int TrayLifterEncoder
        {
            get
            {
                return this.trayLifterEncoderField;
            }
            set
            {
                this.trayLifterEncoderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int NeedleLifterEncoder
        {
            get
            {
                return this.needleLifterEncoderField;
            }
            set
            {
                this.needleLifterEncoderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public int CarouselEncoder
        {
            get
            {
                return this.carouselEncoderField;
            }
            set
            {
                this.carouselEncoderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public uint FanSpeed
        {
            get
            {
                return this.fanSpeedField;
            }
            set
            {
                this.fanSpeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public RotationDirectionSelector FanDirection
        {
            get
            {
                return this.fanDirectionField;
            }
            set
            {
                this.fanDirectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public int ErrorCode
        {
            get
            {
                return this.errorCodeField;
            }
            set
            {
                this.errorCodeField = value;
            }
        }
    }
}
