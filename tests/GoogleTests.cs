/*
 * Starts an in-process gRPC server for each test with a ByteStream service and a Pub/Sub
 * subscriber service, then calls it through real clients over a loopback channel. Other cases
 * check that generated protobuf reflection classes build their file descriptors with the expected
 * file and first names. xUnit makes a new instance for every test, so the constructor starts a
 * fresh server and channel and Dispose shuts them down afterwards. The subscriber client class
 * comes from the assembly referenced under the alias Game, while the request and message types
 * come from the default reference.
 */
extern alias Game;
using System;
using System.Linq;
using System.Threading.Tasks;
using Google.Bytestream;
using Google.Cloud.PubSub.V1;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using GoogleServers;
using Grpc.Core;
using Xunit;
using PubSub = Game::Google.Cloud.PubSub.V1;

public class GoogleTests : IDisposable
{
    /// <summary>
    /// Held in a field so a test can put messages on the server side with Deliver.
    /// </summary>
    readonly SubscriberServer subscriber = new SubscriberServer();
    readonly Server server;
    readonly Channel channel;

    public GoogleTests()
    {
        // Port 0 lets the operating system pick a free port, so tests that run at the same time do
        // not clash.
        server = GoogleServer.Start(0, new ByteStreamServer(), subscriber);
        // Exactly one port was added, and BoundPort is the one actually chosen. The channel uses
        // plaintext, without TLS.
        channel = new Channel("127.0.0.1", server.Ports.Single().BoundPort, ChannelCredentials.Insecure);
    }

    public void Dispose()
    {
        // Shuts the channel down before the server and blocks until each has finished.
        channel.ShutdownAsync().Wait();
        server.ShutdownAsync().Wait();
    }

    [Theory]
    [InlineData(typeof(Google.Api.Expr.V1Alpha1.CelServiceReflection), "google/api/expr/v1alpha1/cel_service.proto", "CelService")]
    [InlineData(typeof(Google.Api.Expr.V1Alpha1.CheckedReflection), "google/api/expr/v1alpha1/checked.proto", "CheckedExpr")]
    [InlineData(typeof(Google.Api.Expr.V1Beta1.ExprReflection), "google/api/expr/v1beta1/expr.proto", "ParsedExpr")]
    [InlineData(typeof(Google.Api.Servicecontrol.V1.QuotaControllerReflection), "google/api/servicecontrol/v1/quota_controller.proto", "AllocateQuotaRequest")]
    [InlineData(typeof(Google.Cloud.Dialogflow.V2beta1.SessionEntityTypeReflection), "google/cloud/dialogflow/v2beta1/session_entity_type.proto", "SessionEntityType")]
    [InlineData(typeof(Google.Cloud.Logging.V2.LoggingConfigReflection), "google/logging/v2/logging_config.proto", "LogSink")]
    public void DescriptorBuildsAndNamesItsMessages(Type reflection, string file, string firstName)
    {
        // Descriptor is a static property, hence the null target.
        var descriptor = (FileDescriptor)reflection.GetProperty("Descriptor").GetValue(null);
        Assert.Equal(file, descriptor.Name);
        // Message names come before service names, so a service name is first only when the file
        // declares no messages.
        Assert.Equal(firstName, descriptor.MessageTypes.Select(m => m.Name).Concat(descriptor.Services.Select(s => s.Name)).First());
        // Every message type must be tied to a generated CLR class.
        Assert.All(descriptor.MessageTypes, m => Assert.NotNull(m.ClrType));
    }

    [Fact]
    public async Task ByteStreamWritesReadsAndReportsStatus()
    {
        var client = new ByteStream.ByteStreamClient(channel);
        using (var write = client.Write())
        {
            // The resource name is given only in the first request, as the ByteStream protocol
            // allows. "hello " is 6 bytes written at offset 0.
            await write.RequestStream.WriteAsync(new WriteRequest { ResourceName = "r", Data = ByteString.CopyFromUtf8("hello ") });
            // Continues at offset 6 with "world" and finishes the write, so the committed size
            // becomes 6 + 5 = 11.
            await write.RequestStream.WriteAsync(new WriteRequest { WriteOffset = 6, FinishWrite = true, Data = ByteString.CopyFromUtf8("world") });
            await write.RequestStream.CompleteAsync();
            // Awaiting the call yields the server's response once the request stream is complete.
            Assert.Equal(11, (await write).CommittedSize);
        }
        var status = client.QueryWriteStatus(new QueryWriteStatusRequest { ResourceName = "r" });
        Assert.True(status.Complete);
        Assert.Equal(11, status.CommittedSize);
        // Reading 5 bytes from offset 3 of "hello world" gives the bytes at positions 3 to 7, "lo
        // wo".
        using var read = client.Read(new ReadRequest { ResourceName = "r", ReadOffset = 3, ReadLimit = 5 });
        Assert.True(await read.ResponseStream.MoveNext());
        Assert.Equal("lo wo", read.ResponseStream.Current.Data.ToStringUtf8());
        // The whole range arrives in a single response, after which the stream ends.
        Assert.False(await read.ResponseStream.MoveNext());
    }

    [Fact]
    public void SubscriberCreatesPullsAndAcknowledges()
    {
        var client = new PubSub.Subscriber.SubscriberClient(channel);
        // The name the server returns is used for everything after this.
        var name = client.CreateSubscription(new Subscription { Name = "projects/p/subscriptions/s", Topic = "projects/p/topics/t" }).Name;
        subscriber.Deliver(name, new PubsubMessage { Data = ByteString.CopyFromUtf8("hi") });
        // One message was delivered, so only one comes back even though up to 5 are allowed.
        var pulled = client.Pull(new PullRequest { Subscription = name, MaxMessages = 5 }).ReceivedMessages.Single();
        Assert.Equal("hi", pulled.Message.Data.ToStringUtf8());
        client.Acknowledge(new AcknowledgeRequest { Subscription = name, AckIds = { pulled.AckId } });
        // Once acknowledged, the message is not pulled again.
        Assert.Empty(client.Pull(new PullRequest { Subscription = name, MaxMessages = 5 }).ReceivedMessages);
    }
}
