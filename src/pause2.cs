/*
 * Runs the in-game pause button and pause panel. Awake initialises Unity Ads when supported and
 * requests, destroys and hides the banner; Start resets timeScale and gamepause2. The button shows
 * only while gamepause2 is false; pressing it shows an ad, sets shown and gamepause2 and clears
 * shared gameplay flags. While shown is true each pass freezes time and draws the panel.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class pause2 : MonoBehaviour {
public Vector3 scale;
	public GUIStyle stop;
	public GUIStyle menu;
	public GUIStyle resume;
	public GUIStyle restart;
	/// <summary>
	/// True while the pause panel is open; set by the pause button and cleared only by resume.
	/// </summary>
	public bool shown;

	private bool show_AD;
	public Texture front;
	/// <summary>
	/// Static so the fail panels can set it and hide the pause button.
	/// </summary>
	static public bool  gamepause2;

	public float originalWidth = 1024;
	public float originalHeight = 768;
	string gameId    = "YOUR_UNITY_ADS_GAME_ID";
	void Start () {
		show_AD=true;
		Time.timeScale = 1f;
		gamepause2=false;
}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Awake runs before any Start, so ads initialise before the first frame.
	/// </summary>
	void Awake (){
		
				if (Advertisement.isSupported)
						Advertisement.Initialize (gameId, false);
		GoogleMobileAdsDemoScript.RequestBanner();
		GoogleMobileAdsDemoScript.bannerView.Destroy();//to diable
		GoogleMobileAdsDemoScript.bannerView.Hide();//to hide
		
	}
	void  OnGUI (){
		scale.x = Screen.width / originalWidth; // calculate hor scale
		scale.y = Screen.height / originalHeight; // calculate vert scale
		scale.z = 1;
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		
		if(!gamepause2){
			if(GUI.Button(new Rect(930,15,75,74),string.Empty,stop)){
				Advertisement.Show();
				collision2.wel=false;
				station2.ctwo=false;
				shown=true;
				gamepause2=true;
				Acceleration.on=false;
				counter.gameover=true;
				horn.horne=false;
				
			}
		}
		// Checked after the pause button, so the panel draws in the same pass the button is
		// pressed.
		if(shown==true){
			popups2.two=false;
			
			Time.timeScale=0;
			GUI.DrawTexture(new Rect(originalWidth/2-256,originalHeight/2-222,512,444),front);
			
			if(GUI.Button(new Rect(400,280,228,72),string.Empty,menu)){
				Application.LoadLevel("new_menu");
				Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
				
			}
			if(GUI.Button(new Rect(400,390,228,72),string.Empty,resume)){
// Resume restores every flag the pause button cleared except collision2.wel and station2.ctwo,
// which stay false.
shown=false;
				horn.horne=true;
				Acceleration.on=true;
				counter.gameover=false;
				gamepause2=false;
	Time.timeScale=1;
			}
			// timeScale carries over to the next scene, so it goes back to 1 first.
			if(GUI.Button(new Rect(400,480,228,72),string.Empty,restart)){
				Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
				Time.timeScale=1;
				// Level values 1 to 10 all load gameplay; any other value loads nothing here.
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
		}
}
