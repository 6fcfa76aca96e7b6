using UnityEngine;

/// <summary>
/// Mission complete panel, shown once the train stands still at the station (StopHit2.stop). It
/// freezes the game as the failure panels do and unlocks the next level.
/// </summary>
public class copyfinalpop2 : MonoBehaviour {
public static bool pop2;
public Vector3 scale;
public Texture missioncomplete;
public GUIStyle menu;
public GUIStyle next;
public float originalWidth = 1024;
public float originalHeight = 768;
	// Use this for initialization
	void Start () {
		pop2=false;
	}
	
	// Update is called once per frame
	void Update () {
		if(StopHit2.stop==true){
			pop2=true;
		}
	}
	void  OnGUI (){
		
		scale.x = Screen.width / originalWidth; // calculate hor scale
		scale.y = Screen.height / originalHeight; // calculate vert scale
		scale.z = 1;
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		
		if(pop2==true){
			collision2.wel=false;
			popups2.two=false;
			horn.horne=false;
			Acceleration.on=false;
			counter.gameover=true;
			pause2.gamepause2=true;
			Time.timeScale=0f;
			// Saved progress only goes up, so replaying an early level locks nothing.
			if(PlayerPrefs.GetInt("currentlevel")+1>PlayerPrefs.GetInt("levelcompleted")){
				PlayerPrefs.SetInt("levelcompleted",PlayerPrefs.GetInt("currentlevel")+1);
			}
			GUI.DrawTexture(new Rect(originalWidth/2-280,originalHeight/2-290,561,581),missioncomplete);
			if (GUI.Button (new Rect (400, 440, 220, 75),string.Empty, menu)) {
				Application.LoadLevel ("new_menu");
			}
			if (GUI.Button (new Rect (400, 550, 220, 75), string.Empty,next)) {
				Application.LoadLevel ("levelselection");
			}
		}
		GUI.matrix = svMat; // restore matrix
	}
}
