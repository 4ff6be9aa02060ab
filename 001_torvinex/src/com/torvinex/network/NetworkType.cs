namespace com.torvinex.network
{
	/// <summary>
	/// Which transport RequestManager picked (GameManager.LastNetworkType).
	/// </summary>
	public static class NetworkType
	{
		public const int SANETWORK = 1;
		public const int OLDNETWORK = 2;
	}
}
