/*
 * Gives each test class a fresh game: the base constructor runs before every test and wipes saved
 * progress, the host world and the game's static flags. Its helpers find objects by name and
 * compare rects and rotations within a tolerance.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from nothing: no objects, no saved progress, the game's static flags
/// cleared, and drives the example as a user would, a command a line.</summary>
public abstract class GameTest
{
	/// <summary>
	/// Static fields outlive a single test in the shared process, so they are set back by hand
	/// here. The same shared state, along with PlayerPrefs.txt, is why tests may not run in
	/// parallel.
	/// </summary>
	protected GameTest()
	{
		Host.Echo = false;
		File.Delete("PlayerPrefs.txt");
		Host.Reset();
		Scenes.Register();
		selectedBikeData.cameFromLevelCompeter = false;
		Loading.levelName = "";
		muteop.mute1 = false;
		camer.savePoint1 = camer.savePoint2 = false;
	}

	protected static void Save(string prefs) { File.WriteAllText("PlayerPrefs.txt", prefs); }

	protected static void Run(params string[] lines)
	{
		foreach (var line in lines) Program.Run(line);
	}

	protected static GameObject Named(string name) { return Host.Objects.First(o => o.name == name); }
	protected static GUITexture Gui(string name) { return Named(name).guiTexture; }
	protected static string Texture(string name) { return Gui(name).texture.name; }
	protected static int Count(string line) { return Host.Log.Count(l => l == line); }

	protected static void AssertRect(Rect expected, Rect actual)
	{
		Assert.Equal(new[] { expected.x, expected.y, expected.width, expected.height }, new[] { actual.x, actual.y, actual.width, actual.height }, (a, b) => Math.Abs(a - b) < 0.01f);
	}

	protected static void AssertTurn(Quaternion expected, Quaternion actual)
	{
		// The quaternions q and -q give the same turn, so an absolute dot product near 1 means the
		// two rotations are equal.
		Assert.True(Math.Abs(expected.x * actual.x + expected.y * actual.y + expected.z * actual.z + expected.w * actual.w) > 0.9999f);
	}
}
