/*
 * Sets the AcceptRequestMode that StubRequestProcessor returns for a stub ProcessRequest method's
 * request type; without it the mode defaults to AcceptAndBlock.
 */
using System;

namespace Assets.Code.Managers.Network
{
	[AttributeUsage(AttributeTargets.Method)]
	public class StubRequestAccept : Attribute
	{
		public AcceptRequestMode AcceptMode { get; private set; }
		public StubRequestAccept(AcceptRequestMode acceptMode)
		{
			AcceptMode = acceptMode;
		}
	}
}
