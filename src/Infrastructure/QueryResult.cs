/*
 * Outcome of a query: success, message, the value, and referenced entities keyed by id.
 */
using Common.Lib.Core;

namespace Common.Lib.Infrastructure.Actions;

public class QueryResult<TValue>
{
    public bool IsSuccess { get; set; }
    public string Message { get; set; } = "";
    public TValue Value { get; set; }
    public Dictionary<Guid, Entity> ReferencedEntities { get; set; } = [];
}
