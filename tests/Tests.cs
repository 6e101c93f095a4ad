/*
 * xUnit facts that replay taps through Program.Main and check the Debug log, PlayerPrefs and store
 * callbacks. The log, the components and the saved values are static and never reset, so each fact
 * matches the end of the log or a substring.
 */
using Soomla.Store;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Tests {
	// The example's log after taps
	static string Run (params string[] taps) {
		Program.Main (taps);
		return Debug.log;
	}

	[Fact]
	public void StartLocksLevels () {
		Assert.EndsWith ("Loading False\n", Run ());
		Button locked = Program.levels.selectionButtons[1];
		Assert.True (Program.levels.selectionButtons[0].enabled && !locked.enabled);
		Assert.Equal (Program.levels.lockSprite, locked.gameObject.transform.FindChild ("Image").GetComponent<Image> ().sprite);
	}

	[Fact]
	public void PickLoadsLevel () {
		Assert.EndsWith (" in\nDog False\nLoading True\nLoad 1\n", Run ("1"));
		Assert.Equal (1, PlayerPrefs.GetInt ("Level"));
	}

	[Fact]
	public void LockedJumpsTwice () {
		// A locked level takes the locked() path instead of loading.
		Assert.EndsWith ("False\nDog jump\nDog jump\n", Run ("6"));
	}

	[Fact]
	public void EscapeQuits () {
		Assert.Contains ("Quit", Run ("Esc"));
	}

	[Fact]
	public void StartDialog () {
		LevelSelection.StartDialog ();
		Assert.EndsWith ("Indicator InversedLarge\nIndicator on\n", Debug.log);
	}

	[Fact]
	public void StartKeepsKeeperStartsStore () {
		Assert.Contains ("Keeper kept\nInitialize Soomla Foo Purchase Items No-3\nOnStoreControllerInitialized\n", Run ());
	}

	[Fact]
	public void PurchasesUnlock () {
		Run ();
		for (int i = 0; i < 3; i++) {
			StoreEvents.OnMarketPurchase (SoomlaStore.goods[i], "", null);
			// i / 2 gives 0, 0, 1, so Dog3 is expected only after the third purchase, Dog2 from
			// the second, and the ads key from the first.
			Assert.Equal (new[] { 1, i > 0 ? 1 : 0, i / 2 }, new[] { PlayerPrefs.GetInt ("cts_unlock_remove_ads"), PlayerPrefs.GetInt ("Dog2"), PlayerPrefs.GetInt ("Dog3") });
		}
		Assert.True (ConsoliAds.Instance.hideAds);
	}
}
