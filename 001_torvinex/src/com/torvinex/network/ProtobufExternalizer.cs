/*
 * Turns messages into bytes and back through the given PersistenceSerializer, with a MemoryStream
 * in each direction.
 */
using System.IO;

namespace com.torvinex.network
{
	public class ProtobufExternalizer : Externalizer
	{
		private readonly PersistenceSerializer serializer;

		public ProtobufExternalizer(PersistenceSerializer serializer)
		{
			this.serializer = serializer;
		}

		public override byte[] GetBytes(object message)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				serializer.Serialize(stream, message);
				// ToArray copies only the bytes written, not the stream's whole capacity.
				return stream.ToArray();
			}
		}

		public override T Parse<T>(byte[] bytes)
		{
			using (MemoryStream stream = new MemoryStream(bytes))
			{
				// The result is cast to T, so an object of another type makes the cast throw.
				return (T)serializer.Deserialize(stream, null, typeof(T));
			}
		}
	}
}
