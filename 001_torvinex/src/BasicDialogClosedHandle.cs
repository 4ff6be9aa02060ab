/// <summary>
/// Called when a BasicDialog closes; clickedOk tells which button closed it.
/// </summary>
public delegate void BasicDialogClosedHandle(bool clickedOk);
