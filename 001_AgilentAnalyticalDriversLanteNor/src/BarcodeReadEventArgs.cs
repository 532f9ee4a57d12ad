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
    public class BarcodeReadEventArgs : EventArgs
    {
        
        private byte vialIDField;
        
        private BarcodeSymbology symbologyField;
        
        private string barcodeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte VialID
        {
            get
            {
                return this.vialIDField;
            }
            set
            {
                this.vialIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BarcodeSymbology Symbology
        {
            get
            {
                return this.symbologyField;
            }
            set
            {
                this.symbologyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Barcode
        {
            get
            {
                return this.barcodeField;
            }
            set
            {
                this.barcodeField = value;
            }
        }
    }
}
