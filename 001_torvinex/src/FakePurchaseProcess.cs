/*
 * Implements the purchase-process contract with no store behind it: SKU details are reported as
 * received five seconds after Init, prices and currency come from the game config's USD amounts,
 * and a purchase is a native alert whose button choice triggers the request's success or fail
 * callback. StartPurchaseAttempt stores the request and sets the busy flag, and
 * FakePurchaseCompleteEvent answers that request and then clears both. Success callbacks always
 * receive empty receipt and transaction strings.
 */
using UnityEngine;
using System.Collections;
using com.torvinex.panda.proto;

public class FakePurchaseProcess : PurchaseProcess
{
    /// <summary>
    /// True from StartPurchaseAttempt until the alert is answered; IsBusyDoingPurchase returns it.
    /// </summary>
    bool DoingFakeBuy = false;
    /// <summary>
    /// The pending request whose callbacks FakePurchaseCompleteEvent invokes; null when no alert is
    /// open.
    /// </summary>
    PurchaseProcessData FakePurchaseData;

    /// <summary>
    /// Set once the delayed coroutine finishes; DoSkuDetailsExist reports it only while the
    /// CheckIfSkuDetailsExist feature is enabled.
    /// </summary>
    bool fakeSkuState = false;
    
    public override void Init()
    {
        // Init returns at once; the SKU notification arrives later from the coroutine.
        CoroutineHelperManager.GetCoroutineHelper().StartCoroutine(FakeSkuItemsReturnedFromServer());
    }

    IEnumerator FakeSkuItemsReturnedFromServer()
    {
        // WaitForSeconds counts scaled game time, so a zero time scale would hold back the
        // notification.
        yield return new WaitForSeconds(5.0f);
        Logger.DebugCh("UI", "FakeSkuItemsReturnedFromServer SkuDetailsReceived");
        // Set before the notification so any listener that checks DoSkuDetailsExist already sees
        // true.
        fakeSkuState = true;
        SkuDetailsReceived();
    }

    public override bool IsBusyDoingPurchase()
    {
        return DoingFakeBuy;
    }

    public override bool IsBusyConsumingPurchase()
    {
        return false;
    }

    public override bool CanDoPurchases()
    {
        return true;
    }

    public override bool CanConsumePurchase(string purchaseID)
    {
        return false;
    }

    public override PurchasingUnavailableReason GetPurchasingUnavailableReason()
    {
        return PurchasingUnavailableReason.None;
    }

    public override string GetCostString(string purchaseId)
    {
        // A template with USDAmount 4.99 yields "$4.99"; an unknown id yields "$0".
        return "$" + GetCostOfPurchase(purchaseId);
    }

    public override bool DoSkuDetailsExist(string purchaseId)
    {
        if (GameManager.instance.gameConfig.FeatureEnabled(FeatureFlags.CheckIfSkuDetailsExist))
        {
            return fakeSkuState;
        }
        return true;  //we can't tell if they are there, so it means we have to wait and either imediately succeed, or after a timeout in ProductBase so say we can move on without all of the products
    }

    public override OnePF.SkuDetails GetSkuDetailsFromInventory(string purchaseId)
    {
        // A new SkuDetails built from an empty string on each call, so it carries no store price
        // or currency code.
        return new OnePF.SkuDetails(string.Empty);
    }

    public override float GetCostOfPurchase(string purchaseId)
    {
        InAppPurchaseTemplate template = GameManager.instance.gameConfig.GetInAppPurchase(purchaseId);
        if (template == null)
        {
            // An unknown purchase id costs 0 instead of failing.
            return 0;
        }
        return template.USDAmount;
    }

    public override string GetCurrencyCodeOfPurchase(string purchaseId)
    {
        //we can't tell for the fake store, so just fake it
        return "USD";
    }

    public override void StartPurchaseAttempt(PurchaseProcessData purchaseData)
    {
        string titleString = Lang.GetString("PurchaseDiamondsHeader", new System.Collections.Generic.Dictionary<string, string>()
        {
            {"purchaseName", PurchaseUtil.GetInstance().GetNameOfPurchase(purchaseData.purchaseID)},
            {"cost", GetCostString(purchaseData.purchaseID)},
            {"pruchaseDesc", PurchaseUtil.GetInstance().GetDescriptionOfPurchase(purchaseData.purchaseID)}
        });

        string confirmString = Lang.GetString("PurchaseDiamondsConfirm");
        string cancelString = Lang.GetString("PurchaseDiamondsCancel");

        // Subscribes before showing the alert so the click cannot be missed; the handler
        // unsubscribes itself.
        Prime31.EtceteraAndroidManager.alertButtonClickedEvent += FakePurchaseCompleteEvent;
        Prime31.EtceteraAndroid.showAlert(titleString, PurchaseUtil.GetInstance().GetDescriptionOfPurchase(purchaseData.purchaseID), confirmString, cancelString);

        FakePurchaseData = purchaseData;
        DoingFakeBuy = true;
    }

    public override void StartConsumePurchaseAttempt(PurchaseProcessData consumePurchaseData, string transactionId)
    {
        // The template may be null for an unknown id and is passed on as is.
        InAppPurchaseTemplate inappTemplate = GameManager.instance.gameConfig.GetInAppPurchase(consumePurchaseData.purchaseID);
        if (consumePurchaseData.onSuccessCallback != null)
        {
            // Consumption reports success at once, within this call.
            consumePurchaseData.onSuccessCallback(inappTemplate, string.Empty, string.Empty);
        }
    }

    public override void RestorePurchases()
    {

        Logger.InfoCh("IAP_Products", "restoreTransactions");
    }

    public void FakePurchaseCompleteEvent(string selectedOption)
    {
        // Unsubscribes first so alerts shown later by other code do not re-enter this handler.
        Prime31.EtceteraAndroidManager.alertButtonClickedEvent -= FakePurchaseCompleteEvent;

        InAppPurchaseTemplate inappTemplate = GameManager.instance.gameConfig.GetInAppPurchase(FakePurchaseData.purchaseID);
        // Only the exact string "OK" counts as confirmation; every other value goes to
        // onFailCallback.
        if (selectedOption == "OK")
        {
            if (FakePurchaseData.onSuccessCallback != null)
            {
                FakePurchaseData.onSuccessCallback(inappTemplate, string.Empty, string.Empty);
            }
        }
        else
        {
            if (FakePurchaseData.onFailCallback != null)
            {
                FakePurchaseData.onFailCallback(inappTemplate);
            }
        }

        // Reset after the callbacks, so while they run IsBusyDoingPurchase still returns true.
        DoingFakeBuy = false;
        FakePurchaseData = null;
        
        //notify other systems that this needs to be invalidated
        Notifications.Invalidate();
    }
}
