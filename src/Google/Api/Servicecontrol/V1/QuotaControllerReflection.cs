/*
 * Builds the protobuf file descriptor for the quota controller messages (AllocateQuotaRequest,
 * QuotaOperation, AllocateQuotaResponse, QuotaError) and exposes it through a read-only property.
 * The static constructor turns an embedded base64 text into descriptor bytes. It then passes them
 * to FileDescriptor.FromGeneratedCode along with two dependency descriptors and a table linking
 * each message to its CLR type, parser, property names and nested enums.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Google.Api.Servicecontrol.V1 {

  /// <summary>Holder for reflection information of the quota controller messages.</summary>
  public static class QuotaControllerReflection {

    #region Descriptor
    /// <summary>File descriptor for the quota controller messages.</summary>
    public static pbr::FileDescriptor Descriptor {
      // The CLR runs the static constructor before any static member is first used, so this getter
      // sees the field already set. If the constructor threw, every later access fails with
      // TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain, and the CLR makes that single run thread-safe. Reading
    /// AnnotationsReflection.Descriptor and MetricValueReflection.Descriptor below runs their own
    /// initializers first, so the dependencies are built before this descriptor.
    /// </summary>
    static QuotaControllerReflection() {
      // The chunks are joined and then base64-decoded into serialized descriptor bytes. Changing
      // any character either makes FromBase64String throw FormatException or yields bytes that
      // fail to parse.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CjNnb29nbGUvYXBpL3NlcnZpY2Vjb250cm9sL3YxL3F1b3RhX2NvbnRyb2xs",
            "ZXIucHJvdG8SHGdvb2dsZS5hcGkuc2VydmljZWNvbnRyb2wudjEaHGdvb2ds",
            "ZS9hcGkvYW5ub3RhdGlvbnMucHJvdG8aL2dvb2dsZS9hcGkvc2VydmljZWNv",
            "bnRyb2wvdjEvbWV0cmljX3ZhbHVlLnByb3RvIpEBChRBbGxvY2F0ZVF1b3Rh",
            "UmVxdWVzdBIUCgxzZXJ2aWNlX25hbWUYASABKAkSSAoSYWxsb2NhdGVfb3Bl",
            "cmF0aW9uGAIgASgLMiwuZ29vZ2xlLmFwaS5zZXJ2aWNlY29udHJvbC52MS5R",
            "dW90YU9wZXJhdGlvbhIZChFzZXJ2aWNlX2NvbmZpZ19pZBgEIAEoCSKlAwoO",
            "UXVvdGFPcGVyYXRpb24SFAoMb3BlcmF0aW9uX2lkGAEgASgJEhMKC21ldGhv",
            "ZF9uYW1lGAIgASgJEhMKC2NvbnN1bWVyX2lkGAMgASgJEkgKBmxhYmVscxgE",
            "IAMoCzI4Lmdvb2dsZS5hcGkuc2VydmljZWNvbnRyb2wudjEuUXVvdGFPcGVy",
            "YXRpb24uTGFiZWxzRW50cnkSQwoNcXVvdGFfbWV0cmljcxgFIAMoCzIsLmdv",
            "b2dsZS5hcGkuc2VydmljZWNvbnRyb2wudjEuTWV0cmljVmFsdWVTZXQSSgoK",
            "cXVvdGFfbW9kZRgGIAEoDjI2Lmdvb2dsZS5hcGkuc2VydmljZWNvbnRyb2wu",
            "djEuUXVvdGFPcGVyYXRpb24uUXVvdGFNb2RlGi0KC0xhYmVsc0VudHJ5EgsK",
            "A2tleRgBIAEoCRINCgV2YWx1ZRgCIAEoCToCOAEiSQoJUXVvdGFNb2RlEg8K",
            "C1VOU1BFQ0lGSUVEEAASCgoGTk9STUFMEAESDwoLQkVTVF9FRkZPUlQQAhIO",
            "CgpDSEVDS19PTkxZEAMi0AEKFUFsbG9jYXRlUXVvdGFSZXNwb25zZRIUCgxv",
            "cGVyYXRpb25faWQYASABKAkSQQoPYWxsb2NhdGVfZXJyb3JzGAIgAygLMigu",
            "Z29vZ2xlLmFwaS5zZXJ2aWNlY29udHJvbC52MS5RdW90YUVycm9yEkMKDXF1",
            "b3RhX21ldHJpY3MYAyADKAsyLC5nb29nbGUuYXBpLnNlcnZpY2Vjb250cm9s",
            "LnYxLk1ldHJpY1ZhbHVlU2V0EhkKEXNlcnZpY2VfY29uZmlnX2lkGAQgASgJ",
            "IvgBCgpRdW90YUVycm9yEjsKBGNvZGUYASABKA4yLS5nb29nbGUuYXBpLnNl",
            "cnZpY2Vjb250cm9sLnYxLlF1b3RhRXJyb3IuQ29kZRIPCgdzdWJqZWN0GAIg",
            "ASgJEhMKC2Rlc2NyaXB0aW9uGAMgASgJIoYBCgRDb2RlEg8KC1VOU1BFQ0lG",
            "SUVEEAASFgoSUkVTT1VSQ0VfRVhIQVVTVEVEEAgSFgoSQklMTElOR19OT1Rf",
            "QUNUSVZFEGsSEwoPUFJPSkVDVF9ERUxFVEVEEGwSEwoPQVBJX0tFWV9JTlZB",
            "TElEEGkSEwoPQVBJX0tFWV9FWFBJUkVEEHAywgEKD1F1b3RhQ29udHJvbGxl",
            "chKuAQoNQWxsb2NhdGVRdW90YRIyLmdvb2dsZS5hcGkuc2VydmljZWNvbnRy",
            "b2wudjEuQWxsb2NhdGVRdW90YVJlcXVlc3QaMy5nb29nbGUuYXBpLnNlcnZp",
            "Y2Vjb250cm9sLnYxLkFsbG9jYXRlUXVvdGFSZXNwb25zZSI0gtPkkwIuIikv",
            "djEvc2VydmljZXMve3NlcnZpY2VfbmFtZX06YWxsb2NhdGVRdW90YToBKkKJ",
            "AQogY29tLmdvb2dsZS5hcGkuc2VydmljZWNvbnRyb2wudjFCFFF1b3RhQ29u",
            "dHJvbGxlclByb3RvUAFaSmdvb2dsZS5nb2xhbmcub3JnL2dlbnByb3RvL2dv",
            "b2dsZWFwaXMvYXBpL3NlcnZpY2Vjb250cm9sL3YxO3NlcnZpY2Vjb250cm9s",
            "+AEBYgZwcm90bzM="));
      // The entries in this table must follow the order of the messages in the descriptor data,
      // and each name array must follow field order, since the runtime pairs them by position. The
      // outer null means there are no top-level enums. QuotaOperation's single null nested entry
      // means that nested message gets no generated CLR class of its own.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { AnnotationsReflection.Descriptor, MetricValueReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(AllocateQuotaRequest), AllocateQuotaRequest.Parser, new[]{ "ServiceName", "AllocateOperation", "ServiceConfigId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(QuotaOperation), QuotaOperation.Parser, new[]{ "OperationId", "MethodName", "ConsumerId", "Labels", "QuotaMetrics", "QuotaMode" }, null, new[]{ typeof(QuotaOperation.Types.QuotaMode) }, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(AllocateQuotaResponse), AllocateQuotaResponse.Parser, new[]{ "OperationId", "AllocateErrors", "QuotaMetrics", "ServiceConfigId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(QuotaError), QuotaError.Parser, new[]{ "Code", "Subject", "Description" }, null, new[]{ typeof(QuotaError.Types.Code) }, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
