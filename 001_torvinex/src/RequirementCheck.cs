/// <summary>
/// A check run before an operation; see RequirementNotMetDialog.TryOperation.
/// </summary>
public delegate RequirementResult RequirementCheck();
