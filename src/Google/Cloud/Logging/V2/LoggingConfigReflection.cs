#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Google.Cloud.Logging.V2 {

  /// <summary>Holder for reflection information generated from google/logging/v2/logging_config.proto</summary>
  public static partial class LoggingConfigReflection {
    #region Descriptor
    /// <summary>File descriptor for google/logging/v2/logging_config.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // C# runs the static constructor before this getter's first use, so a caller never sees the
      // field unset. If that constructor throws, for example on malformed Base64 or an unresolved
      // dependency, the type stays unusable. Every later access then throws
      // TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// In the shown code this field is written only by the static constructor, and the runtime runs
    /// that constructor at most once. After type initialization it therefore always holds the same
    /// descriptor instance. It is not readonly, so any new assignment elsewhere would break that
    /// one-instance rule.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor at most once per application domain, before any static
    /// member of this class is used. Other threads wait for it to finish rather than seeing a
    /// partly built descriptor. It reads the Descriptor property of each dependency class, which
    /// forces those classes to initialize before this descriptor is built.
    /// </summary>
    static LoggingConfigReflection() {
      // The literal pieces are joined in the order written and decoded as one Base64 string into
      // the serialized descriptor bytes. The splits between pieces fall at arbitrary points in the
      // encoding, so removing, reordering or editing any piece changes the bytes.
      // Convert.FromBase64String throws FormatException on invalid input, and here that would
      // surface as a type initialization failure.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiZnb29nbGUvbG9nZ2luZy92Mi9sb2dnaW5nX2NvbmZpZy5wcm90bxIRZ29v",
            "Z2xlLmxvZ2dpbmcudjIaHGdvb2dsZS9hcGkvYW5ub3RhdGlvbnMucHJvdG8a",
            "G2dvb2dsZS9wcm90b2J1Zi9lbXB0eS5wcm90bxogZ29vZ2xlL3Byb3RvYnVm",
            "L2ZpZWxkX21hc2sucHJvdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAu",
            "cHJvdG8i4wIKB0xvZ1NpbmsSDAoEbmFtZRgBIAEoCRITCgtkZXN0aW5hdGlv",
            "bhgDIAEoCRIOCgZmaWx0ZXIYBSABKAkSSwoVb3V0cHV0X3ZlcnNpb25fZm9y",
            "bWF0GAYgASgOMiguZ29vZ2xlLmxvZ2dpbmcudjIuTG9nU2luay5WZXJzaW9u",
            "Rm9ybWF0QgIYARIXCg93cml0ZXJfaWRlbnRpdHkYCCABKAkSGAoQaW5jbHVk",
            "ZV9jaGlsZHJlbhgJIAEoCBIyCgpzdGFydF90aW1lGAogASgLMhouZ29vZ2xl",
            "LnByb3RvYnVmLlRpbWVzdGFtcEICGAESMAoIZW5kX3RpbWUYCyABKAsyGi5n",
            "b29nbGUucHJvdG9idWYuVGltZXN0YW1wQgIYASI/Cg1WZXJzaW9uRm9ybWF0",
            "Eh4KGlZFUlNJT05fRk9STUFUX1VOU1BFQ0lGSUVEEAASBgoCVjIQARIGCgJW",
            "MRACIkkKEExpc3RTaW5rc1JlcXVlc3QSDgoGcGFyZW50GAEgASgJEhIKCnBh",
            "Z2VfdG9rZW4YAiABKAkSEQoJcGFnZV9zaXplGAMgASgFIlcKEUxpc3RTaW5r",
            "c1Jlc3BvbnNlEikKBXNpbmtzGAEgAygLMhouZ29vZ2xlLmxvZ2dpbmcudjIu",
            "TG9nU2luaxIXCg9uZXh0X3BhZ2VfdG9rZW4YAiABKAkiIwoOR2V0U2lua1Jl",
            "cXVlc3QSEQoJc2lua19uYW1lGAEgASgJIm0KEUNyZWF0ZVNpbmtSZXF1ZXN0",
            "Eg4KBnBhcmVudBgBIAEoCRIoCgRzaW5rGAIgASgLMhouZ29vZ2xlLmxvZ2dp",
            "bmcudjIuTG9nU2luaxIeChZ1bmlxdWVfd3JpdGVyX2lkZW50aXR5GAMgASgI",
            "IqEBChFVcGRhdGVTaW5rUmVxdWVzdBIRCglzaW5rX25hbWUYASABKAkSKAoE",
            "c2luaxgCIAEoCzIaLmdvb2dsZS5sb2dnaW5nLnYyLkxvZ1NpbmsSHgoWdW5p",
            "cXVlX3dyaXRlcl9pZGVudGl0eRgDIAEoCBIvCgt1cGRhdGVfbWFzaxgEIAEo",
            "CzIaLmdvb2dsZS5wcm90b2J1Zi5GaWVsZE1hc2siJgoRRGVsZXRlU2lua1Jl",
            "cXVlc3QSEQoJc2lua19uYW1lGAEgASgJIlMKDExvZ0V4Y2x1c2lvbhIMCgRu",
            "YW1lGAEgASgJEhMKC2Rlc2NyaXB0aW9uGAIgASgJEg4KBmZpbHRlchgDIAEo",
            "CRIQCghkaXNhYmxlZBgEIAEoCCJOChVMaXN0RXhjbHVzaW9uc1JlcXVlc3QS",
            "DgoGcGFyZW50GAEgASgJEhIKCnBhZ2VfdG9rZW4YAiABKAkSEQoJcGFnZV9z",
            "aXplGAMgASgFImYKFkxpc3RFeGNsdXNpb25zUmVzcG9uc2USMwoKZXhjbHVz",
            "aW9ucxgBIAMoCzIfLmdvb2dsZS5sb2dnaW5nLnYyLkxvZ0V4Y2x1c2lvbhIX",
            "Cg9uZXh0X3BhZ2VfdG9rZW4YAiABKAkiIwoTR2V0RXhjbHVzaW9uUmVxdWVz",
            "dBIMCgRuYW1lGAEgASgJIlwKFkNyZWF0ZUV4Y2x1c2lvblJlcXVlc3QSDgoG",
            "cGFyZW50GAEgASgJEjIKCWV4Y2x1c2lvbhgCIAEoCzIfLmdvb2dsZS5sb2dn",
            "aW5nLnYyLkxvZ0V4Y2x1c2lvbiKLAQoWVXBkYXRlRXhjbHVzaW9uUmVxdWVz",
            "dBIMCgRuYW1lGAEgASgJEjIKCWV4Y2x1c2lvbhgCIAEoCzIfLmdvb2dsZS5s",
            "b2dnaW5nLnYyLkxvZ0V4Y2x1c2lvbhIvCgt1cGRhdGVfbWFzaxgDIAEoCzIa",
            "Lmdvb2dsZS5wcm90b2J1Zi5GaWVsZE1hc2siJgoWRGVsZXRlRXhjbHVzaW9u",
            "UmVxdWVzdBIMCgRuYW1lGAEgASgJMpQZCg9Db25maWdTZXJ2aWNlVjIShwIK",
            "CUxpc3RTaW5rcxIjLmdvb2dsZS5sb2dnaW5nLnYyLkxpc3RTaW5rc1JlcXVl",
            "c3QaJC5nb29nbGUubG9nZ2luZy52Mi5MaXN0U2lua3NSZXNwb25zZSKuAYLT",
            "5JMCpwESFi92Mi97cGFyZW50PSovKn0vc2lua3NaHxIdL3YyL3twYXJlbnQ9",
            "cHJvamVjdHMvKn0vc2lua3NaJBIiL3YyL3twYXJlbnQ9b3JnYW5pemF0aW9u",
            "cy8qfS9zaW5rc1oeEhwvdjIve3BhcmVudD1mb2xkZXJzLyp9L3NpbmtzWiYS",
            "JC92Mi97cGFyZW50PWJpbGxpbmdBY2NvdW50cy8qfS9zaW5rcxKSAgoHR2V0",
            "U2luaxIhLmdvb2dsZS5sb2dnaW5nLnYyLkdldFNpbmtSZXF1ZXN0GhouZ29v",
            "Z2xlLmxvZ2dpbmcudjIuTG9nU2luayLHAYLT5JMCwAESGy92Mi97c2lua19u",
            "YW1lPSovKi9zaW5rcy8qfVokEiIvdjIve3NpbmtfbmFtZT1wcm9qZWN0cy8q",
            "L3NpbmtzLyp9WikSJy92Mi97c2lua19uYW1lPW9yZ2FuaXphdGlvbnMvKi9z",
            "aW5rcy8qfVojEiEvdjIve3NpbmtfbmFtZT1mb2xkZXJzLyovc2lua3MvKn1a",
            "KxIpL3YyL3tzaW5rX25hbWU9YmlsbGluZ0FjY291bnRzLyovc2lua3MvKn0S",
            "nQIKCkNyZWF0ZVNpbmsSJC5nb29nbGUubG9nZ2luZy52Mi5DcmVhdGVTaW5r",
            "UmVxdWVzdBoaLmdvb2dsZS5sb2dnaW5nLnYyLkxvZ1NpbmsizAGC0+STAsUB",
            "IhYvdjIve3BhcmVudD0qLyp9L3NpbmtzOgRzaW5rWiUiHS92Mi97cGFyZW50",
            "PXByb2plY3RzLyp9L3NpbmtzOgRzaW5rWioiIi92Mi97cGFyZW50PW9yZ2Fu",
            "aXphdGlvbnMvKn0vc2lua3M6BHNpbmtaJCIcL3YyL3twYXJlbnQ9Zm9sZGVy",
            "cy8qfS9zaW5rczoEc2lua1osIiQvdjIve3BhcmVudD1iaWxsaW5nQWNjb3Vu",
            "dHMvKn0vc2lua3M6BHNpbmsS8QMKClVwZGF0ZVNpbmsSJC5nb29nbGUubG9n",
            "Z2luZy52Mi5VcGRhdGVTaW5rUmVxdWVzdBoaLmdvb2dsZS5sb2dnaW5nLnYy",
            "LkxvZ1NpbmsioAOC0+STApkDGhsvdjIve3NpbmtfbmFtZT0qLyovc2lua3Mv",
            "Kn06BHNpbmtaKhoiL3YyL3tzaW5rX25hbWU9cHJvamVjdHMvKi9zaW5rcy8q",
            "fToEc2lua1ovGicvdjIve3NpbmtfbmFtZT1vcmdhbml6YXRpb25zLyovc2lu",
            "a3MvKn06BHNpbmtaKRohL3YyL3tzaW5rX25hbWU9Zm9sZGVycy8qL3Npbmtz",
            "Lyp9OgRzaW5rWjEaKS92Mi97c2lua19uYW1lPWJpbGxpbmdBY2NvdW50cy8q",
            "L3NpbmtzLyp9OgRzaW5rWioyIi92Mi97c2lua19uYW1lPXByb2plY3RzLyov",
            "c2lua3MvKn06BHNpbmtaLzInL3YyL3tzaW5rX25hbWU9b3JnYW5pemF0aW9u",
            "cy8qL3NpbmtzLyp9OgRzaW5rWikyIS92Mi97c2lua19uYW1lPWZvbGRlcnMv",
            "Ki9zaW5rcy8qfToEc2lua1oxMikvdjIve3NpbmtfbmFtZT1iaWxsaW5nQWNj",
            "b3VudHMvKi9zaW5rcy8qfToEc2luaxKUAgoKRGVsZXRlU2luaxIkLmdvb2ds",
            "ZS5sb2dnaW5nLnYyLkRlbGV0ZVNpbmtSZXF1ZXN0GhYuZ29vZ2xlLnByb3Rv",
            "YnVmLkVtcHR5IscBgtPkkwLAASobL3YyL3tzaW5rX25hbWU9Ki8qL3Npbmtz",
            "Lyp9WiQqIi92Mi97c2lua19uYW1lPXByb2plY3RzLyovc2lua3MvKn1aKSon",
            "L3YyL3tzaW5rX25hbWU9b3JnYW5pemF0aW9ucy8qL3NpbmtzLyp9WiMqIS92",
            "Mi97c2lua19uYW1lPWZvbGRlcnMvKi9zaW5rcy8qfVorKikvdjIve3Npbmtf",
            "bmFtZT1iaWxsaW5nQWNjb3VudHMvKi9zaW5rcy8qfRKvAgoOTGlzdEV4Y2x1",
            "c2lvbnMSKC5nb29nbGUubG9nZ2luZy52Mi5MaXN0RXhjbHVzaW9uc1JlcXVl",
            "c3QaKS5nb29nbGUubG9nZ2luZy52Mi5MaXN0RXhjbHVzaW9uc1Jlc3BvbnNl",
            "IscBgtPkkwLAARIbL3YyL3twYXJlbnQ9Ki8qfS9leGNsdXNpb25zWiQSIi92",
            "Mi97cGFyZW50PXByb2plY3RzLyp9L2V4Y2x1c2lvbnNaKRInL3YyL3twYXJl",
            "bnQ9b3JnYW5pemF0aW9ucy8qfS9leGNsdXNpb25zWiMSIS92Mi97cGFyZW50",
            "PWZvbGRlcnMvKn0vZXhjbHVzaW9uc1orEikvdjIve3BhcmVudD1iaWxsaW5n",
            "QWNjb3VudHMvKn0vZXhjbHVzaW9ucxKhAgoMR2V0RXhjbHVzaW9uEiYuZ29v",
            "Z2xlLmxvZ2dpbmcudjIuR2V0RXhjbHVzaW9uUmVxdWVzdBofLmdvb2dsZS5s",
            "b2dnaW5nLnYyLkxvZ0V4Y2x1c2lvbiLHAYLT5JMCwAESGy92Mi97bmFtZT0q",
            "LyovZXhjbHVzaW9ucy8qfVokEiIvdjIve25hbWU9cHJvamVjdHMvKi9leGNs",
            "dXNpb25zLyp9WikSJy92Mi97bmFtZT1vcmdhbml6YXRpb25zLyovZXhjbHVz",
            "aW9ucy8qfVojEiEvdjIve25hbWU9Zm9sZGVycy8qL2V4Y2x1c2lvbnMvKn1a",
            "KxIpL3YyL3tuYW1lPWJpbGxpbmdBY2NvdW50cy8qL2V4Y2x1c2lvbnMvKn0S",
            "3gIKD0NyZWF0ZUV4Y2x1c2lvbhIpLmdvb2dsZS5sb2dnaW5nLnYyLkNyZWF0",
            "ZUV4Y2x1c2lvblJlcXVlc3QaHy5nb29nbGUubG9nZ2luZy52Mi5Mb2dFeGNs",
            "dXNpb24i/gGC0+STAvcBIhsvdjIve3BhcmVudD0qLyp9L2V4Y2x1c2lvbnM6",
            "CWV4Y2x1c2lvblovIiIvdjIve3BhcmVudD1wcm9qZWN0cy8qfS9leGNsdXNp",
            "b25zOglleGNsdXNpb25aNCInL3YyL3twYXJlbnQ9b3JnYW5pemF0aW9ucy8q",
            "fS9leGNsdXNpb25zOglleGNsdXNpb25aLiIhL3YyL3twYXJlbnQ9Zm9sZGVy",
            "cy8qfS9leGNsdXNpb25zOglleGNsdXNpb25aNiIpL3YyL3twYXJlbnQ9Ymls",
            "bGluZ0FjY291bnRzLyp9L2V4Y2x1c2lvbnM6CWV4Y2x1c2lvbhLeAgoPVXBk",
            "YXRlRXhjbHVzaW9uEikuZ29vZ2xlLmxvZ2dpbmcudjIuVXBkYXRlRXhjbHVz",
            "aW9uUmVxdWVzdBofLmdvb2dsZS5sb2dnaW5nLnYyLkxvZ0V4Y2x1c2lvbiL+",
            "AYLT5JMC9wEyGy92Mi97bmFtZT0qLyovZXhjbHVzaW9ucy8qfToJZXhjbHVz",
            "aW9uWi8yIi92Mi97bmFtZT1wcm9qZWN0cy8qL2V4Y2x1c2lvbnMvKn06CWV4",
            "Y2x1c2lvblo0MicvdjIve25hbWU9b3JnYW5pemF0aW9ucy8qL2V4Y2x1c2lv",
            "bnMvKn06CWV4Y2x1c2lvblouMiEvdjIve25hbWU9Zm9sZGVycy8qL2V4Y2x1",
            "c2lvbnMvKn06CWV4Y2x1c2lvblo2MikvdjIve25hbWU9YmlsbGluZ0FjY291",
            "bnRzLyovZXhjbHVzaW9ucy8qfToJZXhjbHVzaW9uEp4CCg9EZWxldGVFeGNs",
            "dXNpb24SKS5nb29nbGUubG9nZ2luZy52Mi5EZWxldGVFeGNsdXNpb25SZXF1",
            "ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5IscBgtPkkwLAASobL3YyL3tu",
            "YW1lPSovKi9leGNsdXNpb25zLyp9WiQqIi92Mi97bmFtZT1wcm9qZWN0cy8q",
            "L2V4Y2x1c2lvbnMvKn1aKSonL3YyL3tuYW1lPW9yZ2FuaXphdGlvbnMvKi9l",
            "eGNsdXNpb25zLyp9WiMqIS92Mi97bmFtZT1mb2xkZXJzLyovZXhjbHVzaW9u",
            "cy8qfVorKikvdjIve25hbWU9YmlsbGluZ0FjY291bnRzLyovZXhjbHVzaW9u",
            "cy8qfUKeAQoVY29tLmdvb2dsZS5sb2dnaW5nLnYyQhJMb2dnaW5nQ29uZmln",
            "UHJvdG9QAVo4Z29vZ2xlLmdvbGFuZy5vcmcvZ2VucHJvdG8vZ29vZ2xlYXBp",
            "cy9sb2dnaW5nL3YyO2xvZ2dpbmf4AQGqAhdHb29nbGUuQ2xvdWQuTG9nZ2lu",
            "Zy5WMsoCF0dvb2dsZVxDbG91ZFxMb2dnaW5nXFYyYgZwcm90bzM="));
      // FromGeneratedCode parses the bytes and resolves the file's imports against the four
      // descriptors passed in. The outer GeneratedClrTypeInfo takes null for file-level enums and
      // one entry per message, fourteen in all. Entries are matched to message descriptions by
      // position, so their order must follow the serialized file. Each entry gives the CLR type,
      // its parser and the property names paired with the fields in order. The two nulls in each
      // entry mean no oneofs and no nested messages. Only LogSink also supplies a nested enum
      // type, LogSink.Types.VersionFormat.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Api.AnnotationsReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.FieldMaskReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Cloud.Logging.V2.LogSink), global::Google.Cloud.Logging.V2.LogSink.Parser, new[]{ "Name", "Destination", "Filter", "OutputVersionFormat", "WriterIdentity", "IncludeChildren", "StartTime", "EndTime" }, null, new[]{ typeof(global::Google.Cloud.Logging.V2.LogSink.Types.VersionFormat) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Cloud.Logging.V2.ListSinksRequest), global::Google.Cloud.Logging.V2.ListSinksRequest.Parser, new[]{ "Parent", "PageToken", "PageSize" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Cloud.Logging.V2.ListSinksResponse), global::Google.Cloud.Logging.V2.ListSinksResponse.Parser, new[]{ "Sinks", "NextPageToken" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Cloud.Logging.V2.GetSinkRequest), global::Google.Cloud.Logging.V2.GetSinkRequest.Parser, new[]{ "SinkName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Cloud.Logging.V2.CreateSinkRequest), global::Google.Cloud.Logging.V2.CreateSinkRequest.Parser, new[]{ "Parent", "Sink", "UniqueWriterIdentity" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Cloud.Logging.V2.UpdateSinkRequest), global::Google.Cloud.Logging.V2.UpdateSinkRequest.Parser, new[]{ "SinkName", "Sink", "UniqueWriterIdentity", "UpdateMask" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Cloud.Logging.V2.DeleteSinkRequest), global::Google.Cloud.Logging.V2.DeleteSinkRequest.Parser, new[]{ "SinkName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Cloud.Logging.V2.LogExclusion), global::Google.Cloud.Logging.V2.LogExclusion.Parser, new[]{ "Name", "Description", "Filter", "Disabled" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Cloud.Logging.V2.ListExclusionsRequest), global::Google.Cloud.Logging.V2.ListExclusionsRequest.Parser, new[]{ "Parent", "PageToken", "PageSize" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Cloud.Logging.V2.ListExclusionsResponse), global::Google.Cloud.Logging.V2.ListExclusionsResponse.Parser, new[]{ "Exclusions", "NextPageToken" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Cloud.Logging.V2.GetExclusionRequest), global::Google.Cloud.Logging.V2.GetExclusionRequest.Parser, new[]{ "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Cloud.Logging.V2.CreateExclusionRequest), global::Google.Cloud.Logging.V2.CreateExclusionRequest.Parser, new[]{ "Parent", "Exclusion" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Cloud.Logging.V2.UpdateExclusionRequest), global::Google.Cloud.Logging.V2.UpdateExclusionRequest.Parser, new[]{ "Name", "Exclusion", "UpdateMask" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Cloud.Logging.V2.DeleteExclusionRequest), global::Google.Cloud.Logging.V2.DeleteExclusionRequest.Parser, new[]{ "Name" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
