// The start: plays the host's part that Unity plays for the game's scripts. It builds each scene in
// code with the real scripts on it and blank, named placeholders for art, starts at new_menu and
// turns each command read from standard input into frames of the stand-in engine (stubs/).
using System;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Program {
	public static void Main(string[] args) {
		// Screen size comes from the first two arguments as integers and defaults to 1024x768, the
		// scripts' originalWidth and originalHeight, so their GUI scale is 1 and tap coordinates
		// equal the rects in their code; at 2048x1536 every rect and tap doubles.
		Screen.width = args.Length > 0 ? int.Parse(args[0]) : 1024;
		Screen.height = args.Length > 1 ? int.Parse(args[1]) : 768;
		Console.Write(Begin());
		// Each command is echoed after "> " so the transcript shows each command above its output;
		// the loop ends at end of input.
		for (string line; (line = Console.ReadLine()) != null;) {
			Console.Write("> " + line + "\n");
			try {
				Console.Write(Run(line));
			}
			catch (Exception e) when (e is InvalidOperationException || e is FormatException || e is IndexOutOfRangeException) {
				Console.WriteLine("not understood: no such object, or an argument missing");
			}
		}
	}

	public static string Begin() {
		// Must precede LoadLevel, which only marks the level pending: the frame run below builds
		// new_menu at its end, and Frames then runs one more frame so the menu's Start and OnGUI
		// fill the returned screen.
		Host.buildScene = Build;
		Application.LoadLevel("new_menu");
		return Run("frames 1");
	}

	/// <summary>Runs one command; returns the log, the screen and the status line.</summary>
	public static string Run(string command) {
		// Repeated spaces are ignored, and an empty line has no words, so it falls to the help
		// text.
		string[] a = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		var output = new StringBuilder();
		switch (a.Length == 0 ? "" : a[0]) {
		case "tap":
			Host.x = float.Parse(a[1]); Host.y = float.Parse(a[2]); Host.tap = true;
			// The tap flag is cleared at the end of the first frame, so only that frame's buttons
			// see it; the second shows the result. The pointer position stays set afterwards.
			Frames(2);
			break;
		case "hold":
			Host.x = float.Parse(a[1]); Host.y = float.Parse(a[2]); Host.held = true;
			// Sliders follow the pointer for N frames. At 1024x768, the lever rect
			// (940,330,60,300) held at y 480 gives Lerp(1,-1,0.5) = 0; at y 330 it gives 1, full
			// power.
			Frames(int.Parse(a[3]));
			Host.held = false;
			break;
		case "frames":
			Frames(int.Parse(a[1]));
			break;
		case "key":
			Host.key = a[1];
			Frames(2);
			break;
		case "scroll":
			Host.scroll = float.Parse(a[1]);
			Frames(2);
			break;
		case "enter":
		case "stay":
		case "exit":
			GameObject zone = Find(a[1]);
			// The other side defaults to the object named train; with a tag it is the first active
			// object carrying that tag, for example "enter cubes[0] diba".
			GameObject other = a.Length > 2 ? Host.objects.First(o => o.tag == a[2] && o.activeInHierarchy) : Find("train");
			// The message name is built from the command word: "stay" gives "OnTriggerStay".
			string message = "OnTrigger" + char.ToUpper(a[0][0]) + a[0].Substring(1);
			// Both objects get the message, each with the other's collider, as in a trigger
			// contact; SendMessage does nothing on an inactive object.
			zone.SendMessage(message, Collider(other));
			other.SendMessage(message, Collider(zone));
			Frames(2);
			break;
		case "click":
			Button button = Find(a[1]).GetComponent<Button>();
			// Only a button active in the hierarchy responds, so clicking a hidden button does
			// nothing but run frames.
			if (button.gameObject.activeInHierarchy) button.onClick.Invoke();
			Frames(2);
			break;
		case "tilt":
			// Replaces the whole rotation with one about z.
			Find(a[1]).transform.rotation = Quaternion.Euler(0, 0, float.Parse(a[2]));
			Frames(2);
			break;
		case "where":
			GameObject o = Find(a[1]);
			output.AppendLine(o.name + " at " + o.transform.position + " rotation " + o.transform.eulerAngles + (o.activeInHierarchy ? " active" : " inactive")
				+ (o.GetComponent<Light>() != null ? " light " + (o.GetComponent<Light>().enabled ? "on" : "off") : "")
				+ (o.GetComponent<Animator>() != null ? " animator " + o.GetComponent<Animator>().state : "")
				+ (o.GetComponent<Rigidbody>() != null ? " velocity " + o.GetComponent<Rigidbody>().velocity : "")
				+ " components " + string.Join(",", o.GetComponentsInChildren<Component>().Where(c => c.gameObject == o).Select(c => c.GetType().Name)));
			// Returns at once without running frames or flushing the log, so pending log lines
			// come out with the next command.
			return output.ToString();
		default:
			return "commands: tap X Y, hold X Y N, frames N, key NAME, scroll D, enter|stay|exit OBJ [TAG], click OBJ, tilt OBJ DEGREES, where OBJ\n";
		}
		// A run of identical log lines is folded into one with its count.
		for (int i = 0, n; i < Host.log.Count; i += n) {
			for (n = 1; i + n < Host.log.Count && Host.log[i + n] == Host.log[i]; n++) ;
			output.AppendLine(n > 1 ? Host.log[i] + " (x" + n + ")" : Host.log[i]);
		}
		// Each command reports only its own log lines.
		Host.log.Clear();
		foreach (string line in Host.screen) output.AppendLine("  " + line);
		// uGUI buttons draw nothing through GUI, so they are listed here to be found for the click
		// command.
		foreach (var o in Host.objects.Where(o => o.activeInHierarchy && o.GetComponent<Button>() != null)) output.AppendLine("  uGUI Button " + o.name);
		output.AppendLine(string.Format("[{0}] timeScale {1} fog {2} skybox {3}", Application.loadedLevelName, Time.timeScale,
			RenderSettings.fog ? "on" : "off", RenderSettings.skybox == null ? "none" : RenderSettings.skybox.name));
		return output.ToString();
	}

	/// <summary>Runs n frames, and one more when the last one loaded a scene, so that it shows.</summary>
	static void Frames(int n) {
		for (int i = 0; i < n; i++) Host.Frame();
		// Only one extra frame is run, so a scene loaded during that frame is built but has not
		// yet drawn.
		if (Host.loaded) Host.Frame();
	}

	static GameObject Find(string name) {
		// Exact name, first in creation order, inactive objects included; no match throws
		// InvalidOperationException, which Main reports.
		return Host.objects.First(o => o.name == name);
	}

	static Collider Collider(GameObject o) {
		// A collider is added on demand so objects built without one can still be passed to
		// trigger handlers.
		return o.GetComponent<Collider>() ?? o.AddComponent<Collider>();
	}

	/// <summary>Builds the scene that Application.LoadLevel names, as the editor's scenes hold it.</summary>
	static void Build(string scene) {
		// Cases must match the names the scripts pass to LoadLevel; any other name builds an empty
		// scene.
		switch (scene) {
		case "new_menu":
			Add<newmenu>(new GameObject("newmenu"));
			break;
		case "modeenjine seletion":
			Add<enjineselection>(new GameObject("enjineselection"));
			// lites is assigned after Add returns, so omlights' Awake has already run without it;
			// Start sees it.
			Add<omlights>(new GameObject("omlights")).lites = new GameObject("lites");
			break;
		case "levelselection":
			Add<levelscript>(new GameObject("levelscript"));
			Add<GoogleMobileAdsDemoScript>(new GameObject("ads"));
			break;
		case "gameplay":
			Gameplay();
			break;
		}
	}

	static void Gameplay() {
		var loader = Add<loaderscript>(new GameObject("loader"));
		// Rows of 10 hold one object per level; rows of 20 hold two.
		loader.trains = Row("trains", 10);
		loader.part = Row("part", 10);
		loader.enjine = Row("enjine", 20);
		loader.cubes = Row("cubes", 20);
		loader.camcube = Row("camcube", 20);
		loader.audience = Row("audience", 20);
		loader.welcomeandmissioncube = Row("welcomeandmissioncube", 20);
		loader.popups = Row("popups", 20);
		loader.light = new GameObject("light");
		loader.fogs = Add<ParticleSystem>(new GameObject("fogs"));
		loader.rains = Add<ParticleSystem>(new GameObject("rains"));
		var lamps = Add<lite>(new GameObject("lite"));
		lamps.lightt = Enumerable.Range(0, 8).Select(i => Add<Light>(Child("lamp" + i, lamps.gameObject))).ToArray();
		loader.lightButton = new GameObject("lightButton");
		// The lamps' buttonclick is reached with "click lightButton".
		Add<Button>(loader.lightButton).onClick.AddListener(lamps.buttonclick);
		var diba = new GameObject("diba") { tag = "diba" };
		// Level N's zones: a station and a fail zone on cubes, a warning and the station-ahead
		// pop-ups on popups, the welcome and the mission triggers on welcomeandmissioncube, and
		// its people on audience.
		for (int i = 0; i < 20; i += 2) {
			Add<StopHit2>(loader.cubes[i]);
			Add<option>(loader.cubes[i]);
			Add<stop2>(loader.cubes[i + 1]);
			Add<popups2>(loader.popups[i]);
			Add<station2>(loader.popups[i + 1]);
			Add<stationpopup>(loader.popups[i + 1]);
			Add<AudioSource>(loader.welcomeandmissioncube[i]);
			Add<collision2>(loader.welcomeandmissioncube[i]);
			Add<welcome>(loader.welcomeandmissioncube[i]);
			Add<AudioSource>(loader.welcomeandmissioncube[i + 1]);
			Add<playclip>(loader.welcomeandmissioncube[i + 1]);
			GameObject walker = loader.audience[i];
			walker.tag = "people";
			// Walkers stand 20 units apart on x, each patrolling 4 units either side on z:
			// audience[2] is at (20,0,0) between (20,0,4) and (20,0,-4).
			walker.transform.position = new Vector3(i * 10, 0, 0);
			Add<Animator>(walker);
			var walk = Add<Walk>(walker);
			walk.target1 = Child("target1", walker).transform;
			walk.target1.position = new Vector3(i * 10, 0, 4);
			walk.target2 = Child("target2", walker).transform;
			walk.target2.position = new Vector3(i * 10, 0, -4);
			Add<scriptforpeoples>(loader.audience[i + 1]);
		}
		var train = new GameObject("train") { tag = "Player" };
		Add<Rigidbody>(train);
		Add<Drive_Wheel>(train);
		Add<screencount>(train);
		GameObject coupling = Child("coupling", train);
		Add<HingeJoint>(coupling);
		Add<Break_Joint>(coupling);
		new GameObject("finish") { tag = "Finish" };
		var hud = new GameObject("hud");
		Add<AudioSource>(hud);
		Add<speeed>(hud);
		Add<speed_text>(hud);
		Add<Acceleration>(hud);
		Add<counter>(hud);
		Add<horn>(hud);
		Add<pause2>(hud);
		GameObject[] cams = Add<togglecams>(hud).cams = Row("cams", 20);
		// Level N's engine pair and camera pair ride on its train, trains[N-1].
		for (int i = 0; i < 20; i++) {
			// Integer halving pairs entries: enjine[0] and [1] go to trains[0], [18] and [19] to
			// trains[9]. Positions stay world-space; the parent only ties their activity to the
			// train.
			loader.enjine[i].transform.parent = loader.trains[i / 2].transform;
			cams[i].transform.parent = loader.trains[i / 2].transform;
		}
		Add<timerscript>(hud);
		Add<overpop2>(hud);
		Add<copyfinalpop2>(hud);
		Add<TakeScreenshot>(hud);
		var camera = new GameObject("camera");
		camera.transform.position = new Vector3(0, 5, -10);
		Add<Camera_Distance>(camera);
		// WaypointCam reads its children in Awake, so they come first.
		var route = new GameObject("waypoints");
		// Integer i/2 puts waypoint1 at (0,0,60), waypoint2 at (60,0,60) and waypoint3 at
		// (60,0,0).
		for (int i = 1; i < 4; i++) Child("waypoint" + i, route).transform.position = new Vector3(i / 2 * 60, 0, i < 3 ? 60 : 0);
		Add<WaypointCam>(route);
		Add<FlyCam>(new GameObject("flycam")).transform.position = new Vector3(0, 20, -40);
		Add<T4MPartSC>(new GameObject("terrain"));
		Add<T4MPlantObjSC>(new GameObject("tree"));
		Add<T4MBillBObjSC>(new GameObject("billboard"));
		Add<remover2>(new GameObject("remover"));
	}

	static GameObject[] Row(string name, int n) {
		// Names such as "cubes[3]" let commands find each entry.
		return Enumerable.Range(0, n).Select(i => new GameObject(name + "[" + i + "]")).ToArray();
	}

	static GameObject Child(string name, GameObject parent) {
		var child = new GameObject(name);
		// The parent setter only records the hierarchy; the child's position is unchanged.
		child.transform.parent = parent.transform;
		return child;
	}

	/// <summary>Adds the component, with a blank placeholder, named after its field, for each piece of art.</summary>
	static T Add<T>(GameObject o) where T : Component, new() {
		// AddComponent runs Awake before the fields below are filled, so only Start and later see
		// the placeholders.
		T c = o.AddComponent<T>();
		// Public fields only; fields of other types, such as GameObject arrays, stay null unless
		// set by hand above.
		foreach (var field in typeof(T).GetFields()) {
			if (field.FieldType == typeof(GUIStyle))
				field.SetValue(c, new GUIStyle { name = field.Name });
			else if (field.FieldType == typeof(Texture) || field.FieldType == typeof(AudioClip) || field.FieldType == typeof(Material)) {
				var art = (UnityEngine.Object)Activator.CreateInstance(field.FieldType);
				art.name = field.Name;
				field.SetValue(c, art);
			}
		}
		return c;
	}
}
