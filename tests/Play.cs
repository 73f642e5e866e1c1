using UnityEngine;
using Xunit;

// The engine's state is static and shared: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// What the tests read of the game, as the example shows it.
/// </summary>
static class Play
{
	public static string Screen
	{
		get { return string.Join("\n", PlayerLoop.screen); }
	}

	public static AdsManager Ads
	{
		get { return AdsManager.SharedObject(); }
	}

	public static GameObject Player
	{
		get { return GameObject.Find("Player"); }
	}

	public static void Run(params string[] commands)
	{
		foreach (string command in commands) Host.Run(command);
	}

	public static void Shows(params string[] parts)
	{
		foreach (string part in parts) Assert.Contains(part, Screen);
	}
}
