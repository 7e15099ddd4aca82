/*
 * Adapts the library's interface objects into message classes that hold only strings, longs and
 * ints. Each copy constructor reads an interface instance and fills the stored members, and each
 * wrapper property converts on access: Guid to text, DateTime to ticks, enums to ints.
 * UowActionInfo builds a nested EntityInfo, and QueryExpressionInfo stores its value as JSON text.
 */
using System.Linq.Expressions;
using System.Text.Json;
using Common.Lib.Core.Context;
using Common.Lib.Core.Expressions;
using Common.Lib.Core.Tracking;
using Common.Lib.Infrastructure;
using Common.Lib.Services.ParamsCarriers;

namespace Common.Lib.Services.Protobuf;

public sealed partial class ParamsCarrierInfo : IParamsCarrierInfo
{
    public ParamsCarrierInfo(
        IParamsCarrierInfo paramsCarrier)
    {
        this.UserId = paramsCarrier.UserId;
        this.ActionTime = paramsCarrier.ActionTime;
        this.UserToken = paramsCarrier.UserToken;
    }

    /// <summary>
    /// Stored as text; reading parses it back, so the stored text must be valid Guid text or Parse
    /// throws.
    /// </summary>
    public Guid UserId {
        get => Guid.Parse(SUserId);
        set => SUserId = value.ToString();
    }

    public DateTime ActionTime {
        // The default DateTime has zero ticks, so adding the stored count restores the instant,
        // e.g. 864000000000 gives one day after it; Kind comes back Unspecified.
        get => new DateTime().AddTicks(LActionTime);
        set => LActionTime = value.Ticks;
    }
}

public partial class ProcessActionResult : IProcessActionResult
{
    public ProcessActionResult(
        IProcessActionResult result
    )
    {
        // ToList copies the errors, so later changes to the source sequence don't show here.
        this.Errors = result.Errors.ToList();
        this.IsSuccess = result.IsSuccess;
        this.Message = result.Message;
        this.OutputType = result.OutputType;
        this.IsCollection = result.IsCollection;
        this.Serialized = result.Serialized;
        this.OutputClassName = result.OutputClassName;
    }
    
    public IEnumerable<string> Errors { get; set; } = new List<string>();
    
    public IProcessActionResult.OutputTypes OutputType {
        // The cast does no range check, so an int outside the enum still converts.
        get => (IProcessActionResult.OutputTypes)this.NOutputType;
        set => this.NOutputType = (int)value;
    }

    public void AddErrors(IEnumerable<string> errors)
    {
        // ToList runs the concatenation at once, e.g. ["a"] plus ["b"] stores the list ["a","b"].
        this.Errors = this.Errors.Concat(errors).ToList();
    }
}

public sealed partial class EntityInfo : IEntityInfo
{
    public EntityInfo(
        IEntityInfo entityInfo) : this()
    {
        this.EntityId = entityInfo.EntityId;
        this.EntityModelType = entityInfo.EntityModelType;
        this.SChanges.Add(entityInfo.Changes);
    }

    public Guid EntityId {
        get => Guid.Parse(SEntityId);
        set => SEntityId = value.ToString();
    }

    public IDictionary<string, string> Changes => this.SChanges;

    /// <summary>
    /// Returns a function that writes a value of the given type as JSON text.
    /// </summary>
    public static Func<object, string> GetSerializeFunc(Type type)
    {
        return value => JsonSerializer.Serialize(value, type);
    }
}

public sealed partial class UowActionInfo : IUoWActInfo
{
    public UowActionInfo(
        IUoWActInfo actionInfo) : this()
    {
        this.ActionType = actionInfo.ActionType;
        // Wraps the nested info in its own EntityInfo so it is stored as the message type.
        this.SEntityInfo = new EntityInfo(actionInfo.EntityInfo);
    }

    public UoWActTypes ActionType {
        get => (UoWActTypes)this.NActionType;
        set => this.NActionType = (int)value;
    }

    public IEntityInfo EntityInfo => this.SEntityInfo;
}

public sealed partial class QueryExpressionInfo : IQueryExpressionInfo
{
    public QueryExpressionInfo(
        IQueryExpression expression) : this()
    {
        this.PropertyName = expression.PropertyName;
        this.Operation = expression.Operation;
        // Serializes with the value's runtime type; a null value uses object and produces the JSON
        // text "null".
        this.SValue = EntityInfo.GetSerializeFunc(expression.Value?.GetType() ?? typeof(object)).Invoke(expression.Value);
    }

    public QueryExpressionInfo(
        IPropertySelector selector) : this()
    {
        // Only the name is set; Operation and SValue keep the defaults from this().
        this.PropertyName = selector.PropertyName;
    }

    public ExpressionType Operation {
        get => (ExpressionType)this.NOperation;
        set => this.NOperation = (int)value;
    }
}
