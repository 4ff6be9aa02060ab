// Stand-in for the OpenIAB (OnePF) store plug-in: the details of one store product (SKU).
using Newtonsoft.Json.Linq;

namespace OnePF
{
    public class SkuDetails
    {
        public string ItemType { get; private set; }
        public string Sku { get; private set; }
        public string Type { get; private set; }
        public string Price { get; private set; }
        public string Title { get; private set; }
        public string Description { get; private set; }
        public string Json { get; private set; }
        public string CurrencyCode { get; private set; }
        // The price as a plain number in text, e.g. "4.99"; callers parse it.
        public string PriceValue { get; private set; }

        // Built from the store's JSON for the product, e.g.
        // {"sku":"gems_1","price":"$4.99","currencyCode":"USD","priceValue":"4.99"}.
        // An empty or null string gives details with every field empty.
        public SkuDetails(string json)
        {
            Json = json ?? string.Empty;
            JObject o = string.IsNullOrEmpty(json) ? new JObject() : JObject.Parse(json);
            ItemType = Read(o, "itemType");
            Sku = Read(o, "sku");
            Type = Read(o, "type");
            Price = Read(o, "price");
            Title = Read(o, "title");
            Description = Read(o, "description");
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
