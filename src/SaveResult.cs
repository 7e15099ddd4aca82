/*
 * Carries a save outcome in protobuf form. One constructor copies success, message and errors from
 * any ISaveResult. When that result is a QueryResult of Entity, it also stores the value's changes
 * and each referenced entity's changes, keyed by the key's string form. The other constructor
 * builds a result with no errors, and AsQueryResult throws NotSupportedException.
 */
using Common.Lib.Core;
using Common.Lib.Core.Tracking;
using Common.Lib.Infrastructure;
using Common.Lib.Infrastructure.Actions;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using System.Collections;
using System.Diagnostics;

namespace Common.Lib.Services.Protobuf
{
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed partial class SaveResult : ISaveResult
    {
        public SaveResult(ISaveResult saveResult)
        {
            IsSuccess = saveResult.IsSuccess;
            Message = saveResult.Message;
            Errors = saveResult.Errors;
            if (saveResult.AsQueryResult() is QueryResult<Entity> result)
            {
                // The value is stored only for a successful result with a non-null value, while
                // referenced entities are copied regardless of success.
                if (result.IsSuccess && result.Value is not null)
                    SValue = new(result.Value.GetChanges());
                result.ReferencedEntities.DoForeach(e => SReferencedEntities.Add(e.Key.ToString(), new(e.Value.GetChanges())));
            }
        }

        public SaveResult(bool isSuccess, string message)
        {
            IsSuccess = isSuccess;
            Message = message;
            Errors = [];
        }

        public IEnumerable<string> Errors
        {
            get { return sErrors_; }
            set
            {
                // Materializing first reads value in full before sErrors_ is cleared, so assigning
                // Errors to itself keeps its items.
                var errors = value.ToList();
                sErrors_.Clear();
                foreach (var error in errors)
                    sErrors_.Add(error);
            }
        }

        public QueryResult<Entity> AsQueryResult()
        {
            throw new NotSupportedException();
        }
    }
}
