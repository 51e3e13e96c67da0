// Stands in for the Google Cloud Pub/Sub Subscriber server: subscriptions, messages and snapshots held in memory.
extern alias Game;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Google.Cloud.PubSub.V1;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;

namespace GoogleServers
{
    /// <summary>
    /// Subscriber service in memory. Messages reach a subscription through Deliver (publishing belongs to the
    /// Publisher service); a pulled message comes again once its ack deadline passes unacknowledged.
    /// </summary>
    public class SubscriberServer : Game::Google.Cloud.PubSub.V1.Subscriber.SubscriberBase
    {
        class Held
        {
            public ReceivedMessage received;
            public DateTime due;
        }

        class Sub
        {
            public Subscription subscription;
            public List<PubsubMessage> log = new List<PubsubMessage>();
            public List<Held> held = new List<Held>();
        }

        class Snap
        {
            public Snapshot snapshot;
            public List<PubsubMessage> messages;
        }

        readonly Dictionary<string, Sub> subs = new Dictionary<string, Sub>();
        readonly Dictionary<string, Snap> snaps = new Dictionary<string, Snap>();
        long nextId;

        /// <summary>Holds a message for the subscription, as if published to its topic; returns its message id.</summary>
        public string Deliver(string subscription, PubsubMessage message)
        {
            lock (subs)
            {
                // Only the named subscription gets the message and its filter is not applied.
                // Publishing to a Pub/Sub topic instead reaches every subscription attached to
                // that topic.
                var sub = Find(subs, subscription);
                message = message.Clone();
                message.MessageId = (++nextId).ToString();
                message.PublishTime = Timestamp.FromDateTime(DateTime.UtcNow);
                sub.log.Add(message);
                sub.held.Add(new Held { received = new ReceivedMessage { Message = message } });
                foreach (var snap in snaps.Values.Where(s => s.snapshot.Topic == sub.subscription.Topic))
                {
                    snap.messages.Add(message);
                }
                return message.MessageId;
            }
        }

        public override Task<Subscription> CreateSubscription(Subscription request, ServerCallContext context)
        {
            lock (subs)
            {
                // Any non-empty topic is accepted, while Pub/Sub answers NOT_FOUND for a topic
                // that does not exist. The ack deadline is also taken unchecked, while Pub/Sub
                // rejects values outside 10 to 600 seconds.
                if (request.Name == "" || request.Topic == "")
                {
                    throw GoogleServer.Error(StatusCode.InvalidArgument, "name and topic are required");
                }
                if (subs.ContainsKey(request.Name))
                {
                    throw GoogleServer.Error(StatusCode.AlreadyExists, $"subscription {request.Name} exists");
                }
                var subscription = request.Clone();
                if (subscription.AckDeadlineSeconds == 0)
                {
                    subscription.AckDeadlineSeconds = 10;
                }
                subs[request.Name] = new Sub { subscription = subscription };
                return Task.FromResult(subscription.Clone());
            }
        }

        public override Task<Subscription> GetSubscription(GetSubscriptionRequest request, ServerCallContext context)
        {
            lock (subs)
            {
                return Task.FromResult(Find(subs, request.Subscription).subscription.Clone());
            }
        }

        public override Task<Subscription> UpdateSubscription(UpdateSubscriptionRequest request, ServerCallContext context)
        {
            lock (subs)
            {
                var subscription = Find(subs, request.Subscription?.Name ?? "").subscription;
                Update(request.UpdateMask, request.Subscription, subscription, Subscription.Descriptor);
                return Task.FromResult(subscription.Clone());
            }
        }

        public override Task<ListSubscriptionsResponse> ListSubscriptions(ListSubscriptionsRequest request, ServerCallContext context)
        {
            lock (subs)
            {
                var response = new ListSubscriptionsResponse();
                response.NextPageToken = Page(subs.Values.Select(s => s.subscription), s => s.Name, request.Project + "/subscriptions/", request.PageSize, request.PageToken, response.Subscriptions);
                return Task.FromResult(response);
            }
        }

        public override Task<Empty> DeleteSubscription(DeleteSubscriptionRequest request, ServerCallContext context)
        {
            lock (subs)
            {
                Find(subs, request.Subscription);
                subs.Remove(request.Subscription);
                return Task.FromResult(new Empty());
            }
        }

        public override Task<Empty> ModifyPushConfig(ModifyPushConfigRequest request, ServerCallContext context)
        {
            lock (subs)
            {
                // The push config is only stored: this stub never pushes messages to an endpoint
                // as Pub/Sub does, and Pull keeps handing them out.
                Find(subs, request.Subscription).subscription.PushConfig = request.PushConfig;
                return Task.FromResult(new Empty());
            }
        }

