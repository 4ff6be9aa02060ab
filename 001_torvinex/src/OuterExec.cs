/// <summary>
/// A step a command runs first, given by its caller (e.g. FinishTrainingTroopCommand).
/// </summary>
public delegate void OuterExec();
