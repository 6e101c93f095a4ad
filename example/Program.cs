// The example: the engine's part
using UnityEngine;
using UnityEngine.UI;

public class Program {
	/// <summary>
	/// Static so the tests can read the buttons and the lock sprite after Main returns.
	/// </summary>
	public static LevelSelection levels;

	// Builds the scene, then taps levels or Esc
	public static void Main (string[] taps) {
		new GameObject ("Keeper").AddComponent<DontDestroyMeOnLoad> ();
		new GameObject ("Store").AddComponent<SoomlaFoo> ().purchaseIDs = new[] { "remove_ads", "dog2", "dog3" };
		levels = new GameObject ("Levels").AddComponent<LevelSelection> ();
		levels.loading = new GameObject ("Loading");
		levels.Dog = new GameObject ("Dog");
		levels.dog = levels.Dog.AddComponent<Animator> ();
		levels.lockSprite = new Sprite ();
		for (int i = 0; i < 6; i++) {
			GameObject button = new GameObject ("Level");
			button.transform.children.Add (new GameObject ("Image").AddComponent<Image> ().gameObject.transform);
			levels.selectionButtons.Add (button.AddComponent<Button> ());
		}
		// The first frame runs Start on every component created so far, before any tap is
		// replayed.
		Engine.Frame (0);
		foreach (string tap in taps) {
			// Tap "3" checks selectionButtons[2] and, if that button is enabled, invokes level3a
			// by reflection; any text other than Esc or a number throws in int.Parse.
			if (tap == "Esc")
				Input.held = KeyCode.Escape;
			else if (levels.selectionButtons[int.Parse (tap) - 1].enabled)
				typeof (LevelSelection).GetMethod ("level" + tap + "a").Invoke (levels, null);
			else
				levels.locked ();
			// Half a second per tap counts down pending WaitForSeconds yields.
			Engine.Frame (0.5f);
		}
	}
}
