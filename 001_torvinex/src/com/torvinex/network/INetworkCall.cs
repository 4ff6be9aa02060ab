namespace com.torvinex.network
{
	/// <summary>
	/// Handle on one sent request. A cancelled call never reaches its listener.
	/// </summary>
	public interface INetworkCall
	{
		NetworkCallStatus Status { get; }

		void Cancel();
	}
}
