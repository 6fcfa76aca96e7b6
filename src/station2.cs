using UnityEngine;

/// <summary>
/// Station warning shown after a trigger entry, then cleared after 2 seconds.
/// </summary>
public class station2 : MonoBehaviour {
public Vector3 scale;
public static bool ctwo;
public Texture po;
public GUIStyle fon;
public float originalWidth = 1024;
public float originalHeight = 768;	// Use this for initialization
	void Start () {
		ctwo=false;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnTriggerEnter (Collider other){
		ctwo=true;
	}
	void  OnGUI (){
		
		scale.x = Screen.width / originalWidth; // calculate hor scale
		scale.y = Screen.height / originalHeight; // calculate vert scale
		scale.z = 1;
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		if(ctwo==true){
			// It clears the other warning so the two pop-ups never overlap in the same spot at
			// 650,500.
			popups2.two=false;
			GUI.DrawTexture(new Rect(650,500,256,128),po);
			GUI.Label(new Rect(420,300,100,100),"Station is ahead. Stop the Train.",fon);
			// Only one hideone1 call is queued at a time, 2 seconds after the pop-up first shows.
			if(!IsInvoking("hideone1")) Invoke("hideone1",2f);
		}	
		GUI.matrix = svMat; // restore matrix
		// while within onGUI, any number of scale changes can be made, simply by repeating the two lines above.
	}
	void hideone1(){
		ctwo=false;
	}
}
