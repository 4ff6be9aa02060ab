// Stand-in for the OpenIAB (OnePF) store plug-in: the details of one store product (SKU).
using Newtonsoft.Json.Linq;

namespace OnePF
{
    public class SkuDetails
    {
        public string Sku { get; private set; }
        public string Price { get; private set; }
        public string CurrencyCode { get; private set; }
        // The price as a plain number in text, e.g. "4.99"; callers parse it.
        public string PriceValue { get; private set; }

        // Built from the store's JSON for the product, e.g.
        // {"sku":"gems_1","price":"$4.99","currencyCode":"USD","priceValue":"4.99"}.
        // An empty or null string gives details with every field empty.
        public SkuDetails(string json)
        {
            JObject o = string.IsNullOrEmpty(json) ? new JObject() : JObject.Parse(json);
            Sku = Read(o, "sku");
            Price = Read(o, "price");
            CurrencyCode = Read(o, "currencyCode");
            PriceValue = Read(o, "priceValue");
        }

        static string Read(JObject o, string key)
        {
            JToken t = o[key];
            return t == null ? string.Empty : t.ToString();
        }

        public override string ToString()
        {
            return string.Format("[SkuDetails: sku={0}, price={1}, currency={2}]", Sku, Price, CurrencyCode);
        }
    }
}
