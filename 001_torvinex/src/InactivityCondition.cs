/// <summary>
/// Whether an inactivity action may fire now.
/// </summary>
public delegate bool InactivityCondition();
