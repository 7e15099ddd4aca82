using System.CodeDom.Compiler;
using System.Collections;
using System.Diagnostics;
using Common.Lib.Infrastructure;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

namespace Common.Lib.Services.Protobuf;

[DebuggerDisplay("{ToString(),nq}")]
public sealed class DeleteResult : IDeleteResult, IMessage<DeleteResult>, IEquatable<DeleteResult>,
    IDeepCloneable<DeleteResult>, IBufferMessage
{
    /// <summary>
    ///     Field number for the "IsSuccess" field.
    /// </summary>
    public const int IsSuccessFieldNumber = 1;

    /// <summary>
    ///     Field number for the "Message" field.
    /// </summary>
    public const int MessageFieldNumber = 2;

    /// <summary>
    ///     Field number for the "SErrors" field.
    /// </summary>
    public const int SErrorsFieldNumber = 3;

    private static readonly MessageParser<DeleteResult> _parser = new(() => new DeleteResult());
    private static readonly FieldCodec<string> _repeated_sErrors_codec = FieldCodec.ForString(26);

    private readonly RepeatedField<string> sErrors_ = new();
    private UnknownFieldSet _unknownFields;
    private bool isSuccess_;
    private string message_ = "";

    public DeleteResult(IDeleteResult deleteResult)
    {
        IsSuccess = deleteResult.IsSuccess;
        Message = deleteResult.Message;
        Errors = deleteResult.Errors;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public DeleteResult()
    {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public DeleteResult(DeleteResult other) : this()
    {
        isSuccess_ = other.isSuccess_;
        message_ = other.message_;
        sErrors_ = other.sErrors_.Clone();
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    public IEnumerable<string> Errors
    {
        get => sErrors_;
        set
        {
            var errors = value.ToList();
            sErrors_.Clear();
            foreach (var o in errors) sErrors_.Add(o);
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static MessageParser<DeleteResult> Parser => _parser;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static MessageDescriptor Descriptor => CoreServicesReflection.Descriptor.MessageTypes[13];

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    MessageDescriptor IMessage.Descriptor => Descriptor;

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

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public RepeatedField<string> SErrors => sErrors_;

    public void AddErrors(IEnumerable<string> errors)
    {
        sErrors_.Add(errors);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public DeleteResult Clone()
    {
        return new DeleteResult(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
        return Equals(other as DeleteResult);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(DeleteResult other)
    {
        if (ReferenceEquals(other, null)) return false;
        if (ReferenceEquals(other, this)) return true;
        if (IsSuccess != other.IsSuccess) return false;
        if (Message != other.Message) return false;
        if (!sErrors_.Equals(other.sErrors_)) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        var hash = 1;
        if (IsSuccess) hash ^= IsSuccess.GetHashCode();
        if (Message.Length != 0) hash ^= Message.GetHashCode();
        hash ^= sErrors_.GetHashCode();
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

        sErrors_.WriteTo(ref output, _repeated_sErrors_codec);
        if (_unknownFields != null) _unknownFields.WriteTo(ref output);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        var size = 0;
        if (IsSuccess) size += 1 + 1;
        if (Message.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Message);
        size += sErrors_.CalculateSize(_repeated_sErrors_codec);
        if (_unknownFields != null) size += _unknownFields.CalculateSize();
        return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(DeleteResult other)
    {
        if (other == null) return;
        if (other.IsSuccess) IsSuccess = other.IsSuccess;
        if (other.Message.Length != 0) Message = other.Message;
        sErrors_.Add(other.sErrors_);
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
                case 26:
                    sErrors_.AddEntriesFrom(ref input, _repeated_sErrors_codec);
                    break;
                default:
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
    }
}
