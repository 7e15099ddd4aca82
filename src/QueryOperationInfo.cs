/*
 * Holds a query operation as a Protocol Buffers message: an integer query type plus a list of
 * QueryExpressionInfo entries, exposed through IQueryOperationInfo. The hand-written constructor
 * turns several expression shapes into that list, and the remaining members handle copying,
 * equality, hashing and wire encoding. WriteTo and MergeFrom(CodedInputStream) hand off to the
 * library, which calls back into InternalWriteTo and InternalMergeFrom. Field 1 is the query type
 * and field 2 is the repeated expressions. Unrecognised fields are kept in _unknownFields so they
 * survive a read followed by a write.
 */
namespace Common.Lib.Services.Protobuf
{
    using Common.Lib.Core.Collections;
    using Common.Lib.Core.Expressions;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using pb = global::Google.Protobuf;
    using pbc = global::Google.Protobuf.Collections;
    using pbr = global::Google.Protobuf.Reflection;

    [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
    public sealed class QueryOperationInfo : IQueryOperationInfo, pb::IMessage<QueryOperationInfo>, pb::IBufferMessage
    {
        /// <summary>
        /// The type tests run in order and the first match wins. Any other argument type is only
        /// logged, and SExpressions stays empty.
        /// </summary>
        public QueryOperationInfo(int queryType, object expressions)
        {
            this.QueryType = queryType;
            if (expressions is IQueryExpression[] queryExpressions)
                queryExpressions.DoForeach(exp => this.SExpressions.Add(new QueryExpressionInfo(exp)));
            else if (expressions is ExpressionsGroup group)
                group.Expressions.DoForeach(exp => this.SExpressions.Add(new QueryExpressionInfo(exp)));
            else if (expressions is IPropertySelector[] selectors)
                selectors.DoForeach(sel => this.SExpressions.Add(new QueryExpressionInfo(sel)));
            else if (expressions is IPropertySelector selector)
                this.SExpressions.Add(new QueryExpressionInfo(selector));
            else
            {
                Log.WriteLine("missing QueryOperationInfo.ctor expressions type: " + expressions.GetType().FullName);
            }
            
        }

        /// <summary>
        /// Returns the SExpressions list object itself, not a snapshot, so entries added later show
        /// up through this property too.
        /// </summary>
        public IEnumerable<IQueryExpressionInfo> Expressions { get => SExpressions; }

        /// <summary>
        /// Lets the library build instances through the parameterless constructor before it fills
        /// them from input.
        /// </summary>
        private static readonly pb::MessageParser<QueryOperationInfo> _parser = new pb::MessageParser<QueryOperationInfo>(() => new QueryOperationInfo());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<QueryOperationInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor
        {
            // Takes the fifth message type in the generated descriptor, so this index must follow
            // the order in which messages are declared in the schema.
            get { return CoreServicesReflection.Descriptor.MessageTypes[4]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public QueryOperationInfo()
        {
        }

        /// <summary>
        /// The copy gets its own cloned list and unknown-field set, so adding entries to one
        /// instance does not change the other's list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public QueryOperationInfo(QueryOperationInfo other) : this()
        {
            queryType_ = other.queryType_;
            sExpressions_ = other.sExpressions_.Clone();
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public QueryOperationInfo Clone()
        {
            return new QueryOperationInfo(this);
        }

        public const int QueryTypeFieldNumber = 1;
        private int queryType_;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int QueryType
        {
            get { return queryType_; }
            set { queryType_ = value; }
        }

        /// <summary>
        /// The wire tag is built as (field number &lt;&lt; 3) | wire type. Field 1 as a varint
        /// gives 1&lt;&lt;3|0 = 8, and field 2 as length-delimited gives 2&lt;&lt;3|2 = 18, the
        /// values used in the codec and parser below.
        /// </summary>
        public const int SExpressionsFieldNumber = 2;
        private static readonly pb::FieldCodec<QueryExpressionInfo> _repeated_sExpressions_codec
            = pb::FieldCodec.ForMessage(18, QueryExpressionInfo.Parser);
        private readonly pbc::RepeatedField<QueryExpressionInfo> sExpressions_ = new pbc::RepeatedField<QueryExpressionInfo>();

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<QueryExpressionInfo> SExpressions
        {
            get { return sExpressions_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as QueryOperationInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(QueryOperationInfo other)
        {
            // Null never matches, and the same reference always matches without comparing any
            // fields.
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (QueryType != other.QueryType) return false;
            // The repeated fields are compared element by element in order, so the same
            // expressions in a different order are not equal.
            if (!sExpressions_.Equals(other.sExpressions_)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            // A zero QueryType adds nothing to the hash, which agrees with zero being the default
            // value that is never written.
            if (QueryType != 0) hash ^= QueryType.GetHashCode();
            hash ^= sExpressions_.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            // Under proto3 rules a zero QueryType writes no bytes, and the missing field reads
            // back as 0.
            if (QueryType != 0)
            {
                output.WriteRawTag(8);
                output.WriteInt32(QueryType);
            }
            sExpressions_.WriteTo(ref output, _repeated_sExpressions_codec);
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (QueryType != 0)
            {
                // One byte covers tag 8 plus the varint length of the value. For example,
                // QueryType 3 takes 1 + 1 = 2 bytes, while a negative value takes a 10-byte
                // varint.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(QueryType);
            }
            // Each list entry adds its tag byte, a length prefix and the encoded message size,
            // matching what InternalWriteTo emits.
            size += sExpressions_.CalculateSize(_repeated_sExpressions_codec);
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(QueryOperationInfo other)
        {
            // Merging from null does nothing. A non-zero QueryType in the other message overwrites
            // this one, and a zero leaves it unchanged.
            if (other == null)
            {
                return;
            }
            if (other.QueryType != 0)
            {
                QueryType = other.QueryType;
            }
            // Entries are appended, not replaced. Merging a message with 3 expressions into one
            // with 2 leaves 5.
            sExpressions_.Add(other.sExpressions_);
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input or the current length limit, which ends
            // the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Tags this message does not know are stored, not dropped, so writing the
                        // message again reproduces them.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 8:
                        {
                            // If field 1 appears more than once, the last value read wins.
                            QueryType = input.ReadInt32();
                            break;
                        }
                    case 18:
                        {
                            // Each occurrence of tag 18 appends one decoded QueryExpressionInfo to
                            // the existing list.
                            sExpressions_.AddEntriesFrom(ref input, _repeated_sExpressions_codec);
                            break;
                        }
                }
            }
        }
    }
}
