using UnityEngine;

/// <summary>
/// Plays a clip once for each trigger entry, from inside OnGUI.
/// </summary>
public class playclip : MonoBehaviour {
	public AudioClip thankfew;
	public Vector3 scale;
	public bool haaledil;
	
	public float originalWidth = 1024;
	public float originalHeight = 768;
	// Use this for initialization
	void Start () {
		haaledil=false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Any collider triggers the clip, whatever its tag.
	/// </summary>
	void OnTriggerEnter (Collider other){
		haaledil=true;
	}
	void  OnGUI (){
		scale.x = Screen.width / originalWidth; // calculate hor scale
		scale.y = Screen.height / originalHeight; // calculate vert scale
		scale.z = 1;
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		if(haaledil==true){
			// Clearing the flag right after playing stops the clip from playing again on the next
			// GUI pass.
			audio.PlayOneShot(thankfew);
			haaledil=false;
		}
		GUI.matrix = svMat; // restore matrix
		// while within onGUI, any number of scale changes can be made, simply by repeating the two lines above.
	}
}
