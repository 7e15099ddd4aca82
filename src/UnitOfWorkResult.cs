/*
 * Carries an action result's success flag, message and errors as its own object, copying them from
 * any IActionResult and keeping the errors in the SErrors list.
 */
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
        // Goes through the Errors setter, which copies each error into SErrors rather than keeping
        // the source sequence.
        Errors = actionResult.Errors;
    }

    [SuppressMessage("Performance", "CA1819:Свойства не должны возвращать массивы")]
    public IEnumerable<string> Errors
    {
        get => SErrors;
        set
        {
#pragma warning disable CA1868
            // Replaces any errors already held; the list is taken first, as it may be SErrors itself.
            var errors = value.ToList();
            SErrors.Clear();
            foreach (var item in errors) SErrors.Add(item);
#pragma warning restore CA1868
        }
    }
}
