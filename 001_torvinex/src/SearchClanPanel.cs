/// <summary>
/// Opens the clan search panel (when the find-alliance feature is available).
/// </summary>
public static class SearchClanPanel
{
	public static void AddToRootUI()
	{
		SearchClansArea.AddToRootUI();
	}
}
