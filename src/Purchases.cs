using System;
using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// Sits on the "Shop" object and talks to the store: the four content packs are non-consumable
/// products, in the order of the indexes Buy_buttons passes (0 drink, 1 erotic, 2 extreme,
/// 3 exclusive).
/// </summary>
public class Purchases : MonoBehaviour, IStoreListener {

	public static event Action<PurchaseEventArgs> OnPurchaseNonConsumable;

	private static IStoreController Store_controller;
	private static string[] Products = { "drink_pack", "ero_pack", "extreme_pack", "exclusive_pack" };

	void Start () {
		ConfigurationBuilder builder = ConfigurationBuilder.Instance ();
		for (int i = 0; i < Products.Length; i++) {
			builder.AddProduct (Products [i], ProductType.NonConsumable);
		}
		UnityPurchasing.Initialize (this, builder);
	}

	public void BuyNonConsumable (int index) {
		if (Store_controller == null) {
			print ("Store is not ready");
			return;
		}
		Store_controller.InitiatePurchase (Store_controller.WithID (Products [index]));
	}

	/// <summary>
	/// True when the store holds a receipt for the product; false while the store isn't ready.
	/// </summary>
	public static bool CheckBuyState (string id) {
		if (Store_controller == null) {
			return false;
		}
		return Store_controller.WithID (id).hasReceipt;
	}

	public void OnInitialized (IStoreController controller) {
		Store_controller = controller;
	}

	public PurchaseProcessingResult ProcessPurchase (PurchaseEventArgs args) {
		print ("Purchase completed: " + args.purchasedProduct.definition.id);
		if (OnPurchaseNonConsumable != null) {
			OnPurchaseNonConsumable (args);
		}
		return PurchaseProcessingResult.Complete;
	}

	public void OnPurchaseFailed (Product product, PurchaseFailureReason reason) {
		print ("Purchase failed: " + product.definition.id + ", " + reason);
	}
}
