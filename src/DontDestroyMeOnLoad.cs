/*
 * Marks the attached game object to survive scene loads once Start runs.
 */
using UnityEngine;

public class DontDestroyMeOnLoad : MonoBehaviour {
	void Start () {
		DontDestroyOnLoad (this.gameObject);
	}
	
}
