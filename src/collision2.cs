using UnityEngine;

/// <summary>
/// Welcome and mission pop-up shown after a trigger entry, then cleared after 2 seconds.
/// </summary>
public class collision2 : MonoBehaviour {
public Vector3 scale;
public static bool wel;
public Texture mission;
public float originalWidth = 1024;
public float originalHeight = 768;	// Use this for initialization
	void Start () {
		wel=false;
	}
	
	void OnTriggerEnter (Collider other){
		wel=true;
	}
	void  OnGUI (){
		
		scale.x = Screen.width / originalWidth; // calculate hor scale
		scale.y = Screen.height / originalHeight; // calculate vert scale
		scale.z = 1;
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		if(wel==true){
			GUI.DrawTexture(new Rect(originalWidth/2-256,originalHeight/2-128,512,256),mission);
			if(!IsInvoking("hidewel")) Invoke("hidewel",2f);
		}
		GUI.matrix = svMat; // restore matrix
	}
	void hidewel(){
		wel=false;
	}
}
