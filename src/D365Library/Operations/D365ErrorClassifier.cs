/*
 * Turns an exception thrown by a D365 call into a D365OperationError with a numeric code, a fixed
 * user-facing message and the raw text. FromException walks the InnerException chain, collecting
 * messages and the detail of any typed SOAP fault. It checks the merged text for SQL patterns
 * before falling back to exception types. StatusCode maps the same codes to HTTP statuses.
 */
using D365.Soap.PRINOVIO2D365ServiceGroup;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Authentication;
using System.ServiceModel;
using System.ServiceModel.Security;

namespace D365Library.Operations
{
    internal static class D365ErrorClassifier
    {
        /// <summary>
        /// Case-insensitive substring test; a null value yields false because the null-conditional
        /// result is null, and null &gt;= 0 is false.
        /// </summary>
        public static bool Contains(string value,string text)=>value?.IndexOf(text,StringComparison.OrdinalIgnoreCase)>=0;

        /// <summary>
        /// Deadlock wording wins over the generic SQL phrase: text with both gives 1102, the
        /// generic phrase alone gives 1101, and neither gives 0, which makes FromException classify
        /// by exception type instead.
        /// </summary>
        public static int SqlCode(string text)=>Contains(text,"deadlock victim")||(Contains(text,"deadlocked")&&Contains(text,"victim"))?1102:Contains(text,"The SQL database has issued an error")?1101:0;

        public static D365OperationError FromException(Exception exception)
        {
            var chain=new List<Exception>();var messages=new List<string>();Fault fault=null;
            // Walks from the outer exception inward; when a FaultException<Fault> carries detail,
            // its ExceptionMessage is added after that exception's own message, and the innermost
            // such fault is the one kept.
            for(var current=exception;current!=null;current=current.InnerException){chain.Add(current);messages.Add(current.Message);if(current is FaultException<Fault> faultException&&faultException.Detail!=null){fault=faultException.Detail;messages.Add(fault.ExceptionMessage);}}
            // Blank messages are dropped and exact, case-sensitive duplicates collapsed, so
            // wrapper exceptions repeating the same text contribute it once.
            var message=string.Join(Environment.NewLine,messages.Where(x=>!string.IsNullOrWhiteSpace(x)).Distinct());
            var code=SqlCode(message);
            if(code==0)code=ExceptionCode(chain);
            // Only 1201 and 1202 count as a known outcome; every other code, SQL errors and faults
            // included, marks the outcome unknown. Fault metadata takes precedence over the outer
            // exception's type name.
            return new D365OperationError{Code=code,Message=Message(code),OriginalMessage=message,OutcomeUnknown=code!=1201&&code!=1202,ExceptionType=fault?.ExceptionType??exception.GetType().FullName,ServerRequestId=fault?.RequestId};
        }

        private static int ExceptionCode(List<Exception> chain)
        {
            // Checks each exception outermost first, and the first match decides. Access-denied
            // exceptions and HTTP 403 give 1202, authentication or message-security exceptions and
            // HTTP 401 give 1201, and timeouts give 1301.
            foreach(var current in chain){if(current is SecurityAccessDeniedException)return 1202;if(current is UnauthorizedAccessException||current is AuthenticationException||current is MessageSecurityException)return 1201;if(current is HttpRequestException httpException){if(httpException.StatusCode==HttpStatusCode.Unauthorized)return 1201;if(httpException.StatusCode==HttpStatusCode.Forbidden)return 1202;}if(current is WebException webException&&webException.Response is HttpWebResponse response){if(response.StatusCode==HttpStatusCode.Unauthorized)return 1201;if(response.StatusCode==HttpStatusCode.Forbidden)return 1202;}if((current is TimeoutException)||(current is WebException timeoutException&&timeoutException.Status==WebExceptionStatus.Timeout))return 1301;}
            // FaultException derives from CommunicationException, so this check must stay before
            // the next one or SOAP faults would be reported as 1302.
            if(chain.Any(x=>x is FaultException))return 1501;
            if(chain.Any(x=>x is CommunicationException||x is HttpRequestException||x is WebException))return 1302;
            return 1999;
        }

        /// <summary>
        /// Codes without their own entry, such as 1101, 1102, 1501 and 1999, map to 500; 1001 and
        /// 1002 map to 400 and 422 although FromException does not produce them.
        /// </summary>
        public static int StatusCode(int code)=>(int)(code==0?HttpStatusCode.OK:code==1001?HttpStatusCode.BadRequest:code==1002?HttpStatusCode.UnprocessableEntity:code==1201?HttpStatusCode.Unauthorized:code==1202?HttpStatusCode.Forbidden:code==1301?HttpStatusCode.GatewayTimeout:code==1302?HttpStatusCode.ServiceUnavailable:HttpStatusCode.InternalServerError);
        /// <summary>
        /// 1101 and 1102 share one message, so the SQL sub-type survives only in Code.
        /// </summary>
        private static string Message(int code)=>code is 1101 or 1102?"D365 could not complete the operation because of a SQL error.":code==1201?"D365 authentication failed.":code==1202?"D365 access was denied.":code==1301?"D365 timed out; verify the operation outcome before retrying.":code==1302?"D365 connection failed; verify the operation outcome before retrying.":code==1501?"D365 returned a SOAP fault.":"An unexpected error occurred while calling D365.";
    }
}
