#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Google.Bytestream {
  /// <summary>
  /// #### Introduction
  /// 
  /// The Byte Stream API enables a client to read and write a stream of bytes to
  /// and from a resource. Resources have names, and these names are supplied in
  /// the API calls below to identify the resource that is being read from or
  /// written to.
  /// 
  /// All implementations of the Byte Stream API export the interface defined here:
  /// 
  /// * `Read()`: Reads the contents of a resource.
  /// 
  /// * `Write()`: Writes the contents of a resource. The client can call `Write()`
  ///   multiple times with the same resource and can check the status of the write
  ///   by calling `QueryWriteStatus()`.
  /// 
  /// #### Service parameters and metadata
  /// 
  /// The ByteStream API provides no direct way to access/modify any metadata
  /// associated with the resource.
  /// 
  /// #### Errors
  /// 
  /// The errors returned by the service are in the Google canonical error space.
  /// </summary>
  public static class ByteStream
  {
    /// <summary>
    /// This name and each method name below form the wire path, for example
    /// "/google.bytestream.ByteStream/Read". Client and server must agree on it exactly. Renaming
    /// either side makes every call fail as unimplemented or not found.
    /// </summary>
    static readonly string __ServiceName = "google.bytestream.ByteStream";

    /// <summary>
    /// Each marshaller serializes with ToByteArray and parses with the Parser of the same message
    /// type. Both directions of a pair must use the same type. Bytes that are not a valid encoding
    /// of that message make ParseFrom throw, and the call then fails instead of delivering a
    /// message.
    /// </summary>
    static readonly grpc::Marshaller<global::Google.Bytestream.ReadRequest> __Marshaller_google_bytestream_ReadRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Google.Bytestream.ReadRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Google.Bytestream.ReadResponse> __Marshaller_google_bytestream_ReadResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Google.Bytestream.ReadResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Google.Bytestream.WriteRequest> __Marshaller_google_bytestream_WriteRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Google.Bytestream.WriteRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Google.Bytestream.WriteResponse> __Marshaller_google_bytestream_WriteResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Google.Bytestream.WriteResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Google.Bytestream.QueryWriteStatusRequest> __Marshaller_google_bytestream_QueryWriteStatusRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Google.Bytestream.QueryWriteStatusRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::Google.Bytestream.QueryWriteStatusResponse> __Marshaller_google_bytestream_QueryWriteStatusResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Google.Bytestream.QueryWriteStatusResponse.Parser.ParseFrom);

    /// <summary>
    /// ServerStreaming means one request goes out and any number of ReadResponse messages come
    /// back, including none. The server handler registered for this descriptor must have the
    /// streaming-writer signature that BindService uses for Read.
    /// </summary>
    static readonly grpc::Method<global::Google.Bytestream.ReadRequest, global::Google.Bytestream.ReadResponse> __Method_Read = new grpc::Method<global::Google.Bytestream.ReadRequest, global::Google.Bytestream.ReadResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "Read",
        __Marshaller_google_bytestream_ReadRequest,
        __Marshaller_google_bytestream_ReadResponse);

    /// <summary>
    /// ClientStreaming means the client sends any number of WriteRequest messages and then gets
    /// exactly one WriteResponse. That response only arrives after the client closes its request
    /// stream.
    /// </summary>
    static readonly grpc::Method<global::Google.Bytestream.WriteRequest, global::Google.Bytestream.WriteResponse> __Method_Write = new grpc::Method<global::Google.Bytestream.WriteRequest, global::Google.Bytestream.WriteResponse>(
        grpc::MethodType.ClientStreaming,
        __ServiceName,
        "Write",
        __Marshaller_google_bytestream_WriteRequest,
        __Marshaller_google_bytestream_WriteResponse);

    /// <summary>
    /// Unary means one request and one response. QueryWriteStatus and QueryWriteStatusAsync on the
    /// client both use this one descriptor.
    /// </summary>
    static readonly grpc::Method<global::Google.Bytestream.QueryWriteStatusRequest, global::Google.Bytestream.QueryWriteStatusResponse> __Method_QueryWriteStatus = new grpc::Method<global::Google.Bytestream.QueryWriteStatusRequest, global::Google.Bytestream.QueryWriteStatusResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "QueryWriteStatus",
        __Marshaller_google_bytestream_QueryWriteStatusRequest,
        __Marshaller_google_bytestream_QueryWriteStatusResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Index 0 is the first service declared in the proto file's descriptor. If another service
      // is declared ahead of ByteStream there, this index must change, or Descriptor will describe
      // the wrong service.
      get { return global::Google.Bytestream.BytestreamReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of ByteStream</summary>
    public abstract partial class ByteStreamBase
    {
      /// <summary>
      /// `Read()` is used to retrieve the contents of a resource as a sequence
      /// of bytes. The bytes are returned in a sequence of responses, and the
      /// responses are delivered as the results of a server-side streaming RPC.
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task Read(global::Google.Bytestream.ReadRequest request, grpc::IServerStreamWriter<global::Google.Bytestream.ReadResponse> responseStream, grpc::ServerCallContext context)
      {
        // Throwing Unimplemented sends that status code with an empty detail to the client instead
        // of faulting the server. An override must not call this base method.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// `Write()` is used to send the contents of a resource as a sequence of
      /// bytes. The bytes are sent in a sequence of request protos of a client-side
      /// streaming RPC. 
      /// 
      /// A `Write()` action is resumable. If there is an error or the connection is
      /// broken during the `Write()`, the client should check the status of the
      /// `Write()` by calling `QueryWriteStatus()` and continue writing from the
      /// returned `committed_size`. This may be less than the amount of data the
      /// client previously sent.
      /// 
      /// Calling `Write()` on a resource name that was previously written and
      /// finalized could cause an error, depending on whether the underlying service
      /// allows over-writing of previously written resources.
      /// 
      /// When the client closes the request channel, the service will respond with
      /// a `WriteResponse`. The service will not view the resource as `complete`
      /// until the client has sent a `WriteRequest` with `finish_write` set to
      /// `true`. Sending any requests on a stream after sending a request with
      /// `finish_write` set to `true` will cause an error. The client **should**
      /// check the `WriteResponse` it receives to determine how much data the
      /// service was able to commit and whether the service views the resource as
      /// `complete` or not.
      /// </summary>
      /// <param name="requestStream">Used for reading requests from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Google.Bytestream.WriteResponse> Write(grpc::IAsyncStreamReader<global::Google.Bytestream.WriteRequest> requestStream, grpc::ServerCallContext context)
      {
        // The same Unimplemented status is sent for Write, but only once the server has accepted
        // the call. Any chunks the client already streamed are discarded.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// `QueryWriteStatus()` is used to find the `committed_size` for a resource
      /// that is being written, which can then be used as the `write_offset` for
      /// the next `Write()` call.
      /// 
      /// If the resource does not exist (i.e., the resource has been deleted, or the
      /// first `Write()` has not yet reached the service), this method returns the
      /// error `NOT_FOUND`.
      /// 
      /// The client **may** call `QueryWriteStatus()` at any time to determine how
      /// much data has been processed for this resource. This is useful if the
      /// client is buffering data and needs to know which data can be safely
      /// evicted. For any sequence of `QueryWriteStatus()` calls for a given
      /// resource name, the sequence of returned `committed_size` values will be
      /// non-decreasing.
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Google.Bytestream.QueryWriteStatusResponse> QueryWriteStatus(global::Google.Bytestream.QueryWriteStatusRequest request, grpc::ServerCallContext context)
      {
        // The same Unimplemented status is sent for QueryWriteStatus. A client using it to resume
        // a write cannot tell this apart from other failures without checking the status code.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for ByteStream</summary>
    public partial class ByteStreamClient : grpc::ClientBase<ByteStreamClient>
    {
      /// <summary>Creates a new client for ByteStream</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public ByteStreamClient(grpc::Channel channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for ByteStream that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public ByteStreamClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected ByteStreamClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected ByteStreamClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// `Read()` is used to retrieve the contents of a resource as a sequence
      /// of bytes. The bytes are returned in a sequence of responses, and the
      /// responses are delivered as the results of a server-side streaming RPC.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Google.Bytestream.ReadResponse> Read(global::Google.Bytestream.ReadRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Headers and deadline default to null, which means no extra metadata and no deadline. The
        // default token never cancels, so a Read left unbounded here can stay open as long as the
        // server keeps streaming.
        return Read(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// `Read()` is used to retrieve the contents of a resource as a sequence
      /// of bytes. The bytes are returned in a sequence of responses, and the
      /// responses are delivered as the results of a server-side streaming RPC.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::Google.Bytestream.ReadResponse> Read(global::Google.Bytestream.ReadRequest request, grpc::CallOptions options)
      {
        // This returns as soon as the call starts; responses are pulled from ResponseStream one at
        // a time. A null host means the channel's own target is used. A failed or cancelled call
        // surfaces as an RpcException while reading the stream.
        return CallInvoker.AsyncServerStreamingCall(__Method_Read, null, options, request);
      }
      /// <summary>
      /// `Write()` is used to send the contents of a resource as a sequence of
      /// bytes. The bytes are sent in a sequence of request protos of a client-side
      /// streaming RPC. 
      /// 
      /// A `Write()` action is resumable. If there is an error or the connection is
      /// broken during the `Write()`, the client should check the status of the
      /// `Write()` by calling `QueryWriteStatus()` and continue writing from the
      /// returned `committed_size`. This may be less than the amount of data the
      /// client previously sent.
      /// 
      /// Calling `Write()` on a resource name that was previously written and
      /// finalized could cause an error, depending on whether the underlying service
      /// allows over-writing of previously written resources.
      /// 
      /// When the client closes the request channel, the service will respond with
      /// a `WriteResponse`. The service will not view the resource as `complete`
      /// until the client has sent a `WriteRequest` with `finish_write` set to
      /// `true`. Sending any requests on a stream after sending a request with
      /// `finish_write` set to `true` will cause an error. The client **should**
      /// check the `WriteResponse` it receives to determine how much data the
      /// service was able to commit and whether the service views the resource as
      /// `complete` or not.
      /// </summary>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncClientStreamingCall<global::Google.Bytestream.WriteRequest, global::Google.Bytestream.WriteResponse> Write(grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // With no deadline and the default token, an unfinished Write stays open until the client
        // completes or disposes the call.
        return Write(new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// `Write()` is used to send the contents of a resource as a sequence of
      /// bytes. The bytes are sent in a sequence of request protos of a client-side
      /// streaming RPC. 
      /// 
      /// A `Write()` action is resumable. If there is an error or the connection is
      /// broken during the `Write()`, the client should check the status of the
      /// `Write()` by calling `QueryWriteStatus()` and continue writing from the
      /// returned `committed_size`. This may be less than the amount of data the
      /// client previously sent.
      /// 
      /// Calling `Write()` on a resource name that was previously written and
      /// finalized could cause an error, depending on whether the underlying service
      /// allows over-writing of previously written resources.
      /// 
      /// When the client closes the request channel, the service will respond with
      /// a `WriteResponse`. The service will not view the resource as `complete`
      /// until the client has sent a `WriteRequest` with `finish_write` set to
      /// `true`. Sending any requests on a stream after sending a request with
      /// `finish_write` set to `true` will cause an error. The client **should**
      /// check the `WriteResponse` it receives to determine how much data the
      /// service was able to commit and whether the service views the resource as
      /// `complete` or not.
      /// </summary>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncClientStreamingCall<global::Google.Bytestream.WriteRequest, global::Google.Bytestream.WriteResponse> Write(grpc::CallOptions options)
      {
        // No request is passed here. The caller writes chunks to RequestStream, then completes
        // that stream, then awaits ResponseAsync for the committed size. Writing after a request
        // with finish_write set is rejected by the service, as described above. A null host means
        // the channel's own target is used.
        return CallInvoker.AsyncClientStreamingCall(__Method_Write, null, options);
      }
      /// <summary>
      /// `QueryWriteStatus()` is used to find the `committed_size` for a resource
      /// that is being written, which can then be used as the `write_offset` for
      /// the next `Write()` call.
      /// 
      /// If the resource does not exist (i.e., the resource has been deleted, or the
      /// first `Write()` has not yet reached the service), this method returns the
      /// error `NOT_FOUND`.
      /// 
      /// The client **may** call `QueryWriteStatus()` at any time to determine how
      /// much data has been processed for this resource. This is useful if the
      /// client is buffering data and needs to know which data can be safely
      /// evicted. For any sequence of `QueryWriteStatus()` calls for a given
      /// resource name, the sequence of returned `committed_size` values will be
      /// non-decreasing.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Google.Bytestream.QueryWriteStatusResponse QueryWriteStatus(global::Google.Bytestream.QueryWriteStatusRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // These defaults leave the blocking call with no deadline. An unresponsive server then
        // holds the calling thread indefinitely.
        return QueryWriteStatus(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// `QueryWriteStatus()` is used to find the `committed_size` for a resource
      /// that is being written, which can then be used as the `write_offset` for
      /// the next `Write()` call.
      /// 
      /// If the resource does not exist (i.e., the resource has been deleted, or the
      /// first `Write()` has not yet reached the service), this method returns the
      /// error `NOT_FOUND`.
      /// 
      /// The client **may** call `QueryWriteStatus()` at any time to determine how
      /// much data has been processed for this resource. This is useful if the
      /// client is buffering data and needs to know which data can be safely
      /// evicted. For any sequence of `QueryWriteStatus()` calls for a given
      /// resource name, the sequence of returned `committed_size` values will be
      /// non-decreasing.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Google.Bytestream.QueryWriteStatusResponse QueryWriteStatus(global::Google.Bytestream.QueryWriteStatusRequest request, grpc::CallOptions options)
      {
        // This blocks the calling thread until the response arrives, the deadline passes or the
        // token cancels. A non-OK status, such as NOT_FOUND for a resource whose first Write has
        // not reached the service, is thrown as RpcException.
        return CallInvoker.BlockingUnaryCall(__Method_QueryWriteStatus, null, options, request);
      }
      /// <summary>
      /// `QueryWriteStatus()` is used to find the `committed_size` for a resource
      /// that is being written, which can then be used as the `write_offset` for
      /// the next `Write()` call.
      /// 
      /// If the resource does not exist (i.e., the resource has been deleted, or the
      /// first `Write()` has not yet reached the service), this method returns the
      /// error `NOT_FOUND`.
      /// 
      /// The client **may** call `QueryWriteStatus()` at any time to determine how
      /// much data has been processed for this resource. This is useful if the
      /// client is buffering data and needs to know which data can be safely
      /// evicted. For any sequence of `QueryWriteStatus()` calls for a given
      /// resource name, the sequence of returned `committed_size` values will be
      /// non-decreasing.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Google.Bytestream.QueryWriteStatusResponse> QueryWriteStatusAsync(global::Google.Bytestream.QueryWriteStatusRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // These defaults leave the returned task with no deadline. It completes only when the
        // server answers or the channel fails.
        return QueryWriteStatusAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// `QueryWriteStatus()` is used to find the `committed_size` for a resource
      /// that is being written, which can then be used as the `write_offset` for
      /// the next `Write()` call.
      /// 
      /// If the resource does not exist (i.e., the resource has been deleted, or the
      /// first `Write()` has not yet reached the service), this method returns the
      /// error `NOT_FOUND`.
      /// 
      /// The client **may** call `QueryWriteStatus()` at any time to determine how
      /// much data has been processed for this resource. This is useful if the
      /// client is buffering data and needs to know which data can be safely
      /// evicted. For any sequence of `QueryWriteStatus()` calls for a given
      /// resource name, the sequence of returned `committed_size` values will be
      /// non-decreasing.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Google.Bytestream.QueryWriteStatusResponse> QueryWriteStatusAsync(global::Google.Bytestream.QueryWriteStatusRequest request, grpc::CallOptions options)
      {
        // This returns at once. The response or the RpcException for a non-OK status comes through
        // the awaited task, so the calling thread is never held.
        return CallInvoker.AsyncUnaryCall(__Method_QueryWriteStatus, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override ByteStreamClient NewInstance(ClientBaseConfiguration configuration)
      {
        // The base client builds a configured copy through this method. A subclass that does not
        // override it gets copies typed as ByteStreamClient rather than as itself.
        return new ByteStreamClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(ByteStreamBase serviceImpl)
    {
      // Every descriptor is paired with the matching virtual handler on serviceImpl. A handler
      // left un-overridden is still registered and answers with the Unimplemented status thrown by
      // the base class. Descriptors must not be added twice to one builder.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_Read, serviceImpl.Read)
          .AddMethod(__Method_Write, serviceImpl.Write)
          .AddMethod(__Method_QueryWriteStatus, serviceImpl.QueryWriteStatus).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, ByteStreamBase serviceImpl)
    {
      // Each delegate type must match the MethodType of its descriptor. Here the server-streaming
      // delegate goes with ServerStreaming, client-streaming with ClientStreaming, and unary with
      // Unary. A mismatch between the handler shape and the descriptor breaks the binding.
      serviceBinder.AddMethod(__Method_Read, new grpc::ServerStreamingServerMethod<global::Google.Bytestream.ReadRequest, global::Google.Bytestream.ReadResponse>(serviceImpl.Read));
      serviceBinder.AddMethod(__Method_Write, new grpc::ClientStreamingServerMethod<global::Google.Bytestream.WriteRequest, global::Google.Bytestream.WriteResponse>(serviceImpl.Write));
      serviceBinder.AddMethod(__Method_QueryWriteStatus, new grpc::UnaryServerMethod<global::Google.Bytestream.QueryWriteStatusRequest, global::Google.Bytestream.QueryWriteStatusResponse>(serviceImpl.QueryWriteStatus));
    }

  }
}
#endregion
