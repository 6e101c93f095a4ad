/*
 * Reads and writes the game's saved integers through PlayerPrefs. Some keys can only be read and
 * others only be written, and an unset LevelUnlock reads as 1.
 */
using UnityEngine;

// The game's saved values
public class Preferences {
	public static Preferences Instance = new Preferences ();
	public int Score { get { return PlayerPrefs.GetInt ("Score"); } }
	public int LevelUnlock { get { return PlayerPrefs.GetInt ("LevelUnlock", 1); } }
	public int Level { set { PlayerPrefs.SetInt ("Level", value); } }
	public int Dog2 { set { PlayerPrefs.SetInt ("Dog2", value); } }
	public int Dog3 { set { PlayerPrefs.SetInt ("Dog3", value); } }
}
