// Stand-in for Unity's in-app purchasing service (UnityEngine.Purchasing), with only the members
// the game's Purchases and Game_Manager call. There is no app store here: the store answers
// unpaid. No product has a receipt and every purchase fails, unless a test's own call to
// Store.MarkPaid says that product was paid for; host/ never makes that call. A product bought
// that way keeps its receipt, as a non-consumable does, until the test calls Store.ClearPaid.
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public enum ProductType
    {
        NonConsumable
    }

    public enum PurchaseProcessingResult
    {
        Complete
    }

    public enum PurchaseFailureReason
    {
        PaymentDeclined
    }

    public class ProductDefinition
    {
        public string id;
        public ProductType type;
    }

    public class Product
    {
        public ProductDefinition definition;
        public bool hasReceipt;
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct;
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args);
        void OnPurchaseFailed(Product product, PurchaseFailureReason reason);
    }

    public interface IStoreController
    {
        Product WithID(string id);
        void InitiatePurchase(Product product);
    }

    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> Products = new List<ProductDefinition>();

        public static ConfigurationBuilder Instance() => new ConfigurationBuilder();

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            Products.Add(new ProductDefinition { id = id, type = type });
            return this;
        }
    }

    public static class UnityPurchasing
    {
        /// <summary>Opens the store with the builder's products and tells the listener it is ready.</summary>
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            listener.OnInitialized(new Store(listener, builder.Products));
        }
    }

    /// <summary>The store: a purchase completes only for a product marked paid.</summary>
    public class Store : IStoreController
    {
        static readonly HashSet<string> Paid = new HashSet<string>();
        static readonly HashSet<string> Bought = new HashSet<string>();
        readonly IStoreListener listener;
        readonly List<Product> products = new List<Product>();

        internal Store(IStoreListener listener, List<ProductDefinition> definitions)
        {
            this.listener = listener;
            foreach (var d in definitions)
                products.Add(new Product { definition = d, hasReceipt = Bought.Contains(d.id) });
        }

        /// <summary>For tests only: the next purchase of this product is paid.</summary>
        public static void MarkPaid(string id) => Paid.Add(id);

        /// <summary>For tests only: nothing is paid any more.</summary>
        public static void ClearPaid()
        {
            Paid.Clear();
            Bought.Clear();
        }

        public Product WithID(string id) => products.Find(p => p.definition.id == id);

        public void InitiatePurchase(Product product)
        {
            if (Paid.Contains(product.definition.id))
            {
                product.hasReceipt = true;
                Bought.Add(product.definition.id);
                listener.ProcessPurchase(new PurchaseEventArgs { purchasedProduct = product });
            }
            else
            {
                listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
            }
        }
    }
}
