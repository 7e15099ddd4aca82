/*
 * Test-side implementations of the library's input interfaces: an entity, filter and selector
 * expressions, unit-of-work actions, user info and outcome records, plus a shared user, time and
 * order factory that each test file imports statically. Records let a test build each input in one
 * expression.
 */
using System.Linq.Expressions;
using Common.Lib.Core;
using Common.Lib.Core.Context;
using Common.Lib.Core.Expressions;
using Common.Lib.Core.Tracking;
using Common.Lib.Infrastructure;
using Common.Lib.Infrastructure.Actions;
using Common.Lib.Services.ParamsCarriers;

namespace Common.Lib.Tests;

// What the library's callers hand in: their entities, expressions and results.

public class Order : Entity
{
    public string Name { get; set; }
    public int Count { get; set; }
}

public record Filter(string PropertyName, ExpressionType Operation, object Value) : IQueryExpression;

public record Selector(string PropertyName) : IPropertySelector;

public record UowAction(UoWActTypes ActionType, IEntityInfo EntityInfo) : IUoWActInfo;

public record UserInfo(Guid UserId, string UserToken, DateTime ActionTime) : IParamsCarrierInfo;

public record Outcome(bool IsSuccess, string Message, IEnumerable<string> Errors) : IDeleteResult;

public record SaveOutcome(bool IsSuccess, string Message, IEnumerable<string> Errors, QueryResult<Entity> Result)
    : ISaveResult
{
    public QueryResult<Entity> AsQueryResult() => Result;
}

public record ProcessOutcome(bool IsSuccess, string Message, IEnumerable<string> Errors,
    IProcessActionResult.OutputTypes OutputType, bool IsCollection, string Serialized, string OutputClassName)
    : IProcessActionResult;

public static class Caller
{
    public static readonly Guid User = Guid.NewGuid();
    /// <summary>
    /// One fixed time shared by every test, so sent and read times compare exactly.
    /// </summary>
    public static readonly DateTime Time = new(2026, 12, 18, 10, 30, 0);
    /// <summary>
    /// Each call gives a new id, so a test compares ids against the instance it made.
    /// </summary>
    public static Order Pen() => new() { Id = Guid.NewGuid(), Name = "pen", Count = 2 };
}
