using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game's scenes, built in code as the editor's scene files would hold them: 0 "manue", then
/// "Level1" to "Level6".
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Indexed by level; entry 0 belongs to the menu and builds nothing. The values match
	/// targetScore in FPSInputController, and none may exceed the 20 dinosaurs.
	/// </summary>
	static readonly int[] targets = { 0, 3, 4, 7, 7, 15, 20 };
	/// <summary>
	/// dinosaurs[i] pairs with chaseScripts[i]; both lists hold 20 entries, the largest target.
	/// </summary>
	static readonly string[] dinosaurs = {
		"Allosaurus_01", "Allosaurus_02", "Allosaurus_03", "velociraptor_04", "carnotaurus_05", "apatosaurus_06", "ankylosaurus_07",
		"Allosaurus_01", "Allosaurus_02", "Allosaurus_03", "velociraptor_04", "Allosaurus_01", "Allosaurus_02", "Allosaurus_03",
		"velociraptor_04", "carnotaurus_05", "apatosaurus_06", "ankylosaurus_07", "carnotaurus_05", "apatosaurus_06" };
	static readonly Type[] chaseScripts = {
		typeof(NevMesh01), typeof(NevMesh02), typeof(NevMesh03), typeof(NevMesh04), typeof(NevMesh05), typeof(NevMesh06), typeof(NevMesh07),
		typeof(NevMesh11), typeof(NevMesh22), typeof(NevMesh33), typeof(NevMesh44), typeof(NevMeshA), typeof(NevMeshb), typeof(NevMeshc),
		typeof(NevMeshd), typeof(NevMeshe), typeof(NevMeshf), typeof(NevMeshg), typeof(moveToDestinatio), typeof(NavMesh) };

	public static void Register()
	{
		PlayerLoop.AddScene("manue", () => new GameObject("Menu").AddComponent<banner>());
		for (int level = 1; level < targets.Length; level++)
		{
			// Copies the loop variable, since the lambdas would otherwise share it and all see the
			// final value.
			int built = level;
			PlayerLoop.AddScene("Level" + level, () => Level(built));
		}
	}

	static void Level(int level)
	{
		GameObject gun = new GameObject("Gun") { tag = "gun" };
		new GameObject("Joystick").tag = "joyestack";
		Text timerText = new GameObject("TimerText").AddComponent<Text>();
		GameObject player = new GameObject("Player");
		player.AddComponent<SphereCollider>().radius = 2;
		player.AddComponent<GunHanddle>();
		player.AddComponent<Gun>();
		Inspect(player.AddComponent<FPSInputController>());
		player.AddComponent<HealthController>();
		CountdownTimer timer = Inspect(player.AddComponent<CountdownTimer>());
		timer.timerText = timerText;
		timer.hideobject = gun;
		timer.mobsads = true;
		GameObject overlay = new GameObject("Overlay");
		overlay.AddComponent<AudioSource>();
		overlay.AddComponent<gui_script>();
		// Dinosaurs line up 5 units apart along z from 150, so the 20th stands at 245.
		for (int i = 0; i < targets[level]; i++) Dinosaur(i, new Vector3(0, 0, 150 + 5 * i), player.transform);
	}

	/// <summary>
	/// Makes the i-th dinosaur of the list at the position, its chase script aimed at the player.
	/// </summary>
	public static GameObject Dinosaur(int i, Vector3 position, Transform player)
	{
		GameObject dinosaur = new GameObject(dinosaurs[i]) { tag = "dianasor" };
		dinosaur.transform.position = position;
		dinosaur.AddComponent<NavMeshAgent>();
		dinosaur.AddComponent<Animation>();
		dinosaur.AddComponent<SphereCollider>().radius = 3;
		dinosaur.AddComponent<Status>();
		dinosaur.AddComponent<Hit_Body>().Sounds = new[] { new AudioClip { name = "hit" } };
		Component chase = Inspect(dinosaur.AddComponent(chaseScripts[i]));
		// Only scripts with a public field named target get the player.
		FieldInfo target = chaseScripts[i].GetField("target");
		if (target != null) target.SetValue(chase, player);
		return dinosaur;
	}

	/// <summary>
	/// Gives every Texture field a texture named after the field, as the Inspector would.
	/// </summary>
	static T Inspect<T>(T script) where T : Component
	{
		foreach (FieldInfo field in script.GetType().GetFields())
			if (field.FieldType == typeof(Texture)) field.SetValue(script, new Texture2D { name = field.Name });
		return script;
	}
}
