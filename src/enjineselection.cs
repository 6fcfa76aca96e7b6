using UnityEngine;

/// <summary>
/// Engine selection screen. The choices stay in statics that the gameplay scene reads: m_id 1 day or
/// 2 night, t_id 1 Tank Engine or 2 Steam Engine, p_id 1 fog or 2 clear.
/// </summary>
public class enjineselection : MonoBehaviour {
	public static int m_id;
	public static int t_id;
	public static int p_id;
	public static bool visible;
	public static bool nonvisible;
	public Vector3 scale;
	public Texture background;
	public GUIStyle tank;
	public GUIStyle steam;
	public GUIStyle night;
	public GUIStyle day;
	public GUIStyle fog;
	public GUIStyle clear;
	public GUIStyle back;
	public GUIStyle next;
	public float originalWidth = 1024;
	public float originalHeight = 768;

	void  OnGUI (){
		
		scale.x = Screen.width / originalWidth; // calculate hor scale
		scale.y = Screen.height / originalHeight; // calculate vert scale
		scale.z = 1;
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		
		GUI.DrawTexture(new Rect(0,0,originalWidth,originalHeight),background);
		if(GUI.Button(new Rect(150,330,250,150),string.Empty,tank)){
			t_id=1;
		}
		if(GUI.Button(new Rect(624,330,250,150),string.Empty,steam)){
			t_id=2;
		}
		// One button at one place: it offers night while it is day, and day while it is night.
		if(nonvisible==true){
			if(GUI.Button(new Rect(437,500,150,80),string.Empty,night)){
				m_id=2;
				visible=true;
				nonvisible=false;
			}
		}
		else if(visible==true){
			if(GUI.Button(new Rect(437,500,150,80),string.Empty,day)){
				m_id=1;
				nonvisible=true;
				visible=false;
			}
		}
		if(GUI.Button(new Rect(300,600,150,80),string.Empty,fog)){
			p_id=1;
		}
		if(GUI.Button(new Rect(574,600,150,80),string.Empty,clear)){
			p_id=2;
		}
		if(GUI.Button(new Rect(35,715,149,42),string.Empty,back)){
			Application.LoadLevel("new_menu");
		}
		if(GUI.Button(new Rect(840,715,149,42),string.Empty,next)){
			Application.LoadLevel("levelselection");
		}
		GUI.matrix = svMat; // restore matrix
	}
}
