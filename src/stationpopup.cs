using UnityEngine;

/// <summary>
/// Left-side station warning, hidden again by a delayed call 2 seconds after it appears.
/// </summary>
public class stationpopup : MonoBehaviour {
public Vector3 scale;
public static bool one1;
public Texture po;
public GUIStyle fon;
public float originalWidth = 1024;
public float originalHeight = 768;
	// Use this for initialization
	void Start () {
		one1=false;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnTriggerEnter(Collider other){
		one1=true;
	}
	void  OnGUI (){
		
		scale.x = Screen.width / originalWidth; // calculate hor scale
		scale.y = Screen.height / originalHeight; // calculate vert scale
		scale.z = 1;
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		
		if(one1==true){
			// Uses its own spot at 0,400, so it can appear together with the station2 pop-up.
			GUI.DrawTexture(new Rect(0,400,256,128),po);	
			GUI.Label(new Rect(420,300,100,100),"Station is ahead. Stop the Train.",fon);
			// Invoke uses scaled time, so with timeScale at 0 the pop-up stays until time runs
			// again.
			if(!IsInvoking("hideone1")) Invoke("hideone1",2f);
		}
		GUI.matrix = svMat; // restore matrix
		// while within onGUI, any number of scale changes can be made, simply by repeating the two lines above.
	}
	void hideone1(){
		one1=false;
	}
}
