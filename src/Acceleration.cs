using UnityEngine;

/// <summary>
/// Throttle lever: accel runs from 1, full power at the top, to -1, full brake at the bottom.
/// While on is false there is no lever and accel is 0.
/// </summary>
public class Acceleration : MonoBehaviour {
	public static float accel;
	public static bool on;
	public Vector3 scale;
	public GUIStyle lever;
	public GUIStyle thumb;
	public float originalWidth = 1024;
	public float originalHeight = 768;
	// Use this for initialization
	void Start () {
		on=true;
		accel=0;
	}
	
	void  OnGUI (){
		
		scale.x = Screen.width / originalWidth; // calculate hor scale
		scale.y = Screen.height / originalHeight; // calculate vert scale
		scale.z = 1;
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		if(on==true){
			accel=GUI.VerticalSlider(new Rect(940,330,60,300),accel,1f,-1f,lever,thumb);
		}
		else{
			accel=0;
		}
		GUI.matrix = svMat; // restore matrix
	}
}
