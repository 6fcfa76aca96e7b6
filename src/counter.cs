using UnityEngine;

/// <summary>
/// Level countdown. It runs until gameover, and at zero it sets horn.timeo, which opens the
/// timerscript panel.
/// </summary>
public class counter : MonoBehaviour {
	public static bool gameover;
	public float seconds = 60;
	public GUIStyle font;
	public Vector3 scale;
	public float originalWidth = 1024;
	public float originalHeight = 768;
	// Use this for initialization
	void Start () {
		gameover=false;
	}
	
	// Update is called once per frame
	void Update () {
		if(gameover==false){
			seconds-=Time.deltaTime;
			if(seconds<=0){
				seconds=0;
				horn.timeo=true;
			}
		}
	}
	void  OnGUI (){
		
		scale.x = Screen.width / originalWidth; // calculate hor scale
		scale.y = Screen.height / originalHeight; // calculate vert scale
		scale.z = 1;
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		GUI.Label(new Rect(462,20,100,60),((int)seconds).ToString(),font);
		GUI.matrix = svMat; // restore matrix
	}
}
