using UnityEngine;

/// <summary>
/// Speed readout under the static speed image, hidden once the game is over.
/// </summary>
public class speed_text : MonoBehaviour {
public Vector3 scale;
public Texture speedBG;
public GUIStyle fontstyle;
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
		
		// Drawing stops while counter.gameover is true, which pause and all failure panels set.
		if(counter.gameover==false){
			GUI.DrawTexture(new Rect(30,100,202,67),speedBG);
			// speedkmh is a whole number: Drive_Wheel truncates it.
			GUI.Label(new Rect(90,100,100,70),Drive_Wheel.speedkmh.ToString(),fontstyle);
		}
		GUI.matrix = svMat; // restore matrix
		// while within onGUI, any number of scale changes can be made, simply by repeating the two lines above.
	}
}
