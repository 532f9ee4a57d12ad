using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;

namespace Agilent.Analytical.Drivers.LanteNor
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    [DebuggerStepThroughAttribute()]
    public class EndTestEvent
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.instruments.example/schemas/Analytical/Instrument/LanteNor/v1", Order=0)]
        public EndTestEventArgs EndTestEventNotification;
        
        public EndTestEvent()
        {
        }
        
        public EndTestEvent(EndTestEventArgs EndTestEventNotification)
        {
            this.EndTestEventNotification = EndTestEventNotification;
        }
    }
}
