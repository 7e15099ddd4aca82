using System.CodeDom.Compiler;
using System.Diagnostics;
using Common.Lib.Infrastructure;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

namespace Common.Lib.Services.Protobuf;

[DebuggerDisplay("{ToString(),nq}")]
public sealed class ActionResult : IActionResult, IMessage<ActionResult>, IEquatable<ActionResult>,
    IDeepCloneable<ActionResult>, IBufferMessage
{
    /// <summary>Field number for the "IsSuccess" field.</summary>
    public const int IsSuccessFieldNumber = 1;

    /// <summary>
    ///     Field number for the "Message" field.
    /// </summary>
    public const int MessageFieldNumber = 2;

    private static readonly MessageParser<ActionResult> _parser = new(() => new ActionResult());

    private UnknownFieldSet _unknownFields;
    private bool isSuccess_;
    private string message_ = "";

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public ActionResult()
    {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public ActionResult(ActionResult other) : this()
    {
        isSuccess_ = other.isSuccess_;
        message_ = other.message_;
        Errors = other.Errors.ToList();
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static MessageParser<ActionResult> Parser => _parser;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static MessageDescriptor Descriptor => CoreServicesReflection.Descriptor.MessageTypes[12];

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    MessageDescriptor IMessage.Descriptor => Descriptor;

    public IEnumerable<string> Errors { get; set; } = new List<string>();

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool IsSuccess
    {
        get => isSuccess_;
        set => isSuccess_ = value;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string Message
    {
        get => message_;
        set => message_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    public void AddErrors(IEnumerable<string> errors)
    {
        Errors = Errors.Concat(errors).ToList();
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public ActionResult Clone()
    {
        return new ActionResult(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
        return Equals(other as ActionResult);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(ActionResult other)
    {
        if (ReferenceEquals(other, null)) return false;
        if (ReferenceEquals(other, this)) return true;
        if (IsSuccess != other.IsSuccess) return false;
        if (Message != other.Message) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        var hash = 1;
        if (IsSuccess) hash ^= IsSuccess.GetHashCode();
        if (Message.Length != 0) hash ^= Message.GetHashCode();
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
        if (IsSuccess)
        {
            output.WriteRawTag(8);
            output.WriteBool(IsSuccess);
        }

        if (Message.Length != 0)
        {
            output.WriteRawTag(18);
            output.WriteString(Message);
        }

        if (_unknownFields != null) _unknownFields.WriteTo(ref output);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        var size = 0;
        if (IsSuccess) size += 1 + 1;
        if (Message.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Message);
        if (_unknownFields != null) size += _unknownFields.CalculateSize();
        return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(ActionResult other)
    {
        if (other == null) return;
        if (other.IsSuccess) IsSuccess = other.IsSuccess;
        if (other.Message.Length != 0) Message = other.Message;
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
                case 8:
                    IsSuccess = input.ReadBool();
                    break;
                case 18:
                    Message = input.ReadString();
                    break;
                default:
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
    }
}
