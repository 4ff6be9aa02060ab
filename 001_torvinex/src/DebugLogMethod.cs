using System;
using System.Diagnostics;
using System.Collections.Generic;

/// <summary>
/// Meant for a using block: logs when the enclosing method is entered and when it is left. Channels
/// in IgnoreList log nothing.
/// </summary>
class DebugLogMethod : IDisposable
{
	private readonly string method;
	private readonly string logChannel;
	private readonly bool ignore;

	static private List<string> IgnoreList = new List<string> {
		"AssetBundle_HiResolution"
	};

	public DebugLogMethod() : this("IAP_Debug")
	{
	}

	public DebugLogMethod(string logChannel)
	{
		this.logChannel = logChannel;

		ignore = IgnoreList.Contains(logChannel);
		if (!ignore)
		{
			// StackTrace(1) skips this constructor, so frame 0 is the caller.
			this.method = new StackTrace(1).GetFrame(0).GetMethod().ToString();
			Logger.DebugCh(logChannel, "Entering '" + method + "'");
		}
	}

	public void Dispose()
	{
		if (!ignore)
		{
			Logger.DebugCh(logChannel, "Leaving '" + method + "'");
		}
	}
}
