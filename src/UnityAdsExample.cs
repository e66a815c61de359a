using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Initializes ads when the scene starts.
/// </summary>
public class UnityAdsExample : MonoBehaviour
{
    /// <summary>
    /// Whether ads are initialized in test mode.
    /// </summary>
    [SerializeField]
    private bool testMode;

    /// <summary>
    /// Android game identifier.
    /// </summary>
    [SerializeField]
    private string androidGameId = "YOUR_ANDROID_GAME_ID";

    /// <summary>
    /// iOS game identifier.
    /// </summary>
    [SerializeField]
    private string iosGameId = "YOUR_IOS_GAME_ID";


    private void Start()
    {
        string gameId = this.androidGameId;

        // Skipped on unsupported platforms, and when an earlier scene already initialized ads, so
        // reloading this scene never initializes twice.
        if (Advertisement.isSupported && !Advertisement.isInitialized) 
        {
            Advertisement.Initialize(gameId, this.testMode);
        }
    }
}
