/// <summary>
/// The outcome of a requirement check: reason is null when the operation may go ahead.
/// </summary>
public class RequirementResult
{
	public RequirementFailedReason reason;

	public RequirementResult(RequirementFailedReason reason)
	{
		this.reason = reason;
	}
}
