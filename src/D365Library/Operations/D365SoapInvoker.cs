/*
 * Runs one call against a D365 SOAP service. It builds a client for the named service, attaches an
 * OAuth Authorization header to the outgoing HTTP request, sends the request, and then closes the
 * client, aborting it if the close fails. The sync and async entry points share the client
 * creation, header and cleanup helpers. On any exception the client is aborted and the exception
 * is rethrown unchanged.
 */
using System;
using System.Net.Http;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using D365.Auth;
using D365.Soap;

namespace D365Library.Operations;

internal static class D365SoapInvoker
{
    public static TResponse Invoke<TChannel, TClient, TResponse>(
        ClientConfiguration configuration,
        string serviceName,
        Func<Binding, EndpointAddress, TClient> createClient,
        Func<TClient, TResponse> send)
        where TChannel : class
        where TClient : ClientBase<TChannel>
    {
        var client = CreateClient(configuration, serviceName, createClient);
        try
        {
            var response = SendWithHeaders<TChannel, TResponse>(client, configuration, () => send(client));
            // Close runs only after a successful send; a failure inside Close is absorbed by an
            // abort, so the response is still returned.
            CloseOrAbort<TChannel>(client);
            return response;
        }
        catch
        {
            Abort<TChannel>(client);
            throw;
        }
    }

    public static async Task<TResponse> InvokeAsync<TChannel, TClient, TResponse>(
        ClientConfiguration configuration,
        string serviceName,
        Func<Binding, EndpointAddress, TClient> createClient,
        Func<TClient, Task<TResponse>> send)
        where TChannel : class
        where TClient : ClientBase<TChannel>
    {
        var client = CreateClient(configuration, serviceName, createClient);
        try
        {
            // Here TResponse is the Task itself, so SendWithHeaders returns the task without
            // awaiting it, and the await happens afterwards in this method.
            var response = await SendWithHeaders<TChannel, Task<TResponse>>(client, configuration, () => send(client)).ConfigureAwait(false);
            CloseOrAbort<TChannel>(client);
            return response;
        }
        catch
        {
            Abort<TChannel>(client);
            throw;
        }
    }

    private static TClient CreateClient<TClient>(
        ClientConfiguration configuration,
        string serviceName,
        Func<Binding, EndpointAddress, TClient> createClient)
    {
        var serviceUri = SoapHelper.GetSoapServiceUriString(serviceName, configuration.UriString);
        serviceUri = configuration.SoapHttpsEnabled
            ? serviceUri.Replace("http://", "https://")
            : serviceUri.Replace("https://", "http://");
        // The binding is built from the same HTTPS flag and from the configured send and receive
        // timeouts, so transport and address agree.
        return createClient(
            SoapHelper.CreateSoapBinding(configuration.SoapHttpsEnabled, configuration.SendTimeout, configuration.ReceiveTimeout),
            new EndpointAddress(serviceUri));
    }

    private static TResponse SendWithHeaders<TChannel, TResponse>(
        ClientBase<TChannel> client,
        ClientConfiguration configuration,
        Func<TResponse> send)
        where TChannel : class
    {
        // The scope makes this client's channel the current operation context, so the properties
        // set below apply to the message sent inside it.
        using var scope = new OperationContextScope(client.InnerChannel);
        var properties = new HttpRequestMessageProperty();
        // A header is fetched from OAuthHelper on every call rather than cached here.
        properties.Headers["Authorization"] = OAuthHelper.GetAuthenticationHeader(configuration, true);
        OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = properties;
        return send();
    }

    private static void CloseOrAbort<TChannel>(ClientBase<TChannel> client) where TChannel : class
    {
        // Close can throw on a faulted channel; the channel is then aborted instead.
        try { client.Close(); } catch { Abort(client); }
    }

    private static void Abort<TChannel>(ClientBase<TChannel> client) where TChannel : class
    {
        // Errors from Abort are swallowed, so cleanup never replaces the exception being rethrown.
        try { client.Abort(); } catch { }
    }
}
