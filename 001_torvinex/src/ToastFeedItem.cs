/// <summary>
/// A feed item that shows as a toast (the text of its Lang key) when it arrives live; a historic
/// one shows nothing. A toast-only item has no sidebar view, so it never adds to the unread count.
/// </summary>
public abstract class ToastFeedItem : BaseFeedItem
{
	private readonly string toastKey;
	private readonly bool toastOnly;

	protected ToastFeedItem(string toastKey, bool toastOnly)
	{
		this.toastKey = toastKey;
		this.toastOnly = toastOnly;
	}

	public override bool CountsTowardsRooster()
	{
		return !toastOnly && base.CountsTowardsRooster();
	}

	public override bool ShouldQueueForCanvasDialog(bool isHistoric)
	{
		return !isHistoric;
	}

	public override void ShowCanvasDialog()
	{
		AlertToast.AddToRootUI(Lang.GetString(toastKey));
	}
}
