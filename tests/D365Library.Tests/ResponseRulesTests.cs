/*
 * Calls the response reader and the error classifier directly with fixed inputs and checks which
 * error code each one picks.
 */
using System.Net;
using System.ServiceModel;
using D365Library.Models;
using D365Library.Operations;
using Xunit;

namespace D365Library.Tests;

/// <summary>
/// Reader and classifier branches that the tests through the managers do not reach.
/// </summary>
public class ResponseRulesTests
{
    [Fact]
    public void ReaderRejectsFailureWordsAndAcceptsAcknowledgementsAndIdListsOnlyWhenAllowed()
    {
        // A reply containing a failure word is 1002 even when the call reported success. A bare
        // "true" or a comma-separated id list is 1402 unless the matching allow flag is passed, in
        // which case Read returns null, meaning no error.
        Assert.Equal(1002, D365ServiceResponseReader.Read(true, "Posting failed", null, new D365ServiceOperationData())?.Code);
        Assert.Equal(1402, D365ServiceResponseReader.Read(true, "true", null, new D365ServiceOperationData())?.Code);
        Assert.Null(D365ServiceResponseReader.Read(true, "true", null, new D365ServiceOperationData(), allowAcknowledgement: true));
        Assert.Equal(1402, D365ServiceResponseReader.Read(true, "C-1,C-2", null, new D365ServiceOperationData())?.Code);
        Assert.Null(D365ServiceResponseReader.Read(true, "C-1,C-2", null, new D365ServiceOperationData(), allowMultipleIds: true));
    }

    [Fact]
    public void ClassifierMapsExceptionsToErrorCodes()
    {
        // Forbidden maps to 1202 with OutcomeUnknown false. Only the deadlock-victim message turns
        // a CommunicationException from 1302 into 1102, so the classifier reads the message text.
        // Code 1301 maps back to HTTP 504.
        var denied = D365ErrorClassifier.FromException(new HttpRequestException("no", null, HttpStatusCode.Forbidden));
        Assert.Equal(1202, denied.Code);
        Assert.False(denied.OutcomeUnknown);
        Assert.Equal(1301, D365ErrorClassifier.FromException(new TimeoutException()).Code);
        Assert.Equal(1302, D365ErrorClassifier.FromException(new CommunicationException("reset")).Code);
        Assert.Equal(1102, D365ErrorClassifier.FromException(new CommunicationException("chosen as the deadlock victim")).Code);
        Assert.Equal(1999, D365ErrorClassifier.FromException(new InvalidOperationException()).Code);
        Assert.Equal(504, D365ErrorClassifier.StatusCode(1301));
    }
}
