using System;
using ProtoBuf;

using System.Collections.Generic;

using UnityEngine;

using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Managers.Network
{
	/// <summary>
	/// Abstract request processor class.
	/// </summary>
	public abstract class RequestProcessor : MonoBehaviour
	{
		/// <summary>
		/// Response delegate.
		/// </summary>
		public delegate void ResponseDelegate(RequestProcessor processor, int serialNumber, IExtensible responses);

		/// <summary>
		/// Set in the Inspector and exposed read-only through IsEnabled.
		/// </summary>
		[SerializeField] private bool isEnabled = true;
		/// <summary>
		/// Returns true if the processor is enabled; false otherwise.
		/// </summary>
		public bool IsEnabled { get { return isEnabled; } }

		/// <summary>
		/// Decides if the processor accepts requests or not.
		/// </summary>
		/// <returns>The request.</returns>
		/// <param name="request">Current request.</param>
		public virtual AcceptRequestMode AcceptRequest(IExtensible request)
		{
			// By default a processor takes no requests. Subclasses opt in by overriding this.
			return AcceptRequestMode.NoAccept;
		}

		/// <summary>
		/// Decides if the processor accepts responses or not.
		/// </summary>
		/// <returns>The response.</returns>
		/// <param name="response">Response.</param>
		public virtual AcceptResponseMode AcceptResponse(IExtensible response)
		{
			return AcceptResponseMode.NoAccept;
		}

		/// <summary>
		/// Processes the request.
		/// </summary>
		/// <param name="serialNumber">Serial number.</param>
		/// <param name="requests">List of requests.</param>
		public virtual void ProcessRequests(int serialNumber, List<IExtensible> requests)
		{

		}

		/// <summary>
		/// Processes the response.
		/// </summary>
		/// <param name="response">Response.</param>
		public virtual bool ProcessResponse(IExtensible response)
		{
			// The base result is true. StubRequestProcessor returns false after a handler calls
			// CancelResponse.
			return true;
		}

		/// <summary>
		/// Delegate to the response.
		/// </summary>
		public ResponseDelegate onResponse;
		
		/// <summary>
		/// Gets the processors name.
		/// </summary>
		/// <returns>The name.</returns>
		public virtual string GetName()
		{
			return GetType().Name;
		}

		/// <summary>
		/// Connect this instance.
		/// </summary>
		public virtual void Connect()
		{
			
		}

		/// <summary>
		/// Disconnect this instance.
		/// </summary>
		public virtual void Disconnect()
		{
			
		}

		/// <summary>
		/// Reconnect this instance.
		/// </summary>
		public virtual void Reconnect()
		{
			
		}

		/// <summary>
		/// Setups the processor with game.
		/// </summary>
		/// <param name="game">Game instance.</param>
		public virtual void SetupWithGame(Game game)
		{
			// Subclasses read this reference, and it stays null until this method is called.
			this.game = game;
		}

		/// <summary>
		/// Generates the multi message.
		/// </summary>
		/// <returns>The multi message.</returns>
		/// <param name="requests">Requests.</param>
		protected MultiMessageRequest GenerateMultiMessage(List<IExtensible> requests)
		{
			// Each request is encoded separately with its own type code, keeping list order, so
			// every part can be decoded independently.
			MultiMessageRequest request = new MultiMessageRequest();
			request.requests.AddRange(requests.ConvertAll<SerializedMessage>((waitingMessage) => new SerializedMessage()
			{
				code = (uint)ProtoUtils.GetCodeForType(waitingMessage.GetType()),
				data = ProtoUtils.EncodeMessage(waitingMessage)
			}));
			return request;
		}

		/// <summary>
		/// The game reference.
		/// </summary>
		protected Game game;
	}
}
