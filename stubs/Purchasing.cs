// Stand-in for Unity IAP (UnityEngine.Purchasing), a billing service: just the types IAPManager
// uses. The store declines every purchase (the listener's OnPurchaseFailed) unless a test's own
// call to ApproveNextPurchase approves the next one. Answers come on the next frame.
using UnityEngine;

namespace UnityEngine.Purchasing
{
    /// <summary>
    /// Every store here initializes and never calls OnInitializeFailed, unlike Unity IAP, where
    /// initialization can fail, for example when no billing service is available.
    /// </summary>
    public enum ProductType { Consumable, NonConsumable }
    public enum PurchaseProcessingResult { Complete, Pending }
    public enum InitializationFailureReason { PurchasingUnavailable }
    public enum PurchaseFailureReason { UserCancelled }

    public interface IExtensionProvider { }

    public interface IStoreController
    {
        void InitiatePurchase(string productId);
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product product, PurchaseFailureReason reason);
    }

    public class ProductDefinition
    {
        public string id;
    }

    public class Product
    {
        public ProductDefinition definition;
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct;
    }

    public class StandardPurchasingModule
    {
        public static StandardPurchasingModule Instance() => new StandardPurchasingModule();
    }

    public class ConfigurationBuilder
    {
        internal readonly System.Collections.Generic.Dictionary<string, ProductType> products = new System.Collections.Generic.Dictionary<string, ProductType>();

        public static ConfigurationBuilder Instance(StandardPurchasingModule module) => new ConfigurationBuilder();

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            products[id] = type;
            return this;
        }
    }

    public static class UnityPurchasing
    {
        internal static bool approveNext;

        /// <summary>For tests only: the store approves the next purchase instead of declining it.</summary>
        public static void ApproveNextPurchase() => approveNext = true;

        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder) =>
            Engine.Later(() => listener.OnInitialized(new Store(listener, builder), new Extensions()));

        class Extensions : IExtensionProvider { }

        class Store : IStoreController
        {
            readonly IStoreListener listener;
            readonly ConfigurationBuilder builder;

            public Store(IStoreListener listener, ConfigurationBuilder builder)
            {
                this.listener = listener;
                this.builder = builder;
            }

            public void InitiatePurchase(string productId)
            {
                if (!builder.products.ContainsKey(productId))
                    return;
                var product = new Product { definition = new ProductDefinition { id = productId } };
                bool approved = approveNext;
                approveNext = false;
                Engine.Later(() =>
                {
                    Engine.Log($"purchase of {productId}: {(approved ? "approved" : "declined")}");
                    // This stub ignores the result that ProcessPurchase returns, whereas Unity IAP
                    // keeps a Pending transaction open and delivers it again until it is
                    // confirmed.
                    if (approved)
                        listener.ProcessPurchase(new PurchaseEventArgs { purchasedProduct = product });
                    else
                        listener.OnPurchaseFailed(product, PurchaseFailureReason.UserCancelled);
                });
            }
        }
    }
}
