/*
 * Checks firing, aiming, zoom and jumping, then the kill counts that complete each level. Shots
 * are taps at the fire button's spot, and the tests read FPSInputController.currentscore, which
 * objects remain, GunHanddle.zoomed, PlayerPrefs and the drawn screen.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Fire, aim, zoom and jump through the kit's replacements, kills through Status, and each level's
/// end.
/// </summary>
public class ShootingTests
{
	const string Fire = "tap 1130 600";

	[Fact]
	public void FireKillsTheNearestDinosaurInTheLineOfFire()
	{
		Host.Start(1);
		// A bullet made beforehand must be the only "Bullet" object left after the shot.
		GameObject flying = new GameObject("Bullet") { tag = "Bullet" };
		Host.Run(Fire);
		Assert.Equal(1, FPSInputController.currentscore);
		Assert.Null(GameObject.Find("Allosaurus_01"));
		Assert.NotNull(GameObject.Find("Allosaurus_02"));
		Assert.NotNull(GameObject.Find("SoundHit"));
		Assert.Equal(new[] { flying }, GameObject.FindGameObjectsWithTag("Bullet"));
	}

	[Fact]
	public void FireKillsNothingAfterTheTimeOverScreen()
	{
		Host.Start(1);
		Play.Run("wait 30.1", Fire);
		Play.Shows("Box TimeOv");
		Assert.Equal(0, FPSInputController.currentscore);
	}

	[Fact]
	public void DragTurnsThePlayerSoFireMisses()
	{
		Host.Start(1);
		// Dragging must turn the player so forward points toward positive x, after which the shot
		// must miss.
		Host.Run("drag 640 360 300 0");
		Assert.True(Play.Player.transform.forward.x > 0);
		Host.Run(Fire);
		Assert.Equal(0, FPSInputController.currentscore);
	}

	[Fact]
	public void ZoomTogglesWithRadarAndIgnoresATapWithin09Seconds()
	{
		Host.Start(1);
		GunHanddle gun = Play.Player.GetComponent<GunHanddle>();
		// Zoom is at (1130, 430): the first tap zooms and sets radar to 0, a tap at once is
		// ignored, and one a second later unzooms and sets radar to 1.
		Play.Run("wait 1", "tap 1130 430");
		Assert.True(gun.zoomed);
		Assert.Equal(0, PlayerPrefs.GetInt("radar"));
		Host.Run("tap 1130 430");
		Assert.True(gun.zoomed);
		Play.Run("wait 1", "tap 1130 430");
		Assert.False(gun.zoomed);
		Assert.Equal(1, PlayerPrefs.GetInt("radar"));
	}

	[Fact]
	public void SpaceJumpsAndThePlayerComesBackDown()
	{
		Host.Start(1);
		Host.Run("key Space");
		Assert.True(Play.Player.transform.position.y > 0);
		Host.Run("wait 2");
		Assert.Equal(0, Play.Player.transform.position.y);
	}

	[Fact]
	public void ThreeKillsCompleteLevel1AndItsButtonsLoadNextRestartAndMenu()
	{
		Host.Start(1);
		// Level is reset to 0 so the later value of 1 must come from completing this level.
		PlayerPrefs.SetInt("Level", 0);
		int admob = Play.Ads.AdmobShown;
		Play.Run(Fire, Fire, Fire);
		Play.Shows("Box LevelComplete", "Button restart", "Button menu", "Button next");
		Assert.True(Play.Player.GetComponent<FPSInputController>().gameComplete);
		Assert.False(Gun.Active);
		Assert.Equal(1, PlayerPrefs.GetInt("Level"));
		Assert.Equal(admob + 1, Play.Ads.AdmobShown);
		Assert.True(Play.Ads.BannerVisible);
		Assert.Equal(0, Time.timeScale);
		Host.Run("tap 640 480");
		Assert.Equal("Level2", Application.loadedLevelName);
		Play.Shows("\"0/4\"");
		Host.Start(1);
		Play.Run(Fire, Fire, Fire, "tap 450 600");
		Assert.Equal("Level1", Application.loadedLevelName);
		Play.Shows("\"0/3\"");
		Play.Run(Fire, Fire, Fire, "tap 750 600");
		Assert.Equal("manue", Application.loadedLevelName);
		Assert.False(AudioListener.pause);
	}

	[Fact]
	public void EachLevelCompletesAtItsOwnTarget()
	{
		// The targets are indexed by level, and index 0 is unused: level 3 needs 7 kills, so 6
		// shots leave it incomplete and the 7th completes it.
		int[] targets = { 0, 3, 4, 7, 7, 15, 20 };
		for (int level = 1; level <= 6; level++)
		{
			Host.Start(level);
			FPSInputController input = Play.Player.GetComponent<FPSInputController>();
			int admob = Play.Ads.AdmobShown;
			for (int kill = 1; kill < targets[level]; kill++) Host.Run(Fire);
			Assert.False(input.gameComplete);
			Host.Run(Fire);
			Assert.True(input.gameComplete);
			Assert.Equal(level, PlayerPrefs.GetInt("Level"));
			// Only levels 1 to 4 add an AdMob ad on completion, and level 6 shows no next button.
			Assert.Equal(level <= 4 ? admob + 1 : admob, Play.Ads.AdmobShown);
			Assert.Equal(level < 6, Play.Screen.Contains("Button next"));
		}
	}
}
