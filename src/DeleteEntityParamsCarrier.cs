using System.CodeDom.Compiler;
using System.Diagnostics;
using Common.Lib.Services.ParamsCarriers;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace Common.Lib.Services.Protobuf;

[DebuggerDisplay("{ToString(),nq}")]
public sealed class DeleteEntityParamsCarrier : IDeleteEntityParamsCarrier, IMessage<DeleteEntityParamsCarrier>,
    IEquatable<DeleteEntityParamsCarrier>, IDeepCloneable<DeleteEntityParamsCarrier>, IBufferMessage
{
    /// <summary>Field number for the "ServiceInfo" field.</summary>
    public const int ServiceInfoFieldNumber = 1;

    /// <summary>
    ///     Field number for the "SEntityId" field.
    /// </summary>
    public const int SEntityIdFieldNumber = 2;

    /// <summary>
    ///     Field number for the "EntityModelType" field.
    /// </summary>
    public const int EntityModelTypeFieldNumber = 3;

    private static readonly MessageParser<DeleteEntityParamsCarrier> _parser =
        new(() => new DeleteEntityParamsCarrier());

    private UnknownFieldSet _unknownFields;
    private ParamsCarrierInfo serviceInfo_;
    private string sEntityId_ = "";
    private string entityModelType_ = "";

    public DeleteEntityParamsCarrier(Guid userId, string userToken, DateTime actionTime, Guid entityId,
        string entityModelType)
    {
        EntityId = entityId;
        EntityModelType = entityModelType;
        ServiceInfo = new ParamsCarrierInfo
        {
            UserId = userId,
            UserToken = userToken,
            ActionTime = actionTime
        };
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public DeleteEntityParamsCarrier()
    {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public DeleteEntityParamsCarrier(DeleteEntityParamsCarrier other) : this()
    {
        serviceInfo_ = other.serviceInfo_ != null ? other.serviceInfo_.Clone() : null;
        sEntityId_ = other.sEntityId_;
        entityModelType_ = other.entityModelType_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    public Guid EntityId
    {
        get => Guid.Parse(SEntityId);
        set => SEntityId = value.ToString();
    }

    public Guid UserId
    {
        get => ServiceInfo.UserId;
        set => ServiceInfo.UserId = value;
    }

    public string UserToken
    {
        get => ServiceInfo.UserToken;
        set => ServiceInfo.UserToken = value;
    }

    public DateTime ActionTime
    {
        get => ServiceInfo.ActionTime;
        set => ServiceInfo.ActionTime = value;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static MessageParser<DeleteEntityParamsCarrier> Parser => _parser;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static MessageDescriptor Descriptor => CoreServicesReflection.Descriptor.MessageTypes[9];

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    MessageDescriptor IMessage.Descriptor => Descriptor;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public ParamsCarrierInfo ServiceInfo
    {
        get => serviceInfo_;
        set => serviceInfo_ = value;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string SEntityId
    {
        get => sEntityId_;
        set => sEntityId_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string EntityModelType
    {
        get => entityModelType_;
        set => entityModelType_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public DeleteEntityParamsCarrier Clone()
    {
        return new DeleteEntityParamsCarrier(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
        return Equals(other as DeleteEntityParamsCarrier);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(DeleteEntityParamsCarrier other)
    {
        if (ReferenceEquals(other, null)) return false;
        if (ReferenceEquals(other, this)) return true;
        if (!Equals(ServiceInfo, other.ServiceInfo)) return false;
        if (SEntityId != other.SEntityId) return false;
        if (EntityModelType != other.EntityModelType) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        var hash = 1;
        if (serviceInfo_ != null) hash ^= ServiceInfo.GetHashCode();
        if (SEntityId.Length != 0) hash ^= SEntityId.GetHashCode();
        if (EntityModelType.Length != 0) hash ^= EntityModelType.GetHashCode();
        if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override string ToString()
    {
        return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void WriteTo(CodedOutputStream output)
    {
        output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        if (serviceInfo_ != null)
        {
            output.WriteRawTag(10);
            output.WriteMessage(ServiceInfo);
        }

        if (SEntityId.Length != 0)
        {
            output.WriteRawTag(18);
            output.WriteString(SEntityId);
        }

        if (EntityModelType.Length != 0)
        {
            output.WriteRawTag(26);
            output.WriteString(EntityModelType);
        }

        if (_unknownFields != null) _unknownFields.WriteTo(ref output);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        var size = 0;
        if (serviceInfo_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(ServiceInfo);
        if (SEntityId.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(SEntityId);
        if (EntityModelType.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(EntityModelType);
        if (_unknownFields != null) size += _unknownFields.CalculateSize();
        return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(DeleteEntityParamsCarrier other)
    {
        if (other == null) return;
        if (other.serviceInfo_ != null)
        {
            if (serviceInfo_ == null) ServiceInfo = new ParamsCarrierInfo();
            ServiceInfo.MergeFrom(other.ServiceInfo);
        }

        if (other.SEntityId.Length != 0) SEntityId = other.SEntityId;
        if (other.EntityModelType.Length != 0) EntityModelType = other.EntityModelType;
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
            switch (tag)
            {
                case 10:
                    if (serviceInfo_ == null) ServiceInfo = new ParamsCarrierInfo();
                    input.ReadMessage(ServiceInfo);
                    break;
                case 18:
                    SEntityId = input.ReadString();
                    break;
                case 26:
                    EntityModelType = input.ReadString();
                    break;
                default:
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
    }
}
