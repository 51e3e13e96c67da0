/*
 * Builds the protobuf file descriptor for the session entity type messages once and exposes it
 * through a static property. The static constructor joins an embedded base64 string, decodes it to
 * bytes, and passes those bytes to FileDescriptor.FromGeneratedCode. It also passes the
 * descriptors of the four files this one depends on, and a table that links each message to its
 * generated CLR type, parser and property names. The runtime runs the static constructor before
 * the first access to Descriptor, so callers never see the field before it is assigned.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Google.Cloud.Dialogflow.V2beta1 {

  /// <summary>Holder for reflection information generated from google/cloud/dialogflow/v2beta1/session_entity_type.proto</summary>
  public static class SessionEntityTypeReflection {
    #region Descriptor
    /// <summary>
    /// Assigned only by the static constructor and never reassigned, so every read of Descriptor
    /// returns the same instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// Returns the descriptor built by the static constructor. If that constructor threw, this
    /// access and every later one throws TypeInitializationException instead of returning null.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// The runtime runs this constructor at most once per application domain, and other threads
    /// block until it finishes. Two threads that reach Descriptor at the same moment therefore
    /// still get a single shared descriptor.
    /// </summary>
    static SessionEntityTypeReflection() {
      // string.Concat joins all the pieces before decoding, so the points where the literal is
      // split do not matter; only the joined text must be valid base64. If it is not,
      // Convert.FromBase64String throws FormatException, and the whole type fails to initialize.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cjlnb29nbGUvY2xvdWQvZGlhbG9nZmxvdy92MmJldGExL3Nlc3Npb25fZW50",
            "aXR5X3R5cGUucHJvdG8SH2dvb2dsZS5jbG91ZC5kaWFsb2dmbG93LnYyYmV0",
            "YTEaHGdvb2dsZS9hcGkvYW5ub3RhdGlvbnMucHJvdG8aMWdvb2dsZS9jbG91",
            "ZC9kaWFsb2dmbG93L3YyYmV0YTEvZW50aXR5X3R5cGUucHJvdG8aG2dvb2ds",
            "ZS9wcm90b2J1Zi9lbXB0eS5wcm90bxogZ29vZ2xlL3Byb3RvYnVmL2ZpZWxk",
            "X21hc2sucHJvdG8i0QIKEVNlc3Npb25FbnRpdHlUeXBlEgwKBG5hbWUYASAB",
            "KAkSYwoUZW50aXR5X292ZXJyaWRlX21vZGUYAiABKA4yRS5nb29nbGUuY2xv",
            "dWQuZGlhbG9nZmxvdy52MmJldGExLlNlc3Npb25FbnRpdHlUeXBlLkVudGl0",
            "eU92ZXJyaWRlTW9kZRJECghlbnRpdGllcxgDIAMoCzIyLmdvb2dsZS5jbG91",
            "ZC5kaWFsb2dmbG93LnYyYmV0YTEuRW50aXR5VHlwZS5FbnRpdHkiggEKEkVu",
            "dGl0eU92ZXJyaWRlTW9kZRIkCiBFTlRJVFlfT1ZFUlJJREVfTU9ERV9VTlNQ",
            "RUNJRklFRBAAEiEKHUVOVElUWV9PVkVSUklERV9NT0RFX09WRVJSSURFEAES",
            "IwofRU5USVRZX09WRVJSSURFX01PREVfU1VQUExFTUVOVBACIlYKHUxpc3RT",
            "ZXNzaW9uRW50aXR5VHlwZXNSZXF1ZXN0Eg4KBnBhcmVudBgBIAEoCRIRCglw",
            "YWdlX3NpemUYAiABKAUSEgoKcGFnZV90b2tlbhgDIAEoCSKLAQoeTGlzdFNl",
            "c3Npb25FbnRpdHlUeXBlc1Jlc3BvbnNlElAKFHNlc3Npb25fZW50aXR5X3R5",
            "cGVzGAEgAygLMjIuZ29vZ2xlLmNsb3VkLmRpYWxvZ2Zsb3cudjJiZXRhMS5T",
            "ZXNzaW9uRW50aXR5VHlwZRIXCg9uZXh0X3BhZ2VfdG9rZW4YAiABKAkiKwob",
            "R2V0U2Vzc2lvbkVudGl0eVR5cGVSZXF1ZXN0EgwKBG5hbWUYASABKAkigQEK",
            "HkNyZWF0ZVNlc3Npb25FbnRpdHlUeXBlUmVxdWVzdBIOCgZwYXJlbnQYASAB",
            "KAkSTwoTc2Vzc2lvbl9lbnRpdHlfdHlwZRgCIAEoCzIyLmdvb2dsZS5jbG91",
            "ZC5kaWFsb2dmbG93LnYyYmV0YTEuU2Vzc2lvbkVudGl0eVR5cGUiogEKHlVw",
            "ZGF0ZVNlc3Npb25FbnRpdHlUeXBlUmVxdWVzdBJPChNzZXNzaW9uX2VudGl0",
            "eV90eXBlGAEgASgLMjIuZ29vZ2xlLmNsb3VkLmRpYWxvZ2Zsb3cudjJiZXRh",
            "MS5TZXNzaW9uRW50aXR5VHlwZRIvCgt1cGRhdGVfbWFzaxgCIAEoCzIaLmdv",
            "b2dsZS5wcm90b2J1Zi5GaWVsZE1hc2siLgoeRGVsZXRlU2Vzc2lvbkVudGl0",
            "eVR5cGVSZXF1ZXN0EgwKBG5hbWUYASABKAkyywwKElNlc3Npb25FbnRpdHlU",
            "eXBlcxKyAgoWTGlzdFNlc3Npb25FbnRpdHlUeXBlcxI+Lmdvb2dsZS5jbG91",
            "ZC5kaWFsb2dmbG93LnYyYmV0YTEuTGlzdFNlc3Npb25FbnRpdHlUeXBlc1Jl",
            "cXVlc3QaPy5nb29nbGUuY2xvdWQuZGlhbG9nZmxvdy52MmJldGExLkxpc3RT",
            "ZXNzaW9uRW50aXR5VHlwZXNSZXNwb25zZSKWAYLT5JMCjwESOS92MmJldGEx",
            "L3twYXJlbnQ9cHJvamVjdHMvKi9hZ2VudC9zZXNzaW9ucy8qfS9lbnRpdHlU",
            "eXBlc1pSElAvdjJiZXRhMS97cGFyZW50PXByb2plY3RzLyovYWdlbnQvZW52",
            "aXJvbm1lbnRzLyovdXNlcnMvKi9zZXNzaW9ucy8qfS9lbnRpdHlUeXBlcxKh",
            "AgoUR2V0U2Vzc2lvbkVudGl0eVR5cGUSPC5nb29nbGUuY2xvdWQuZGlhbG9n",
            "Zmxvdy52MmJldGExLkdldFNlc3Npb25FbnRpdHlUeXBlUmVxdWVzdBoyLmdv",
            "b2dsZS5jbG91ZC5kaWFsb2dmbG93LnYyYmV0YTEuU2Vzc2lvbkVudGl0eVR5",
            "cGUilgGC0+STAo8BEjkvdjJiZXRhMS97bmFtZT1wcm9qZWN0cy8qL2FnZW50",
            "L3Nlc3Npb25zLyovZW50aXR5VHlwZXMvKn1aUhJQL3YyYmV0YTEve25hbWU9",
            "cHJvamVjdHMvKi9hZ2VudC9lbnZpcm9ubWVudHMvKi91c2Vycy8qL3Nlc3Np",
            "b25zLyovZW50aXR5VHlwZXMvKn0S0QIKF0NyZWF0ZVNlc3Npb25FbnRpdHlU",
            "eXBlEj8uZ29vZ2xlLmNsb3VkLmRpYWxvZ2Zsb3cudjJiZXRhMS5DcmVhdGVT",
            "ZXNzaW9uRW50aXR5VHlwZVJlcXVlc3QaMi5nb29nbGUuY2xvdWQuZGlhbG9n",
            "Zmxvdy52MmJldGExLlNlc3Npb25FbnRpdHlUeXBlIsABgtPkkwK5ASI5L3Yy",
            "YmV0YTEve3BhcmVudD1wcm9qZWN0cy8qL2FnZW50L3Nlc3Npb25zLyp9L2Vu",
            "dGl0eVR5cGVzOhNzZXNzaW9uX2VudGl0eV90eXBlWmciUC92MmJldGExL3tw",
            "YXJlbnQ9cHJvamVjdHMvKi9hZ2VudC9lbnZpcm9ubWVudHMvKi91c2Vycy8q",
            "L3Nlc3Npb25zLyp9L2VudGl0eVR5cGVzOhNzZXNzaW9uX2VudGl0eV90eXBl",
            "EvkCChdVcGRhdGVTZXNzaW9uRW50aXR5VHlwZRI/Lmdvb2dsZS5jbG91ZC5k",
            "aWFsb2dmbG93LnYyYmV0YTEuVXBkYXRlU2Vzc2lvbkVudGl0eVR5cGVSZXF1",
            "ZXN0GjIuZ29vZ2xlLmNsb3VkLmRpYWxvZ2Zsb3cudjJiZXRhMS5TZXNzaW9u",
            "RW50aXR5VHlwZSLoAYLT5JMC4QEyTS92MmJldGExL3tzZXNzaW9uX2VudGl0",
            "eV90eXBlLm5hbWU9cHJvamVjdHMvKi9hZ2VudC9zZXNzaW9ucy8qL2VudGl0",
            "eVR5cGVzLyp9OhNzZXNzaW9uX2VudGl0eV90eXBlWnsyZC92MmJldGExL3tz",
            "ZXNzaW9uX2VudGl0eV90eXBlLm5hbWU9cHJvamVjdHMvKi9hZ2VudC9lbnZp",
            "cm9ubWVudHMvKi91c2Vycy8qL3Nlc3Npb25zLyovZW50aXR5VHlwZXMvKn06",
            "E3Nlc3Npb25fZW50aXR5X3R5cGUSiwIKF0RlbGV0ZVNlc3Npb25FbnRpdHlU",
            "eXBlEj8uZ29vZ2xlLmNsb3VkLmRpYWxvZ2Zsb3cudjJiZXRhMS5EZWxldGVT",
            "ZXNzaW9uRW50aXR5VHlwZVJlcXVlc3QaFi5nb29nbGUucHJvdG9idWYuRW1w",
            "dHkilgGC0+STAo8BKjkvdjJiZXRhMS97bmFtZT1wcm9qZWN0cy8qL2FnZW50",
            "L3Nlc3Npb25zLyovZW50aXR5VHlwZXMvKn1aUipQL3YyYmV0YTEve25hbWU9",
            "cHJvamVjdHMvKi9hZ2VudC9lbnZpcm9ubWVudHMvKi91c2Vycy8qL3Nlc3Np",
            "b25zLyovZW50aXR5VHlwZXMvKn1CtAEKI2NvbS5nb29nbGUuY2xvdWQuZGlh",
            "bG9nZmxvdy52MmJldGExQhZTZXNzaW9uRW50aXR5VHlwZVByb3RvUAFaSWdv",
            "b2dsZS5nb2xhbmcub3JnL2dlbnByb3RvL2dvb2dsZWFwaXMvY2xvdWQvZGlh",
            "bG9nZmxvdy92MmJldGExO2RpYWxvZ2Zsb3f4AQGiAgJERqoCH0dvb2dsZS5D",
            "bG91ZC5EaWFsb2dmbG93LlYyYmV0YTFiBnByb3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Api.AnnotationsReflection.Descriptor, global::Google.Cloud.Dialogflow.V2beta1.EntityTypeReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.FieldMaskReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Cloud.Dialogflow.V2beta1.SessionEntityType), global::Google.Cloud.Dialogflow.V2beta1.SessionEntityType.Parser, new[]{ "Name", "EntityOverrideMode", "Entities" }, null, new[]{ typeof(global::Google.Cloud.Dialogflow.V2beta1.SessionEntityType.Types.EntityOverrideMode) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Cloud.Dialogflow.V2beta1.ListSessionEntityTypesRequest), global::Google.Cloud.Dialogflow.V2beta1.ListSessionEntityTypesRequest.Parser, new[]{ "Parent", "PageSize", "PageToken" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Cloud.Dialogflow.V2beta1.ListSessionEntityTypesResponse), global::Google.Cloud.Dialogflow.V2beta1.ListSessionEntityTypesResponse.Parser, new[]{ "SessionEntityTypes", "NextPageToken" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Cloud.Dialogflow.V2beta1.GetSessionEntityTypeRequest), global::Google.Cloud.Dialogflow.V2beta1.GetSessionEntityTypeRequest.Parser, new[]{ "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Cloud.Dialogflow.V2beta1.CreateSessionEntityTypeRequest), global::Google.Cloud.Dialogflow.V2beta1.CreateSessionEntityTypeRequest.Parser, new[]{ "Parent", "SessionEntityType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Cloud.Dialogflow.V2beta1.UpdateSessionEntityTypeRequest), global::Google.Cloud.Dialogflow.V2beta1.UpdateSessionEntityTypeRequest.Parser, new[]{ "SessionEntityType", "UpdateMask" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Cloud.Dialogflow.V2beta1.DeleteSessionEntityTypeRequest), global::Google.Cloud.Dialogflow.V2beta1.DeleteSessionEntityTypeRequest.Parser, new[]{ "Name" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
