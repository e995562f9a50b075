/*
 * Drives Host as standard input would, then checks scene names, shown object names, saved values
 * and recorded ad requests. Fresh clears the static state that the scripts and stubs keep. Play
 * starts a level from the level screen, and Park moves all four tyres in, out and in again before
 * pressing Park. Named picks the shown objects whose name is a prefix followed by a digit.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts keep static state, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class GameTests {
	/// <summary>
	/// A fresh install with no car picked and no crashes, on the level screen.
	/// </summary>
	static Host Fresh () {
		PlayerPrefs.DeleteAll ();
		ADManager.requests.Clear ();
		gameplay.count = 0;
		Host host = new Host ();
		// Clears every car flag, so no car is picked.
		host.Run ("car 0");
		host.Load ("levelselection");
		return host;
	}

	/// <summary>
	/// Loading the level screen first lets the click reach its script from any scene. The click
	/// frame plus the 128 frames of wait 4 move the clock 129/32 = 4.03125 seconds.
	/// </summary>
	static void Play (Host host, int level) {
		host.Load ("levelselection");
		host.Run ("click level" + level);
		host.Run ("wait 4");
	}

	static void Park (Host host) {
		foreach (string line in new[] { "enter", "exit", "enter" }.SelectMany (move => Enumerable.Range (1, 4).Select (tyre => move + " tyre" + tyre))) {
			host.Run (line);
		}
		host.Run ("click Park");
	}

	static int Asked (string request) {
		return ADManager.requests.Count (r => r == request);
	}

	static IEnumerable<string> Named (Host host, string prefix) {
		// The digit check keeps families apart: the prefix lv matches lv2 but not lvel2, since e
		// is not a digit.
		return host.Shown ().Where (name => name.StartsWith (prefix) && char.IsDigit (name[prefix.Length]));
	}

	[Fact]
	public void LevelScreenUnlocksFromSavedProgress () {
		Host host = Fresh ();
		// Enumerable.Range takes a start and a count, so this is lock2 to lock50: only level 1 is
		// open.
		Assert.Equal (Enumerable.Range (2, 49).Select (n => "lock" + n), Named (host, "lock"));
		Assert.Equal (new[] { "lvel1" }, Named (host, "lvel"));
		Assert.Equal (new[] { "lv1" }, Named (host, "lv"));

		// Saving l1 opens level 2 only; saving l1 to l49 below opens all 50.
		PlayerPrefs.SetInt ("l1", 1);
		host.Load ("levelselection");
		Assert.DoesNotContain ("lock2", host.Shown ());
		Assert.Contains ("lock3", host.Shown ());
		Assert.Equal (new[] { "lvel1", "lvel2" }, Named (host, "lvel"));
		Assert.Equal (new[] { "lv1", "lv2" }, Named (host, "lv"));

		for (int n = 1; n <= 49; n++) {
			PlayerPrefs.SetInt ("l" + n, 1);
		}
		host.Load ("levelselection");
		Assert.Empty (Named (host, "lock"));
		Assert.Equal (Enumerable.Range (1, 50).Select (n => "lvel" + n), Named (host, "lvel"));
		Assert.Equal (Enumerable.Range (1, 50).Select (n => "lv" + n), Named (host, "lv"));
	}

	[Fact]
	public void PickingALevelLoadsItAfterFourSeconds () {
		Host host = Fresh ();
		host.Run ("click level7");
		Assert.Contains ("loading", host.Shown ());
		Assert.Equal (1, Asked ("HideNativeBanner Small2"));
		Assert.Equal (1, Asked ("ShowInterstitial"));
		// The click frame and 112 more move the clock 113/32 = 3.53125 seconds, short of four, and
		// no second interstitial has been asked for.
		host.Run ("wait 3.5");
		Assert.Equal ("levelselection", host.scene);
		Assert.Equal (1, Asked ("ShowInterstitial"));
		// Sixteen more frames bring the clock to 129/32 = 4.03125 seconds, and the level loads.
		host.Run ("wait 0.5");
		Assert.Equal ("gameplay", host.scene);
		Assert.Equal (new[] { "level7" }, Named (host, "level"));
	}

	[Fact]
	public void BackGoesToControls () {
		Host host = Fresh ();
		host.Run ("click back");
		Assert.Equal (1, Asked ("BackPress"));
		Assert.Equal (1, Asked ("HideNativeBanner Small2"));
		Assert.Equal ("controls", host.scene);
	}

	[Fact]
	public void RunStartShowsTheChosenCarAndLevel () {
		Host host = Fresh ();
		for (int car = 1; car <= 6; car++) {
			host.Run ("car " + car);
			Play (host, 1);
			Assert.Equal (new[] { "pcar" + car }, Named (host, "pcar"));
			Assert.DoesNotContain ("msgpanel", host.Shown ());
		}
		Play (host, 16);
		Assert.Contains ("msgpanel", host.Shown ());
		host.Run ("click ok");
		Assert.DoesNotContain ("msgpanel", host.Shown ());
		Play (host, 26);
		Assert.DoesNotContain ("basecube", host.Shown ());
		Play (host, 33);
		Assert.Contains ("basecube", host.Shown ());
	}

	[Fact]
	public void BoundaryHitFailsTheRun () {
		Host host = Fresh ();
		Play (host, 3);
		// Cleared so that only the requests after the hit are counted.
		ADManager.requests.Clear ();
		// The hit loads the result screen within this Run, because the frame after the command
		// performs the requested load.
		host.Run ("enter boundry");
		Assert.Equal ("failcomplete", host.scene);
		Assert.Contains ("fail", host.Shown ());
		Assert.DoesNotContain ("complete", host.Shown ());
		host.Run ("wait 0.1");
		Assert.Equal (1, Asked ("Paused"));
		Assert.Equal (1, Asked ("ShowNativeBanner_Large Large"));
	}

	[Fact]
	public void TwoBaySpotOffersParkAfterTwoFullEntries () {
		Host host = Fresh ();
		Play (host, 1);
		List<string> before = host.Shown ();
		host.Run ("enter tyre1");
		host.Run ("enter tyre2");
		host.Run ("enter tyre3");
		// Three tyres in the bay change nothing shown.
		Assert.Equal (before, host.Shown ());
		host.Run ("enter tyre4");
		Assert.Subset (new HashSet<string> (host.Shown ()), new HashSet<string> { "block1green", "g1" });
		Assert.DoesNotContain ("block1orange", host.Shown ());
		Assert.DoesNotContain ("parkbtn", host.Shown ());
		for (int tyre = 1; tyre <= 4; tyre++) {
			host.Run ("exit tyre" + tyre);
		}
		for (int tyre = 1; tyre <= 4; tyre++) {
			host.Run ("enter tyre" + tyre);
		}
		// The second time all four tyres are in, the second block turns green and Park is offered.
		Assert.Subset (new HashSet<string> (host.Shown ()), new HashSet<string> { "block2green", "g2", "parkbtn", "congo" });
		// One tyre leaving keeps Park offered; all four leaving turns the block orange and
		// withdraws it.
		host.Run ("exit tyre2");
		Assert.Subset (new HashSet<string> (host.Shown ()), new HashSet<string> { "block2green", "parkbtn", "congo" });
		foreach (int tyre in new[] { 1, 3, 4 }) {
			host.Run ("exit tyre" + tyre);
		}
		Assert.Contains ("block2orange", host.Shown ());
		Assert.DoesNotContain ("parkbtn", host.Shown ());
		Assert.DoesNotContain ("congo", host.Shown ());
	}

	[Fact]
	public void ParkSavesScoreAndProgress () {
		Host host = Fresh ();
		// Scores are indexed by level % 4, which is also the crash count: level 6 crashes 6 % 4 =
		// 2 times and adds scores[2] = 100.
		float[] scores = { 500, 300, 100, 50 };
		float highscore = 0;
		for (int level = 1; level <= 50; level++) {
			Play (host, level);
			for (int crash = 0; crash < level % 4; crash++) {
				host.Run ("enter boundry");
				host.Run ("click restart");
			}
			Park (host);
			highscore += scores[level % 4];
			Assert.Equal ("failcomplete", host.scene);
			Assert.Contains ("complete", host.Shown ());
			Assert.Equal (1, PlayerPrefs.GetInt ("l" + level));
			// The saved keys are l1 to l(level) plus highscore, hence level + 1.
			Assert.Equal (level + 1, PlayerPrefs.saved.Count);
			Assert.Equal (highscore, PlayerPrefs.GetFloat ("highscore"));
			Assert.Equal (0, gameplay.count);
		}
	}

	[Fact]
	public void PauseResumeRestartHome () {
		Host host = Fresh ();
		Play (host, 9);
		host.Run ("click pause");
		// At this scale a waited frame moves the clock only 1/32 × 0.01 seconds.
		Assert.Equal (0.01f, Time.timeScale);
		Assert.Contains ("pausepanel", host.Shown ());
		host.Run ("click resume");
		Assert.Equal (1, Time.timeScale);
		Assert.DoesNotContain ("pausepanel", host.Shown ());
		host.Run ("click pause");
		host.Run ("click restart");
		// Restarting from pause reloads the same level and brings timeScale back to 1.
		Assert.Equal ("gameplay", host.scene);
		Assert.Equal (1, Time.timeScale);
		Assert.Equal (new[] { "level9" }, Named (host, "level"));
		host.Run ("click home");
		Assert.Equal ("loading", host.scene);
	}

	[Fact]
	public void CameraButtonHidesTheCameras () {
		Host host = Fresh ();
		Play (host, 2);
		// Level 2 shows 50 cam objects, and cambtn hides all of them and btn1.
		Assert.Equal (50, Named (host, "cam").Count ());
		host.Run ("click cambtn");
		Assert.Empty (Named (host, "cam"));
		Assert.DoesNotContain ("btn1", host.Shown ());
	}

	[Fact]
	public void ResultScreenButtons () {
		Host host = Fresh ();
		// Each pair is a result-screen button and the scene it loads; the result screen is loaded
		// directly, without a run.
		foreach (string[] button in new[] { new[] { "next", "levelselection" }, new[] { "restart", "gameplay" }, new[] { "home", "loading" } }) {
			host.Load ("failcomplete");
			host.Run ("click " + button[0]);
			Assert.Equal (button[1], host.scene);
		}
	}
}
