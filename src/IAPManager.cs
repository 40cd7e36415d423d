using System;
using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// In-app purchases of the menu scene through Unity IAP: a consumable pack of 30000 diamonds and
/// the no-ads purchase. MainScript reaches it through Instance.
/// </summary>
public class IAPManager : MonoBehaviour, IStoreListener
{
	public static IAPManager Instance { get; private set; }

	public const string Product30000 = "diamonds_30000";
	public const string ProductNoAds = "no_ads";

	IStoreController storeController;

	void Awake ()
	{
		Instance = this;
	}

	void Start ()
	{
		ConfigurationBuilder builder = ConfigurationBuilder.Instance (StandardPurchasingModule.Instance ());
		builder.AddProduct (Product30000, ProductType.Consumable);
		builder.AddProduct (ProductNoAds, ProductType.NonConsumable);
		UnityPurchasing.Initialize (this, builder);
	}

	public void Buy30000 ()
	{
		BuyProductID (Product30000);
	}

	public void Buynoads ()
	{
		BuyProductID (ProductNoAds);
	}

	// Until the store has answered Initialize there is nothing to buy from.
	void BuyProductID (string productId)
	{
		if (storeController != null) {
			storeController.InitiatePurchase (productId);
		}
	}

	public void OnInitialized (IStoreController controller, IExtensionProvider extensions)
	{
		storeController = controller;
	}

	public void OnInitializeFailed (InitializationFailureReason error)
	{
	}

	// "DaNoAds" is the key the play scenes read to skip the interstitial.
	public PurchaseProcessingResult ProcessPurchase (PurchaseEventArgs args)
	{
		if (String.Equals (args.purchasedProduct.definition.id, Product30000, StringComparison.Ordinal)) {
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") + 30000);
		} else if (String.Equals (args.purchasedProduct.definition.id, ProductNoAds, StringComparison.Ordinal)) {
			PlayerPrefs.SetInt ("DaNoAds", 1);
		}
		return PurchaseProcessingResult.Complete;
	}

	public void OnPurchaseFailed (Product product, PurchaseFailureReason failureReason)
	{
	}
}