        public override Task<PullResponse> Pull(PullRequest request, ServerCallContext context)
        {
            if (request.MaxMessages <= 0)
            {
                throw GoogleServer.Error(StatusCode.InvalidArgument, "max_messages must be positive");
            }
            lock (subs)
            {
                var sub = Find(subs, request.Subscription);
                return Task.FromResult(new PullResponse { ReceivedMessages = { Take(sub, request.MaxMessages, sub.subscription.AckDeadlineSeconds) } });
            }
        }

        public override async Task StreamingPull(IAsyncStreamReader<StreamingPullRequest> requestStream, IServerStreamWriter<StreamingPullResponse> responseStream, ServerCallContext context)
        {
            Sub sub = null;
            int deadline = 0;
            var reading = requestStream.MoveNext();
            while (true)
            {
                if (sub == null || reading.IsCompleted)
                {
                    if (!await reading)
                    {
                        return;
                    }
                    var request = requestStream.Current;
                    lock (subs)
                    {
                        sub ??= Find(subs, request.Subscription);
                        if (request.StreamAckDeadlineSeconds > 0)
                        {
                            deadline = request.StreamAckDeadlineSeconds;
                        }
                        if (request.ModifyDeadlineAckIds.Count != request.ModifyDeadlineSeconds.Count)
                        {
                            throw GoogleServer.Error(StatusCode.InvalidArgument, "modify_deadline_ack_ids and modify_deadline_seconds differ in length");
                        }
                        Ack(sub, request.AckIds);
                        for (int i = 0; i < request.ModifyDeadlineAckIds.Count; i++)
                        {
                            Extend(sub, new[] { request.ModifyDeadlineAckIds[i] }, request.ModifyDeadlineSeconds[i]);
                        }
                    }
                    reading = requestStream.MoveNext();
                }
                List<ReceivedMessage> taken;
                lock (subs)
                {
                    // Flow-control limits in the requests (max outstanding messages and bytes) are
                    // ignored. Up to 100 messages go out per response, and an idle stream checks
                    // again every 100 ms or on the next request.
                    taken = Take(sub, 100, deadline > 0 ? deadline : sub.subscription.AckDeadlineSeconds);
                }
                if (taken.Count > 0)
                {
                    await responseStream.WriteAsync(new StreamingPullResponse { ReceivedMessages = { taken } });
                }
                else
                {
                    await Task.WhenAny(reading, Task.Delay(100));
                }
            }
        }

        public override Task<Empty> Acknowledge(AcknowledgeRequest request, ServerCallContext context)
        {
            lock (subs)
            {
                Ack(Find(subs, request.Subscription), request.AckIds);
                return Task.FromResult(new Empty());
            }
        }

        public override Task<Empty> ModifyAckDeadline(ModifyAckDeadlineRequest request, ServerCallContext context)
        {
            lock (subs)
            {
                Extend(Find(subs, request.Subscription), request.AckIds, request.AckDeadlineSeconds);
                return Task.FromResult(new Empty());
            }
        }

        public override Task<Snapshot> CreateSnapshot(CreateSnapshotRequest request, ServerCallContext context)
        {
            lock (subs)
            {
                if (request.Name == "")
                {
                    throw GoogleServer.Error(StatusCode.InvalidArgument, "name is required");
                }
                if (snaps.ContainsKey(request.Name))
                {
                    throw GoogleServer.Error(StatusCode.AlreadyExists, $"snapshot {request.Name} exists");
                }
                var sub = Find(subs, request.Subscription);
                // ExpireTime is always seven days from creation. Pub/Sub instead shortens it by
                // the age of the oldest unacknowledged message.
                var snapshot = new Snapshot { Name = request.Name, Topic = sub.subscription.Topic, ExpireTime = Timestamp.FromDateTime(DateTime.UtcNow.AddDays(7)), Labels = { request.Labels } };
                snaps[request.Name] = new Snap { snapshot = snapshot, messages = sub.held.Select(h => h.received.Message).ToList() };
                return Task.FromResult(snapshot.Clone());
            }
        }

        public override Task<Snapshot> GetSnapshot(GetSnapshotRequest request, ServerCallContext context)
        {
            lock (subs)
            {
                return Task.FromResult(Find(snaps, request.Snapshot).snapshot.Clone());
            }
        }

        public override Task<Snapshot> UpdateSnapshot(UpdateSnapshotRequest request, ServerCallContext context)
        {
            lock (subs)
            {
                var snapshot = Find(snaps, request.Snapshot?.Name ?? "").snapshot;
                Update(request.UpdateMask, request.Snapshot, snapshot, Snapshot.Descriptor);
                return Task.FromResult(snapshot.Clone());
            }
        }

