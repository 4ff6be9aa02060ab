/*
 * Builds and maintains the scrolling grid of items for one shop category. FullRefresh clears the
 * grid and item list, adds building offers through a coroutine, then reward tokens, then
 * category-specific items: shields, premium purchases and resource packs, or virals. Ordinary
 * categories get only buildings and tokens. Each item receives OnClose and Refresh, so a purchase
 * can close the shop or update all items. The IsShopBuilding flag and the OnFinishBuildingShop
 * delegate together defer scroll requests made while buildings are still being added, and resource
 * changes other than premium schedule a full rebuild ten frames later.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.panda.proto;

public class ShopPanelItems : MonoBehaviour
{
    /// <summary>
    /// Items in grid order; scroll methods turn an index found here into a grid position, and
    /// Refresh walks it.
    /// </summary>
    private List<ShopItem> shopItems;

    public UIGrid grid=null;
    public UIDraggablePanel DraggablePanel=null;
    public GameObject ShopItemTokenPrefab=null;
    public GameObject ShopItemHomelandTokenPrefab=null;
    public GameObject ShopItemBuildingPrefab=null;
    public GameObject ShopItemCurrencyPrefab=null;
    public GameObject ShopItemResourcePrefab=null;
    public GameObject ShopItemShieldPrefab=null;
    public GameObject ShopItemViralPrefab=null;
    public GameObject ShopItemTapJoyPrefab=null;
    public GameObject ShopItemBuildingExtraPrefab=null;

    /// <summary>
    /// Set by PopulateForCategory; selects which populate steps run and filters building templates
    /// and reward tokens.
    /// </summary>
    private string Category;

    public Action OnClose;
    /// <summary>
    /// Frames left before a deferred FullRefresh; 0 means none is pending.
    /// </summary>
    private int refreshCountDown =0;
    /// <summary>
    /// One-shot callbacks run when building finishes; FinishBuildingShop clears the delegate after
    /// calling it.
    /// </summary>
    public Action OnFinishBuildingShop;
    private bool IsShopBuilding = false;
    private Coroutine buildingCoroutine = null;

    /// <summary>
    /// The matching unsubscribe from onResourceAmountChanged is in OnDestroy.
    /// </summary>
    void Start()
    {
        DraggablePanel.panel.widgetsAreStatic = true;

        GameManager.instance.profile.world.tilemap.onResourceAmountChanged+=this.OnOnResourceAmountChanged;
    }

    public int NumberOfShopItems
    {
        get
        {
            return this.shopItems != null ? this.shopItems.Count : 0;
        }
    }

    public void PopulateForCategory(String category)
    {
        this.Category = category;

        this.FullRefresh();


    }

    /// <summary>
    /// Counts down once per frame and rebuilds on reaching zero. Example: a resource change sets
    /// 10, and if another arrives three frames later it resets to 10, so a burst of changes yields
    /// a single rebuild ten frames after the last.
    /// </summary>
    public void LateUpdate()
    {
        if (refreshCountDown > 0)
        {
            refreshCountDown--;
            if (refreshCountDown == 0)
            {
                UnityEngine.Debug.Log("FULL REFRESH");
                FullRefresh();
            }
        }
    }

    public void OnDestroy()
    {
        GameManager.instance.profile.world.tilemap.onResourceAmountChanged-=this.OnOnResourceAmountChanged;
    }

    /// <summary>
    /// Premium changes are ignored; other resource types schedule a delayed rebuild instead of
    /// rebuilding at once.
    /// </summary>
    void OnOnResourceAmountChanged (ResourceTypes type)
    {
        if (type != ResourceTypes.Premium)
        {
            this.refreshCountDown = 10;
        }
    }

    /// <summary>
    /// Clears the grid and the item list, then repopulates for Category.
    /// </summary>
    public void FullRefresh()
    {
        UIUtils.SetActivateAllChildren(this.grid.gameObject, false);

        UIUtils.RemoveAllChildren(this.grid.gameObject, true);
        
        this.shopItems = new List<ShopItem>();

        // The three special categories build instantly: with instant true the coroutine never
        // yields, so Unity runs it to the end inside StartCoroutine, and buildings and tokens are
        // in the list before the category items are appended.
        if (this.Category == "catShield")
        {
            this.PopulateBuildings(true);
            this.PopulateShieldShop();
        }
        else if (this.Category == "catPrem")
        {
            this.PopulateBuildings(true);
            this.PopulatePremiumShop();
        }
        else if (this.Category == "catViral")
        {
            this.PopulateBuildings(true);
            this.PopulateViralShop();
        }
        else
        {
            this.PopulateBuildings(false);
        }

        // If the coroutine has already finished, as instant builds always have, this runs
        // callbacks queued since; otherwise the coroutine calls FinishBuildingShop when it ends.
        if (!IsShopBuilding)
        {
            FinishBuildingShop();
        }
    }

    /// <summary>
    /// Callbacks queued by the ScrollTo methods run with IsShopBuilding already false, so they
    /// scroll instead of queuing again.
    /// </summary>
    private void FinishBuildingShop()
    {
        if (this.OnFinishBuildingShop != null)
        {
            OnFinishBuildingShop();
            OnFinishBuildingShop = null;   
        }
    }

    /// <summary>
    /// Unbuyable templates get a penalty added to their sortOrder: 200000 for an absolute maximum,
    /// 100000 for a type limit or a missing unlock token. Example: sortOrder 5 blocked by an
    /// absolute maximum becomes 200005 and follows a buyable template with sortOrder 900. Equal
    /// totals fall back to ascending purchase cost.
    /// </summary>
    private void PopulateBuildings(bool instant)
    {
        bool editorMode = GameManager.instance.editorMode;
        List<BuildingTemplate> templates = GameManager.instance.gameConfig.FindAllBuildingTemplesWithLevel(1, this.Category, !editorMode);
       
        Dictionary<BuildingTemplate, int> reqSortingMap = new Dictionary<BuildingTemplate, int>();

        UserProfile profile = GameManager.instance.profile;
        foreach (BuildingTemplate template in templates)
        {
            RequirementResult requirementResult = RequirementChecker.CanBuyBuilding(profile, template);

            int requirementSortOrder = 0;
            if (requirementResult.reason is AbsoluteMaxReason)
            {
                requirementSortOrder = 200000;
            }
            else if (requirementResult.reason is MaxLimitOfBuildingTypeReachedReason)
            {
                requirementSortOrder = 100000;
            }
            else if (requirementResult.reason is NoUnlockTokenReason)
            {
                requirementSortOrder = 100000;
            }
            else 
            {
                requirementSortOrder = 0;
            }

            reqSortingMap[template] = requirementSortOrder;
        }

        templates.Sort((BuildingTemplate p1, BuildingTemplate p2) => {
            int p1SortOrder = p1.sortOrder + reqSortingMap[p1];
            int p2SortOrder = p2.sortOrder + reqSortingMap[p2];
            if (p1SortOrder != p2SortOrder)
            {
                return p1SortOrder - p2SortOrder;
            }
            return p1.purchaseCost.amount - p2.purchaseCost.amount;
        });

        // A build still running from an earlier refresh is stopped, so two coroutines never add
        // buildings to the same grid.
        if (this.buildingCoroutine != null)
        {
            StopCoroutine(this.buildingCoroutine);
        }
        this.IsShopBuilding = true;
        this.buildingCoroutine = StartCoroutine(this.AddBuildingsCoroutine(templates, instant));

    }

    /// <summary>
    /// Non-instant builds wait one frame first. After the fourth item, when there are more than
    /// eight templates, the grid is repositioned and two frames pass; example: 12 templates give 4
    /// items, a pause, then 8 more in one frame. Reward tokens come last, then the flag clears and
    /// queued callbacks run.
    /// </summary>
    IEnumerator AddBuildingsCoroutine(List<BuildingTemplate> buildingTemplates, bool instant)
    {
        if (!instant)
        {
            yield return null;
        }

        int count = buildingTemplates.Count;
        int i = 0;

        foreach (BuildingTemplate template in buildingTemplates)
        {
            ShopItemBuilding shopItem = null;
            // Templates with an expiry time use the extra prefab only while the CampUIChanges
            // feature flag is on.
            if (GameManager.instance.gameConfig.FeatureEnabled(FeatureFlags.CampUIChanges) && template.HasExpiryTime())
            {
                GameObject newGameObject = NGUITools.AddChild(this.grid.gameObject, this.ShopItemBuildingExtraPrefab);
                shopItem = newGameObject.GetComponent<ShopItemBuildingExtra>();
            }
            else
            {
                GameObject newGameObject = NGUITools.AddChild(this.grid.gameObject, this.ShopItemBuildingPrefab);
                shopItem = newGameObject.GetComponent<ShopItemBuilding>();
            }
            if (shopItem != null)
            {
                shopItem.SetUpShopItem(this.OnClose, this.Refresh);   
                shopItem.SetBuildingTemplate(template);
                shopItems.Add(shopItem);

                i++;
                if (i == 4 && count > 8 && !instant)
                {
                    //reposition here so no banding
                    this.grid.Reposition();
                    yield return null;
                    yield return null;

                }
            }
        }

        AddRewardTokens();
        this.grid.Reposition();

        IsShopBuilding = false;
        FinishBuildingShop();
    }

    /// <summary>
    /// True when any homeland lists this token's id among its required tokens.
    /// </summary>
    static bool IsHomelandToken (RewardTokenTemplate token)
    {
        return GameManager.instance.gameConfig.homelands.Exists (delegate (HomelandTemplate hl) {	
			return hl.tokensRequired.Contains(token.id);
		});
    }

    /// <summary>
    /// Adds an item for each reward token of this category the player does not hold yet; homeland
    /// tokens use their own prefab.
    /// </summary>
    void AddRewardTokens()
    {
        List<RewardTokenTemplate> notUnlockedTokens = new List<RewardTokenTemplate>();
        UserProfile profile = GameManager.instance.profile;
        foreach(RewardTokenTemplate template in GameManager.instance.gameConfig.rewardTokens)
        {
            if((template.shopCategory == this.Category) && !profile.HasRewardToken(template.id))
            {
                notUnlockedTokens.Add(template);
            }
        }


        foreach(RewardTokenTemplate template in notUnlockedTokens)
        {
            GameObject newGameObject = null;
            if (IsHomelandToken(template))
            {
                newGameObject = NGUITools.AddChild(this.grid.gameObject, this.ShopItemHomelandTokenPrefab);
            }
            else
            {
                newGameObject = NGUITools.AddChild(this.grid.gameObject, this.ShopItemTokenPrefab);
            }
            if (newGameObject != null)
            {
                ShopItemToken shopItem = newGameObject.GetComponent<ShopItemToken>();
                shopItem.SetUpShopItem(this.OnClose, this.Refresh);   
                shopItem.SetTemplate(template);
                shopItems.Add(shopItem);
            }
        }
    }
    /// <summary>
    /// Premium items in order: an optional video ad item, the in-app purchases sorted by sortOrder,
    /// then resource packs for Solid and Liquid.
    /// </summary>
    public void PopulatePremiumShop()
    {
        // The ad item needs direct ads enabled, an A/B group above 0, the ad service, its
        // interface and a live connection; each missing piece is logged and the rest of the shop
        // still builds.
        if (TapJoyDirectAdContent.IsDirectAdsEnabled()
            && GameManager.instance.gameConfig.globalSettings.tapJoyVideoAdABGroup > 0)
        {
            TapjoyGameService tapjoyService = GameServiceManager.GetService<TapjoyGameService>();
            if (tapjoyService != null)
            {
                TapjoyInterface tapjoyInterface = tapjoyService.Interface;
                if (tapjoyInterface != null)
                {
                    bool isConnected = tapjoyInterface.IsConnected;
                    if (isConnected)
                    {
                        GameObject go = NGUITools.AddChild(this.grid.gameObject, this.ShopItemTapJoyPrefab);

                        ShopItemTapJoy shopItemTapJoy = go.GetComponent<ShopItemTapJoy>();
                        shopItemTapJoy.SetUpShopItem(this.OnClose, this.Refresh);
                        shopItemTapJoy.Refresh();
                        shopItems.Add(shopItemTapJoy);
                    }
                    else
                    {
                        Logger.InfoCh("Tapjoy", "TapJoy interface not connected - not adding video ad item in shop");
                    }
                }
                else
                {
                    Logger.InfoCh("Tapjoy", "Failed to get TapJoy interface when trying to add video ad item in shop");
                }
            }
            else
            {
                Logger.InfoCh("Tapjoy", "Failed to get TapJoy service when trying to add video ad item in shop");
            }
        }

        List<InAppPurchaseTemplate> configs = GameManager.instance.gameConfig.FindAvailableInAppPurchases();
        if (configs != null)
        {
            // Sorting a copy leaves the list returned by the configuration in its own order.
            List<InAppPurchaseTemplate> sortedConfigs = new List<InAppPurchaseTemplate>(configs);
            sortedConfigs.Sort((InAppPurchaseTemplate x, InAppPurchaseTemplate y) => { 
                return x.sortOrder.CompareTo(y.sortOrder);
                });

            foreach (InAppPurchaseTemplate config in sortedConfigs)
            {
                if (ShouldShowConfig(config))
                {
                    GameObject newGameObject = NGUITools.AddChild(this.grid.gameObject, this.ShopItemCurrencyPrefab);

                    ShopItemCurrency shopItem = newGameObject.GetComponent<ShopItemCurrency>();
                    shopItem.SetUpShopItem(this.OnClose, this.Refresh);   

                    shopItem.SetInAppPurchaseTemplate(config);

                    shopItems.Add(shopItem);
                }
            }
        }

        // Resource packs are fractions of what the player needs to fill storage. Example: needing
        // 2000, with tiers 0.1, 0.5 and 1 and a minimum of 500, gives 200 (dropped), 1000 and the
        // full pack, keeping tier indexes 1 and 2. Full storage (0 needed) offers nothing for that
        // type.
        List<CurrencyPurchase> currencyPurchases = new List<CurrencyPurchase>();
        int buyResourceMinimum = GameManager.instance.gameConfig.globalSettings.buyResourceMinimum;
        List<float> buyResourceTiers = StringUtils.SplitToFloatByComma(GameManager.instance.gameConfig.globalSettings.buyResourceTiers);
        UserProfile profile = GameManager.instance.profile;
        for(int i=0;i < 2; ++i)
        {
            ResourceTypes type = i == 0 ? ResourceTypes.Solid: ResourceTypes.Liquid;
            int curAmount = profile.GetAmountOfResourceRequiredToFillStorage(type);
            if (curAmount > 0)
            {
                for (int j = 0; j < buyResourceTiers.Count; ++j)
                {
                    float percent = buyResourceTiers[j];
                    // A tier of exactly 1 always appears, even when the whole amount is below the
                    // minimum.
                    if (percent == 1 || (curAmount * percent) >= buyResourceMinimum)
                    {          
                        currencyPurchases.Add(new CurrencyPurchase(type, percent, j));
                    }
                }
            }
        }

        foreach (CurrencyPurchase c in currencyPurchases)
        {
            GameObject newGameObject = NGUITools.AddChild(this.grid.gameObject, this.ShopItemResourcePrefab);

            ShopItemResource shopItem = newGameObject.GetComponent<ShopItemResource>();
            shopItem.SetUpShopItem(this.OnClose, this.Refresh);   

            shopItem.SetCurrencyPurchase(c.Resource, c.Percent, c.Tier);

            shopItems.Add(shopItem);
        }   
        // Lays out the finished grid and keeps the scroll view within the new content bounds.
        this.grid.Reposition();
        this.DraggablePanel.RestrictWithinBounds(false);
    }

    /// <summary>
    /// Hides purchases with hideInShop equal to 1 and any starter pack with a positive available
    /// quantity.
    /// </summary>
    private bool ShouldShowConfig(InAppPurchaseTemplate config)
    {
        if (config.hideInShop == 1)
        {
            return false;
        }

        if (config.starterPackAvailableQuantity > 0)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// One item per configured shield template, in configuration order.
    /// </summary>
    public void PopulateShieldShop()
    {
        if (GameManager.instance.gameConfig.shields != null)
        {
            foreach (ShieldTemplate template in GameManager.instance.gameConfig.shields)
            {
                GameObject newGameObject = NGUITools.AddChild(this.grid.gameObject, this.ShopItemShieldPrefab);

                ShopItemShield shopItem = newGameObject.GetComponent<ShopItemShield>();
                shopItem.SetUpShopItem(this.OnClose, this.Refresh);   

                shopItem.SetTemplate(template);

                shopItems.Add(shopItem);
            }
        }   

        this.grid.Reposition();
        this.DraggablePanel.RestrictWithinBounds(false);
    }

    /// <summary>
    /// Adds the profile's available virals sorted by sortOrder, only when the configuration defines
    /// virals; null entries are skipped.
    /// </summary>
    void PopulateViralShop()
    {
        if (GameManager.instance.gameConfig.virals != null)
        {
            List<ViralTemplate> availableVirals = GameManager.instance.profile.FindAvailableVirals();
            availableVirals.Sort((ViralTemplate left, ViralTemplate right) => {
                    return left.sortOrder.CompareTo(right.sortOrder);
                });

            foreach (ViralTemplate template in availableVirals)
            {
                if(template != null)
                {
                    GameObject newGameObject = NGUITools.AddChild(this.grid.gameObject, this.ShopItemViralPrefab);
                    if (newGameObject != null)
                    {
                        ShopItemViral shopItem = newGameObject.GetComponent<ShopItemViral>();
                        shopItem.SetUpShopItem(this.OnClose, this.Refresh);   

                        shopItem.SetTemplate(template);

                        shopItems.Add(shopItem);
                    }
                }
            }
        }   

        this.grid.Reposition();
        this.DraggablePanel.RestrictWithinBounds(false);
    }

    /// <summary>
    /// Passed to every item, so one purchase updates the state of all items without rebuilding the
    /// grid.
    /// </summary>
    public void Refresh()
    {
        foreach (ShopItem shopItem in this.shopItems)
        {
            shopItem.Refresh();
        }
    }

    /// <summary>
    /// While buildings are still being added, the request is queued on OnFinishBuildingShop and
    /// replayed once the items exist. It targets the first building item whose template has the
    /// same type.
    /// </summary>
    public void ScrollToBuilding(BuildingTemplate building, bool animated = false)
    {
        if (this.IsShopBuilding)
        {
            OnFinishBuildingShop += ()=> {
                ScrollToBuilding(building, animated);
            };
            return;
        }
        if (building != null)
        {
            int index = shopItems.FindIndex(item =>  {
                ShopItemBuilding shopItemBuilding = item as ShopItemBuilding;
                return shopItemBuilding != null 
                    && shopItemBuilding.GetBuildingTemplate() != null
                    && shopItemBuilding.GetBuildingTemplate().type == building.type;
            });

            if (index >= 0)
            {
                float cellWidth = grid.cellWidth;
                Vector3 pos = this.DraggablePanel.transform.localPosition;
                // Example: cellWidth 200, grid x 50 and index 3 give -(600 + 50) + 200 = -450;
                // index 0 gives -50 + 100 = 50.
                pos.x = -((cellWidth*index) + this.grid.transform.localPosition.x);
                pos.x += index > 0 ? this.grid.cellWidth : this.grid.cellWidth * 0.5f;

                // Strength 10 animates the scroll, while 100000 makes the spring settle almost at
                // once.
                SpringPanel.Begin(DraggablePanel.gameObject, pos, animated ? 10f : 100000f);
            }
        }
    }


    /// <summary>
    /// Finds the first premium purchase or resource pack for the resource type; a miss gives -1,
    /// which ScrollToItemIndex ignores.
    /// </summary>
    public void ScrollToResource(ResourceTypes resourceType, bool animated = false)
    {
        if (this.IsShopBuilding)
        {
            OnFinishBuildingShop += ()=> {
                ScrollToResource(resourceType, animated);
            };
            return;
        }
        int index = shopItems.FindIndex(item => {
            if(item is ShopItemCurrency && ((ShopItemCurrency)item).ResourceType == resourceType)
            {
                return true;
            }
            if(item is ShopItemResource && ((ShopItemResource)item).buyResource == resourceType)
            {
                return true;
            }
            return false;
        });
        ScrollToItemIndex(index, animated);
    }

    /// <summary>
    /// Clamps the index to at most Count - 4, then computes the same offset as ScrollToBuilding.
    /// Example: with 10 items, index 8 becomes 6.
    /// </summary>
    private void ScrollToItemIndex(int index, bool animated = true)
    {
        if (index >= 0)
        {
            if (index > shopItems.Count - 4)
            {
                index = shopItems.Count - 4;
            }

            Vector3 pos = this.DraggablePanel.transform.localPosition;
            pos.x = -((grid.cellWidth*index) + this.grid.transform.localPosition.x);
            pos.x += index > 0 ? this.grid.cellWidth : this.grid.cellWidth * 0.5f;

            SpringPanel.Begin(DraggablePanel.gameObject, pos, animated ? 10f : 100000f);
        }
    }

    /// <summary>
    /// Queues like ScrollToBuilding and matches the token item by template id.
    /// </summary>
    public void ScrollToToken(RewardTokenTemplate token, bool animated = false)
    {
        if (this.IsShopBuilding)
        {
            OnFinishBuildingShop += ()=> {
                ScrollToToken(token, animated);
            };
            return;
        }
        if (token != null)
        {
            int index = shopItems.FindIndex(item =>  {
                ShopItemToken shopItemToken = item as ShopItemToken;
                    return shopItemToken != null 
                        && shopItemToken.GetTokenTemplate() != null
                        && shopItemToken.GetTokenTemplate().id == token.id;
            });
                
            this.ScrollToItemIndex(index, animated);
        }
    }

    /// <summary>
    /// Queues like ScrollToBuilding and matches the viral item whose ViralId equals the template
    /// id.
    /// </summary>
    public void ScrollToViral(ViralTemplate viral, bool animated = false)
    {
        if (this.IsShopBuilding)
        {
            OnFinishBuildingShop += () =>
            {
                ScrollToViral(viral, animated);
            };
            return;
        }
        if (viral != null)
        {
            int index = shopItems.FindIndex(item =>
            {
                ShopItemViral shopItemViral = item as ShopItemViral;
                if (shopItemViral != null && shopItemViral.ViralId == viral.id)
                {                    
                    return true;
                }
                return false;
            });

            this.ScrollToItemIndex(index, animated);
        }
    }

    /// <summary>
    /// One resource pack offer: the resource, the fraction of storage to fill, and the tier's index
    /// in the configured tier list.
    /// </summary>
    private struct CurrencyPurchase
    {
        public ResourceTypes Resource;
        public float Percent;
        public int Tier;

        public CurrencyPurchase(ResourceTypes resource, float percent, int tier)
        {
            this.Resource = resource;
            this.Percent = percent;
            this.Tier = tier;
        }
    }
}
