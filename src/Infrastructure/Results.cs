/*
 * Action outcomes: each reports success, message and errors; a save can be read as an entity query
 * result, and a process result describes its serialized output and output class.
 */
using Common.Lib.Core;
using Common.Lib.Infrastructure.Actions;

namespace Common.Lib.Infrastructure;

public interface IActionResult
{
    bool IsSuccess { get; }
    string Message { get; }
    IEnumerable<string> Errors { get; }
}

public interface IDeleteResult : IActionResult
{
}

public interface ISaveResult : IActionResult
{
    QueryResult<Entity> AsQueryResult();
}

public interface IProcessActionResult : IActionResult
{
    enum OutputTypes
    {
        None,
        Value,
        Entity
    }

    OutputTypes OutputType { get; }
    bool IsCollection { get; }
    string Serialized { get; }
    string OutputClassName { get; }
}
