// Stand-in for the ASP.NET web service host that would serve Server.GCDevice (Debian's xsp4 does not start under
// Mono 6.8): a small HttpListener SOAP 1.1 responder on a loopback address. It takes each operation of a contract
// type (Server.GCDevice, or ServerInterface.IGCEvent for an event sink) from the type's own SoapDocumentMethod,
// SoapHeader and Xml attributes, dispatches a request on its SOAPAction, hands the SOAP header to the member that
// SoapHeader names and writes the answer, or a SOAP fault when the operation throws. Requests are served one at a
// time; Dispose stops the listener.
using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace GC7890
{
    public sealed class SoapResponder : IDisposable
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        private sealed class Operation
        {
            public MethodInfo Method;
            public XmlSerializer Request;
            public XmlSerializer Response;
            public PropertyInfo Header;
            public XmlSerializer HeaderSerializer;
        }

        private readonly object service;
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, Operation> operations = new Dictionary<string, Operation>();

        /// <param name="service">the object that answers, an instance of contract</param>
        /// <param name="contract">the type whose attributes describe the operations</param>
        /// <param name="prefix">the address to listen on, such as http://127.0.0.1:9110/</param>
        public SoapResponder(object service, Type contract, string prefix)
        {
            this.service = service;
            var importer = new XmlReflectionImporter();
            var mappings = new List<XmlMapping>();
            var pending = new List<Operation>();
            foreach (MethodInfo method in contract.GetMethods())
            {
                var soap = (SoapDocumentMethodAttribute)Attribute.GetCustomAttribute(method, typeof(SoapDocumentMethodAttribute));
                if (soap == null)
                {
                    continue;
                }
                var operation = new Operation { Method = method };
                // Only the first parameter of each operation is mapped, and a method with no
                // parameters makes this throw; ASP.NET maps every parameter of a web method.
                ParameterInfo parameter = method.GetParameters()[0];
                mappings.Add(Members(importer, method.Name, parameter.Name, parameter.ParameterType, parameter));
                if (method.ReturnType != typeof(void))
                {
                    mappings.Add(Members(importer, method.Name + "Response", method.Name + "Result", method.ReturnType, method.ReturnParameter));
                }
                var header = (SoapHeaderAttribute)Attribute.GetCustomAttribute(method, typeof(SoapHeaderAttribute));
                if (header != null)
                {
                    operation.Header = contract.GetProperty(header.MemberName);
                    operation.HeaderSerializer = new XmlSerializer(operation.Header.PropertyType);
                }
                operations[soap.Action] = operation;
                pending.Add(operation);
            }
            for (int i = 0; i < mappings.Count; i++)
            {
                mappings[i].SetKey(i.ToString());
            }
            XmlSerializer[] serializers = XmlSerializer.FromMappings(mappings.ToArray());
            int next = 0;
            foreach (Operation operation in pending)
            {
                operation.Request = serializers[next++];
                operation.Response = operation.Method.ReturnType != typeof(void) ? serializers[next++] : null;
            }
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private static XmlMembersMapping Members(XmlReflectionImporter importer, string element, string name, Type type, ICustomAttributeProvider attributes)
        {
            var member = new XmlReflectionMember { MemberName = name, MemberType = type, XmlAttributes = new XmlAttributes(attributes) };
            return importer.ImportMembersMapping(element, null, new[] { member }, false);
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Answer(context);
                }
                catch (Exception)
                {
                    // The client has gone; serve the next request.
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var request = new XmlDocument();
            // Every request is read as a SOAP envelope. A GET such as ?wsdl, which ASP.NET answers
            // with the service description, fails to load here, and the request is closed with no
            // answer body.
            request.Load(context.Request.InputStream);
            var ns = new XmlNamespaceManager(request.NameTable);
            ns.AddNamespace("soap", SoapNs);
            string action = (context.Request.Headers["SOAPAction"] ?? string.Empty).Trim('"');
            Operation operation;
            object result;
            try
            {
                if (!operations.TryGetValue(action, out operation))
                {
                    throw new SoapException("Unknown SOAPAction " + action, SoapException.ClientFaultCode);
                }
                if (operation.Header != null)
                {
                    XmlNode header = request.SelectSingleNode("/soap:Envelope/soap:Header/*", ns);
                    object value = header == null ? null : operation.HeaderSerializer.Deserialize(new XmlNodeReader(header));
                    operation.Header.SetValue(service, value);
                }
                XmlReader body = new XmlNodeReader(request.SelectSingleNode("/soap:Envelope/soap:Body", ns));
                body.ReadStartElement();
                var args = (object[])operation.Request.Deserialize(body);
                result = operation.Method.Invoke(service, args);
            }
            catch (Exception e)
            {
                Exception fault = e is TargetInvocationException ? e.InnerException : e;
                string code = fault is SoapException soap ? soap.Code.Name : "Server";
                context.Response.StatusCode = 500;
                Write(context, w =>
                {
                    w.WriteStartElement("soap", "Fault", SoapNs);
                    w.WriteElementString("faultcode", "", "soap:" + code);
                    w.WriteElementString("faultstring", "", fault.Message);
                    w.WriteEndElement();
                });
                return;
            }
            // Every void operation is answered with 202 and no body. ASP.NET does this only for
            // one-way methods and otherwise sends 200 with an empty response element.
            if (operation.Response == null)
            {
                context.Response.StatusCode = 202;
                return;
            }
            Write(context, w => operation.Response.Serialize(w, new[] { result }));
        }

        private static void Write(HttpListenerContext context, Action<XmlWriter> body)
        {
            context.Response.ContentType = "text/xml; charset=utf-8";
            using (XmlWriter w = XmlWriter.Create(context.Response.OutputStream))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("soap", "Body", SoapNs);
                body(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
