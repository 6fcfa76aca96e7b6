using UnityEngine;

/// <summary>
/// Draws a fixed speed image at the top left, scaled with the rest of the 1024x768 layout.
/// </summary>
public class speeed : MonoBehaviour {
public Texture speed;
public Vector3 scale;
public float originalWidth = 1024;
public float originalHeight = 768;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void  OnGUI (){
		
		scale.x = Screen.width / originalWidth; // calculate hor scale
		scale.y = Screen.height / originalHeight; // calculate vert scale
		scale.z = 1;
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		// This sits directly above the speed_text readout at y 100, with the same 202x67 size.
		GUI.DrawTexture(new Rect(30,20,202,67),speed);
		GUI.matrix = svMat; // restore matrix
		// while within onGUI, any number of scale changes can be made, simply by repeating the two lines above.
	}
}
