/*
 * Exercises the game's scripts through a scene harness. Load starts a named scene with the given
 * level, choices and saved progress. Run feeds scripted input such as taps, holds, frames, trigger
 * contacts and keys, and returns text output that tests search for scene loads and screenshots.
 * Checks read object activity, PlayerPrefs, RenderSettings and the scripts' static fields. These
 * are process-wide, so several tests set a static or fog directly before acting.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using static JobTests;

/// <summary>The rules that the jobs rest on, grouped by the script that holds them.</summary>
public class RuleTests {
	/// <summary>
	/// Yields twenty rows: every level from 1 to 10 paired once with t 1, p 2 and once with t 2, p
	/// 1.
	/// </summary>
	public static TheoryData<int, int, int> Levels() {
		var data = new TheoryData<int, int, int>();
		for (int level = 1; level <= 10; level++) {
			data.Add(level, 1, 2);
			data.Add(level, 2, 1);
		}
		return data;
	}

	[Theory]
	[MemberData(nameof(Levels))]
	public void LoaderscriptTurnsOnOnlyTheLevelsObjects(int level, int t, int p) {
		Load("gameplay", level: level, t: t, p: p);
		for (int k = 0; k < 10; k++) {
			// Trains and parts have one object per level at zero-based index level - 1, so level 3
			// expects index 2 alone.
			Assert.Equal(k == level - 1, Active("trains[" + k + "]"));
			Assert.Equal(p == 2 && k == level - 1, Active("part[" + k + "]"));
		}
		// Engines come two per level: level 3 owns indices 4 and 5, with t 2 choosing the first
		// and t 1 the second.
		Assert.Equal(t == 2, Active("enjine[" + (2 * level - 2) + "]"));
		Assert.Equal(t == 1, Active("enjine[" + (2 * level - 1) + "]"));
		for (int k = 0; k < 20; k++) {
			foreach (string group in new[] { "cubes", "audience", "welcomeandmissioncube", "popups" })
				Assert.Equal(k / 2 == level - 1, Active(group + "[" + k + "]"));
			if (k / 2 != level - 1) Assert.False(Active("enjine[" + k + "]"));
			// Expects four active camera cubes starting at 2 * level - 2 and wrapping past 19:
			// level 1 gives 0 to 3, while level 10 gives (k + 2) % 20 < 4, that is 18, 19, 0 and
			// 1.
			Assert.Equal((k - 2 * level + 22) % 20 < 4, Active("camcube[" + k + "]"));
		}
		Assert.Equal(p == 1, RenderSettings.fog);
	}

	[Fact]
	public void LoaderscriptRaisesNoDayChoiceToDayAndLeavesFogWithNoWeather() {
		// Fog is set beforehand so that the later check shows a weather choice of 0 leaves it as
		// found.
		RenderSettings.fog = true;
		// A day choice of 0 lies outside 1 and 2 and is expected to become 1 with the day skybox.
		Load("gameplay", m: 0, p: 0);
		Assert.Equal(1, enjineselection.m_id);
		Assert.Equal("daymode", RenderSettings.skybox.name);
		Assert.True(RenderSettings.fog);
		Assert.True(Active("light"));
		Assert.False(Active("part[0]"));
		Run("frames 5");
		Assert.False(Active("lightButton"));
		Assert.All(Find("lite").GetComponent<lite>().lightt, l => Assert.True(l.enabled));
	}

	[Fact]
	public void LevelscriptLocksFromSavedProgressAndFirstRunSavesOne() {
		string[] names = { "one", "two", "three", "four", "five", "six", "seven", "eight", "nine", "ten" };
		for (int saved = 0; saved <= 10; saved++) {
			string screen = Load("levelselection", completed: saved);
			// Saved progress of 0 still unlocks one button and writes 1 back, so the count is
			// Math.Max(saved, 1).
			Assert.Equal(Math.Max(saved, 1), names.Count(n => screen.Contains("Button " + n + " @")));
			Assert.Equal(Math.Max(saved, 1), PlayerPrefs.GetInt("levelcompleted"));
		}
	}

	[Theory]
	[InlineData(1, 240, 210), InlineData(2, 450, 180), InlineData(3, 700, 230), InlineData(4, 930, 180), InlineData(5, 850, 300)]
	[InlineData(6, 880, 430), InlineData(7, 650, 435), InlineData(8, 520, 470), InlineData(9, 300, 390), InlineData(10, 100, 380)]
	public void LevelscriptPickSavesItsLevel(int level, int x, int y) {
		Load("levelselection");
		// Each tap lands 50 units past the listed point on both axes.
		Assert.Contains("load gameplay", Run("tap " + (x + 50) + " " + (y + 50)));
		Assert.Equal(level, PlayerPrefs.GetInt("currentlevel"));
	}

	[Fact]
	public void DriveWheelRampsTorqueDropsItAtOnceAndDragsByBrakeDepth() {
		Load("gameplay");
		Rigidbody train = Find("train").GetComponent<Rigidbody>();
		// Eight steps of throttle must give a speed between 1 and 10, so torque grows over time
		// rather than jumping.
		Assert.InRange(Speed(Run("hold 970 335 8")), 1, 10);
		Run("hold 970 335 10", "tap 970 480");
		Assert.Equal(0.1f, train.angularDrag);
		float coasting = train.velocity.magnitude;
		Run("frames 5");
		Assert.True(train.velocity.magnitude < coasting);
		Run("hold 970 555 2");
		// Two steps at brake depth 555 give drag equal to -5 times the acceleration, about 2.5, so
		// the acceleration there is about -0.5.
		Assert.Equal(-Acceleration.accel * 5, train.angularDrag, 3);
		Assert.Equal(2.5f, train.angularDrag, 1);
		// Going back to throttle restores drag 0.1 at once.
		Run("hold 970 335 2");
		Assert.Equal(0.1f, train.angularDrag);
	}

	[Fact]
	public void CopyfinalpopNeverLowersSavedProgress() {
		Load("gameplay", level: 2, completed: 5);
		Run("stay cubes[2]");
		Assert.True(copyfinalpop2.pop2);
		Assert.Equal(5, PlayerPrefs.GetInt("levelcompleted"));
	}

	[Theory]
	[InlineData(1), InlineData(2), InlineData(3), InlineData(4), InlineData(5)]
	[InlineData(6), InlineData(7), InlineData(8), InlineData(9), InlineData(10)]
	public void EveryPanelRestartsEveryLevel(int level) {
		Load("gameplay", level: level);
		Run("tap 960 50");
		Assert.Contains("load gameplay", Run("tap 510 515"));
		// The level's second cube, 2 * level - 1, opens the panel whose restart button sits at 510
		// 590.
		Run("enter cubes[" + (2 * level - 1) + "]");
		Assert.Contains("load gameplay", Run("tap 510 590"));
		// The flags are set directly, and one frame lets the panel react before the tap.
		horn.timeo = true;
		Assert.Contains("load gameplay", Run("frames 1", "tap 510 515"));
		overpop2.over2 = true;
		Assert.Contains("load gameplay", Run("frames 1", "tap 510 590"));
	}

	[Fact]
	public void FlyCamWrapsAroundItsWaypoints() {
		Load("gameplay");
		string output = Run("frames 3000");
		Assert.DoesNotContain("Exception", output);
		// After 3000 frames the camera must still be within 120 units of the origin.
		Assert.True(Find("flycam").transform.position.magnitude < 120);
	}

	[Fact]
	public void WalkSwapsTargets() {
		Load("gameplay");
		var walk = Find("audience[0]").GetComponent<Walk>();
		Run("frames 110");
		Assert.Equal(2, walk.number);
		float z = walk.transform.position.z;
		Run("frames 50");
		Assert.True(walk.transform.position.z < z);
	}

	[Fact]
	public void BreakJointReadsSignedTilt() {
		Load("gameplay");
		// Read as signed tilt, 350 is -10 and keeps the hinge, while 325 is -35 and breaks it.
		Run("tilt coupling 350");
		Assert.NotNull(Find("coupling").GetComponent<HingeJoint>());
		Run("tilt coupling 325");
		Assert.Null(Find("coupling").GetComponent<HingeJoint>());
	}

	[Fact]
	public void TakeScreenshotKeepsEarlierFiles() {
		string folder = Directory.CreateTempSubdirectory().FullName;
		// A fresh current folder holding screenshot1.png forces the next capture to be numbered 2.
		Directory.SetCurrentDirectory(folder);
		File.WriteAllText("screenshot1.png", "earlier");
		Load("gameplay");
		Assert.Contains("screenshot screenshot2.png", Run("key f9"));
		Assert.Equal("earlier", File.ReadAllText("screenshot1.png"));
	}

	[Fact]
	public void StopHitAndOptionThresholds() {
		Load("gameplay");
		Rigidbody train = Find("train").GetComponent<Rigidbody>();
		train.velocity = new Vector3(0, 0, 1.5f);
		Run("stay cubes[0]");
		Assert.False(option.stop);
		train.velocity = new Vector3(0, 0, 1f);
		Run("stay cubes[0]");
		Assert.True(option.stop);
		// A speed of 1 sets the option stop but not the second stop, which needs about 0.05; the
		// diba contact clears it, and exit clears the option stop.
		Assert.False(StopHit2.stop);
		train.velocity = new Vector3(0, 0, 0.05f);
		Run("stay cubes[0]");
		Assert.True(StopHit2.stop);
		Run("stay cubes[0] diba");
		Assert.False(StopHit2.stop);
		Run("exit cubes[0]");
		Assert.False(option.stop);
	}
}
