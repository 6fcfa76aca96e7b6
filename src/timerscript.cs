using UnityEngine;

/// <summary>
/// Timeout panel, shown while horn.timeo is true, which this class only reads.
/// </summary>
public class timerscript : MonoBehaviour {
	public Vector3 scale;
	public Texture missionfails;
	public GUIStyle menu;
	public GUIStyle restart;
public float originalWidth = 1024;
public float originalHeight = 768;	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void  OnGUI (){
		
		scale.x = Screen.width / originalWidth; // calculate hor scale
		scale.y = Screen.height / originalHeight; // calculate vert scale
		scale.z = 1;
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		
		// Applies the same freeze and stop flags as the other failure panels.
		if(horn.timeo==true){
			collision2.wel=false;
			popups2.two=false;
			horn.horne=false;
			Acceleration.on=false;
			counter.gameover=true;
			pause2.gamepause2=true;
			Time.timeScale=0;
			
			// This uses the smaller 512x444 panel from pause2, so its buttons sit at 390 and 480,
			// not 440 and 550.
			GUI.DrawTexture(new Rect(originalWidth/2-256,originalHeight/2-222,512,444),missionfails);
			GoogleMobileAdsDemoScript.ShowInterstitial();
			if (GUI.Button (new Rect (400, 390, 228, 72),string.Empty, menu)) {
				Application.LoadLevel ("new_menu");
				Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
			}
			// Time goes back to 1 before loading so the new scene doesn't start frozen.
			if (GUI.Button (new Rect (400, 480, 228, 72), string.Empty,restart)) {
				Time.timeScale=1.0f;
				Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);

				// Level values 1 to 10 load gameplay; other values do nothing.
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
