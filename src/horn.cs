using UnityEngine;

/// <summary>
/// Horn button, shown while horne is true. timeo is set by counter when the time is out.
/// </summary>
public class horn : MonoBehaviour {
	public static bool horne;
	public static bool timeo;
	public AudioClip hornsound;
	public GUIStyle btn;
	public Vector3 scale;
	public float originalWidth = 1024;
	public float originalHeight = 768;
	// Use this for initialization
	void Start () {
		horne=true;
		timeo=false;
	}
	
	void  OnGUI (){
		
		scale.x = Screen.width / originalWidth; // calculate hor scale
		scale.y = Screen.height / originalHeight; // calculate vert scale
		scale.z = 1;
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		if(horne==true){
			if(GUI.Button(new Rect(930,220,80,74),string.Empty,btn)){
				audio.PlayOneShot(hornsound);
			}
		}
		GUI.matrix = svMat; // restore matrix
	}
}
