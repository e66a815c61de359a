/*
 * UI button handlers that switch scenes, gate themes and levels, and start Google Play purchases.
 * Scene changes go through the Loading scene: a handler stores the target in Loading.Levelname,
 * then loads Loading. Access checks read TotalLevelsUnlocked from PlayerPrefs, which reads as 0
 * when the key is unset, and AndroidInApps sets it to 5 after the unlock purchase. The purchase
 * and restore buttons only call GoogleIAB, and AndroidInApps's event handlers write the resulting
 * flags.
 */
using UnityEngine;
using Prime31;
public class ButtonActions : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	
	}
	
	// Update is called once per frame
	void Update () {
	
	
	}
	
	
	public void MenuPlay()
	{
		Loading.Levelname="ThemeSelection";
		Application.LoadLevel("Loading");
	}
	
	public void Store()
	{
		Application.LoadLevel("Store");
	}
	
	public void More()
	{
		GameConfigs.mee.ShowMoreGames();
		
		Debug.Log("More games here");
	}
	public void Home()
	{
		Loading.Levelname="Menu";
		Application.LoadLevel("Loading");
	}
	public void BeachTheme()
	{
		Loading.Levelname="LevelSelection";
		Application.LoadLevel("Loading");
	}
	public void UnderwaterTheme()
	{
		// Uses the same threshold as Level3, so the underwater theme stays closed while fewer than
		// 3 levels are unlocked.
		if(PlayerPrefs.GetInt("TotalLevelsUnlocked")>=3)
		{
			Loading.Levelname="UnderWaterScene";
			Application.LoadLevel("Loading");
		}
	}
	
	public void LvlSelNext()
	{
		GameObject levels=GameObject.Find("Levels");
		Debug.Log ("xval=" + levels.transform.localPosition.x);
		// The exact comparisons with 0 here and -400 in LvlSelPrev let the panel move only from
		// one of its two resting positions, so taps during the 0.5 s tween are ignored.
		if(levels.transform.localPosition.x==0)
		{
			iTween.MoveBy(levels,iTween.Hash("x",-400,"time",0.5f,"easetype",iTween.EaseType.linear));
		}
		
	}
	
	public void LvlSelPrev()
	{
		GameObject levels=GameObject.Find("Levels");
		Debug.Log ("xval=" + levels.transform.localPosition.x);
		if(levels.transform.localPosition.x==-400)
		{
			iTween.MoveBy(levels,iTween.Hash("x",400,"time",0.5f,"easetype",iTween.EaseType.linear));
		}
	}

	public void Level1()
	{
		PlayerPrefs.SetInt("CurrentLevel",1);
		Loading.Levelname="Level_Start";
		Application.LoadLevel("Loading");
	}

	public void Level2()
	{
		if(PlayerPrefs.GetInt("TotalLevelsUnlocked")>=2)
		{
		PlayerPrefs.SetInt("CurrentLevel",2);
		Loading.Levelname="Level2";
		Application.LoadLevel("Loading");
		}
	}
	
	public void Level3()
	{
			if(PlayerPrefs.GetInt("TotalLevelsUnlocked")>=3)
			{
		PlayerPrefs.SetInt("CurrentLevel",3);
		Loading.Levelname="Level3";
		Application.LoadLevel("Loading");
		}
	}
	
	public void Level4()
	{
			if(PlayerPrefs.GetInt("TotalLevelsUnlocked")>=4)
			{
		PlayerPrefs.SetInt("CurrentLevel",4);
		Loading.Levelname="Level4";
		Application.LoadLevel("Loading");
			}
	}
	
	public void Level5()
	{
			if(PlayerPrefs.GetInt("TotalLevelsUnlocked")>=5)
			{
		PlayerPrefs.SetInt("CurrentLevel",5);
		Loading.Levelname="Level5";
		Application.LoadLevel("Loading");
			}
	}
	
	
	public void NoAds()
	{
		GoogleIAB.purchaseProduct("com.robot.shark.attack.games.free.noads" );
		Debug.Log ("No Ads here");
	}
	
	public void Restore()
	{
		GoogleIAB.queryInventory(new string[] {"com.robot.shark.attack.games.free.noads", "com.robot.shark.attack.games.free.unlocklevels"});
		Debug.Log ("Restore here");
		
	}
	
	public void UnlockAllLevels()
	{
		GoogleIAB.purchaseProduct("com.robot.shark.attack.games.free.unlocklevels" );
		Debug.Log ("unlock all levels here");
	}
	
}
