/*
 * Keeps a rolling history of client events (protobuf requests and replies, restarts, logins, duel
 * starts and ends, and application pause or resume) and turns it into a text log in the order the
 * events happened. Each Notify method calls AddEvent, which fills a Hashtable with the time, the
 * frame, an event id and the event type. It also stores a delegate that prints the payload of that
 * kind of event. GenerateDebug merges every list, sorts the events by id and writes one line per
 * event. Requests and replies keep only their last ten entries, while the other kinds are never
 * trimmed.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Assets.Code.Utils;
using ProtoBuf;
using UnityEngine;

namespace Assets.Code.StaticDebug
{
	public static class StaticDebugCollector
	{
		/// <summary>
		/// Shared by every event kind, so that the merged lists can be sorted back into call order.
		/// </summary>
		private static int nextEventId = 0;

		private static readonly LinkedList<Hashtable> lastRequests = new LinkedList<Hashtable>();
		private static readonly LinkedList<Hashtable> lastReplies = new LinkedList<Hashtable>();
		private static readonly LinkedList<Hashtable> restarts = new LinkedList<Hashtable>();
		private static readonly LinkedList<Hashtable> logins = new LinkedList<Hashtable>();
		private static readonly LinkedList<Hashtable> duelStarts = new LinkedList<Hashtable>();
		private static readonly LinkedList<Hashtable> duelEnds = new LinkedList<Hashtable>();
		private static readonly LinkedList<Hashtable> applicationPauses = new LinkedList<Hashtable>();

		private const string KeyAppendLog = "appendLog";
		private const string KeyEventType = "evenType";
		private const string KeyTime = "time";
		private const string KeyFrame = "frame";
		private const string KeyEventId = "event_id";
		private const string KeyRequest = "request";
		private const string KeyReply = "reply";
		private const string KeyRestartReason = "reason";
		private const string KeyPlayerId = "playerId";
		private const string KeyDuelStartType = "duelStartType";
		private const string KeyApplicationPauseType = "applicationPauseType";

		public static string GenerateDebug()
		{
			StringBuilder builder = new StringBuilder();

			CollectEvents().ForEach(e =>
			{
				AppendCommonPart(builder, e);
				// The -7 alignment pads short types to seven characters, and longer types such as
				// applicationPause simply widen the column.
				builder.Append($"[{e[KeyEventType],-7}] ");

				((System.Action<StringBuilder, Hashtable>) e[KeyAppendLog])(builder, e);

				builder.Append("\n");
			});

			return builder.ToString();
		}

		private static List<Hashtable> CollectEvents()
		{
			List<Hashtable> events = new List<Hashtable>();

			events.AddRange(lastRequests);
			events.AddRange(lastReplies);
			events.AddRange(restarts);
			events.AddRange(logins);
			events.AddRange(duelStarts);
			events.AddRange(duelEnds);
			events.AddRange(applicationPauses);

			// Ids only increase from 0, so for ids 3 and 12 the comparison gives -9 and 3 comes
			// first.
			events.Sort((e1, e2) => (int)e1[KeyEventId] - (int)e2[KeyEventId]);

			return events;
		}

		private static void AddEvent(
			LinkedList<Hashtable> list,
			int maxElementsCount,
			string eventType,
			System.Action<StringBuilder, Hashtable> appendLog,
			System.Action<Hashtable> setupEvent)
		{
			Hashtable evt;

			// Below the limit a new table is made; at the limit the oldest entry is reused, so the
			// eleventh request replaces the first one.
			if (list.Count < maxElementsCount)
			{
				evt = new Hashtable();
			}
			else
			{
				evt = list.First.Value;
				list.RemoveFirst();
			}

			// A reused table still holds the previous event's keys, such as an old request, so it
			// is emptied before it is filled again.
			evt.Clear();

			evt[KeyAppendLog] = appendLog;
			evt[KeyEventType] = eventType;
			SetupCommonPartOfEvent(evt);

			setupEvent(evt);

			// Appending at the end keeps each list ordered from oldest to newest, which is why
			// First is the entry that gets evicted.
			list.AddLast(evt);
		}

		private static void SetupCommonPartOfEvent(IDictionary evt)
		{
			evt[KeyTime] = Time.realtimeSinceStartup;
			evt[KeyFrame] = Time.frameCount;
			// The post-increment gives the first event id 0.
			evt[KeyEventId] = nextEventId++;
		}

		private static void AppendCommonPart(StringBuilder builder, IDictionary evt)
		{
			builder.Append($"[id: {evt[KeyEventId],-6} frame: {evt[KeyFrame],-8} time: {evt[KeyTime],-8}] ");
		}

		public static void NotifyRequest(IExtensible request)
		{
			// The printer uses the captured message rather than the stored key, so the JSON is
			// built only when GenerateDebug runs.
			AddEvent(lastRequests, 10, KeyRequest, (builder, evt) =>
			{
				builder.Append($"{request.GetType().Name}: ");
				builder.Append(ProtoUtils.JsonEncodeMessage(request));
			}, evt => evt[KeyRequest] = request);
		}

		public static void NotifyReply(IExtensible reply)
		{
			AddEvent(lastReplies, 10, KeyReply, (builder, evt) =>
			{
				builder.Append($"{reply.GetType().Name}: ");
				builder.Append(ProtoUtils.JsonEncodeMessage(reply));
			}, evt => evt[KeyReply] = reply);
		}

		public static void NotifyRestart(string reason)
		{
			// int.MaxValue means restarts are never evicted.
			AddEvent(restarts, int.MaxValue, "restart", (builder, evt) =>
			{
				builder.Append("restartReason: ");
				builder.Append((string)evt[KeyRestartReason]);
			}, evt => evt[KeyRestartReason] = reason);
		}

		public static void NotifyLogin(string id)
		{
			AddEvent(logins, int.MaxValue, "login", (builder, evt) =>
			{
				builder.Append("playerId: ");
				builder.Append((string)evt[KeyPlayerId]);
			}, evt => evt[KeyPlayerId] = id);
		}

		public static void NotifyDuelStart(string startType)
		{
			AddEvent(duelStarts, int.MaxValue, "duelStart", (builder, evt) =>
			{
				builder.Append("startType: ");
				builder.Append((string)evt[KeyDuelStartType]);
			}, evt => evt[KeyDuelStartType] = startType);
		}

		public static void NotifyDuelEnd()
		{
			// A duel end prints only the common header and its type tag.
			AddEvent(duelEnds, int.MaxValue, "duelEnd", (builder, evt) =>
			{
			}, evt => { });
		}

		public static void NotifyApplicationPause(bool type)
		{
			AddEvent(applicationPauses, int.MaxValue, "applicationPause", (builder, evt) =>
			{
				builder.Append("type: ");
				// A true value is printed as pause and a false value as resume.
				builder.Append((bool)evt[KeyApplicationPauseType] ? "pause" : "resume");
			}, evt => evt[KeyApplicationPauseType] = type);
		}
	}
}
