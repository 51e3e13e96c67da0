/*
 * Builds, once per process, the protobuf file descriptor for the checked-expression message types
 * and exposes it through a static property. The static constructor decodes an embedded Base64
 * string into serialized descriptor bytes. FromGeneratedCode then links those bytes against three
 * dependency descriptors and binds each message to its CLR type, parser, property names, oneof
 * names and nested enums. The dependencies' own Descriptor properties are read as arguments, so
 * their type initializers run before this one finishes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Google.Api.Expr.V1Alpha1 {

  /// <summary>Holder for reflection information generated from google/api/expr/v1alpha1/checked.proto</summary>
  public static class CheckedReflection {
    #region Descriptor
    /// <summary>
    /// Assigned only inside the static constructor, so after type initialization it holds one
    /// FileDescriptor that every read of Descriptor shares.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The first read of this property makes the runtime run the static constructor, so a caller
    /// never observes the field before it is assigned.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // A plain getter with no lazy logic of its own, because all set-up happens in the type
      // initializer.
      get { return descriptor; }
    }

    /// <summary>
    /// Runs at most once per application domain; if decoding or descriptor building throws here,
    /// each later access of the class fails with a TypeInitializationException wrapping the
    /// original error.
    /// </summary>
    static CheckedReflection() {
      // The chunks are joined in order before decoding, so editing, dropping or reordering any
      // chunk corrupts the bytes; malformed Base64 makes FromBase64String throw a FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(new string[] {
            "CiZnb29nbGUvYXBpL2V4cHIvdjFhbHBoYTEvY2hlY2tlZC5wcm90bxIYZ29v",
            "Z2xlLmFwaS5leHByLnYxYWxwaGExGiVnb29nbGUvYXBpL2V4cHIvdjFhbHBo",
            "YTEvc3ludGF4LnByb3RvGhtnb29nbGUvcHJvdG9idWYvZW1wdHkucHJvdG8a",
            "HGdvb2dsZS9wcm90b2J1Zi9zdHJ1Y3QucHJvdG8itgMKC0NoZWNrZWRFeHBy",
            "Ek4KDXJlZmVyZW5jZV9tYXAYAiADKAsyNy5nb29nbGUuYXBpLmV4cHIudjFh",
            "bHBoYTEuQ2hlY2tlZEV4cHIuUmVmZXJlbmNlTWFwRW50cnkSRAoIdHlwZV9t",
            "YXAYAyADKAsyMi5nb29nbGUuYXBpLmV4cHIudjFhbHBoYTEuQ2hlY2tlZEV4",
            "cHIuVHlwZU1hcEVudHJ5EjkKC3NvdXJjZV9pbmZvGAUgASgLMiQuZ29vZ2xl",
            "LmFwaS5leHByLnYxYWxwaGExLlNvdXJjZUluZm8SLAoEZXhwchgEIAEoCzIe",
            "Lmdvb2dsZS5hcGkuZXhwci52MWFscGhhMS5FeHByGlgKEVJlZmVyZW5jZU1h",
            "cEVudHJ5EgsKA2tleRgBIAEoAxIyCgV2YWx1ZRgCIAEoCzIjLmdvb2dsZS5h",
            "cGkuZXhwci52MWFscGhhMS5SZWZlcmVuY2U6AjgBGk4KDFR5cGVNYXBFbnRy",
            "eRILCgNrZXkYASABKAMSLQoFdmFsdWUYAiABKAsyHi5nb29nbGUuYXBpLmV4",
            "cHIudjFhbHBoYTEuVHlwZToCOAEiggoKBFR5cGUSJQoDZHluGAEgASgLMhYu",
            "Z29vZ2xlLnByb3RvYnVmLkVtcHR5SAASKgoEbnVsbBgCIAEoDjIaLmdvb2ds",
            "ZS5wcm90b2J1Zi5OdWxsVmFsdWVIABJBCglwcmltaXRpdmUYAyABKA4yLC5n",
            "b29nbGUuYXBpLmV4cHIudjFhbHBoYTEuVHlwZS5QcmltaXRpdmVUeXBlSAAS",
            "PwoHd3JhcHBlchgEIAEoDjIsLmdvb2dsZS5hcGkuZXhwci52MWFscGhhMS5U",
            "eXBlLlByaW1pdGl2ZVR5cGVIABJCCgp3ZWxsX2tub3duGAUgASgOMiwuZ29v",
            "Z2xlLmFwaS5leHByLnYxYWxwaGExLlR5cGUuV2VsbEtub3duVHlwZUgAEjwK",
            "CWxpc3RfdHlwZRgGIAEoCzInLmdvb2dsZS5hcGkuZXhwci52MWFscGhhMS5U",
            "eXBlLkxpc3RUeXBlSAASOgoIbWFwX3R5cGUYByABKAsyJi5nb29nbGUuYXBp",
            "LmV4cHIudjFhbHBoYTEuVHlwZS5NYXBUeXBlSAASPwoIZnVuY3Rpb24YCCAB",
            "KAsyKy5nb29nbGUuYXBpLmV4cHIudjFhbHBoYTEuVHlwZS5GdW5jdGlvblR5",
            "cGVIABIWCgxtZXNzYWdlX3R5cGUYCSABKAlIABIUCgp0eXBlX3BhcmFtGAog",
            "ASgJSAASLgoEdHlwZRgLIAEoCzIeLmdvb2dsZS5hcGkuZXhwci52MWFscGhh",
            "MS5UeXBlSAASJwoFZXJyb3IYDCABKAsyFi5nb29nbGUucHJvdG9idWYuRW1w",
            "dHlIABJECg1hYnN0cmFjdF90eXBlGA4gASgLMisuZ29vZ2xlLmFwaS5leHBy",
            "LnYxYWxwaGExLlR5cGUuQWJzdHJhY3RUeXBlSAAaPQoITGlzdFR5cGUSMQoJ",
            "ZWxlbV90eXBlGAEgASgLMh4uZ29vZ2xlLmFwaS5leHByLnYxYWxwaGExLlR5",
            "cGUabwoHTWFwVHlwZRIwCghrZXlfdHlwZRgBIAEoCzIeLmdvb2dsZS5hcGku",
            "ZXhwci52MWFscGhhMS5UeXBlEjIKCnZhbHVlX3R5cGUYAiABKAsyHi5nb29n",
            "bGUuYXBpLmV4cHIudjFhbHBoYTEuVHlwZRp2CgxGdW5jdGlvblR5cGUSMwoL",
            "cmVzdWx0X3R5cGUYASABKAsyHi5nb29nbGUuYXBpLmV4cHIudjFhbHBoYTEu",
            "VHlwZRIxCglhcmdfdHlwZXMYAiADKAsyHi5nb29nbGUuYXBpLmV4cHIudjFh",
            "bHBoYTEuVHlwZRpVCgxBYnN0cmFjdFR5cGUSDAoEbmFtZRgBIAEoCRI3Cg9w",
            "YXJhbWV0ZXJfdHlwZXMYAiADKAsyHi5nb29nbGUuYXBpLmV4cHIudjFhbHBo",
            "YTEuVHlwZSJzCg1QcmltaXRpdmVUeXBlEh4KGlBSSU1JVElWRV9UWVBFX1VO",
            "U1BFQ0lGSUVEEAASCAoEQk9PTBABEgkKBUlOVDY0EAISCgoGVUlOVDY0EAMS",
            "CgoGRE9VQkxFEAQSCgoGU1RSSU5HEAUSCQoFQllURVMQBiJWCg1XZWxsS25v",
            "d25UeXBlEh8KG1dFTExfS05PV05fVFlQRV9VTlNQRUNJRklFRBAAEgcKA0FO",
            "WRABEg0KCVRJTUVTVEFNUBACEgwKCERVUkFUSU9OEANCCwoJdHlwZV9raW5k",
            "IrkECgREZWNsEgwKBG5hbWUYASABKAkSOQoFaWRlbnQYAiABKAsyKC5nb29n",
            "bGUuYXBpLmV4cHIudjFhbHBoYTEuRGVjbC5JZGVudERlY2xIABI/CghmdW5j",
            "dGlvbhgDIAEoCzIrLmdvb2dsZS5hcGkuZXhwci52MWFscGhhMS5EZWNsLkZ1",
            "bmN0aW9uRGVjbEgAGnkKCUlkZW50RGVjbBIsCgR0eXBlGAEgASgLMh4uZ29v",
            "Z2xlLmFwaS5leHByLnYxYWxwaGExLlR5cGUSMQoFdmFsdWUYAiABKAsyIi5n",
            "b29nbGUuYXBpLmV4cHIudjFhbHBoYTEuQ29uc3RhbnQSCwoDZG9jGAMgASgJ",
            "Gp4CCgxGdW5jdGlvbkRlY2wSRwoJb3ZlcmxvYWRzGAEgAygLMjQuZ29vZ2xl",
            "LmFwaS5leHByLnYxYWxwaGExLkRlY2wuRnVuY3Rpb25EZWNsLk92ZXJsb2Fk",
            "GsQBCghPdmVybG9hZBITCgtvdmVybG9hZF9pZBgBIAEoCRIuCgZwYXJhbXMY",
            "AiADKAsyHi5nb29nbGUuYXBpLmV4cHIudjFhbHBoYTEuVHlwZRITCgt0eXBl",
            "X3BhcmFtcxgDIAMoCRIzCgtyZXN1bHRfdHlwZRgEIAEoCzIeLmdvb2dsZS5h",
            "cGkuZXhwci52MWFscGhhMS5UeXBlEhwKFGlzX2luc3RhbmNlX2Z1bmN0aW9u",
            "GAUgASgIEgsKA2RvYxgGIAEoCUILCglkZWNsX2tpbmQiYQoJUmVmZXJlbmNl",
            "EgwKBG5hbWUYASABKAkSEwoLb3ZlcmxvYWRfaWQYAyADKAkSMQoFdmFsdWUY",
            "BCABKAsyIi5nb29nbGUuYXBpLmV4cHIudjFhbHBoYTEuQ29uc3RhbnRCbAoc",
            "Y29tLmdvb2dsZS5hcGkuZXhwci52MWFscGhhMUIJRGVjbFByb3RvUAFaPGdv",
            "b2dsZS5nb2xhbmcub3JnL2dlbnByb3RvL2dvb2dsZWFwaXMvYXBpL2V4cHIv",
            "djFhbHBoYTE7ZXhwcvgBAWIGcHJvdG8z"}));
      // Entries are matched to the descriptor by position: the dependency array must cover the
      // files the serialized descriptor imports, and the message infos follow its declaration
      // order of CheckedExpr, Type, Decl and Reference. The outer GeneratedClrTypeInfo has a null
      // CLR type because it stands for the file rather than a message. Each message info gives its
      // CLR type, parser, property names in field order, oneof names, nested enum types and nested
      // message infos. Type, for example, lists 13 properties under the single oneof TypeKind, two
      // nested enums and four nested messages. CheckedExpr's two null nested entries line up with
      // its map fields ReferenceMap and TypeMap, whose entry messages get no generated class. Decl
      // holds Ident and Function under DeclKind, and FunctionDecl nests Overload one level deeper.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Api.Expr.V1Alpha1.SyntaxReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.StructReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Api.Expr.V1Alpha1.CheckedExpr), global::Google.Api.Expr.V1Alpha1.CheckedExpr.Parser, new[]{ "ReferenceMap", "TypeMap", "SourceInfo", "Expr" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Api.Expr.V1Alpha1.Type), global::Google.Api.Expr.V1Alpha1.Type.Parser, new[]{ "Dyn", "Null", "Primitive", "Wrapper", "WellKnown", "ListType", "MapType", "Function", "MessageType", "TypeParam", "Type_", "Error", "AbstractType" }, new[]{ "TypeKind" }, new[]{ typeof(global::Google.Api.Expr.V1Alpha1.Type.Types.PrimitiveType), typeof(global::Google.Api.Expr.V1Alpha1.Type.Types.WellKnownType) }, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Google.Api.Expr.V1Alpha1.Type.Types.ListType), global::Google.Api.Expr.V1Alpha1.Type.Types.ListType.Parser, new[]{ "ElemType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Api.Expr.V1Alpha1.Type.Types.MapType), global::Google.Api.Expr.V1Alpha1.Type.Types.MapType.Parser, new[]{ "KeyType", "ValueType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Api.Expr.V1Alpha1.Type.Types.FunctionType), global::Google.Api.Expr.V1Alpha1.Type.Types.FunctionType.Parser, new[]{ "ResultType", "ArgTypes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Api.Expr.V1Alpha1.Type.Types.AbstractType), global::Google.Api.Expr.V1Alpha1.Type.Types.AbstractType.Parser, new[]{ "Name", "ParameterTypes" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Api.Expr.V1Alpha1.Decl), global::Google.Api.Expr.V1Alpha1.Decl.Parser, new[]{ "Name", "Ident", "Function" }, new[]{ "DeclKind" }, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Google.Api.Expr.V1Alpha1.Decl.Types.IdentDecl), global::Google.Api.Expr.V1Alpha1.Decl.Types.IdentDecl.Parser, new[]{ "Type", "Value", "Doc" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Api.Expr.V1Alpha1.Decl.Types.FunctionDecl), global::Google.Api.Expr.V1Alpha1.Decl.Types.FunctionDecl.Parser, new[]{ "Overloads" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Google.Api.Expr.V1Alpha1.Decl.Types.FunctionDecl.Types.Overload), global::Google.Api.Expr.V1Alpha1.Decl.Types.FunctionDecl.Types.Overload.Parser, new[]{ "OverloadId", "Params", "TypeParams", "ResultType", "IsInstanceFunction", "Doc" }, null, null, null)})}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Api.Expr.V1Alpha1.Reference), global::Google.Api.Expr.V1Alpha1.Reference.Parser, new[]{ "Name", "OverloadId", "Value" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
