// Stand-in for the 7697 headspace sampler's SOAP service (the instrument side of 001's
// LanteNorClient): a WCF ServiceHost on a loopback address with one raw operation. Each request
// is matched to the LanteNor contract by its action, its body is read with the contract's own
// types and the reply body is the contract's response element. Mono's typed dispatcher fails on
// the empty bodies the client sends, hence the raw Message operation.
using System;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using System.Xml.Serialization;
using Agilent.Analytical.Drivers.LanteNor;

namespace LanteNor7697
{
    [ServiceContract]
    public interface IRawService
    {
        [OperationContract(Action = "*", ReplyAction = "*")]
        Message Process(Message request);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class Host : IRawService, IDisposable
    {
        private readonly ServiceHost m_host;
        private readonly Instrument m_instrument = new Instrument();

        /// <summary>Starts listening at http://address:port/.</summary>
        public Host(string address, int port)
        {
            Uri = new Uri("http://" + address + ":" + port + "/");
            m_host = new ServiceHost(this);
            m_host.AddServiceEndpoint(typeof(IRawService), new Ag7697WSBinding { HostNameComparisonMode = HostNameComparisonMode.Exact }, Uri);
            m_host.Open();
        }

        public Uri Uri { get; }

        public Message Process(Message request)
        {
            MethodInfo method = typeof(LanteNor).GetMethods().FirstOrDefault(m => m.GetCustomAttribute<OperationContractAttribute>().Action == request.Headers.Action);
            if (method == null)
                return Fault(request, "Unknown operation " + request.Headers.Action);
            string op = method.Name;
            FieldInfo argField = BodyField(method.GetParameters()[0].ParameterType);
            object arg = ReadBody(request, argField);
            string key = null;
            for (int i = 0; i < request.Headers.Count; i++)
            {
                if (request.Headers[i].Name == "RequestHeader")
                    key = request.Headers.GetHeader<string>(i);
            }
            object result;
            try
            {
                result = m_instrument.Invoke(op, key, arg);
            }
            catch (FaultException e)
            {
                return Fault(request, e.Message);
            }
            if (method.ReturnType == typeof(void))
                return null;
            FieldInfo resultField = BodyField(method.ReturnType);
            return Message.CreateMessage(request.Version, op + "Response", new Body(BodyName(resultField), resultField, result));
        }

        public void Dispose()
        {
            m_instrument.Dispose();
            m_host.Abort();
        }

        /// <summary>
        /// Mono's dispatcher reports a fault thrown from a raw operation as an internal error, so
        /// the fault message is built here.
        /// </summary>
        private static Message Fault(Message request, string reason)
        {
            return Message.CreateMessage(request.Version, MessageFault.CreateFault(FaultCode.CreateSenderFaultCode(null), reason), null);
        }

        private static FieldInfo BodyField(Type contract)
        {
            return contract.GetFields().First(f => f.IsDefined(typeof(MessageBodyMemberAttribute), false));
        }

        private static string BodyName(FieldInfo field)
        {
            MessageBodyMemberAttribute a = (MessageBodyMemberAttribute)field.GetCustomAttributes(typeof(MessageBodyMemberAttribute), false)[0];
            return a.Name ?? field.Name;
        }

        private static object ReadBody(Message request, FieldInfo field)
        {
            if (request.IsEmpty || field.FieldType == typeof(object))
                return null;
            XmlDictionaryReader reader = request.GetReaderAtBodyContents();
            if (reader.GetAttribute("nil", "http://www.w3.org/2001/XMLSchema-instance") == "true")
                return null;
            return ((object[])Serializer(field, reader.LocalName, reader.NamespaceURI).Deserialize(reader))[0];
        }

        /// <summary>
        /// Reads and writes a body member the way the client's formatter does: one element with
        /// the member's own XML attributes (array item names and the like).
        /// </summary>
        private static XmlSerializer Serializer(FieldInfo field, string name, string ns)
        {
            XmlAttributes attributes = new XmlAttributes(field);
            if (field.FieldType.IsArray)
                attributes.XmlArray = new XmlArrayAttribute(name) { Namespace = ns };
            else if (attributes.XmlElements.Count == 0)
                attributes.XmlElements.Add(new XmlElementAttribute(name) { Namespace = ns });
            foreach (XmlElementAttribute element in attributes.XmlElements)
            {
                element.ElementName = name;
                element.Namespace = ns;
            }
            XmlReflectionMember member = new XmlReflectionMember { MemberName = field.Name, MemberType = field.FieldType, XmlAttributes = attributes };
            return XmlSerializer.FromMappings(new[] { new XmlReflectionImporter().ImportMembersMapping(name, ns, new[] { member }, false) })[0];
        }

        /// <summary>
        /// The reply element carries no namespace: Mono's client formatter drops the body member's
        /// namespace when it reads.
        /// </summary>
        private class Body : BodyWriter
        {
            private readonly string m_name;
            private readonly FieldInfo m_field;
            private readonly object m_value;

            public Body(string name, FieldInfo field, object value) : base(true)
            {
                m_name = name;
                m_field = field;
                m_value = value;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                if (m_value == null || m_field.FieldType == typeof(object))
                {
                    writer.WriteStartElement(m_name, "");
                    writer.WriteEndElement();
                    return;
                }
                Serializer(m_field, m_name, "").Serialize(writer, new[] { m_value });
            }
        }
    }
}
