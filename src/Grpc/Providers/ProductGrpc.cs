/*
 * Defines two protobuf message classes, PlatformProductResult and FirmProductResult, that hold
 * product data as strings, doubles and integers and convert it to and from the protobuf binary
 * wire format. Both classes follow the same path. Parsing enters through the static Parser or
 * MergeFrom(CodedInputStream), which hands off to InternalMergeFrom to read the input tag by tag.
 * Writing goes through WriteTo into InternalWriteTo, and CalculateSize reports the byte count of
 * that same output. Writing, sizing, hashing and message merging all skip a field that holds its
 * default value (an empty string or zero), so these four methods must change together when a field
 * is added. Tags a class does not recognize are kept in _unknownFields and written back after the
 * known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using grpc = global::Grpc.Core;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Tobacco.Product.Grpc.Providers {
  /// <summary>
  /// 平台产品结果
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed partial class PlatformProductResult : pb::IMessage<PlatformProductResult>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The factory lambda gives each parse a new empty instance, so parsed messages never share
    /// field state, and one parser instance serves every caller.
    /// </summary>
    private static readonly pb::MessageParser<PlatformProductResult> _parser = new pb::MessageParser<PlatformProductResult>(() => new PlatformProductResult());
    /// <summary>
    /// Holds tags from the input that no case in InternalMergeFrom recognizes. It stays null until
    /// the first such tag arrives, which is why every use either checks for null or passes it
    /// through the UnknownFieldSet helpers.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PlatformProductResult> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 selects this message from the message types of the ProductReflection descriptor.
      // It has to match that descriptor's ordering, or reflection and JSON formatting would
      // describe a different message.
      get { return ProductReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PlatformProductResult() {
      // OnConstruction is a partial hook; if no part of the class implements it, the compiler
      // removes this call.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PlatformProductResult(PlatformProductResult other) : this() {
      // Chaining to this() runs OnConstruction first. The fields are then copied directly,
      // bypassing the setters' null checks, because the source values are already non-null;
      // strings are immutable, so sharing them between the copies is harmless.
      productCode_ = other.productCode_;
      productName_ = other.productName_;
      brandName_ = other.brandName_;
      recoveryPrice_ = other.recoveryPrice_;
      wholesalePrice_ = other.wholesalePrice_;
      officialWholesalePrice_ = other.officialWholesalePrice_;
      recoveryPriceUpdateTime_ = other.recoveryPriceUpdateTime_;
      boxBarCode_ = other.boxBarCode_;
      // The unknown-field set is cloned rather than shared, so a later merge into either copy does
      // not show up in the other.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PlatformProductResult Clone() {
      // Relies on the copy constructor, so the returned message can be changed without affecting
      // this one.
      return new PlatformProductResult(this);
    }

    /// <summary>Field number for the "productCode" field.</summary>
    public const int ProductCodeFieldNumber = 1;
    /// <summary>
    /// Proto3 strings start empty rather than null, and the Length checks in writing, sizing,
    /// hashing and merging depend on this.
    /// </summary>
    private string productCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ProductCode {
      get { return productCode_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the never-null rule the
        // Length tests rely on; assign "" to clear the field.
        productCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "productName" field.</summary>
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

    /// <summary>Field number for the "brandName" field.</summary>
    public const int BrandNameFieldNumber = 3;
    private string brandName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string BrandName {
      get { return brandName_; }
      set {
        brandName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "recoveryPrice" field.</summary>
    public const int RecoveryPriceFieldNumber = 4;
    /// <summary>
    /// Doubles default to 0. A value comparing equal to 0D, which includes negative zero, counts as
    /// unset and is not written.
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

    /// <summary>Field number for the "wholesalePrice" field.</summary>
    public const int WholesalePriceFieldNumber = 5;
    private double wholesalePrice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double WholesalePrice {
      get { return wholesalePrice_; }
      set {
        wholesalePrice_ = value;
      }
    }

    /// <summary>Field number for the "officialWholesalePrice" field.</summary>
    public const int OfficialWholesalePriceFieldNumber = 6;
    private double officialWholesalePrice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double OfficialWholesalePrice {
      get { return officialWholesalePrice_; }
      set {
        officialWholesalePrice_ = value;
      }
    }

    /// <summary>Field number for the "recoveryPriceUpdateTime" field.</summary>
    public const int RecoveryPriceUpdateTimeFieldNumber = 7;
    /// <summary>
    /// Stored as a plain 64-bit integer with no unit or epoch applied here; 0 counts as absent on
    /// the wire.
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

    /// <summary>Field number for the "boxBarCode" field.</summary>
    public const int BoxBarCodeFieldNumber = 8;
    private string boxBarCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string BoxBarCode {
      get { return boxBarCode_; }
      set {
        boxBarCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast turns any other type, or null, into null, which the typed overload then
      // reports as unequal.
      return Equals(other as PlatformProductResult);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PlatformProductResult other) {
      // Null and same-reference checks return early, so the field-by-field comparison below only
      // runs for two distinct instances.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String fields compare by value through the string != operator.
      if (ProductCode != other.ProductCode) return false;
      if (ProductName != other.ProductName) return false;
      if (BrandName != other.BrandName) return false;
      // Doubles compare by bit pattern. Two NaNs with identical bits count as equal, and 0.0
      // differs from -0.0, unlike with the == operator.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(RecoveryPrice, other.RecoveryPrice)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(WholesalePrice, other.WholesalePrice)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(OfficialWholesalePrice, other.OfficialWholesalePrice)) return false;
      if (RecoveryPriceUpdateTime != other.RecoveryPriceUpdateTime) return false;
      if (BoxBarCode != other.BoxBarCode) return false;
      // Unknown fields take part in equality, so two messages with the same known fields but
      // different unrecognized tags are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default field, so a field at its default adds nothing.
      // For example, a message whose only set field is ProductCode "A" hashes to 1 ^
      // "A".GetHashCode().
      int hash = 1;
      if (ProductCode.Length != 0) hash ^= ProductCode.GetHashCode();
      if (ProductName.Length != 0) hash ^= ProductName.GetHashCode();
      if (BrandName.Length != 0) hash ^= BrandName.GetHashCode();
      // Uses the same bitwise comparer as Equals, so messages that Equals treats as equal also
      // hash alike.
      if (RecoveryPrice != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(RecoveryPrice);
      if (WholesalePrice != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(WholesalePrice);
      if (OfficialWholesalePrice != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(OfficialWholesalePrice);
      if (RecoveryPriceUpdateTime != 0L) hash ^= RecoveryPriceUpdateTime.GetHashCode();
      if (BoxBarCode.Length != 0) hash ^= BoxBarCode.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging; this is separate from the binary
      // wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Goes through the buffer-based writer, which calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag byte is the field number shifted left by three, ORed with the wire type. Here 10
      // = (1 << 3) | 2, a length-delimited string.
      if (ProductCode.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ProductCode);
      }
      if (ProductName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ProductName);
      }
      if (BrandName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(BrandName);
      }
      if (RecoveryPrice != 0D) {
        // 33 = (4 << 3) | 1, the fixed 64-bit wire type used for doubles.
        output.WriteRawTag(33);
        output.WriteDouble(RecoveryPrice);
      }
      if (WholesalePrice != 0D) {
        output.WriteRawTag(41);
        output.WriteDouble(WholesalePrice);
      }
      if (OfficialWholesalePrice != 0D) {
        output.WriteRawTag(49);
        output.WriteDouble(OfficialWholesalePrice);
      }
      if (RecoveryPriceUpdateTime != 0L) {
        // 56 = (7 << 3) | 0, a varint; a negative value takes ten bytes.
        output.WriteRawTag(56);
        output.WriteInt64(RecoveryPriceUpdateTime);
      }
      if (BoxBarCode.Length != 0) {
        // 66 = (8 << 3) | 2, the last known field. Known fields go out in ascending field-number
        // order.
        output.WriteRawTag(66);
        output.WriteString(BoxBarCode);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last, after all known fields, so data under unrecognized tags
        // survives a parse-and-write round trip.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must match InternalWriteTo field for field. Each known tag fits in one byte because every
      // field number here is below 16.
      int size = 0;
      if (ProductCode.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For example, "ABC"
        // gives 1 + 3, so with its tag the field costs 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductCode);
      }
      if (ProductName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductName);
      }
      if (BrandName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BrandName);
      }
      if (RecoveryPrice != 0D) {
        // A double always takes 8 bytes on the wire, so a non-zero price costs 9 bytes including
        // its tag.
        size += 1 + 8;
      }
      if (WholesalePrice != 0D) {
        size += 1 + 8;
      }
      if (OfficialWholesalePrice != 0D) {
        size += 1 + 8;
      }
      if (RecoveryPriceUpdateTime != 0L) {
        // Varint size depends on magnitude: a value from 0 to 127 takes 1 byte, while any negative
        // value takes 10, giving 11 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RecoveryPriceUpdateTime);
      }
      if (BoxBarCode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BoxBarCode);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PlatformProductResult other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge cannot reset a field to "" or 0. For
      // example, merging a message whose ProductName is empty leaves this ProductName unchanged.
      if (other.ProductCode.Length != 0) {
        ProductCode = other.ProductCode;
      }
      if (other.ProductName.Length != 0) {
        ProductName = other.ProductName;
      }
      if (other.BrandName.Length != 0) {
        BrandName = other.BrandName;
      }
      if (other.RecoveryPrice != 0D) {
        RecoveryPrice = other.RecoveryPrice;
      }
      if (other.WholesalePrice != 0D) {
        WholesalePrice = other.WholesalePrice;
      }
      if (other.OfficialWholesalePrice != 0D) {
        OfficialWholesalePrice = other.OfficialWholesalePrice;
      }
      if (other.RecoveryPriceUpdateTime != 0L) {
        RecoveryPriceUpdateTime = other.RecoveryPriceUpdateTime;
      }
      if (other.BoxBarCode.Length != 0) {
        BoxBarCode = other.BoxBarCode;
      }
      // Unknown fields from both messages are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Goes through the buffer-based parser, which calls InternalMergeFrom below. Existing values
      // change only where the input carries that field.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A repeated tag overwrites
      // the earlier value, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below, including a known field number sent with a different wire
            // type, is stored in _unknownFields instead of causing a failure.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Assigning through the property applies the setter's non-null check to the parsed
            // string.
            ProductCode = input.ReadString();
            break;
          }
          case 18: {
            ProductName = input.ReadString();
            break;
          }
          case 26: {
            BrandName = input.ReadString();
            break;
          }
          case 33: {
            RecoveryPrice = input.ReadDouble();
            break;
          }
          case 41: {
            WholesalePrice = input.ReadDouble();
            break;
          }
          case 49: {
            OfficialWholesalePrice = input.ReadDouble();
            break;
          }
          case 56: {
            RecoveryPriceUpdateTime = input.ReadInt64();
            break;
          }
          case 66: {
            BoxBarCode = input.ReadString();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// 供应商产品结果
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed partial class FirmProductResult : pb::IMessage<FirmProductResult>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Same per-parse factory as the platform class, so each parse starts from a new
    /// FirmProductResult.
    /// </summary>
    private static readonly pb::MessageParser<FirmProductResult> _parser = new pb::MessageParser<FirmProductResult>(() => new FirmProductResult());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<FirmProductResult> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 selects this message among the ProductReflection descriptor's message types and
      // must match that ordering.
      get { return ProductReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public FirmProductResult() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public FirmProductResult(FirmProductResult other) : this() {
      // Copies every field directly, as in the platform copy constructor; the setters' null checks
      // are not needed because the source values are already non-null.
      productCode_ = other.productCode_;
      productName_ = other.productName_;
      firmCode_ = other.firmCode_;
      firmName_ = other.firmName_;
      source_ = other.source_;
      recoveryPrice_ = other.recoveryPrice_;
      recoveryPriceUpdateTime_ = other.recoveryPriceUpdateTime_;
      // Cloning the unknown-field set keeps the copy independent of its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public FirmProductResult Clone() {
      return new FirmProductResult(this);
    }

    /// <summary>Field number for the "productCode" field.</summary>
    public const int ProductCodeFieldNumber = 1;
    private string productCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ProductCode {
      get { return productCode_; }
      set {
        productCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "productName" field.</summary>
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

    /// <summary>Field number for the "firmCode" field.</summary>
    public const int FirmCodeFieldNumber = 3;
    /// <summary>
    /// FirmCode and FirmName follow the same rule as the other strings: never null, and empty means
    /// unset.
    /// </summary>
    private string firmCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string FirmCode {
      get { return firmCode_; }
      set {
        firmCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "firmName" field.</summary>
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

    /// <summary>Field number for the "source" field.</summary>
    public const int SourceFieldNumber = 5;
    /// <summary>
    /// A plain int32 with no range check: 0 counts as unset, and negative values are accepted.
    /// </summary>
    private int source_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Source {
      get { return source_; }
      set {
        source_ = value;
      }
    }

    /// <summary>Field number for the "recoveryPrice" field.</summary>
    public const int RecoveryPriceFieldNumber = 6;
    private double recoveryPrice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double RecoveryPrice {
      get { return recoveryPrice_; }
      set {
        recoveryPrice_ = value;
      }
    }

    /// <summary>Field number for the "recoveryPriceUpdateTime" field.</summary>
    public const int RecoveryPriceUpdateTimeFieldNumber = 7;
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
      // A non-FirmProductResult argument, such as a PlatformProductResult, becomes null here and
      // compares unequal.
      return Equals(other as FirmProductResult);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(FirmProductResult other) {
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
      // Source compares as a plain integer; only RecoveryPrice needs the bitwise double comparer
      // in this class.
      if (Source != other.Source) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(RecoveryPrice, other.RecoveryPrice)) return false;
      if (RecoveryPriceUpdateTime != other.RecoveryPriceUpdateTime) return false;
      // As in the platform class, unrecognized tags are part of equality.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Same XOR scheme as the platform class. For example, a message whose only set field is
      // Source 3 hashes to 1 ^ 3 = 2, since an int hashes to its own value.
      int hash = 1;
      if (ProductCode.Length != 0) hash ^= ProductCode.GetHashCode();
      if (ProductName.Length != 0) hash ^= ProductName.GetHashCode();
      if (FirmCode.Length != 0) hash ^= FirmCode.GetHashCode();
      if (FirmName.Length != 0) hash ^= FirmName.GetHashCode();
      if (Source != 0) hash ^= Source.GetHashCode();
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
      // JSON diagnostic text for logging only.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes through InternalWriteTo below via the buffer-based writer.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields 1 and 2 share the platform message's tags 10 and 18. From field 3 on, the two
      // layouts diverge.
      if (ProductCode.Length != 0) {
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
        // 34 = (4 << 3) | 2. Field 4 is a string here but a double in PlatformProductResult, so
        // the bytes of one message do not parse into the matching fields of the other.
        output.WriteRawTag(34);
        output.WriteString(FirmName);
      }
      if (Source != 0) {
        // 40 = (5 << 3) | 0, a varint. WriteInt32 sign-extends negatives, so any negative Source
        // takes ten bytes.
        output.WriteRawTag(40);
        output.WriteInt32(Source);
      }
      if (RecoveryPrice != 0D) {
        // 49 = (6 << 3) | 1. RecoveryPrice is field 6 here but field 4 in the platform message.
        output.WriteRawTag(49);
        output.WriteDouble(RecoveryPrice);
      }
      if (RecoveryPriceUpdateTime != 0L) {
        // Field 7 uses the same tag 56 in both messages.
        output.WriteRawTag(56);
        output.WriteInt64(RecoveryPriceUpdateTime);
      }
      if (_unknownFields != null) {
        // Unrecognized tags are written after the known fields, keeping the round trip intact.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must match InternalWriteTo above. All seven field numbers are below 16, so each tag costs
      // one byte.
      int size = 0;
      if (ProductCode.Length != 0) {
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
      if (Source != 0) {
        // ComputeInt32Size agrees with WriteInt32. For example, Source 3 costs 1 byte, so the
        // field totals 2 bytes, while a negative Source totals 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Source);
      }
      if (RecoveryPrice != 0D) {
        // Fixed 8 bytes for the double plus 1 for its tag.
        size += 1 + 8;
      }
      if (RecoveryPriceUpdateTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RecoveryPriceUpdateTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(FirmProductResult other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default strings replace the current ones; an empty string in the other message is
      // treated as absent.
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
      // A Source of 0 in the other message never overwrites, so a merge cannot clear Source.
      if (other.Source != 0) {
        Source = other.Source;
      }
      if (other.RecoveryPrice != 0D) {
        RecoveryPrice = other.RecoveryPrice;
      }
      if (other.RecoveryPriceUpdateTime != 0L) {
        RecoveryPriceUpdateTime = other.RecoveryPriceUpdateTime;
      }
      // Unknown fields from both sides are kept together.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reading goes through InternalMergeFrom below. Fields absent from the input keep their
      // current values.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Same loop as the platform parser, but the tag-to-field mapping differs: tag 49 fills
      // RecoveryPrice here and OfficialWholesalePrice there.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags without a case, including those used only by the platform layout such as 33 and
            // 41, are stored as unknown fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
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
          case 40: {
            // No range check is applied to the parsed value; whatever the stream holds becomes
            // Source.
            Source = input.ReadInt32();
            break;
          }
          case 49: {
            // Assigning 0 from the stream is allowed here, even though writing would later omit
            // it.
            RecoveryPrice = input.ReadDouble();
            break;
          }
          case 56: {
            RecoveryPriceUpdateTime = input.ReadInt64();
            break;
          }
        }
      }
    }
  }
}

#endregion
