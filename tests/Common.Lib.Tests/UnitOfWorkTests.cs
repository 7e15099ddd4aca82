/*
 * Checks that a unit-of-work request keeps its save and delete actions in order with their entity
 * info, and that its result carries the outcome's success, message and errors.
 */
using Common.Lib.Core.Context;
using Common.Lib.Services.ParamsCarriers;
using Common.Lib.Services.Protobuf;
using Google.Protobuf;
using static Common.Lib.Tests.Caller;

namespace Common.Lib.Tests;

public class UnitOfWorkTests
{
    [Fact]
    public void UnitOfWorkRequest_CarriesSaveAndDeleteActions()
    {
        var pen = Pen();
        var cup = new Order { Id = Guid.NewGuid(), Name = "cup" };
        // Actions are records pairing an act type with GetChanges output; the delete also sends
        // full changes, not just an id.
        var sent = new UnitOfWorkParamsCarrier(User, "token", Time,
            [new UowAction(UoWActTypes.Save, pen.GetChanges()), new UowAction(UoWActTypes.Delete, cup.GetChanges())]);

        IUnitOfWorkParamsCarrier read = UnitOfWorkParamsCarrier.Parser.ParseFrom(sent.ToByteArray());

        Assert.Equal((User, "token", Time), (read.UserId, read.UserToken, read.ActionTime));
        Assert.Equal([(UoWActTypes.Save, pen.Id), (UoWActTypes.Delete, cup.Id)],
            read.UowActions.Select(a => (a.ActionType, a.EntityInfo.EntityId)));
        // Change values arrive as JSON text, hence the quoted pen.
        Assert.Equal("\"pen\"", read.UowActions.First().EntityInfo.Changes["Name"]);
    }

    [Fact]
    public void UnitOfWorkResult_CarriesTheActionResult()
    {
        var sent = new UnitOfWorkResult(new Outcome(false, "rolled back", ["deadlock"]));

        var read = UnitOfWorkResult.Parser.ParseFrom(sent.ToByteArray());

        Assert.Equal((false, "rolled back"), (read.IsSuccess, read.Message));
        Assert.Equal(["deadlock"], read.Errors);
    }
}
