/*
 * Checks what a level shows when it starts and how the pause button, Escape, the 30-second timer
 * and the overlay dialogs change time scale, audio, ads and the loaded scene. Each test starts
 * level 1, drives it with taps, keys and waits, and asserts on the drawn screen text, Time,
 * AudioListener and the shared ads counters. Ad counts are read before acting and compared as
 * deltas, because the ads manager outlives each test.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// A level's start, its pause, time-over and overlay screens, and the menu scene.
/// </summary>
public class LevelScreenTests
{
	[Fact]
	public void Level1StartsWithFullHealthNoKillsAndTheWholeHud()
	{
		Host.Start(1);
		Assert.Equal(12, FPSInputController.health);
		Assert.Equal(0, FPSInputController.currentscore);
		Assert.False(Play.Ads.BannerVisible);
		Play.Shows("DrawTexture joysticback", "DrawTexture ZoomButton", "Button HitButton", "DrawTexture dinoTargetBar", "Button pausebtn",
			"Label fontClr \"0/3\"", "DrawTexture Power 0 ", "\"Time Left: 30\"", "Button PausedButtonStyle");
	}

	[Fact]
	public void PauseButtonPausesAndItsButtonsResumeRestartAndLeave()
	{
		Host.Start(1);
		int heyzap = Play.Ads.HeyzapShown;
		// The pause button is at (1100, 40); a tap at (20, 700) must leave the paused screen
		// unchanged, and resume is at (640, 480).
		Host.Run("tap 1100 40");
		Play.Shows("Box gamePaused", "Button restart", "Button resume", "Button menu");
		Assert.Equal(0, Time.timeScale);
		Assert.True(AudioListener.pause);
		Assert.Equal(heyzap + 1, Play.Ads.HeyzapShown);
		Assert.True(Play.Ads.BannerVisible);
		string paused = Play.Screen;
		Host.Run("tap 20 700");
		Assert.Equal(paused, Play.Screen);
		Host.Run("tap 640 480");
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
		Assert.False(Play.Ads.BannerVisible);
		Assert.DoesNotContain("gamePaused", Play.Screen);
		// Restart at (450, 600) reloads Level1, so timeSinceLevelLoad drops below 0.1 s even after
		// a 1-second wait.
		Play.Run("wait 1", "tap 1100 40", "tap 450 600");
		Assert.True(Time.timeSinceLevelLoad < 0.1f);
		Assert.Equal("Level1", Application.loadedLevelName);
		Play.Run("tap 1100 40", "tap 750 600");
		Assert.Equal("manue", Application.loadedLevelName);
		Assert.False(AudioListener.pause);
	}

	[Fact]
	public void EscapeTogglesPauseWithAnInterstitialOnUnpauseOnlyWhileHezapadsIsSet()
	{
		Host.Start(1);
		int heyzap = Play.Ads.HeyzapShown;
		// Worked trace: the first Escape pauses and adds one Heyzap ad, the second unpauses and
		// adds another (+2), and the next pause and unpause pair adds only one more (+3).
		Host.Run("key Escape");
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(heyzap + 1, Play.Ads.HeyzapShown);
		Host.Run("key Escape");
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
		Assert.Equal(heyzap + 2, Play.Ads.HeyzapShown);
		Play.Run("key Escape", "key Escape");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(heyzap + 3, Play.Ads.HeyzapShown);
	}

	/// <summary>
	/// Deactivating every tagged dinosaur keeps them out of the round, so only the timer can end
	/// it.
	/// </summary>
	static void HideDinosaurs()
	{
		foreach (GameObject dinosaur in GameObject.FindGameObjectsWithTag("dianasor")) dinosaur.SetActive(false);
	}

	[Fact]
	public void TimeOverAt30SecondsStopsTheGunAndReplayOrMenuLeaveIt()
	{
		Host.Start(1);
		HideDinosaurs();
		int admob = Play.Ads.AdmobShown;
		// The time-over box must be absent at 29.9 s and present by 30.1 s, which puts the cutoff
		// between the two.
		Host.Run("wait 29.9");
		Assert.DoesNotContain("TimeOv", Play.Screen);
		Host.Run("wait 0.2");
		Play.Shows("Box TimeOv", "Button replay", "Button menu");
		Assert.False(Gun.Active);
		Assert.Null(GameObject.Find("Gun"));
		Assert.Equal(admob + 1, Play.Ads.AdmobShown);
		Host.Run("tap 450 600");
		Play.Shows("\"Time Left: 30\"");
		Assert.False(AudioListener.pause);
		HideDinosaurs();
		Play.Run("wait 30.1", "tap 750 600");
		Assert.Equal(0, Application.loadedLevel);
		Assert.False(AudioListener.pause);
	}

	[Fact]
	public void OverlayPauseStopsThePlayersInputAndResumeAddsThePausedSeconds()
	{
		Host.Start(1);
		// The overlay's pause button is at (1200, 90); while it is up, a fire tap must score
		// nothing.
		Play.Run("wait 1", "tap 1200 90");
		Play.Shows("DrawTexture pause-menu-frame", "Button ResumeButtonStyle", "Button RestartButtonStyle", "Button LevelsButtonStyle");
		Assert.True(gui_script.stopescene);
		Play.Run("tap 1130 600", "wait 3");
		Assert.Equal(0, FPSInputController.currentscore);
		Host.Run("tap 350 480");
		Assert.False(gui_script.stopescene);
		// The expected duration of 163 is pinned after 1 s of play, then 3 s paused.
		Assert.Equal(163, GameObject.Find("Overlay").GetComponent<gui_script>().timeDuration);
	}

	/// <summary>
	/// levelcomplet and kill are static flags, while timeOver is set on the Overlay's gui_script
	/// instance; the 0.02 s wait lets the dialog be drawn.
	/// </summary>
	static void Raise(string flag)
	{
		if (flag == "levelcomplet") gui_script.levelcomplet = true;
		else if (flag == "kill") gui_script.kill = true;
		else GameObject.Find("Overlay").GetComponent<gui_script>().timeOver = true;
		Host.Run("wait 0.02");
	}

	[Theory]
	[InlineData("levelcomplet", "level-cmplted-frame")]
	[InlineData("kill", "failed-frame")]
	[InlineData("timeOver", "failed-frame")]
	public void OverlayDialogsShowTheirFrameAndRestartOrLeave(string flag, string frame)
	{
		Host.Start(1);
		Play.Run("wait 0.5");
		Raise(flag);
		Play.Shows("DrawTexture " + frame);
		Assert.True(gui_script.stopescene);
		// Restart sits at (600, 530) and menu at (900, 530) in all three dialogs.
		Host.Run("tap 600 530");
		Assert.True(Time.timeSinceLevelLoad < 0.1f);
		Assert.DoesNotContain(frame, Play.Screen);
		Raise(flag);
		Host.Run("tap 900 530");
		Assert.Equal("manue", Application.loadedLevelName);
	}

	[Fact]
	public void OverlayLevelCompleteShowsOneAdUnlocksAndNextLoadsTheNextLevel()
	{
		Host.Start(1);
		// PlayerPrefs is shared across tests, so the unlock key is removed first to prove this
		// round writes 2.
		PlayerPrefs.values.Remove("LockedLevel2");
		int admob = Play.Ads.AdmobShown;
		gui_script.levelcomplet = true;
		Host.Run("wait 0.5");
		Assert.Equal(admob + 1, Play.Ads.AdmobShown);
		Assert.Equal(2, PlayerPrefs.GetInt("LockedLevel2"));
		Assert.Null(GameObject.FindWithTag("joyestack"));
		Assert.Null(GameObject.FindWithTag("gun"));
		Host.Run("tap 400 530");
		Assert.Equal("Level2", Application.loadedLevelName);
	}

	[Fact]
	public void OverlayKillDialogHidesTheDinosaurs()
	{
		Host.Start(1);
		gui_script.kill = true;
		Host.Run("wait 0.02");
		Assert.Empty(GameObject.FindGameObjectsWithTag("dianasor"));
	}

	[Fact]
	public void MenuSceneShowsTheBanner()
	{
		// The banner is hidden first so only loading scene 0 can make it visible.
		Play.Ads.HideBanner();
		Host.Start(0);
		Assert.True(Play.Ads.BannerVisible);
	}
}