        public override Task<ListSnapshotsResponse> ListSnapshots(ListSnapshotsRequest request, ServerCallContext context)
        {
            lock (subs)
            {
                var response = new ListSnapshotsResponse();
                response.NextPageToken = Page(snaps.Values.Select(s => s.snapshot), s => s.Name, request.Project + "/snapshots/", request.PageSize, request.PageToken, response.Snapshots);
                return Task.FromResult(response);
            }
        }

        public override Task<Empty> DeleteSnapshot(DeleteSnapshotRequest request, ServerCallContext context)
        {
            lock (subs)
            {
                Find(snaps, request.Snapshot);
                snaps.Remove(request.Snapshot);
                return Task.FromResult(new Empty());
            }
        }

        /// <summary>Seeking to a time holds again the messages published from then on; to a snapshot, the snapshot's messages.</summary>
        public override Task<SeekResponse> Seek(SeekRequest request, ServerCallContext context)
        {
            lock (subs)
            {
                var sub = Find(subs, request.Subscription);
                IEnumerable<PubsubMessage> messages = request.TargetCase switch
                {
                    SeekRequest.TargetOneofCase.Time => sub.log.Where(m => m.PublishTime.CompareTo(request.Time) >= 0),
                    SeekRequest.TargetOneofCase.Snapshot => Find(snaps, request.Snapshot).messages,
                    _ => throw GoogleServer.Error(StatusCode.InvalidArgument, "time or snapshot is required"),
                };
                sub.held = messages.Select(m => new Held { received = new ReceivedMessage { Message = m } }).ToList();
                return Task.FromResult(new SeekResponse());
            }
        }

        static T Find<T>(Dictionary<string, T> map, string name)
        {
            if (!map.TryGetValue(name, out var item))
            {
                throw GoogleServer.Error(StatusCode.NotFound, $"{name} not found");
            }
            return item;
        }

        /// <summary>Hands out up to max held messages whose deadline has passed, each under a new ack id.</summary>
        List<ReceivedMessage> Take(Sub sub, int max, int deadlineSeconds)
        {
            var now = DateTime.UtcNow;
            var taken = new List<ReceivedMessage>();
            foreach (var held in sub.held.Where(h => h.due <= now).Take(max))
            {
                held.received = new ReceivedMessage { AckId = (++nextId).ToString(), Message = held.received.Message };
                held.due = now.AddSeconds(deadlineSeconds);
                taken.Add(held.received);
            }
            return taken;
        }

        static void Ack(Sub sub, IEnumerable<string> ackIds)
        {
            var ids = ackIds.ToHashSet();
            sub.held.RemoveAll(h => ids.Contains(h.received.AckId));
        }

        static void Extend(Sub sub, IEnumerable<string> ackIds, int seconds)
        {
            if (seconds < 0 || seconds > 600)
            {
                throw GoogleServer.Error(StatusCode.InvalidArgument, "ack deadline must be 0 to 600 seconds");
            }
            var ids = ackIds.ToHashSet();
            foreach (var held in sub.held.Where(h => ids.Contains(h.received.AckId)))
            {
                held.due = DateTime.UtcNow.AddSeconds(seconds);
            }
        }

        /// <summary>Copies the mask's fields (top-level only) from source to target.</summary>
        static void Update(FieldMask mask, IMessage source, IMessage target, MessageDescriptor descriptor)
        {
            var fields = mask?.Paths.Select(descriptor.FindFieldByName).ToList();
            if (fields == null || fields.Count == 0 || fields.Contains(null))
            {
                throw GoogleServer.Error(StatusCode.InvalidArgument, "update_mask must name fields of " + descriptor.Name);
            }
            // Clear the masked fields in target and the others in a copy of source, then merge the copy in.
            var part = descriptor.Parser.ParseFrom(source.ToByteString());
            foreach (var field in descriptor.Fields.InDeclarationOrder())
            {
                field.Accessor.Clear(fields.Contains(field) ? target : part);
            }
            target.MergeFrom(part.ToByteString());
        }

        /// <summary>Adds to page the items named under prefix, after the token, up to size (0: all); returns the next token.</summary>
        static string Page<T>(IEnumerable<T> items, Func<T, string> name, string prefix, int size, string token, ICollection<T> page) where T : IMessage<T>
        {
            var rest = items.Where(i => name(i).StartsWith(prefix) && string.CompareOrdinal(name(i), token) > 0).OrderBy(name, StringComparer.Ordinal).ToList();
            var taken = rest.Take(size > 0 ? size : rest.Count).ToList();
            foreach (var item in taken)
            {
                page.Add(item.Clone());
            }
            return taken.Count < rest.Count ? name(taken[^1]) : "";
        }
    }
}
