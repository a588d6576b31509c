/*
 * Wraps a WCF client so that each access to it puts an Authorization header, obtained from
 * OAuthHelper, on the outgoing HTTP request. Derived managers pass in a ready client and read the
 * Client property just before each service call. The property replaces the ambient
 * OperationContext with one bound to the client's channel and builds the header afresh each time.
 * Disposal clears that ambient context, and a cancellation token can be tied to aborting the
 * client.
 */
using D365.Auth;
using D365.Soap;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;

namespace D365Library.Managers
{
    /// <summary>
    /// Base SOAP manager that attaches the authentication header to the outgoing call context.
    /// </summary>
    internal abstract class SoapManagerBase<TChannel, TClient> : IDisposable
        where TChannel : class
        where TClient : ClientBase<TChannel>
    {
        protected readonly Binding binding;
        protected readonly EndpointAddress endpointAddress;
        protected readonly ClientConfiguration clientConfiguration;
        protected AutoMapper.IMapper mapper;

        private readonly TClient client;

        /// <summary>
        /// Builds the endpoint address and binding from the configuration.
        /// </summary>
        private SoapManagerBase(ClientConfiguration clientConfiguration, string serviceName, AutoMapper.IMapper mapper)
        {
            var wsdlAddress = SoapHelper.GetSoapServiceUriString(serviceName, clientConfiguration.UriString);

            // The scheme is forced to match SoapHttpsEnabled, so an https address becomes http
            // when the flag is off, and an http address becomes https when it is on.
            if (clientConfiguration.SoapHttpsEnabled)
            {
                wsdlAddress = wsdlAddress.Replace("http://", "https://");
            }
            else
            {
                wsdlAddress = wsdlAddress.Replace("https://", "http://");
            }

            this.endpointAddress = new EndpointAddress(wsdlAddress);
            // Timeouts come from the configuration, and the binding receives the same
            // SoapHttpsEnabled flag as the address.
            this.binding = SoapHelper.CreateSoapBinding(
                clientConfiguration.SoapHttpsEnabled, 
                clientConfiguration.SendTimeout, 
                clientConfiguration.ReceiveTimeout);
            this.clientConfiguration = clientConfiguration;
            this.mapper = mapper;
        }

        /// <summary>
        /// Constructor with a pre-created client.
        /// </summary>
        protected SoapManagerBase(TClient client, ClientConfiguration clientConfiguration, AutoMapper.IMapper mapper)
        {
            this.clientConfiguration = clientConfiguration;
            this.mapper = mapper;
            this.client = client;
        }

        /// <summary>
        /// Returns the client with a fresh authentication header set on the current operation context.
        /// </summary>
        protected TClient Client
        {
            get
            {
                // Clearing first lets the new context below fully replace any context left from an
                // earlier call.
                OperationContext.Current = null;
                // The header applies only to calls made while this context is current, so the
                // service call must follow this getter before anything else replaces
                // OperationContext.Current.
                OperationContext.Current = new OperationContext(client.InnerChannel);
                var httpRequestProperty = new HttpRequestMessageProperty();
                // A header is requested on every read; this class caches none.
                httpRequestProperty.Headers["Authorization"] = OAuthHelper.GetAuthenticationHeader(this.clientConfiguration, true);
                OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;
                return client;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removes the context set by the Client getter.
                OperationContext.Current = null;
            }
        }

        /// <summary>
        /// When the cancellation token is canceled, it aborts the local connection.
        /// </summary>
        /// <param name="cancellationToken"></param>
        protected void RegisterCancellationToken(CancellationToken cancellationToken)
        {
            // If the token is already canceled, Register runs the callback at once, which aborts
            // the client before any call starts.
            cancellationToken.Register(delegate ()
            {
                // Reading Client here also resets the operation context and header before the
                // abort.
                Client.Abort();
            });
        }
    }
}
