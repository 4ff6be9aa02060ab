/// <summary>
/// Stage a conversion building reports; its view copies it on every state change.
/// </summary>
public enum ConversionState
{
	notConverting,
	conversionInProgress,
	readyToCollect
}
