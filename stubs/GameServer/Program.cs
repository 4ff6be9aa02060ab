// Stand-in for the game server: its command line. Usage: GameServer [port] (default 8000); runs
// until Ctrl+C or the process is ended.
using System;
using System.Threading;

public static class Program
{
	public static int Main(string[] args)
	{
		int port = 8000;
		if (args.Length > 0 && !int.TryParse(args[0], out port))
		{
			Console.Error.WriteLine("usage: GameServer [port]");
			return 2;
		}
		GameServer server = new GameServer();
		server.Start(port);
		Console.WriteLine("GameServer listening on 127.0.0.1:" + server.Port);
		ManualResetEvent stop = new ManualResetEvent(false);
		Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
		stop.WaitOne();
		server.Stop();
		return 0;
	}
}
