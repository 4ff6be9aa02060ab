using System.IO;
using System.IO.Compression;

/// <summary>
/// GZip compression of byte blocks: network payloads (NetworkConfiguration.useCompression) and the
/// server's rawGameConfig.
/// </summary>
public static class Compression
{
	public static byte[] Compress(byte[] data)
	{
		using (MemoryStream output = new MemoryStream())
		{
			using (GZipStream gzip = new GZipStream(output, CompressionLevel.Fastest, true))
			{
				gzip.Write(data, 0, data.Length);
			}
			return output.ToArray();
		}
	}

	public static byte[] Decompress(byte[] data)
	{
		using (GZipStream gzip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
		using (MemoryStream output = new MemoryStream())
		{
			gzip.CopyTo(output);
			return output.ToArray();
		}
	}
}
