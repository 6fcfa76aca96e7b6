using UnityEngine;

/// <summary>
/// Failure zone: the player entering it shows the mission-failed panel and freezes the game.
/// </summary>
public class stop2 : MonoBehaviour {

	public Vector3 scale;
	public bool falo;
	public GUIStyle menu;
	public GUIStyle restart;
	public Texture missionfails;
	public float originalWidth = 1024;
	public float originalHeight = 768;	// Use this for initialization
	void Start () {
		falo=false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter(Collider other){
		
		// Only the Player tag fails the mission; it also hides the station warning.
		if(other.transform.tag=="Player"){
			station2.ctwo=false;
			falo=true;
		}	
	}
	void  OnGUI (){
		scale.x = Screen.width / originalWidth; // calculate hor scale
		scale.y = Screen.height / originalHeight; // calculate vert scale
		scale.z = 1;
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		// falo stays true once set, so these stop flags are applied again on every GUI pass until
		// a scene loads.
		if(falo==true){
			counter.gameover=true;
			popups2.two=false;
			horn.horne=false;
			Acceleration.on=false;
			// Setting gamepause2 hides the pause button while this panel is up.
			pause2.gamepause2=true;
			Time.timeScale=0;
			
			GUI.DrawTexture(new Rect(originalWidth/2-280,originalHeight/2-290,561,581),missionfails);
			// This is called on every GUI pass while the panel is up.
			GoogleMobileAdsDemoScript.ShowInterstitial();
			if (GUI.Button (new Rect (400, 440, 220, 75),string.Empty, menu)) {
				Application.LoadLevel ("new_menu");
				Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
			}
			// Unlike the other panels, this restart does not reset timeScale; pause2.Start sets it
			// back to 1 when gameplay loads.
			if (GUI.Button (new Rect (400, 550, 220, 75), string.Empty,restart)) {
				Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
				// Level values 1 to 10 load gameplay; any other stored value leaves the panel up.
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
				else if(PlayerPrefs.GetInt("currentlevel")==9||PlayerPrefs.GetInt("currentlevel")==10){
					Application.LoadLevel ("gameplay");
				}
			}
		}	
		GUI.matrix = svMat; // restore matrix
		// while within onGUI, any number of scale changes can be made, simply by repeating the two lines above.
	}
}
