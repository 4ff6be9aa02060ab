using System;
using System.Net;

namespace com.torvinex.network
{
	/// <summary>
	/// WebClient whose requests give up after the given number of milliseconds.
	/// </summary>
	public class TimeoutWebClient : WebClient
	{
		private readonly int timeoutMilliseconds;

		public TimeoutWebClient(int timeoutMilliseconds)
		{
			this.timeoutMilliseconds = timeoutMilliseconds;
		}

		protected override WebRequest GetWebRequest(Uri address)
		{
			WebRequest request = base.GetWebRequest(address);
			if (request != null)
			{
				request.Timeout = timeoutMilliseconds;
			}
			return request;
		}
	}
}
