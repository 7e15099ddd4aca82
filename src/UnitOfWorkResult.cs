using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Common.Lib.Infrastructure;

namespace Common.Lib.Services.Protobuf;


[DebuggerDisplay("{ToString(),nq}")]
public sealed partial class UnitOfWorkResult : IActionResult
{
    public UnitOfWorkResult(IActionResult actionResult) : this()
    {
        IsSuccess = actionResult.IsSuccess;
        Message = actionResult.Message;
        Errors = actionResult.Errors;
    }

    [SuppressMessage("Performance", "CA1819:Свойства не должны возвращать массивы")]
    public IEnumerable<string> Errors
    {
        // Returns the live collection, not a copy.
        get => SErrors;
        set
        {
#pragma warning disable CA1868
            // Appends to any errors already held rather than replacing them.
            foreach (var item in value) SErrors.Add(item);
#pragma warning restore CA1868
        }
    }
}
