/*
 * Checks the example's buttons against the stubbed engine and store. Stub state sits in static
 * fields, so prefs, owned purchases, the paid flag and older objects outlast each test.
 */
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;
public class GameTests {
	// Each test starts from a new scene, made as the example makes it.
	public GameTests() { Program.Main(new string[0]); }

	[Fact]
	public void AdsAreInitialized() { Assert.True(Advertisement.isInitialized); }

	[Fact]
	public void ButtonsReachTheirLevels() {
		// Presses chain: each starts from the level the previous one reached.
		foreach (var (button, level) in new[] { ("MenuPlay", "ThemeSelection"), ("Home", "Menu"), ("BeachTheme", "LevelSelection"), ("Store", "Store") }) {
			Program.Press(button);
			Assert.Equal(level, Application.loadedLevelName);
		}
	}

	[Fact]
	public void LockedLevelsChangeNothing() {
		PlayerPrefs.SetInt("TotalLevelsUnlocked", 2);
		Program.Press("Level2");
		Program.Press("Level3");
		Program.Press("UnderwaterTheme");
		Assert.Equal("Level2", Application.loadedLevelName);
		Assert.Equal(2, PlayerPrefs.GetInt("CurrentLevel"));
	}

	[Fact]
	public void PurchasesAreKeptAndRestored() {
		PlayerPrefs.SetInt("TotalLevelsUnlocked", 1);
		Program.Press("UnlockAllLevels");
		// Unpaid, the stub refuses the purchase, so the count stays one.
		Assert.Equal(1, PlayerPrefs.GetInt("TotalLevelsUnlocked"));
		GoogleIAB.paid = true;
		Program.Press("UnlockAllLevels");
		Program.Press("NoAds");
		AssertOwnedThenClear();
		Program.Press("Restore");
		AssertOwnedThenClear();
		// Main again must restore both purchases from the stub's owned set after they were
		// cleared.
		Program.Main(new string[0]);
		AssertOwnedThenClear();
	}

	static void AssertOwnedThenClear() {
		Assert.Equal(5, PlayerPrefs.GetInt("TotalLevelsUnlocked"));
		Assert.Equal(1, PlayerPrefs.GetInt("NoAdsBuy"));
		// Clearing lets the next step prove that it brings the purchases back.
		PlayerPrefs.SetInt("TotalLevelsUnlocked", 0);
		PlayerPrefs.SetInt("NoAdsBuy", 0);
	}

	[Fact]
	public void LevelPagesMoveOnePageEachWay() {
		foreach (var (button, x) in new[] { ("LvlSelNext", -400f), ("LvlSelNext", -400f), ("LvlSelPrev", 0f), ("LvlSelPrev", 0f) }) {
			Program.Press(button);
			// Find returns the newest Levels object, the one this test's constructor made.
			Assert.Equal(x, GameObject.Find("Levels").transform.localPosition.x);
		}
	}

	[Fact]
	public void MoreOpensTheMoreGamesPage() {
		Program.Press("More");
		Assert.Equal(GameConfigs.mee.moreGamesURL, Application.openedURL);
	}
}
