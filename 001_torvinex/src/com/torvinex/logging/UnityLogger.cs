namespace com.torvinex.logging
{
	/// <summary>
	/// Writes log entries to the Unity console: warnings and errors with their own Unity calls.
	/// </summary>
	public class UnityLogger : Loggable
	{
		public void Write(Logger.Level level, string channel, string message)
		{
			string line = Logger.Format(level, channel, message);
			switch (level)
			{
				case Logger.Level.Error:
					UnityEngine.Debug.LogError(line);
					break;
				case Logger.Level.Warn:
					UnityEngine.Debug.LogWarning(line);
					break;
				default:
					UnityEngine.Debug.Log(line);
					break;
			}
		}

		public void StartSession()
		{
			UnityEngine.Debug.Log("--- log session started " + System.DateTime.UtcNow.ToString("u") + " ---");
		}

		public void EndSession()
		{
			UnityEngine.Debug.Log("--- log session ended " + System.DateTime.UtcNow.ToString("u") + " ---");
		}
	}
}
