/// <summary>
/// One "type-value" pair of a list such as "arrow-1.0,magical-0.0".
/// </summary>
public class StringAndFloat
{
	public string type;
	public float value;

	public StringAndFloat(string type, float value)
	{
		this.type = type;
		this.value = value;
	}
}
