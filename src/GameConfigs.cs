/*
 * Stores a URL that ShowMoreGames opens; Start sets mee to the instance.
 */
using UnityEngine;
public class GameConfigs : MonoBehaviour {

public static GameConfigs mee;
	public string moreGamesURL = "YOUR_MORE_GAMES_URL";
	// Use this for initialization
	void Start () {
		mee=this;
	}

	public void ShowMoreGames()
	{
		Application.OpenURL(moreGamesURL);
	}
}
