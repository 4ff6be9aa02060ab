/*
 * An INetworkCall whose Cancel does nothing and whose Status keeps its default value.
 */
namespace com.torvinex.network
{
	public class NetworkConnectionCall : INetworkCall
	{
		public NetworkCallStatus Status { get; private set; }

		public NetworkConnectionCall()
		{
		}

		public void Cancel()
		{
		}
	}
}
