using System.Net;
using System.ServiceModel;
using D365.Soap.PRINOVIO2D365ServiceGroup;
using D365Library.Models;
using D365Library.Operations;
using Xunit;

namespace D365Library.Tests;

public class ResponseRulesTests
{
    private static Infolog Log(InfologType type, string message) =>
        new Infolog { Entries = new[] { new InfologEntry { Type = type, Message = message } } };

    [Theory]
    [InlineData("SO-1", InfologType.Info, "done", 0)]
    [InlineData("SO-1", InfologType.Error, "Customer is blocked", 1002)]
    [InlineData(null, InfologType.Error, "Transaction (Process ID 54) was deadlocked on lock resources with another process and has been chosen as the deadlock victim.", 1102)]
    [InlineData(null, InfologType.Error, "The SQL database has issued an error.", 1101)]
    [InlineData("", InfologType.Info, "", 1401)]
    [InlineData("Posting failed", InfologType.Info, "", 1002)]
    [InlineData("???", InfologType.Info, "", 1402)]
    public void ReaderClassifiesServiceResults(string result, InfologType type, string message, int expectedCode)
    {
        var data = new D365ServiceOperationData();

        var error = D365ServiceResponseReader.Read(true, result, Log(type, message), data);

        Assert.Equal(expectedCode, error?.Code ?? 0);
        Assert.Equal(expectedCode == 0 ? result : null, data.Result);
        Assert.Equal(type.ToString(), Assert.Single(data.Logs).Type);
    }

    [Fact]
    public void ReaderAcceptsAcknowledgementsAndIdListsOnlyWhenAllowed()
    {
        Assert.Equal(1402, D365ServiceResponseReader.Read(true, "true", null, new D365ServiceOperationData())?.Code);
        Assert.Null(D365ServiceResponseReader.Read(true, "true", null, new D365ServiceOperationData(), allowAcknowledgement: true));
        Assert.Equal(1402, D365ServiceResponseReader.Read(true, "C-1,C-2", null, new D365ServiceOperationData())?.Code);
        Assert.Null(D365ServiceResponseReader.Read(true, "C-1,C-2", null, new D365ServiceOperationData(), allowMultipleIds: true));
    }

    [Fact]
    public void ClassifierMapsExceptionsToErrorCodes()
    {
        var requestId = Guid.NewGuid();
        var fault = D365ErrorClassifier.FromException(new FaultException<Fault>(
            new Fault { ExceptionMessage = "Item does not exist", ExceptionType = "XppException", RequestId = requestId }, "fault"));
        Assert.Equal(1501, fault.Code);
        Assert.Equal("XppException", fault.ExceptionType);
        Assert.Equal(requestId, fault.ServerRequestId);
        Assert.Contains("Item does not exist", fault.OriginalMessage);
        Assert.True(fault.OutcomeUnknown);

        var unauthorized = D365ErrorClassifier.FromException(new HttpRequestException("denied", null, HttpStatusCode.Unauthorized));
        Assert.Equal(1201, unauthorized.Code);
        Assert.False(unauthorized.OutcomeUnknown);

        Assert.Equal(1202, D365ErrorClassifier.FromException(new HttpRequestException("no", null, HttpStatusCode.Forbidden)).Code);
        Assert.Equal(1301, D365ErrorClassifier.FromException(new TimeoutException()).Code);
        Assert.Equal(1302, D365ErrorClassifier.FromException(new CommunicationException("reset")).Code);
        Assert.Equal(1102, D365ErrorClassifier.FromException(new CommunicationException("chosen as the deadlock victim")).Code);
        Assert.Equal(1999, D365ErrorClassifier.FromException(new InvalidOperationException()).Code);
        Assert.Equal(401, D365ErrorClassifier.StatusCode(1201));
    }
}
