using UnityEngine;

/// <summary>
/// Warning pop-up that shows once something enters its trigger and hides when mission failure is
/// shown.
/// </summary>
public class popups2 : MonoBehaviour {
public static bool two;
public Texture poup2;
public Vector3 scale;
public float originalWidth = 1024;
public float originalHeight = 768;	// Use this for initialization
	void Start () {
		two=false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Once set, two stays true until another script clears it, because nothing here resets it.
	/// </summary>
	void OnTriggerEnter(Collider other){
		two=true;
	}
	void  OnGUI (){
		
		scale.x = Screen.width / originalWidth; // calculate hor scale
		scale.y = Screen.height / originalHeight; // calculate vert scale
		scale.z = 1;
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		// The failure panel has priority: the warning is not drawn while over2 is true.
		if(overpop2.over2==false){
			if(two==true){
				GUI.DrawTexture(new Rect(650,500,256,128),poup2);	
			}
		}
		GUI.matrix = svMat; // restore matrix
		// while within onGUI, any number of scale changes can be made, simply by repeating the two lines above.
	}
}
