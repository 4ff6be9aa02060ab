namespace com.torvinex.network
{
	/// <summary>
	/// Holds the auth ticket that goes into each request's header.
	/// </summary>
	public interface AuthenticationManager
	{
		string getAuthenticationToken();

		void setAuthenticationToken(string token);
	}
}
