/*
 * Defines a protobuf message that holds a product's recovery price: four string fields for product
 * and firm code and name, a double price and an int64 update time, numbered 1 to 6. The string
 * setters reject null, so every other method can read Length without a null check. Writing goes
 * through WriteTo and InternalWriteTo, which emit only fields that differ from their defaults, and
 * CalculateSize counts the same bytes. Parsing goes through MergeFrom(CodedInputStream) and
 * InternalMergeFrom, which dispatch on wire tags and keep unrecognised ones in _unknownFields so
 * they are written back out unchanged.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Tobacco.Product.GrpcModels {

  /// <summary>
  /// 回收价模型
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed partial class RecoveryProductModel : pb::IMessage<RecoveryProductModel>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The shared parser builds each instance with the parameterless constructor and then fills it
    /// through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<RecoveryProductModel> _parser = new pb::MessageParser<RecoveryProductModel>(() => new RecoveryProductModel());
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not handle. It stays null until
    /// one is seen, and Equals, GetHashCode, CalculateSize and InternalWriteTo all accept that
    /// null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<RecoveryProductModel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the first message type from the file descriptor held by the reflection class, so it
      // depends on this message being declared first in that file.
      get { return global::Tobacco.Product.GrpcModels.RecoveryProductModelReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RecoveryProductModel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RecoveryProductModel(RecoveryProductModel other) : this() {
      // Strings are immutable and the other fields are value types, so assigning them is enough.
      // Only the unknown-field set needs its own copy.
      productCode_ = other.productCode_;
      productName_ = other.productName_;
      firmCode_ = other.firmCode_;
      firmName_ = other.firmName_;
      recoveryPrice_ = other.recoveryPrice_;
      recoveryPriceUpdateTime_ = other.recoveryPriceUpdateTime_;
      // Clone returns null for a null set, so a source with no unknown fields gives a copy with
      // none.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RecoveryProductModel Clone() {
      // Gives an independent copy: later changes to either message do not show up in the other.
      return new RecoveryProductModel(this);
    }

    /// <summary>Field number for the "ProductCode" field.</summary>
    public const int ProductCodeFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, the proto3 default, which is never written to the wire. The
    /// other three string fields work the same way.
    /// </summary>
    private string productCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ProductCode {
      get { return productCode_; }
      set {
        // A null value throws ArgumentNullException; clearing the field means assigning "".
        productCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ProductName" field.</summary>
    public const int ProductNameFieldNumber = 2;
    private string productName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ProductName {
      get { return productName_; }
      set {
        productName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "FirmCode" field.</summary>
    public const int FirmCodeFieldNumber = 3;
    private string firmCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string FirmCode {
      get { return firmCode_; }
      set {
        firmCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "FirmName" field.</summary>
    public const int FirmNameFieldNumber = 4;
    private string firmName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string FirmName {
      get { return firmName_; }
      set {
        firmName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RecoveryPrice" field.</summary>
    public const int RecoveryPriceFieldNumber = 5;
    /// <summary>
    /// Zero is the default and is neither written nor merged.
    /// </summary>
    private double recoveryPrice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double RecoveryPrice {
      get { return recoveryPrice_; }
      set {
        recoveryPrice_ = value;
      }
    }

    /// <summary>Field number for the "RecoveryPriceUpdateTime" field.</summary>
    public const int RecoveryPriceUpdateTimeFieldNumber = 6;
    /// <summary>
    /// Written as a varint, so small non-negative values take few bytes; for example 1 takes one
    /// byte after the tag.
    /// </summary>
    private long recoveryPriceUpdateTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long RecoveryPriceUpdateTime {
      get { return recoveryPriceUpdateTime_; }
      set {
        recoveryPriceUpdateTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Any object that is not a RecoveryProductModel, or is null, becomes null here, and the
      // typed overload then returns false.
      return Equals(other as RecoveryProductModel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RecoveryProductModel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ProductCode != other.ProductCode) return false;
      if (ProductName != other.ProductName) return false;
      if (FirmCode != other.FirmCode) return false;
      if (FirmName != other.FirmName) return false;
      // Compares the raw bits of the doubles, so two NaN values with the same bits count as equal,
      // while 0.0 and -0.0 do not.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(RecoveryPrice, other.RecoveryPrice)) return false;
      if (RecoveryPriceUpdateTime != other.RecoveryPriceUpdateTime) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is not at its default, so a message
      // with every field at default and no unknown fields hashes to 1.
      int hash = 1;
      if (ProductCode.Length != 0) hash ^= ProductCode.GetHashCode();
      if (ProductName.Length != 0) hash ^= ProductName.GetHashCode();
      if (FirmCode.Length != 0) hash ^= FirmCode.GetHashCode();
      if (FirmName.Length != 0) hash ^= FirmName.GetHashCode();
      if (RecoveryPrice != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(RecoveryPrice);
      if (RecoveryPriceUpdateTime != 0L) hash ^= RecoveryPriceUpdateTime.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces the JSON diagnostic form, intended for logs and debugging rather than for wire
      // exchange.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the buffer-based path, which ends in InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in field-number order and skipped when at their default, which is
      // proto3 behaviour, so an empty message writes zero bytes.
      if (ProductCode.Length != 0) {
        // Tag = field number shifted left 3 bits, OR the wire type: (1 << 3) | 2 = 10 for a
        // length-delimited string. The same rule gives 18, 26 and 34 for fields 2 to 4.
        output.WriteRawTag(10);
        output.WriteString(ProductCode);
      }
      if (ProductName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ProductName);
      }
      if (FirmCode.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(FirmCode);
      }
      if (FirmName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(FirmName);
      }
      if (RecoveryPrice != 0D) {
        // (5 << 3) | 1 = 41, wire type 1 being a fixed 64-bit value, so the double always takes 8
        // bytes.
        output.WriteRawTag(41);
        output.WriteDouble(RecoveryPrice);
      }
      if (RecoveryPriceUpdateTime != 0L) {
        // (6 << 3) | 0 = 48, wire type 0 being a varint.
        output.WriteRawTag(48);
        output.WriteInt64(RecoveryPriceUpdateTime);
      }
      if (_unknownFields != null) {
        // Unknown fields go out last, after the known ones, in the order they were read.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must match exactly what InternalWriteTo emits, because callers use it to size buffers and
      // length prefixes.
      int size = 0;
      if (ProductCode.Length != 0) {
        // Each tag is one byte because field numbers below 16 fit in one varint byte.
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes; for example "AB" gives
        // 1 + (1 + 2) = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductCode);
      }
      if (ProductName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductName);
      }
      if (FirmCode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FirmCode);
      }
      if (FirmName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FirmName);
      }
      if (RecoveryPrice != 0D) {
        // One tag byte plus the fixed 8-byte double.
        size += 1 + 8;
      }
      if (RecoveryPriceUpdateTime != 0L) {
        // For example, 1000 needs a 2-byte varint, giving 3 bytes; a negative value always takes
        // 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RecoveryPriceUpdateTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RecoveryProductModel other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite this message, so a merge can never reset a field back to
      // "" or 0.
      if (other.ProductCode.Length != 0) {
        ProductCode = other.ProductCode;
      }
      if (other.ProductName.Length != 0) {
        ProductName = other.ProductName;
      }
      if (other.FirmCode.Length != 0) {
        FirmCode = other.FirmCode;
      }
      if (other.FirmName.Length != 0) {
        FirmName = other.FirmName;
      }
      if (other.RecoveryPrice != 0D) {
        RecoveryPrice = other.RecoveryPrice;
      }
      if (other.RecoveryPriceUpdateTime != 0L) {
        RecoveryPriceUpdateTime = other.RecoveryPriceUpdateTime;
      }
      // Combines both sets, creating one if this message had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Hands off to the buffer-based path, which ends in InternalMergeFrom.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A repeated tag simply
      // overwrites the earlier value, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below, including a known field number sent with a different wire
            // type, is kept as an unknown field instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Goes through the property setter, so the null check in the setter applies here as
            // well.
            ProductCode = input.ReadString();
            break;
          }
          case 18: {
            ProductName = input.ReadString();
            break;
          }
          case 26: {
            FirmCode = input.ReadString();
            break;
          }
          case 34: {
            FirmName = input.ReadString();
            break;
          }
          // Tag 41 is field 5 with the fixed 64-bit wire type; this reads 8 little-endian bytes as
          // a double.
          case 41: {
            RecoveryPrice = input.ReadDouble();
            break;
          }
          case 48: {
            RecoveryPriceUpdateTime = input.ReadInt64();
            break;
          }
        }
      }
    }
  }
}

#endregion Designer generated code
