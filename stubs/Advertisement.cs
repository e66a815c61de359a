// Stand-in for Unity Ads: initializes, and shows no ads.
namespace UnityEngine.Advertisements {
public static class Advertisement {
	public static bool isSupported { get { return true; } }
	public static bool isInitialized;
	public static void Initialize(string gameId, bool testMode) { isInitialized = true; Debug.Log("Ads initialized: " + gameId); }
}
}
