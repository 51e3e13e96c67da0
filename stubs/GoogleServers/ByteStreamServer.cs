// Stands in for a Google ByteStream server: resources held in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Google.Bytestream;
using Google.Protobuf;
using Grpc.Core;

namespace GoogleServers
{
    /// <summary>ByteStream service over in-memory resources: writes commit chunks, reads stream them back.</summary>
    public class ByteStreamServer : ByteStream.ByteStreamBase
    {
        class Resource
        {
            public MemoryStream data = new MemoryStream();
            public bool complete;
        }

        readonly Dictionary<string, Resource> resources = new Dictionary<string, Resource>();

        public override async Task<WriteResponse> Write(IAsyncStreamReader<WriteRequest> requestStream, ServerCallContext context)
        {
            Resource resource = null;
            while (await requestStream.MoveNext())
            {
                var request = requestStream.Current;
                lock (resources)
                {
                    if (resource == null)
                    {
                        if (request.ResourceName == "")
                        {
                            throw GoogleServer.Error(StatusCode.InvalidArgument, "resource_name is required");
                        }
                        if (!resources.TryGetValue(request.ResourceName, out resource))
                        {
                            resources[request.ResourceName] = resource = new Resource();
                        }
                    }
                    if (resource.complete || request.WriteOffset != resource.data.Length)
                    {
                        throw GoogleServer.Error(StatusCode.InvalidArgument, $"write_offset {request.WriteOffset} is not the committed size {resource.data.Length} of an open resource");
                    }
                    request.Data.WriteTo(resource.data);
                    resource.complete = request.FinishWrite;
                }
            }
            lock (resources)
            {
                return new WriteResponse { CommittedSize = resource?.data.Length ?? 0 };
            }
        }

        public override Task<QueryWriteStatusResponse> QueryWriteStatus(QueryWriteStatusRequest request, ServerCallContext context)
        {
            lock (resources)
            {
                var resource = Find(request.ResourceName);
                return Task.FromResult(new QueryWriteStatusResponse { CommittedSize = resource.data.Length, Complete = resource.complete });
            }
        }

        public override async Task Read(ReadRequest request, IServerStreamWriter<ReadResponse> responseStream, ServerCallContext context)
        {
            byte[] data;
            lock (resources)
            {
                data = Find(request.ResourceName).data.ToArray();
            }
            // Here a negative read_offset gives InvalidArgument, while the ByteStream API gives
            // OUT_OF_RANGE for it. A resource that is not found is reported before either check.
            if (request.ReadOffset < 0 || request.ReadLimit < 0)
            {
                throw GoogleServer.Error(StatusCode.InvalidArgument, "read_offset and read_limit must not be negative");
            }
            if (request.ReadOffset > data.Length)
            {
                throw GoogleServer.Error(StatusCode.OutOfRange, $"read_offset is past the size {data.Length}");
            }
            long end = request.ReadLimit == 0 ? data.Length : Math.Min(data.Length, request.ReadOffset + request.ReadLimit);
            for (long offset = request.ReadOffset; offset < end; offset += 64 * 1024)
            {
                int count = (int)Math.Min(64 * 1024, end - offset);
                await responseStream.WriteAsync(new ReadResponse { Data = ByteString.CopyFrom(data, (int)offset, count) });
            }
        }

        Resource Find(string name)
        {
            if (!resources.TryGetValue(name, out var resource))
            {
                throw GoogleServer.Error(StatusCode.NotFound, $"resource {name} not found");
            }
            return resource;
        }
    }
}
