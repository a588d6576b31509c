/*
 * Turns plain request objects into SOAP 1.1 messages, sends them over an untyped contract, and
 * maps replies back onto response objects by name. A request type's name selects the operation,
 * and RequestBodyWriter writes each of its public properties as an element inside a wrapper.
 * ReadReply copies reply headers and body elements into response properties whose names match
 * case-insensitively, skipping anything else. Faults become exceptions instead. SoapServiceClient
 * and the report execution client both rely on this converter and differ only in how they build
 * the action and wrapper names.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using System.Xml;
using D365.Soap.PRINOVIO2D365ServiceGroup;

namespace D365.Soap
{
    /// <summary>
    /// Untyped contract shared by the D365 SOAP clients: each call sends a whole SOAP message and gets one back.
    /// </summary>
    [ServiceContract]
    public interface ISoapServiceContract
    {
        /// <summary>
        /// Action and ReplyAction "*" let one operation carry any message; the action is set on the
        /// message by CreateMessage.
        /// </summary>
        [OperationContract(Action = "*", ReplyAction = "*")]
        Message Invoke(Message request);

        [OperationContract(Action = "*", ReplyAction = "*")]
        Task<Message> InvokeAsync(Message request);
    }

    /// <summary>
    /// Reply members shared by the operations: the result, and D365's Infolog header.
    /// </summary>
    public class ServiceResponse<TResult>
    {
        /// <summary>
        /// Lower-case to match the reply element name, though Member's case-insensitive lookup
        /// would match either way.
        /// </summary>
        public TResult result { get; set; }
    }

    public class ServiceResponse<TResult, TInfolog> : ServiceResponse<TResult>
    {
        public TInfolog Infolog { get; set; }
    }

    /// <summary>
    /// Client of a D365 custom service: the request object's type name is the operation, its members the parameters.
    /// </summary>
    public abstract class SoapServiceClient<TChannel> : ClientBase<TChannel>
        where TChannel : class, ISoapServiceContract
    {
        public const string ServiceNamespace = "http://tempuri.org";

        private readonly string serviceName;

        protected SoapServiceClient(string serviceName, Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
            this.serviceName = serviceName;
        }

        /// <summary>
        /// Blocks on the synchronous Invoke; otherwise the same as CallAsync.
        /// </summary>
        protected TResponse Call<TResponse>(object request) where TResponse : new()
        {
            return SoapMessageConverter.ReadReply<TResponse>(Channel.Invoke(CreateMessage(request)));
        }

        protected async Task<TResponse> CallAsync<TResponse>(object request) where TResponse : new()
        {
            return SoapMessageConverter.ReadReply<TResponse>(await Channel.InvokeAsync(CreateMessage(request)).ConfigureAwait(false));
        }

        private Message CreateMessage(object request)
        {
            var operation = request.GetType().Name;
            return SoapMessageConverter.CreateMessage(
                $"{ServiceNamespace}/{serviceName}/{operation}", serviceName + operation + "Request", ServiceNamespace, request);
        }
    }

    /// <summary>
    /// Turns request objects into SOAP 1.1 messages and replies back into response objects.
    /// </summary>
    public static class SoapMessageConverter
    {
        public static Message CreateMessage(string action, string wrapperName, string ns, object request, params object[] headers)
        {
            // Passing true to the BodyWriter base marks the body as buffered, so the message can
            // be written more than once.
            var message = Message.CreateMessage(MessageVersion.Soap11, action, new RequestBodyWriter(wrapperName, ns, request));
            // Null entries are skipped so callers can pass optional headers as null.
            foreach (var header in headers.Where(x => x != null))
            {
                var type = header.GetType();
                // Each header's element name is its type name in the same namespace as the body.
                message.Headers.Add(MessageHeader.CreateHeader(type.Name, ns, header, new DataContractSerializer(type, type.Name, ns)));
            }
            return message;
        }

        /// <summary>
        /// Reads the reply's body elements and headers into the response members of the same names;
        /// a fault throws FaultException&lt;Fault&gt; (or FaultException when it has no D365 detail).
        /// </summary>
        public static TResponse ReadReply<TResponse>(Message reply) where TResponse : new()
        {
            // The reply is disposed on every path, including when a fault is thrown.
            using (reply)
            {
                if (reply.IsFault)
                {
                    var fault = MessageFault.CreateFault(reply, int.MaxValue);
                    Fault detail = null;
                    if (fault.HasDetail)
                    {
                        // A detail that is not a Fault throws SerializationException here. The
                        // error is swallowed, so the code falls back to a plain FaultException
                        // that still carries the reason and code.
                        try { detail = fault.GetDetail<Fault>(); } catch (SerializationException) { }
                    }
                    if (detail != null)
                    {
                        throw new FaultException<Fault>(detail, fault.Reason, fault.Code, reply.Headers.Action);
                    }
                    throw new FaultException(fault, reply.Headers.Action);
                }

                var response = new TResponse();
                // Headers are matched by name only; each match is read with a serializer rooted at
                // that header's own name and namespace.
                for (int i = 0; i < reply.Headers.Count; i++)
                {
                    var member = Member(typeof(TResponse), reply.Headers[i].Name);
                    if (member != null)
                    {
                        using var headerReader = reply.Headers.GetReaderAtHeader(i);
                        member.SetValue(response, new DataContractSerializer(member.PropertyType, reply.Headers[i].Name, reply.Headers[i].Namespace).ReadObject(headerReader));
                    }
                }
                if (reply.IsEmpty)
                {
                    return response;
                }

                using var reader = reply.GetReaderAtBodyContents();
                // An empty wrapper such as <LogoffResponse/> has no members to read.
                if (reader.IsEmptyElement)
                {
                    return response;
                }
                // Steps into the wrapper without checking its name, so any wrapper element is
                // accepted.
                reader.ReadStartElement();
                // ReadObject and Skip both move past the current element, so the loop ends at the
                // wrapper's end tag.
                while (reader.MoveToContent() == XmlNodeType.Element)
                {
                    var member = Member(typeof(TResponse), reader.LocalName);
                    if (member == null)
                    {
                        reader.Skip();
                        continue;
                    }
                    member.SetValue(response, new DataContractSerializer(member.PropertyType, reader.LocalName, reader.NamespaceURI).ReadObject(reader));
                }
                return response;
            }
        }

        /// <summary>
        /// The case-insensitive match lets "result" map to a property named result or Result.
        /// </summary>
        private static PropertyInfo Member(Type type, string name) =>
            type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);

        private sealed class RequestBodyWriter : BodyWriter
        {
            private readonly string wrapperName;
            private readonly string ns;
            private readonly object request;

            public RequestBodyWriter(string wrapperName, string ns, object request) : base(true)
            {
                this.wrapperName = wrapperName;
                this.ns = ns;
                this.request = request;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                writer.WriteStartElement(wrapperName, ns);
                // Every public instance property is written, including null ones. An element's
                // name is the property name.
                foreach (var property in request.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    new DataContractSerializer(property.PropertyType, property.Name, ns).WriteObject(writer, property.GetValue(request));
                }
                writer.WriteEndElement();
            }
        }
    }
}
