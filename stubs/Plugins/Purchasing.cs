// Stand-in for the Unity IAP plug-in (UnityEngine.Purchasing): the store initializes with the products the
// game configures, and answers every purchase unpaid (OnPurchaseFailed); restoring finds nothing. Only a
// test's own call to UnityPurchasing.PayNextPurchase() makes the next purchase go through to ProcessPurchase.
// The codeless IAPButton (on the equipment menus' buy buttons) is answered the same way.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable, NonConsumable, Subscription }
    public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }
    public enum PurchaseFailureReason { PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid, UserCancelled, PaymentDeclined, DuplicateTransaction, Unknown }
    public enum PurchaseProcessingResult { Complete, Pending }

    public static class GooglePlay { public const string Name = "GooglePlay"; }
    public static class AppleAppStore { public const string Name = "AppleAppStore"; }

    /// <summary>Store-specific ids of a product: (id, store names).</summary>
    public class IDs : IEnumerable<KeyValuePair<string, string>>
    {
        private readonly List<KeyValuePair<string, string>> ids = new List<KeyValuePair<string, string>>();
        public void Add(string id, params string[] stores) { foreach (string s in stores) ids.Add(new KeyValuePair<string, string>(s, id)); }
        public IEnumerator<KeyValuePair<string, string>> GetEnumerator() { return ids.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ProductDefinition
    {
        public string id { get; internal set; }
        public ProductType type { get; internal set; }
    }

    /// <summary>What the store says of a product; this store has no catalogue, so only the id is known.</summary>
    public class ProductMetadata
    {
        public string localizedTitle { get; internal set; } = "";
        public string localizedDescription { get; internal set; } = "";
        public string localizedPriceString { get; internal set; } = "";
    }

    public class Product
    {
        public ProductDefinition definition { get; internal set; }
        public ProductMetadata metadata { get; internal set; }
        public bool hasReceipt { get; internal set; }
    }

    public class ProductCollection
    {
        public Product[] all { get; internal set; }
        public Product WithID(string id) { return all.FirstOrDefault(p => p.definition.id == id); }
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct { get; internal set; }
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product i, PurchaseFailureReason p);
    }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(string productId);
    }

    public interface IStoreExtension { }
    public interface IAppleExtensions : IStoreExtension { void RestoreTransactions(Action<bool> callback); }

    public interface IExtensionProvider { T GetExtension<T>() where T : IStoreExtension; }

    public class StandardPurchasingModule
    {
        public static StandardPurchasingModule Instance() { return new StandardPurchasingModule(); }
    }

    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> products = new List<ProductDefinition>();
        public static ConfigurationBuilder Instance(StandardPurchasingModule module) { return new ConfigurationBuilder(); }
        public ConfigurationBuilder AddProduct(string id, ProductType type, IDs storeIDs)
        {
            products.Add(new ProductDefinition { id = id, type = type });
            return this;
        }
    }

    public static class UnityPurchasing
    {
        private static bool payNext;

        /// <summary>For a test only: the next purchase is paid.</summary>
        public static void PayNextPurchase() { payNext = true; }

        /// <summary>Whether the purchase now asked for is paid (only after a test's PayNextPurchase).</summary>
        internal static bool TakePayment() { bool paid = payNext; payNext = false; return paid; }

        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            Store store = new Store(listener, builder.products.Select(d => new Product { definition = d, metadata = new ProductMetadata { localizedTitle = d.id } }).ToArray());
            listener.OnInitialized(store, store);
        }

        private class Store : IStoreController, IExtensionProvider, IAppleExtensions
        {
            private readonly IStoreListener listener;
            public ProductCollection products { get; }
            public Store(IStoreListener listener, Product[] all) { this.listener = listener; products = new ProductCollection { all = all }; }

            public void InitiatePurchase(string productId)
            {
                Product p = products.WithID(productId);
                if (p == null) { listener.OnPurchaseFailed(null, PurchaseFailureReason.ProductUnavailable); return; }
                if (!payNext) { listener.OnPurchaseFailed(p, PurchaseFailureReason.PaymentDeclined); return; }
                payNext = false;
                p.hasReceipt = true;
                listener.ProcessPurchase(new PurchaseEventArgs { purchasedProduct = p });
            }

            public T GetExtension<T>() where T : IStoreExtension { return (T)(object)this; }
            public void RestoreTransactions(Action<bool> callback) { callback(true); }
        }
    }

    /// <summary>
    /// Unity IAP's codeless IAP button, as a scene puts it on a buy button: PurchaseProduct asks the store for its
    /// product, which answers unpaid unless a test paid; only a paid purchase runs onPurchaseComplete.
    /// </summary>
    public class IAPButton : MonoBehaviour
    {
        public string productId;
        public event Action<Product> onPurchaseComplete;

        public void PurchaseProduct()
        {
            if (!UnityPurchasing.TakePayment()) return;
            onPurchaseComplete?.Invoke(new Product { definition = new ProductDefinition { id = productId, type = ProductType.NonConsumable }, metadata = new ProductMetadata(), hasReceipt = true });
        }
    }
}
