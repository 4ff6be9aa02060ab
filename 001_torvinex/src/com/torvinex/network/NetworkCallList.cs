using System;
using System.Collections.Generic;

namespace com.torvinex.network
{
	/// <summary>
	/// The open calls of a transport, in send order, and their delivery to listeners. Main thread only.
	/// </summary>
	public class NetworkCallList
	{
		private readonly List<NetworkCall> calls = new List<NetworkCall>();
		private readonly INetworkLoggable logger;
		private int nextToken;

		public NetworkCallList(INetworkLoggable logger)
		{
			this.logger = logger;
		}

		public NetworkCall Add(SocketCall socketCall, int defaultTimeout)
		{
			nextToken++;
			socketCall.header.tokenid = nextToken.ToString();
			int timeout = socketCall.messageListener.GetResponseTimeout();
			NetworkCall call = new NetworkCall(socketCall, timeout > 0 ? timeout : defaultTimeout);
			calls.Add(call);
			return call;
		}

		/// <summary>
		/// Writes the calls still waiting, oldest first, handing each payload to onSend before; a
		/// written call counts as sent, and the first failed write stops the rest.
		/// </summary>
		public void WriteQueued(Action<byte[]> onSend, bool compress, Func<byte[], bool> write)
		{
			foreach (NetworkCall call in calls.FindAll(c => c.Status == NetworkCallStatus.queued))
			{
				if (onSend != null)
				{
					onSend(call.socketCall.payload);
				}
				if (!write(NetworkFrame.Encode(call.socketCall.header, call.socketCall.payload, compress)))
				{
					return;
				}
				call.Status = NetworkCallStatus.sent;
			}
		}

		/// <summary>
		/// Hands a reply frame to the listener of the call it answers; a reply to an unknown,
		/// cancelled or expired call is dropped.
		/// </summary>
		public void Deliver(NetworkFrame frame)
		{
			string token = frame.header != null ? frame.header.tokenid : null;
			NetworkCall call = calls.Find(c => c.Token == token);
			if (call == null)
			{
				Log("Dropping reply for unknown call " + token);
				return;
			}
			calls.Remove(call);
			if (call.Status != NetworkCallStatus.sent)
			{
				return;
			}
			call.Status = NetworkCallStatus.answered;
			byte[] payload;
			try
			{
				payload = frame.GetPayload();
			}
			catch (Exception e)
			{
				Fail(call, NetworkErrorType.bad_message);
				LogError("Bad reply payload for call " + token + ": " + e.Message);
				return;
			}
			try
			{
				call.socketCall.messageListener.OnResponse(payload);
			}
			catch (Exception e)
			{
				LogError("Listener of call " + token + " failed: " + e);
			}
		}

		/// <summary>
		/// Reports a time-out to each open call waiting longer than its time-out, and drops
		/// cancelled calls.
		/// </summary>
		public void CheckTimeouts()
		{
			calls.RemoveAll(c => c.Status == NetworkCallStatus.cancelled);
			foreach (NetworkCall call in calls.FindAll(c => c.socketCall.isExpired(c.timeout)))
			{
				calls.Remove(call);
				Log("Call " + call.Token + " timed out after " + call.timeout + " ms");
				Fail(call, NetworkErrorType.timeout);
			}
		}

		/// <summary>
		/// Reports the error to the calls already written (or to every open call when
		/// includeQueued), and removes them.
		/// </summary>
		public void FailAll(NetworkErrorType error, bool includeQueued)
		{
			List<NetworkCall> failed = calls.FindAll(c => c.Status == NetworkCallStatus.sent || (includeQueued && c.IsOpen));
			calls.RemoveAll(c => failed.Contains(c) || c.Status == NetworkCallStatus.cancelled);
			foreach (NetworkCall call in failed)
			{
				Fail(call, error);
			}
		}

		/// <summary>
		/// Forgets every call without telling the listeners.
		/// </summary>
		public void Clear()
		{
			calls.Clear();
		}

		private void Fail(NetworkCall call, NetworkErrorType error)
		{
			call.Status = NetworkCallStatus.failed;
			try
			{
				call.socketCall.messageListener.OnNetworkError(error);
			}
			catch (Exception e)
			{
				LogError("Listener of call " + call.Token + " failed: " + e);
			}
		}

		private void Log(string message)
		{
			if (logger != null)
			{
				logger.LogNetwork(message);
			}
		}

		private void LogError(string message)
		{
			if (logger != null)
			{
				logger.LogNetworkError(message);
			}
		}
	}
}
