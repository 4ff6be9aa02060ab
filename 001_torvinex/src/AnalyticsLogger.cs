using System.Collections.Generic;

/// <summary>
/// An analytics destination fed by AnalyticsLoggerManager.
/// </summary>
public interface AnalyticsLogger
{
	void StartSession();

	void OnLoggedIn();

	void LogEvent(string eventName, Dictionary<string, object> parameters);

	void SendEvents();

	void EndSession();
}
