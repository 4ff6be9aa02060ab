using System;
using System.IO;

namespace com.torvinex.network
{
	/// <summary>
	/// Collects bytes as they arrive and cuts them into whole NetworkFrames.
	/// </summary>
	public class FrameReader
	{
		private byte[] buffer = new byte[64 * 1024];
		private int count;

		public void Append(byte[] data, int length)
		{
			if (count + length > buffer.Length)
			{
				Array.Resize(ref buffer, Math.Max(buffer.Length * 2, count + length));
			}
			Buffer.BlockCopy(data, 0, buffer, count, length);
			count += length;
		}

		/// <summary>
		/// The next complete frame, or null when more bytes are needed.
		/// </summary>
		public NetworkFrame Next()
		{
			if (count < 4)
			{
				return null;
			}
			int length = NetworkFrame.ReadInt(buffer, 0);
			if (length < 5 || length > NetworkFrame.MAX_LENGTH)
			{
				throw new InvalidDataException("Bad frame length: " + length);
			}
			if (count < 4 + length)
			{
				return null;
			}
			NetworkFrame frame = NetworkFrame.Decode(buffer, 4, length);
			count -= 4 + length;
			Buffer.BlockCopy(buffer, 4 + length, buffer, 0, count);
			return frame;
		}

		public void Clear()
		{
			count = 0;
		}
	}
}
