// Stand-in for the OpenIAB (OnePF) store plug-in: one purchase the store has made.
namespace OnePF
{
    public class Purchase
    {
        public string Sku { get; internal set; }
        public string OrderId { get; internal set; }
        public string Token { get; internal set; }
        public string OriginalJson { get; internal set; }

        public override string ToString()
        {
            return string.Format("[Purchase: sku={0}, orderId={1}]", Sku, OrderId);
        }
    }
}
