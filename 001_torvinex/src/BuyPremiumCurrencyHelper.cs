using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using com.torvinex.panda.proto;

class QueuedPurchaseValidation
{
    public string receipt;
    public string transactionId;
    public string skuId;

    private string _templateId = null;
    public string templateId
    {
        get
        {
            if (string.IsNullOrEmpty(_templateId))
            {
                _templateId = DeriveTemplateId();
            }
            return _templateId;
        }
    }

    public QueuedPurchaseValidation(string rec, string tran, string sku)
    {
        receipt = rec;
        transactionId = tran;
        skuId = sku;
    }

    private string DeriveTemplateId()
    {
        return skuId;
    }
}

public class BuyPremiumCurrencyHelper
{
    const string ADJUST_REVENUE = "ADJUST_REVENUE_EVENT_TOKEN";

    private List<QueuedPurchaseValidation> queuedPurchases;

    System.Action successCallback;
    System.Action failCallback;

    static BuyPremiumCurrencyHelper _instance = null;

    public static bool debugCorruptReceipts = false;
    public static bool debugPayments = false;

    public static BuyPremiumCurrencyHelper GetInstance()
    {
        if (_instance == null)
        {
            _instance = new BuyPremiumCurrencyHelper();
        }
        return _instance;
    }

    bool IsBusy()
    {
        return successCallback != null;
    }

    // Handling purchases for resource types that are not Coins at this point.
    public void BuyCurrency(string purchaseId, System.Action successCallback, System.Action failCallback)
    {
        if (IsBusy())
        {
            return;
        }

        this.successCallback = successCallback;
        this.failCallback = failCallback;

        string eventName = "IAP.AttemptAppStorePurchase";
        Dictionary<string, object> eventParameters = new Dictionary<string, object>();
        eventParameters.Add("PurchaseId", purchaseId);
        Analytics.TrackEvent(eventName, eventParameters);

        GameManager.instance.profile.world.Pause(true);
        LoadingPanel.Show(Lang.GetString("IAPLoading"));
        PurchaseUtil.GetInstance().MakePurchaseAttempt(purchaseId, onPurchaseSuccess, onPurchaseFail, onPurchaseCancel, onPurchaseNotEnabled);
    }

    public void DoQueuedValidations()
    {
        if (this.queuedPurchases != null && this.queuedPurchases.Count > 0)
        {
            DoQueuedValidationNow(true);
        }
    }

    private void DoQueuedValidationNow(bool clickedOk)
    {
        if (clickedOk)
        {
            GameManager.instance.profile.world.Pause(true);
            LoadingPanel.Show(Lang.GetString("IAPLoading"));

            if (this.queuedPurchases.Count > 0)
            {
                QueuedPurchaseValidation qpv = this.queuedPurchases[0];
                ValidatePreviousExistingReceipt(qpv);
                this.queuedPurchases.Remove(qpv);
            }
        }
    }

    public void QueueValidatePreviousExistingReceipt(string skuId, string transactionId, string receipt)
    {
        UnityEngine.Debug.Log("Queue validation " + skuId + " : " + transactionId + "\n" + UnityEngine.StackTraceUtility.ExtractStackTrace());
        if (this.queuedPurchases == null)
        {
            this.queuedPurchases = new List<QueuedPurchaseValidation>();
        }

        if (!string.IsNullOrEmpty(skuId))
        {
            Logger.WarnCh("IAP_QueuedPurchase", "Queue existing receipt on the device, Receipt: " + receipt + ", transactionId: " + transactionId + ", purchaseId: " + skuId);
            QueuedPurchaseValidation qpv = new QueuedPurchaseValidation(receipt, transactionId, skuId);
            this.queuedPurchases.Add(qpv);
        }
        else
        {
            Logger.ErrorCh("IAP_QueuedPurchase", ErrorCode.IAP_PRODUCT_NOT_FOUND, "Attempted to queue a validation without a valid IAP template");
        }
    }

    private void ValidatePreviousExistingReceipt(QueuedPurchaseValidation purchase)
    {
        UnityEngine.Debug.Log("Validate existing receipt on the device, Receipt: " + purchase.receipt + ", transactionId: " + purchase.transactionId + " sku:, " + purchase.skuId + ", purchaseId: " + purchase.templateId);
        Logger.LogCh("IAP_QueuedPurchase", "Validate existing receipt on the device, Receipt: " + purchase.receipt + ", transactionId: " + purchase.transactionId + ", purchaseId: " + purchase.templateId);
        if (!string.IsNullOrEmpty(purchase.templateId))
        {
            InAppPurchaseTemplate inappTemplate = GameManager.instance.gameConfig.GetInAppPurchase(purchase.templateId);
            ValidatePurchase(purchase.receipt, purchase.transactionId, purchase.templateId, false, inappTemplate != null ? inappTemplate.customAnalyticsEvent : null);
        }
        else
        {
            // What do we do if we have a receipt we can't find the template for?  Fake?
            onPurchaseFail(null);
        }
    }

