/*
 * Holds reply handlers keyed by reply type and hands each incoming reply to the ones that match. A
 * handler registered with a serial of zero or more waits for that serial and is always one-shot,
 * while a negative serial matches every reply of its type.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using UnityEngine;
using Time = UnityEngine.Time;

namespace Assets.Code.Managers.Network
{
	public class ConnectionResponseListener : MonoBehaviour
	{
        public void RegisterResponse<Reply>(IExtensible message, int serialNumber, bool once, Action<Reply, float> onReply) 
		{
			// Listeners bound to a serial are never persistent.
			if (serialNumber >= 0)
			{
				once = true;
			}
			var replyType = typeof(Reply);
			List<ListenerData> list = null;
			if (!data.TryGetValue(replyType, out list))
			{
				list = new List<ListenerData>();
				data.Add(replyType, list);
			}
			ListenerData listenerData = new ListenerData
			{
				serialNumber = serialNumber,
				once = once,
				onResponse = onReply,
				registerTime = Time.time
			};
			list.Add(listenerData);
		}

		public void NotifyReply(int serialNumber, object reply)
		{
			var replyType = reply.GetType();
			List<ListenerData> list = null;
			if (!data.TryGetValue(replyType, out list))
			{
				list = new List<ListenerData>();
				data.Add(replyType, list);
			}

			// E.g. a reply with serial 5 reaches listeners with serial 5 and all listeners with
			// negative serials, but not one with serial 6.
			List<ListenerData> listenerDatas = list.FindAll(l => l.serialNumber == serialNumber || l.serialNumber < 0);

			foreach (var listener in listenerDatas)
			{
				// One-shot listeners are removed before any handler runs, so a handler that
				// registers again keeps its new registration.
				if (listener.once)
				{
					list.Remove(listener);
				}
			}

			if (list.Count == 0)
			{
				data.Remove(replyType);
			}

			float time = Time.time;
			foreach (var listener in listenerDatas)
			{
				// One-shot listeners receive the seconds elapsed since registration; persistent
				// ones receive 0.
				listener.onResponse.DynamicInvoke(reply, listener.once ? time - listener.registerTime : 0);
			}
		}

        internal void UnregisterResponse <Reply> (object p, int aSYNCHRONOUS_MESSAGE_SERIAL_NUMBER, bool v, Action<Reply, float> action)
        {
            var replyType = typeof(Reply);
            List<ListenerData> list = null;
            if (!data.TryGetValue(replyType, out list))
            {
                list = new List<ListenerData>();
                data.Add(replyType, list);
            }
        }

        private Dictionary<Type, List<ListenerData>> data = new Dictionary<Type, List<ListenerData>>();

		private class ListenerData
		{
			public int serialNumber;
			public bool once;
			public Delegate onResponse;
			public float registerTime;
		}
	}
}
