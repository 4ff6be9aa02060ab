/*
 * Stages of a transport's connection, from not connected to disposed.
 */
namespace com.torvinex.network
{
	public enum NetworkState
	{
		not_connected,
		connecting,
		connected,
		paused,
		failed,
		disposed
	}
}
