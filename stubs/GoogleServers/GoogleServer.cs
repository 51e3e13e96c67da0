// Stands in for the Google API endpoints: serves the stand-in services on 127.0.0.1.
extern alias Game;
using Google.Bytestream;
using Grpc.Core;
using PubSub = Game::Google.Cloud.PubSub.V1;

namespace GoogleServers
{
    /// <summary>Starts a Grpc.Core server for the stand-ins, bound with the generated BindService.</summary>
    public static class GoogleServer
    {
        /// <summary>Serves both stand-ins on 127.0.0.1:port (0 takes a free port; read it from Ports).</summary>
        public static Server Start(int port, ByteStreamServer byteStream, SubscriberServer subscriber)
        {
            var server = new Server
            {
                Services = { ByteStream.BindService(byteStream), PubSub.Subscriber.BindService(subscriber) },
                Ports = { new ServerPort("127.0.0.1", port, ServerCredentials.Insecure) },
            };
            server.Start();
            return server;
        }

        internal static RpcException Error(StatusCode code, string detail)
        {
            return new RpcException(new Status(code, detail));
        }
    }
}
