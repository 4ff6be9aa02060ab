using System.Collections.Generic;

/// <summary>
/// Hands a page of entries to a DragPanelPaginator.
/// </summary>
public delegate void PopulatedMoreCallback(List<PagedDragPanelContents> entries);
