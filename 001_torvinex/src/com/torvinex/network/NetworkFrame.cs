using System;
using System.IO;
using com.torvinex.network.proto;

namespace com.torvinex.network
{
	/// <summary>
	/// One message on the wire, the same in both directions:
	///   int32 big-endian: length of everything after it
	///   byte: flags (FLAG_COMPRESSED: payload is gzip, see Compression; FLAG_KEEP_ALIVE: keep-alive,
	///         no header and no payload)
	///   int32 big-endian: header length
	///   header: ClientServerMessageHeader as protobuf
	///   payload: the rest (the externalized BaseReq or BaseResp)
	/// A reply carries its request's header back, so its tokenid names the request it answers.
	/// </summary>
	public class NetworkFrame
	{
		public const byte FLAG_COMPRESSED = 1;
		public const byte FLAG_KEEP_ALIVE = 2;
		public const int MAX_LENGTH = 32 * 1024 * 1024;

		public byte flags;
		public ClientServerMessageHeader header;
		public byte[] payload;

		public bool IsKeepAlive
		{
			get { return (flags & FLAG_KEEP_ALIVE) != 0; }
		}

		/// <summary>
		/// The payload as the sender externalized it (decompressed when it came compressed).
		/// </summary>
		public byte[] GetPayload()
		{
			return (flags & FLAG_COMPRESSED) != 0 ? Compression.Decompress(payload) : payload;
		}

		public static byte[] KeepAlive()
		{
			return Encode(null, null, false, FLAG_KEEP_ALIVE);
		}

		public static byte[] Encode(ClientServerMessageHeader header, byte[] payload, bool compress)
		{
			return Encode(header, payload, compress, 0);
		}

		private static byte[] Encode(ClientServerMessageHeader header, byte[] payload, bool compress, byte flags)
		{
			byte[] headerBytes = new byte[0];
			if (header != null)
			{
				using (MemoryStream stream = new MemoryStream())
				{
					ProtoBuf.Serializer.Serialize(stream, header);
					headerBytes = stream.ToArray();
				}
			}
			byte[] body = payload ?? new byte[0];
			if (compress)
			{
				body = Compression.Compress(body);
				flags |= FLAG_COMPRESSED;
			}
			int length = 1 + 4 + headerBytes.Length + body.Length;
			byte[] frame = new byte[4 + length];
			WriteInt(frame, 0, length);
			frame[4] = flags;
			WriteInt(frame, 5, headerBytes.Length);
			Buffer.BlockCopy(headerBytes, 0, frame, 9, headerBytes.Length);
			Buffer.BlockCopy(body, 0, frame, 9 + headerBytes.Length, body.Length);
			return frame;
		}

		/// <summary>
		/// Decodes the frame body (everything after the length prefix).
		/// </summary>
		public static NetworkFrame Decode(byte[] buffer, int offset, int length)
		{
			if (length < 5)
			{
				throw new InvalidDataException("Frame too short: " + length);
			}
			NetworkFrame frame = new NetworkFrame();
			frame.flags = buffer[offset];
			int headerLength = ReadInt(buffer, offset + 1);
			if (headerLength < 0 || headerLength > length - 5)
			{
				throw new InvalidDataException("Bad header length: " + headerLength);
			}
			if (!frame.IsKeepAlive)
			{
				using (MemoryStream stream = new MemoryStream(buffer, offset + 5, headerLength))
				{
					frame.header = ProtoBuf.Serializer.Deserialize<ClientServerMessageHeader>(stream);
				}
			}
			frame.payload = new byte[length - 5 - headerLength];
			Buffer.BlockCopy(buffer, offset + 5 + headerLength, frame.payload, 0, frame.payload.Length);
			return frame;
		}

		/// <summary>
		/// Blocking read of one whole frame; null when the stream ends cleanly before a frame starts.
		/// </summary>
		public static NetworkFrame Read(Stream stream)
		{
			byte[] prefix = new byte[4];
			if (!ReadFully(stream, prefix, 4))
			{
				return null;
			}
			int length = ReadInt(prefix, 0);
			if (length < 5 || length > MAX_LENGTH)
			{
				throw new InvalidDataException("Bad frame length: " + length);
			}
			byte[] body = new byte[length];
			if (!ReadFully(stream, body, length))
			{
				throw new EndOfStreamException("Connection closed inside a frame");
			}
			return Decode(body, 0, length);
		}

		private static bool ReadFully(Stream stream, byte[] buffer, int count)
		{
			int read = 0;
			while (read < count)
			{
				int n = stream.Read(buffer, read, count - read);
				if (n <= 0)
				{
					if (read == 0)
					{
						return false;
					}
					throw new EndOfStreamException("Connection closed inside a frame");
				}
				read += n;
			}
			return true;
		}

		public static int ReadInt(byte[] buffer, int offset)
		{
			return (buffer[offset] << 24) | (buffer[offset + 1] << 16) | (buffer[offset + 2] << 8) | buffer[offset + 3];
		}

		private static void WriteInt(byte[] buffer, int offset, int value)
		{
			buffer[offset] = (byte)(value >> 24);
			buffer[offset + 1] = (byte)(value >> 16);
			buffer[offset + 2] = (byte)(value >> 8);
			buffer[offset + 3] = (byte)value;
		}
	}
}
