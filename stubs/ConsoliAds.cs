// Stand-in for ConsoliAds: it shows no ads
public class ConsoliAds {
	public static ConsoliAds Instance = new ConsoliAds ();
	public bool hideAds;
	public void HideBanner () { UnityEngine.Debug.Log ("Banner hidden"); }
}
