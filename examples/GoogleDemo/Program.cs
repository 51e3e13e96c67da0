extern alias Game;
using System;
using System.Linq;
using Google.Bytestream;
using Google.Cloud.PubSub.V1;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using GoogleServers;
using Grpc.Core;
using PubSub = Game::Google.Cloud.PubSub.V1;

var subscriber = new SubscriberServer();
// Port 0 lets the system pick a free port.
var server = GoogleServer.Start(0, new ByteStreamServer(), subscriber);
// The chosen port is read back here; Single() throws unless the server bound exactly one port.
var channel = new Channel("127.0.0.1", server.Ports.Single().BoundPort, ChannelCredentials.Insecure);

var bytes = new ByteStream.ByteStreamClient(channel);
using (var write = bytes.Write())
{
    await write.RequestStream.WriteAsync(new WriteRequest { ResourceName = "demo", Data = ByteString.CopyFromUtf8("Hello, ") });
    // The offset 7 is the UTF-8 length of "Hello, ", so this chunk continues where the first one
    // ended (7 + 10 = 17 bytes sent in all). FinishWrite marks it as the last chunk.
    await write.RequestStream.WriteAsync(new WriteRequest { WriteOffset = 7, FinishWrite = true, Data = ByteString.CopyFromUtf8("ByteStream") });
    await write.RequestStream.CompleteAsync();
    // Awaiting the call itself gives the server's single response, which is only available after
    // the request stream is completed.
    Console.WriteLine($"ByteStream write: committed {(await write).CommittedSize}");
}
var status = bytes.QueryWriteStatus(new QueryWriteStatusRequest { ResourceName = "demo" });
Console.WriteLine($"ByteStream status: committed {status.CommittedSize}, complete {status.Complete}");
// ReadOffset 7 skips the "Hello, " prefix, so the read starts at the second chunk.
using (var read = bytes.Read(new ReadRequest { ResourceName = "demo", ReadOffset = 7 }))
{
    while (await read.ResponseStream.MoveNext())
    {
        Console.WriteLine($"ByteStream read from 7: {read.ResponseStream.Current.Data.ToStringUtf8()}");
    }
}

var pubsub = new PubSub.Subscriber.SubscriberClient(channel);
var subscription = pubsub.CreateSubscription(new Subscription { Name = "projects/demo/subscriptions/s", Topic = "projects/demo/topics/t" });
Console.WriteLine($"Subscription created: {subscription.Name} on {subscription.Topic}, ack deadline {subscription.AckDeadlineSeconds} s");
// The message is handed straight to the server object rather than published through a client, so
// the pull below has something to return.
subscriber.Deliver(subscription.Name, new PubsubMessage { Data = ByteString.CopyFromUtf8("hello subscriber") });
var pulled = pubsub.Pull(new PullRequest { Subscription = subscription.Name, MaxMessages = 10 });
foreach (var received in pulled.ReceivedMessages)
{
    Console.WriteLine($"Pulled message {received.Message.MessageId}: {received.Message.Data.ToStringUtf8()}");
}
// Acknowledges every ack id from that pull in one request.
pubsub.Acknowledge(new AcknowledgeRequest { Subscription = subscription.Name, AckIds = { pulled.ReceivedMessages.Select(m => m.AckId) } });
// The second pull shows how many messages are left after the acknowledgement.
Console.WriteLine($"Acknowledged; pull again gives {pubsub.Pull(new PullRequest { Subscription = subscription.Name, MaxMessages = 10 }).ReceivedMessages.Count} messages");

FileDescriptor[] descriptors =
{
    Google.Api.Expr.V1Alpha1.CelServiceReflection.Descriptor,
    Google.Api.Expr.V1Alpha1.CheckedReflection.Descriptor,
    Google.Api.Expr.V1Beta1.ExprReflection.Descriptor,
    Google.Api.Servicecontrol.V1.QuotaControllerReflection.Descriptor,
    Google.Cloud.Dialogflow.V2beta1.SessionEntityTypeReflection.Descriptor,
    Google.Cloud.Logging.V2.LoggingConfigReflection.Descriptor,
};
foreach (var descriptor in descriptors)
{
    Console.WriteLine($"{descriptor.Name}: {descriptor.MessageTypes.Count} messages, {descriptor.Services.Count} services");
}

await channel.ShutdownAsync();
await server.ShutdownAsync();
