using System;
using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// The queue of tutorial and trigger tasks. A task waits for its navigation context (if it has
/// one), then becomes active and its step runs every frame until it reports done; one task is
/// active at a time, in the order queued. GameRunner holds back the world while one is active or
/// queued.
/// </summary>
public class TriggersManager
{
	private class TriggerTask
	{
		public string id;
		public StateContext? context;
		public Func<bool> step;
		public bool tutorial;
	}

	private Navigation navigation;
	private readonly List<TriggerTask> waiting = new List<TriggerTask>();
	private readonly Queue<TriggerTask> queued = new Queue<TriggerTask>();
	private TriggerTask active;
	private bool tutorialSkipped = false;

	public void Init(Navigation navigation)
	{
		if (this.navigation != null)
		{
			this.navigation.OnContextChanged -= OnContextChanged;
		}
		this.navigation = navigation;
		navigation.OnContextChanged += OnContextChanged;
	}

	/// <summary>
	/// Queues a task; with a context it waits until navigation enters that context. The step
	/// returns true when the task is done.
	/// </summary>
	public void AddTrigger(string id, Func<bool> step, StateContext? context = null, bool tutorial = false)
	{
		if (tutorial && tutorialSkipped)
		{
			return;
		}
		TriggerTask task = new TriggerTask { id = id, context = context, step = step, tutorial = tutorial };
		if (context.HasValue && (navigation == null || navigation.Context != context.Value))
		{
			waiting.Add(task);
		}
		else
		{
			queued.Enqueue(task);
		}
	}

	public bool HasActiveOrQueuedTrigger()
	{
		return active != null || queued.Count > 0;
	}

	public void Update()
	{
		if (active == null)
		{
			if (queued.Count == 0)
			{
				return;
			}
			active = queued.Dequeue();
			Logger.DebugCh("triggers", "Trigger started: " + active.id);
		}
		if (active.step())
		{
			Logger.DebugCh("triggers", "Trigger done: " + active.id);
			active = null;
		}
	}

	/// <summary>
	/// Drops every tutorial task, and refuses new ones, for this session.
	/// </summary>
	public void SkipTutorial()
	{
		tutorialSkipped = true;
		waiting.RemoveAll(task => task.tutorial);
		List<TriggerTask> rest = new List<TriggerTask>(queued);
		queued.Clear();
		foreach (TriggerTask task in rest)
		{
			if (!task.tutorial)
			{
				queued.Enqueue(task);
			}
		}
		if (active != null && active.tutorial)
		{
			active = null;
		}
		Logger.InfoCh("triggers", "Tutorial skipped");
	}

	/// <summary>
	/// Forgets every task (leaving the session).
	/// </summary>
	public void Reset()
	{
		waiting.Clear();
		queued.Clear();
		active = null;
		tutorialSkipped = false;
	}

	private void OnContextChanged()
	{
		for (int i = 0; i < waiting.Count; i++)
		{
			if (waiting[i].context.Value == navigation.Context)
			{
				queued.Enqueue(waiting[i]);
				waiting.RemoveAt(i);
				i--;
			}
		}
	}
}
