/*
 * ConnectionInfo for the disconnected state: both timestamps return DateTime.MinValue and State is
 * always not_connected.
 */
using System;

namespace com.torvinex.network
{
	public class NotConnectedInfo : ConnectionInfo
	{
		public NotConnectedInfo ()
		{
		}

		public DateTime LastSendTime
		{
			get { 
				return DateTime.MinValue;
			}
		}

		public DateTime LastReceiveTime
		{
			get { 
				return DateTime.MinValue;
			}
		}

		public NetworkState State
		{
			get { return NetworkState.not_connected; }
		}
	}
}
