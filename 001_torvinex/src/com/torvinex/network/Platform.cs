namespace com.torvinex.network
{
	/// <summary>
	/// Platform names sent in the message header.
	/// </summary>
	public static class Platform
	{
		public const string PANDACORE_IOS = "pandacore_ios";
	}
}
