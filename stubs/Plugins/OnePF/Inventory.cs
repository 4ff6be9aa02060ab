// Stand-in for the OpenIAB (OnePF) store plug-in: what a store query returns, the products'
// details and the purchases owned (bought and not yet consumed).
using System.Collections.Generic;

namespace OnePF
{
    public class Inventory
    {
        readonly Dictionary<string, SkuDetails> skuMap = new Dictionary<string, SkuDetails>();
        readonly Dictionary<string, Purchase> purchaseMap = new Dictionary<string, Purchase>();

        internal void AddSkuDetails(SkuDetails details) { skuMap[details.Sku] = details; }
        internal void AddPurchase(Purchase purchase) { purchaseMap[purchase.Sku] = purchase; }

        public SkuDetails GetSkuDetails(string sku)
        {
            SkuDetails d;
            return skuMap.TryGetValue(sku, out d) ? d : null;
        }

        public bool HasDetails(string sku) { return skuMap.ContainsKey(sku); }

        public Purchase GetPurchase(string sku)
        {
            Purchase p;
            return purchaseMap.TryGetValue(sku, out p) ? p : null;
        }

        public bool HasPurchase(string sku) { return purchaseMap.ContainsKey(sku); }

        public List<Purchase> GetAllPurchases() { return new List<Purchase>(purchaseMap.Values); }

        public List<SkuDetails> GetAllAvailableSkus() { return new List<SkuDetails>(skuMap.Values); }
    }
}
