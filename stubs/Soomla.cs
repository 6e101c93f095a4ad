// Stand-in for the Soomla store: it bills nothing
using System;

namespace Soomla.Store {
	public interface IStoreAssets { PurchasableVirtualItem[] GetGoods (); }
	public class PurchasableVirtualItem { public string ItemId; }
	public class SoomlaStore {
		public static PurchasableVirtualItem[] goods;
		public static void Initialize (IStoreAssets assets) { goods = assets.GetGoods (); StoreEvents.OnSoomlaStoreInitialized (); }
	}
	public class StoreEvents {
		public static Action<PurchasableVirtualItem> OnMarketPurchaseStarted, OnItemPurchaseStarted;
		public static Action<PurchasableVirtualItem, string, System.Collections.Generic.Dictionary<string, string>> OnMarketPurchase;
		public static Action<PurchasableVirtualItem, string> OnItemPurchased;
		public static Action<string> OnUnexpectedErrorInStore;
		public static Action OnSoomlaStoreInitialized = delegate {};
	}
}