    private void onPurchaseCancel(InAppPurchaseTemplate template)
    {
        string eventName = "IAP.CancelAppStorePurchase";
        Dictionary<string, object> eventParameters = new Dictionary<string, object>();
        eventParameters.Add("PurchaseId", template.id);
        Analytics.TrackEvent(eventName, eventParameters);

        CleanUp(false);
    }

    private void onPurchaseFail(InAppPurchaseTemplate template)
    {
        string eventName = "IAP.FailAppStorePurchase";
        Dictionary<string, object> eventParameters = new Dictionary<string, object>();
        eventParameters.Add("PurchaseId", template != null ? template.id : "null");
        Analytics.TrackEvent(eventName, eventParameters);

        PurchaseProcess.PurchasingUnavailableReason unavailableReason = PurchaseUtil.GetInstance().GetPurchasingUnavailableReason();

        if (unavailableReason == PurchaseProcess.PurchasingUnavailableReason.AndroidBillingAPINotSupported)
        {
            BasicDialog.Show(Lang.GetString("PurchaseFailAndroidBillingAPINotSupported"));
        }
        else
        {
            BasicDialog.Show(Lang.GetString("PurchaseFail"));
        }

        CleanUp(false);
    }

    private void onPurchaseNotEnabled(InAppPurchaseTemplate template)
    {
        string eventName = "IAP.FailAppStorePurchase";
        Dictionary<string, object> eventParameters = new Dictionary<string, object>();
        eventParameters.Add("PurchaseId", template.id);
        Analytics.TrackEvent(eventName, eventParameters);

        BasicDialog.Show(Lang.GetString("PurchaseNotEnabled"));

        CleanUp(false);
    }

    private void onPurchaseSuccess(InAppPurchaseTemplate template, string receipt, string transactionId)
    {
        UnityEngine.Debug.Log("Purchase success: Purchase Success receipt: " + receipt + " transactionId: " + transactionId + " product: " + template.id + " usd price: " + template.USDAmount);
        Logger.LogCh("IAP_Successful", "Purchase Success receipt: " + receipt + " transactionId: " + transactionId + " product: " + template.id + " usd price: " + template.USDAmount);
        ValidatePurchase(receipt, transactionId, template.id, true, template.customAnalyticsEvent);
    }

    private void ValidatePurchase(string receipt, string transactionId, string purchaseId, bool popupForError, string customAnalyticsEvent)
    {
        if (debugCorruptReceipts)
        {
            receipt = "ThisIsACorruptRecept" + receipt;
        }

        Logger.LogCh("IAP_Validate", "Creating validate receipt command, Receipt: " + receipt + ", TransactionId: " + transactionId + ", purchaseId: " + purchaseId);
        ReceiptType type = ReceiptType.GooglePlay;
#if UNITY_IPHONE
            type = ReceiptType.Apple;
#endif
        if (debugPayments)
        {
            type = ReceiptType.FakeStore;
        }

        ValidateReceiptCommand cmd = new ValidateReceiptCommand(receipt, type, transactionId, purchaseId, OnTransactionConfirmed, customAnalyticsEvent);

        if (popupForError)
        {
            cmd.onError += OnReceiptValidateError;
        }

        cmd.execute();
    }

