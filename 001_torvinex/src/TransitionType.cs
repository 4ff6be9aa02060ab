/// <summary>
/// How the screen is covered while a scene changes: Instant covers nothing.
/// </summary>
public enum TransitionType
{
	Instant,
	Bamboo,
	Cloud
}
