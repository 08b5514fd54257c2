// Stand-in for Unity IAP (UnityEngine.Purchasing): the store answers every purchase unpaid; only a test's own
// call (BillingStandIn.PayNextPurchase) makes it answer the next one paid.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable, NonConsumable }
    public enum PurchaseFailureReason { PaymentDeclined, DuplicateTransaction }
    public enum PurchaseProcessingResult { Complete }

    public class ProductDefinition
    {
        public string id { get; }
        public ProductType type { get; }
        public ProductDefinition(string id, ProductType type) { this.id = id; this.type = type; }
    }

    public class Product
    {
        public ProductDefinition definition { get; }
        /// <summary>The store holds the purchase (non-consumables once paid).</summary>
        public bool hasReceipt => BillingStandIn.owned.Contains(definition.id);
        internal Product(ProductDefinition definition) { this.definition = definition; }
    }

    public class ProductCollection
    {
        readonly Product[] all;
        internal ProductCollection(IEnumerable<ProductDefinition> definitions) { all = definitions.Select(d => new Product(d)).ToArray(); }
        public Product WithID(string id) => all.FirstOrDefault(p => p.definition.id == id);
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct { get; }
        internal PurchaseEventArgs(Product product) { purchasedProduct = product; }
    }

    public interface IExtensionProvider { }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(string productId);
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product product, PurchaseFailureReason reason);
    }

    public interface IPurchasingModule { }

    public class StandardPurchasingModule : IPurchasingModule
    {
        public static StandardPurchasingModule Instance() => new StandardPurchasingModule();
    }

    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> products = new List<ProductDefinition>();
        public static ConfigurationBuilder Instance(IPurchasingModule module) => new ConfigurationBuilder();
        public ConfigurationBuilder AddProduct(string id, ProductType type) { products.Add(new ProductDefinition(id, type)); return this; }
    }

    public static class UnityPurchasing
    {
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder) =>
            listener.OnInitialized(new StandInStore(listener, builder.products), null);
    }

    /// <summary>Test hook: the next purchase is answered paid (once). The store keeps the non-consumables paid.</summary>
    public static class BillingStandIn
    {
        internal static bool payNext;
        internal static readonly HashSet<string> owned = new HashSet<string>();
        public static void PayNextPurchase() => payNext = true;
    }

    class StandInStore : IStoreController
    {
        readonly IStoreListener listener;
        public ProductCollection products { get; }

        internal StandInStore(IStoreListener listener, IEnumerable<ProductDefinition> definitions)
        {
            this.listener = listener;
            products = new ProductCollection(definitions);
        }

        public void InitiatePurchase(string productId)
        {
            Product product = products.WithID(productId);
            bool paid = BillingStandIn.payNext;
            BillingStandIn.payNext = false;
            if (!paid || product.hasReceipt)
            {
                listener.OnPurchaseFailed(product, paid ? PurchaseFailureReason.DuplicateTransaction : PurchaseFailureReason.PaymentDeclined);
                return;
            }
            if (product.definition.type == ProductType.NonConsumable) BillingStandIn.owned.Add(productId);
            listener.ProcessPurchase(new PurchaseEventArgs(product));
        }
    }
}