    private void OnTransactionConfirmed(string purchaseId, string transactionId, int quantity, bool success, bool shouldRetry, int onyxRewarded, string customAnalyticsEvent)
    {
        UnityEngine.Debug.Log("Transaction confirmed: " + purchaseId + ": " + transactionId);
        UnityEngine.Debug.Log("custom analytics event " + customAnalyticsEvent);
        bool shouldCleanUp = false;

        float cost = PurchaseUtil.GetInstance().GetCostOfPurchase(purchaseId);

        if ((quantity > 0 || onyxRewarded > 0) && success)
        {
            Logger.LogCh("IAP_Successful", "Validate receipt Success, PurchaseId: " + purchaseId + " transactionId: " + transactionId);

            Dictionary<string, string> cashDictionary = new Dictionary<string, string>();
            cashDictionary["quantity"] = "" + quantity;
            cashDictionary["onyx"] = "" + onyxRewarded;
            if (quantity > 0 && onyxRewarded > 0)
            {
                BasicDialog.Show(Lang.GetString("PurchaseSuccessOnyxAndDiamonds", cashDictionary));
            }
            else if (quantity > 0)
            {
                BasicDialog.Show(Lang.GetString("PurchaseSuccess", cashDictionary));
            }
            else
            {
                BasicDialog.Show(Lang.GetString("PurchaseSuccessOnyx", cashDictionary));
            }

            UserProfile profile = GameManager.instance.profile;

            profile.AddResource(ResourceTypes.Premium, quantity, false, cost);
            profile.AddResource(ResourceTypes.Gas, onyxRewarded, false, cost);
            profile.TellVillagersToConga(quantity / 100);
            profile.MadePurchase(purchaseId);

            shouldCleanUp = true;

            string eventName = "IAP.SucceesAppStorePurchase";
            Dictionary<string, object> eventParameters = new Dictionary<string, object>();
            eventParameters.Add("PurchaseId", purchaseId);
            eventParameters.Add("LocalCurrency", cost);
            Analytics.TrackEvent(eventName, eventParameters);

            AdjustPayment(purchaseId);

            if (!string.IsNullOrEmpty(customAnalyticsEvent))
            {
                Analytics.TrackEvent(customAnalyticsEvent);
            }
        }
        else
        {
            if (shouldRetry)
            {
                Logger.ErrorCh("IAP_Validate", ErrorCode.IAP_VALIDATION_FAIL, "Validate receipt error, will retry, PurchaseId: " + purchaseId + " transactionId: " + transactionId);
                BasicDialog.Show(Lang.GetString("PurchaseCouldNotBeValidated"));
            }
            else 
            {
                Logger.ErrorCh("IAP_Validate", ErrorCode.IAP_VALIDATION_HACK, "Validate receipt Fail, won't retry, PurchaseId: " + purchaseId + " transactionId: " + transactionId);
                BasicDialog.Show(Lang.GetString("PurchaseDoubleValidated"));
            }
            string eventName = "IAP.FailAppStorePurchase";
            Dictionary<string, object> eventParameters = new Dictionary<string, object>();
            eventParameters.Add("PurchaseId", purchaseId);
            Analytics.TrackEvent(eventName, eventParameters);
        }

        bool shouldConsume = false;
        if (shouldCleanUp)
        {
            String currency = PurchaseUtil.GetInstance().GetCurrencyCodeOfPurchase(purchaseId);
            InAppPurchaseTemplate iapTemplate = GameManager.instance.gameConfig.GetInAppPurchase(purchaseId);
            if (iapTemplate != null)
            {
                currency = "USD";
                cost = iapTemplate.USDAmount;
            }
            else
            {
                Logger.ErrorCh("IAP_Products", ErrorCode.IAP_PRODUCT_NOT_FOUND, "Failed to get currency or template for purchase " + purchaseId);
            }

            string analyticsEvent = "Premium.PurchaseComplete";
            Dictionary<string, object> eventParameters = new Dictionary<string, object>();
            eventParameters.Add("PaymentProvider", "TODO-integrate-provider");
            eventParameters.Add("Currency", "premium");
            eventParameters.Add("Amount", quantity);
            eventParameters.Add("LocalAmount", cost);
            eventParameters.Add("LocalCurrency", currency);
            Analytics.TrackEvent(analyticsEvent, eventParameters);

            String currencyToSend = currency; float amountToSend = cost;
            string eventName = "Premium.AndroidLocalPurchaseComplete";
            Dictionary<string, object> eventParameters3 = new Dictionary<string, object>();
            eventParameters3.Add("PaymentProvider", "TODO-integrate-provider");
            eventParameters3.Add("Currency", "premium");
            eventParameters3.Add("Amount", quantity);
            eventParameters3.Add("LocalAmount", amountToSend);
            eventParameters3.Add("LocalCurrency", currencyToSend);
            Analytics.TrackEvent(eventName, eventParameters3);


            shouldConsume = true;
        }
        else if (!shouldRetry) //if we aren't cleaning up, but we shouldn't retry validation, that means we need to consume the purchase right away
        {
            shouldConsume = true;
        }

        if (shouldConsume)
        {
            PurchaseUtil.GetInstance().MakeConsumePurchaseAttempt(purchaseId, transactionId, null, null, null);
        }

        CleanUp(shouldCleanUp);
    }

    private void AdjustPayment(string purchaseId)
    {
        OnePF.SkuDetails skuDetails = PurchaseUtil.GetInstance().GetSkuDetailsFromInventory(purchaseId);
        double price = 0;
        if (double.TryParse(skuDetails.PriceValue, out price))
        {
            com.adjust.sdk.AdjustEvent adjustEvent = new com.adjust.sdk.AdjustEvent(ADJUST_REVENUE);
            adjustEvent.setRevenue(price, skuDetails.CurrencyCode);
            com.adjust.sdk.Adjust.trackEvent(adjustEvent);
            Logger.DebugCh("Adjust", "Adjust setRevenue, price: " + price.ToString().ToString() + " currencyCode: " + skuDetails.CurrencyCode);
        }
    }

    private void OnReceiptValidateError(BaseResp resp)
    {
        Logger.ErrorCh("comms", ErrorCode.IAP_VALIDATION_FAIL, "Purchase was not validated", resp);
        CleanUp(false);
        BasicDialog.Show(Lang.GetString("PurchaseCouldNotBeValidated"));
        Analytics.TrackEvent("IAP.FailAppStorePurchase");
    }

    private void CleanUp(bool success)
    {
        if (success)
        {
            if (successCallback != null)
            {
                successCallback();
            }
        }
        else
        {
            if (failCallback != null)
            {
                failCallback();
            }
        }
        failCallback = null;
        successCallback = null;

        if (GameManager.instance.profile != null && GameManager.instance.profile.world != null)
        {
            GameManager.instance.profile.world.Pause(false);
        }
        LoadingPanel.Hide();
    }
}
