using System;
using com.torvinex.network.proto;

namespace com.torvinex.network
{
	/// <summary>
	/// A connection to the game server: sends a header and payload per request and hands the reply
	/// (or an error) to that request's listener.
	/// </summary>
	public interface INetwork
	{
		NetworkFatalError OnFatalError { get; set; }

		Action<byte[]> OnSend { get; set; }

		void Connect();

		INetworkCall Send(ClientServerMessageHeader header, byte[] payload, INetworkResponseListener listener);

		/// <summary>
		/// Services the connection on the main thread: sends, receives, delivers replies to their
		/// listeners and checks time-outs. Called every frame.
		/// </summary>
		void Update();

		void Pause();

		void Resume();

		void Dispose();
	}
}
