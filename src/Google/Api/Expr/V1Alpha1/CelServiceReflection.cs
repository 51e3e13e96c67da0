/*
 * Builds the protobuf file descriptor for this schema once, in the static constructor, and exposes
 * it through a read-only property. The descriptor is parsed from embedded base64 bytes and linked
 * to the conformance service descriptor it depends on. Reading that dependency runs its own static
 * constructor first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Google.Api.Expr.V1Alpha1 {

  /// <summary>Holder for reflection information generated from google/api/expr/v1alpha1/cel_service.proto</summary>
  public static class CelServiceReflection {

    #region Descriptor
    /// <summary>
    /// The first access runs the static constructor, so this either returns the built descriptor or
    /// throws a type-initialization error if building failed.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static CelServiceReflection() {
      // Joins the fragments and decodes them as base64. A malformed fragment makes
      // FromBase64String throw a FormatException during type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cipnb29nbGUvYXBpL2V4cHIvdjFhbHBoYTEvY2VsX3NlcnZpY2UucHJvdG8S",
            "GGdvb2dsZS5hcGkuZXhwci52MWFscGhhMRoyZ29vZ2xlL2FwaS9leHByL3Yx",
            "YWxwaGExL2NvbmZvcm1hbmNlX3NlcnZpY2UucHJvdG8ynQIKCkNlbFNlcnZp",
            "Y2USWgoFUGFyc2USJi5nb29nbGUuYXBpLmV4cHIudjFhbHBoYTEuUGFyc2VS",
            "ZXF1ZXN0GicuZ29vZ2xlLmFwaS5leHByLnYxYWxwaGExLlBhcnNlUmVzcG9u",
            "c2UiABJaCgVDaGVjaxImLmdvb2dsZS5hcGkuZXhwci52MWFscGhhMS5DaGVj",
            "a1JlcXVlc3QaJy5nb29nbGUuYXBpLmV4cHIudjFhbHBoYTEuQ2hlY2tSZXNw",
            "b25zZSIAElcKBEV2YWwSJS5nb29nbGUuYXBpLmV4cHIudjFhbHBoYTEuRXZh",
            "bFJlcXVlc3QaJi5nb29nbGUuYXBpLmV4cHIudjFhbHBoYTEuRXZhbFJlc3Bv",
            "bnNlIgBCcgocY29tLmdvb2dsZS5hcGkuZXhwci52MWFscGhhMUIPQ2VsU2Vy",
            "dmljZVByb3RvUAFaPGdvb2dsZS5nb2xhbmcub3JnL2dlbnByb3RvL2dvb2ds",
            "ZWFwaXMvYXBpL2V4cHIvdjFhbHBoYTE7ZXhwcvgBAWIGcHJvdG8z"));
      // The dependency must be listed so that cross-file type references resolve.
      // GeneratedClrTypeInfo(null, null) registers no generated enum or message classes for this
      // file.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Api.Expr.V1Alpha1.ConformanceServiceReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
