// Stand-in for the OpenIAB (OnePF) store plug-in: the store itself. It lists the products of its
// price list (prices.json beside it) and answers "unpaid": no purchase succeeds, unless a test's
// own code calls TestApproveNextPurchase (nothing in the game or its settings calls it). Answers
// arrive through OpenIABEventManager before the call returns.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace OnePF
{
    public static class OpenIAB
    {
        public const int RESULT_USER_CANCELED = 1;
        public const int RESULT_BILLING_UNAVAILABLE = 3;
        public const int RESULT_ITEM_ALREADY_OWNED = 7;

        static bool initialised;
        static readonly List<SkuDetails> catalogue = JArray.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "OnePF", "prices.json"))).Select(p => new SkuDetails(p.ToString())).ToList();
        static readonly Dictionary<string, Purchase> owned = new Dictionary<string, Purchase>();
        static readonly List<string> approved = new List<string>();
        static int orderCounter;

        public static void init(Options initOptions)
        {
            initialised = true;
            OpenIABEventManager.RaiseBillingSupported();
        }

        // Answers with the details the store has for the asked SKUs and the purchases owned.
        public static void queryInventory(string[] skus)
        {
            if (!initialised)
            {
                OpenIABEventManager.RaiseQueryInventoryFailed("OpenIAB not initialised");
                return;
            }
            Inventory inv = new Inventory();
            foreach (SkuDetails d in catalogue)
            {
                if (skus == null || System.Array.IndexOf(skus, d.Sku) >= 0) inv.AddSkuDetails(d);
            }
            foreach (Purchase p in owned.Values) inv.AddPurchase(p);
            OpenIABEventManager.RaiseQueryInventorySucceeded(inv);
        }

        // Nothing is paid: the purchase fails, unless a test approved this SKU beforehand.
        public static void purchaseProduct(string sku, string developerPayload = "")
        {
            if (!initialised)
            {
                OpenIABEventManager.RaisePurchaseFailed(RESULT_BILLING_UNAVAILABLE, "OpenIAB not initialised");
                return;
            }
            if (owned.ContainsKey(sku))
            {
                OpenIABEventManager.RaisePurchaseFailed(RESULT_ITEM_ALREADY_OWNED, "Item already owned: " + sku);
                return;
            }
            if (!approved.Remove(sku))
            {
                OpenIABEventManager.RaisePurchaseFailed(RESULT_USER_CANCELED, "Unpaid: no payment was made for " + sku);
                return;
            }
            orderCounter++;
            Purchase p = new Purchase
            {
                Sku = sku,
                OrderId = "test-order-" + orderCounter,
                Token = "test-token-" + orderCounter,
            };
            p.OriginalJson = Newtonsoft.Json.JsonConvert.SerializeObject(new Dictionary<string, string>
            {
                { "orderId", p.OrderId }, { "productId", sku }, { "purchaseToken", p.Token }, { "developerPayload", developerPayload }
            });
            owned[sku] = p;
            OpenIABEventManager.RaisePurchaseSucceeded(p);
        }

        public static void consumeProduct(Purchase purchase)
        {
            if (purchase != null && owned.Remove(purchase.Sku))
            {
                OpenIABEventManager.RaiseConsumeSucceeded(purchase);
            }
            else
            {
                OpenIABEventManager.RaiseConsumeFailed("Item not owned: " + (purchase == null ? "null" : purchase.Sku));
            }
        }

        // The owned purchases are what a query returns; restoring has nothing more to add.
        public static void restoreTransactions()
        {
            if (!initialised)
            {
                OpenIABEventManager.RaiseRestoreFailed("OpenIAB not initialised");
                return;
            }
            OpenIABEventManager.RaiseRestoreSucceeded();
        }

        // ---- Test hooks: only a test's own code calls these. ----

        // The next purchaseProduct(sku) succeeds (once).
        public static void TestApproveNextPurchase(string sku) { approved.Add(sku); }
    }
}
