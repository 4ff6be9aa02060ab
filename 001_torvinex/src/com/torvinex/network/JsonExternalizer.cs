/*
 * Serializes each message to JSON text with Newtonsoft.Json and encodes it as UTF-8; Parse decodes
 * the UTF-8 text and deserializes it into T.
 */
using System.Text;
using Newtonsoft.Json;

namespace com.torvinex.network
{
	/// <summary>
	/// Messages as UTF-8 JSON text (SocketConfiguration.externalizerType 1).
	/// </summary>
	public class JsonExternalizer : Externalizer
	{
		public override byte[] GetBytes(object message)
		{
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message));
		}

		public override T Parse<T>(byte[] bytes)
		{
			return JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(bytes));
		}
	}
}
