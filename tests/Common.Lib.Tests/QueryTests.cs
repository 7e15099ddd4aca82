/*
 * Checks query requests and results: operations survive bytes, operation info takes a filter
 * group, a selector or arrays, an unknown shape is logged and left empty, and values travel as
 * JSON text only on success.
 */
using System.Linq.Expressions;
using System.Text.Json;
using Common.Lib.Core.Context;
using Common.Lib.Core.Expressions;
using Common.Lib.Infrastructure.Actions;
using Common.Lib.Services.ParamsCarriers;
using Common.Lib.Services.Protobuf;
using Google.Protobuf;
using static Common.Lib.Tests.Caller;

namespace Common.Lib.Tests;

public class QueryTests
{
    [Fact]
    public void QueryRequest_RoundTripsThroughBytes()
    {
        var group = new ExpressionsGroup { Expressions = { new Filter("Count", ExpressionType.GreaterThan, 3) } };
        // Each tuple is query type, builder and value type; the group yields one expression per
        // filter and the selector one expression by name.
        var operations = new List<Tuple<QueryTypes, IExpressionBuilder, ValueTypes>>
        {
            new(QueryTypes.Where, group, ValueTypes.Values),
            new(QueryTypes.OrderBy, new Selector("Name"), ValueTypes.Values),
        };
        // 2 is the nesting level, expected back unchanged.
        var sent = new QueryRepositoryParamsCarrier(User, "token", Time, "Orders", operations, 2);

        IQueryRepositoryParamsCarrier read = QueryRepositoryParamsCarrier.Parser.ParseFrom(sent.ToByteArray());

        Assert.Equal((User, "token", Time, "Orders", 2),
            (read.UserId, read.UserToken, read.ActionTime, read.RepositoryType, read.NestingLevel));
        var where = read.Operations.First();
        var filter = Assert.Single(where.Expressions);
        // The filter's value 3 comes back as its text "3" and the query type as the enum's int.
        Assert.Equal(((int)QueryTypes.Where, "Count", ExpressionType.GreaterThan, "3"),
            (where.QueryType, filter.PropertyName, filter.Operation, filter.SValue));
        var orderBy = read.Operations.Last();
        Assert.Equal((int)QueryTypes.OrderBy, orderBy.QueryType);
        Assert.Equal("Name", Assert.Single(orderBy.Expressions).PropertyName);
    }

    [Fact]
    public void QueryOperation_ArrayShapes_CarryEveryElement()
    {
        // Arrays, not a group or a single selector, also work; each element becomes one
        // expression, in order.
        var selectors = new QueryOperationInfo((int)QueryTypes.OrderBy,
            new IPropertySelector[] { new Selector("Name"), new Selector("Count") });
        var filters = new QueryOperationInfo((int)QueryTypes.Where, new IQueryExpression[]
            { new Filter("Name", ExpressionType.Equal, "pen"), new Filter("Count", ExpressionType.LessThan, 5),
              new Filter("Note", ExpressionType.Equal, null) });

        Assert.Equal(["Name", "Count"], selectors.Expressions.Select(e => e.PropertyName));
        // Values become JSON text: the string keeps its quotes, the number is bare and null
        // becomes null.
        Assert.Equal(["\"pen\"", "5", "null"], filters.Expressions.Select(e => e.SValue));
    }

    [Fact]
    public void QueryOperation_UnknownShape_IsLoggedAndCarriesNoExpressions()
    {
        // Console.Error is swapped for a writer to capture the log line and restored in finally so
        // later tests write to the real stream.
        var error = new StringWriter();
        var console = Console.Error;
        Console.SetError(error);
        try
        {
            // A plain string is no known builder shape, so the operation keeps its type, holds no
            // expressions and logs the string's type name.
            var operation = new QueryOperationInfo((int)QueryTypes.OrderByDescending, "Name");

            Assert.Empty(operation.Expressions);
            Assert.Equal((int)QueryTypes.OrderByDescending, operation.QueryType);
            Assert.Contains("System.String", error.ToString());
        }
        finally
        {
            Console.SetError(console);
        }
    }

    [Fact]
    public void QueryValue_CarriesEntityOrNumberAsJson()
    {
        var pen = Pen();
        var entity = new QueryValueResult();
        entity.AssignResult(new QueryResult<Order> { IsSuccess = true, Message = "found", Value = pen });
        var number = new QueryValueResult();
        number.AssignResult(new QueryResult<int> { IsSuccess = true, Value = 5 });

        var read = QueryValueResult.Parser.ParseFrom(entity.ToByteArray());

        // The entity's JSON includes Id, so it deserializes back to an equal Order.
        var order = JsonSerializer.Deserialize<Order>(read.SValue);
        Assert.Equal((pen.Id, "pen", 2), (order.Id, order.Name, order.Count));
        Assert.Equal("found", read.ActionResult.Message);
        Assert.Equal("5", QueryValueResult.Parser.ParseFrom(number.ToByteArray()).SValue);
    }

    [Fact]
    public void QueryValue_FailedResult_CarriesNoValue()
    {
        var result = new QueryValueResult();
        // A failed result leaves SValue empty even though Value is set, yet still passes on
        // success and message.
        result.AssignResult(new QueryResult<Order> { IsSuccess = false, Message = "denied", Value = Pen() });

        Assert.Equal(("", false, "denied"), (result.SValue, result.ActionResult.IsSuccess, result.ActionResult.Message));
    }

    [Fact]
    public void QueryValues_CarryEachValue_AndNoneForAnEmptyListOrAFailure()
    {
        // This type takes the result in its constructor and serializes each element on its own.
        var values = new QueryValuesResult(new QueryResult<List<object>>
            { IsSuccess = true, Value = ["pen", "cup"] });
        var empty = new QueryValuesResult(new QueryResult<List<object>> { IsSuccess = true, Value = [] });
        var failed = new QueryValuesResult(new QueryResult<List<object>> { IsSuccess = false, Value = ["pen"] });

        Assert.Equal(["\"pen\"", "\"cup\""], QueryValuesResult.Parser.ParseFrom(values.ToByteArray()).SValue);
        Assert.Empty(empty.SValue);
        // A failure yields no values even with an element in the list.
        Assert.Equal((0, false), (failed.SValue.Count, failed.ActionResult.IsSuccess));
    }
}
