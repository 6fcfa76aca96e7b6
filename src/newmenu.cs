using UnityEngine;

/// <summary>
/// Main menu screen with play, more-games and share buttons.
/// </summary>
public class newmenu : MonoBehaviour {
	public Vector3 scale;
	public Texture main;
	public Texture title;
	public GUIStyle play;
	public GUIStyle more;
	public GUIStyle share;
	public float originalWidth = 1024;
	public float originalHeight = 768;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	/// <summary>
	/// Draws the menu in a fixed 1024x768 layout that the GUI matrix stretches to the screen; on a
	/// 2048x1536 screen the scale is 2 on both axes, so the play button at 760,560 lands at
	/// 1520,1120.
	/// </summary>
	void OnGUI (){	
	
		scale.x = Screen.width / originalWidth; // calculate hor scale
		scale.y = Screen.height / originalHeight; // calculate vert scale
		scale.z = 1;
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		
GUI.DrawTexture(new Rect(0,0,originalWidth,originalHeight),main);
GUI.DrawTexture(new Rect(30,86,405,140),title);

			// The buttons use empty text, so each GUIStyle's background image is all the player
			// sees.
			if(GUI.Button(new Rect(760,560,240,91),string.Empty,play)){
			
				// The spinner is shown before LoadLevel so it is visible while the engine
				// selection scene loads.
				Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
				Handheld.StartActivityIndicator ();
				Application.LoadLevel("modeenjine seletion");
			}
			if(GUI.Button(new Rect(890,670,97,83),string.Empty,more)){
				Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Games");
			}
			if(GUI.Button(new Rect(760,670,97,83),string.Empty,share)){
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.train.simulator");
			}
		
			GUI.matrix = svMat; // restore matrix
			// while within onGUI, any number of scale changes can be made, simply by repeating the two lines above.
	}
}
