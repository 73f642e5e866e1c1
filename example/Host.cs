using System;
using System.Linq;
using System.Text;
using UnityEngine;

/// <summary>
/// Plays the host's part: loads a level, turns each command into input and frames, and shows the
/// screen.
/// </summary>
public static class Host
{
	static Host()
	{
		// Registering in the static constructor puts every scene in place before Start's first
		// load.
		Scenes.Register();
	}

	public static void Start(int level)
	{
		Application.LoadLevel(level);
		// One frame lets the loaded level's objects appear before the first Show.
		PlayerLoop.Frame();
	}

	/// <summary>
	/// Runs one command: wait S, tap X Y, drag X Y DX DY or key NAME. Input takes one frame, and
	/// one more lets what it started show.
	/// </summary>
	public static void Run(string command)
	{
		// RemoveEmptyEntries absorbs extra spaces; an empty command has no word 0 and throws
		// IndexOutOfRangeException, which Program catches.
		string[] word = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		switch (word[0])
		{
			case "wait":
				// Runs round(S * 50) - 1 frames here plus the final one below, e.g. wait 0.5 gives
				// 25 frames; zero or negative S still gives one.
				for (int frame = (int)Math.Round(float.Parse(word[1]) * 50); frame > 1; frame--) PlayerLoop.Frame();
				break;
			case "tap":
				PlayerLoop.Tap(float.Parse(word[1]), float.Parse(word[2]));
				PlayerLoop.Frame();
				break;
			case "drag":
				PlayerLoop.Drag(float.Parse(word[1]), float.Parse(word[2]), float.Parse(word[3]), float.Parse(word[4]));
				PlayerLoop.Frame();
				break;
			case "key":
				// Enum.Parse matches the KeyCode name case-sensitively and throws
				// ArgumentException for unknown names.
				PlayerLoop.Press(Enum.Parse<KeyCode>(word[1]));
				PlayerLoop.Frame();
				break;
			default:
				throw new ArgumentException("unknown command " + word[0]);
		}
		// Every command ends with this frame, so tap, drag and key each take two frames.
		PlayerLoop.Frame();
	}

	public static string Show()
	{
		GameObject player = GameObject.Find("Player");
		AdsManager ads = AdsManager.SharedObject();
		StringBuilder text = new StringBuilder();
		text.AppendLine($"level {Application.loadedLevel} {Application.loadedLevelName} | time {Time.timeSinceLevelLoad:0.00} | timeScale {Time.timeScale} | audio paused {AudioListener.pause}");
		// Unity objects test false when missing, so outside a level the player lines are skipped.
		if (player)
		{
			Vector3 forward = player.transform.forward;
			text.AppendLine($"health {FPSInputController.health} | kills {FPSInputController.currentscore}/{player.GetComponent<FPSInputController>().targetScore} | gun active {Gun.Active} | zoomed {player.GetComponent<GunHanddle>().zoomed}");
			text.AppendLine($"player: height {player.transform.position.y:0.00} | facing ({forward.x:0.00},{forward.y:0.00},{forward.z:0.00})");
		}
		text.AppendLine($"ads: banner {ads.BannerVisible} | admob {ads.AdmobShown} | heyzap {ads.HeyzapShown}");
		text.AppendLine("prefs: " + string.Join(" ", PlayerPrefs.values.Select(pref => pref.Key + "=" + pref.Value)));
		text.AppendLine("screen:");
		foreach (string line in PlayerLoop.screen) text.AppendLine("  " + line);
		text.AppendLine("dinosaurs:");
		foreach (GameObject dinosaur in GameObject.FindGameObjectsWithTag("dianasor"))
		{
			// Distance is "-" when there is no player, so dinosaurs are still listed.
			string distance = player ? Vector3.Distance(dinosaur.transform.position, player.transform.position).ToString("0.0") : "-";
			text.AppendLine($"  {dinosaur.name} {distance} {dinosaur.GetComponent<Animation>().clip} speed {dinosaur.GetComponent<NavMeshAgent>().speed}");
		}
		return text.ToString();
	}
}
