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

    public Guid UserId {
        // Throws unless SUserId holds a Guid string.
        get => Guid.Parse(SUserId);
        set => SUserId = value.ToString();
    }

    public DateTime ActionTime {
        // Only ticks are stored, so DateTime.Kind is lost and values come back Unspecified.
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
        this.Errors = result.Errors;
        this.IsSuccess = result.IsSuccess;
        this.Message = result.Message;
        this.OutputType = result.OutputType;
        this.IsCollection = result.IsCollection;
        this.Serialized = result.Serialized;
        this.OutputClassName = result.OutputClassName;
    }
    
    public IEnumerable<string> Errors { get; set; } = new List<string>();
    
    public IProcessActionResult.OutputTypes OutputType {
        get => (IProcessActionResult.OutputTypes)this.NOutputType;
        set => this.NOutputType = (int)value;
    }

    /// <summary>
    /// Errors must still be a List&lt;string&gt;; the cast throws if another collection was
    /// assigned, as the copy constructor can do.
    /// </summary>
    public void AddErrors(IEnumerable<string> errors)
    {
        ((List<string>)this.Errors).AddRange(errors);
    }
}
