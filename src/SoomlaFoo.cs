/*
 * Connects the Soomla store to the game's unlocks. Start subscribes handlers to store events and
 * initializes the store with a SoomlaTest built from purchaseIDs. Each handler writes to the Unity
 * console and appends to the log string. Only a completed market purchase changes game state,
 * matching the item against purchaseIDs by position.
 */
using UnityEngine;
using System.Collections.Generic;
using Soomla;
using Soomla.Store;
public class SoomlaFoo : MonoBehaviour {
	public string[] purchaseIDs;

	/// <summary>
	/// Entries are appended with no separator, after this placeholder text.
	/// </summary>
	string log = "<nothing>";
	
	void Start() {
		Debug.Log ("Initialize Soomla Foo Purchase Items No-"+purchaseIDs.Length);
		// Subscribed before Initialize so that the initialization event can reach
		// OnStoreControllerInitialized.
		StoreEvents.OnSoomlaStoreInitialized +=OnStoreControllerInitialized;
		SoomlaStore.Initialize (new SoomlaTest(purchaseIDs));
		StoreEvents.OnMarketPurchaseStarted +=OnMarketPurchaseStarted;
		StoreEvents.OnMarketPurchase +=OnMarketPurchase;
		StoreEvents.OnItemPurchaseStarted +=OnItemPurchaseStarted;
		StoreEvents.OnItemPurchased +=OnItemPurchased;
		StoreEvents.OnUnexpectedErrorInStore +=OnUnexpectedErrorInStore;
	}
	
	public void OnMarketPurchaseStarted(PurchasableVirtualItem pvi) {
		Debug.Log ("OnMarketPurchaseStarted: "+pvi.ItemId);
		log += "OnMarketPurchaseStarted: "+pvi.ItemId;
	}

	public void OnItemPurchaseStarted(PurchasableVirtualItem pvi) {
		Debug.Log ("OnItemPurchaseStarted: "+pvi.ItemId);
		log += "OnItemPurchaseStarted: "+pvi.ItemId;
	}
	
	public void OnMarketPurchase(PurchasableVirtualItem pvi,string item, Dictionary<string,string> parameters) {
		Debug.Log ("OnMarketPurchase: "+pvi.ItemId);
		Debug.Log ("Remove Ads Purchased Successfully !");
		// Index 0 removes ads, index 1 unlocks Dog2 and index 2 unlocks Dog3. The array needs
		// three entries here, or indexing throws.
		if (pvi.ItemId == purchaseIDs[0] )
		{
			Debug.Log ("Remove Ads Purchased Successfully !");
			// Because the flag is stored, a repeated remove-ads purchase skips hiding the ads
			// again.
			if( !PlayerPrefsX.GetBool("cts_unlock_remove_ads") )
			{
				PlayerPrefsX.SetBool("cts_unlock_remove_ads" , true );
				ConsoliAds.Instance.hideAds =true;
				ConsoliAds.Instance.HideBanner();
			}
		}
		if(pvi.ItemId == purchaseIDs[1] )
		{
			Preferences.Instance.Dog2 =1;
		}
		if(pvi.ItemId == purchaseIDs[2])
		{
			Preferences.Instance.Dog3 =1;
		}
		log += "OnMarketPurchase: "+pvi.ItemId;
	}
	
	public void OnItemPurchased(PurchasableVirtualItem pvi, string item) {
		Debug.Log("OnItemPurchased: "+pvi.ItemId);
		log += "OnItemPurchased: "+pvi.ItemId;
	}
	
	public void OnStoreControllerInitialized() {
		Debug.Log("OnStoreControllerInitialized");
		log += "OnStoreControllerInitialized";
	}
	
	public void OnUnexpectedErrorInStore(string err) {
		Debug.Log ("OnUnexpectedErrorInStore"+err);
		log += "OnUnexpectedErrorInStore"+err;
	}
}
