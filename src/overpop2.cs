/*
 * Shows the mission-failed panel while the static over2 flag is true; Start clears it and other
 * code sets it. Each OnGUI pass in that state clears shared gameplay flags in collision2, popups2,
 * horn and Acceleration, sets counter.gameover and pause2.gamepause2, freezes time and draws the
 * panel with menu and restart buttons.
 */
using UnityEngine;

public class overpop2 : MonoBehaviour {
public static bool over2;
public Vector3 scale;
public Texture missionfails;
public GUIStyle menu;
public GUIStyle restart;
public float originalWidth = 1024;
public float originalHeight = 768;
	// Use this for initialization
	void Start () {
		over2=false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void  OnGUI (){
		
		// Layout uses a 1024x768 reference space, so on a 1280-pixel-wide screen scale.x is 1.25
		// and a button at x 400 lands at 500.
		scale.x = Screen.width / originalWidth; // calculate hor scale
		scale.y = Screen.height / originalHeight; // calculate vert scale
		scale.z = 1;
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		
		if(over2==true){
			collision2.wel=false;
			popups2.two=false;
			horn.horne=false;
			Acceleration.on=false;
			counter.gameover=true;
			pause2.gamepause2=true;
			// OnGUI keeps running at timeScale 0, so the buttons still respond.
			Time.timeScale=0f;
			GUI.DrawTexture(new Rect(originalWidth/2-280,originalHeight/2-290,561,581),missionfails);
			GoogleMobileAdsDemoScript.ShowInterstitial();
			if (GUI.Button (new Rect (400, 440, 220, 75),string.Empty, menu)) {
				Application.LoadLevel ("new_menu");
				Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
			}
			if (GUI.Button (new Rect (400, 550, 220, 75), string.Empty,restart)) {
				// timeScale persists across scene loads, so restart resets it before loading.
				Time.timeScale=1f;
				
				Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
				// Values 1 through 10 all load gameplay; any other value, including 0 for an unset
				// key, loads nothing and the panel stays.
				if(PlayerPrefs.GetInt("currentlevel")==1){
					Application.LoadLevel ("gameplay");
				}
				else if(PlayerPrefs.GetInt("currentlevel")==2){
					Application.LoadLevel ("gameplay");
				}
				else if(PlayerPrefs.GetInt("currentlevel")==3){
					Application.LoadLevel ("gameplay");
				}
				else if(PlayerPrefs.GetInt("currentlevel")==4){
					Application.LoadLevel ("gameplay");
				}
				else if(PlayerPrefs.GetInt("currentlevel")==5){
					Application.LoadLevel ("gameplay");
				}
				else if(PlayerPrefs.GetInt("currentlevel")==6){
					Application.LoadLevel ("gameplay");
				}
				else if(PlayerPrefs.GetInt("currentlevel")==7){
					Application.LoadLevel ("gameplay");
				}
				else if(PlayerPrefs.GetInt("currentlevel")==8){
					Application.LoadLevel ("gameplay");
				}
				else if(PlayerPrefs.GetInt("currentlevel")==9){
					Application.LoadLevel ("gameplay");
				}
				else if(PlayerPrefs.GetInt("currentlevel")==10){
					Application.LoadLevel ("gameplay");
				}
			}
		}
		GUI.matrix = svMat; // restore matrix
	}
}
