/*
 * Drives the game's scenes end to end through the console host: each test loads a scene, feeds
 * typed commands, and asserts on printed GUI lines, PlayerPrefs values, engine statics and the
 * loaded level. Run swaps in a fresh StringWriter per call, so each call returns only what its own
 * commands printed. Start loads a scene and runs one frame, so Start and the first OnGUI have run
 * before any click.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests share one class and run one at a time. Each runs
// the example's scenes and typed commands, and reads what the engine stand-in printed.
public class GameTests {
	static string Run(params string[] commands) {
		StringWriter output = new StringWriter();
		// Output stays redirected after Run returns; the next Run installs a new writer.
		Console.SetOut(output);
		foreach (string command in commands)
			Host.Run(command);
		return output.ToString();
	}

	static string Start(int scene) {
		Host.Load(scene);
		return Run("frame");
	}

	/// <summary>
	/// Split on the text gives one piece more than its occurrences, so "x AdController y" gives 2
	/// pieces and a count of 1.
	/// </summary>
	static int Count(string screen, string text) {
		return screen.Split(text).Length - 1;
	}

	[Fact]
	public void LevelSelectOpensUnlockedSlots() {
		// PlayerPrefs is static and the win test below raises Level1 to 1, so it is reset here.
		PlayerPrefs.SetInt("Level1", 0);
		string screen = Start(1);
		Assert.Contains("GUI.Button (90, 72, 154, 86) style 0", screen);
		Assert.Contains("GUI.DrawTexture (294, 72, 154, 86) Lock", screen);
		// 150, 100 lies inside the button at (90, 72, 154, 86), whose bounds run from 90 to 244
		// and from 72 to 158.
		Run("click 150 100");
		Assert.Equal(2, Application.loadedLevel);

		PlayerPrefs.SetInt("Level1", 1);
		Start(1);
		Run("click 350 100");
		Assert.Equal(3, Application.loadedLevel);
	}

	[Fact]
	public void LevelIsWonWhenTheEnemyDiesAndLostWhenTheGirlDies() {
		PlayerPrefs.SetInt("Level1", 0);
		Start(2);
		GameObject player = GameObject.scene.Find(go => go.name == "Player");
		// Each host bullet does 50 damage and a Status starts at 100 health, so the second shot
		// destroys the Enemy.
		string screen = Run("shoot Enemy", "shoot Enemy", "frame", "frame");
		Assert.Contains("GUI.Box (384, 72, 512, 288) style 0", screen);
		Assert.Equal(1, PlayerPrefs.GetInt("Level1"));
		Assert.False(player.GetComponent<FPSInputController>().enabled);
		Assert.False(player.GetComponent<FPSController>().enabled);
		Assert.Equal(1, Count(screen, "AdController"));
		Run("click 600 280");
		Assert.Equal(0, Application.loadedLevel);

		Start(2);
		screen = Run("shoot girl", "shoot girl");
		Assert.Contains("GUI.Box (384, 72, 512, 288) style 1", screen);
		screen = Run("click 600 180");
		Assert.Contains("loaded scene 2 (Level1)", screen);
	}

	[Fact]
	public void PauseMenuOpensOnEscapeAndResumes() {
		Start(2);
		string screen = Run("key Escape", "frame");
		Assert.Contains("GUI.Box (384, 144, 512, 576) style 3", screen);
		Assert.True(AudioListener.pause);
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal(1, Count(screen, "AdController"));
		Run("click 600 350");
		Assert.False(AudioListener.pause);
		Assert.Equal(1f, Time.timeScale);
		Assert.DoesNotContain("GUI.Box", Run("frame"));
	}

	[Fact]
	public void BulletHitOnABodyDamagesItsRoot() {
		Start(2);
		string screen = Run("shoot Enemy");
		Assert.Equal(50, GameObject.FindGameObjectsWithTag("Enemy")[0].GetComponent<Status>().health);
		Assert.Contains("sound hit at (0, 1, 5)", screen);
	}

	[Fact]
	public void LevelClearButtonsLoadTheNextLevelOrTheMenu() {
		// Removed so the "true" read below can only come from this run.
		PlayerPrefs.values.Remove("level1cleared");
		Start(8);
		string screen = Run("shoot Enemy", "shoot Enemy");
		Assert.Contains("GUI.Button (768, 360, 216, 86) \"Next\"", screen);
		Assert.Contains("\"Restar\"", screen);
		Assert.Equal("true", PlayerPrefs.values["level1cleared"]);
		Run("click 800 400");
		Assert.Equal(9, Application.loadedLevel);

		Start(8);
		screen = Run("shoot girl", "shoot girl");
		Assert.Contains("GUI.Button (768, 360, 216, 86) \"Menu\"", screen);
		Run("click 800 400");
		Assert.Equal(0, Application.loadedLevel);
	}
}
