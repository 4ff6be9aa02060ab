/*
 * Read-only view of a connection's last send time, last receive time and state.
 */
using System;

namespace com.torvinex.network
{
	public interface ConnectionInfo
	{
		DateTime LastSendTime { get; }

		DateTime LastReceiveTime { get; }

		NetworkState State { get; }
	}
}
