/*
 * Drives the shop dialog. It shows either a grid of shop categories or one category's item pane
 * inside a placeholder, and swaps them by destroying the current content object and instantiating
 * the other prefab. Start wires the dialog's back action and the side banner button and binds the
 * currency bars to the player profile. It then opens the link target set by a factory method, or
 * falls back to the category list. The field activeCategory is the shared state: null means the
 * category list is showing, and the back handlers use it to choose between returning to the list
 * and closing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.panda.proto;

public class ShopPanel : GameUiPanel
{
    /// <summary>
    /// Localization key for the panel title on the category list, also reused as the back button
    /// text inside a category.
    /// </summary>
    const string HeaderLangKey = "Shop_header";

    /// <summary>
    /// Invoked by Close before the panel object is destroyed.
    /// </summary>
    public Action onClosed;
    public CurrencyBarSymbol solidBar = null;
    public CurrencyBarSymbol liquidBar = null;
    public CurrencyBarSymbol premiumBar = null;
    public CurrencyBarSymbol onyxBar = null;
    public GameObject ContentPlaceholder = null;
    public ShopSideBanner sideBanner = null;
    /// <summary>
    /// Placeholder shown in the viral category when it has no items, toggled by
    /// UpdateEmptyViralContentHolder.
    /// </summary>
    public GameObject emptyViralContentHolder = null;
    public GameObject ShopCategoriesPrefab = null;
    public GameObject ShopItemsPrefab = null;
    public DialogPaneSymbol Dialog = null;

    /// <summary>
    /// Instance of ShopCategoriesPrefab or ShopItemsPrefab under ContentPlaceholder, or null after
    /// RemoveCurrentContent.
    /// </summary>
    private GameObject content;
    /// <summary>
    /// Null while the category list shows, otherwise the key of the open category; GotoCategory
    /// skips the rebuild when asked for this same key.
    /// </summary>
    private string activeCategory = null;

    /// <summary>
    /// Optional deep link applied once in Start, so it must be set before Start runs, which both
    /// factory methods do right after creating the panel.
    /// </summary>
    public ShopLocation Target { get; set; }

    /// <summary>
    /// Queues the shop prefab through RootUI and attaches the link target; a null target leaves
    /// Target unset, so Start shows the category list.
    /// </summary>
    public static ShopPanel CreateAndQueueToUI(ShopLocation linkTarget)
    {
        GameObject panel = RootUI.QueuePanelOnRoot("UI/ShopPanel").gameObject;
        if (linkTarget != null) {
            ShopPanel shopPanel = panel.GetComponent<ShopPanel>();
            shopPanel.Target = linkTarget;
        }
        return panel.GetComponent<ShopPanel>();
    }
    /// <summary>
    /// Same as CreateAndQueueToUI, but adds the panel on top of the root at once instead of queuing
    /// it.
    /// </summary>
    public static ShopPanel CreateAndAddToUI(ShopLocation linkTarget)
    {
        GameObject panel = RootUI.AddPanelToTopOfRoot("UI/ShopPanel").gameObject;
        if (linkTarget != null) {
            ShopPanel shopPanel = panel.GetComponent<ShopPanel>();
            shopPanel.Target = linkTarget;
        }
        return panel.GetComponent<ShopPanel>();
    }

    /// <summary>
    /// Unity runs this before the panel's first frame, after the factory has assigned Target, so a
    /// deep link can replace the category list.
    /// </summary>
    void Start()
    {
        Dialog.OnBack = OnDialogBack;
        if (sideBanner != null && sideBanner.Button != null)
        {
            sideBanner.Button.OnClick += OnViralityButtonClicked;
        }

        UserProfile profile = GameManager.instance.profile;
        solidBar.AutoUpdateForProfile(profile, false);
        liquidBar.AutoUpdateForProfile(profile, false);
        premiumBar.AutoUpdateForProfile(profile, false);
        // The onyx bar is optional; when present it is bound, then shown only if the VisibleOnyx
        // feature flag is on.
        if (onyxBar != null)
        {
            onyxBar.AutoUpdateForProfile(profile, false);
        }
        UIUtils.SetActiveIfExists(onyxBar, GameManager.instance.gameConfig.FeatureEnabled(FeatureFlags.VisibleOnyx));

        if (Target != null) {
            Target.Goto(this);
        } else {
            GotoCategories();
        }
    }

	public void OnFullyShown()
	{
		GameManager.instance.navigation.SetContext(com.torvinex.panda.proto.StateContext.EncyclopediaContext);
	}

    /// <summary>
    /// Back from the dialog header closes the shop while a territory map is active, otherwise it
    /// returns to the category list.
    /// </summary>
    void OnDialogBack()
    {
        if(TerritoryMap.Current != null) // Closing while visiting isle
        {
            Close();
        }
        else
        {
            GotoCategories();
        }
    }

    public void GotoCategories()
    {
        // Unity's overloaded bool check is false for a destroyed component, so a call arriving
        // after Close does nothing.
        if (this) {
            if (Dialog) {
                Dialog.SetTitleText(Lang.GetString(HeaderLangKey));
            }
            // Clearing the key makes the next GotoCategory rebuild for any category and tells
            // AndroidBackClicked that a back press from here closes.
            activeCategory = null;
            if (Dialog) {
                Dialog.SetBackButtonShown(false);
            }

            RemoveCurrentContent();
            UIUtils.SetActiveIfExists(this.sideBanner, true);
            UIUtils.SetActiveIfExists(this.emptyViralContentHolder, false);

            UpdateViralsSideBanner();

            // The categories prefab gets this panel's game object as its callback target, where
            // OnShopCategoryClicked opens the chosen category.
            this.content = NGUITools.AddChild(this.ContentPlaceholder, this.ShopCategoriesPrefab);
            if (this.content) {
                ShopCategories shopCategories = this.content.GetComponent<ShopCategories>();
                if (shopCategories) {
                    shopCategories.OnShopCategoryCallbackTarget = this.gameObject;
                }
            }
        }
    }

    /// <summary>
    /// True only when exactly one viral is available and the service has a default; it uses the
    /// same test as UpdateViralsSideBanner, so the button acts on what the banner shows.
    /// </summary>
    private bool ShouldUseDefaultViral()
    {
        bool useDefaultViral = false;

        
        ViralsGameService viralService = GameServiceManager.GetService<ViralsGameService>();
        
        if (viralService != null)
        {
            ViralTemplate defaultViral = viralService.GetDefaultViral();
            int availableVirals = this.GetNumberOfAvailableVirals();

            useDefaultViral = availableVirals == 1 && defaultViral != null;
        }
        
        return useDefaultViral;
    }

    /// <summary>
    /// Fills the banner one of three ways: the default viral's text and image when it is the lone
    /// available one; the generic keys, a count and a random viral image otherwise; or hidden
    /// content when no viral service exists.
    /// </summary>
    private void UpdateViralsSideBanner()
    {
        if (this.sideBanner != null)
        {
            ViralsGameService viralService = GameServiceManager.GetService<ViralsGameService>();
            if (viralService != null)
            {
                ViralTemplate defaultViral = viralService.GetDefaultViral();
                int availableVirals = this.GetNumberOfAvailableVirals();
                bool useDefaultViral = availableVirals == 1 && defaultViral != null;

                if (useDefaultViral)
                {  
                        this.sideBanner.SetContentEnabled(true);
                        // A count of 0 hides the banner's counter for the single default offer.
                        this.sideBanner.SetCount(0);
                        this.sideBanner.SetDescription(defaultViral.descKey);
                        this.sideBanner.SetImage(defaultViral.spriteName);
                        this.sideBanner.SetButtonText(defaultViral.buttonKey);
                }
                else
                {
                    // With zero available virals the banner switches to its empty content holder.
                    this.sideBanner.SetContentEnabled(availableVirals != 0);
                    this.sideBanner.SetCount(availableVirals);
                    this.sideBanner.SetDescription("SHOP_SIDE_BANNER_DESC");
                    this.sideBanner.SetButtonText("SHOP_SIDE_BANNER_BUTTON");
                    SetSideBannerImageToRandomViral();
                }
            }
            else
            {
                this.sideBanner.SetContentEnabled(false);
            }
        }
    }

    /// <summary>
    /// Picks an image from the profile's available virals; an empty sprite name leaves the current
    /// image in place.
    /// </summary>
    private void SetSideBannerImageToRandomViral()
    {
        List<ViralTemplate> availableVirals = GameManager.instance.profile.FindAvailableVirals();
        if (availableVirals != null && availableVirals.Count > 0)
        {
            int randomVirulIndex = NonBattleRandomGenerator.GetInstance().Range(0, availableVirals.Count - 1);
            if (randomVirulIndex >= 0)
            {
                ViralTemplate viral = availableVirals[randomVirulIndex];
                if (!string.IsNullOrEmpty(viral.spriteName))
                {
                    this.sideBanner.SetImage(viral.spriteName);
                }
            }
        }
    }

    private int GetNumberOfAvailableVirals()
    {
        return GameManager.instance.profile.FindNumberOfAvailableVirals();
    }

    public void OnShopCategoryClicked(string categoryKey)
    {
        GotoCategory(categoryKey);
    }

    /// <summary>
    /// Opens a category's item pane and returns it so callers can scroll to an entry. Reopening the
    /// active category returns the existing pane without rebuilding, which GotoResourceBuy relies
    /// on to animate the scroll.
    /// </summary>
    public ShopPanelItems GotoCategory(string categoryKey)
    {
        if (this.activeCategory == categoryKey)
        {
            return this.content.GetComponent<ShopPanelItems>();
        }

        this.Dialog.SetBackButtonShown(true);
        this.Dialog.SetTitleText(Lang.GetString(categoryKey));
        this.Dialog.SetBackText(Lang.GetString(HeaderLangKey));
        UIUtils.SetActiveIfExists(this.sideBanner, false);


        this.activeCategory = categoryKey;

        // The old content is destroyed before the new pane is created, so only one content object
        // sits under the placeholder.
        RemoveCurrentContent();

        this.content = NGUITools.AddChild(this.ContentPlaceholder, this.ShopItemsPrefab);
        ShopPanelItems pane = this.content.GetComponent<ShopPanelItems>();
        pane.OnClose = Close;
        // For the shield, premium and viral categories population finishes synchronously, so the
        // item count read next is complete for the viral check.
        pane.PopulateForCategory(categoryKey);

        UpdateEmptyViralContentHolder(categoryKey, pane.NumberOfShopItems);

        return pane;
    }

    /// <summary>
    /// The empty placeholder shows only for catViral with zero items; any other category hides it.
    /// </summary>
    private void UpdateEmptyViralContentHolder(string categoryKey, int numberOfShopItems)
    {
        bool setEmptyHolderActive = false;

        if (categoryKey == "catViral")
        {
            setEmptyHolderActive = numberOfShopItems == 0;
        }

        UIUtils.SetActiveIfExists(this.emptyViralContentHolder, setEmptyHolderActive);
    }

    /// <summary>
    /// Opens the premium category and scrolls to the resource's offer. Example: when catPrem is
    /// already open, GotoCategory returns the same pane, oldContent equals it and the scroll
    /// animates; from any other view a new pane is built and the scroll jumps.
    /// </summary>
    public void GotoResourceBuy(ResourceTypes resourceType)
    {
        GameObject oldContent = this.content;
        ShopPanelItems items = GotoCategory("catPrem");
        bool animate = (oldContent == items.gameObject);
        items.ScrollToResource(resourceType, animate);
    }

    void RemoveCurrentContent()
    {
        if(this.content)
        {
            GameObject.Destroy(this.content);
            this.content = null;
        }
    }

    /// <summary>
    /// The currency bar add buttons all route to the premium category.
    /// </summary>
    public void AddSolidButtonClicked()
    {
        GotoResourceBuy(ResourceTypes.Solid);
    }

    public void AddLiquidButtonClicked()
    {
        GotoResourceBuy(ResourceTypes.Liquid);
    }

    public void AddPremiumButtonClicked()
    {
        GotoResourceBuy(ResourceTypes.Premium);
    }

    public void AddGasButtonClicked()
    {
        GotoResourceBuy(ResourceTypes.Gas);
    }

    /// <summary>
    /// Notifies onClosed first, then destroys the panel unless it is already gone, so listeners run
    /// while the panel still exists.
    /// </summary>
    public void Close()
    {
        if (this.onClosed != null)
        {
            this.onClosed();
        }
        if (this && this.gameObject)
        {
            GameObject.Destroy(this.gameObject);
        }
    }

    /// <summary>
    /// With a lone default viral the tap performs its action directly; otherwise it opens the viral
    /// category listing every available viral.
    /// </summary>
    public void OnViralityButtonClicked()
    {
        if(this.ShouldUseDefaultViral())
        {
            ViralsGameService viralService = GameServiceManager.GetService<ViralsGameService>();
            if (viralService != null)
            {
                ViralTemplate defaultViral = viralService.GetDefaultViral();
                viralService.DoViralAction(defaultViral);
            }
            else
            {
                Logger.WarnCh("Tapjoy", "Couldn't do default viral as there is no viral service.");
            }
        }
        else
        {
            GotoViralityPanel();
        }
    }

    private void GotoViralityPanel()
    {
        GotoCategory("catViral");
    }

    /// <summary>
    /// Hardware back closes while a territory map is active, steps back from a category to the
    /// list, and closes from the list.
    /// </summary>
    public void AndroidBackClicked()
    {
        if(TerritoryMap.Current != null) // Closing while visiting isle
        {
            Close();
        }
        else
        {
            if (this.activeCategory != null) {
                GotoCategories();
            }
            else {
                Close();
            }
        }
    }
}
