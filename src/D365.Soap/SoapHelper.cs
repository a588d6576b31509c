using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace D365.Soap
{
    public static class SoapHelper
    {
        /// <summary>
        /// Returns the address of a D365 SOAP service group: {AOS uri}/soap/services/{serviceName}.
        /// </summary>
        public static string GetSoapServiceUriString(string serviceName, string aosUriString)
        {
            return aosUriString.TrimEnd('/') + "/soap/services/" + serviceName;
        }

        /// <summary>
        /// Returns a BasicHttpBinding (SOAP 1.1) that takes large messages, with transport security when https is used.
        /// </summary>
        public static Binding CreateSoapBinding(bool useHttps, TimeSpan? sendTimeout = null, TimeSpan? receiveTimeout = null)
        {
            var binding = new BasicHttpBinding(useHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                AllowCookies = true
            };
            binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            if (sendTimeout.HasValue)
            {
                binding.SendTimeout = sendTimeout.Value;
            }
            if (receiveTimeout.HasValue)
            {
                binding.ReceiveTimeout = receiveTimeout.Value;
            }
            return binding;
        }
    }
}
