using System;
using System.IO;
using ProtoBuf.Meta;

/// <summary>
/// Protobuf serializer for the proto messages (save files, caches and network payloads).
/// </summary>
public class PersistenceSerializer
{
	private readonly TypeModel model = RuntimeTypeModel.Default;

	public void Serialize(Stream destination, object value)
	{
		model.Serialize(destination, value);
	}

	/// <summary>
	/// Reads a message of the given type from the stream, merging into value when it is not null.
	/// </summary>
	public object Deserialize(Stream source, object value, Type type)
	{
		return model.Deserialize(source, value, type);
	}
}
