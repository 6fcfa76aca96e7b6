using UnityEngine;

/// <summary>
/// Shows a 1/2 counter label when guiboolc is set, and flags finish-line hits.
/// </summary>
public class screencount : MonoBehaviour {
public static bool guiboolc;
public Vector3 scale;
public static bool incb;
public GUIStyle font;

public float originalWidth = 1024;
	public float originalHeight = 768;
public static int inc=0;
 
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Only colliders tagged Finish set guiboolc, which shows the label; nothing resets it.
	/// </summary>
	void OnTriggerEnter (Collider other){
		
		if(other.transform.tag=="Finish"){
			guiboolc=true;
		}
	}
	void  OnGUI (){
		
		scale.x = Screen.width / originalWidth; // calculate hor scale
		scale.y = Screen.height / originalHeight; // calculate vert scale
		scale.z = 1;
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		
		if(guiboolc==true){
			GUI.Label(new Rect(60,70,100,100),"1/2",font);	
		}
		GUI.matrix = svMat; // restore matrix
		// while within onGUI, any number of scale changes can be made, simply by repeating the two lines above.
	}
}
