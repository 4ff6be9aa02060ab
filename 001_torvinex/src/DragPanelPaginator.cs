/*
 * Keeps a growing list of entries, de-duplicated by key, and a list of row objects indexed the
 * same way. LoadMoreIfNeeded runs on show and every frame while shown, and it starts a request
 * only while none is loading. The page callback appends entries and rebuilds all rows; the done
 * callback clears the loading flag. Each request carries the requestId current when it was sent,
 * so after Initialise bumps the id, callbacks from older requests do nothing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Fills a scrolled grid page by page. While shown it asks populate for the next page whenever
/// fewer than preloadRows entries lie below the scroll position (until maxEntries or a short page);
/// each entry gets a row from createRow, which reuses the row it is handed. The loader object is
/// shown while a page is on its way.
/// </summary>
public class DragPanelPaginator : MonoBehaviour
{
	public UIGrid grid;
	public UIDraggablePanel dragPanel;

	private Action<int, int, PopulatedMoreCallback, Action> populate;
	private Func<UIGrid, PagedDragPanelContents, GameObject, GameObject> createRow;
	private int pageSize;
	private int preloadRows;
	private int maxEntries;
	private GameObject loader;

	private readonly List<PagedDragPanelContents> entries = new List<PagedDragPanelContents>();
	/// <summary>
	/// Keys already taken; an entry with a null key skips this set and is always kept.
	/// </summary>
	private readonly HashSet<string> keys = new HashSet<string>();
	/// <summary>
	/// Initialise doesn't clear this, so createRow is later handed these rows to reuse.
	/// </summary>
	private readonly List<GameObject> rows = new List<GameObject>();
	private bool shown;
	private bool loading;
	private bool reachedEnd;
	private int requestId;

	public void Initialise(Action<int, int, PopulatedMoreCallback, Action> populate, Func<UIGrid, PagedDragPanelContents, GameObject, GameObject> createRow, int pageSize, int preloadRows, int maxEntries, GameObject loader)
	{
		this.populate = populate;
		this.createRow = createRow;
		this.pageSize = pageSize;
		this.preloadRows = preloadRows;
		this.maxEntries = maxEntries;
		this.loader = loader;
		if (grid == null)
		{
			grid = GetComponentInChildren<UIGrid>();
		}
		entries.Clear();
		keys.Clear();
		loading = false;
		reachedEnd = false;
		requestId++;
	}

	public void OnShow()
	{
		shown = true;
		LoadMoreIfNeeded();
	}

	public void OnHide()
	{
		shown = false;
		UIUtils.SetActiveIfExists(loader, false);
	}

	private void Update()
	{
		if (shown)
		{
			LoadMoreIfNeeded();
		}
	}

	private void LoadMoreIfNeeded()
	{
		if (populate == null || loading || reachedEnd || entries.Count >= maxEntries)
		{
			return;
		}
		float scrolled = dragPanel != null ? dragPanel.GetScrolledAmountVertical() : 0f;
		// Estimated entries below the view: with 40 entries scrolled 0.75 of the way, 40 × 0.25 =
		// 10, and with preloadRows 12 a page is fetched.
		float below = entries.Count * (1f - scrolled);
		// An empty list always loads, whatever the scroll position.
		if (entries.Count > 0 && below >= preloadRows)
		{
			return;
		}
		// The last page is trimmed to the cap: with maxEntries 50, 45 held and pageSize 20, 5 are
		// asked for.
		int count = Math.Min(pageSize, maxEntries - entries.Count);
		int id = requestId;
		loading = true;
		UIUtils.SetActiveIfExists(loader, true);
		populate(count, entries.Count, page => OnPage(id, page, count), () => OnDone(id));
	}

	private void OnPage(int id, List<PagedDragPanelContents> page, int asked)
	{
		// !this is Unity's destroyed-object check, so callbacks arriving after destruction are
		// ignored.
		if (id != requestId || !this)
		{
			return;
		}
		// The length check counts the page before duplicates are dropped.
		if (page == null || page.Count < asked)
		{
			reachedEnd = true;
		}
		if (page != null)
		{
			foreach (PagedDragPanelContents entry in page)
			{
				if (entry.key == null || keys.Add(entry.key))
				{
					entries.Add(entry);
				}
			}
		}
		BuildRows();
	}

	/// <summary>
	/// Loading is cleared only here, so the next request waits for populate's done action.
	/// </summary>
	private void OnDone(int id)
	{
		if (id != requestId || !this)
		{
			return;
		}
		loading = false;
		UIUtils.SetActiveIfExists(loader, false);
	}

	private void BuildRows()
	{
		if (createRow == null || grid == null)
		{
			return;
		}
		for (int i = 0; i < entries.Count; i++)
		{
			GameObject existing = i < rows.Count ? rows[i] : null;
			// Every entry is passed again, not just new ones, together with the row to reuse, or
			// null.
			GameObject row = createRow(grid, entries[i], existing);
			if (row == null)
			{
				continue;
			}
			// A zero-padded index, e.g. 7 gives "00007", makes name order match entry order.
			row.name = i.ToString("00000");
			if (i < rows.Count)
			{
				rows[i] = row;
			}
			else
			{
				rows.Add(row);
			}
		}
		grid.Reposition();
	}
}
