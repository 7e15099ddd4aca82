#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using System;
using System.Collections.Generic;
using Common.Lib.Services.ParamsCarriers;
using Common.Lib.Core.Expressions;
using Common.Lib.Core.Context;
using Common.Lib.Core;
using Common.Lib.Infrastructure.Actions;

namespace Common.Lib.Services.Protobuf
{

  #region Messages
  /// <summary>
  /// Запрос объекта репозитория.
  /// Вся суть сообщения в прикрепленном массиве операций выборки.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
  public sealed partial class QueryRepositoryParamsCarrier: IQueryRepositoryParamsCarrier, pb::IMessage<QueryRepositoryParamsCarrier>,
      pb::IBufferMessage
  {

    public IEnumerable<IQueryOperationInfo> Operations => SOperations;
    public QueryRepositoryParamsCarrier(Guid userId, string userToken, DateTime actionTime, string repoTypeName, 
                                                List<Tuple<QueryTypes, IExpressionBuilder, ValueTypes>> operations, int nestingLevel)
    {
      this.RepositoryType = repoTypeName;
      NestingLevel = nestingLevel;
      ServiceInfo = new ParamsCarrierInfo() {UserId = userId, UserToken = userToken, ActionTime = actionTime  };
      foreach (var o in operations)
        SOperations.Add(new QueryOperationInfo( ((int)o.Item1), o.Item2 ));
    }


    public Guid UserId { get=>ServiceInfo.UserId; set=>ServiceInfo.UserId=value;}
    public string UserToken {get=>ServiceInfo.UserToken; set=>ServiceInfo.UserToken=value; }
    public DateTime ActionTime {get=>ServiceInfo.ActionTime; set=>ServiceInfo.ActionTime=value; }

    private static readonly pb::MessageParser<QueryRepositoryParamsCarrier> _parser = new pb::MessageParser<QueryRepositoryParamsCarrier>(() => new QueryRepositoryParamsCarrier());
    private pb::UnknownFieldSet _unknownFields;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<QueryRepositoryParamsCarrier> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Common.Lib.Services.Protobuf.CoreServicesReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public QueryRepositoryParamsCarrier() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public QueryRepositoryParamsCarrier(QueryRepositoryParamsCarrier other) : this() {
      serviceInfo_ = other.serviceInfo_ != null ? other.serviceInfo_.Clone() : null;
      repositoryType_ = other.repositoryType_;
      nestingLevel_ = other.nestingLevel_;
      sOperations_ = other.sOperations_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public QueryRepositoryParamsCarrier Clone() {
      return new QueryRepositoryParamsCarrier(this);
    }

    /// <summary>Field number for the "service_info" field.</summary>
    public const int ServiceInfoFieldNumber = 1;
    private ParamsCarrierInfo serviceInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ParamsCarrierInfo ServiceInfo {
      get { return serviceInfo_; }
      set {
        serviceInfo_ = value;
      }
    }

    /// <summary>Field number for the "repository_type" field.</summary>
    public const int RepositoryTypeFieldNumber = 2;
    private string repositoryType_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string RepositoryType {
      get { return repositoryType_; }
      set {
        repositoryType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nesting_level" field.</summary>
    public const int NestingLevelFieldNumber = 3;
    private int nestingLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int NestingLevel {
      get { return nestingLevel_; }
      set {
        nestingLevel_ = value;
      }
    }

    /// <summary>Field number for the "operations" field.</summary>
    public const int SOperationsFieldNumber = 4;
    private static readonly pb::FieldCodec<global::Common.Lib.Services.Protobuf.QueryOperationInfo> _repeated_sOperations_codec
        = pb::FieldCodec.ForMessage(34, global::Common.Lib.Services.Protobuf.QueryOperationInfo.Parser);
    private readonly pbc::RepeatedField<global::Common.Lib.Services.Protobuf.QueryOperationInfo> sOperations_ = new pbc::RepeatedField<global::Common.Lib.Services.Protobuf.QueryOperationInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Common.Lib.Services.Protobuf.QueryOperationInfo> SOperations {
      get { return sOperations_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as QueryRepositoryParamsCarrier);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(QueryRepositoryParamsCarrier other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(ServiceInfo, other.ServiceInfo)) return false;
      if (RepositoryType != other.RepositoryType) return false;
      if (NestingLevel != other.NestingLevel) return false;
      if(!sOperations_.Equals(other.sOperations_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (serviceInfo_ != null) hash ^= ServiceInfo.GetHashCode();
      if (RepositoryType.Length != 0) hash ^= RepositoryType.GetHashCode();
      if (NestingLevel != 0) hash ^= NestingLevel.GetHashCode();
      hash ^= sOperations_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (serviceInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ServiceInfo);
      }
      if (RepositoryType.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(RepositoryType);
      }
      if (NestingLevel != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(NestingLevel);
      }
      sOperations_.WriteTo(output, _repeated_sOperations_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (serviceInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ServiceInfo);
      }
      if (RepositoryType.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(RepositoryType);
      }
      if (NestingLevel != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(NestingLevel);
      }
      sOperations_.WriteTo(ref output, _repeated_sOperations_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (serviceInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ServiceInfo);
      }
      if (RepositoryType.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RepositoryType);
      }
      if (NestingLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NestingLevel);
      }
      size += sOperations_.CalculateSize(_repeated_sOperations_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(QueryRepositoryParamsCarrier other) {
      if (other == null) {
        return;
      }
      if (other.serviceInfo_ != null) {
        if (serviceInfo_ == null) {
          ServiceInfo = new ParamsCarrierInfo();
        }
        ServiceInfo.MergeFrom(other.ServiceInfo);
      }
      if (other.RepositoryType.Length != 0) {
        RepositoryType = other.RepositoryType;
      }
      if (other.NestingLevel != 0) {
        NestingLevel = other.NestingLevel;
      }
      sOperations_.Add(other.sOperations_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (serviceInfo_ == null) {
              ServiceInfo = new ParamsCarrierInfo();
            }
            input.ReadMessage(ServiceInfo);
            break;
          }
          case 18: {
            RepositoryType = input.ReadString();
            break;
          }
          case 24: {
            NestingLevel = input.ReadInt32();
            break;
          }
          case 34: {
            sOperations_.AddEntriesFrom(input, _repeated_sOperations_codec);
            break;
          }
        }
      }
    #endif
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (serviceInfo_ == null) {
              ServiceInfo = new ParamsCarrierInfo();
            }
            input.ReadMessage(ServiceInfo);
            break;
          }
          case 18: {
            RepositoryType = input.ReadString();
            break;
          }
          case 24: {
            NestingLevel = input.ReadInt32();
            break;
          }
          case 34: {
            sOperations_.AddEntriesFrom(ref input, _repeated_sOperations_codec);
            break;
          }
        }
      }
    }
  }
  /// <summary>
  /// Результат операции выбора конкретного единственного объекта из репозитория.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
  public sealed partial class QueryValueResult : pb::IMessage<QueryValueResult>,
      pb::IBufferMessage
  {

    public void AssignResult<TValue>(QueryResult<TValue> qr)
    {
      this.ActionResult = new ActionResult() { IsSuccess = qr.IsSuccess, Message = qr.Message };
      if (qr.IsSuccess && qr.Value != null) { 
          var type = qr.Value.GetType();
          var serFunc = EntityInfo.GetSerializeFunc(type);
          SValue = serFunc.Invoke(qr.Value);
      }
    }

    private static readonly pb::MessageParser<QueryValueResult> _parser = new pb::MessageParser<QueryValueResult>(() => new QueryValueResult());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<QueryValueResult> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Common.Lib.Services.Protobuf.CoreServicesReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public QueryValueResult() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public QueryValueResult(QueryValueResult other) : this() {
      actionResult_ = other.actionResult_ != null ? other.actionResult_.Clone() : null;
      sValue_ = other.sValue_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public QueryValueResult Clone() {
      return new QueryValueResult(this);
    }

    /// <summary>Field number for the "action_result" field.</summary>
    public const int ActionResultFieldNumber = 1;
    private global::Common.Lib.Services.Protobuf.ActionResult actionResult_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Common.Lib.Services.Protobuf.ActionResult ActionResult {
      get { return actionResult_; }
      set {
        actionResult_ = value;
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int SValueFieldNumber = 2;
    private string sValue_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SValue {
      get { return sValue_; }
      set {
        sValue_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as QueryValueResult);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(QueryValueResult other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(ActionResult, other.ActionResult)) return false;
      if (SValue != other.SValue) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (actionResult_ != null) hash ^= ActionResult.GetHashCode();
      if (SValue.Length != 0) hash ^= SValue.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (actionResult_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ActionResult);
      }
      if (SValue.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(SValue);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (actionResult_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ActionResult);
      }
      if (SValue.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(SValue);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (actionResult_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActionResult);
      }
      if (SValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SValue);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(QueryValueResult other) {
      if (other == null) {
        return;
      }
      if (other.actionResult_ != null) {
        if (actionResult_ == null) {
          ActionResult = new global::Common.Lib.Services.Protobuf.ActionResult();
        }
        ActionResult.MergeFrom(other.ActionResult);
      }
      if (other.SValue.Length != 0) {
        SValue = other.SValue;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (actionResult_ == null) {
              ActionResult = new global::Common.Lib.Services.Protobuf.ActionResult();
            }
            input.ReadMessage(ActionResult);
            break;
          }
          case 18: {
            SValue = input.ReadString();
            break;
          }
        }
      }
    #endif
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (actionResult_ == null) {
              ActionResult = new global::Common.Lib.Services.Protobuf.ActionResult();
            }
            input.ReadMessage(ActionResult);
            break;
          }
          case 18: {
            SValue = input.ReadString();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
  public sealed partial class QueryValuesResult : pb::IMessage<QueryValuesResult>,
      pb::IBufferMessage
  {

    public QueryValuesResult(QueryResult<List<object>> qr)
    {
      this.ActionResult = new ActionResult() { IsSuccess = qr.IsSuccess, Message = qr.Message };
      if ( qr.IsSuccess && qr.Value!=null && qr.Value.Count > 0 ) {
        var type = qr.Value[0].GetType();
        var serializeFunc = EntityInfo.GetSerializeFunc(type);
        qr.Value.DoForeach(o => this.SValue.Add(serializeFunc.Invoke(o)));
      }
    }

    private static readonly pb::MessageParser<QueryValuesResult> _parser = new pb::MessageParser<QueryValuesResult>(() => new QueryValuesResult());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<QueryValuesResult> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Common.Lib.Services.Protobuf.CoreServicesReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public QueryValuesResult() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public QueryValuesResult(QueryValuesResult other) : this() {
      actionResult_ = other.actionResult_ != null ? other.actionResult_.Clone() : null;
      sValue_ = other.sValue_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public QueryValuesResult Clone() {
      return new QueryValuesResult(this);
    }

    /// <summary>Field number for the "action_result" field.</summary>
    public const int ActionResultFieldNumber = 1;
    private global::Common.Lib.Services.Protobuf.ActionResult actionResult_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Common.Lib.Services.Protobuf.ActionResult ActionResult {
      get { return actionResult_; }
      set {
        actionResult_ = value;
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int SValueFieldNumber = 2;
    private static readonly pb::FieldCodec<string> _repeated_sValue_codec
        = pb::FieldCodec.ForString(18);
    private readonly pbc::RepeatedField<string> sValue_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<string> SValue {
      get { return sValue_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as QueryValuesResult);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(QueryValuesResult other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(ActionResult, other.ActionResult)) return false;
      if(!sValue_.Equals(other.sValue_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (actionResult_ != null) hash ^= ActionResult.GetHashCode();
      hash ^= sValue_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (actionResult_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ActionResult);
      }
      sValue_.WriteTo(output, _repeated_sValue_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (actionResult_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ActionResult);
      }
      sValue_.WriteTo(ref output, _repeated_sValue_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (actionResult_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActionResult);
      }
      size += sValue_.CalculateSize(_repeated_sValue_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(QueryValuesResult other) {
      if (other == null) {
        return;
      }
      if (other.actionResult_ != null) {
        if (actionResult_ == null) {
          ActionResult = new global::Common.Lib.Services.Protobuf.ActionResult();
        }
        ActionResult.MergeFrom(other.ActionResult);
      }
      sValue_.Add(other.sValue_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (actionResult_ == null) {
              ActionResult = new global::Common.Lib.Services.Protobuf.ActionResult();
            }
            input.ReadMessage(ActionResult);
            break;
          }
          case 18: {
            sValue_.AddEntriesFrom(input, _repeated_sValue_codec);
            break;
          }
        }
      }
    #endif
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (actionResult_ == null) {
              ActionResult = new global::Common.Lib.Services.Protobuf.ActionResult();
            }
            input.ReadMessage(ActionResult);
            break;
          }
          case 18: {
            sValue_.AddEntriesFrom(ref input, _repeated_sValue_codec);
            break;
          }
        }
      }
    }

  }
  #endregion
}
#endregion Designer generated code
