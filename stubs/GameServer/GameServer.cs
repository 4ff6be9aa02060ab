// Stand-in for the game server: listens on 127.0.0.1, reads the client's frames (NetworkFrame),
// answers each BaseReq with a BaseResp from GameServerState and prints one line per request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using com.torvinex.network;
using com.torvinex.panda.proto;
using Newtonsoft.Json;

public class GameServer
{
	private TcpListener listener;
	private Thread acceptThread;
	private volatile bool running;
	private readonly List<TcpClient> clients = new List<TcpClient>();

	public readonly GameServerState State;

	/// <summary>
	/// Where the one line per request goes (the console by default).
	/// </summary>
	public Action<string> Log = Console.WriteLine;

	public GameServer()
	{
		State = new GameServerState(AppContext.BaseDirectory);
	}

	public int Port { get; private set; }

	/// <summary>
	/// Starts listening on 127.0.0.1:port (0 picks a free port, see Port).
	/// </summary>
	public void Start(int port)
	{
		listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		Port = ((IPEndPoint)listener.LocalEndpoint).Port;
		running = true;
		acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "GameServer accept" };
		acceptThread.Start();
	}

	public void Stop()
	{
		running = false;
		listener.Stop();
		lock (clients)
		{
			foreach (TcpClient client in clients)
			{
				client.Close();
			}
			clients.Clear();
		}
	}

	private void AcceptLoop()
	{
		while (running)
		{
			TcpClient client;
			try
			{
				client = listener.AcceptTcpClient();
			}
			catch (Exception)
			{
				return;
			}
			client.NoDelay = true;
			lock (clients)
			{
				clients.Add(client);
			}
			new Thread(() => Serve(client)) { IsBackground = true, Name = "GameServer client" }.Start();
		}
	}

	private void Serve(TcpClient client)
	{
		try
		{
			Stream stream = client.GetStream();
			NetworkFrame frame;
			while ((frame = NetworkFrame.Read(stream)) != null)
			{
				byte[] reply = frame.IsKeepAlive ? NetworkFrame.KeepAlive() : Answer(frame);
				stream.Write(reply, 0, reply.Length);
			}
		}
		catch (Exception e)
		{
			if (running && !(e is IOException))
			{
				Log("connection error: " + e.Message);
			}
		}
		finally
		{
			lock (clients)
			{
				clients.Remove(client);
			}
			client.Close();
		}
	}

	/// <summary>
	/// The reply frame: the request's header back, the BaseResp in the request's own form
	/// (protobuf, or JSON when the request came as JSON), compressed when the request was.
	/// </summary>
	private byte[] Answer(NetworkFrame frame)
	{
		byte[] payload = frame.GetPayload();
		bool json = payload.Length > 0 && payload[0] == (byte)'{';
		BaseResp response;
		string line;
		try
		{
			BaseReq req = json ? JsonConvert.DeserializeObject<BaseReq>(Encoding.UTF8.GetString(payload)) : ProtoBuf.Serializer.Deserialize<BaseReq>(new MemoryStream(payload));
			response = State.Handle(frame.header, req, out line);
		}
		catch (Exception e)
		{
			response = GameServerState.Error("bad request: " + e.Message);
			line = "BAD REQUEST " + e.Message;
		}
		Log(line + " -> " + response.status);
		byte[] body;
		if (json)
		{
			body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(response));
		}
		else
		{
			MemoryStream stream = new MemoryStream();
			ProtoBuf.Serializer.Serialize(stream, response);
			body = stream.ToArray();
		}
		return NetworkFrame.Encode(frame.header, body, (frame.flags & NetworkFrame.FLAG_COMPRESSED) != 0);
	}
}
