// Plays a client and a server of the library: builds a query and a save request, sends each
// through bytes, prints what the other side reads back, then prints a query result.
using System.Linq.Expressions;
using Common.Lib.Core;
using Common.Lib.Core.Context;
using Common.Lib.Core.Expressions;
using Common.Lib.Infrastructure.Actions;
using Common.Lib.Services.ParamsCarriers;
using Common.Lib.Services.Protobuf;
using Google.Protobuf;

var user = Guid.NewGuid();
var now = DateTime.Now;
// Price 1.5 sits under the filter's bound of 2, though the query here is only built and printed,
// never run.
var pen = new Product { Id = Guid.NewGuid(), Name = "pen", Price = 1.5m };

var cheap = new ExpressionsGroup { Expressions = { new Filter("Price", ExpressionType.LessThan, 2m) } };
// Two operations in order: a Where over the filter group and an OrderBy on Name; the trailing 1 is
// the nesting level printed below.
var query = new QueryRepositoryParamsCarrier(user, "token", now, "Products",
    [new(QueryTypes.Where, cheap, ValueTypes.Values), new(QueryTypes.OrderBy, new Selector("Name"), ValueTypes.Values)], 1);
// Parsing the bytes back yields what a receiver reads, through the carrier's interface.
IQueryRepositoryParamsCarrier queried = QueryRepositoryParamsCarrier.Parser.ParseFrom(query.ToByteArray());
Console.WriteLine($"query of {queried.RepositoryType} at nesting level {queried.NestingLevel}:");
// QueryType arrives as an int, hence the cast; an expression with an empty SValue is printed as a
// bare property name, the way a selector reads.
foreach (var operation in queried.Operations)
    Console.WriteLine($"  {(QueryTypes)operation.QueryType} " + string.Join(", ", operation.Expressions.Select(e =>
        e.SValue == "" ? e.PropertyName : $"{e.PropertyName} {e.Operation} {e.SValue}")));

// GetChanges turns Name and Price into JSON text; Id travels separately as EntityId.
var save = new SaveEntityParamsCarrier(user, "token", now, pen.GetChanges());
ISaveEntityParamsCarrier saved = SaveEntityParamsCarrier.Parser.ParseFrom(save.ToByteArray());
Console.WriteLine($"save of {saved.EntityInfo.EntityModelType} {saved.EntityInfo.EntityId}:");
foreach (var change in saved.EntityInfo.Changes)
    Console.WriteLine($"  {change.Key} = {change.Value}");

var result = new QueryValueResult();
result.AssignResult(new QueryResult<Product> { IsSuccess = true, Message = "found", Value = pen });
// Printed as the protobuf message's JSON text from ToString.
Console.WriteLine($"query value result: {result}");

class Product : Entity
{
    public string Name { get; set; }
    public decimal Price { get; set; }
}

record Filter(string PropertyName, ExpressionType Operation, object Value) : IQueryExpression;

record Selector(string PropertyName) : IPropertySelector;
