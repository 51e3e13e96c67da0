#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Google.Api.Expr.V1Beta1 {

  /// <summary>Holder for reflection information generated from google/api/expr/v1beta1/expr.proto</summary>
  public static class ExprReflection {
    #region Descriptor
    /// <summary>File descriptor for google/api/expr/v1beta1/expr.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // C# runs the static constructor before this getter's first use, so callers see a built
      // descriptor; if construction throws, every later access fails with
      // TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor below; nothing else in the class assigns it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading SourceReflection.Descriptor and StructReflection.Descriptor inside this constructor
    /// runs their own static initialization first, so dependencies are built before this file's
    /// descriptor.
    /// </summary>
    static ExprReflection() {
      // The string pieces are joined and then decoded as base64 into serialized descriptor bytes;
      // any malformed piece makes FromBase64String throw FormatException and fails type
      // initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiJnb29nbGUvYXBpL2V4cHIvdjFiZXRhMS9leHByLnByb3RvEhdnb29nbGUu",
            "YXBpLmV4cHIudjFiZXRhMRokZ29vZ2xlL2FwaS9leHByL3YxYmV0YTEvc291",
            "cmNlLnByb3RvGhxnb29nbGUvcHJvdG9idWYvc3RydWN0LnByb3RvIosBCgpQ",
            "YXJzZWRFeHByEisKBGV4cHIYAiABKAsyHS5nb29nbGUuYXBpLmV4cHIudjFi",
            "ZXRhMS5FeHByEjgKC3NvdXJjZV9pbmZvGAMgASgLMiMuZ29vZ2xlLmFwaS5l",
            "eHByLnYxYmV0YTEuU291cmNlSW5mbxIWCg5zeW50YXhfdmVyc2lvbhgEIAEo",
            "CSKrCgoERXhwchIKCgJpZBgCIAEoBRI4CgxsaXRlcmFsX2V4cHIYAyABKAsy",
            "IC5nb29nbGUuYXBpLmV4cHIudjFiZXRhMS5MaXRlcmFsSAASOQoKaWRlbnRf",
            "ZXhwchgEIAEoCzIjLmdvb2dsZS5hcGkuZXhwci52MWJldGExLkV4cHIuSWRl",
            "bnRIABI7CgtzZWxlY3RfZXhwchgFIAEoCzIkLmdvb2dsZS5hcGkuZXhwci52",
            "MWJldGExLkV4cHIuU2VsZWN0SAASNwoJY2FsbF9leHByGAYgASgLMiIuZ29v",
            "Z2xlLmFwaS5leHByLnYxYmV0YTEuRXhwci5DYWxsSAASPQoJbGlzdF9leHBy",
            "GAcgASgLMiguZ29vZ2xlLmFwaS5leHByLnYxYmV0YTEuRXhwci5DcmVhdGVM",
            "aXN0SAASQQoLc3RydWN0X2V4cHIYCCABKAsyKi5nb29nbGUuYXBpLmV4cHIu",
            "djFiZXRhMS5FeHByLkNyZWF0ZVN0cnVjdEgAEkkKEmNvbXByZWhlbnNpb25f",
            "ZXhwchgJIAEoCzIrLmdvb2dsZS5hcGkuZXhwci52MWJldGExLkV4cHIuQ29t",
            "cHJlaGVuc2lvbkgAGhUKBUlkZW50EgwKBG5hbWUYASABKAkaWgoGU2VsZWN0",
            "Ei4KB29wZXJhbmQYASABKAsyHS5nb29nbGUuYXBpLmV4cHIudjFiZXRhMS5F",
            "eHByEg0KBWZpZWxkGAIgASgJEhEKCXRlc3Rfb25seRgDIAEoCBp0CgRDYWxs",
            "Ei0KBnRhcmdldBgBIAEoCzIdLmdvb2dsZS5hcGkuZXhwci52MWJldGExLkV4",
            "cHISEAoIZnVuY3Rpb24YAiABKAkSKwoEYXJncxgDIAMoCzIdLmdvb2dsZS5h",
            "cGkuZXhwci52MWJldGExLkV4cHIaPQoKQ3JlYXRlTGlzdBIvCghlbGVtZW50",
            "cxgBIAMoCzIdLmdvb2dsZS5hcGkuZXhwci52MWJldGExLkV4cHIa9gEKDENy",
            "ZWF0ZVN0cnVjdBIMCgR0eXBlGAEgASgJEkEKB2VudHJpZXMYAiADKAsyMC5n",
            "b29nbGUuYXBpLmV4cHIudjFiZXRhMS5FeHByLkNyZWF0ZVN0cnVjdC5FbnRy",
            "eRqUAQoFRW50cnkSCgoCaWQYASABKAUSEwoJZmllbGRfa2V5GAIgASgJSAAS",
            "MAoHbWFwX2tleRgDIAEoCzIdLmdvb2dsZS5hcGkuZXhwci52MWJldGExLkV4",
            "cHJIABIsCgV2YWx1ZRgEIAEoCzIdLmdvb2dsZS5hcGkuZXhwci52MWJldGEx",
            "LkV4cHJCCgoIa2V5X2tpbmQasAIKDUNvbXByZWhlbnNpb24SEAoIaXRlcl92",
            "YXIYASABKAkSMQoKaXRlcl9yYW5nZRgCIAEoCzIdLmdvb2dsZS5hcGkuZXhw",
            "ci52MWJldGExLkV4cHISEAoIYWNjdV92YXIYAyABKAkSMAoJYWNjdV9pbml0",
            "GAQgASgLMh0uZ29vZ2xlLmFwaS5leHByLnYxYmV0YTEuRXhwchI1Cg5sb29w",
            "X2NvbmRpdGlvbhgFIAEoCzIdLmdvb2dsZS5hcGkuZXhwci52MWJldGExLkV4",
            "cHISMAoJbG9vcF9zdGVwGAYgASgLMh0uZ29vZ2xlLmFwaS5leHByLnYxYmV0",
            "YTEuRXhwchItCgZyZXN1bHQYByABKAsyHS5nb29nbGUuYXBpLmV4cHIudjFi",
            "ZXRhMS5FeHByQgsKCWV4cHJfa2luZCLYAQoHTGl0ZXJhbBIwCgpudWxsX3Zh",
            "bHVlGAEgASgOMhouZ29vZ2xlLnByb3RvYnVmLk51bGxWYWx1ZUgAEhQKCmJv",
            "b2xfdmFsdWUYAiABKAhIABIVCgtpbnQ2NF92YWx1ZRgDIAEoA0gAEhYKDHVp",
            "bnQ2NF92YWx1ZRgEIAEoBEgAEhYKDGRvdWJsZV92YWx1ZRgFIAEoAUgAEhYK",
            "DHN0cmluZ192YWx1ZRgGIAEoCUgAEhUKC2J5dGVzX3ZhbHVlGAcgASgMSABC",
            "DwoNY29uc3RhbnRfa2luZEJqChtjb20uZ29vZ2xlLmFwaS5leHByLnYxYmV0",
            "YTFCCUV4cHJQcm90b1ABWjtnb29nbGUuZ29sYW5nLm9yZy9nZW5wcm90by9n",
            "b29nbGVhcGlzL2FwaS9leHByL3YxYmV0YTE7ZXhwcvgBAWIGcHJvdG8z"));
      // The type-info tree must mirror the message order and nesting in the descriptor bytes:
      // ParsedExpr, then Expr with nested Ident, Select, Call, CreateList, CreateStruct (itself
      // holding Entry) and Comprehension, then Literal. Each name array lists C# property names in
      // field order, and the following array names the oneofs. For example, Expr maps eight
      // properties and one oneof, ExprKind, while Entry maps four properties and KeyKind. The
      // leading null means the file declares no top-level enums.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Api.Expr.V1Beta1.SourceReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.StructReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Api.Expr.V1Beta1.ParsedExpr), global::Google.Api.Expr.V1Beta1.ParsedExpr.Parser, new[]{ "Expr", "SourceInfo", "SyntaxVersion" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Api.Expr.V1Beta1.Expr), global::Google.Api.Expr.V1Beta1.Expr.Parser, new[]{ "Id", "LiteralExpr", "IdentExpr", "SelectExpr", "CallExpr", "ListExpr", "StructExpr", "ComprehensionExpr" }, new[]{ "ExprKind" }, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::Google.Api.Expr.V1Beta1.Expr.Types.Ident), global::Google.Api.Expr.V1Beta1.Expr.Types.Ident.Parser, new[]{ "Name" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Google.Api.Expr.V1Beta1.Expr.Types.Select), global::Google.Api.Expr.V1Beta1.Expr.Types.Select.Parser, new[]{ "Operand", "Field", "TestOnly" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Google.Api.Expr.V1Beta1.Expr.Types.Call), global::Google.Api.Expr.V1Beta1.Expr.Types.Call.Parser, new[]{ "Target", "Function", "Args" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Google.Api.Expr.V1Beta1.Expr.Types.CreateList), global::Google.Api.Expr.V1Beta1.Expr.Types.CreateList.Parser, new[]{ "Elements" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Google.Api.Expr.V1Beta1.Expr.Types.CreateStruct), global::Google.Api.Expr.V1Beta1.Expr.Types.CreateStruct.Parser, new[]{ "Type", "Entries" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Google.Api.Expr.V1Beta1.Expr.Types.CreateStruct.Types.Entry), global::Google.Api.Expr.V1Beta1.Expr.Types.CreateStruct.Types.Entry.Parser, new[]{ "Id", "FieldKey", "MapKey", "Value" }, new[]{ "KeyKind" }, null, null)}),
              new pbr::GeneratedClrTypeInfo(typeof(global::Google.Api.Expr.V1Beta1.Expr.Types.Comprehension), global::Google.Api.Expr.V1Beta1.Expr.Types.Comprehension.Parser, new[]{ "IterVar", "IterRange", "AccuVar", "AccuInit", "LoopCondition", "LoopStep", "Result" }, null, null, null)
            }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Api.Expr.V1Beta1.Literal), global::Google.Api.Expr.V1Beta1.Literal.Parser, new[]{ "NullValue", "BoolValue", "Int64Value", "Uint64Value", "DoubleValue", "StringValue", "BytesValue" }, new[]{ "ConstantKind" }, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
