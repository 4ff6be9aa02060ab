/// <summary>
/// One entry of a paged list: its rank (index), a unique key and the data the row shows.
/// </summary>
public class PagedDragPanelContents
{
	public int index;
	public string key;
	public object data;
}
