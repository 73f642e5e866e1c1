/*
 * Runs levels through Host commands and checks how the dinosaurs chase the player, how contact
 * with them costs health, how the health bar is drawn, and which panels appear when health runs
 * out or the player object is gone. Each test starts a level with Host.Start and moves time on
 * with "wait" commands. It then reads positions, animation clips and the static
 * FPSInputController.health. Distance and Clip are the shared probes that most of the asserts use.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// The chase scripts, the player's contact damage, the health bar and what ends a round.
/// </summary>
public class ChaseTests
{
	/// <summary>
	/// Play.Player looks the Player object up by name on every call, so this only works while a
	/// Player exists; the tests that destroy it stop calling this.
	/// </summary>
	static float Distance(GameObject dinosaur)
	{
		return Vector3.Distance(dinosaur.transform.position, Play.Player.transform.position);
	}

	/// <summary>
	/// Reads the clip name of the Animation on the object with this exact name, so a renamed or
	/// destroyed dinosaur makes the lookup fail.
	/// </summary>
	static string Clip(string dinosaur)
	{
		return GameObject.Find(dinosaur).GetComponent<Animation>().clip;
	}

	[Fact]
	public void DinosaursRunInAndAttackWithin60()
	{
		Host.Start(1);
		GameObject allosaurus = GameObject.Find("Allosaurus_01");
		Assert.Equal("Allosaurus_Run", Clip("Allosaurus_01"));
		Assert.Equal(14, allosaurus.GetComponent<NavMeshAgent>().speed);
		Host.Run("wait 7");
		Assert.True(Distance(allosaurus) < 60);
		Assert.Equal("Allosaurus_Attack02", Clip("Allosaurus_01"));
		Host.Start(3);
		GameObject ankylosaurus = GameObject.Find("ankylosaurus_07");
		float start = Distance(ankylosaurus);
		Host.Run("wait 1");
		Assert.True(Distance(ankylosaurus) < start);
		// The ankylosaurus gets 50 seconds in all, against the allosaurus's 7, before it must be
		// within 60 units and swinging.
		Host.Run("wait 49");
		Assert.True(Distance(ankylosaurus) < 60);
		Assert.Equal("swing2", Clip("ankylosaurus_07"));
		Host.Start(6);
		GameObject[] dinosaurs = GameObject.FindGameObjectsWithTag("dianasor");
		float[] starts = Array.ConvertAll(dinosaurs, Distance);
		Host.Run("wait 2");
		// The last tagged dinosaur is left out of the closing-in check; every other one must be
		// nearer after 2 seconds than at the start.
		for (int i = 0; i < dinosaurs.Length - 1; i++) Assert.True(Distance(dinosaurs[i]) < starts[i], dinosaurs[i].name + " " + i);
		// The expected clips go with indices 9 and 11 to 17 of the tag search, so level 6 must
		// have at least 18 objects tagged "dianasor".
		Assert.Equal(new[] { "Allosaurus_Run", "Allosaurus_Run", "Allosaurus_Run", "run", "run", "walk", "run" },
			Array.ConvertAll(new[] { 9, 11, 13, 14, 15, 16, 17 }, i => dinosaurs[i].GetComponent<Animation>().clip));
	}

	[Fact]
	public void TwoDinosaursWithOneChaseScriptEachSteerTheirOwnAgent()
	{
		Host.Start(6);
		GameObject[] dinosaurs = GameObject.FindGameObjectsWithTag("dianasor");
		// The first seven carry NevMesh01 to NevMesh07; each gets a twin at the mirrored place.
		GameObject[] seconds = new GameObject[7];
		// Each twin is placed at (0, 0, -z) of its original and chases the same Player transform.
		for (int i = 0; i < seconds.Length; i++)
			seconds[i] = Scenes.Dinosaur(i, new Vector3(0, 0, -dinosaurs[i].transform.position.z), Play.Player.transform);
		// The player is moved only after the twins exist, so the start distances are measured from
		// the new spot.
		Play.Player.transform.position = new Vector3(30, 0, 0);
		float[] starts = Array.ConvertAll(seconds, Distance);
		Host.Run("wait 1");
		for (int i = 0; i < seconds.Length; i++)
		{
			Assert.True(Distance(seconds[i]) < starts[i], seconds[i].name);
			// After one second each twin must match its original's distance to three decimal
			// places.
			Assert.Equal(Distance(seconds[i]), Distance(dinosaurs[i]), 3);
		}
	}

	[Fact]
	public void ContactCostsOneHealthOnEnterThenOneEvery2SecondsForAllAndNoneForAnUnknownName()
	{
		Host.Start(1);
		GameObject[] dinosaurs = GameObject.FindGameObjectsWithTag("dianasor");
		dinosaurs[0].transform.position = new Vector3(0, 0, 4);
		// Worked trace: health starts at 12, drops to 11 within the first 0.02 s of contact and to
		// 10 in the next 0.02 s; a second dinosaur moved in brings it to 9 by 1.5 s and to 8 one
		// second later.
		Host.Run("wait 0.02");
		Assert.Equal(11, FPSInputController.health);
		Host.Run("wait 0.02");
		Assert.Equal(10, FPSInputController.health);
		dinosaurs[1].transform.position = new Vector3(0, 0, 4);
		Host.Run("wait 1.5");
		Assert.Equal(9, FPSInputController.health);
		Host.Run("wait 1");
		Assert.Equal(8, FPSInputController.health);
		Host.Start(1);
		dinosaurs = GameObject.FindGameObjectsWithTag("dianasor");
		// Renamed to a name the contact check does not count, the same dinosaur leaves health at
		// 12 even after 3 seconds.
		dinosaurs[0].name = "Stegosaurus";
		dinosaurs[0].transform.position = new Vector3(0, 0, 4);
		Host.Run("wait 3");
		Assert.Equal(12, FPSInputController.health);
		Host.Start(1);
		dinosaurs = GameObject.FindGameObjectsWithTag("dianasor");
		// Renamed "Ground" and untagged at the player's spot, the first object must not block the
		// damage that the second dinosaur at z = 4 still deals, which brings health to 10.
		dinosaurs[0].name = "Ground";
		dinosaurs[0].tag = "Untagged";
		dinosaurs[0].transform.position = new Vector3(0, 0, 0);
		dinosaurs[1].transform.position = new Vector3(0, 0, 4);
		Host.Run("wait 1");
		Assert.Equal(10, FPSInputController.health);
	}

	[Fact]
	public void HealthBarShowsOneStepPerHealthPointInOnePlace()
	{
		Host.Start(1);
		// Worked trace: health 12 draws step 0, health 2 draws step 10, and health 1 draws min(11,
		// 11) = 11, always at the same rectangle.
		for (int health = 12; health >= 1; health--)
		{
			FPSInputController.health = health;
			Host.Run("wait 0.02");
			string bar = PlayerLoop.screen.Find(line => line.StartsWith("DrawTexture Power"));
			Assert.Equal("DrawTexture Power " + Math.Min(12 - health, 11) + " (297.7,14.4,673.7,41.9)", bar);
		}
	}

	[Fact]
	public void HealthAtOneEndsTheRoundAndReplayOrMenuLeaveIt()
	{
		Host.Start(1);
		int admob = Play.Ads.AdmobShown;
		FPSInputController.health = 1;
		// Setting health to 1 ends the round within 0.04 s: the game-over box appears, the gun
		// goes inactive, one more AdMob ad is counted and the banner shows.
		Host.Run("wait 0.04");
		Play.Shows("Box GameOver", "Button replay", "Button menu");
		Assert.False(Gun.Active);
		Assert.Equal(admob + 1, Play.Ads.AdmobShown);
		Assert.True(Play.Ads.BannerVisible);
		// The replay button sits at (450, 600) and menu at (750, 600); replay restores health to
		// 12 and leaves audio unpaused.
		Host.Run("tap 450 600");
		Assert.Equal(12, FPSInputController.health);
		Assert.False(AudioListener.pause);
		FPSInputController.health = 1;
		Play.Run("wait 0.04", "tap 750 600");
		Assert.Equal("manue", Application.loadedLevelName);
		Assert.False(AudioListener.pause);
	}

	[Fact]
	public void NevMesh02StopsAndItsPanelReplaysOrLeavesWhenTheTargetIsGone()
	{
		Host.Start(1);
		GameObject allosaurus = GameObject.Find("Allosaurus_02");
		// With the chase target destroyed, the allosaurus must stop where it is and switch to
		// walking, while a level panel pauses the audio.
		UnityEngine.Object.Destroy(Play.Player);
		Host.Run("wait 0.02");
		Vector3 stopped = allosaurus.transform.position;
		Host.Run("wait 0.5");
		Assert.Equal(stopped, allosaurus.transform.position);
		Assert.Equal("Allosaurus_Walk", Clip("Allosaurus_02"));
		Play.Shows("Box level", "Button replay", "Button menu");
		Assert.True(AudioListener.pause);
		// Replay at (400, 450) must bring a new Player back; menu at (750, 450) must restore
		// timeScale to 1 and unpause audio.
		Host.Run("tap 400 450");
		Assert.NotNull(Play.Player);
		UnityEngine.Object.Destroy(Play.Player);
		Play.Run("wait 0.02", "tap 750 450");
		Assert.Equal("manue", Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
	}

	[Fact]
	public void NevMesh04StopsAndWalksWithoutAnErrorWhenTheTargetIsGone()
	{
		Host.Start(2);
		GameObject raptor = GameObject.Find("velociraptor_04");
		// Console output is captured so that an exception printed while the target is missing
		// fails the test. It is restored before the asserts, so a failing assert cannot leave it
		// redirected.
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		UnityEngine.Object.Destroy(Play.Player);
		Host.Run("wait 0.02");
		Vector3 stopped = raptor.transform.position;
		Host.Run("wait 0.5");
		Console.SetOut(console);
		Assert.Equal(stopped, raptor.transform.position);
		Assert.Equal("walk", Clip("velociraptor_04"));
		Assert.DoesNotContain("Exception", output.ToString());
	}
}
