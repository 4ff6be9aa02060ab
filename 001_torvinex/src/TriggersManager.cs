/// <summary>
/// The tutorial and trigger tasks. Nothing in the program queues a task, so none is ever active
/// or queued: GameRunner starts the world at once, and the frame loop and session resets find
/// nothing to run or drop.
/// </summary>
public class TriggersManager
{
	public void Init(Navigation navigation)
	{
	}

	public bool HasActiveOrQueuedTrigger()
	{
		return false;
	}

	public void Update()
	{
	}

	/// <summary>
	/// The village editor skips the tutorial for its session.
	/// </summary>
	public void SkipTutorial()
	{
		Logger.InfoCh("triggers", "Tutorial skipped");
	}

	public void Reset()
	{
	}
}
