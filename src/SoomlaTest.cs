using Soomla.Store;

// The game's store assets: an item for each purchase id
public class SoomlaTest : IStoreAssets {
	string[] ids;

	public SoomlaTest (string[] purchaseIDs) { ids = purchaseIDs; }

	public PurchasableVirtualItem[] GetGoods () {
		return System.Array.ConvertAll (ids, id => new PurchasableVirtualItem { ItemId = id });
	}
}
