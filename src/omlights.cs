using UnityEngine;

/// <summary>
/// Shows or hides the lights object and labels the chosen engine, driven by static flags on
/// enjineselection.
/// </summary>
public class omlights : MonoBehaviour {

	public GameObject lites;
	public GUIStyle font;
	public Vector3 scale;
	public float originalWidth = 1024;
	public float originalHeight = 768;
	// Use this for initialization
	void Start () {
		// Start sets m_id to 1, so the lights begin switched on until something else sets it to 2.
		enjineselection.m_id=1;
	}
	
	// Update is called once per frame
	void Update () {
		// Values of m_id other than 1 or 2 leave the lights as they are.
		if (enjineselection.m_id==2) {
			lites.SetActive(false);
		}
		else if(enjineselection.m_id==1){

			lites.SetActive(true);
			enjineselection.nonvisible=true;
			enjineselection.visible=false;
		}
	}

	
	
	void  OnGUI (){

		scale.x = Screen.width / originalWidth; // calculate hor scale
		scale.y = Screen.height / originalHeight; // calculate vert scale
		scale.z = 1;
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		// If t_id is neither 1 nor 2, no engine name is drawn.
		if(enjineselection.t_id==1){
			
			GUI.Label(new Rect(originalWidth/2 -50 ,230 , 100, 100),"Tank Engine",font);
		}
		else if(enjineselection.t_id==2){
			
			GUI.Label(new Rect(originalWidth/2 -50 ,230 , 100, 100),"Steam Engine",font);
		}
		GUI.matrix = svMat; // restore matrix
		// while within onGUI, any number of scale changes can be made, simply by repeating the two lines above.
	}
}
