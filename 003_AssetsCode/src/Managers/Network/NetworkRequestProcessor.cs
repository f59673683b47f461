/*
 * Drives the live server connection for the request pipeline. Setup builds a BottleClient, Connect
 * starts it, and ProcessRequests encodes outgoing protobuf messages into frames. Unity's per-frame
 * Update polls the client for state changes and incoming frames. State changes become
 * connectivityChanged or networkClientError events, and each frame is decoded by its type code and
 * passed to onResponse. currentSerialNumber links sending and receiving: a sent serial number
 * stays pending until a frame with that number comes back. Setup must run before Connect or any
 * send, since both use client.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

using BottleClient;
using Assets.Code.Managers.Configs;
using Assets.Code.Utils;
using Assets.Code.Model.Proto;
using System.Security.Cryptography;

namespace Assets.Code.Managers.Network
{
	/// <summary>
	/// Network request processor.
	/// </summary>
	public class NetworkRequestProcessor : RequestProcessor
	{
		private static string HAPROXY_TOKEN_KEY = "haproxy-token";

		/// <summary>
		/// Bottle client object.
		/// </summary>
		private BottleClient.Client client;

		/// <summary>
		/// Current BottleClient State.
		/// </summary>
		private BottleClient.BottleClient.State state;
		
		/// <summary>
		/// Delegate to the non hearbeat error event.
		/// </summary>
		public event Action networkClientError;

		/// <summary>
		/// Connectivity changed delegate.
		/// </summary>
		public event Action<bool> connectivityChanged;

		/// <summary>
		/// True when no blocking request is pending; -1 is the idle marker, restored by
		/// HandleResponseData when the awaited serial number comes back.
		/// </summary>
		public bool CanProcessRequest { get { return currentSerialNumber == -1; } }
		/// <summary>
		/// Setups with input values.
		/// </summary>
		/// <param name="url">Server address.</param>
		/// <param name="port">Server port.</param>
		/// <param name="path">Bottle client abstract net io stream identifier path(like: realtime, login etc.).</param>
		public void Setup(string url, int port, Protocol protocol, string path)
		{
			if(!PlayerPrefs.HasKey(HAPROXY_TOKEN_KEY))
			{
				System.Random generator = new System.Random(); 
				// Next excludes its upper bound, so the stored value lies in 0..63999; once
				// written it persists across launches and is never regenerated.
				PlayerPrefs.SetInt(HAPROXY_TOKEN_KEY, generator.Next(0,64000));
			}
			PlayerPrefs.GetInt(HAPROXY_TOKEN_KEY);

			// Production pins are chosen only when some ConfigModel.Production entry has a
			// TcpServerUrl equal to url; any other address gets the development pins.
			bool isProduction = ConfigModel.Production.Find(delegate(ConfigModel m) { return m.TcpServerUrl == url; }) != null;
			client = new BottleClient.BottleClient(url, (ushort)port, protocol.Equals(Protocol.SSL), isProduction ? BottleClient.BottleClient.PRODUCTION_PINS : BottleClient.BottleClient.DEVELOPMENT_PINS, path, 4);
			state = BottleClient.BottleClient.State.IDLE;
		}

		/// <summary>
		/// Polls and handles all received frames.
		/// </summary>
		private void Update()
		{
			// While the client is missing or IDLE, neither state changes nor frames are handled.
			if (client == null || client.GetState() == BottleClient.BottleClient.State.IDLE)
				return;

			// State is compared before polling, so events for a new state fire before that frame's
			// replies are dispatched.
			if (client.GetState() != state)
				SwitchState(client.GetState());
			
			// Drains every queued frame in one Update, dispatching them in arrival order until
			// PollNextFrame returns null.
			Frame response = client.PollNextFrame();
			while(response != null)
			{
				HandleResponseData(ProtoUtils.GetTypeForCode(response.code), response.requestNo, response.payload);

				response = client.PollNextFrame();
			}
		}
		
		/// <summary>
		/// Assign value to the state and dispatch proper signals for the state.
		/// </summary>
		/// <param name="newState">New state</param>
		private void SwitchState(BottleClient.BottleClient.State newState)
		{
			state = newState;
			
			// Only CONNECTED, CONNECTING and ERROR raise events; any other state is recorded
			// without notifying listeners.
			switch(state)
			{
			case BottleClient.BottleClient.State.CONNECTED:
				SendConnectivityChanged(true);
				break;
			case BottleClient.BottleClient.State.CONNECTING:
				SendConnectivityChanged(false);
				break;
			case BottleClient.BottleClient.State.ERROR:
				if (networkClientError != null)
					networkClientError();
				break;
			}
		}

		public override void Connect()
		{
			client.Start();
		}
		
		public override AcceptRequestMode AcceptRequest(IExtensible request)
		{
			return AcceptRequestMode.AcceptAndBlock;
		}

		public override void ProcessRequests(int serialNumber, List<IExtensible> requests)
		{
			// A single request goes out as-is; two or more requests, and also an empty list, are
			// wrapped in one MultiMessageRequest under the same serial number.
			if (requests.Count == 1)
				DoSendData(requests[0], serialNumber);
			else
				DoSendData(GenerateMultiMessage(requests), serialNumber);
		}
		
		private void DoSendData(IExtensible message, int serialNumber)
		{
			// Serial -1 sends without marking a pending request, so CanProcessRequest keeps its
			// current value.
			if (serialNumber != -1)
				currentSerialNumber = serialNumber;

			client.SendRequest(ProtoUtils.GetCodeForType(message.GetType()), serialNumber, ProtoUtils.EncodeMessage(message));
		}

		private int currentSerialNumber = -1;

		private void HandleResponseData(Type type, int serialNumber, byte[] data)
		{
			if(serialNumber == currentSerialNumber)
				currentSerialNumber = -1;
			
			// A MultiMessageReply is unpacked recursively, and each inner reply is dispatched with
			// the outer serial number. For example, serial 7 holding two replies yields two
			// onResponse calls with serial 7.
			if(type == typeof(MultiMessageReply))
			{
				MultiMessageReply response = ProtoUtils.DecodeMessage<MultiMessageReply>(data);
				for(int i = 0, count = response.replies.Count; i < count; i++)
				{
					HandleResponseData(ProtoUtils.GetTypeForCode((int)response.replies[i].code), serialNumber, response.replies[i].data);
				}
			}
			else
			{
				IExtensible response = ProtoUtils.DecodeMessage(type, data);
				HandleResponse(serialNumber, response);
			}
		}
		
		private void HandleResponse(int serialNumber, IExtensible response)
		{
			if (onResponse != null)
				onResponse(this, serialNumber, response);
		}

		private void SendConnectivityChanged(bool hasInternet)
		{
			if (connectivityChanged != null)
				connectivityChanged(hasInternet);
		}
	}
}
