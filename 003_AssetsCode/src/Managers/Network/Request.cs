/*
 * Holds one request's serial number, expected reply type and retry budget.
 */
using System;
using ProtoBuf;

namespace Assets.Code.Managers.Network
{
	/// <summary>
	/// Request.
	/// </summary>
	public class Request
	{
		public int SerialNumber { get; private set; }
		private IExtensible message;
		private Type type;
		private int retriesLeft = 3;

		public Request(int serialNumber, Type replyType)
		{
			type = replyType;
			SerialNumber = serialNumber;
		}

		/// <summary>
		/// Post-decrement on a budget of 3: the first three reads return true, every later read
		/// false.
		/// </summary>
		public bool DecreaseRetries { get { return retriesLeft-- > 0; } }
		public Type ReplyType { get { return type; } }
	}
}
