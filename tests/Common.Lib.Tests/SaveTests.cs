/*
 * Checks that save requests carry an entity's changes and that save results carry value, errors
 * and referenced entities, dropping the value when the query failed.
 */
using Common.Lib.Core;
using Common.Lib.Infrastructure.Actions;
using Common.Lib.Services.ParamsCarriers;
using Common.Lib.Services.Protobuf;
using Google.Protobuf;
using static Common.Lib.Tests.Caller;

namespace Common.Lib.Tests;

public class SaveTests
{
    [Fact]
    public void SaveRequest_CarriesTheEntitysChanges()
    {
        var pen = Pen();
        var sent = new SaveEntityParamsCarrier(User, "token", Time, pen.GetChanges());

        ISaveEntityParamsCarrier read = SaveEntityParamsCarrier.Parser.ParseFrom(sent.ToByteArray());

        Assert.Equal((User, "token", Time), (read.UserId, read.UserToken, read.ActionTime));
        Assert.Equal((pen.Id, typeof(Order).FullName), (read.EntityInfo.EntityId, read.EntityInfo.EntityModelType));
        // Id is not among the changes; the string comes back quoted as JSON and the number bare.
        Assert.Equal(new Dictionary<string, string> { ["Name"] = "\"pen\"", ["Count"] = "2" }, read.EntityInfo.Changes);
    }

    [Fact]
    public void SaveResult_CarriesValueAndReferencedEntities()
    {
        var pen = Pen();
        var cup = new Order { Id = Guid.NewGuid(), Name = "cup" };
        var query = new QueryResult<Entity> { IsSuccess = true, Value = pen, ReferencedEntities = { [cup.Id] = cup } };
        // The value turns into entity info in SValue and each referenced entity into info keyed by
        // its id as text.
        var sent = new SaveResult(new SaveOutcome(true, "saved", ["slow"], query));

        var read = SaveResult.Parser.ParseFrom(sent.ToByteArray());

        Assert.Equal((true, "saved", pen.Id), (read.IsSuccess, read.Message, read.SValue.EntityId));
        Assert.Equal(["slow"], read.Errors);
        Assert.Equal("\"cup\"", read.SReferencedEntities[cup.Id.ToString()].Changes["Name"]);
        // The parsed copy can't rebuild a query result; the test expects NotSupportedException.
        Assert.Throws<NotSupportedException>(() => read.AsQueryResult());
        // This constructor takes only success and message and starts with no errors.
        var plain = new SaveResult(false, "refused");
        Assert.Equal((false, "refused"), (plain.IsSuccess, plain.Message));
        Assert.Empty(plain.Errors);
    }

    [Fact]
    public void SaveResult_FailedQuery_KeepsReferencedEntitiesButNoValue()
    {
        var cup = new Order { Id = Guid.NewGuid(), Name = "cup" };
        var query = new QueryResult<Entity> { IsSuccess = false, Value = Pen(), ReferencedEntities = { [cup.Id] = cup } };

        // A failed query leaves SValue null but still copies referenced entities.
        var result = new SaveResult(new SaveOutcome(false, "conflict", [], query));

        Assert.Null(result.SValue);
        Assert.Equal(cup.Id, result.SReferencedEntities[cup.Id.ToString()].EntityId);
    }
}
