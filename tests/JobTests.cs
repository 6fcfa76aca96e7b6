/*
 * Drives the game through player/ commands such as tap, hold, enter and frames, then checks the
 * text that comes back. That text holds GUI lines (kind, style, @x,y and size in screen pixels),
 * log lines such as load, sound or ads show, and scene markers such as [new_menu]. Load wipes
 * saved progress, sets the engine choices and asks for a scene, so a test that uses it starts from
 * known statics. The stub Screen is 1024x768, so the GUI scale is 1 and tap points equal the
 * scripts' design coordinates.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One test a job of ../shared/DESIGN.md, driven through player/ as a user drives it. Statics and
/// the stand-in are shared, so each test starts by loading its scene.
/// </summary>
public class JobTests {
	/// <summary>Loads a scene as player/ does, with this saved progress and these engine choices.</summary>
	internal static string Load(string scene, int level = 1, int completed = 10, int m = 1, int t = 1, int p = 2) {
		// With completed 0 the levelcompleted key stays unset, and PlayerPrefs.GetInt then reads 0
		// for it.
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("currentlevel", level);
		if (completed > 0) PlayerPrefs.SetInt("levelcompleted", completed);
		enjineselection.m_id = m;
		enjineselection.t_id = t;
		enjineselection.p_id = p;
		screencount.guiboolc = false;
		Program.Begin();
		// LoadLevel only marks the scene as pending, and Host.Frame builds it at the end of a
		// frame, so one frame is run before the output is returned.
		Application.LoadLevel(scene);
		return Program.Run("frames 1");
	}

	internal static string Run(params string[] commands) {
		// The outputs are joined in command order, so an assertion sees the text of every command.
		return string.Concat(commands.Select(Program.Run));
	}

	internal static GameObject Find(string name) {
		// First throws when no object of the current scene has the name, so a renamed object fails
		// here rather than at the assertion.
		return Host.objects.First(o => o.name == name);
	}

	internal static bool Active(string name) {
		// activeInHierarchy is false when the object or any parent is inactive, or when the object
		// was destroyed.
		return Find(name).activeInHierarchy;
	}

	internal static int Speed(string output) {
		// Takes the last label drawn with the fontstyle style, so the final frame's reading
		// counts; Last throws if no such label was drawn.
		return int.Parse(Regex.Matches(output, "fontstyle \"(\\d+)\"").Last().Groups[1].Value);
	}

	[Fact]
	public void J01_MainMenu() {
		Program.Begin();
		Assert.Contains("open https://play.google.com/store/apps/developer", Run("tap 930 710"));
		Assert.Contains("open https://play.google.com/store/apps/details", Run("tap 800 710"));
		Assert.Contains("[modeenjine seletion]", Run("tap 880 600"));
	}

	[Fact]
	public void J02_EngineSelection() {
		Load("modeenjine seletion", t: 0, p: 0);
		// Tank's rect spans 150..400 by 330..480 and steam's spans 624..874, so both taps land
		// inside at scale 1.
		Assert.Contains("\"Tank Engine\"", Run("tap 270 400"));
		Assert.Contains("\"Steam Engine\"", Run("tap 700 400"));
		// 510,540 is inside the shared button at 437,500 sized 150x80. The night face sets m_id 2
		// and turns the button to its day face, and the next tap turns it back with m_id 1.
		Assert.Contains("Button day", Run("tap 510 540"));
		Assert.Equal(2, enjineselection.m_id);
		Assert.False(Active("lites"));
		Assert.Contains("Button night", Run("tap 510 540"));
		Assert.Equal(1, enjineselection.m_id);
		// On the row 600..680, fog covers x 300..450 and clear covers 574..724.
		Run("tap 370 640");
		Assert.Equal(1, enjineselection.p_id);
		Run("tap 640 640");
		Assert.Equal(2, enjineselection.p_id);
		// Next spans 840..989 by 715..757, and back spans 35..184 on the same row.
		Assert.Contains("[levelselection]", Run("tap 900 735"));
		Load("modeenjine seletion");
		Assert.Contains("[new_menu]", Run("tap 100 735"));
	}

	[Fact]
	public void J03_LevelSelect() {
		string screen = Load("levelselection", completed: 3);
		Assert.Contains("Button three @700,230", screen);
		Assert.Contains("Button lockedbtnleft @930,180", screen);
		Assert.DoesNotContain("load", Run("tap 970 230"));
		Assert.Contains("load gameplay", Run("tap 750 280"));
		Assert.Equal(3, PlayerPrefs.GetInt("currentlevel"));
		Load("levelselection");
		Assert.Contains("[modeenjine seletion]", Run("tap 100 735"));
	}

	[Fact]
	public void J04_LevelSetUp() {
		// m 2, t 2 and p 1 ask for night, Steam Engine and fog, so fog must be on and the night
		// skybox set.
		Load("gameplay", level: 3, m: 2, t: 2, p: 1);
		Assert.True(Active("trains[2]"));
		Assert.False(Active("trains[0]"));
		Assert.True(Active("enjine[4]"));
		Assert.False(Active("enjine[5]"));
		Assert.False(Active("part[2]"));
		Assert.True(Active("cubes[4]"));
		Assert.True(RenderSettings.fog);
		Assert.Equal("nitemode", RenderSettings.skybox.name);
		Assert.False(Active("light"));
	}

	[Fact]
	public void J05_NightLights() {
		Assert.Contains("uGUI Button lightButton", Load("gameplay", m: 2));
		Run("click lightButton");
		Assert.All(Find("lite").GetComponent<lite>().lightt, l => Assert.False(l.enabled));
		Run("click lightButton");
		Assert.All(Find("lite").GetComponent<lite>().lightt, l => Assert.True(l.enabled));
		Assert.DoesNotContain("lightButton", Run("tap 960 50"));
	}

	[Fact]
	public void J06_Driving() {
		Load("gameplay");
		// The slider spans y 330..630 with 1 at the top. y 335 gives 1 − 2·5/300 ≈ 0.97, near full
		// power. y 629 gives about −0.99, near full brake, which must bring the speed back to 0.
		string output = Run("hold 970 335 50");
		Assert.Contains("value 0.97", output);
		Assert.True(Speed(output) > 50);
		Assert.Equal(0, Speed(Run("hold 970 629 100")));
	}

	[Fact]
	public void J07_Pause() {
		Load("gameplay");
		// With Time.timeScale 0, Host.Frame sets deltaTime to 0 and skips FixedUpdate and the
		// rigidbody step, so the train and the clock stand still.
		string paused = Run("tap 960 50");
		Assert.Contains("Texture front", paused);
		Assert.DoesNotContain("VerticalSlider", paused);
		Assert.Contains("ads show", paused);
		Assert.Equal(0, Time.timeScale);
		string resumed = Run("tap 510 425");
		Assert.DoesNotContain("Texture front", resumed);
		Assert.Contains("VerticalSlider", resumed);
		Assert.Equal(1, Time.timeScale);
		Run("tap 960 50");
		Assert.Contains("[new_menu]", Run("tap 510 315"));
		Load("gameplay");
		Run("tap 960 50");
		Assert.Contains("load gameplay", Run("tap 510 515"));
	}

	[Fact]
	public void J08_Countdown() {
		Assert.Contains("font \"59\"", Load("gameplay"));
		// counter starts at 60 and loses 0.02 s each frame while time runs, so 3000 frames cover
		// the minute.
		string output = Run("frames 3000");
		Assert.Contains("font \"0\"", output);
		Assert.Contains("Texture missionfails @256,162 512x444", output);
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void J09_FailZone() {
		Load("gameplay");
		Assert.DoesNotContain("missionfails", Run("enter cubes[1] diba"));
		string output = Run("enter cubes[1]");
		// 232,94 is 1024/2 − 280 and 768/2 − 290, the centring copyfinalpop2 also uses for its
		// 561x581 panel.
		Assert.Contains("Texture missionfails @232,94 561x581", output);
		Assert.Equal(0, Time.timeScale);
		Assert.Contains("[new_menu]", Run("tap 510 475"));
	}

	[Fact]
	public void J10_FailurePanel() {
		Load("gameplay");
		overpop2.over2 = true;
		Assert.Contains("Texture missionfails @232,94 561x581", Run("frames 1"));
		Assert.False(Acceleration.on);
		Assert.Contains("load gameplay", Run("tap 510 590"));
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void J11_StationStop() {
		Load("gameplay", completed: 1);
		// copyfinalpop2 raises levelcompleted to currentlevel + 1 = 2, because 2 > 1. The tap at
		// 510,590 then falls in its next button (400..620 by 550..625), which opens level
		// selection.
		Assert.Contains("Texture missioncomplete", Run("stay cubes[0]"));
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(2, PlayerPrefs.GetInt("levelcompleted"));
		Assert.Contains("Button two @450,180", Run("tap 510 590"));
	}

	[Fact]
	public void J12_PopUps() {
		Load("gameplay");
		Assert.Contains("Texture poup2 @650,500", Run("enter popups[0]"));
		string station = Run("enter popups[1]");
		Assert.Contains("Texture po @650,500", station);
		Assert.Contains("Texture po @0,400", station);
		Assert.Contains("\"Station is ahead. Stop the Train.\"", station);
		Assert.DoesNotContain("poup2", station);
		Assert.Contains("Texture mission", Run("enter welcomeandmissioncube[0]"));
		// collision2 clears its pop-up through an Invoke 2 s later, which is 100 frames of 0.02 s,
		// so 110 frames pass it.
		string later = Run("frames 110");
		Assert.DoesNotContain("Texture po ", later);
		Assert.DoesNotContain("Texture mission", later);
	}

	[Fact]
	public void J13_Sounds() {
		Load("gameplay");
		Assert.Contains("sound thankfew", Run("enter welcomeandmissioncube[1]"));
		Assert.DoesNotContain("sound welcm", Run("enter welcomeandmissioncube[0]"));
		Assert.Contains("sound welcm", Run("enter welcomeandmissioncube[0] people"));
		// The horn button spans 930..1010 by 220..294, so 970,257 presses it.
		Assert.Contains("sound hornsound", Run("tap 970 257"));
	}

	[Theory]
	[InlineData(1), InlineData(2), InlineData(3), InlineData(4), InlineData(5)]
	[InlineData(6), InlineData(7), InlineData(8), InlineData(9), InlineData(10)]
	public void J14_CameraToggle(int level) {
		Load("gameplay", level: level);
		// Level L uses cams[2L−1] and cams[2L−2]. For example, level 3 starts on cams[5] with
		// cams[4] off, and the tap swaps them.
		Assert.True(Active("cams[" + (2 * level - 1) + "]"));
		Assert.False(Active("cams[" + (2 * level - 2) + "]"));
		Run("tap 970 158");
		Assert.False(Active("cams[" + (2 * level - 1) + "]"));
		Assert.True(Active("cams[" + (2 * level - 2) + "]"));
		// * and % bind tighter than +, so the index is computed before it is joined into the
		// string. For level 10 it wraps to cams[0], one of level 1's cameras, which must stay off.
		Assert.False(Active("cams[" + 2 * level % 20 + "]"));
	}

	[Fact]
	public void J15_FlyThrough() {
		Load("gameplay");
		Vector3 start = Find("flycam").transform.position;
		Run("frames 50");
		Assert.True((Find("flycam").transform.position - start).magnitude > 5);
	}

	[Fact]
	public void J16_WheelZoom() {
		Load("gameplay");
		Run("scroll 1");
		Assert.Equal(-7, Find("camera").transform.position.z, 3);
		Run("scroll -0.5");
		Assert.Equal(-10, Find("camera").transform.position.z, 3);
	}

	[Fact]
	public void J17_Screenshot() {
		string folder = Directory.CreateTempSubdirectory().FullName;
		// CaptureScreenshot's bare file name is relative to the current directory, so the test
		// first moves into a new temp folder.
		Directory.SetCurrentDirectory(folder);
		Load("gameplay");
		Assert.Contains("screenshot screenshot1.png", Run("key f9"));
		Assert.True(File.Exists(Path.Combine(folder, "screenshot1.png")));
	}

	[Fact]
	public void J18_CouplingBreaks() {
		Load("gameplay");
		Run("tilt coupling 35");
		// Object.Destroy takes a component off its object's list, so GetComponent gives null once
		// the component is destroyed.
		Assert.Null(Find("coupling").GetComponent<HingeJoint>());
		Assert.Null(Find("coupling").GetComponent<Break_Joint>());
	}

	[Fact]
	public void J19_People() {
		Load("gameplay");
		Run("frames 50");
		Assert.Equal("Move_Walk", Find("audience[0]").GetComponent<Animator>().state);
		Assert.True(Find("audience[0]").transform.position.z > 0.5f);
		float x = Find("audience[1]").transform.position.x;
		Run("enter audience[1] diba", "frames 10");
		Assert.True(Find("audience[1]").transform.position.x < x);
	}

	[Fact]
	public void J20_FinishLabel() {
		Load("gameplay");
		Assert.DoesNotContain("\"1/2\"", Run("enter cubes[0]"));
		Assert.Contains("Label font \"1/2\"", Run("enter finish"));
	}

	[Fact]
	public void J21_Ads() {
		Assert.Contains("banner loaded", Load("levelselection"));
		string picked = Run("tap 290 260");
		Assert.Contains("banner destroyed", picked);
		Assert.Contains("ads initialize", picked);
		Assert.Contains("ads show", Run("tap 960 50"));
		Load("levelselection");
		Run("tap 290 260");
		// ShowInterstitial runs on each GUI pass. The first call creates the ad, and the stub's
		// LoadAd loads it at once. The next call shows it, and Show clears the loaded flag, so the
		// output holds one "interstitial shown".
		Assert.Single(Regex.Matches(Run("enter cubes[1]", "frames 50"), "interstitial shown"));
	}
}
