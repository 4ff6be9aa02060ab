namespace com.torvinex.logging
{
	/// <summary>
	/// One destination of the game's log (Unity console, in-game console, log collector). Logger
	/// hands every entry to each registered Loggable.
	/// </summary>
	public interface Loggable
	{
		void Write(Logger.Level level, string channel, string message);

		void StartSession();

		void EndSession();
	}
}
