/*
 * Draws a level-select screen with IMGUI, laid out in a fixed 1024x768 space that is scaled to the
 * real screen. Start reads the saved count of completed levels from PlayerPrefs into the static
 * levelcompleted. OnGUI uses that count on each GUI pass to decide which of the ten level buttons
 * can be clicked. Pressing an unlocked button hides the banner ad, shows the loading spinner,
 * saves the chosen number under the currentlevel key and loads the gameplay scene. The back button
 * loads a different scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class levelscript : MonoBehaviour {
	
	/// <summary>
	/// Per-axis factor from the 1024x768 design space to the current screen, recomputed on every
	/// OnGUI call.
	/// </summary>
	public Vector3 scale;
	/// <summary>
	/// Design resolution that every Rect below is written in; changing these moves and stretches
	/// all the buttons together.
	/// </summary>
	public float originalWidth = 1024;
	public float originalHeight = 768;
	public Texture basic;
	public GUIStyle back;
	/// <summary>
	/// Locked style for levels 1, 2, 4, 5 and 8, while levels 3, 6, 7, 9 and 10 use lockedbtn
	/// instead.
	/// </summary>
	public GUIStyle lockedbtnleft;
	/// <summary>
	/// Unlocked styles, one per level, used only once levelcompleted reaches that level's number.
	/// </summary>
	public GUIStyle one;
	public GUIStyle two;
	public GUIStyle three;
	public GUIStyle four;
	public GUIStyle five;
	public GUIStyle six;
	public GUIStyle seven;
	public GUIStyle eight;
	public GUIStyle nine;
	public GUIStyle ten;
	public Texture pop;
	public GUIStyle lockedbtn;
	
	public static int currentlevel=0;
	public static int nextlevel;
	/// <summary>
	/// Highest level the player may open: a value of n unlocks buttons 1 through n.
	/// </summary>
	public static int levelcompleted=0;
	
	// Use this for initialization
	void Start () {
		
		// GetInt returns 0 when the key has never been saved, which is how a first launch is
		// detected here.
		levelcompleted=PlayerPrefs.GetInt("levelcompleted");
		
		// Saving 1 both to PlayerPrefs and to the static makes level one playable on a fresh
		// install.
		if(levelcompleted==0)
		{	
		PlayerPrefs.SetInt("levelcompleted",1);
		levelcompleted=1;
		}
	}
	
	
	
	// Update is called once per frame
	void Update () {}

   


	void OnGUI()
	{

		
		// Example: on a 2048x1536 screen both factors are 2, so the level-one button at (240,210)
		// with size 100 is drawn at (480,420) with size 200.
		scale.x = Screen.width/originalWidth; // calculate hor scale
		scale.y = Screen.height/originalHeight; // calculate vert scale
		scale.z = 1;
		// Kept so the last line of OnGUI can put it back and the scaling does not carry past this
		// method.
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);
	
		GUI.DrawTexture(new Rect(0,0,originalWidth,originalHeight),basic);
		// Centred horizontally: 1024/2-200 = 312 and 768/2-320 = 64, giving a 400x100 image near
		// the top.
		GUI.DrawTexture(new Rect(originalWidth/2-200,originalHeight/2-320,400,100),pop);
		
		// Back button; unlike the level buttons it leaves the banner ad alone before loading the
		// other scene.
		if(GUI.Button(new Rect(35,715,149,42),"",back))
		{
			Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
		Handheld.StartActivityIndicator();
		
			Application.LoadLevel("modeenjine seletion");
		}
		
		// Every level block follows one pattern: once levelcompleted reaches the level number, the
		// real style is drawn and a click starts that level; otherwise a locked-style button is
		// drawn and its result is ignored, so clicking it does nothing.
		if(levelcompleted>=1)
		{
		if(GUI.Button(new Rect(240,210,100,100),"",one))
		{
			
			// bannerView is a static on another script; if it is null here, this line throws and
			// the level does not load.
			GoogleMobileAdsDemoScript.bannerView.Destroy();
			GoogleMobileAdsDemoScript.bannerView.Hide();
		
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
		Handheld.StartActivityIndicator();
		
		// The chosen level is handed on through this PlayerPrefs key, not through the static
		// currentlevel field.
		PlayerPrefs.SetInt ("currentlevel",1);
			
			
		Application.LoadLevel("gameplay");
		}
		}
		else
			GUI.Button(new Rect(240,210,100,100),"",lockedbtnleft);
		
		
		if(levelcompleted>=2)
		{
			if(GUI.Button(new Rect(450,180,100,100),"",two))
			{				
				
				GoogleMobileAdsDemoScript.bannerView.Destroy();
				GoogleMobileAdsDemoScript.bannerView.Hide();
			
			Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
			Handheld.StartActivityIndicator();
			
			PlayerPrefs.SetInt ("currentlevel",2);
			Application.LoadLevel("gameplay");
			}
		}
		else
			GUI.Button(new Rect(450,180,100,100),"",lockedbtnleft);
		
		
			
		if(levelcompleted>=3)
		{
			if(GUI.Button(new Rect(700,230,100,100),"",three))
			{				
				
				
				GoogleMobileAdsDemoScript.bannerView.Destroy();
				GoogleMobileAdsDemoScript.bannerView.Hide();
			
			Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
			Handheld.StartActivityIndicator();
			
			PlayerPrefs.SetInt ("currentlevel",3);
			Application.LoadLevel("gameplay");
			}
		}
		else
			GUI.Button(new Rect(700,230,100,100),"",lockedbtn);
		
		
		if(levelcompleted>=4)
		{
			if(GUI.Button(new Rect(930,180,100,100),"",four))
			{				
				
				
				GoogleMobileAdsDemoScript.bannerView.Destroy();
				GoogleMobileAdsDemoScript.bannerView.Hide();
			
			Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
			Handheld.StartActivityIndicator();
			
			PlayerPrefs.SetInt ("currentlevel",4);
			Application.LoadLevel("gameplay");
			}
		}
		else
			GUI.Button(new Rect(930,180,100,100),"",lockedbtnleft);
		
		if(levelcompleted>=5)
		{	
			if(GUI.Button(new Rect(850,300,100,100),"",five))
			{				
				
				
				GoogleMobileAdsDemoScript.bannerView.Destroy();
				GoogleMobileAdsDemoScript.bannerView.Hide();
			
			Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
			Handheld.StartActivityIndicator();
			
			PlayerPrefs.SetInt ("currentlevel",5);
			Application.LoadLevel("gameplay");
			}
		}
		else
			GUI.Button(new Rect(850,300,100,100),"",lockedbtnleft);
		
		if(levelcompleted>=6)
		{
			if(GUI.Button(new Rect(880,430,100,100),"",six))
			{				
				
				
				GoogleMobileAdsDemoScript.bannerView.Destroy();
				GoogleMobileAdsDemoScript.bannerView.Hide();
			
			Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
			Handheld.StartActivityIndicator();
			
			PlayerPrefs.SetInt ("currentlevel",6);
			Application.LoadLevel("gameplay");
			}
		}
		else
			GUI.Button(new Rect(880,430,100,100),"",lockedbtn);
		
		if(levelcompleted>=7)
		{
			if(GUI.Button(new Rect(650,435,100,100),"",seven))
			{				
				
				
				GoogleMobileAdsDemoScript.bannerView.Destroy();
				GoogleMobileAdsDemoScript.bannerView.Hide();
			
			Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
			Handheld.StartActivityIndicator();
			
			PlayerPrefs.SetInt ("currentlevel",7);
			Application.LoadLevel("gameplay");
			}
		}
		else
			GUI.Button(new Rect(650,435,100,100),"",lockedbtn);
		
		
		if(levelcompleted>=8)
		{
			if(GUI.Button(new Rect(520,470,100,100),"",eight))
			{				
				
				
				GoogleMobileAdsDemoScript.bannerView.Destroy();
				GoogleMobileAdsDemoScript.bannerView.Hide();
			
			Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
			Handheld.StartActivityIndicator();
			
			PlayerPrefs.SetInt ("currentlevel",8);
			Application.LoadLevel("gameplay");
			}
		}
		else
			GUI.Button(new Rect(520,470,100,100),"",lockedbtnleft);
		
		
		if(levelcompleted>=9)
		{
			if(GUI.Button(new Rect(300,390,100,100),"",nine))
			{				
				
				
				GoogleMobileAdsDemoScript.bannerView.Destroy();
				GoogleMobileAdsDemoScript.bannerView.Hide();
			
			Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
			Handheld.StartActivityIndicator();
			
			PlayerPrefs.SetInt ("currentlevel",9);
			Application.LoadLevel("gameplay");
			}
		}
		else
		{
			// Logged on every GUI pass while level nine is locked, so it can repeat many times per
			// second.
			Debug.Log("lock 10th level");
		GUI.Button(new Rect(300,390,100,100),"",lockedbtn);
		}
		
		
		if(levelcompleted>=10)
		{
			if(GUI.Button(new Rect(100,380,100,100),"",ten))
			{				
				
				
				GoogleMobileAdsDemoScript.bannerView.Destroy();
				GoogleMobileAdsDemoScript.bannerView.Hide();
			
			Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
			Handheld.StartActivityIndicator();
			
			PlayerPrefs.SetInt ("currentlevel",10);
			Application.LoadLevel("gameplay");
			// This still runs after LoadLevel because the scene switch happens after the current
			// frame; only the level-ten button resets this flag.
			copyfinalpop2.pop2=false;
			}
			
			
		}
		else
		{
			Debug.Log("lock 10th level");
		GUI.Button(new Rect(100,380,100,100),"",lockedbtn);
		}
		
		
		
		
		
		
		
		
		
		GUI.matrix = svMat;
	}
	
	
}
