/*
 * Holds one outgoing message (serialised payload, header and response listener) together with its
 * creation time, so it can be checked for expiry.
 */
using System;
using com.torvinex.network.proto;

namespace com.torvinex.network
{
	public class SocketCall
	{
		public byte[] payload;
		public ClientServerMessageHeader header;
		public INetworkResponseListener messageListener;
		public DateTime createdOn;

		public SocketCall()
		{
		}

		public SocketCall(byte[] payload, ClientServerMessageHeader header, INetworkResponseListener messageListener)
		{
			this.payload = payload;
			this.header = header;
			this.messageListener = messageListener;
			// Only this constructor sets createdOn. With the parameterless one it stays
			// DateTime.MinValue, so isExpired returns true for any non-negative timeout.
			createdOn = DateTime.Now;
		}

		public bool isExpired(int timeout)
		{
			// See if it is expired
			DateTime expiredOnTime = createdOn.AddMilliseconds(timeout);
			if (DateTime.Now > expiredOnTime)
			{
				return true;
			}
			return false;
		}
	}
}
