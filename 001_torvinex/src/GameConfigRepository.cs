using System;
using System.IO;
using System.Text;
using com.torvinex.panda.proto;

/// <summary>
/// Loads the game config from the copy bundled with the game (GameConfigTo as JSON) or from the
/// local cache (GameConfigTo as protobuf bytes, written after a server sync), and writes the cache.
/// </summary>
public class GameConfigRepository
{
	private LocalFilePath localFilePath;

	public GameConfigRepository(LocalFilePath localFilePath)
	{
		this.localFilePath = localFilePath;
	}

	/// <summary>
	/// The bundled config, or null (logged) when it is missing or unreadable.
	/// </summary>
	public GameConfig CreateFromResources()
	{
		byte[] bytes = localFilePath.GetConfigFromResource();
		if (bytes == null || bytes.Length == 0)
		{
			Logger.Error(ErrorCode.CMS_ERROR, "No bundled game config");
			return null;
		}
		try
		{
			GameConfigTo to = JsonWrapper.Deserialize<GameConfigTo>(Encoding.UTF8.GetString(bytes), true);
			Logger.InfoCh("config", "Loaded bundled game config " + to.version);
			return new GameConfig(to);
		}
		catch (Exception e)
		{
			Logger.Error(ErrorCode.CMS_ERROR, "Bundled game config unreadable: " + e.Message);
			return null;
		}
	}

	/// <summary>
	/// The cached config; without a readable cache, the bundled one.
	/// </summary>
	public GameConfig CreateFromLocalFile()
	{
		string path = localFilePath.GetLocalConfigFilePath();
		if (File.Exists(path))
		{
			try
			{
				using (FileStream stream = File.OpenRead(path))
				{
					GameConfigTo to = new PersistenceSerializer().Deserialize(stream, null, typeof(GameConfigTo)) as GameConfigTo;
					if (to != null)
					{
						Logger.InfoCh("config", "Loaded cached game config " + to.version);
						return new GameConfig(to);
					}
				}
			}
			catch (Exception e)
			{
				Logger.WarnCh("config", "Cached game config unreadable: " + e.Message);
			}
		}
		return CreateFromResources();
	}

	/// <summary>
	/// Caches a config; with keepExisting a cache already on disk is left as it is.
	/// </summary>
	public void SaveToLocalFile(GameConfigTo to, bool keepExisting)
	{
		if (to == null || (keepExisting && File.Exists(localFilePath.GetLocalConfigFilePath())))
		{
			return;
		}
		using (MemoryStream stream = new MemoryStream())
		{
			new PersistenceSerializer().Serialize(stream, to);
			SaveToLocalFile(stream.ToArray());
		}
	}

	/// <summary>
	/// Caches the protobuf bytes of a config as received.
	/// </summary>
	public void SaveToLocalFile(byte[] bytes)
	{
		string path = localFilePath.GetLocalConfigFilePath();
		try
		{
			string folder = Path.GetDirectoryName(path);
			if (!string.IsNullOrEmpty(folder))
			{
				Directory.CreateDirectory(folder);
			}
			File.WriteAllBytes(path, bytes);
			Logger.DebugCh("config", "Cached game config, " + bytes.Length + " bytes");
		}
		catch (Exception e)
		{
			Logger.WarnCh("config", "Could not cache game config: " + e.Message);
		}
	}
}
