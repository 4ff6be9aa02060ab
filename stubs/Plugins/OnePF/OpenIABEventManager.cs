// Stand-in for the OpenIAB (OnePF) store plug-in: the events through which the store answers.
// OpenIAB raises them before its call returns, so subscribe before calling it.
using System;

namespace OnePF
{
    public static class OpenIABEventManager
    {
        public static event Action billingSupportedEvent;
        /// <summary>
        /// This stub never raises this event, as its init always reports billing supported; the
        /// real plug-in raises it with an error when billing setup fails.
        /// </summary>
        public static event Action<string> billingNotSupportedEvent;
        public static event Action<Inventory> queryInventorySucceededEvent;
        public static event Action<string> queryInventoryFailedEvent;
        public static event Action<Purchase> purchaseSucceededEvent;
        // (error code, message)
        public static event Action<int, string> purchaseFailedEvent;
        public static event Action<Purchase> consumePurchaseSucceededEvent;
        public static event Action<string> consumePurchaseFailedEvent;
        public static event Action restoreSucceededEvent;
        public static event Action<string> restoreFailedEvent;

        internal static void RaiseBillingSupported() { if (billingSupportedEvent != null) billingSupportedEvent(); }
        internal static void RaiseQueryInventorySucceeded(Inventory inv) { if (queryInventorySucceededEvent != null) queryInventorySucceededEvent(inv); }
        internal static void RaiseQueryInventoryFailed(string error) { if (queryInventoryFailedEvent != null) queryInventoryFailedEvent(error); }
        internal static void RaisePurchaseSucceeded(Purchase p) { if (purchaseSucceededEvent != null) purchaseSucceededEvent(p); }
        internal static void RaisePurchaseFailed(int code, string error) { if (purchaseFailedEvent != null) purchaseFailedEvent(code, error); }
        internal static void RaiseConsumeSucceeded(Purchase p) { if (consumePurchaseSucceededEvent != null) consumePurchaseSucceededEvent(p); }
        internal static void RaiseConsumeFailed(string error) { if (consumePurchaseFailedEvent != null) consumePurchaseFailedEvent(error); }
        internal static void RaiseRestoreSucceeded() { if (restoreSucceededEvent != null) restoreSucceededEvent(); }
        internal static void RaiseRestoreFailed(string error) { if (restoreFailedEvent != null) restoreFailedEvent(error); }
    }
}
