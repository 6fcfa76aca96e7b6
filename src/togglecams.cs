/*
 * Switches each level between two cameras. Every frame, Update reads the level from the
 * PlayerPrefs key "currentlevel" and uses that level's flag to turn one camera of its pair on and
 * the other off. OnGUI draws one button, scaled from a 1024 by 768 layout, and a press flips that
 * flag. The flags are the only state the two methods share, so a press shows on the next Update.
 * While counter.gameover is true the button is not drawn.
 */
using UnityEngine;

/// <summary>
/// Each level N from 1 to 10 owns the camera pair cams[2N-2] and cams[2N-1], so cams needs at least
/// 20 entries.
/// </summary>
public class togglecams : MonoBehaviour {
	/// <summary>
	/// Recomputed on every OnGUI call, so any value set in the inspector is overwritten before use.
	/// </summary>
	public Vector3 scale;
	public GUIStyle btm;
	public GUIStyle revert;
	/// <summary>
	/// Each flag picks the camera for its level: true turns on the pair's even index, and false,
	/// the start value, turns on the odd one.
	/// </summary>
	private bool one=false;
	public bool two1=false;
	private bool three=false;
	private bool four=false;
	private bool five=false;
	private bool six=false;
	private bool seven=false;
	private bool eight=false;
	private bool nine=false;
	private bool ten=false;
	public GameObject[] cams;
	/// <summary>
	/// Screen size is divided by these two values, so both must be nonzero; on a 1024 by 768 screen
	/// the scale is 1.
	/// </summary>
	public float originalWidth = 1024;  // define here the original resolution
	public float originalHeight =768; // you used to create the GUI contents 
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// The level is reread from PlayerPrefs every frame, and any level outside 1 to 10 leaves
		// every camera as it is.
		if (PlayerPrefs.GetInt("currentlevel") == 1) {
			// With the flag false, as at start, cams[0] goes off and cams[1] on; each branch sets
			// both, so only one of the pair stays active.
			if (one) {
				cams [0].gameObject.SetActive (true);	
				cams [1].gameObject.SetActive (false);
			} 
			else {
				cams [0].gameObject.SetActive (false);	
				cams [1].gameObject.SetActive (true);	
			}
		}
		if (PlayerPrefs.GetInt("currentlevel") == 2) {
			if (two1) {
				cams [2].gameObject.SetActive (true);	
				cams [3].gameObject.SetActive (false);
			} 
			else {
				cams [2].gameObject.SetActive (false);	
				cams [3].gameObject.SetActive (true);	
			}
		}
		if (PlayerPrefs.GetInt("currentlevel") == 3) {
			if (three) {
				cams [4].gameObject.SetActive (true);	
				cams [5].gameObject.SetActive (false);
			} 
			else {
				cams [4].gameObject.SetActive (false);	
				cams [5].gameObject.SetActive (true);	
			}
		}
		if (PlayerPrefs.GetInt("currentlevel") == 4) {
			if (four) {
				cams [6].gameObject.SetActive (true);	
				cams [7].gameObject.SetActive (false);
			} 
			else {
				cams [6].gameObject.SetActive (false);	
				cams [7].gameObject.SetActive (true);	
			}
		}
		if (PlayerPrefs.GetInt("currentlevel") == 5) {
			if (five) {
				Debug.Log("robin bro");
				cams [8].gameObject.SetActive (true);	
				cams [9].gameObject.SetActive (false);
			} 
			else {
				cams [8].gameObject.SetActive (false);			
				cams[9].gameObject.SetActive(true);
			}
		}
		if (PlayerPrefs.GetInt("currentlevel") == 6) {
			if (six) {
				cams [10].gameObject.SetActive (true);	
				cams [11].gameObject.SetActive (false);
			} 
			else {
				cams [10].gameObject.SetActive (false);	
				cams [11].gameObject.SetActive (true);	
			}
		}
		if (PlayerPrefs.GetInt("currentlevel") == 7) {
			if (seven) {
				cams [12].gameObject.SetActive (true);	
				cams [13].gameObject.SetActive (false);
			} 
			else {
				cams [12].gameObject.SetActive (false);	
				cams [13].gameObject.SetActive (true);	
			}
		}
		if (PlayerPrefs.GetInt("currentlevel") == 8) {
			if (eight) {
				cams [14].gameObject.SetActive (true);	
				cams [15].gameObject.SetActive (false);
			} 
			else {
				cams [14].gameObject.SetActive (false);	
				cams [15].gameObject.SetActive (true);	
			}
		}
		if (PlayerPrefs.GetInt("currentlevel") == 9) {
			if (nine) {
				cams [16].gameObject.SetActive (true);	
				cams [17].gameObject.SetActive (false);
			} 
			else {
				cams [16].gameObject.SetActive (false);	
				cams [17].gameObject.SetActive (true);	
			}
		}
		if (PlayerPrefs.GetInt("currentlevel") == 10) {
			if (ten) {
				cams [18].gameObject.SetActive (true);	
				cams [19].gameObject.SetActive (false);
			} 
			else {
				cams [18].gameObject.SetActive (false);	
				cams [19].gameObject.SetActive (true);	
			}
		}
		}
	void OnGUI(){
		// Screen.width is divided by a float, so the scale keeps its fraction; a 2048 by 1536
		// screen gives (2, 2, 1), drawing the button rect (930, 121, 80, 74) at (1860, 242) with
		// size 160 by 148.
		scale.x = Screen.width/originalWidth; // calculate hor scale
		scale.y = Screen.height/originalHeight; // calculate vert scale
		scale.z = 1;
		// Saved so the scale can be put back after the button and does not carry into later GUI
		// drawing in this pass.
		var svMat = GUI.matrix; // save current matrix
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		// Without braces this guards only the button's if statement, so the matrix is still
		// restored when the game is over.
		if(!counter.gameover)
		if (GUI.Button (new Rect (930, 121, 80, 74), string.Empty, btm)) {
			// Only the current level's flag flips; levels 1 to 8 also set the others false, so a new
			// level starts on its default camera.
			if (PlayerPrefs.GetInt("currentlevel") == 1) {
				// Pressing twice on the same level returns it to its default camera.
				one = !one;
				two1=false;
				three=false;
				four=false;
				five=false;
				six=false;
				seven=false;
				eight=false;
			}
			if (PlayerPrefs.GetInt("currentlevel") == 2) {
				one = false;
				two1=!two1;
				three=false;
				four=false;
				five=false;
				six=false;
				seven=false;
				eight=false;
			}
			if (PlayerPrefs.GetInt("currentlevel") == 3) {
				one = false;
				two1=false;
				three=!three;
				four=false;
				five=false;
				six=false;
				seven=false;
				eight=false;
			}
			if (PlayerPrefs.GetInt("currentlevel") == 4) {
				one = false;
				two1=false;
				three=false;
				four=!four;
				five=false;
				six=false;
				seven=false;
				eight=false;
			}
			if (PlayerPrefs.GetInt("currentlevel") == 5) {
				one = false;
				two1=false;
				three=false;
				four=false;
				five=!five;
				six=false;
				seven=false;
				eight=false;
			}
			if (PlayerPrefs.GetInt("currentlevel") == 6) {
				one = false;
				two1=false;
				three=false;
				four=false;
				five=false;
				six=!six;
				seven=false;
				eight=false;
			}
			if (PlayerPrefs.GetInt("currentlevel") == 7) {
				one = false;
				two1=false;
				three=false;
				four=false;
				five=false;
				six=false;
				seven=!seven;
				eight=false;
			}
			if (PlayerPrefs.GetInt("currentlevel") == 8) {
				one = false;
				two1=false;
				three=false;
				four=false;
				five=false;
				six=false;
				seven=false;
				eight=!eight;
			}
			if (PlayerPrefs.GetInt("currentlevel") == 9) {
				// Levels 9 and 10 touch only their own flag, and levels 1 to 8 never clear them,
				// so these two keep their camera choice across level changes.
				nine=!nine;
			}
			if (PlayerPrefs.GetInt("currentlevel") == 10) {
				ten=!ten;
			}
		}
		GUI.matrix = svMat; // restore matrix
		}

	
}
