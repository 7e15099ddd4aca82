/*
 * Checks that a delete request survives a trip through bytes and that a delete result keeps its
 * outcome's errors and appends added ones.
 */
using Common.Lib.Services.ParamsCarriers;
using Common.Lib.Services.Protobuf;
using Google.Protobuf;
using static Common.Lib.Tests.Caller;

namespace Common.Lib.Tests;

public class DeleteTests
{
    [Fact]
    public void DeleteRequest_RoundTripsThroughBytes()
    {
        var id = Guid.NewGuid();
        var sent = new DeleteEntityParamsCarrier(User, "token", Time, id, typeof(Order).FullName);

        // Parsed through the interface, as a receiver reads it.
        IDeleteEntityParamsCarrier read = DeleteEntityParamsCarrier.Parser.ParseFrom(sent.ToByteArray());

        Assert.Equal((id, typeof(Order).FullName), (read.EntityId, read.EntityModelType));
        Assert.Equal((User, "token", Time), (read.UserId, read.UserToken, read.ActionTime));
    }

    [Fact]
    public void DeleteResult_CarriesErrors_AndAddsMore()
    {
        var sent = new DeleteResult(new Outcome(false, "in use", ["referenced"]));
        // Outcome errors come first and AddErrors appends after them, so the read copy lists
        // referenced then locked.
        sent.AddErrors(["locked"]);

        var read = DeleteResult.Parser.ParseFrom(sent.ToByteArray());

        Assert.Equal((false, "in use"), (read.IsSuccess, read.Message));
        Assert.Equal(["referenced", "locked"], read.Errors);
    }
}
