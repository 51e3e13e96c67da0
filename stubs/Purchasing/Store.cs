// Stand-in for Unity IAP (the store): it answers every purchase unpaid (PaymentDeclined) unless a test's
// own call sets it to pay; nothing in the app or the Player can. Answers come at the next frame.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Tests")]

namespace UnityEngine.Purchasing
{
    public enum PurchaseFailureReason { PaymentDeclined }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller);

        void ProcessPurchase(string productId);

        void OnPurchaseFailed(string productId, PurchaseFailureReason reason);
    }

    public interface IStoreController
    {
        void InitiatePurchase(string productId);
    }

    public static class UnityPurchasing
    {
        /// <summary>Set by tests only (the Tests assembly sees it): the store takes the payment.</summary>
        internal static bool pays;

        public static void Initialize(IStoreListener listener)
        {
            EngineLoop.Post(() => listener.OnInitialized(new Controller(listener)));
        }

        class Controller : IStoreController
        {
            readonly IStoreListener listener;

            public Controller(IStoreListener listener) { this.listener = listener; }

            public void InitiatePurchase(string productId)
            {
                EngineLoop.Post(() =>
                {
                    if (pays) listener.ProcessPurchase(productId);
                    else listener.OnPurchaseFailed(productId, PurchaseFailureReason.PaymentDeclined);
                });
            }
        }
    }
}
