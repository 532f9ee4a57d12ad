using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;

namespace Agilent.Analytical.Drivers.LanteNor
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    [DebuggerStepThroughAttribute()]
    public class BarcodeReadEvent
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.instruments.example/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public BarcodeReadEventArgs BarcodeReadEventNotification;
        
        public BarcodeReadEvent()
        {
        }
        
        public BarcodeReadEvent(BarcodeReadEventArgs BarcodeReadEventNotification)
        {
            this.BarcodeReadEventNotification = BarcodeReadEventNotification;
        }
    }
}
