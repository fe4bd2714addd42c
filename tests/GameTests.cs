/*
 * Drives the game through Host with scripted commands and checks the status line that Host.Frame
 * returns after each one, in the form "level: score timer", ending in " [restart]" while the
 * restart panel is shown. PlayerPrefs, Application flags and Console output are static, so each
 * test seeds or resets what it reads.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests {
	/// <summary>
	/// Seeds the "para" preference and clears the quit flag before loading, because both survive
	/// from earlier tests in the same process.
	/// </summary>
	static string[] Play(string level, int para, params string[] commands) {
		PlayerPrefs.SetInt("para", para);
		Application.isQuitting = false;
		Host.Load(level);
		return Array.ConvertAll(commands, Host.Frame);
	}

	[Fact]
	public void MenuShowsTotalAndNewLevelNeedsAThousand() {
		Assert.Equal(new[] { "Menu: 999-$", "1: 999-$ 200" }, Play("Menu", 999, "click NewLevel", "click StartGame"));
		Assert.Equal(new[] { "2: 1000-$ 200" }, Play("Menu", 1000, "click NewLevel"));
	}

	[Fact]
	public void AdsShowBannerAndFullScreenBeforeRestart() {
		StringWriter output = new StringWriter();
		// Debug.Log writes through Console in the stub, so redirecting Console here captures the
		// ad lines the scripts log.
		Console.SetOut(output);
		Assert.Equal(new[] { "Menu: 0-$", "Menu: 0-$" }, Play("Menu", 0, "click RestartGame", "wait 1"));
		Assert.Equal("(banner ad)\n(full-screen ad)\n(banner ad)\n", output.ToString());
	}

	[Fact]
	public void BackKeyQuitsMenuAndLevel() {
		Play("Menu", 0, "esc");
		Assert.True(Application.isQuitting);
		Assert.Equal(new[] { "Menu: 0-$" }, Play("1", 0, "esc"));
		Assert.True(Application.isQuitting);
	}

	[Fact]
	public void LevelCollisionsWinCrashAndFall() {
		Assert.Equal(new[] { "1: 250-$ 200", "1: 250-$ 200 [restart]", "Menu: 500-$" }, Play("1", 250, "hit duvar", "hit zemin", "hit kazan"));
		Assert.Equal(new[] { "2: 0-$ 200 [restart]" }, Play("2", 0, "hit bitti"));
	}

	[Fact]
	public void CountdownShowsRoundedSecondsThenOpensMenu() {
		// "wait 12.6" sets Time.deltaTime to 12.6 for one frame, and "wait 188" is large enough
		// for the expected switch back to the menu.
		Assert.Equal(new[] { "1: 0-$ 187", "Menu: 0-$" }, Play("1", 0, "wait 12.6", "wait 188"));
	}
}
